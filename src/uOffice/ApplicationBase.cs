/*
 * Starts an Office program through COM, records the time window around its launch, and later shuts
 * it down and kills a leftover process started inside that window. A subclass sets
 * gOfficeApplication and then calls CreateInstance; Quit or Dispose reverses this by running the
 * subclass hooks, calling Quit on the program, releasing the COM reference and killing the
 * process. Visibility and version go through late binding, so no interop types are needed here.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Text;

namespace DordaTra.uOffice
{
    public abstract class ApplicationBase : IDisposable
    {
        internal ApplicationEnum gOfficeApplication;
        protected object gApplicationObject;

        /// <summary>
        /// Timestamps taken just before and just after CreateObject; KillProcess kills only
        /// processes whose start time lies strictly between them.
        /// </summary>
        private DateTime gBeforeProcessStartTime;
        private DateTime gAfterProcessStartTime;

        protected abstract void RealseInternalComObjectsBeforeApplicationRelease();
        protected abstract void SaveDefaultPropertiesWhenApplicationInitialize();
        protected abstract void ResetDefaultPropertiesBeforeApplicationRelease();

        #region "Constructor, Destructor and Dispose"
        public ApplicationBase()
        {
            disposedValue = false;
        }

        private bool disposedValue = false; // To detect redundant calls

        #endregion


        #region "Create Application Instance and Default property"

        /// <summary>
        /// Expects gOfficeApplication to be set already; for a value outside the three cases
        /// gApplicationObject stays null. The empty server argument makes CreateObject start the
        /// program on the local machine.
        /// </summary>
        protected void CreateInstance()
        {
            gBeforeProcessStartTime = DateAndTime.Now;

            switch (gOfficeApplication)
            {
                case ApplicationEnum.Access:
                    gApplicationObject = Interaction.CreateObject(SR.GetString("Office_Application_Access"), "");
                    break;
                case ApplicationEnum.Excel:
                    gApplicationObject = Interaction.CreateObject(SR.GetString("Office_Application_Excel"), "");
                    break;
                case ApplicationEnum.Word:
                    gApplicationObject = Interaction.CreateObject(SR.GetString("Office_Application_Word"), "");
                    break;
            }

            gAfterProcessStartTime = DateAndTime.Now;

            SaveDefaultPropertiesWhenApplicationInitialize();
        }

        #endregion

        #region "Application Release"

        /// <summary>
        /// The hooks run first, while the program is still alive, to restore settings and release
        /// child COM objects; only then is the program told to quit. The flag is set before the
        /// release, so a later Dispose does not call Quit again.
        /// </summary>
        public void Quit()
        {
            ResetDefaultPropertiesBeforeApplicationRelease();
            RealseInternalComObjectsBeforeApplicationRelease();
            Application_Quit();
            disposedValue = true;
            ApplicationRelease();
        }

        protected virtual void Application_Quit()
        {
            NewLateBinding.LateCall(gApplicationObject, null, "Quit", new object[] { }, null, null, null, true);
        }

        private void ApplicationRelease()
        {
            // Releases the COM reference, then kills a process with the matching name that started
            // inside the launch window, in case the program has not exited.
            ComObjReleaseMethod.ReleaseComObject(gApplicationObject);

            switch (gOfficeApplication)
            {
                case ApplicationEnum.Access:
                    ComObjReleaseMethod.KillProcess(SR.GetString("Office_ProcessName_Access"), gBeforeProcessStartTime, gAfterProcessStartTime);
                    break;
                case ApplicationEnum.Excel:
                    ComObjReleaseMethod.KillProcess(SR.GetString("Office_ProcessName_Excel"), gBeforeProcessStartTime, gAfterProcessStartTime);
                    break;
                case ApplicationEnum.Word:
                    ComObjReleaseMethod.KillProcess(SR.GetString("Office_ProcessName_Word"), gBeforeProcessStartTime, gAfterProcessStartTime);
                    break;
            }
        }

        /// <summary>
        /// Quit runs once at most, also after a direct call to Quit; a later call only sets the flag
        /// again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                    Quit();
            }

            disposedValue = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        #region "Application Setting"

        /// <summary>
        /// Late-bound property set, so it works the same for all three programs.
        /// </summary>
        public void SetVisible(bool visible)
        {
            NewLateBinding.LateSet(gApplicationObject, null, "Visible", new object[] { visible }, null, null);
        }

        public string Version
        {
            get { return Conversions.ToString(NewLateBinding.LateGet(gApplicationObject, null, "Version", new object[] { }, null, null, null)); }
        }
        #endregion

    }
}
