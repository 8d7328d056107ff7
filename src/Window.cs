/*
 * Wraps a native window handle as an Activity so the window can be hidden, shown, brought to the
 * front and displayed with its small icon. The internal constructor records the handle and process
 * name and reads the icon once. Hide remembers whether the window was maximized so that Show can
 * bring it back in the same state. Activate briefly joins the input of the foreground thread so
 * that SetForegroundWindow can succeed, then restores or shows the window.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;

namespace rennolix
{
	[Serializable]
	public class Window : Activity
    {

        //Constants for win32 calls passed via pInvoke
        private const int SW_HIDE = 0;
        private const int SW_SHOWNORMAL = 1;
        private const int SW_SHOWMINIMIZED = 2;
        private const int SW_SHOWMAXIMIZED = 3;
        private const int SW_SHOWNOACTIVATE = 4;
        private const int SW_RESTORE = 9;
        private const int SW_SHOWDEFAULT = 10;
        /// <summary>
        /// With this flag, SendMessageTimeout returns at once instead of waiting when the target
        /// thread is hung.
        /// </summary>
        private const int SMTO_ABORTIFHUNG = 0x0002;
        private const int WM_QUERYDRAGICON = 0x0037;
        private const int WM_GETICON = 0x7F;
        private const int WM_SETICON = 0x0080;
        private const int ICON_SMALL = 0;
        private const int ICON_BIG = 1;
        /// <summary>
        /// Class-long index of the window class's small icon, used when the window itself has no
        /// small icon.
        /// </summary>
        private const int GCL_HICONSM = -34;
        #region API Decls
        //These are the Win32 API declarations needed
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool IsIconic(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern bool IsZoomed(IntPtr hWnd);
        [DllImport("user32.dll")]
        static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")]
        static extern IntPtr GetWindowThreadProcessId(IntPtr hWnd, IntPtr ProcessId);
        [DllImport("user32.dll")]
        static extern IntPtr AttachThreadInput(IntPtr idAttach, IntPtr idAttachTo, int fAttach);
        [DllImport("User32.dll", EntryPoint = "SendMessageTimeout")]
        static extern int SendMessageTimeout(IntPtr hWnd, int uMsg, int wParam, int lParam, int fuFlags, int uTimeout, out int lpdwResult);
        [DllImport("User32.dll", EntryPoint = "GetClassLong")]
        static extern int GetClassLong(IntPtr hWnd, int index);
        #endregion

        private IntPtr m_hWnd;
        private string m_Title;
        private string m_Process;
        /// <summary>
        /// Defaults to true and changes only through the Visible setter; Hide and Show do not touch
        /// it.
        /// </summary>
        private bool m_Visible = true;
        /// <summary>
        /// Set by Hide and read by Show. It stays false until Hide runs, so calling Show before any
        /// Hide uses SW_SHOWNORMAL.
        /// </summary>
        private bool m_WasMax;
        private Bitmap m_icon;

        public Window()
        {
        }
        /// <summary>
        /// Round-trips the handle through an int: the getter narrows it with ToInt32 and the setter
        /// builds a new IntPtr.
        /// </summary>
        public int hWnd
        {
            get { return m_hWnd.ToInt32(); }
            set { m_hWnd = new IntPtr(value); }
        }
        public string Title
        {
            get { return m_Title; }
            set { m_Title = value; }
        }
        public string Process
        {
            get { return m_Process; }
        }
        public Bitmap Icon
        {
            get { return m_icon; }
        }
        public bool Visible
        {
            get { return m_Visible; }
            set { m_Visible = value; }
        }
        public void Show()
        {
            if (m_WasMax)
            {
                ShowWindowAsync(m_hWnd, SW_SHOWMAXIMIZED);
            }
            else
            {
                ShowWindowAsync(m_hWnd, SW_SHOWNORMAL);
            }
        }
        public void Hide()
        {
            // IsZoomed has to be read before the window is hidden so that the maximized state
            // reflects the window as the user left it.
            m_WasMax = IsZoomed(m_hWnd);
            ShowWindowAsync(m_hWnd, SW_HIDE);
        }

        /// <summary>
        /// The title is not set here, so it must be assigned before ToString is called, because
        /// ToString reads its Length.
        /// </summary>
        internal Window(IntPtr hWnd, string Process)
        {
            m_hWnd = hWnd;
            m_Process = Process;
            this.m_icon = GetWindowSmallIconAsBitmap(hWnd.ToInt32());
        }
        public override string ToString()
        {
            // An empty title falls back to the process name; for example, a window with an empty
            // title from process "app" is shown as "app".
            if (m_Title.Length == 0)
            {
                return m_Process;
            }
            else
            {
                return m_Title;
            }
        }

        public void Activate()
        {
            // Don't try to restore or set focus to the active window...
            if (m_hWnd == GetForegroundWindow()) return;

            // tell Windows to put our app window into the foreground 
            IntPtr ForeThread = GetWindowThreadProcessId(GetForegroundWindow(), IntPtr.Zero);
            IntPtr AppThread = GetWindowThreadProcessId(m_hWnd, IntPtr.Zero);

            // Joining the input queues lets SetForegroundWindow take effect from a thread that
            // does not own the foreground, and the second call with 0 detaches them straight away.
            // When both windows share one thread, the attach is skipped because a thread cannot be
            // attached to itself.
            if (ForeThread != AppThread)
            {
                AttachThreadInput(ForeThread, AppThread, 1);
                SetForegroundWindow(m_hWnd);
                AttachThreadInput(ForeThread, AppThread, 0);
            }
            else
            {
                SetForegroundWindow(m_hWnd);
            }

            // A minimized window needs SW_RESTORE. Otherwise a maximized window is shown with
            // SW_SHOWMAXIMIZED, so it stays maximized, and any other with SW_SHOWNORMAL.
            if (IsIconic(m_hWnd))
            {
                ShowWindowAsync(m_hWnd, SW_RESTORE);
            }
            else
            {
                ShowWindowAsync(m_hWnd, IsZoomed(m_hWnd) ? SW_SHOWMAXIMIZED : SW_SHOWNORMAL);
            }
        }
        public override int Type
        {
            get { return ActivityType.Window; }
        }
        private Bitmap GetWindowSmallIconAsBitmap(int handle)
        {
            try
            {
                int t_Return = 0;
                IntPtr pHandle = new IntPtr(handle);
                // Three sources are tried in order: WM_GETICON for the small icon, the class small
                // icon, then WM_QUERYDRAGICON. Each message waits at most 1000 ms, and a zero
                // result moves on to the next source.
                SendMessageTimeout(pHandle, WM_GETICON, ICON_SMALL, 0, SMTO_ABORTIFHUNG, 1000, out t_Return);
                IntPtr handle_icon = new IntPtr(t_Return);
                if (handle_icon == IntPtr.Zero)
                {
                    t_Return = GetClassLong(pHandle, GCL_HICONSM);
                    handle_icon = new IntPtr(t_Return);
                }
                if (handle_icon == IntPtr.Zero)
                {
                    SendMessageTimeout(pHandle, WM_QUERYDRAGICON, 0, 0, SMTO_ABORTIFHUNG, 1000, out t_Return);
                    handle_icon = new IntPtr(t_Return);
                }
                if (handle_icon == IntPtr.Zero)
                {
                    return null;
                }
                return Bitmap.FromHicon(handle_icon);
            }
            catch (Exception)
            {
            }
            // Any exception raised while asking for the icon or converting it also gives null, so
            // the constructor still completes with no icon.
            return null;
        }

    }
}
