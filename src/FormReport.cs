/*
 * Builds the report once, when the form is constructed. For each of the eight task types it walks
 * the whole task collection, counting that type's tasks and those with STATUS_DONE and summing
 * their Spent, then adds one list row per type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using rennolix.Constants;

namespace rennolix
{
    /// <summary>
    /// For each task type: how many tasks there are, how many are done, and the minutes spent.
    /// </summary>
    public partial class FormReport : Form
    {
        /// <summary>
        /// The resText keys of the type names, in type code order from TaskConstant.TYPE_STUDY.
        /// </summary>
        private static readonly string[] _type_names = { "task_type_study", "task_type_write", "task_type_desgin",
            "task_type_program", "task_type_game", "task_type_rest", "task_type_email", "task_type_others" };

        public FormReport()
        {
            InitializeComponent();
            Text = MyResourceManager.getInstance("rennolix").getString("form_report_title");
            Icon = Icon.FromHandle(Properties.Resources.chart.GetHicon());
            colType.Text = MyResourceManager.getInstance("rennolix").getString("report_type_column");
            colTasks.Text = MyResourceManager.getInstance("rennolix").getString("report_tasks_column");
            colDone.Text = MyResourceManager.getInstance("rennolix").getString("report_done_column");
            colMinutes.Text = MyResourceManager.getInstance("rennolix").getString("report_minutes_column");

            Tasks tks = Tasks.CreateInstance();
            Tasks.Initizale();
            // A type with no tasks still gets a row, with zero in every count.
            for (int i = 0; i < _type_names.Length; i++)
            {
                int count = 0;
                int done = 0;
                int spent = 0;
                foreach (Task tk in tks)
                {
                    // Index i stands for type code TYPE_STUDY + i, so the codes must run
                    // consecutively in _type_names order; a task whose type lies outside that
                    // range appears in no row.
                    if (tk.Type == TaskConstant.TYPE_STUDY + i)
                    {
                        count++;
                        done += tk.Status == TaskConstant.STATUS_DONE ? 1 : 0;
                        spent += tk.Spent;
                    }
                }
                // Cells go in the column order set above: name, tasks, done, minutes. The minutes
                // drop leftover seconds, so 150 seconds show as 2.
                ListViewItem item = lvReport.Items.Add(MyResourceManager.getInstance("rennolix").getString(_type_names[i]));
                item.SubItems.Add(count.ToString());
                item.SubItems.Add(done.ToString());
                // Spent is kept in seconds.
                item.SubItems.Add((spent / 60).ToString());
            }
        }

        private void FormReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, however the form was closed.
            Application.is_report_form_loaded = false;
        }
    }
}
