/*
 * Application-wide constants: alert mask opacity, default alert sound file, resource namespace,
 * web page addresses, default hotkey modifiers and local file names.
 */
using System;
using System.Windows.Forms;
using ClassLibrary;

namespace rennolix.Constants
{
    class SystemConstant
    {
        public const double ALERT_MASK_BACK_OPACITY = 0.7;
        public const string DEFAULT_ALERT_MUSIC = "DEFAULT.wav";
        public const string RESOURCE_NAME_SPACE = "rennolix";
        public const string HOME_PAGE_URL = "http://www.taskapp.example/supervisor.html";
        public const string BUY_NOW_PAGE_URL = "http://www.taskapp.example/purchase/supervisor.html";
        public const string SUPPORT_PAGE_URL = "http://www.taskapp.example/user-guide/supervisor.html";

        /// <summary>
        /// Control plus Shift.
        /// </summary>
        public static int DEFAULT_HOTKEY_MODIFIERS = (int)(HotkeyUtilities.KeyFlags.CONTROL | HotkeyUtilities.KeyFlags.SHIFT);
        public const string KEY_FILE = "key.txt";
        public const string ORDER_ID_FILE = "order_id.txt";
        /// <summary>
        /// Main passes this to FileUtilities.setAppName before it asks for the local data folder
        /// path.
        /// </summary>
        public const string LOCAL_APP_FILE_NAME = "rennolix";
        /// <summary>
        /// The private constructor keeps the class a holder of constants only.
        /// </summary>
        private SystemConstant() { }
    }
}
