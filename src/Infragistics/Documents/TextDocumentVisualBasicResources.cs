/*
 * Makes the assembly's string and object resources public by passing each call straight to SR. It
 * also hands out the shared customizer, so callers can set override texts that GetString then
 * returns in place of the embedded ones.
 */
namespace Infragistics.Documents
{
    using Infragistics.Shared;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public static class TextDocumentVisualBasicResources
    {
        public static Infragistics.Documents.TextDocumentVisualBasicResourceCustomizer Customizer
        {
            get
            {
                return global::ResourceCustomizerLocator.Customizer;
            }
        }

        public static string GetString(string name, params object[] args)
        {
            return SR.GetString(name, args);
        }

        public static string GetString(string name)
        {
            return SR.GetString(name);
        }

        public static object GetObject(string name)
        {
            return SR.GetObject(name);
        }
    }
}
