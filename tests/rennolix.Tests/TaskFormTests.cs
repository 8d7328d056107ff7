/*
 * Drives the task setting form through adding, editing and opening tasks with missing files. Files
 * and wallpapers are dropped by calling the form's DragDrop handlers with built DragEventArgs.
 * Each result is checked by reloading the saved .tsk files and by reading the panel names of the
 * task list's current view.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace rennolix.Tests
{
    [TestFixture]
    public class TaskFormTests : ProgramFixture
    {
        /// <summary>
        /// The file's content is its own name, so it exists on disk when the form checks dropped
        /// paths.
        /// </summary>
        private string Scratch(string name)
        {
            string file = Path.Combine(Path.GetTempPath(), name);
            File.WriteAllText(file, name);
            return file;
        }

        /// <summary>
        /// Wraps the data in a DataObject under the given format, as a drop with the Copy effect
        /// would deliver it.
        /// </summary>
        private static DragEventArgs Drop(string format, object data)
        {
            return new DragEventArgs(new DataObject(format, data), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy);
        }

        [Test]
        public void AddedTasksAreSavedAndShownInTheirViews()
        {
            string notes = Scratch("notes.txt");
            string plan = Scratch("plan.txt");
            string wallpaper = Path.Combine(Path.GetTempPath(), "wall.png");
            // A real 8 by 8 PNG, so the wallpaper box can load it.
            new Bitmap(8, 8).Save(wallpaper, ImageFormat.Png);
            StartTaskList();

            Field<ToolStripButton>(TaskList, "tsbAddTask").PerformClick();
            FormTaskSetting form = OpenForm<FormTaskSetting>();
            // Pinning keeps the form open after OK, which the second task below depends on.
            Field<Button>(form, "btnPin").PerformClick();
            Field<TextBox>(form, "txtName").Text = "Write report";
            Call(form, "lvAppData_DragDrop", null, Drop(DataFormats.FileDrop, new[] { notes, plan }));
            TabControl tabs = Field<TabControl>(form, "tabControl1");
            tabs.SelectedIndex = 1;
            TextBox url = Field<TextBox>(form, "txtURL");
            // The empty URL between the two is not added, so the saved task holds two sites.
            foreach (string text in new[] { "http://example.org/a", "", "http://example.org/b" })
            {
                url.Text = text;
                Field<Button>(form, "btnAddURL").PerformClick();
            }
            Call(form, "picWallpaper_DragDrop", null, Drop(DataFormats.FileDrop, new[] { wallpaper }));
            Field<CheckBox>(form, "chkHideDeskIcon").Checked = true;
            tabs.SelectedIndex = 3;
            ListView windows = Field<ListView>(form, "lvWindows");
            // The first two listed windows are checked, which saves handles 1001 and 1002.
            windows.Items[0].Checked = windows.Items[1].Checked = true;
            // Duration is entered in minutes and saved in seconds: 30 becomes 1800.
            Field<NumericUpDown>(form, "numDucration").Value = 30;
            Field<Button>(form, "btnOK").PerformClick();
            Pump(100);

            Assert.AreEqual(new[] { "Write report" }, PanelNames());
            Task tk = LoadTask(TaskFiles().Single());
            Assert.AreEqual(Task.Today, tk.StartDate);
            Assert.AreEqual(1800, tk.Duration);
            Activity[] acts = tk.Activities.Items.ToArray();
            Assert.AreEqual(new[] { notes, plan }, acts.Where(a => a.Type == ActivityType.File).Select(a => a.Path).ToArray());
            Assert.AreEqual(new[] { "http://example.org/a", "http://example.org/b" }, acts.OfType<Website>().Select(a => a.Path).ToArray());
            Assert.AreEqual(new[] { 1001, 1002 }, acts.OfType<Window>().Select(w => w.hWnd).ToArray());
            Desktop desk = acts.OfType<Desktop>().Single();
            Assert.AreEqual(wallpaper, desk.Wallpaper);
            Assert.IsFalse(desk.Visable);

            // The pinned form stays open for the next task, here one four days ahead.
            Assert.IsTrue(form.Visible);
            Field<TextBox>(form, "txtName").Text = "Plan trip";
            Field<RadioButton>(form, "rdCustomzie").Checked = true;
            Field<DateTimePicker>(form, "picker").Value = DateTime.Today.AddDays(4);
            // A second click unpins, so this OK saves and closes the form.
            Field<Button>(form, "btnPin").PerformClick();
            Field<Button>(form, "btnOK").PerformClick();
            Pump(100);

            Assert.AreEqual(2, TaskFiles().Length);
            Task trip = LoadTask(TaskFiles().Single(f => LoadTask(f).Name == "Plan trip"));
            // A custom date keeps the current time of day in the Id, so it is compared within a
            // minute.
            Assert.That(DateTime.FromFileTime(trip.Id), Is.EqualTo(DateTime.Today.AddDays(4).Add(DateTime.Now.TimeOfDay)).Within(TimeSpan.FromMinutes(1)));
            acts = trip.Activities.Items.ToArray();
            // The second task keeps the files, windows and single desktop from the pinned form.
            Assert.AreEqual(new[] { notes, plan }, acts.Where(a => a.Type == ActivityType.File).Select(a => a.Path).ToArray());
            Assert.AreEqual(new[] { 1001, 1002 }, acts.OfType<Window>().Select(w => w.hWnd).ToArray());
            Assert.AreEqual(1, acts.OfType<Desktop>().Count());
            Assert.IsFalse(form.Visible);
            // The plan menu's second entry shows the view that holds the task four days ahead.
            Field<ToolStripDropDownButton>(TaskList, "tsbPlan").DropDown.Items[1].PerformClick();
            Assert.AreEqual(new[] { "Plan trip" }, PanelNames());
        }

        [Test]
        public void EditedTaskRewritesItsFileAndMovesToTomorrow()
        {
            Task saved = new Task();
            saved.Name = "Draft";
            // The Id carries the task's date and time; status 2 marks the draft as done.
            saved.Id = DateTime.Now.ToFileTimeUtc();
            saved.Status = 2;
            saved.Activities = new Activities();
            Website site = new Website();
            site.Path = "http://example.org/draft";
            saved.Activities.Items.Add(site);
            Desktop desk = new Desktop();
            desk.Visable = false;
            saved.Activities.Items.Add(desk);
            Window win = new Window();
            win.hWnd = 1002;
            saved.Activities.Items.Add(win);
            saved.Save();
            string file = TaskFiles().Single();
            // A second task seven days ahead, used by the end of this test.
            SaveTask("Week away", DateTime.Today.AddDays(7), 1);
            StartTaskList();

            Click(Button(PanelOf("Draft"), "btnEdit"));
            FormTaskSetting form = OpenForm<FormTaskSetting>();
            Assert.AreEqual("Draft", Field<TextBox>(form, "txtName").Text);
            Assert.AreEqual(1, Field<ListView>(form, "lvWebsite").Items.Count);
            Field<TextBox>(form, "txtName").Text = "Final draft";
            Field<RadioButton>(form, "rdTomorrow").Checked = true;
            Field<Button>(form, "btnOK").PerformClick();
            Pump(100);

            // Editing rewrites the draft's own file, so there are still two files.
            Assert.AreEqual(2, TaskFiles().Length);
            Task tk = LoadTask(file);
            Assert.AreEqual("Final draft", tk.Name);
            Assert.AreEqual(Task.Tomororw, tk.StartDate);
            // Moving the task to tomorrow sets its status back to 1.
            Assert.AreEqual(1, tk.Status);
            Assert.AreEqual("http://example.org/draft", tk.Activities.Items.OfType<Website>().Single().Path);
            Assert.IsFalse(tk.Activities.Items.OfType<Desktop>().Single().Visable);
            Assert.AreEqual(1002, tk.Activities.Items.OfType<Window>().Single().hWnd);
            // The today view is empty now, and the plan menu's first entry lists the moved task.
            Assert.IsEmpty(PanelNames());
            Field<ToolStripDropDownButton>(TaskList, "tsbPlan").DropDown.Items[0].PerformClick();
            Assert.AreEqual(new[] { "Final draft" }, PanelNames());

            // A task on the last day the picker offers opens with that day chosen.
            Field<ToolStripDropDownButton>(TaskList, "tsbPlan").DropDown.Items[1].PerformClick();
            // The seven-day task appears in the same view as the four-day task in the previous
            // test.
            Click(Button(PanelOf("Week away"), "btnEdit"));
            form = OpenForm<FormTaskSetting>();
            Assert.IsTrue(Field<RadioButton>(form, "rdCustomzie").Checked);
            Assert.AreEqual(DateTime.Today.AddDays(7), Field<DateTimePicker>(form, "picker").Value);
        }

        [Test]
        public void UnreadableFilesAndWallpapersAreReportedAndLeftOut()
        {
            string notes = Scratch("notes.txt");
            Task saved = new Task();
            saved.Name = "Old";
            saved.Id = DateTime.Now.ToFileTime();
            saved.Activities = new Activities();
            // Neither gone.txt nor gone.png exists, so opening the task reports both.
            Activity gone = new Activity();
            gone.Path = Path.Combine(Path.GetTempPath(), "gone.txt");
            saved.Activities.Items.Add(gone);
            Desktop desk = new Desktop();
            desk.Wallpaper = Path.Combine(Path.GetTempPath(), "gone.png");
            saved.Activities.Items.Add(desk);
            saved.Save();
            int reports = 0;
            // Closes each visible message box as it appears and counts it, so the form can go on.
            Timer closer = new Timer();
            closer.Interval = 50;
            closer.Tick += delegate
            {
                foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToArray())
                {
                    box.Close();
                    reports++;
                }
            };
            closer.Start();
            StartTaskList();

            FormTaskSetting form;
            try
            {
                Click(Button(PanelOf("Old"), "btnEdit"));
                form = OpenForm<FormTaskSetting>();
                // Opening the task gave two reports: the missing file and the missing wallpaper.
                Assert.AreEqual(2, reports);
                // The folder in this drop is refused with a report, and the text file is added.
                // The text file given as a wallpaper is refused with a fourth report.
                Call(form, "lvAppData_DragDrop", null, Drop(DataFormats.FileDrop, new[] { Path.GetTempPath(), notes }));
                Call(form, "picWallpaper_DragDrop", null, Drop(DataFormats.FileDrop, new[] { notes }));
            }
            finally
            {
                // Disposed in finally so that the timer cannot close message boxes in later tests.
                closer.Dispose();
            }
            Assert.AreEqual(4, reports);
            // Only the dropped notes file remains; the missing file was left out when the task was
            // loaded.
            Assert.AreEqual(1, Field<ListView>(form, "lvAppData").Items.Count);
            Field<Button>(form, "btnOK").PerformClick();

            Task tk = LoadTask(TaskFiles().Single());
            Assert.AreEqual(new[] { notes }, tk.Activities.Items.Where(a => a.Type == ActivityType.File).Select(a => a.Path).ToArray());
            // The missing wallpaper is saved as an empty path.
            Assert.IsEmpty(tk.Activities.Items.OfType<Desktop>().Single().Wallpaper);
        }
    }
}
