/*
 * Runs the main task-list window: it checks the license files at start-up, builds the tray icon
 * and toolbars, and shows one view of tasks (today, tomorrow, next seven days, no date, yesterday,
 * last seven days) as stacked panels in a scrolling container. Each view button sets the view code
 * in both _current_panel and lblCurrentPanel, reloads the shared Tasks list with a view code and
 * the sort order, and rebuilds the panels. Panel events save task changes and then re-click the
 * current view button, so every change is shown by a full rebuild. Focusing a task hides this
 * form, runs the task's activities (files, sites, desktop icons, windows), registers hotkeys and
 * opens a FormTimer. Closing that timer puts hidden icons and windows back, drops the hotkeys and
 * shows the list again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ClassLibrary.IO;
using rennolix.Constants;
using SKGL;

namespace rennolix
{
    public partial class FormTaskList : Form
    {
        /// <summary>
        /// Static, so every instance of the form shares one task list and one option set; the
        /// constructor assigns both from CreateInstance.
        /// </summary>
        private static Tasks _tks;
        private static Option _option;
        
        /// <summary>
        /// Tray menu items for hiding or showing windows and desktop icons; they start hidden and
        /// appear once a focused task has hidden something.
        /// </summary>
        private ToolStripItem _mnuHideIcons;
        private ToolStripItem _mnuHideWins;
        private ToolStripItem _mnuShowIcons;
        private ToolStripItem _mnuShowWins;

        /// <summary>
        /// Bound to this form's window handle; hotkeys registered here arrive through
        /// _hotkeys_OnHotkey.
        /// </summary>
        private ClassLibrary.HotkeyUtilities _hotkeys;

        /// <summary>
        /// Set by a valid, unexpired key on disk or by the trial alert's KeyVaildatePassed event;
        /// it decides whether the buy button is shown.
        /// </summary>
        private bool _the_app_was_purchased;

        /// <summary>
        /// Panels of the view on screen, in reverse of the order in which they were added;
        /// GetTaskPanel searches it and AddTaskPanels disposes its contents before each rebuild.
        /// </summary>
        private LinkedList<TaskListPanel> _current_task_panels = new LinkedList<TaskListPanel>();     
        private LinkedList<TaskListPanel> _todays_TaskPanels = new LinkedList<TaskListPanel>();
        private LinkedList<TaskListPanel> _tomorrow_TaskPanels = new LinkedList<TaskListPanel>();
        private LinkedList<TaskListPanel> _completed_TaskPanels = new LinkedList<TaskListPanel>();
        private LinkedList<TaskListPanel> _yesterday_TaskPanels = new LinkedList<TaskListPanel>();
        private LinkedList<TaskListPanel> _history_task_panels = new LinkedList<TaskListPanel>();

        private Panel _today_panel = new Panel();
        private Panel _tomorrow_panel = new Panel();
        private Panel _yesterday_panel = new Panel();
        private Panel _history_panel = new Panel();
        /// <summary>
        /// The one panel the form actually hosts; every view's task panels are added to it and it
        /// scrolls when they overflow.
        /// </summary>
        private Panel _task_container = new Panel();

        /// <summary>
        /// This holds the view's start-date code, one of the TaskConstant START_ values.
        /// </summary>
        private int _current_panel;
        /// <summary>
        /// Next free top positions for done and ready panels while a view is built; AddTaskPanels
        /// resets both to 15 and AddTaskPanel moves them down.
        /// </summary>
        private int _pre_compeleted_task_top;
        private int _pre_ready_task_top;
        /// <summary>
        /// Starts descending; tsbSuqence_Click flips it and every Initizale method passes it to
        /// Tasks.Initizale.
        /// </summary>
        private int _task_order_by = TaskConstant.ORDER_BY_DESCENDING;
        private int _pre_task_order_by;
        /// <summary>
        /// Keep each pair of hotkeys from being registered twice in one focus session;
        /// ft_TimerFormClosed clears both.
        /// </summary>
        private bool _is_icon_hotkeys_registried;
        private bool _is_win_hotkeys_registried;
        /// <summary>
        /// Windows hidden by the focused task; they are shown again and the list is emptied when
        /// the timer closes.
        /// </summary>
        ArrayList _selected_wins = new ArrayList();
        /// <summary>
        /// Desktop activity of the most recently focused task, or null if no focused task had one.
        /// </summary>
        Desktop _selected_desk;

        /// <summary>
        /// Timer of the running focus session, or null; tlp_TaskIsDone uses it to finish the
        /// session before it marks the task done.
        /// </summary>
        FormTimer _ft;

        /// <summary>
        /// Order matters here: the license dialogs run before the task and option singletons are
        /// created and before tsbbuynow's visibility is set from the purchase flag.
        /// </summary>
        public FormTaskList()
        {
            InitializeComponent();
            // if time_file does not exist, create one.
            string time_file = FileUtilities.getLocalApplicationDataPath() + "/time.txt";
            // The first-run date is written only once; later starts read it and pass it to the
            // trial alert.
            if (!FileUtilities.isFileExist(time_file))
                FileUtilities.create(System.DateTime.Today.ToShortDateString(), time_file);

            // determine whether active code validate passed
            {
                string key_file = FileUtilities.getLocalApplicationDataPath() + "/key.txt";
                string secret_phase_file = FileUtilities.getLocalApplicationDataPath() + "/order_id.txt";

                // If either the key file or the order-id file is missing, the trial alert gets the
                // stored first-run date; if both exist but do not validate, it gets true instead.
                if (!FileUtilities.isFileExist(key_file) || !FileUtilities.isFileExist(secret_phase_file))
                {
                    var alert = new FormTrialAlert(FileUtilities.read(time_file).ReadLine());
                    alert.KeyVaildatePassed += new FormTrialAlert.KeyVaildateHandler(alert_KeyVaildatePassed);
                    // ShowDialog blocks until the alert closes, so a key accepted there has
                    // already set the flag before it is read below.
                    alert.ShowDialog();
                }
                else
                {
                    var key = new Validate();
                    // Only the first line of each file is used as the secret phrase and the key.
                    key.secretPhase = FileUtilities.read(secret_phase_file).ReadLine();
                    key.Key         = FileUtilities.read(key_file).ReadLine();

                    // A key must be both valid and not expired; either failure leads to the alert.
                    if (key.IsValid && !key.IsExpired)
                    {
                        _the_app_was_purchased = true;
                    }
                    else
                    {
                        var alert = new FormTrialAlert(true);
                        alert.KeyVaildatePassed += new FormTrialAlert.KeyVaildateHandler(alert_KeyVaildatePassed);
                        alert.ShowDialog();
                    }
                }
            }

            _tks    = Tasks.CreateInstance();
            _option = Option.CreateInstance();

            // The buy button shows only while the app counts as unpurchased.
            tsbbuynow.Visible = !_the_app_was_purchased;

            // These runtime values take the place of the designer's title, size and border, so the
            // form cannot be resized or maximised.
            Text          = MyResourceManager.getInstance("rennolix").getString("form_task_list_title");
            MaximizeBox   = false;
            Icon          = Icon.FromHandle(rennolix.Properties.Resources.logo_32.GetHicon());
            
            SizeChanged   += new System.EventHandler(FormTaskList_SizeChanged);
            FormClosed    += new System.Windows.Forms.FormClosedEventHandler(FormTaskList_FormClosed);
            
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            
            // Set here as outer size, 500 by 600, which replaces the designer's client size of 483
            // by 852.
            Height          = 600;
            Width           = 500;

            // Both strips span the client width so that the margins set below and in
            // AdjustLabelDatePosition are measured across the full row.
            tsbtnSecondTool.Width = tsbtnMainTool.Width = ClientSize.Width;

            tsbtnSecondTool.BackColor = tsbtnMainTool.BackColor = Color.FromArgb(64, 64, 64);
            lblDate.ForeColor   = Color.White;

            /*******************************************************************
             * initialize second tool strip 
             * ****************************************************************
             **/
            tsbAddTask.ToolTipText = MyResourceManager.getInstance("rennolix").getString("new_task_button_tip");
            tsbViewReport.ToolTipText = MyResourceManager.getInstance("rennolix").getString("view_report_button_tip");
            // The report button's left margin is widened here from the designer's 155 to 185.
            tsbViewReport.Margin = new System.Windows.Forms.Padding(185, 1, 0, 2);
            tsbSetOption.ToolTipText = MyResourceManager.getInstance("rennolix").getString("set_option_button_tip");
            
            tsbSetOption.Alignment   = System.Windows.Forms.ToolStripItemAlignment.Right;

            tsbAddTask.Image = rennolix.Properties.Resources.add;
            tsbViewReport.Image = rennolix.Properties.Resources.chart;
            tsbSetOption.Image = rennolix.Properties.Resources.option;

            // Every view button starts with the unselected date image; the click handlers switch
            // the chosen one to the selected image.
            tsbPlan.Image = tsbHistory.Image = tsbToday.Image = rennolix.Properties.Resources.usdate;
            tsbSuqence.Image = rennolix.Properties.Resources.arrow_up;

            tsbToday.DisplayStyle = tsbPlan.DisplayStyle = tsbHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            tsbToday.ToolTipText     = MyResourceManager.getInstance("rennolix").getString("today_button_tooltip");
            tsbPlan.ToolTipText      = MyResourceManager.getInstance("rennolix").getString("plan_button_tooltip");
            // Drop-down items are reached by index, in designer order: Plan holds tomorrow, next
            // seven days and no date, History holds yesterday and last seven days. Only the Text
            // is localized, and DropDownItem_Click switches on Name, so translations do not affect
            // the dispatch.
            tsbPlan.DropDown.Items[0].Text = MyResourceManager.getInstance("rennolix").getString("tomorrow_button_tooltip");
            tsbPlan.DropDown.Items[1].Text = MyResourceManager.getInstance("rennolix").getString("next_seven_days_button_tooltip");
            tsbPlan.DropDown.Items[2].Text = MyResourceManager.getInstance("rennolix").getString("no_date_button_tooltip");
            tsbPlan.DropDown.Items[0].Click += new System.EventHandler(this.DropDownItem_Click);
            tsbPlan.DropDown.Items[1].Click += new System.EventHandler(this.DropDownItem_Click);
            tsbPlan.DropDown.Items[2].Click += new System.EventHandler(this.DropDownItem_Click);

            tsbHistory.ToolTipText   = MyResourceManager.getInstance("rennolix").getString("history_button_tooltip");
            tsbHistory.DropDown.Items[0].Text = MyResourceManager.getInstance("rennolix").getString("yesterday_button_tooltip");
            tsbHistory.DropDown.Items[1].Text = MyResourceManager.getInstance("rennolix").getString("last_seven_days_button_tooltip");

            this.tsbToday.Click += new System.EventHandler(this.tsbToday_Click);
            this.tsbHistory.DropDown.Items[0].Click += new System.EventHandler(this.DropDownItem_Click);
            this.tsbHistory.DropDown.Items[1].Click += new System.EventHandler(this.DropDownItem_Click);

            /******************************************************************* 
             * initizae notifyIcon 
             * **************************************************************** 
             **/
            tsbSuqence.ToolTipText = MyResourceManager.getInstance("rennolix").getString("order_by_date_tip");

            /// set tool strip icon image scalling
            tsbtnMainTool.ImageScalingSize = new Size(32, 32);
            // The second strip uses 16-pixel images, not the designer's 20.
            tsbtnSecondTool.ImageScalingSize = new Size(16, 16);

            // The tray icon shares the window icon and title.
            notifyIcon1.Icon = Icon;

            notifyIcon1.ContextMenuStrip = new ContextMenuStrip();
            notifyIcon1.ContextMenuStrip.RenderMode = ToolStripRenderMode.System;
            notifyIcon1.Text = Text;

            // The four show/hide items are added first and all start hidden; the separators and
            // the site, support, donation and exit items are always visible.
            _mnuHideWins  = notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("hide_win_menu"), null, new EventHandler(MenuHideWinsClicked));
            _mnuHideWins.Visible  = false;
            _mnuShowWins  = notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("show_win_menu"), null, new EventHandler(MenuShowWinsClicked));
            _mnuShowWins.Visible  = false;
            _mnuHideIcons = notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("hide_icon_menu"), null, new EventHandler(MenuHideIconsClicked));
            _mnuHideIcons.Visible = false;
            _mnuShowIcons = notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("show_icon_menu"), null, new EventHandler(MenuShowIconsClicked));
            _mnuShowIcons.Visible = false;
            notifyIcon1.ContextMenuStrip.Items.Add(new ToolStripSeparator());
            notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("homepage_menu"), null, new EventHandler(MenuHomepageClicked));
            notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("support_menu"), null, new EventHandler(MenuSupportClicked));
            notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("donation_menu"), null, new EventHandler(MenuDonationClicked));
            notifyIcon1.ContextMenuStrip.Items.Add(new ToolStripSeparator());
            notifyIcon1.ContextMenuStrip.Items.Add(MyResourceManager.getInstance("rennolix").getString("exit_menu"), null, new EventHandler(MenuExitClicked));

            // Double-clicking the tray icon brings the window back after SizeChanged has hidden it
            // on minimise.
            notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            
            /******************************************************************* 
             * initizae key binding. 
             * It is only active when there are some icons on desktop.
             ******************************************************************* 
             **/
            _hotkeys = new ClassLibrary.HotkeyUtilities(this.Handle);
            // Reading Handle creates the window handle inside the constructor, so hotkeys can be
            // bound to it before the form is shown.
            _hotkeys.OnHotkey += new ClassLibrary.HotkeyEventHandler(_hotkeys_OnHotkey);
        }

        /// <summary>
        /// Adding WS_EX_COMPOSITED makes Windows paint the form and all its children
        /// double-buffered, which lessens flicker when task panels are rebuilt.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000; // WS_EX_COMPOSITED
                return cp;
            }
        }

        /// <summary>
        /// Raised by the trial alert when a key is accepted; it has to run before the constructor
        /// reads the flag.
        /// </summary>
        private void alert_KeyVaildatePassed()
        {
            _the_app_was_purchased = true;
        }

        /// <summary>
        /// Shared handler for all five drop-down items. It sets the view code in both
        /// _current_panel and lblCurrentPanel, marks the owning drop-down button as selected and
        /// the other as unselected, sets a date or date range tooltip, and rebuilds the panels. A
        /// sender with a Name outside the five cases only updates the label text and the Today
        /// image.
        /// </summary>
        private void DropDownItem_Click(object sender, EventArgs e)
        {
            var dd = sender as ToolStripMenuItem;
            lblDate.Text = dd.Text;
            lblDate.AutoSize = true;
            tsbToday.Image = rennolix.Properties.Resources.usdate;
            switch (dd.Name)
            {
                case "tomorrowToolStripMenuItem":
                    _current_panel = TaskConstant.START_DATE_TOM;
                    tsbPlan.Image = rennolix.Properties.Resources.sdate;
                    tsbHistory.Image = rennolix.Properties.Resources.usdate;
                    lblCurrentPanel.Text = TaskConstant.START_DATE_TOM.ToString();
                    // Tomorrow shows one date; the seven-day views show today to today plus seven,
                    // or today minus seven to today; the no-date view shows DateTime.MaxValue.
                    lblDate.ToolTipText = System.DateTime.Today.AddDays(1).ToShortDateString();
                    InitizaleTomorrowTaskPanels(); 
                    break;
                case "next7DaysToolStripMenuItem":
                    _current_panel = TaskConstant.START_NEXT_7_DAYS;
                    tsbPlan.Image = rennolix.Properties.Resources.sdate; 
                    tsbHistory.Image = rennolix.Properties.Resources.usdate;
                    lblCurrentPanel.Text = TaskConstant.START_NEXT_7_DAYS.ToString();
                    lblDate.ToolTipText = System.DateTime.Today.ToShortDateString() + "-" + System.DateTime.Today.AddDays(7).ToShortDateString();
                    InitizaleNextSevenDayTaskPanels();
                    break;
                case "noDateToolStripMenuItem":
                    _current_panel = TaskConstant.START_NO_DATE;
                    tsbPlan.Image = rennolix.Properties.Resources.sdate;
                    tsbHistory.Image = rennolix.Properties.Resources.usdate;
                    lblCurrentPanel.Text = TaskConstant.START_NO_DATE.ToString();
                    lblDate.ToolTipText = System.DateTime.MaxValue.ToShortDateString();
                    InitizaleNoDateTaskPanels();
                    break;
                case "yesterdayToolStripMenuItem":
                    _current_panel = TaskConstant.START_DATE_YESTERDAY;
                    tsbPlan.Image = rennolix.Properties.Resources.usdate;
                    tsbHistory.Image = rennolix.Properties.Resources.sdate;
                    lblCurrentPanel.Text = TaskConstant.START_DATE_YESTERDAY.ToString();
                    lblDate.ToolTipText = System.DateTime.Today.AddDays(-1).ToShortDateString();
                    InitizaleYesterdayTaskPanels();
                    break;
                case "last7DaysToolStripMenuItem":
                    _current_panel = TaskConstant.START_LATEST_SEVEN_DAYS;
                    tsbPlan.Image = rennolix.Properties.Resources.usdate; 
                    tsbHistory.Image = rennolix.Properties.Resources.sdate;
                    lblCurrentPanel.Text = TaskConstant.START_LATEST_SEVEN_DAYS.ToString();
                    lblDate.ToolTipText = System.DateTime.Today.AddDays(-7).ToShortDateString() + "-" + System.DateTime.Today.ToShortDateString();
                    InitizaleLastSevenDayTaskPanels();
                    break;
            }
            
        }

        /// <summary>
        /// Handles the Today button and is also how the form first fills itself, through
        /// PerformClick in FormTaskList_Load; it records the view code in the same two places as
        /// the drop-down handler.
        /// </summary>
        private void tsbToday_Click(object sender, EventArgs e)
        {
            _current_panel = TaskConstant.START_DATE_TODAY;
            tsbToday.Image = rennolix.Properties.Resources.sdate;
            tsbPlan.Image = tsbHistory.Image = rennolix.Properties.Resources.usdate;
            lblDate.Text = MyResourceManager.getInstance("rennolix").getString("today_button_tooltip");
            lblDate.ToolTipText = System.DateTime.Today.ToShortDateString();
            lblCurrentPanel.Text = TaskConstant.START_DATE_TODAY.ToString();
            InitizaleTodayTaskPanels();
        }

        /// <summary>
        /// Compares the pressed hotkey with the four option hotkeys in order, so if two options
        /// hold the same keys only the first matching branch runs. Nothing happens if no desktop or
        /// no windows have been selected.
        /// </summary>
        private void _hotkeys_OnHotkey(ClassLibrary.Hotkey hotkey)
        {
            if (hotkey.Equals(_option.HotkeyForHidingIcon))
            {
                if (_selected_desk != null) 
                    _selected_desk.HideIcons();
            }
            else if (hotkey.Equals(_option.HotkeyForHidingUnrelatedApp))
            {
                if (_selected_wins != null)
                {
                    foreach (Window win in _selected_wins)
                        win.Hide();
                }
            }
            else if (hotkey.Equals(_option.HotkeyForShowingIcon))
            {
                if (_selected_desk != null) 
                _selected_desk.ShowIcons();
            }
            else if (hotkey.Equals(_option.HotkeyForShowingUnrelatedApp))
            {
                if (_selected_wins != null)
                {
                    foreach (Window win in _selected_wins)
                        win.Show();
                }
            }
        }

        /// <summary>
        /// The four tray handlers swap the matching show/hide item and act on the current desktop
        /// or hidden windows. The show items only become visible after tlp_TaskIsFocused has set
        /// _selected_desk or filled _selected_wins.
        /// </summary>
        private void MenuShowIconsClicked(object sender, EventArgs e)
        {
            _mnuShowIcons.Visible = false;
            _mnuHideIcons.Visible = !_mnuShowIcons.Visible;

            _selected_desk.ShowIcons();
        }

        private void MenuShowWinsClicked(object sender, EventArgs e)
        {
            _mnuShowWins.Visible = false;
            _mnuHideWins.Visible = !_mnuShowWins.Visible;

            foreach (Window win in _selected_wins)
                win.Show();
        }

        private void MenuHideWinsClicked(object sender, EventArgs e)
        {
            _mnuHideWins.Visible = false;
            _mnuShowWins.Visible = !_mnuHideWins.Visible;

            foreach (Window win in _selected_wins)
                win.Hide();
        }

        private void MenuHideIconsClicked(object sender, EventArgs e)
        {
            _mnuHideIcons.Visible = false;
            _mnuShowIcons.Visible = !_mnuHideIcons.Visible;

            _selected_desk.HideIcons();
        }

        /// <summary>
        /// Opens a fixed page through a Website activity, as do the support, donation, buy, home
        /// and help handlers below.
        /// </summary>
        private void MenuHomepageClicked(object sender, EventArgs e)
        {
            Website website = new Website();
            website.Path = "http://vendor.example/supervisor.html";
            website.Open();
        }

        private void MenuUpdatedClicked(object sender, EventArgs e)
        {
            string strVersion = System.Windows.Forms.Application.ProductVersion.Substring(0, System.Windows.Forms.Application.ProductVersion.Length - 2);
            string url = "http://updates.example/update.php?app=Stayfocused&version=" + strVersion;
            Website website = new Website();
            website.Path = url;
            website.Open();
        }

        private void MenuSupportClicked(object sender, EventArgs e)
        {
            Website website = new Website();
            website.Path = "http://vendor.example/user-guide/supervisor.html";
            website.Open();
        }

        private void MenuDonationClicked(object sender, EventArgs e)
        {
            Website website = new Website();
            website.Path = "http://vendor.example/purchase/supervisor.html";
            website.Open();
        }

        /// <summary>
        /// Close raises FormClosed, which drops the hotkeys, restores hidden icons and windows, and
        /// removes the tray icon.
        /// </summary>
        private void MenuExitClicked(object sender, EventArgs e)
        {
            this.Close();
        }
        
        /// <summary>
        /// Minimising hides the window, so only the tray icon remains until it is double-clicked.
        /// </summary>
        private void FormTaskList_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == System.Windows.Forms.FormWindowState.Minimized)
                this.Hide();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The form is shown before it leaves the minimized state. Otherwise it would return
            // hidden. SizeChanged is off meanwhile, since Mono raises it from Show while the form
            // is still minimized, which would hide it again.
            SizeChanged -= new System.EventHandler(FormTaskList_SizeChanged);
            this.Show();
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            SizeChanged += new System.EventHandler(FormTaskList_SizeChanged);
        }

        /// <summary>
        /// Lays out the view panels under the top strip, sets the shared background, adds only
        /// _task_container to the form, and then clicks Today to build the first view.
        /// </summary>
        private void FormTaskList_Load(object sender, EventArgs e)
        {
            _today_panel.Visible    = true;
            _task_container.Visible = true;
            _history_panel.Visible  = _yesterday_panel.Visible = _tomorrow_panel.Visible = false;

            _task_container.Top  = _today_panel.Top  = _tomorrow_panel.Top = _yesterday_panel.Top = _history_panel.Top = tsbtnSecondTool.Height;
            _task_container.Left = _today_panel.Left = _tomorrow_panel.Left = _yesterday_panel.Left = _history_panel.Left = tsbtnSecondTool.Left;

            // Height leaves room for both strips plus 30 pixels; with strips of 29 and 25 pixels
            // on a 600-pixel form the panels are 600 - 29 - 25 - 30 = 516 high.
            _task_container.Height = _today_panel.Height = _tomorrow_panel.Height = _yesterday_panel.Height = _history_panel.Height = this.Height - tsbtnSecondTool.Height - tsbtnMainTool.Height - 30;
            _today_panel.Width = _tomorrow_panel.Width = _yesterday_panel.Width = _history_panel.Width = this.Width + 10;
            // The container is 10 pixels narrower than the form, while the other view panels are
            // 10 wider.
            _task_container.Width = this.Width - 10;

            _task_container.AutoScroll = true;

            this.BackgroundImage = _task_container.BackgroundImage = _today_panel.BackgroundImage = _tomorrow_panel.BackgroundImage = _yesterday_panel.BackgroundImage = _history_panel.BackgroundImage = rennolix.Properties.Resources.back;

            this.BackgroundImageLayout = _task_container.BackgroundImageLayout = _today_panel.BackgroundImageLayout = _tomorrow_panel.BackgroundImageLayout = _yesterday_panel.BackgroundImageLayout = _history_panel.BackgroundImageLayout = ImageLayout.Stretch;

            this.Controls.Add(_task_container);

            tsbToday.PerformClick();
        }

        private void _task_container_Scroll(object sender, ScrollEventArgs e)
        {
            
        }

        /// <summary>
        /// add a task panel in current container
        /// </summary>
        /// <param name="tk">task entity</param>
        private TaskListPanel AddTaskPanel(Task tk, Panel parentControl)
        {
            // Width leaves a 10-pixel inset; in the task container at Left 0 and width 490, the
            // panel is 480 wide and sits at Left 10.
            TaskListPanel tlp = new TaskListPanel(tk, parentControl.Width - parentControl.Left - 10);

            tlp.TaskIsDeleted  += new TaskListPanel.TaskDeleteButtonClickHandler(tlp_TaskIsDeleted);
            tlp.TaskIsDone     += new TaskListPanel.TaskIsDoneHandler(tlp_TaskIsDone);
            tlp.TaskIsFocused  += new TaskListPanel.TaskIsFocusedHandler(tlp_TaskIsFocused);
            tlp.TaskIsEdited   += new TaskListPanel.TaskEditButtonClickHandler(tlp_TaskIsEdited);
            tlp.TaskIsStarred  += new TaskListPanel.TaskIsStarredHandler(tlp_TaskIsStarred);
            tlp.TaskIsUnchecked += new TaskListPanel.TaskIsUncheckedHandler(tlp_TaskIsUnchecked);
           
            tlp.Left = parentControl.Left + 10;     

            // Ready panels stack from _pre_ready_task_top with a 1-pixel gap. Each ready panel
            // also moves the done start to 50 pixels below itself, so done panels that follow the
            // last ready one begin under a gap. With tops reset to 15 and 40-pixel panels, two
            // ready tasks sit at 15 and 56, and a done task after them sits at 56 + 40 + 50 = 146.
            // Statuses other than ready and done get no Top set here.
            switch (tk.Status)
            {
                case TaskConstant.STATUS_READY:
                    tlp.Top = _pre_ready_task_top;
                    tlp.setBackImage(rennolix.Properties.Resources.tkback, ImageLayout.Stretch);
                    _pre_ready_task_top = tlp.Top + tlp.Height + 1;
                    _pre_compeleted_task_top = tlp.Top + tlp.Height + 50;
                    break;
                case TaskConstant.STATUS_DONE:
                    // Done panels lose the focus and done buttons, show their spent time, and get
                    // a redo handler, which restarts focus on the task.
                    tlp.setFocusedButtonDisable();
                    tlp.setDoneButtonDisable();
                    tlp.setDoneLableEnable();
                    tlp.setDoneLableHidden();
                    tlp.setBackImage(null, ImageLayout.Stretch);
                    tlp.setBackColor(Color.WhiteSmoke);
                    tlp.SpendOn = tk.Spent.ToString();
                    tlp.Top = _pre_compeleted_task_top;
                    tlp.TaskIsRedo += new TaskListPanel.TaskRedoButtonClickHander(tlp_TaskIsRedo);
                    _pre_compeleted_task_top = tlp.Top + tlp.Height + 1;
                    break;
            }

            // Every panel is added to the parent whatever its status; the status only changes
            // where it is placed and how it looks.
            parentControl.Controls.Add(tlp);

            return tlp;
        }

        /// <summary>
        /// Unchecking returns the task to ready, saves it, and rebuilds the current view so the
        /// panel moves back among the ready tasks.
        /// </summary>
        private void tlp_TaskIsUnchecked(object sender, TaskPanelEventArgs e)
        {
            e.task.Status = TaskConstant.STATUS_READY;
            e.task.Save();

            PerformWhichButtonToClick(e.task);
        }

        private void tlp_TaskIsStarred(object sender, TaskPanelEventArgs e)
        {
            
        }

        /// <summary>
        /// add task panel to current container according given taskdate
        /// </summary>
        /// <param name="filter">taskdate type</param>
        private void AddTaskPanels(int filter)
        {
            // The panels of the last view are disposed, which also takes them off the container.
            foreach (TaskListPanel old in _current_task_panels)
            {
                // Disposing each old panel also disposes its tooltip through the Disposed hook set
                // below.
                old.Dispose();
            }
            _task_container.Controls.Clear();
            _current_task_panels.Clear();

            // Both stacking positions restart at 15 pixels for every rebuild.
            _pre_compeleted_task_top = _pre_ready_task_top = 15;

            // Walks the shared task list as the view's Initizale method last loaded it; the filter
            // only changes how each panel looks, not which tasks appear.
            foreach (Task tk in _tks)
            {
                TaskListPanel tlp = AddTaskPanel(tk, _task_container);

                switch(filter)
                {
                    case TaskConstant.START_DATE_TODAY:
                        // In today's view ready tasks show their starred state and done tasks
                        // appear checked, greyed and without an edit button.
                        if (tk.Status == TaskConstant.STATUS_READY)
                            tlp.setStarredImage(tk.Starred);
                        else if (tk.Status == TaskConstant.STATUS_DONE)
                        {
                            tlp.setCheckedImage();
                            tlp.setLableFontGray();
                            tlp.setEditButtonHidden();                            
                        }
                        break;
                    case TaskConstant.START_DATE_TOM:
                    case TaskConstant.START_NEXT_7_DAYS:
                    case TaskConstant.START_NO_DATE:
                        // Future and undated views disable focusing, so only today's ready tasks
                        // can start a timer.
                        tlp.setStarredImage(tk.Starred);
                        tlp.setFocusedButtonDisable();
                        break;
                    case TaskConstant.START_DATE_YESTERDAY:
                        if (tk.Status == TaskConstant.STATUS_READY)
                        {
                            // In yesterday's view a task still ready gets an alert image but keeps
                            // its focus button; the last-seven-days view disables focusing as
                            // well.
                            tlp.setAlertImage();
                        }
                        else if (tk.Status == TaskConstant.STATUS_DONE)
                        {
                            tlp.setCheckedImage();
                            tlp.setLableFontGray();
                            tlp.setEditButtonHidden();
                        }
                        break;
                    case TaskConstant.START_LATEST_SEVEN_DAYS:
                        if (tk.Status == TaskConstant.STATUS_READY)
                        {
                            tlp.setAlertImage();
                            tlp.setFocusedButtonDisable();
                        }
                        else if (tk.Status == TaskConstant.STATUS_DONE)
                        {
                            tlp.setCheckedImage();
                            tlp.setLableFontGray();
                            tlp.setEditButtonHidden();
                        }
                        break;
                }
                // AddFirst puts the newest panel at the head, so _current_task_panels runs
                // opposite to the order of _tks.
                _current_task_panels.AddFirst(tlp);

                // The tooltip shows the task id read as a Windows file time and formatted as a
                // short date; it is disposed together with its panel.
                ToolTip tip = new ToolTip();
                tlp.Disposed += delegate { tip.Dispose(); };
                tip.SetToolTip(tlp, System.DateTime.FromFileTime(tk.Id).ToShortDateString());
            }
        }

        /// <summary>
        /// get a specific task panel according given task id
        /// </summary>
        /// <param name="taskid">a 64-bit integer uniquely identify the task panel</param>
        /// <returns>task panel object</returns>
        private TaskListPanel GetTaskPanel(long taskid)
        {
            // Compares the panel's TaskId string with the id turned into text; returns null if no
            // panel of the current view holds the task.
            TaskListPanel tlp = null;
            foreach (TaskListPanel tmptlp in _current_task_panels)
            {
                if (tmptlp.TaskId.Equals(taskid.ToString()))
                {
                    tlp = tmptlp;
                    break;
                }
            }

            return tlp;
        }

        /// <summary>
        /// Redo runs the same focus path as a fresh focus, which hides the form and opens a new
        /// timer.
        /// </summary>
        private void tlp_TaskIsRedo(object sender, TaskPanelEventArgs e)
        {
            tlp_TaskIsFocused(sender, e);
        }

        private void InitizaleTodayTaskPanels()
        {
            // Tasks.Initizale is called with this view's code and the sort order before
            // AddTaskPanels walks _tks, and each view below passes its own code; this order must
            // be kept so the panels come from the newly loaded list.
            Tasks.Initizale(3022, _task_order_by);
            AddTaskPanels(TaskConstant.START_DATE_TODAY);
            AdjustLabelDatePosition();
        }

        private void InitizaleTomorrowTaskPanels()
        {
            Tasks.Initizale(3023, _task_order_by);
            AddTaskPanels(TaskConstant.START_DATE_TOM);
            AdjustLabelDatePosition();
        }

        private void InitizaleYesterdayTaskPanels()
        {
            Tasks.Initizale(3024, _task_order_by);
            AddTaskPanels(TaskConstant.START_DATE_YESTERDAY);
            AdjustLabelDatePosition();
        }

        private void InitizaleLastSevenDayTaskPanels()
        {
            Tasks.Initizale(3025, _task_order_by);
            AddTaskPanels(TaskConstant.START_LATEST_SEVEN_DAYS);
            AdjustLabelDatePosition();
        }

        private void InitizaleNextSevenDayTaskPanels()
        {
            Tasks.Initizale(3027, _task_order_by);
            AddTaskPanels(TaskConstant.START_NEXT_7_DAYS);
            AdjustLabelDatePosition();
        }

        private void InitizaleNoDateTaskPanels()
        {
            Tasks.Initizale(3026, _task_order_by);
            AddTaskPanels(TaskConstant.START_NO_DATE);
            AdjustLabelDatePosition();
        }

        /// <summary>
        /// Centres the date text within the strip by setting its left margin. Half the measured
        /// text width is subtracted from half the strip width, then the widths of the three date
        /// buttons and 40 more. For a 483-wide strip, text 40 wide and buttons of 24, 33 and 33,
        /// the margin is 241 - 20 - 90 - 40 = 91.
        /// </summary>
        private void AdjustLabelDatePosition()
        {
            this.lblDate.TextAlign = ContentAlignment.MiddleCenter;

            Graphics g = this.CreateGraphics();
            g.PageUnit = GraphicsUnit.Point;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            System.Drawing.StringFormat format = new System.Drawing.StringFormat();
            format.FormatFlags = System.Drawing.StringFormatFlags.MeasureTrailingSpaces;
            // The text is measured in points with the form font and a 500-unit layout width, with
            // trailing spaces counted.
            SizeF sf = g.MeasureString(lblDate.Text, this.Font, 500, format);
            format.Dispose();
            g.Dispose();
            int w = (int)sf.Width / 2;
            int w2 = tsbtnSecondTool.Width / 2;

            this.lblDate.Margin = new System.Windows.Forms.Padding(w2 - w - tsbToday.Size.Width - tsbPlan.Size.Width - tsbHistory.Size.Width - 40, 0, 0, 0);

        }

        private void _info_panel_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Makes the task list visible again when the info form closes.
            this._task_container.Visible = true;
        }

        private void AddTaskPanelInThread(Task tk)
        {
            
        }

        /// <summary>
        /// Clears the container and rebuilds only today, tomorrow, yesterday or last seven days;
        /// for any other code the container is left empty.
        /// </summary>
        private void RestoreTaskPanels(int taskdate)
        {
            this._task_container.Controls.Clear();

            switch (taskdate)
            {
                case TaskConstant.START_DATE_YESTERDAY:
                    InitizaleYesterdayTaskPanels();
                    break;
                case TaskConstant.START_DATE_TOM:
                    InitizaleTomorrowTaskPanels();
                    break;
                case TaskConstant.START_DATE_TODAY:
                    InitizaleTodayTaskPanels();
                    break;
                case TaskConstant.START_LATEST_SEVEN_DAYS:
                    InitizaleLastSevenDayTaskPanels();
                    break;
            }
        }

        private void tlp_TaskIsEdited(object sender, TaskPanelEventArgs e)
        {
            // The shared flag keeps a second edit form from opening while it is set; it is set
            // here after the form is shown.
            if (!Application.is_edit_task_form_loaded)
            {
                FormTaskSetting fts = new FormTaskSetting(e.task);
                fts.TaskIsSaved += new FormTaskSetting.TaskIsSavedHandler(fts_TaskIsSaved);
                fts.Show(this);
                Application.is_edit_task_form_loaded = true;
            }
        }

        /// <summary>
        /// when the task is pressed, do the following tasks.
        /// </summary>
        /// <param name="sender">trigger</param>
        /// <param name="args">task</param>
        private void tlp_TaskIsFocused(object sender, TaskPanelEventArgs e)
        {
            // Hides the list, then runs each activity of the task in order: files and websites are
            // opened, windows are hidden and collected, and a desktop may get its wallpaper
            // changed and icons hidden.
            this.Hide();
            foreach (Activity act in e.task.Activities.Items)
            {
                switch (act.Type)
                {
                    case ActivityType.File:
                        act.Open();
                        break;
                    case ActivityType.Desktop:
                        _selected_desk = (Desktop)act;
                        // The wallpaper is changed only when one is set; the icons are hidden only
                        // when the desktop activity is marked as not visible, which also shows the
                        // tray item for showing them.
                        if (_selected_desk.Wallpaper.Length > 0)
                        {
                            _selected_desk.ChangeWallpaper();
                        }
                        if (!_selected_desk.Visable)
                        {
                            _selected_desk.HideIcons();
                            _mnuShowIcons.Visible = true;
                            
                            if (!_is_icon_hotkeys_registried)
                            {
                                // The flag means both keys are registered at most once per focus
                                // session, with the hotkeys the options hold when it starts.
                                _hotkeys.RegisterHotkey((ClassLibrary.HotkeyUtilities.KeyFlags)_option.HotkeyForHidingIcon.Modifiers, _option.HotkeyForHidingIcon.MyHotkey);
                                _hotkeys.RegisterHotkey((ClassLibrary.HotkeyUtilities.KeyFlags)_option.HotkeyForShowingIcon.Modifiers, _option.HotkeyForShowingIcon.MyHotkey);
                                _is_icon_hotkeys_registried = true;
                            }
                        }
                        break;
                    case ActivityType.Website:
                        Website web = (Website)act;
                        web.Open();
                        break;
                    case ActivityType.Window:
                        // Each hidden window is added to _selected_wins so that the tray menu, the
                        // hotkeys and the end of the timer can show it again.
                        Window win = (Window)act;
                        win.Hide();
                        if (!_is_win_hotkeys_registried)
                        {
                            _hotkeys.RegisterHotkey((ClassLibrary.HotkeyUtilities.KeyFlags)_option.HotkeyForHidingUnrelatedApp.Modifiers, _option.HotkeyForHidingUnrelatedApp.MyHotkey);
                            _hotkeys.RegisterHotkey((ClassLibrary.HotkeyUtilities.KeyFlags)_option.HotkeyForShowingUnrelatedApp.Modifiers, _option.HotkeyForShowingUnrelatedApp.MyHotkey);
                            _is_win_hotkeys_registried = true;
                        }

                        _mnuShowWins.Visible = true;
                        _selected_wins.Add(win);
                        break;
                }
            }

            // The clicked control is passed to the timer as a PictureBox and comes back as
            // e.ClickedButton, whose Name decides how the panel's buttons are reset; the cast
            // gives null if the sender is not a PictureBox.
            PictureBox btn = sender as PictureBox;
            FormTimer ft = new FormTimer(e.task, btn);
            _ft = ft;
            ft.TimerFormClosed += new FormTimer.TimerFormClosedHandler(ft_TimerFormClosed);
            ft.BreakTimerTrigger += new FormTimer.BreakTimerTriggerHandler(ft_BreakTimerTrigger);
            ft.Show();
        }

        /// <summary>
        /// Break type 1 shows the short-break text and 2 the long-break text; any other value shows
        /// the title with empty text. The balloon is requested for 1000 milliseconds.
        /// </summary>
        void ft_BreakTimerTrigger(object sender, int breaktype)
        {
            string caption = MyResourceManager.getInstance("rennolix").getString("balloon_tip_title_break");
            string content = string.Empty;
            switch (breaktype)
            {
                case 1:
                    content = MyResourceManager.getInstance("rennolix").getString("balloon_tip_text_short_break");
                    break;
                case 2:
                    content = MyResourceManager.getInstance("rennolix").getString("balloon_tip_text_long_break");
                    break;
            }

            notifyIcon1.ShowBalloonTip(1000, caption, content, ToolTipIcon.Info);
        }

        /// <summary>
        /// Time spent on the task of the last closed timer; tlp_TaskIsDone copies it into a task
        /// before saving.
        /// </summary>
        int _spent;

        /// <summary>
        /// Called when the focus timer closes, whether or not the task was finished. It records the
        /// spent time, saves a done status or resets the panel's buttons, restores what the session
        /// hid, drops the hotkeys, clears _ft and shows the list.
        /// </summary>
        private void ft_TimerFormClosed(bool IsDone, FormTimerEventArgs e)
        {
            _spent = e.task.Spent;
            
            if (IsDone)
            {
                e.task.Status = TaskConstant.STATUS_DONE;
                e.task.Save();

                PerformWhichButtonToClick(e.task);                
            }
            else
            {
                TaskListPanel tlp = this.GetTaskPanel(e.task.Id);
                // When the timer was not finished, a session started from the focus button gets
                // focus enabled and done disabled again, and one started from redo keeps done
                // disabled; nothing changes if the panel is not in the current view.
                if (tlp != null && e.ClickedButton.Name.Equals("btnFocus"))
                {
                    tlp.setFocusedButtonEnable();
                    tlp.setDoneButtonDisable();
                }
                else if (tlp != null && e.ClickedButton.Name.Equals("btnRedo"))
                {
                    tlp.setDoneButtonDisable();
                }
            }

            // try to show all these user hide that app
            if (_selected_desk != null && !_selected_desk.Visable)
            {
                _selected_desk.ShowIcons();
            }
            if (_selected_wins.Count > 0)
            {
                foreach (Window win in _selected_wins)
                    win.Show();
                // The list is emptied so the next session starts with no hidden windows.
                _selected_wins.Clear();                
            }
            // The next session registers the hotkeys anew, so options changed meanwhile apply.
            _hotkeys.UnregisterHotkeys();
            _is_icon_hotkeys_registried = _is_win_hotkeys_registried = false;

            _ft = null;
            this.Show();
        }

        /// <summary>
        /// Re-clicks whichever view button matches the code in lblCurrentPanel, so the view is
        /// rebuilt from saved data. If the label still holds its designer text, no view is clicked.
        /// </summary>
        private void PerformWhichButtonToClick(Task tk)
        {
            // trigger current panel to show the change
            if (lblCurrentPanel.Text.Equals(TaskConstant.START_DATE_TODAY.ToString()))
                tsbToday.PerformClick();
            else if(lblCurrentPanel.Text.Equals(TaskConstant.START_DATE_TOM.ToString()))
                this.tsbPlan.DropDown.Items[0].PerformClick();
            else if(lblCurrentPanel.Text.Equals(TaskConstant.START_NEXT_7_DAYS.ToString()))
                this.tsbPlan.DropDown.Items[1].PerformClick();
            else if(lblCurrentPanel.Text.Equals(TaskConstant.START_NO_DATE.ToString()))
                this.tsbPlan.DropDown.Items[2].PerformClick();
            else if(lblCurrentPanel.Text.Equals(TaskConstant.START_DATE_YESTERDAY.ToString()))
                this.tsbHistory.DropDown.Items[0].PerformClick();
            else if (lblCurrentPanel.Text.Equals(TaskConstant.START_LATEST_SEVEN_DAYS.ToString()))
                this.tsbHistory.DropDown.Items[1].PerformClick();
        }
      
        /// <summary>
        /// A running timer is finished through its accept button first; only then is the task saved
        /// as done with the _spent value, and the view rebuilt.
        /// </summary>
        private void tlp_TaskIsDone(object sender, TaskPanelEventArgs e)
        {
            if (_ft != null)
                _ft.AcceptButton.PerformClick();

            e.task.Status = TaskConstant.STATUS_DONE;
            e.task.Spent = _spent;
            e.task.Save();

            PerformWhichButtonToClick(e.task);

            // All four show/hide tray items are hidden, since the session that made them useful
            // has ended.
            _mnuShowWins.Visible = _mnuShowIcons.Visible = _mnuHideWins.Visible = _mnuHideIcons.Visible = false;
        }

        private void tlp_TaskIsDeleted(object sender, TaskPanelEventArgs e)
        {
            // Nothing changes unless the user answers Yes; the view is rebuilt only if Delete
            // returns true.
            DialogResult result = MessageBox.Show(MyResourceManager.getInstance("rennolix").getString("delete_task_message"), "Info", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                // The panel is reached by going up three parents from the clicked picture box.
                TaskListPanel tlp = (TaskListPanel)(((PictureBox)sender).Parent.Parent.Parent);
                if (e.task.Delete())
                {
                    PerformWhichButtonToClick(e.task);
                }
                
            }
        }

        /// <summary>
        /// Any saved task, new or edited, is shown by rebuilding the current view.
        /// </summary>
        void fts_TaskIsSaved(object sender, FormTaskSettingEventArgs args)
        {
            PerformWhichButtonToClick(args.task);
        }

        private void tsbAddTask_Click(object sender, EventArgs e)
        {
            // As with the edit form, the shared flag allows only one new-task form while it is
            // set.
            if (!Application.is_task_setting_form_loaded)
            {
                FormTaskSetting fts = new FormTaskSetting();
                fts.TaskIsSaved += new FormTaskSetting.TaskIsSavedHandler(fts_TaskIsSaved);
                fts.Show(this);
                Application.is_task_setting_form_loaded = true;
            }
        }

        private void RestoreTasks()
        {
            Tasks.Initizale();
        }

        private void tsbSetOption_Click(object sender, EventArgs e)
        {
            if (!Application.is_option_form_loaded)
            {
                // The options are reloaded before the option form opens, so the form gets the
                // current stored values.
                _option.Initizale();
                
                FormOption fo = new FormOption(_option);
                fo.Show(this);
                Application.is_option_form_loaded = true; 
            }
        }

        /// <summary>
        /// Runs whenever the window closes: the hotkeys are dropped, and hidden desktop icons and
        /// windows are shown again so nothing stays hidden after exit.
        /// </summary>
        private void FormTaskList_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            _hotkeys.UnregisterHotkeys();

            ///
            /// since those are many user limited programs, try to restore them.
            /// 
            if (_selected_desk != null && !_selected_desk.Visable)
            {
                _selected_desk.ShowIcons();
            }
            if (_selected_wins.Count > 0)
            {
                foreach (Window win in _selected_wins)
                    win.Show();
            }
            // The tray icon goes with the window, while the display is still there; under Mono,
            // removing it later, at exit, fails.
            notifyIcon1.Dispose();
        }      

        /// <summary>
        /// The shared flag allows only one report window while it is set.
        /// </summary>
        private void tsbViewReport_Click(object sender, EventArgs e)
        {
            if (!Application.is_report_form_loaded)
            {
                FormReport fr = new FormReport();
                fr.Show(this);
                Application.is_report_form_loaded = true;
            }
        }    

        private void tsbSuqence_Click(object sender, EventArgs e)
        {
            // Flips between ascending and descending; the up arrow marks descending, the starting
            // order, and the down arrow marks ascending. The view on screen is then rebuilt in the
            // new order.
            _pre_task_order_by = _task_order_by;

            if (_pre_task_order_by == TaskConstant.ORDER_BY_ASCENDING)
            {
                _task_order_by = TaskConstant.ORDER_BY_DESCENDING;
                tsbSuqence.Image = rennolix.Properties.Resources.arrow_up;
            }
            else
            {
                _task_order_by = TaskConstant.ORDER_BY_ASCENDING;
                tsbSuqence.Image = rennolix.Properties.Resources.arrow_down;
            }

            // Uses _current_panel, not lblCurrentPanel, to pick the view; both are set by the same
            // click handlers. Before any view is chosen the value is 0, and if that matches no
            // code nothing is rebuilt.
            switch (_current_panel)
            {
                case TaskConstant.START_DATE_TODAY:
                    InitizaleTodayTaskPanels();
                    break;
                case TaskConstant.START_DATE_TOM:
                    InitizaleTomorrowTaskPanels();
                    break;
                case TaskConstant.START_DATE_YESTERDAY:
                    InitizaleYesterdayTaskPanels();
                    break;
                case TaskConstant.START_LATEST_SEVEN_DAYS:
                    InitizaleLastSevenDayTaskPanels();
                    break;
                case TaskConstant.START_NEXT_7_DAYS:
                    InitizaleNextSevenDayTaskPanels();
                    break;
                case TaskConstant.START_NO_DATE:
                    InitizaleNoDateTaskPanels();
                    break;
            }
        }

        private void tsbbuynow_Click(object sender, EventArgs e)
        {
            Website website = new Website();
            website.Path = "http://vendor.example/purchase/supervisor.html";
            website.Open();
        }

        private void tsbHome_Click(object sender, EventArgs e)
        {
            Website website = new Website();
            website.Path = "http://vendor.example/supervisor.html";
            website.Open();
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            Website website = new Website();
            website.Path = "http://vendor.example/user-guide/supervisor.html";
            website.Open();
        }
    }
}
