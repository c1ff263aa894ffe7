// Stand-in for Office's Excel, not Excel itself: see StandInBase.cs.
namespace Microsoft.Office.Interop.Excel
{
    public interface Application
    {
        bool Visible { get; set; }
        string Version { get; }
        void Quit();
    }

    [System.Runtime.InteropServices.ProgId("Excel.Application")]
    public class StandInApplication : OfficeStandIn.StandInBase, Application
    {
    }
}
