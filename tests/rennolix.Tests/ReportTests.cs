/*
 * Saves tasks of three types on different days and checks the report's rows. Each row shows the
 * task count, the count with status 2 and the minutes spent, for each of the eight types,
 * including types that have no tasks. The test also checks that the report opens again after it is
 * closed.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using NUnit.Framework;

namespace rennolix.Tests
{
    [TestFixture]
    public class ReportTests : ProgramFixture
    {
        private string[] Row(FormReport report, string type)
        {
            // The first cell of each row is the type name. Skip(1) leaves the three counts.
            ListViewItem item = Field<ListView>(report, "lvReport").Items.Cast<ListViewItem>().Single(i => i.Text == type);
            return item.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Select(s => s.Text).ToArray();
        }

        [Test]
        public void ReportCountsTasksDoneAndMinutesByTypeAndOpensAgain()
        {
            // Spent is in seconds: Writing's 1500 + 659 = 2159 seconds is 35 whole minutes. The
            // undone Notes counts toward the total of 3 but not toward the 2 done.
            SaveTask("Essay", DateTime.Today, 2, type: 1001, spent: 1500);
            SaveTask("Letter", DateTime.Today.AddDays(-1), 2, type: 1001, spent: 659);
            SaveTask("Notes", DateTime.Today.AddDays(1), 1, type: 1001);
            // A task with no date still counts: 120 seconds is 2 minutes for Programming.
            SaveTask("Parser", DateTime.MaxValue, 1, type: 1003, spent: 120);
            SaveTask("Inbox", DateTime.Today, 2, type: 1006, spent: 300);
            StartTaskList();

            Field<ToolStripButton>(TaskList, "tsbViewReport").PerformClick();
            FormReport report = OpenForm<FormReport>();

            Assert.AreEqual(8, Field<ListView>(report, "lvReport").Items.Count);
            Assert.AreEqual(new[] { "3", "2", "35" }, Row(report, "Writing"));
            Assert.AreEqual(new[] { "1", "0", "2" }, Row(report, "Programming"));
            Assert.AreEqual(new[] { "1", "1", "5" }, Row(report, "Email"));
            Assert.AreEqual(new[] { "0", "0", "0" }, Row(report, "Study"));

            report.Close();
            Pump(50);
            Field<ToolStripButton>(TaskList, "tsbViewReport").PerformClick();
            Assert.IsTrue(OpenForm<FormReport>().Visible);
        }
    }
}
