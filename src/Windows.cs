/*
 * Lists the top-level windows once, when the object is constructed. The constructor stores the two
 * filter flags and then calls EnumWindows, which calls EvalWindow back for each window before it
 * returns. EvalWindow skips hidden windows and untitled windows unless the matching flag lets them
 * in. It adds every other window with its module name and title.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace rennolix
{
    /// <summary>
    /// The top-level windows open at the time it is made.
    /// </summary>
    public class Windows : List<Window>
    {
        /// <summary>
        /// Matches the callback that EnumWindows expects; returning true from it keeps the
        /// enumeration going.
        /// </summary>
        private delegate bool EnumWindowsProc(IntPtr hWnd, int lParam);

        [DllImport("user32.dll")]
        private static extern bool EnumWindows(EnumWindowsProc lpEnumFunc, int lParam);
        [DllImport("user32.dll")]
        private static extern bool IsWindowVisible(IntPtr hWnd);
        [DllImport("user32.dll")]
        private static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll")]
        private static extern int GetWindowModuleFileName(IntPtr hWnd, StringBuilder lpszFileName, int cchFileNameMax);

        private bool _invisible;
        private bool _notitle;

        /// <summary>
        /// Invisible and Notitle tell whether hidden windows and windows without a title are listed
        /// too.
        /// </summary>
        public Windows(bool Invisible, bool Notitle)
        {
            // Both flags are set before EnumWindows runs, because EvalWindow reads them during
            // that call.
            _invisible = Invisible;
            _notitle = Notitle;
            EnumWindows(new EnumWindowsProc(EvalWindow), 0);
        }

        private bool EvalWindow(IntPtr hWnd, int lParam)
        {
            if (!_invisible && !IsWindowVisible(hWnd))
            {
                return true;
            }
            // The buffer holds 256 characters, so GetWindowText cuts longer titles to fit.
            StringBuilder title = new StringBuilder(256);
            GetWindowText(hWnd, title, title.Capacity);
            if (!_notitle && title.Length == 0)
            {
                return true;
            }
            StringBuilder module = new StringBuilder(256);
            GetWindowModuleFileName(hWnd, module, module.Capacity);
            // Keeps only the module's file name without its extension, so a path such as
            // C:\apps\editor.exe becomes "editor".
            Window win = new Window(hWnd, System.IO.Path.GetFileNameWithoutExtension(module.ToString()));
            win.Title = title.ToString();
            Add(win);
            return true;
        }
    }
}
