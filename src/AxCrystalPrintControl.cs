/*
 * Exposes a hosted ActiveX print control to Windows Forms and relays its two COM events, Finished
 * and PrintingProgress, as .NET events. When AxHost asks for an event sink, CreateSink connects a
 * multicaster to the control's event connection point. The control then calls the multicaster,
 * which wraps the arguments in small event objects and has the host raise the matching .NET event,
 * with the host as sender.
 */
using System.Runtime.InteropServices;
namespace AxCrystalPrintControlLib
{
    /// <summary>
    /// With no class interface generated, COM sees only the implemented event interface, which is
    /// the one the connection point calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxCrystalPrintControlEventMulticaster : CrystalPrintControlLib._ICrystalPrintControlEvents
    {
        /// <summary>
        /// Each callback passes this host as the sender, so subscribers never see the multicaster.
        /// </summary>
        private AxCrystalPrintControl parent;
        public AxCrystalPrintControlEventMulticaster(AxCrystalPrintControl parent)
        {
            this.parent = parent;
        }

        public virtual void Finished(int status, string statusText)
        {
            _ICrystalPrintControlEvents_FinishedEvent e = new _ICrystalPrintControlEvents_FinishedEvent(status, statusText);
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

    /// <summary>
    /// Hosts the print ActiveX control.
    /// </summary>
    public class AxCrystalPrintControl : System.Windows.Forms.AxHost
    {
        /// <summary>
        /// Holds the connection opened in CreateSink between the multicaster and the control's
        /// event interface.
        /// </summary>
        private ConnectionPointCookie cookie;
        public event _ICrystalPrintControlEvents_FinishedEventHandler Finished;
        public event _ICrystalPrintControlEvents_PrintingProgressEventHandler PrintingProgress;
        /// <summary>
        /// The base constructor receives the class identifier of the ActiveX control to create.
        /// </summary>
        public AxCrystalPrintControl() : base("baee131d-290a-4541-a50a-8936f159563a")
        {
        }

        protected override void CreateSink()
        {
            cookie = new ConnectionPointCookie(GetOcx(), new AxCrystalPrintControlEventMulticaster(this), typeof(CrystalPrintControlLib._ICrystalPrintControlEvents));
        }

        internal void RaiseOnFinished(object sender, _ICrystalPrintControlEvents_FinishedEvent e)
        {
            // With no subscribers the null-conditional call skips the event without error.
            Finished?.Invoke(sender, e);
        }

        internal void RaiseOnPrintingProgress(object sender, _ICrystalPrintControlEvents_PrintingProgressEvent e)
        {
            PrintingProgress?.Invoke(sender, e);
        }
    }

    public class _ICrystalPrintControlEvents_FinishedEvent
    {
        public int status;
        public string statusText;
        public _ICrystalPrintControlEvents_FinishedEvent(int status, string statusText)
        {
            this.status = status;
            this.statusText = statusText;
        }
    }

    public class _ICrystalPrintControlEvents_PrintingProgressEvent
    {
        public int pageNumber;
        public _ICrystalPrintControlEvents_PrintingProgressEvent(int pageNumber)
        {
            this.pageNumber = pageNumber;
        }
    }

}
