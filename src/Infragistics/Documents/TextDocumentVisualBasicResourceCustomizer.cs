/*
 * Keeps a table of override texts, keyed by resource name, that SR checks before reading its
 * embedded resources. The table is created lazily on first access, setting a name replaces any
 * earlier entry, and null text only removes it. GetCustomizedString returns null for names that
 * were never set, which SR treats as the signal to fall back.
 */
namespace Infragistics.Documents
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public sealed class TextDocumentVisualBasicResourceCustomizer
    {
        /// <summary>
        /// Stays null until first needed, so ResetAllCustomizedStrings has nothing to clear on a
        /// customizer that was never used.
        /// </summary>
        private System.Collections.Hashtable customizedStrings;

        public TextDocumentVisualBasicResourceCustomizer()
        {
        }
        private System.Collections.Hashtable CustomizedStrings
        {
            get
            {
                if (this.customizedStrings == null)
                {
                    this.customizedStrings = new System.Collections.Hashtable();
                }
                return this.customizedStrings;
            }
        }

        public string GetCustomizedString(string name)
        {
            if (this.CustomizedStrings.Contains(name))
            {
                return (this.CustomizedStrings[name] as string);
            }
            return null;
        }

        public void ResetAllCustomizedStrings()
        {
            if (this.customizedStrings != null)
            {
                this.customizedStrings.Clear();
            }
        }

        public void ResetCustomizedString(string name)
        {
            this.SetCustomizedString(name, null);
        }

        /// <summary>
        /// Removing first lets Add act as an overwrite, because Hashtable.Add throws on a key that
        /// already exists; setting the same name twice keeps only the second text.
        /// </summary>
        public void SetCustomizedString(string name, string customizedText)
        {
            if (this.CustomizedStrings.Contains(name))
            {
                this.CustomizedStrings.Remove(name);
            }
            if (customizedText != null)
            {
                this.CustomizedStrings.Add(name, customizedText);
            }
        }
    }
}
