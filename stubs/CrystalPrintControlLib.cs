// Stands in for the print control's interop assembly.
namespace CrystalPrintControlLib
{
    public interface _ICrystalPrintControlEvents
    {
        void Finished(int status, string statusText);
        void PrintingProgress(int pageNumber);
    }
}
