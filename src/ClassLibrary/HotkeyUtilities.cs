using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ClassLibrary
{
    public delegate void HotkeyEventHandler(Hotkey hotkey);

    /// <summary>
    /// System-wide hotkeys registered for one window handle. Their WM_HOTKEY messages are caught by
    /// a message filter and raised as OnHotkey.
    /// </summary>
    public class HotkeyUtilities : IMessageFilter
    {
        /// <summary>
        /// The modifier keys of a hotkey, with the values RegisterHotKey takes.
        /// </summary>
        public enum KeyFlags
        {
            ALT = 1,
            CONTROL = 2,
            SHIFT = 4,
            WIN = 8
        }

        private const int WM_HOTKEY = 0x0312;

        [DllImport("user32.dll")]
        private static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);
        [DllImport("user32.dll")]
        private static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        private IntPtr _handle;
        private List<int> _ids = new List<int>();
        private int _next_id = 1;

        public event HotkeyEventHandler OnHotkey;

        public HotkeyUtilities(IntPtr handle)
        {
            _handle = handle;
            System.Windows.Forms.Application.AddMessageFilter(this);
        }

        public bool RegisterHotkey(KeyFlags modifiers, Keys key)
        {
            int id = _next_id++;
            if (!RegisterHotKey(_handle, id, (int)modifiers, (int)key))
            {
                return false;
            }
            _ids.Add(id);
            return true;
        }

        /// <summary>
        /// Releases every registered hotkey; a second call finds none left.
        /// </summary>
        public void UnregisterHotkeys()
        {
            foreach (int id in _ids)
            {
                UnregisterHotKey(_handle, id);
            }
            _ids.Clear();
        }

        /// <summary>
        /// WM_HOTKEY carries the modifiers in the low word of LParam and the key in the high word.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_HOTKEY || m.HWnd != _handle)
            {
                return false;
            }
            int param = m.LParam.ToInt32();
            if (OnHotkey != null)
            {
                OnHotkey(new Hotkey((Keys)((param >> 16) & 0xFFFF), param & 0xFFFF));
            }
            return true;
        }
    }
}
