using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ClassLibrary.IO;
using NUnit.Framework;

namespace rennolix.Tests
{
    /// <summary>
    /// Starts the program as Application.Main does, on an empty data folder under the scratch HOME,
    /// and drives its windows: the trial notice is closed as a user of the trial would close it.
    /// </summary>
    public abstract class ProgramFixture
    {
        protected string AppFolder;
        protected string DataFolder;
        protected FormTaskList TaskList;

        [SetUp]
        public void StartFresh()
        {
            FileUtilities.setAppName("rennolix");
            AppFolder = FileUtilities.getLocalApplicationDataPath();
            if (Directory.Exists(AppFolder))
            {
                Directory.Delete(AppFolder, true);
            }
            DataFolder = FileUtilities.getLocalDataFolderPath();
            FileUtilities.createFolder(DataFolder);
            typeof(Option).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Option.CreateInstance().Initizale();
        }

        [TearDown]
        public void CloseAll()
        {
            foreach (Form form in System.Windows.Forms.Application.OpenForms.Cast<Form>().Reverse().ToArray())
            {
                form.Close();
            }
            if (TaskList != null)
            {
                TaskList.Dispose();
                TaskList = null;
            }
            Pump(50);
        }

        /// <summary>
        /// The task list as the start shows it, after the trial notice is closed.
        /// </summary>
        protected FormTaskList StartTaskList()
        {
            WhenShown<FormTrialAlert>(alert => alert.Close());
            TaskList = new FormTaskList();
            TaskList.Show();
            Pump(100);
            return TaskList;
        }

        /// <summary>
        /// Runs act on the first open form of type T once it shows, from inside whatever modal loop
        /// is running by then.
        /// </summary>
        protected static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(form => form is T, form => act((T)form));
        }

        protected static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form form = System.Windows.Forms.Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    timer.Stop();
                    act(form);
                }
            };
            timer.Start();
        }

        protected static T OpenForm<T>() where T : Form
        {
            Pump(100);
            return System.Windows.Forms.Application.OpenForms.OfType<T>().Single();
        }

        protected static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            while (DateTime.Now < end);
        }

        protected static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        protected static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }

        /// <summary>
        /// A click on a control that has no PerformClick, such as a PictureBox.
        /// </summary>
        protected static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Pump(50);
        }

        private static int _minutes;

        /// <summary>
        /// Writes a task file for the day given (DateTime.MaxValue for no date); each gets a later
        /// minute of its day, so their Ids rise in the order they are saved.
        /// </summary>
        protected static Task SaveTask(string name, DateTime day, int status, bool starred = false, int type = 1003, int spent = 0)
        {
            Task tk = new Task();
            tk.Name = name;
            tk.Id = day.Date.AddMinutes(++_minutes % 1440).ToFileTime();
            tk.Status = status;
            tk.Starred = starred;
            tk.Type = type;
            tk.Spent = spent;
            tk.Activities = new Activities();
            Assert.IsTrue(tk.Save());
            return tk;
        }

        protected Task LoadTask(string fileName)
        {
            Task tk = new Task();
            tk.Initizale(Path.Combine(DataFolder, fileName));
            return tk;
        }

        protected string[] TaskFiles()
        {
            return Directory.GetFiles(DataFolder, "*.tsk").Select(Path.GetFileName).ToArray();
        }

        /// <summary>
        /// The task panels of the current view, top to bottom.
        /// </summary>
        protected TaskListPanel[] Panels()
        {
            return Field<Panel>(TaskList, "_task_container").Controls.OfType<TaskListPanel>().OrderBy(p => p.Top).ToArray();
        }

        protected string[] PanelNames()
        {
            return Panels().Select(p => Field<Label>(p, "_lblName").Text).ToArray();
        }

        protected TaskListPanel PanelOf(string name)
        {
            return Panels().Single(p => Field<Label>(p, "_lblName").Text == name);
        }

        protected static PictureBox Button(TaskListPanel panel, string name)
        {
            return (PictureBox)panel.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// The lines a stand-in has logged since the test began: USER32_STUB_LOG or
        /// XDG_OPEN_STUB_LOG.
        /// </summary>
        protected string[] LogLines(string variable)
        {
            string file = Environment.GetEnvironmentVariable(variable);
            string[] lines = File.Exists(file) ? File.ReadAllLines(file) : new string[0];
            int skip;
            _log_marks.TryGetValue(variable, out skip);
            return lines.Skip(skip).ToArray();
        }

        private Dictionary<string, int> _log_marks = new Dictionary<string, int>();

        [SetUp]
        public void MarkLogs()
        {
            _log_marks.Clear();
            foreach (string variable in new[] { "USER32_STUB_LOG", "XDG_OPEN_STUB_LOG" })
            {
                _log_marks[variable] = LogLines(variable).Length;
            }
        }
    }
}
