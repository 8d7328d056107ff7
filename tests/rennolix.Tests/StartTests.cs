/*
 * Starts the task list with no licence key, with a prewritten first-start day and with a stored
 * key. It captures the trial notice's message from inside the notice's own modal loop. It checks
 * the notice text, time.txt, the buy-now button and the absence of key files after a refused
 * activation.
 */
using System;
using System.IO;
using System.Windows.Forms;
using NUnit.Framework;

namespace rennolix.Tests
{
    [TestFixture]
    public class StartTests : ProgramFixture
    {
        [Test]
        public void FreshStartShowsTrialNoticeThenTodayView()
        {
            // Filled from inside the notice's modal loop, before the constructor returns.
            string notice = null;
            WhenShown<FormTrialAlert>(alert =>
            {
                notice = Field<Label>(alert, "lblMessage").Text;
                alert.Close();
            });
            TaskList = new FormTaskList();
            TaskList.Show();
            Pump(100);

            StringAssert.Contains(DateTime.Today.ToShortDateString(), notice);
            // The first start writes today's date to time.txt, and the notice quotes that date.
            Assert.AreEqual(DateTime.Today.ToShortDateString(), File.ReadAllText(Path.Combine(AppFolder, "time.txt")));
            // A fresh start lands on the view labelled Today, whose panel label holds 1008.
            Assert.AreEqual("1008", Field<Label>(TaskList, "lblCurrentPanel").Text);
            Assert.AreEqual("Today", Field<ToolStripLabel>(TaskList, "lblDate").Text);
            Assert.IsTrue(Field<ToolStripButton>(TaskList, "tsbbuynow").Visible);
        }

        [Test]
        public void TrialNoticeKeepsTheDayOfTheFirstStart()
        {
            Directory.CreateDirectory(AppFolder);
            File.WriteAllText(Path.Combine(AppFolder, "time.txt"), "1/2/2026");
            string notice = null;
            WhenShown<FormTrialAlert>(alert =>
            {
                notice = Field<Label>(alert, "lblMessage").Text;
                alert.Close();
            });
            // The notice is read without Show or Pump, so the constructor itself shows it modally.
            TaskList = new FormTaskList();

            StringAssert.Contains("1/2/2026", notice);
            // A stored first-start day is kept and quoted rather than replaced with today.
            Assert.AreEqual("1/2/2026", File.ReadAllText(Path.Combine(AppFolder, "time.txt")));
        }

        [Test]
        public void TypedKeyIsRefusedAndNothingIsWritten()
        {
            string message = null;
            bool stayedOpen = false;
            WhenShown<FormTrialAlert>(alert =>
            {
                Field<TextBox>(alert, "txtOrderId").Text = "ORDER-1";
                Field<TextBox>(alert, "txtKey").Text = "AAAAA-BBBBB-CCCCC-DDDDD";
                // Activation is tried with a typed order id and key. The refusal appears in the
                // same label, and the form stays open.
                Field<Button>(alert, "btnActivate").PerformClick();
                message = Field<Label>(alert, "lblMessage").Text;
                stayedOpen = alert.Visible;
                Field<Button>(alert, "btnClose").PerformClick();
            });
            StartTaskList();

            Assert.AreEqual("The order id and key are not valid.", message);
            Assert.IsTrue(stayedOpen);
            // A refused key writes neither key.txt nor order_id.txt, and the buy-now button stays.
            Assert.IsFalse(File.Exists(Path.Combine(AppFolder, "key.txt")));
            Assert.IsFalse(File.Exists(Path.Combine(AppFolder, "order_id.txt")));
            Assert.IsTrue(Field<ToolStripButton>(TaskList, "tsbbuynow").Visible);
        }

        [Test]
        public void StoredKeyThatIsRefusedShowsKeyEntry()
        {
            Directory.CreateDirectory(AppFolder);
            // Both files exist, but the key is refused at start. The notice then asks for the
            // order id and key again instead of showing the trial date.
            File.WriteAllText(Path.Combine(AppFolder, "key.txt"), "AAAAA-BBBBB-CCCCC-DDDDD");
            File.WriteAllText(Path.Combine(AppFolder, "order_id.txt"), "ORDER-1");
            string notice = null;
            WhenShown<FormTrialAlert>(alert =>
            {
                notice = Field<Label>(alert, "lblMessage").Text;
                alert.Close();
            });
            TaskList = new FormTaskList();
            TaskList.Show();
            Pump(50);

            Assert.AreEqual("The stored key was not accepted. Enter your order id and key again.", notice);
            Assert.IsTrue(Field<ToolStripButton>(TaskList, "tsbbuynow").Visible);
        }
    }
}
