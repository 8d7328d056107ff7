/*
 * Builds a 40-pixel-high row for one task entirely in code. A body panel fills the row and holds
 * the status image, two labels and a right-docked strip of five 20-pixel image buttons. Callers
 * set the look through the set methods, while the button handlers switch which buttons show and
 * raise events carrying the task. Clicking the status image either unchecks the task or flips its
 * star, depending on which image was last set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace rennolix
{
    /// <summary>
    /// One task in the list: its status image, its name and minutes, and its buttons. The buttons
    /// are PictureBoxes in _buttons inside _body, three parents below the panel, and each raises its
    /// event with itself as sender.
    /// </summary>
    public class TaskListPanel : Panel
    {
        /// <summary>
        /// All seven delegates share one signature; the sender passed is the clicked PictureBox,
        /// not this panel.
        /// </summary>
        public delegate void TaskIsFocusedHandler(object sender, TaskPanelEventArgs e);
        public delegate void TaskIsDoneHandler(object sender, TaskPanelEventArgs e);
        public delegate void TaskIsUncheckedHandler(object sender, TaskPanelEventArgs e);
        public delegate void TaskRedoButtonClickHander(object sender, TaskPanelEventArgs e);
        public delegate void TaskEditButtonClickHandler(object sender, TaskPanelEventArgs e);
        public delegate void TaskDeleteButtonClickHandler(object sender, TaskPanelEventArgs e);
        public delegate void TaskIsStarredHandler(object sender, TaskPanelEventArgs e);

        public event TaskIsFocusedHandler TaskIsFocused;
        public event TaskIsDoneHandler TaskIsDone;
        public event TaskIsUncheckedHandler TaskIsUnchecked;
        public event TaskRedoButtonClickHander TaskIsRedo;
        public event TaskEditButtonClickHandler TaskIsEdited;
        public event TaskDeleteButtonClickHandler TaskIsDeleted;
        public event TaskIsStarredHandler TaskIsStarred;

        private Task _task;
        /// <summary>
        /// Holds "0" until SpendOn is set; the getter returns the last text assigned, unparsed.
        /// </summary>
        private string _spend_on = "0";
        /// <summary>
        /// What the status image shows: the star can be flipped, the check unchecks the task.
        /// </summary>
        private bool _is_star_shown;
        private bool _is_check_shown;

        /// <summary>
        /// _body fills the panel and carries every visible control, so the background setters below
        /// act on it rather than on the panel.
        /// </summary>
        private Panel _body = new Panel();
        private FlowLayoutPanel _buttons = new FlowLayoutPanel();
        private PictureBox _picStatus = new PictureBox();
        private Label _lblName = new Label();
        private Label _lblMinutes = new Label();
        private ToolTip _tip = new ToolTip();
        private PictureBox btnFocus;
        private PictureBox btnRedo;
        private PictureBox btnDone;
        private PictureBox btnEdit;
        private PictureBox btnDelete;

        public TaskListPanel(Task tk, int width)
        {
            _task = tk;
            // The height is fixed at 40; only the width comes from the caller.
            Size = new Size(width, 40);
            _body.Dock = DockStyle.Fill;

            // The buttons fill from the right: delete last, focus first.
            _buttons.FlowDirection = FlowDirection.RightToLeft;
            _buttons.Dock = DockStyle.Right;
            // Five 20-pixel buttons with 2-pixel margins on each side take 120 pixels, plus 4 of
            // right padding, which fits in 130.
            _buttons.Width = 130;
            _buttons.Padding = new Padding(0, 8, 4, 0);
            _buttons.BackColor = Color.Transparent;
            // AddButton appends to _buttons in call order, and the right-to-left flow puts the
            // first added at the right edge, so this call order fixes the on-screen positions.
            btnDelete = AddButton("btnDelete", Properties.Resources.delete, "task_delete_tooltip", btnDelete_Click);
            btnEdit = AddButton("btnEdit", Properties.Resources.edit, "task_edit_tooltip", btnEdit_Click);
            btnDone = AddButton("btnDone", Properties.Resources.done, "task_done_tooltip", btnDone_Click);
            btnRedo = AddButton("btnRedo", Properties.Resources.redo, "task_redo_tooltip", btnRedo_Click);
            btnFocus = AddButton("btnFocus", Properties.Resources.focus, "task_focus_tooltip", btnFocus_Click);
            // Done waits for a focus session, and redo for a completed task.
            setDoneButtonDisable();
            btnRedo.Visible = false;

            _picStatus.SetBounds(8, 10, 20, 20);
            _picStatus.Click += new EventHandler(_picStatus_Click);
            // The labels start right of the 20-pixel status image at x 8 and stop short of the
            // button strip; a width of 400 gives 400 - 130 - 40 = 230 pixels.
            _lblName.SetBounds(34, 3, width - _buttons.Width - 40, 18);
            _lblName.AutoEllipsis = true;
            _lblName.Text = tk.Name;
            _lblMinutes.SetBounds(34, 21, width - _buttons.Width - 40, 16);
            _lblMinutes.ForeColor = Color.DimGray;
            // Duration is in seconds, so 1500 shows as 25 minutes, with any remainder dropped.
            _lblMinutes.Text = string.Format(MyResourceManager.getInstance("rennolix").getString("task_minutes_lable"), tk.Duration / 60);
            _lblName.BackColor = _lblMinutes.BackColor = Color.Transparent;

            _body.Controls.Add(_picStatus);
            _body.Controls.Add(_lblName);
            _body.Controls.Add(_lblMinutes);
            _body.Controls.Add(_buttons);
            Controls.Add(_body);
        }

        /// <summary>
        /// The task's Id as text.
        /// </summary>
        public string TaskId
        {
            get { return _task.Id.ToString(); }
        }

        /// <summary>
        /// The seconds spent on the task, as text; setting it shows them as minutes.
        /// </summary>
        public string SpendOn
        {
            get { return _spend_on; }
            set
            {
                _spend_on = value;
                // Replaces the duration text with spent and duration minutes, for example "930"
                // and a Duration of 1500 give 15 and 25. _spend_on is stored before int.Parse,
                // which throws FormatException on non-numeric text.
                _lblMinutes.Text = string.Format(MyResourceManager.getInstance("rennolix").getString("task_spent_lable"), int.Parse(value) / 60, _task.Duration / 60);
            }
        }

        public void setBackImage(Image image, ImageLayout layout)
        {
            // A background on the panel itself would be hidden by _body, which covers it.
            _body.BackgroundImage = image;
            _body.BackgroundImageLayout = layout;
        }

        public void setBackColor(Color color)
        {
            _body.BackColor = color;
        }

        public void setStarredImage(bool starred)
        {
            // The star image shows whether or not the task is starred; the flags make the next
            // click flip the star instead of unchecking.
            _picStatus.Image = starred ? Properties.Resources.star : Properties.Resources.unstar;
            _is_star_shown = true;
            _is_check_shown = false;
            _tip.SetToolTip(_picStatus, MyResourceManager.getInstance("rennolix").getString("task_star_tooltip"));
        }

        public void setCheckedImage()
        {
            // Setting the check clears the star flag, so a click raises TaskIsUnchecked and leaves
            // Starred unchanged.
            _picStatus.Image = Properties.Resources.check;
            _is_check_shown = true;
            _is_star_shown = false;
            _tip.SetToolTip(_picStatus, MyResourceManager.getInstance("rennolix").getString("task_uncheck_tooltip"));
        }

        /// <summary>
        /// Marks a task left unfinished on an earlier day.
        /// </summary>
        public void setAlertImage()
        {
            _picStatus.Image = Properties.Resources.alert;
            // With both flags false, clicks on the status image do nothing; the tooltip from any
            // earlier image stays in place.
            _is_star_shown = _is_check_shown = false;
        }

        public void setLableFontGray()
        {
            _lblName.ForeColor = Color.Gray;
        }

        public void setEditButtonHidden()
        {
            btnEdit.Visible = false;
        }

        public void setFocusedButtonEnable()
        {
            // Enabled and Visible always change together for focus, so a hidden focus button
            // cannot be clicked.
            btnFocus.Enabled = btnFocus.Visible = true;
        }

        public void setFocusedButtonDisable()
        {
            btnFocus.Enabled = btnFocus.Visible = false;
        }

        public void setDoneButtonDisable()
        {
            btnDone.Enabled = btnDone.Visible = false;
        }

        /// <summary>
        /// A completed task offers redo where a ready one offers focus.
        /// </summary>
        public void setDoneLableEnable()
        {
            // Only redo changes here; hiding focus is left to setFocusedButtonDisable.
            btnRedo.Visible = true;
        }

        /// <summary>
        /// A completed task has no done button until it is redone.
        /// </summary>
        public void setDoneLableHidden()
        {
            // Unlike setDoneButtonDisable, this hides done but leaves Enabled as it was.
            btnDone.Visible = false;
        }

        /// <summary>
        /// Each button gets its tooltip text from the resource key and the click handler passed in,
        /// and joins _buttons in call order.
        /// </summary>
        private PictureBox AddButton(string name, Image image, string tooltip, EventHandler click)
        {
            PictureBox button = new PictureBox();
            button.Name = name;
            button.Image = image;
            button.Size = new Size(20, 20);
            button.Margin = new Padding(2, 0, 2, 0);
            button.Cursor = Cursors.Hand;
            button.Click += click;
            _tip.SetToolTip(button, MyResourceManager.getInstance("rennolix").getString(tooltip));
            _buttons.Controls.Add(button);
            return button;
        }

        private void btnFocus_Click(object sender, EventArgs e)
        {
            // Focus hides itself and reveals done, so done becomes available only after a focus
            // session has started.
            setFocusedButtonDisable();
            btnDone.Enabled = btnDone.Visible = true;
            if (TaskIsFocused != null) TaskIsFocused(sender, new TaskPanelEventArgs(_task));
        }

        private void btnRedo_Click(object sender, EventArgs e)
        {
            // Redo reveals done but stays visible itself; nothing here hides it again.
            btnDone.Enabled = btnDone.Visible = true;
            if (TaskIsRedo != null) TaskIsRedo(sender, new TaskPanelEventArgs(_task));
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // Done changes no button state here; all follow-up is left to the TaskIsDone
            // listeners.
            if (TaskIsDone != null) TaskIsDone(sender, new TaskPanelEventArgs(_task));
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (TaskIsEdited != null) TaskIsEdited(sender, new TaskPanelEventArgs(_task));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (TaskIsDeleted != null) TaskIsDeleted(sender, new TaskPanelEventArgs(_task));
        }

        /// <summary>
        /// The star is flipped and saved here; the check raises TaskIsUnchecked.
        /// </summary>
        private void _picStatus_Click(object sender, EventArgs e)
        {
            // The check is tested first; with neither flag set, as after setAlertImage or before
            // any image is set, the click is ignored.
            if (_is_check_shown)
            {
                if (TaskIsUnchecked != null) TaskIsUnchecked(sender, new TaskPanelEventArgs(_task));
            }
            else if (_is_star_shown)
            {
                _task.Starred = !_task.Starred;
                // The task is saved before the image refresh and the event, so TaskIsStarred
                // listeners see the stored value; setStarredImage also sets the star flag again.
                _task.Save();
                setStarredImage(_task.Starred);
                if (TaskIsStarred != null) TaskIsStarred(sender, new TaskPanelEventArgs(_task));
            }
        }

        /// <summary>
        /// The tooltip is no child control, so it is disposed here with the panel.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The tooltip is disposed only on an explicit Dispose, not when called from a
                // finalizer.
                _tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
