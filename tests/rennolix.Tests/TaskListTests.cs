/*
 * NUnit tests that drive the task list window the way a user would, by clicking its toolbar
 * buttons, drop-down items and the controls on each task's panel, then checking which task names
 * are shown and what the saved task files contain. Each test first saves its tasks through the
 * fixture, then calls StartTaskList, then clicks, and finally reads the files back with LoadTask
 * or compares the panel names.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace rennolix.Tests
{
    [TestFixture]
    public class TaskListTests : ProgramFixture
    {
        /// <summary>
        /// Items are reached by position, so reordering the tsbPlan drop-down changes which view
        /// each test opens.
        /// </summary>
        private ToolStripItem PlanItem(int index)
        {
            return Field<ToolStripDropDownButton>(TaskList, "tsbPlan").DropDown.Items[index];
        }

        private ToolStripItem HistoryItem(int index)
        {
            return Field<ToolStripDropDownButton>(TaskList, "tsbHistory").DropDown.Items[index];
        }

        [Test]
        public void EachViewListsItsOwnTasksReadyOnesFirst()
        {
            DateTime today = DateTime.Today;
            SaveTask("Today done", today, 2);
            SaveTask("Today ready", today, 1, true);
            SaveTask("Tomorrow", today.AddDays(1), 1);
            SaveTask("In four days", today.AddDays(4), 1);
            SaveTask("Someday", DateTime.MaxValue, 1, true);
            SaveTask("Yesterday", today.AddDays(-1), 2);
            SaveTask("Last week", today.AddDays(-5), 1);
            StartTaskList();

            // "Today ready" was saved after "Today done" but is expected first, so this ordering
            // does not follow save order.
            Assert.AreEqual(new[] { "Today ready", "Today done" }, PanelNames());
            TaskListPanel[] shown = Panels();
            PlanItem(0).PerformClick();
            Assert.AreEqual(new[] { "Tomorrow" }, PanelNames());
            // The panels of the previous view are disposed when the view changes, not reused.
            Assert.IsTrue(shown.All(p => p.IsDisposed));
            // Plan items 0, 1 and 2 are expected to show tomorrow, four days ahead and the
            // DateTime.MaxValue task; history items 0 and 1 show one day and five days back.
            PlanItem(1).PerformClick();
            Assert.AreEqual(new[] { "In four days" }, PanelNames());
            PlanItem(2).PerformClick();
            Assert.AreEqual(new[] { "Someday" }, PanelNames());
            HistoryItem(0).PerformClick();
            Assert.AreEqual(new[] { "Yesterday" }, PanelNames());
            HistoryItem(1).PerformClick();
            Assert.AreEqual(new[] { "Last week" }, PanelNames());
            Field<ToolStripButton>(TaskList, "tsbToday").PerformClick();
            Assert.AreEqual(new[] { "Today ready", "Today done" }, PanelNames());
        }

        [Test]
        public void OrderButtonReversesTheCurrentView()
        {
            SaveTask("First", DateTime.Today, 1);
            SaveTask("Second", DateTime.Today, 1);
            SaveTask("Third", DateTime.Today, 1);
            StartTaskList();
            // Field looks the control up by this exact name, so the string must match the field's
            // spelling.
            ToolStripButton order = Field<ToolStripButton>(TaskList, "tsbSuqence");

            // With nothing clicked, tasks that share a date appear in the order they were saved.
            Assert.AreEqual(new[] { "First", "Second", "Third" }, PanelNames());
            order.PerformClick();
            Assert.AreEqual(new[] { "Third", "Second", "First" }, PanelNames());
            order.PerformClick();
            Assert.AreEqual(new[] { "First", "Second", "Third" }, PanelNames());
        }

        [Test]
        public void DoneSavesTheTaskAsCompleted()
        {
            SaveTask("Read", DateTime.Today, 1);
            string file = TaskFiles().Single();
            StartTaskList();
            TaskListPanel panel = PanelOf("Read");
            // Done stays hidden until Focus has been clicked.
            Assert.IsFalse(Button(panel, "btnDone").Visible);

            Click(Button(panel, "btnFocus"));
            // Lets a little over a second go by after Focus, so Spent can reach the 1 asserted
            // below.
            Pump(1100);
            Click(Button(panel, "btnDone"));

            Task tk = LoadTask(file);
            Assert.AreEqual(2, tk.Status);
            Assert.GreaterOrEqual(tk.Spent, 1);
            Assert.IsTrue(Button(PanelOf("Read"), "btnRedo").Visible);
            Assert.IsFalse(Button(PanelOf("Read"), "btnFocus").Visible);
        }

        [Test]
        public void CheckOfACompletedTaskUnchecksIt()
        {
            SaveTask("Sent mail", DateTime.Today, 2);
            string file = TaskFiles().Single();
            StartTaskList();
            Assert.IsFalse(Button(PanelOf("Sent mail"), "btnEdit").Visible);

            // The same _picStatus control is used in StarFlipsAndIsSaved, where a Status 1 task's
            // Starred flag toggles; here a Status 2 task is set back to 1.
            Click(Field<PictureBox>(PanelOf("Sent mail"), "_picStatus"));

            Assert.AreEqual(1, LoadTask(file).Status);
            Assert.IsTrue(Button(PanelOf("Sent mail"), "btnFocus").Visible);
        }

        [Test]
        public void StarFlipsAndIsSaved()
        {
            SaveTask("Call", DateTime.Today, 1);
            string file = TaskFiles().Single();
            StartTaskList();
            PictureBox star = Field<PictureBox>(PanelOf("Call"), "_picStatus");

            Click(star);
            Assert.IsTrue(LoadTask(file).Starred);
            Click(star);
            Assert.IsFalse(LoadTask(file).Starred);
        }

        [Test]
        public void DeleteAsksAndRemovesTheFileOnYes()
        {
            SaveTask("Keep", DateTime.Today, 1);
            SaveTask("Drop", DateTime.Today, 1);
            StartTaskList();

            foreach (string answer in new[] { "No", "Yes" })
            {
                // The handler is registered before the click that opens the message box, and "&"
                // is removed so the mnemonic marker in the button text does not block the match.
                WhenShown(form => form.GetType().Name.Contains("MessageBox"),
                    form => form.Controls.OfType<Button>().Single(b => b.Text.Replace("&", "") == answer).PerformClick());
                Click(Button(PanelOf("Drop"), "btnDelete"));
                // "No" must keep both files; "Yes" leaves only one.
                Assert.AreEqual(answer == "No" ? 2 : 1, TaskFiles().Length);
            }
            Assert.AreEqual(new[] { "Keep" }, PanelNames());
        }
    }
}
