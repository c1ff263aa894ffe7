// Stand-in for Office's Access, not Access itself: see StandInBase.cs.
namespace Microsoft.Office.Interop.Access
{
    public interface Application
    {
        bool Visible { get; set; }
        string Version { get; }
        void Quit();
    }

    [System.Runtime.InteropServices.ProgId("Access.Application")]
    public class StandInApplication : OfficeStandIn.StandInBase, Application
    {
    }
}
