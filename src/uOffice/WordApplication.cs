/*
 * Wraps Microsoft Word as a late-bound COM object: the constructor selects Word and starts it
 * through ApplicationBase, and CurrentApplication exposes the same object through the Word interop
 * type.
 */
namespace DordaTra.uOffice
{
    public class WordApplication : ApplicationBase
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

        public WordApplication()
        {
            // Must be set before CreateInstance, which picks the program to start from this value.
            gOfficeApplication = ApplicationEnum.Word;
            CreateInstance();
        }

        public global::Microsoft.Office.Interop.Word.Application CurrentApplication
        {
            get
            {
                return (global::Microsoft.Office.Interop.Word.Application)gApplicationObject;
            }
        }
    }
}
