/*
 * Wraps Microsoft Access as a late-bound COM object: the constructor selects Access and starts it
 * through ApplicationBase, and CurrentApplication exposes the same object through the Access
 * interop type.
 */
namespace DordaTra.uOffice
{
    public class AccessApplication : ApplicationBase
    {
        protected override void SaveDefaultPropertiesWhenApplicationInitialize()
        {
        }

        protected override void ResetDefaultPropertiesBeforeApplicationRelease()
        {
        }

        protected override void RealseInternalComObjectsBeforeApplicationRelease()
        {
        }

        public AccessApplication()
        {
            // Must be set before CreateInstance, which picks the program to start from this value.
            gOfficeApplication = ApplicationEnum.Access;
            CreateInstance();
        }

        public global::Microsoft.Office.Interop.Access.Application CurrentApplication
        {
            get
            {
                return (global::Microsoft.Office.Interop.Access.Application)gApplicationObject;
            }
        }
    }
}
