using System;
using System.Windows.Forms;

namespace ClassLibrary
{
    /// <summary>
    /// A key with its modifiers, the KeyFlags of HotkeyUtilities as an int.
    /// </summary>
    [Serializable]
    public class Hotkey
    {
        private Keys _key;
        private int _modifiers;

        public Hotkey() { }

        public Hotkey(Keys key, int modifiers)
        {
            _key = key;
            _modifiers = modifiers;
        }

        public Keys MyHotkey
        {
            get { return _key; }
            set { _key = value; }
        }

        public int Modifiers
        {
            get { return _modifiers; }
            set { _modifiers = value; }
        }

        public override bool Equals(object obj)
        {
            Hotkey other = obj as Hotkey;
            return other != null && other.MyHotkey == _key && other.Modifiers == _modifiers;
        }

        public override int GetHashCode()
        {
            return ((int)_key << 4) | _modifiers;
        }
    }
}
