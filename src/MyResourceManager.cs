/*
 * Looks up localized strings from the resText resources of the running assembly through one shared
 * object. getInstance stores the namespace and returns that object. getString builds the
 * ResourceManager on first use and falls back to en-US when the manifest resource is missing.
 * releaseAllResources drops the manager so the next lookup rebuilds it.
 */
using System.Text;
using System.Reflection;
using System.Resources;
using System.Globalization;
using System.Threading;

namespace rennolix
{
    public class MyResourceManager
    {
        private MyResourceManager()
        { }

        public static MyResourceManager getInstance(string NameSpace)
        {
            // This is overwritten on every call, but it only matters the next time _rm is built,
            // because an existing manager keeps the base name it was created with.
            _name_space = NameSpace; 
            if (_instance == null)
            {
                _instance = new MyResourceManager();
            }
            return _instance;
        }

        public string getString(string key, CultureInfo ci)
        {
            if (_rm == null)
            {
                _rm = new ResourceManager(_name_space +".resText", Assembly.GetExecutingAssembly());
            }
            string sReturn = null;
            try
            {
                // Get the value of the string from the
                // ResourceManager instance
                sReturn = _rm.GetString(key, ci);
            }
            catch (MissingManifestResourceException)
            {
                /*
                 * If the resource was not found for
                 * the given culture, a default value
                 * is returned for the string resource.
                 */
                sReturn = _rm.GetString(key, CultureInfo.GetCultureInfo("en-US"));
            }
            // This can be null when the key is absent, because GetString returns null in that case
            // rather than throwing.
            return sReturn;
        }

        public string getString(string key)
        {
            return getString(key, Thread.CurrentThread.CurrentCulture);
        }

        public void releaseAllResources()
        {
            if (_rm != null)
            {
                _rm.ReleaseAllResources();
                _rm = null;
            }
        }
        private static MyResourceManager _instance = null;
        private static ResourceManager _rm = null;
        private static string _name_space = "briririx";
    }
}
