/*
 * Reads strings and objects from the assembly's embedded resources through a lazily created
 * singleton that holds one ResourceManager per base name. String lookups first ask the shared
 * customizer for an override, unless a GetUncustomizedString overload is used. They then try each
 * manager in order and take the first non-null result, so an earlier base name shadows later ones.
 * A missing string becomes empty, while a missing object stays null.
 */
namespace Infragistics.Shared
{
    using System.Globalization;
    using System.Resources;

    internal sealed class SR
    {
        private static SR loader;
        private ResourceManager[] resources;

        private SR()
        {
            // The base name may list several names separated by semicolons. Empty pieces are
            // skipped in both passes, so the array has no null slots; "A;;B" gives two managers.
            string[] baseNames = AssemblyRef.BaseResourceName.Split(new char[] { ';' });
            int capacity = 0;
            foreach (string baseName in baseNames)
            {
                if ((baseName != null) && (baseName.Length > 0))
                {
                    capacity++;
                }
            }
            this.resources = new ResourceManager[capacity];
            // SR is sealed, so GetType returns SR and the managers read from the assembly that
            // contains SR.
            System.Reflection.Assembly currentAssembly = base.GetType().Assembly;
            int index = 0;
            foreach (string baseName in baseNames)
            {
                if ((baseName != null) && (baseName.Length > 0))
                {
                    this.resources[index++] = new ResourceManager(baseName, currentAssembly);
                }
            }
        }
        private static SR GetLoader()
        {
            // The outer check avoids taking the lock once the loader exists; the inner check stops
            // two threads that both saw null from each building a loader.
            if (loader == null)
            {
                lock (typeof(SR))
                {
                    if (loader == null)
                    {
                        loader = new SR();
                    }
                }
            }
            return loader;
        }

        public static string GetString(string name)
        {
            return GetString(null, name);
        }

        public static string GetString(string name, params object[] args)
        {
            return GetString(null, name, args);
        }

        public static string GetString(CultureInfo culture, string name)
        {
            return GetString(culture, name, null);
        }

        public static string GetString(CultureInfo culture, string name, params object[] args)
        {
            return GetStringHelper(true, culture, name, args);
        }
        private static string GetStringHelper(bool allowCustomizedStrings, CultureInfo culture, string name, params object[] args)
        {
            string str = null;
            if (allowCustomizedStrings)
            {
                str = Infragistics.Documents.TextDocumentVisualBasicResources.Customizer.GetCustomizedString(name);
            }
            if (str == null)
            {
                SR loader = GetLoader();
                if (loader == null)
                {
                    return string.Empty;
                }
                str = loader.GetString(name, culture);
                // A name that no manager holds yields an empty string, so the string lookups here
                // do not return null.
                if (str == null)
                {
                    str = string.Empty;
                }
            }
            // The length check skips texts too short to hold a placeholder such as {0}. The empty
            // catch returns the unformatted text when the format string or the arguments are bad.
            if ((args != null) && ((args.Length > 0) && (str.Length > 2)))
            {
                try
                {
                    // A null provider formats with the current thread culture, not with the
                    // culture passed in.
                    str = string.Format(null, str, args);
                }
                catch
                {
                }
            }
            return str;
        }

        private string GetString(string name, CultureInfo culture)
        {
            foreach (ResourceManager manager in this.resources)
            {
                // With a null culture, ResourceManager uses the current UI culture and its
                // fallback chain.
                string str = manager.GetString(name, culture);
                if (str != null)
                {
                    return str;
                }
            }
            return null;
        }

        public static string GetUncustomizedString(string name)
        {
            return GetUncustomizedString(null, name);
        }

        public static string GetUncustomizedString(string name, params object[] args)
        {
            return GetUncustomizedString(null, name, args);
        }

        public static string GetUncustomizedString(CultureInfo culture, string name)
        {
            return GetUncustomizedString(culture, name, null);
        }

        public static string GetUncustomizedString(CultureInfo culture, string name, params object[] args)
        {
            return GetStringHelper(false, culture, name, args);
        }

        public static object GetObject(string name)
        {
            return GetObject(null, name);
        }

        public static object GetObject(CultureInfo culture, string name)
        {
            SR loader = GetLoader();
            if (loader == null)
            {
                return null;
            }
            return loader.GetObject(name, culture);
        }

        private object GetObject(string name, CultureInfo culture)
        {
            foreach (ResourceManager manager in this.resources)
            {
                object obj = manager.GetObject(name, culture);
                if (obj != null)
                {
                    return obj;
                }
            }
            return null;
        }
    }
}
