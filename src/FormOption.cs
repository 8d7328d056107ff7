using System;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary;
using Microsoft.Win32;
using rennolix.Constants;

namespace rennolix
{
    /// <summary>
    /// Edits the options. Save writes them with Option.Save; Cancel leaves them as they were.
    /// </summary>
    public partial class FormOption : Form
    {
        private const string RUN_KEY = @"Software\Microsoft\Windows\CurrentVersion\Run";

        private Option _option;
        private Music _alert_music;

        public FormOption(Option option)
        {
            InitializeComponent();
            _option = option;

            Text = MyResourceManager.getInstance("rennolix").getString("form_option_title");
            Icon = Icon.FromHandle(Properties.Resources.option.GetHicon());
            lblOpacity.Text = MyResourceManager.getInstance("rennolix").getString("option_opacity_lable");
            lblAlert.Text = MyResourceManager.getInstance("rennolix").getString("option_alert_lable");
            btnDefaultSound.Text = MyResourceManager.getInstance("rennolix").getString("option_default_sound_button");
            chkAutoStart.Text = MyResourceManager.getInstance("rennolix").getString("option_auto_start_checkbox");
            chkBreakTip.Text = MyResourceManager.getInstance("rennolix").getString("option_break_tip_checkbox");
            chkTicking.Text = MyResourceManager.getInstance("rennolix").getString("option_ticking_checkbox");
            lblShowIcons.Text = MyResourceManager.getInstance("rennolix").getString("option_show_icon_hotkey_lable");
            lblHideIcons.Text = MyResourceManager.getInstance("rennolix").getString("option_hide_icon_hotkey_lable");
            lblShowWins.Text = MyResourceManager.getInstance("rennolix").getString("option_show_win_hotkey_lable");
            lblHideWins.Text = MyResourceManager.getInstance("rennolix").getString("option_hide_win_hotkey_lable");
            btnSave.Text = MyResourceManager.getInstance("rennolix").getString("save_button");
            btnCancel.Text = MyResourceManager.getInstance("rennolix").getString("cancel_button");

            // The spinner shows the timer's opacity in percent.
            numOpacity.Value = (decimal)Math.Round(option.Opacity * 100);
            _alert_music = option.AlertMusic;
            ShowAlertMusic();
            chkAutoStart.Checked = option.AutoStart;
            chkBreakTip.Checked = option.BreakTip;
            chkTicking.Checked = option.TickingSound;
            ShowHotkey(txtShowIcons, option.HotkeyForShowingIcon);
            ShowHotkey(txtHideIcons, option.HotkeyForHidingIcon);
            ShowHotkey(txtShowWins, option.HotkeyForShowingUnrelatedApp);
            ShowHotkey(txtHideWins, option.HotkeyForHidingUnrelatedApp);
        }

        private void ShowAlertMusic()
        {
            txtAlert.Text = _alert_music.Path.Length > 0 ? _alert_music.Path : MyResourceManager.getInstance("rennolix").getString("option_default_sound");
        }

        /// <summary>
        /// The box keeps its hotkey in Tag and shows it as, for example, "Ctrl + Shift + A".
        /// </summary>
        private void ShowHotkey(TextBox box, Hotkey hotkey)
        {
            string text = string.Empty;
            if ((hotkey.Modifiers & (int)HotkeyUtilities.KeyFlags.CONTROL) != 0) text += "Ctrl + ";
            if ((hotkey.Modifiers & (int)HotkeyUtilities.KeyFlags.SHIFT) != 0) text += "Shift + ";
            if ((hotkey.Modifiers & (int)HotkeyUtilities.KeyFlags.ALT) != 0) text += "Alt + ";
            box.Tag = hotkey;
            box.Text = text + hotkey.MyHotkey;
        }

        /// <summary>
        /// A hotkey is Control, Shift or Alt plus a key; a modifier alone waits for its key.
        /// </summary>
        private void txtHotkey_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            int modifiers = (e.Control ? (int)HotkeyUtilities.KeyFlags.CONTROL : 0)
                | (e.Shift ? (int)HotkeyUtilities.KeyFlags.SHIFT : 0)
                | (e.Alt ? (int)HotkeyUtilities.KeyFlags.ALT : 0);
            if (modifiers == 0 || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Menu)
            {
                return;
            }
            ShowHotkey((TextBox)sender, new Hotkey(e.KeyCode, modifiers));
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                _alert_music = new Music();
                _alert_music.Path = openFileDialog1.FileName;
                ShowAlertMusic();
            }
        }

        private void btnDefaultSound_Click(object sender, EventArgs e)
        {
            _alert_music = new Music();
            ShowAlertMusic();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            _option.Opacity = (double)numOpacity.Value / 100;
            _option.AlertMusic = _alert_music;
            _option.AutoStart = chkAutoStart.Checked;
            _option.BreakTip = chkBreakTip.Checked;
            _option.TickingSound = chkTicking.Checked;
            _option.HotkeyForShowingIcon = (Hotkey)txtShowIcons.Tag;
            _option.HotkeyForHidingIcon = (Hotkey)txtHideIcons.Tag;
            _option.HotkeyForShowingUnrelatedApp = (Hotkey)txtShowWins.Tag;
            _option.HotkeyForHidingUnrelatedApp = (Hotkey)txtHideWins.Tag;
            _option.Save();

            // Starting with the computer is the program's path under the user's Run key.
            RegistryKey run = Registry.CurrentUser.CreateSubKey(RUN_KEY);
            if (_option.AutoStart)
            {
                run.SetValue(SystemConstant.LOCAL_APP_FILE_NAME, System.Windows.Forms.Application.ExecutablePath);
            }
            else
            {
                run.DeleteValue(SystemConstant.LOCAL_APP_FILE_NAME, false);
            }
            run.Close();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FormOption_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.is_option_form_loaded = false;
        }
    }
}
