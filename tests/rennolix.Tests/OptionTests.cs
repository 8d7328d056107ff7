/*
 * Sets every option in the options form and checks that saving writes setting.xml and the
 * autostart Run value. It then checks that the saved values survive reopening the form, a fresh
 * Option instance and a new focus session. Hotkeys are entered by calling the form's KeyDown
 * handler directly with a key combination.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using Microsoft.Win32;
using NUnit.Framework;

namespace rennolix.Tests
{
    [TestFixture]
    public class OptionTests : ProgramFixture
    {
        private FormOption OpenOptions()
        {
            // The toolbar button opens the form, and OpenForm finds it among the open forms.
            Field<ToolStripButton>(TaskList, "tsbSetOption").PerformClick();
            return OpenForm<FormOption>();
        }

        private static void Press(FormOption form, string box, Keys keys)
        {
            Call(form, "txtHotkey_KeyDown", Field<TextBox>(form, box), new KeyEventArgs(keys));
        }

        [Test]
        public void SavedOptionsStayThroughReopenRestartAndNextSession()
        {
            string sound = Path.Combine(Path.GetTempPath(), "bell.wav");
            // The file is copied so that the chosen sound exists on disk when the browse dialog
            // accepts it.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DEFAULT.wav"), sound, true);
            Task tk = SaveTask("Focus", DateTime.Today, 1);
            Desktop desk = new Desktop();
            // A task whose only activity is a desktop with hidden icons. Its session registers
            // just the two icon hotkeys, which the end of the test checks.
            desk.Visable = false;
            tk.Activities.Items.Add(desk);
            tk.Save();
            StartTaskList();

            FormOption form = OpenOptions();
            Field<NumericUpDown>(form, "numOpacity").Value = 55;
            Field<CheckBox>(form, "chkAutoStart").Checked = true;
            Field<CheckBox>(form, "chkBreakTip").Checked = false;
            Field<CheckBox>(form, "chkTicking").Checked = true;
            // Runs inside the browse dialog's modal loop: the path goes into its second combo box
            // and Open is pressed.
            WhenShown(f => f.GetType().Name == "DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().ElementAt(1).Text = sound;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            Field<Button>(form, "btnBrowse").PerformClick();
            Press(form, "txtShowIcons", Keys.Control | Keys.Alt | Keys.D);
            Press(form, "txtHideIcons", Keys.Control | Keys.Alt | Keys.F);
            Press(form, "txtShowWins", Keys.Shift | Keys.Alt | Keys.G);
            Press(form, "txtHideWins", Keys.Control | Keys.H);
            // A modifier alone, or a key without one, is no hotkey.
            Press(form, "txtHideWins", Keys.Control | Keys.ControlKey);
            // J without a modifier is refused too, so the box keeps Ctrl + H, as the reopened form
            // shows.
            Press(form, "txtHideWins", Keys.J);
            Field<Button>(form, "btnSave").PerformClick();
            Pump(50);

            string settings = File.ReadAllText(Path.Combine(AppFolder, "setting.xml"));
            // The spinner value 55 is stored as the fraction 0.55.
            StringAssert.Contains("<Opacity>0.55</Opacity>", settings);
            StringAssert.Contains("<Path>" + sound + "</Path>", settings);
            StringAssert.Contains("<BreakTip>false</BreakTip>", settings);
            Assert.AreEqual(System.Windows.Forms.Application.ExecutablePath,
                Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("rennolix"));

            form = OpenOptions();
            Assert.AreEqual(55, Field<NumericUpDown>(form, "numOpacity").Value);
            Assert.AreEqual(sound, Field<TextBox>(form, "txtAlert").Text);
            Assert.AreEqual("Ctrl + Alt + D", Field<TextBox>(form, "txtShowIcons").Text);
            Assert.AreEqual("Shift + Alt + G", Field<TextBox>(form, "txtShowWins").Text);
            Assert.AreEqual("Ctrl + H", Field<TextBox>(form, "txtHideWins").Text);
            Field<CheckBox>(form, "chkAutoStart").Checked = false;
            Field<Button>(form, "btnCancel").PerformClick();
            // Cancel discards the unchecked autostart box, so the Run value written by the save
            // stays.
            Assert.IsNotNull(Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run").GetValue("rennolix"));

            // Clearing the singleton makes CreateInstance and Initizale read setting.xml again, as
            // a restart would.
            typeof(Option).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Option restarted = Option.CreateInstance();
            restarted.Initizale();
            Assert.AreEqual(0.55, restarted.Opacity);
            Assert.IsTrue(restarted.AutoStart);
            Assert.IsFalse(restarted.BreakTip);
            Assert.IsTrue(restarted.TickingSound);
            // Ctrl+Alt+F pressed on the hide-icons box is stored as key F with modifiers 3.
            Assert.AreEqual(new Hotkey(Keys.F, 3), restarted.HotkeyForHidingIcon);

            TaskList.Close();
            StartTaskList();
            Click(Button(PanelOf("Focus"), "btnFocus"));
            // Keeps each registration from "modifiers" onward, dropping whatever comes before it.
            // Key codes 70 and 68 are the F and D keys saved above.
            string[] registered = LogLines("USER32_STUB_LOG").Where(l => l.StartsWith("register")).Select(l => l.Substring(l.IndexOf("modifiers"))).ToArray();
            Assert.AreEqual(new[] { "modifiers=3 key=70", "modifiers=3 key=68" }, registered);
            Assert.AreEqual(0.55, OpenForm<FormTimer>().Opacity, 0.01);
        }
    }
}
