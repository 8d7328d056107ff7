/*
 * Edits a task in a dialog: each tab builds activities (files, websites, a desktop setting and
 * windows to hide) into one shared list, and the fields below the tabs set the task's name, type,
 * minutes and start day. The no-argument constructor localizes the controls, wires the handlers
 * and starts a blank task, and the Task constructor runs it first and then loads an existing task
 * into the controls. Every add or remove handler keeps the list view and _activity_list in step
 * through each item's Tag. On OK, btnOK_Click writes the fields into the task, adds the checked
 * windows and the desktop setting, saves it, raises TaskIsSaved, and then closes the form or, when
 * pinned, stays open for another task.
 */
using System;
using System.IO;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Security.Policy;
using rennolix.Constants;

namespace rennolix
{
    public partial class FormTaskSetting : Form
    {
        /// <summary>
        /// Task types for cmbType, as DictionaryEntry pairs whose Key is the TaskConstant value
        /// that gets saved and whose Value is the localized text that is shown.
        /// </summary>
        private ArrayList _type_list = new ArrayList();
        /// <summary>
        /// Activities gathered from the files and websites tabs as they are added or removed;
        /// windows and the desktop setting join it only in btnOK_Click, just before it is given to
        /// the task.
        /// </summary>
        private Activities _activity_list = new Activities();
        /// <summary>
        /// Icons for lvAppData; each file item refers to its icon by position, so icons are only
        /// ever appended.
        /// </summary>
        private ImageList _file_icons = new ImageList();
        private ImageList _website_icons = new ImageList();
        private ImageList _window_icons = new ImageList();
        /// <summary>
        /// Window handles, as strings, from the task being edited; tabControl1_SelectedIndexChanged
        /// checks the matching windows once it fills the list.
        /// </summary>
        private ArrayList _window_handle_list = new ArrayList();
        /// <summary>
        /// The wallpaper and desktop icon setting; null means no Desktop activity is saved.
        /// </summary>
        private Desktop _desk = new Desktop();

        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// </summary>
        internal FormTaskSetting()
        {
            InitializeComponent();
            Text = MyResourceManager.getInstance("rennolix").getString("form_task_setting_title");
            Icon = System.Drawing.Icon.FromHandle(Properties.Resources.add.GetHicon());
            this.Load += new EventHandler(FormTaskSetting_Load);
            this.FormClosed += new FormClosedEventHandler(FormTaskSetting_FormClosed);
            tabControl1.ShowToolTips = true;
            tabControl1.TabPages[0].Text = MyResourceManager.getInstance("rennolix").getString("tab_open_file");
            tabControl1.TabPages[0].ToolTipText = MyResourceManager.getInstance("rennolix").getString("tab_open_file_tooltip");
            tabControl1.TabPages[1].Text = MyResourceManager.getInstance("rennolix").getString("tab_website");
            tabControl1.TabPages[1].ToolTipText = MyResourceManager.getInstance("rennolix").getString("tab_open_website_tooltip");
            tabControl1.TabPages[2].Text = MyResourceManager.getInstance("rennolix").getString("tab_wallpaper");
            tabControl1.TabPages[2].ToolTipText = MyResourceManager.getInstance("rennolix").getString("tab_set_wallpaper_tooltip");
            tabControl1.TabPages[3].Text = MyResourceManager.getInstance("rennolix").getString("tab_app");
            tabControl1.TabPages[3].ToolTipText = MyResourceManager.getInstance("rennolix").getString("tab_set_app_tooltip");
            chkAll.Text = MyResourceManager.getInstance("rennolix").getString("check_all_windows");
            chkHideDeskIcon.Text = MyResourceManager.getInstance("rennolix").getString("hide_icon_checkbox");
            lblDuration.Text = MyResourceManager.getInstance("rennolix").getString("ducration_lable");
            lblMinutes.Text = MyResourceManager.getInstance("rennolix").getString("min_lable");
            rdToday.Text = MyResourceManager.getInstance("rennolix").getString("today_option");
            rdTomorrow.Text = MyResourceManager.getInstance("rennolix").getString("tom_option");
            rdNoDate.Text = MyResourceManager.getInstance("rennolix").getString("no_date_button_tooltip");
            rdCustomzie.Text = MyResourceManager.getInstance("rennolix").getString("next_seven_days_button_tooltip");
            rdCustomzie.Click += new EventHandler(rdCustomzie_Click);
            rdCustomzie.LostFocus += new EventHandler(rdCustomzie_LostFocus);

            btnOK.Text = MyResourceManager.getInstance("rennolix").getString("save_button");
            btnCancel.Text = MyResourceManager.getInstance("rennolix").getString("cancel_button");

            // Created before numDucration is set from its Duration further down.
            _task = new Task();        
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_DESIN, MyResourceManager.getInstance("rennolix").getString("task_type_desgin")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_EMAIL, MyResourceManager.getInstance("rennolix").getString("task_type_email")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_PLAYING_GAME, MyResourceManager.getInstance("rennolix").getString("task_type_game")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_PROGARM, MyResourceManager.getInstance("rennolix").getString("task_type_program")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_STUDY, MyResourceManager.getInstance("rennolix").getString("task_type_study")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_WRITE, MyResourceManager.getInstance("rennolix").getString("task_type_write")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_HAVING_BREAKING, MyResourceManager.getInstance("rennolix").getString("task_type_rest")));
            _type_list.Add(new DictionaryEntry(TaskConstant.TYPE_SOMETHING_ELSE, MyResourceManager.getInstance("rennolix").getString("task_type_others")));
            
            cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            // Binding the list fills the drop-down; ValueMember "Key" makes SelectedValue the type
            // constant that btnOK_Click parses as an int and the edit constructor assigns.
            cmbType.DataSource = _type_list;
            cmbType.DisplayMember = "Value";
            cmbType.ValueMember = "Key";

            //file tab
            _file_icons.ImageSize = new Size(32, 32);
            // Set as LargeImageList because the view is LargeIcon, the list that view draws from.
            lvAppData.LargeImageList = _file_icons;
            lvAppData.View = View.LargeIcon;
            lvAppData.AllowDrop = true;
            lvAppData.DragEnter += new DragEventHandler(lvAppData_DragEnter);
            lvAppData.DragDrop += new DragEventHandler(lvAppData_DragDrop);

            //wallpaper tab
            picWallpaper.AllowDrop = true;
            picWallpaper.DragEnter += new DragEventHandler(picWallpaper_DragEnter);
            picWallpaper.DragDrop += new DragEventHandler(picWallpaper_DragDrop);
            picWallpaper.SizeMode = PictureBoxSizeMode.StretchImage;
            picWallpaper.BorderStyle = BorderStyle.FixedSingle;

            //websites tab
            _website_icons.ImageSize = new Size(32, 32);
            // This link icon is image 0, the one AddURLToTheWebsiteList gives every website item.
            _website_icons.Images.Add(Properties.Resources.WLink);
            lvWebsite.LargeImageList = _website_icons;
            lvWebsite.View = View.LargeIcon;
            lvWebsite.AllowDrop = true;
            lvWebsite.DragEnter += new DragEventHandler(lvWebsite_DragEnter);
            lvWebsite.DragDrop += new DragEventHandler(lvWebsite_DragDrop);

            //windows tab
            _website_icons.ImageSize = new Size(32, 32);
            lvWindows.SmallImageList = _window_icons;
            lvWindows.View = System.Windows.Forms.View.List;
            // The check boxes mark which windows the task hides; btnOK_Click reads them.
            lvWindows.CheckBoxes = true;
            
            txtName.Text = MyResourceManager.getInstance("rennolix").getString("task_name_textbox");
            // Duration is kept in seconds and shown in minutes, so 1800 seconds shows as 30; the
            // designer caps the box at 1440 minutes.
            numDucration.Value = _task.Duration / 60;
            rdToday.Checked = true;


            //
            //setting tab index
            //
            txtName.TabIndex = 1;
            tabControl1.TabIndex = 2;
            btnAddFile.TabIndex = 3;
            btnRemoveFile.TabIndex = 4;
            btnAddURL.TabIndex = 5;
            btnRemoveURL.TabIndex = 6;
            btnAddWallpaper.TabIndex = 7;
            btnRemoveWallpaper.TabIndex = 8;
            chkHideDeskIcon.TabIndex = 9;
            numDucration.TabIndex = 10;
            rdToday.TabIndex = 11;
            rdTomorrow.TabIndex = 12;
            rdNoDate.TabIndex = 13;
            rdCustomzie.TabIndex = 14;
            cmbType.TabIndex = 15;
            btnOK.TabIndex = 16;
            btnCancel.TabIndex = 17;



            //
            //pin window
            //
            btnPin.Width = btnPin.Height = 24;
            btnPin.Image = Properties.Resources.upin;
            btnPin.Click += new EventHandler(btnPin_Click);

            //
            //NEW Ui setting
            //
            rdTomorrow.Left = rdToday.Left + rdToday.Width + 5;
            rdNoDate.Left = rdTomorrow.Left + rdTomorrow.Width + 5;
            rdCustomzie.Left = rdNoDate.Left + rdNoDate.Width + 5;
            picker.Width = rdCustomzie.Width + 35;
            picker.Left = rdCustomzie.Left;
            // A custom date can only be two to seven days ahead, since Today and Tomorrow have
            // their own buttons.
            picker.MinDate = DateTime.Today.AddDays(2);
            picker.MaxDate = DateTime.Today.AddDays(7);
            picker.Visible = false;
            rdToday.Click += new EventHandler(rdToday_Click);
            // Today, Tomorrow and No Date share one handler, which hides the picker and puts back
            // the custom button's label.
            rdNoDate.Click += new EventHandler(rdToday_Click);
            rdTomorrow.Click += new EventHandler(rdToday_Click);
            tabControl1.SelectedIndexChanged += new EventHandler(tabControl1_SelectedIndexChanged);
            chkAll.CheckStateChanged += new EventHandler(chkAll_CheckStateChanged);
        }

        private void btnPin_Click(object sender, EventArgs e)
        {
            // Toggles whether the form stays open after OK; the image shows the current state.
            _pined = !_pined;
            btnPin.Image = _pined ? Properties.Resources.pin : Properties.Resources.upin;

        }

        private void picker_ValueChanged(object sender, EventArgs e)
        {
            picker.Visible = false;
        }
        private void rdToday_Click(object sender, EventArgs e)
        {
            picker.Visible = false;
            // The edit constructor can replace this label with a saved date, so picking another
            // option restores the usual text.
            rdCustomzie.Text = MyResourceManager.getInstance("rennolix").getString("next_seven_days_button_tooltip");
            
        }

        private void rdCustomzie_LostFocus(object sender, EventArgs e)
        {
        }
        private void rdCustomzie_Click(object sender, EventArgs e)
        {
            // Shows the date picker beside the custom button so a day can be chosen.
            picker.Visible = true;
        }

        private void chkAll_CheckStateChanged(object sender, EventArgs e)
        {
            // Copies the state of the All box onto every window item that is currently listed.
            foreach(ListViewItem item in lvWindows.Items)
            {
                if (((CheckBox)sender).CheckState == CheckState.Checked)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }            
        }

        void FormTaskSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears both flags on every close, whether by OK, Cancel or the window's close box.
            Application.is_task_setting_form_loaded = false;
            Application.is_edit_task_form_loaded = false;
        }

        void FormTaskSetting_Load(object sender, EventArgs e)
        {
            // Each tooltip is its own ToolTip object holding one control's text.
            new ToolTip().SetToolTip(txtName, MyResourceManager.getInstance("rennolix").getString("task_name_textbox_tooltip"));
            new ToolTip().SetToolTip(chkHideDeskIcon, MyResourceManager.getInstance("rennolix").getString("task_hide_desktop_icons_tooltip"));
            new ToolTip().SetToolTip(numDucration, MyResourceManager.getInstance("rennolix").getString("task_ducration_tooltip"));
            new ToolTip().SetToolTip(cmbType, MyResourceManager.getInstance("rennolix").getString("task_type_tooltip"));
            new ToolTip().SetToolTip(rdToday, MyResourceManager.getInstance("rennolix").getString("today_option_tooltip"));
            new ToolTip().SetToolTip(rdTomorrow, MyResourceManager.getInstance("rennolix").getString("tom_option_tooltip"));
            new ToolTip().SetToolTip(btnAddFile, MyResourceManager.getInstance("rennolix").getString("add_file_button_tooltip"));
            new ToolTip().SetToolTip(btnRemoveFile, MyResourceManager.getInstance("rennolix").getString("delete_file_button_tooltip"));
            new ToolTip().SetToolTip(btnAddURL, MyResourceManager.getInstance("rennolix").getString("add_website_button_tooltip"));
            new ToolTip().SetToolTip(btnRemoveURL, MyResourceManager.getInstance("rennolix").getString("delete_website_button_tooltip"));
            new ToolTip().SetToolTip(btnAddWallpaper, MyResourceManager.getInstance("rennolix").getString("add_wallpaper_button_tooltip"));
            new ToolTip().SetToolTip(btnRemoveWallpaper, MyResourceManager.getInstance("rennolix").getString("delete_wallpaper_button_tooltip"));
            new ToolTip().SetToolTip(lvAppData, MyResourceManager.getInstance("rennolix").getString("file_listbox_tooltip"));
            new ToolTip().SetToolTip(lvWebsite, MyResourceManager.getInstance("rennolix").getString("website_listbox_tooltip"));
            new ToolTip().SetToolTip(picWallpaper, MyResourceManager.getInstance("rennolix").getString("wallpaper_box_tooltip"));

            StartPosition = FormStartPosition.Manual;
            // Opens over the owner's top-left corner, so the form must be shown with an Owner set.
            this.Location = new Point(Owner.Left, Owner.Top);
        }

        /// <summary>
        /// Runs the blank-form constructor first, then loads tk's values into the controls; tk
        /// becomes the task that btnOK_Click updates and saves.
        /// </summary>
        internal FormTaskSetting(Task tk)
            : this()
        {
            tk.Status = Task.Ongoing;
            Desktop d;
            _task = tk;
            txtName.Text = tk.Name;
            // Works because SelectedValue is the Key of each entry in _type_list.
            cmbType.SelectedValue = tk.Type;
            numDucration.Value = tk.Duration / 60;
            // Only one of the four StartDate values checks a button; any other value leaves Today
            // checked, as the base constructor set it.
            if(tk.StartDate == Task.Today)
            {
                rdToday.Checked = true;
            }
            else if (tk.StartDate == Task.Tomororw)
            {
                rdTomorrow.Checked = true;
            }
            else if (tk.StartDate == Task.NoDate)
            {
                rdNoDate.Checked = true;
            }

            else if (tk.StartDate == Task.NextFewDays)
            {
                rdCustomzie.Checked = true;
                // The task Id holds a file time, so the saved day is read back from it and shown
                // as the button's label.
                rdCustomzie.Text = DateTime.FromFileTime(tk.Id).ToShortDateString();
                // The picker only accepts dates two to seven days from today, so a date outside
                // that range cannot be assigned here.
                picker.Value = DateTime.FromFileTime(tk.Id).Date;
            }
            // Each saved activity is sent to the same helper the tab's own controls use, so it
            // lands in _activity_list and in the view.
            if (tk.Activities != null)
            {
                foreach (Activity a in tk.Activities.Items)
                {
                    switch(a.Type)
                    {
                        case ActivityType.File:
                            AddFileToTheFileList(a.Path);
                            break;
                        case ActivityType.Desktop:
                            AddImageToPictureBox(a.Path);
                            // The Desktop activity also carries whether icons show, so the
                            // checkbox is set from it.
                            d = (Desktop)a;
                            chkHideDeskIcon.Checked = !d.Visable;
                            break;
                        case ActivityType.Website:
                            AddURLToTheWebsiteList(a.Path);
                            break;
                        case ActivityType.Window:
                            // Windows are only noted here; their list is filled later, when the
                            // Hide Windows tab is shown.
                            _window_handle_list.Add(((Window)a).hWnd.ToString());                            
                            break;
                        default:                           
                            break;
                    }
                }
            }
        }

        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 3 is the Hide Windows tab; it is filled only while it is empty, so switching
            // back to it does not list windows twice.
            if (tabControl1.SelectedIndex == 3 && lvWindows.Items.Count == 0)
            {
                Windows windows = new Windows(false, false);
                foreach (Window win in windows)
                {
                    if (win.Icon != null)
                    {
                        _window_icons.Images.Add(win.Icon);
                    }
                    // The icon index is the last one added, so a window without an icon shows the
                    // previous window's icon, or none (index -1) if no icon has been added yet.
                    ListViewItem item = lvWindows.Items.Add(win.Title, _window_icons.Images.Count - 1);                    
                    item.Tag = win;
                    // The item key is the handle as a string, so it compares directly with the
                    // strings in _window_handle_list.
                    item.Name = win.hWnd.ToString();
                    // Checks the item when its handle matches any handle stored from the edited
                    // task.
                    foreach (String s in _window_handle_list)
                    {
                        if (item.Name.Equals(s))
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        private void lvWebsite_DragDrop(object sender, DragEventArgs e)
        {
            // Only text passes lvWebsite_DragEnter, and it becomes one website entry.
            string s = e.Data.GetData(DataFormats.Text).ToString();
            AddURLToTheWebsiteList(s);
        }

        private void lvWebsite_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void picWallpaper_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Only the first dropped file is used as the wallpaper.
            AddImageToPictureBox(files[0]);
        }

        private void picWallpaper_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lvAppData_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void lvAppData_DragDrop(object sender, DragEventArgs e)
        {
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            // Every dropped path is added; duplicates are skipped in AddFileToTheFileList.
            foreach (string file in files)
            {
                AddFileToTheFileList(file);
            }
        }

        private void btnRemoveFile_Click(object sender, EventArgs e)
        {
            // Each selected item's Tag is its Activity, so the item and its entry in
            // _activity_list leave together.
            if (lvAppData.SelectedItems.Count > 0)
            {
                lvAppData.BeginUpdate();
                foreach (ListViewItem item in lvAppData.SelectedItems)
                {
                    _activity_list.Items.Remove((Activity)item.Tag);
                    item.Remove();                    
                }
                lvAppData.EndUpdate();
            }
        }

        private void btnAddFile_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "ALL Files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The file is opened and closed at once, only to confirm it can be read; a
                    // failure goes to the catch below.
                    Stream stream = openFileDialog1.OpenFile();
                    if (stream != null)
                    {
                        stream.Close();
                        string file = openFileDialog1.FileName;
                        AddFileToTheFileList(file);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        private void AddURLToTheWebsiteList(String url)
        {
            // Items are keyed by the URL itself, so the same URL is never listed twice.
            if (lvWebsite.Items.ContainsKey(url))return;
            Website website = new Website();
            website.Action = website.Open;
            website.Path = url;
            _activity_list.Items.Add(website);
            ListViewItem item = lvWebsite.Items.Add(url, url, 0);
            item.Tag = website;
        }

        private void AddFileToTheFileList(String file)
        {
            // Items are keyed by the full path, so the same file is never listed twice.
            if(lvAppData.Items.ContainsKey(file))return;
            String fileName = Path.GetFileName(file);
            Activity activity = new Activity();
            try
            {
                activity.Path = file;
                // The activity is added before its icon is read, so if reading the icon throws,
                // the catch can take it out again.
                _activity_list.Items.Add(activity);
                _file_icons.Images.Add(activity.Icon);
                int dot = fileName.LastIndexOf('.');
                // Drops only the last extension, so report.v2.txt shows as report.v2, and a name
                // whose only dot is its first character, such as .profile, is kept whole.
                if (dot > 0) fileName = fileName.Substring(0,dot);
                ListViewItem item = lvAppData.Items.Add(file, fileName, _file_icons.Images.Count - 1);
                item.Tag = activity;
            }
            catch (Exception e)
            {
                // A file whose icon cannot be read, such as a missing one or a folder, is left
                // out and reported.
                _activity_list.Items.Remove(activity);
                MessageBox.Show("Error: Could not read file from disk. Original error: " + e.Message);
            }
            
        }

        private void AddImageToPictureBox(String file)
        {
            // btnRemoveWallpaper_Click sets _desk to null, so a new Desktop is made when an image
            // is added again.
            if (_desk == null)
            {
                _desk = new Desktop();
            }
            // Choosing the image that is already set does nothing.
            if (_desk.Wallpaper.Equals(file))
                return;
            Image i;
            try
            {
                i = Image.FromFile(file);
            }
            catch (Exception ex)
            {
                // A missing file, or one that is not an image, is reported and not used.
                MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                return;
            }
            // The picture box and _desk are updated only after the image loads.
            picWallpaper.Image = i;
            _desk.Wallpaper = file;
        }

        private void btnAddWallpaper_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "BMP Files (*.bmp)|*.bmp|JPEG files (*.jpg)|*.jpg|PNG Files(*.png)|*.png";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Stream stream = openFileDialog1.OpenFile();
                    if (stream != null)
                    {
                        stream.Close();
                        string file = openFileDialog1.FileName;
                        AddImageToPictureBox(file);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error: Could not read file from disk. Original error: " + ex.Message);
                }
            }
        }

        private void btnRemoveWallpaper_Click(object sender, EventArgs e)
        {
            // Dropping _desk also drops the hide-icon setting it held, so no Desktop activity is
            // saved unless it is made again.
            if (picWallpaper.Image != null)
            {
                picWallpaper.Image = null;
                _desk = null;
            }
        }

        private void btnRemoveURL_Click(object sender, EventArgs e)
        {
            if (lvWebsite.SelectedItems.Count > 0)
            {
                lvWebsite.BeginUpdate();
                foreach (ListViewItem item in lvWebsite.SelectedItems)
                {
                    _activity_list.Items.Remove((Activity)item.Tag);
                    item.Remove();
                }
                lvWebsite.EndUpdate();
            }
        }

        private void btnAddURL_Click(object sender, EventArgs e)
        {
            if(txtURL.Text.Length > 0 && !lvWebsite.Items.ContainsKey(txtURL.Text))
            {
                AddURLToTheWebsiteList(txtURL.Text);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _task.Name = txtName.Text;
            // SelectedValue is the entry's Key, a type constant, which is turned into its string
            // form and parsed back to an int.
            _task.Type = int.Parse(cmbType.SelectedValue.ToString());
            // Minutes become seconds: 30 minutes is stored as 1800.
            _task.Duration = ((int) numDucration.Value) * 60;
            DateTime dt = DateTime.Now;
            if (rdToday.Checked)
            {
                // The Id carries the start day and time as a file time; Tomorrow adds one day to
                // the current moment.
                _task.Id = dt.ToFileTimeUtc(); 
            }
            else if (rdTomorrow.Checked)
            {
                _task.Id = dt.AddDays(1).ToFileTimeUtc();
            }
            else if(rdNoDate.Checked)
            {
                // No Date uses the last date DateTime can hold together with the current time of
                // day; the string is built and parsed in the same culture.
                String time = DateTime.MaxValue.ToShortDateString() + " " + dt.ToLongTimeString();
                _task.Id = DateTime.Parse(time).ToFileTime();
            }
            else if (rdCustomzie.Checked)
            {
                // A custom day keeps the picker's date and takes the current time of day.
                String time = picker.Value.ToShortDateString() + " " + dt.ToLongTimeString();
                _task.Id = DateTime.Parse(time).ToFileTime();  
            }
           
            
           
            // Showing the Hide Windows tab fills its list, so an edited task keeps the windows it
            // hides even when that tab was never opened.
            if (lvWindows.Items.Count == 0 && _window_handle_list.Count > 0)
            {
                tabControl1.SelectedIndex = 3;
            }
            foreach (ListViewItem item in  lvWindows.Items)
            {
                if (item.Checked)
                {
                    Window win = (Window) item.Tag;
                    // Each checked window is marked hidden before it joins the task's activities.
                    win.Visible = false;
                    _activity_list.Items.Add(win);
                   
                }              
            }
            if (_desk != null)
            {
                _activity_list.Items.Add(_desk);
            }
            _task.Activities = _activity_list;            
           _task.Save();
            // An unpinned form hides before listeners run and closes after them. A pinned form
            // stays open and gets a fresh Task, so the next save creates another task instead of
            // overwriting this one, with its own list of the files and websites still shown; the
            // windows and desktop are added again at that save.
            if(!_pined)
            {
                this.Hide();
            }
            // Listeners get the saved task; the unpinned form is already hidden at this point.
            if(TaskIsSaved != null) TaskIsSaved.Invoke(sender, new FormTaskSettingEventArgs(_task));
            if(!_pined)
            {
                Close();
            }
            else
            {
                _activity_list = new Activities();
                // Keeps only the file and website activities, which the lists still show, for the
                // next task.
                _activity_list.Items.AddRange(_task.Activities.Items.FindAll(a => !(a is Window || a is Desktop)));
                _task = new Task();
            }
            
        }

        private void chkHideDeskIcon_CheckStateChanged(object sender, EventArgs e)
        {
            // Checking makes a Desktop if needed and marks its icons hidden; unchecking only
            // changes a Desktop that already exists.
            if (chkHideDeskIcon.Checked)
            {
                if (_desk == null)
                {
                    _desk = new Desktop();
                }
                _desk.Visable = false;
            }
            else if (_desk != null)
            {
                _desk.Visable = true;
            }
        }

        public delegate void TaskIsSavedHandler(object sender, FormTaskSettingEventArgs args);
        /// <summary>
        /// Raised after each save in btnOK_Click, with the saved task in the arguments.
        /// </summary>
        public event TaskIsSavedHandler TaskIsSaved;
        /// <summary>
        /// When true, btnOK_Click leaves the form open after saving; btnPin_Click toggles it.
        /// </summary>
        private bool _pined;
        /// <summary>
        /// A new Task from the constructor, or the task being edited; btnOK_Click replaces it after
        /// a pinned save.
        /// </summary>
        private Task _task;
    }
}
