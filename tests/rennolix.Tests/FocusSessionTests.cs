/*
 * Runs a focus session on a task for today and checks its effects through two logs. One log
 * records the files and sites opened, and the other records the user32 calls for the wallpaper,
 * hiding and showing, and hotkey registration. Each test starts the session by clicking the
 * panel's focus button. It then drives the timer form, raw hotkey messages or the tray menu. The
 * expected window names, such as "notes.txt - gedit", are the ones the user32 log reports for
 * handles 1001 and 1003.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary;
using NUnit.Framework;

namespace rennolix.Tests
{
    [TestFixture]
    public class FocusSessionTests : ProgramFixture
    {
        /// <summary>
        /// Set by StartWithTask so that the tests can match the opened file and the wallpaper call
        /// in the logs.
        /// </summary>
        private string _document;
        private string _wallpaper;

        /// <summary>
        /// A task for today with a file, a website, a wallpaper, hidden icons and two of the
        /// user32 stand-in's windows, shown in the list.
        /// </summary>
        private TaskListPanel StartWithTask(int duration = 1500)
        {
            _document = Path.Combine(Path.GetTempPath(), "chapter.txt");
            _wallpaper = Path.Combine(Path.GetTempPath(), "calm.png");
            File.WriteAllText(_document, "chapter");
            // Status 1 with today's date places the task in the view that the list shows at start.
            Task tk = SaveTask("Write chapter", DateTime.Today, 1);
            tk.Duration = duration;
            Activity file = new Activity();
            file.Path = _document;
            Website site = new Website();
            site.Path = "http://example.org/notes";
            Desktop desk = new Desktop();
            desk.Wallpaper = _wallpaper;
            // Visable false asks the session to hide the desktop icons, which the log shows as the
            // "hide 65552" line.
            desk.Visable = false;
            tk.Activities.Items.Add(file);
            tk.Activities.Items.Add(site);
            tk.Activities.Items.Add(desk);
            foreach (int handle in new[] { 1001, 1003 })
            {
                Window win = new Window();
                win.hWnd = handle;
                tk.Activities.Items.Add(win);
            }
            tk.Save();
            StartTaskList();
            return PanelOf("Write chapter");
        }

        private Task SavedTask()
        {
            return LoadTask(TaskFiles().Single());
        }

        private void Hotkey(Keys key, int modifiers)
        {
            // Builds a WM_HOTKEY message whose lParam carries the key in the high word and the
            // modifiers in the low word. It is handed straight to the hotkey filter, so no message
            // loop has to deliver it.
            Message m = Message.Create(TaskList.Handle, 0x0312, IntPtr.Zero, new IntPtr(((int)key << 16) | modifiers));
            Field<HotkeyUtilities>(TaskList, "_hotkeys").PreFilterMessage(ref m);
        }

        [Test]
        public void FocusOpensAndHidesThenDoneRestoresAndSaves()
        {
            Click(Button(StartWithTask(), "btnFocus"));
            // With the default 1500 seconds, a timer that has run about a second reads 24:59 or
            // 24:58, which is why only the "24:5" prefix is checked.
            Pump(1200);

            CollectionAssert.AreEquivalent(new[] { _document, "http://example.org/notes" }, LogLines("XDG_OPEN_STUB_LOG"));
            string[] user32 = LogLines("USER32_STUB_LOG");
            CollectionAssert.IsSubsetOf(new[] { "wallpaper 0 " + _wallpaper, "hide 65552 Program Manager", "hide 1001 notes.txt - gedit", "hide 1003 Inbox - Thunderbird" }, user32);
            // One registration for each of the four hotkeys: show and hide icons, and show and
            // hide windows.
            Assert.AreEqual(4, user32.Count(l => l.StartsWith("register")));
            Assert.IsFalse(TaskList.Visible);
            FormTimer timer = OpenForm<FormTimer>();
            StringAssert.StartsWith("24:5", Field<Label>(timer, "lblTime").Text);

            timer.AcceptButton.PerformClick();
            Pump(100);

            // Done sets status 2 and records at least one second of time spent.
            Assert.AreEqual(2, SavedTask().Status);
            Assert.GreaterOrEqual(SavedTask().Spent, 1);
            CollectionAssert.IsSubsetOf(new[] { "show 65552 Program Manager", "show 1001 notes.txt - gedit", "show 1003 Inbox - Thunderbird" }, LogLines("USER32_STUB_LOG"));
            Assert.AreEqual(4, LogLines("USER32_STUB_LOG").Count(l => l.StartsWith("unregister")));
            Assert.IsTrue(TaskList.Visible);
        }

        [Test]
        public void ClosingTheTimerUnfinishedGivesFocusBack()
        {
            Click(Button(StartWithTask(), "btnFocus"));
            OpenForm<FormTimer>().Close();
            Pump(100);

            // Closing the timer without Done leaves status 1, so the panel offers focus again and
            // hides its done button.
            Assert.AreEqual(1, SavedTask().Status);
            TaskListPanel panel = PanelOf("Write chapter");
            Assert.IsTrue(Button(panel, "btnFocus").Visible);
            Assert.IsFalse(Button(panel, "btnDone").Visible);
            CollectionAssert.Contains(LogLines("USER32_STUB_LOG"), "show 1001 notes.txt - gedit");
            Assert.IsTrue(TaskList.Visible);
        }

        [Test]
        public void CountdownAtZeroShowsTheBreakBalloon()
        {
            // Resets the static count of finished countdowns, so the balloon text does not depend
            // on earlier tests.
            typeof(FormTimer).GetField("_finished_countdowns", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            // A 2-second task; pumping for 2.6 seconds lets the countdown reach 00:00.
            Click(Button(StartWithTask(2), "btnFocus"));
            Pump(2600);

            Assert.AreEqual("00:00", Field<Label>(OpenForm<FormTimer>(), "lblTime").Text);
            Form balloon = System.Windows.Forms.Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "BalloonWindow");
            Assert.AreEqual("Time is up. Take a short break of 5 minutes.", balloon.Text);
        }

        [Test]
        public void HotkeysHideAndShowIconsAndWindows()
        {
            Click(Button(StartWithTask(), "btnFocus"));
            int ctrlShift = (int)(HotkeyUtilities.KeyFlags.CONTROL | HotkeyUtilities.KeyFlags.SHIFT);

            // With Ctrl+Shift, A, Z, Q and W give the six changes checked below in that order. X
            // adds no logged change after them.
            Hotkey(Keys.A, ctrlShift);
            Hotkey(Keys.Z, ctrlShift);
            Hotkey(Keys.Q, ctrlShift);
            Hotkey(Keys.W, ctrlShift);
            Hotkey(Keys.X, ctrlShift);

            // Drops everything before the first registration and every registration line. Only the
            // last six changes are compared.
            string[] changes = LogLines("USER32_STUB_LOG").SkipWhile(l => !l.StartsWith("register")).Where(l => !l.StartsWith("register")).ToArray();
            Assert.AreEqual(new[] {
                "show 65552 Program Manager", "hide 65552 Program Manager",
                "show 1001 notes.txt - gedit", "show 1003 Inbox - Thunderbird",
                "hide 1001 notes.txt - gedit", "hide 1003 Inbox - Thunderbird" }, changes.Skip(changes.Length - 6).ToArray());
        }

        [Test]
        public void TrayMenuShowsAndHidesAndExitRestores()
        {
            Click(Button(StartWithTask(), "btnFocus"));
            Assert.IsFalse(TaskList.Visible);
            // A double-click on the tray icon brings the hidden task list back during the session.
            Call(TaskList, "notifyIcon1_MouseDoubleClick", null, null);
            Assert.IsTrue(TaskList.Visible);

            // Marks the log length, so only the lines that the four menu items add are compared.
            int before = LogLines("USER32_STUB_LOG").Length;
            foreach (string item in new[] { "_mnuShowWins", "_mnuHideWins", "_mnuShowIcons", "_mnuHideIcons" })
            {
                Assert.IsTrue(Field<ToolStripItem>(TaskList, item).Available, item);
                Field<ToolStripItem>(TaskList, item).PerformClick();
            }
            Assert.AreEqual(new[] {
                "show 1001 notes.txt - gedit", "show 1003 Inbox - Thunderbird",
                "hide 1001 notes.txt - gedit", "hide 1003 Inbox - Thunderbird",
                "show 65552 Program Manager", "hide 65552 Program Manager" }, LogLines("USER32_STUB_LOG").Skip(before).ToArray());

            ContextMenuStrip menu = Field<NotifyIcon>(TaskList, "notifyIcon1").ContextMenuStrip;
            menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Exit").PerformClick();
            Pump(50);
            // Exit shows the icons and the windows again. The lines after the six menu changes
            // must hold those restores.
            CollectionAssert.IsSubsetOf(new[] { "show 65552 Program Manager", "show 1001 notes.txt - gedit", "show 1003 Inbox - Thunderbird" },
                LogLines("USER32_STUB_LOG").Skip(before + 6).ToArray());
            // At exit the program ends with the timer still open; here it goes without closing.
            OpenForm<FormTimer>().Dispose();
        }
    }
}
