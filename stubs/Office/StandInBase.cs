// Stand-in for Office, not Office itself: no registry serves its interop assemblies and this
// machine has no COM, so this plain object answers the members the library uses late-bound.
namespace OfficeStandIn
{
    public abstract class StandInBase
    {
        public bool Visible { get; set; }

        /// <summary>
        /// Major and minor of this assembly's version, in the form Office reports ("16.0").
        /// </summary>
        public string Version
        {
            get { return GetType().Assembly.GetName().Version.ToString(2); }
        }

        /// <summary>
        /// Set by Quit, so a caller can see that the application was told to quit.
        /// </summary>
        public bool QuitCalled { get; private set; }

        public void Quit()
        {
            QuitCalled = true;
        }
    }
}
