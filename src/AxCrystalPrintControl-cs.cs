using System.Runtime.InteropServices;
namespace AxCrystalPrintControlLib
{
    /// <summary>
    /// COM sees only the implemented event interface, because no class interface is generated for
    /// this sink.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCrystalPrintControlEventMulticaster : CrystalPrintControlLib._ICrystalPrintControlEvents
    {
        private AxCrystalPrintControl parent;
        public AxCrystalPrintControlEventMulticaster(AxCrystalPrintControl parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Each callback wraps its arguments in an event object and hands it to the parent to
        /// raise.
        /// </summary>
        public virtual void Finished(int status, string statusText)
        {
            _ICrystalPrintControlEvents_FinishedEvent e = new _ICrystalPrintControlEvents_FinishedEvent(status, statusText);
            // The parent control, not this sink, is the sender handlers receive.
            parent.RaiseOnFinished(parent, e);
        }

        public virtual void PrintingProgress(int pageNumber)
        {
            _ICrystalPrintControlEvents_PrintingProgressEvent e = new _ICrystalPrintControlEvents_PrintingProgressEvent(pageNumber);
            parent.RaiseOnPrintingProgress(parent, e);
        }
    }

    public delegate void _ICrystalPrintControlEvents_FinishedEventHandler(object sender, _ICrystalPrintControlEvents_FinishedEvent e);

    public delegate void _ICrystalPrintControlEvents_PrintingProgressEventHandler(object sender, _ICrystalPrintControlEvents_PrintingProgressEvent e);

}
