using System;
using System.IO;

namespace ClassLibrary.IO
{
    /// <summary>
    /// The application's folders and files, all under the user's local application data folder.
    /// </summary>
    public class FileUtilities
    {
        private static string _app_name = string.Empty;

        private FileUtilities() { }

        public static void setAppName(string name)
        {
            _app_name = name;
        }

        /// <summary>
        /// The user's local application data folder joined with the app name.
        /// </summary>
        public static string getLocalApplicationDataPath()
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), _app_name);
        }

        /// <summary>
        /// The folder that holds the task files.
        /// </summary>
        public static string getLocalDataFolderPath()
        {
            return Path.Combine(getLocalApplicationDataPath(), "data");
        }

        /// <summary>
        /// The XML settings file.
        /// </summary>
        public static string getSettingFilePath()
        {
            return Path.Combine(getLocalApplicationDataPath(), "setting.xml");
        }

        public static bool isFileExist(string path)
        {
            return File.Exists(path);
        }

        public static bool isFolderExist(string path)
        {
            return Directory.Exists(path);
        }

        public static void createFolder(string path)
        {
            Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Writes a new file; an existing one is left as it is and false returned.
        /// </summary>
        public static bool create(string content, string path)
        {
            return !isFileExist(path) && write(content, path);
        }

        /// <summary>
        /// Replaces the content of an existing file; a missing one is not created and false returned.
        /// </summary>
        public static bool update(string content, string path)
        {
            return isFileExist(path) && write(content, path);
        }

        public static bool delete(string path)
        {
            if (!isFileExist(path))
            {
                return false;
            }
            File.Delete(path);
            return true;
        }

        /// <summary>
        /// The whole file is read at once, so no handle stays open and the caller need not close
        /// the reader.
        /// </summary>
        public static TextReader read(string path)
        {
            return new StringReader(File.ReadAllText(path));
        }

        /// <summary>
        /// Full paths of the files in folder that match pattern, such as "*.tsk".
        /// </summary>
        public static string[] getFiles(string folder, string pattern)
        {
            return Directory.GetFiles(folder, pattern);
        }

        private static bool write(string content, string path)
        {
            try
            {
                File.WriteAllText(path, content);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
