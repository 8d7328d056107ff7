/*
 * Holds the app's user settings as one shared object and stores them as XML in the settings file.
 * CreateInstance lazily builds that object with default field values. Initizale overwrites those
 * values from the file when it exists, and Save writes the object back by creating or updating the
 * file. The properties are plain get/set pairs with no validation, so changes show at once but
 * reach disk only when Save runs.
 */
using rennolix.Constants;
using ClassLibrary;
using ClassLibrary.IO;
using System;
using System.Windows.Forms;

namespace rennolix
{
    [Serializable]
    public class Option
    {
        /// <summary>
        /// Shared object returned by CreateInstance; Save serializes this field rather than the
        /// receiver.
        /// </summary>
        private static Option _instance = null;

        /// <summary>
        /// Default used until Initizale loads a file; the setter accepts any double without a range
        /// check.
        /// </summary>
        private double _opacity = 0.7;
        private bool _auto_start = false;
        private Music _alert_music = new Music();//当前使用的声音
        /// <summary>
        /// The four default hotkeys share SystemConstant.DEFAULT_HOTKEY_MODIFIERS and differ only
        /// in key: A and Z show and hide the icon, Q and W show and hide unrelated apps.
        /// </summary>
        private Hotkey _hotkey_for_showing_icon = new Hotkey(Keys.A, SystemConstant.DEFAULT_HOTKEY_MODIFIERS);
        private Hotkey _hotkey_for_hiding_icon = new Hotkey(Keys.Z, SystemConstant.DEFAULT_HOTKEY_MODIFIERS);
        private Hotkey _hotkey_for_showing_unrelated_app = new Hotkey(Keys.Q, SystemConstant.DEFAULT_HOTKEY_MODIFIERS);
        private Hotkey _hotkey_for_hiding_unrelated_app = new Hotkey(Keys.W, SystemConstant.DEFAULT_HOTKEY_MODIFIERS);
        private bool _break_tip = true;
        private bool _ticking_sound = false;

        /// <summary>
        /// Private, so other code gets the object through CreateInstance.
        /// </summary>
        private Option() { }

        /// <summary>
        /// 获取实例
        /// </summary>
        /// <returns></returns>
        public static Option CreateInstance()
        {
            // The first call creates the object with its field defaults; every later call returns
            // that same object.
            if (_instance == null)
            {
                _instance = new Option();
            }
            return _instance;
        }

        /// <summary>
        /// 透明度
        /// </summary>
        public double Opacity
        {
            get { return _opacity; }
            set { _opacity = value; }
        }

        /// <summary>
        /// 声音
        /// </summary>
        public Music AlertMusic
        {
            get { return _alert_music; }
            set { _alert_music = value; }
        }

        /// <summary>
        /// 开机时运行
        /// </summary>
        public bool AutoStart
        {
            get { return _auto_start; }
            set { _auto_start = value; }
        }

        /// <summary>
        /// 显示图标的快捷键
        /// </summary>
        public Hotkey HotkeyForShowingIcon
        {
            get { return _hotkey_for_showing_icon; }
            set { _hotkey_for_showing_icon = value; }
        }

        /// <summary>
        /// 隐藏图标的快捷键
        /// </summary>
        public Hotkey HotkeyForHidingIcon
        {
            get { return _hotkey_for_hiding_icon; }
            set { _hotkey_for_hiding_icon = value; }
        }

        /// <summary>
        /// 显示非相关程序的快捷键
        /// </summary>
        public Hotkey HotkeyForShowingUnrelatedApp
        {
            get { return _hotkey_for_showing_unrelated_app; }
            set { _hotkey_for_showing_unrelated_app = value; }
        }

        /// <summary>
        /// 隐藏非相关的程序快捷键
        /// </summary>
        public Hotkey HotkeyForHidingUnrelatedApp
        {
            get { return _hotkey_for_hiding_unrelated_app; }
            set { _hotkey_for_hiding_unrelated_app = value; }
        }

        /// <summary>
        /// 是否显示休息提示
        /// </summary>
        public bool BreakTip
        {
            get { return _break_tip; }
            set { _break_tip = value; }
        }

        /// <summary>
        /// 是否启用计时滴答声
        /// </summary>
        public bool TickingSound
        {
            get { return _ticking_sound; }
            set { _ticking_sound = value; }
        }
        /// <summary>
        /// 保存设置
        /// </summary>
        public bool Save()
        {
            // The app name is set before the path lookup so the settings path resolves for this
            // app.
            FileUtilities.setAppName("rennolix");
            string filepath = FileUtilities.getSettingFilePath();

            // Serializes the shared instance, so calling Save on any Option writes the singleton's
            // values.
            string content = XMLUtilities.toXMLString(_instance);
            bool flag = false;
            // A first save creates the file and later saves update it; the result is whatever that
            // FileUtilities call reports, starting from false.
            if (!FileUtilities.isFileExist(filepath))
            {
                flag = FileUtilities.create(content, filepath);
            }
            else
            {
                flag = FileUtilities.update(content, filepath);
            }
            return flag;
        }

        /// <summary>
        /// 删除设置文件
        /// </summary>
        /// <returns></returns>
        public bool delete()
        {
            // Unlike Save and Initizale, no setAppName call comes before this path lookup.
            return FileUtilities.delete(FileUtilities.getSettingFilePath());
        }

        /// <summary>
        /// 初始化设置
        /// </summary>
        public void Initizale()
        {
            FileUtilities.setAppName("rennolix");
            string filepath = FileUtilities.getSettingFilePath();
            // With no file, the field-initializer defaults stay in place.
            if (!FileUtilities.isFileExist(filepath))
            {
                return;
            }

            // Reads the file into a separate Option, then copies each value onto this object's
            // fields so code already holding the singleton sees the loaded settings.
            Option op = (Option)XMLUtilities.toObject(FileUtilities.read(filepath), _instance);

            _auto_start = op.AutoStart;

            _alert_music = op.AlertMusic;
            _opacity = op.Opacity;

            _hotkey_for_hiding_icon = op.HotkeyForHidingIcon;
            _hotkey_for_hiding_unrelated_app = op.HotkeyForHidingUnrelatedApp;
            HotkeyForShowingIcon = op.HotkeyForShowingIcon;
            HotkeyForShowingUnrelatedApp = op.HotkeyForShowingUnrelatedApp;
            _break_tip = op.BreakTip;
            _ticking_sound = op.TickingSound;
        }
    }
}
