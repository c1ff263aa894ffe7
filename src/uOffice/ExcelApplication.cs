/*
 * Wraps Microsoft Excel as a late-bound COM object: the constructor selects Excel and starts it
 * through ApplicationBase, and CurrentApplication exposes the same object through the Excel
 * interop type.
 */
namespace DordaTra.uOffice
{
    public class ExcelApplication : ApplicationBase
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

        public ExcelApplication()
        {
            // Must be set before CreateInstance, which picks the program to start from this value.
            gOfficeApplication = ApplicationEnum.Excel;
            CreateInstance();
        }

        public global::Microsoft.Office.Interop.Excel.Application CurrentApplication
        {
            get
            {
                return (global::Microsoft.Office.Interop.Excel.Application)gApplicationObject;
            }
        }
    }
}
