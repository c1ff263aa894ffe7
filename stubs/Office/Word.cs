// Stand-in for Office's Word, not Word itself: see StandInBase.cs.
namespace Microsoft.Office.Interop.Word
{
    public interface Application
    {
        bool Visible { get; set; }
        string Version { get; }
        void Quit();
    }

    [System.Runtime.InteropServices.ProgId("Word.Application")]
    public class StandInApplication : OfficeStandIn.StandInBase, Application
    {
    }
}
