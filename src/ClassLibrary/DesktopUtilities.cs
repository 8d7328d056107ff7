using System;
using System.Diagnostics;
using System.Threading;

namespace ClassLibrary
{
    public class DesktopUtilities
    {
        private DesktopUtilities() { }

        /// <summary>
        /// Opens a page or a file with the desktop's opener on a background thread. On Unix that is
        /// xdg-open, which gets the target as its argument.
        /// </summary>
        public static void RunWebBroswerInThread(string url, string args)
        {
            Thread thread = new Thread(delegate()
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    Process.Start(new ProcessStartInfo("xdg-open", "\"" + url + "\"") { UseShellExecute = false });
                }
                else
                {
                    Process.Start(url, args);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }
    }
}
