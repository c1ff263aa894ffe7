using System.Globalization;
using System.Resources;
using System.Threading;

namespace DordaTra
{
    internal sealed class SR
    {
        private static SR loader;
        private static object s_InternalSyncObject;
        private ResourceManager m_resources;

        internal const string Office_Access = "Access";
        internal const string Office_Excel = "Excel";
        internal const string Office_Word = "Word";

        internal SR()
        {
            m_resources = new ResourceManager("DordaTra.Resources", typeof(SR).Assembly);
        }

        private static SR GetLoader()
        {
            if (loader == null)
            {
                lock (InternalSyncObject)
                {
                    if (loader == null)
                        loader = new SR();
                }
            }
            return loader;
        }

        public static object GetObject(string name)
        {
            GetLoader();
            if (loader == null)
                return null;
            return Resources.GetObject(name, Culture);
        }

        public static string GetString(string name)
        {
            GetLoader();
            if (loader == null)
                return null;
            return Resources.GetString(name, Culture);
        }

        public static string GetString(string name, params object[] args)
        {
            GetLoader();
            if (loader == null)
                return null;

            string resource = Resources.GetString(name, Culture);
            if (args == null || args.Length == 0)
                return resource;

            for (int index = 0; index < args.Length; index++)
            {
                string value = args[index] as string;
                if (value != null && value.Length > 1024)
                    args[index] = value.Substring(0, 1021) + "...";
            }

            return string.Format(CultureInfo.CurrentCulture, resource, args);
        }

        private static CultureInfo Culture
        {
            get { return null; }
        }

        private static object InternalSyncObject
        {
            get
            {
                if (s_InternalSyncObject == null)
                {
                    object syncObject = new object();
                    Interlocked.CompareExchange(ref s_InternalSyncObject, syncObject, null);
                }
                return s_InternalSyncObject;
            }
        }

        public static ResourceManager Resources
        {
            get
            {
                GetLoader();
                return loader.m_resources;
            }
        }
    }
}
