namespace rennolix
{
    partial class FormTaskSetting
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaskSetting));
            this.lvAppData = new System.Windows.Forms.ListView();
            this.chkHideDeskIcon = new System.Windows.Forms.CheckBox();
            this.lblDuration = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.rdToday = new System.Windows.Forms.RadioButton();
            this.cmbType = new System.Windows.Forms.ComboBox();
            this.numDucration = new System.Windows.Forms.NumericUpDown();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tbpApps = new System.Windows.Forms.TabPage();
            this.btnRemoveFile = new System.Windows.Forms.Button();
            this.btnAddFile = new System.Windows.Forms.Button();
            this.tbpWebsites = new System.Windows.Forms.TabPage();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.lvWebsite = new System.Windows.Forms.ListView();
            this.btnRemoveURL = new System.Windows.Forms.Button();
            this.btnAddURL = new System.Windows.Forms.Button();
            this.tbpWallpaper = new System.Windows.Forms.TabPage();
            this.btnRemoveWallpaper = new System.Windows.Forms.Button();
            this.btnAddWallpaper = new System.Windows.Forms.Button();
            this.picWallpaper = new System.Windows.Forms.PictureBox();
            this.tbpWins = new System.Windows.Forms.TabPage();
            this.chkAll = new System.Windows.Forms.CheckBox();
            this.lvWindows = new System.Windows.Forms.ListView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rdTomorrow = new System.Windows.Forms.RadioButton();
            this.rdNoDate = new System.Windows.Forms.RadioButton();
            this.rdCustomzie = new System.Windows.Forms.RadioButton();
            this.picker = new System.Windows.Forms.DateTimePicker();
            this.btnPin = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.numDucration)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tbpApps.SuspendLayout();
            this.tbpWebsites.SuspendLayout();
            this.tbpWallpaper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWallpaper)).BeginInit();
            this.tbpWins.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvAppData
            // 
            this.lvAppData.AllowDrop = true;
            this.lvAppData.Location = new System.Drawing.Point(10, 46);
            this.lvAppData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvAppData.Name = "lvAppData";
            this.lvAppData.Size = new System.Drawing.Size(437, 272);
            this.lvAppData.TabIndex = 1;
            this.lvAppData.UseCompatibleStateImageBehavior = false;
            // 
            // chkHideDeskIcon
            // 
            this.chkHideDeskIcon.AutoSize = true;
            this.chkHideDeskIcon.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.chkHideDeskIcon.Location = new System.Drawing.Point(12, 418);
            this.chkHideDeskIcon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkHideDeskIcon.Name = "chkHideDeskIcon";
            this.chkHideDeskIcon.Size = new System.Drawing.Size(123, 19);
            this.chkHideDeskIcon.TabIndex = 2;
            this.chkHideDeskIcon.Text = "Hide Desktop Icon";
            this.chkHideDeskIcon.UseVisualStyleBackColor = true;
            this.chkHideDeskIcon.CheckedChanged += new System.EventHandler(this.chkHideDeskIcon_CheckStateChanged);
            // 
            // lblDuration
            // 
            this.lblDuration.AutoSize = true;
            this.lblDuration.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.lblDuration.Location = new System.Drawing.Point(8, 448);
            this.lblDuration.Name = "lblDuration";
            this.lblDuration.Size = new System.Drawing.Size(53, 15);
            this.lblDuration.TabIndex = 4;
            this.lblDuration.Text = "Duration";
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.txtName.Location = new System.Drawing.Point(13, 15);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(464, 23);
            this.txtName.TabIndex = 5;
            // 
            // rdToday
            // 
            this.rdToday.AutoSize = true;
            this.rdToday.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.rdToday.Location = new System.Drawing.Point(12, 510);
            this.rdToday.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdToday.Name = "rdToday";
            this.rdToday.Size = new System.Drawing.Size(58, 19);
            this.rdToday.TabIndex = 6;
            this.rdToday.TabStop = true;
            this.rdToday.Text = "Today";
            this.rdToday.UseVisualStyleBackColor = true;
            // 
            // cmbType
            // 
            this.cmbType.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.cmbType.FormattingEnabled = true;
            this.cmbType.Location = new System.Drawing.Point(12, 545);
            this.cmbType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbType.Name = "cmbType";
            this.cmbType.Size = new System.Drawing.Size(144, 23);
            this.cmbType.TabIndex = 11;
            // 
            // numDucration
            // 
            this.numDucration.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.numDucration.Location = new System.Drawing.Point(10, 470);
            this.numDucration.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.numDucration.Maximum = new decimal(new int[] {
            1440,
            0,
            0,
            0});
            this.numDucration.Name = "numDucration";
            this.numDucration.Size = new System.Drawing.Size(146, 23);
            this.numDucration.TabIndex = 12;
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.lblMinutes.Location = new System.Drawing.Point(163, 476);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(50, 15);
            this.lblMinutes.TabIndex = 13;
            this.lblMinutes.Text = "Minutes";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tbpApps);
            this.tabControl1.Controls.Add(this.tbpWebsites);
            this.tabControl1.Controls.Add(this.tbpWallpaper);
            this.tabControl1.Controls.Add(this.tbpWins);
            this.tabControl1.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.tabControl1.Location = new System.Drawing.Point(9, 52);
            this.tabControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(468, 358);
            this.tabControl1.TabIndex = 16;
            // 
            // tbpApps
            // 
            this.tbpApps.Controls.Add(this.btnRemoveFile);
            this.tbpApps.Controls.Add(this.btnAddFile);
            this.tbpApps.Controls.Add(this.lvAppData);
            this.tbpApps.Location = new System.Drawing.Point(4, 24);
            this.tbpApps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpApps.Name = "tbpApps";
            this.tbpApps.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpApps.Size = new System.Drawing.Size(460, 330);
            this.tbpApps.TabIndex = 0;
            this.tbpApps.Text = "Open Files";
            this.tbpApps.UseVisualStyleBackColor = true;
            // 
            // btnRemoveFile
            // 
            this.btnRemoveFile.Location = new System.Drawing.Point(58, 10);
            this.btnRemoveFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRemoveFile.Name = "btnRemoveFile";
            this.btnRemoveFile.Size = new System.Drawing.Size(47, 28);
            this.btnRemoveFile.TabIndex = 12;
            this.btnRemoveFile.Text = "-";
            this.btnRemoveFile.UseVisualStyleBackColor = true;
            this.btnRemoveFile.Click += new System.EventHandler(this.btnRemoveFile_Click);
            // 
            // btnAddFile
            // 
            this.btnAddFile.Location = new System.Drawing.Point(10, 10);
            this.btnAddFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddFile.Name = "btnAddFile";
            this.btnAddFile.Size = new System.Drawing.Size(47, 28);
            this.btnAddFile.TabIndex = 11;
            this.btnAddFile.Text = "+";
            this.btnAddFile.UseVisualStyleBackColor = true;
            this.btnAddFile.Click += new System.EventHandler(this.btnAddFile_Click);
            // 
            // tbpWebsites
            // 
            this.tbpWebsites.Controls.Add(this.txtURL);
            this.tbpWebsites.Controls.Add(this.lvWebsite);
            this.tbpWebsites.Controls.Add(this.btnRemoveURL);
            this.tbpWebsites.Controls.Add(this.btnAddURL);
            this.tbpWebsites.Location = new System.Drawing.Point(4, 24);
            this.tbpWebsites.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpWebsites.Name = "tbpWebsites";
            this.tbpWebsites.Size = new System.Drawing.Size(460, 330);
            this.tbpWebsites.TabIndex = 2;
            this.tbpWebsites.Text = "Websites";
            this.tbpWebsites.UseVisualStyleBackColor = true;
            // 
            // txtURL
            // 
            this.txtURL.Location = new System.Drawing.Point(108, 10);
            this.txtURL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtURL.Name = "txtURL";
            this.txtURL.Size = new System.Drawing.Size(335, 23);
            this.txtURL.TabIndex = 2;
            this.txtURL.Text = "http://";
            // 
            // lvWebsite
            // 
            this.lvWebsite.AllowDrop = true;
            this.lvWebsite.Location = new System.Drawing.Point(10, 45);
            this.lvWebsite.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvWebsite.Name = "lvWebsite";
            this.lvWebsite.Size = new System.Drawing.Size(437, 272);
            this.lvWebsite.TabIndex = 1;
            this.lvWebsite.UseCompatibleStateImageBehavior = false;
            // 
            // btnRemoveURL
            // 
            this.btnRemoveURL.Location = new System.Drawing.Point(58, 10);
            this.btnRemoveURL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRemoveURL.Name = "btnRemoveURL";
            this.btnRemoveURL.Size = new System.Drawing.Size(47, 28);
            this.btnRemoveURL.TabIndex = 0;
            this.btnRemoveURL.Text = "-";
            this.btnRemoveURL.UseVisualStyleBackColor = true;
            this.btnRemoveURL.Click += new System.EventHandler(this.btnRemoveURL_Click);
            // 
            // btnAddURL
            // 
            this.btnAddURL.Location = new System.Drawing.Point(10, 10);
            this.btnAddURL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddURL.Name = "btnAddURL";
            this.btnAddURL.Size = new System.Drawing.Size(47, 28);
            this.btnAddURL.TabIndex = 0;
            this.btnAddURL.Text = "+";
            this.btnAddURL.UseVisualStyleBackColor = true;
            this.btnAddURL.Click += new System.EventHandler(this.btnAddURL_Click);
            // 
            // tbpWallpaper
            // 
            this.tbpWallpaper.Controls.Add(this.btnRemoveWallpaper);
            this.tbpWallpaper.Controls.Add(this.btnAddWallpaper);
            this.tbpWallpaper.Controls.Add(this.picWallpaper);
            this.tbpWallpaper.Location = new System.Drawing.Point(4, 24);
            this.tbpWallpaper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpWallpaper.Name = "tbpWallpaper";
            this.tbpWallpaper.Size = new System.Drawing.Size(460, 330);
            this.tbpWallpaper.TabIndex = 4;
            this.tbpWallpaper.Text = "Wallpaper";
            this.tbpWallpaper.UseVisualStyleBackColor = true;
            // 
            // btnRemoveWallpaper
            // 
            this.btnRemoveWallpaper.Location = new System.Drawing.Point(58, 10);
            this.btnRemoveWallpaper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRemoveWallpaper.Name = "btnRemoveWallpaper";
            this.btnRemoveWallpaper.Size = new System.Drawing.Size(47, 28);
            this.btnRemoveWallpaper.TabIndex = 14;
            this.btnRemoveWallpaper.Text = "-";
            this.btnRemoveWallpaper.UseVisualStyleBackColor = true;
            this.btnRemoveWallpaper.Click += new System.EventHandler(this.btnRemoveWallpaper_Click);
            // 
            // btnAddWallpaper
            // 
            this.btnAddWallpaper.Location = new System.Drawing.Point(10, 10);
            this.btnAddWallpaper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAddWallpaper.Name = "btnAddWallpaper";
            this.btnAddWallpaper.Size = new System.Drawing.Size(47, 28);
            this.btnAddWallpaper.TabIndex = 13;
            this.btnAddWallpaper.Text = "+";
            this.btnAddWallpaper.UseVisualStyleBackColor = true;
            this.btnAddWallpaper.Click += new System.EventHandler(this.btnAddWallpaper_Click);
            // 
            // picWallpaper
            // 
            this.picWallpaper.Location = new System.Drawing.Point(10, 41);
            this.picWallpaper.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picWallpaper.Name = "picWallpaper";
            this.picWallpaper.Size = new System.Drawing.Size(437, 272);
            this.picWallpaper.TabIndex = 0;
            this.picWallpaper.TabStop = false;
            // 
            // tbpWins
            // 
            this.tbpWins.Controls.Add(this.chkAll);
            this.tbpWins.Controls.Add(this.lvWindows);
            this.tbpWins.Location = new System.Drawing.Point(4, 24);
            this.tbpWins.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbpWins.Name = "tbpWins";
            this.tbpWins.Size = new System.Drawing.Size(460, 330);
            this.tbpWins.TabIndex = 3;
            this.tbpWins.Text = "Hide Windows";
            this.tbpWins.UseVisualStyleBackColor = true;
            // 
            // chkAll
            // 
            this.chkAll.AutoSize = true;
            this.chkAll.Location = new System.Drawing.Point(13, 18);
            this.chkAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAll.Name = "chkAll";
            this.chkAll.Size = new System.Drawing.Size(40, 19);
            this.chkAll.TabIndex = 1;
            this.chkAll.Text = "All";
            this.chkAll.UseVisualStyleBackColor = true;
            // 
            // lvWindows
            // 
            this.lvWindows.Location = new System.Drawing.Point(10, 50);
            this.lvWindows.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lvWindows.Name = "lvWindows";
            this.lvWindows.Size = new System.Drawing.Size(437, 272);
            this.lvWindows.TabIndex = 0;
            this.lvWindows.UseCompatibleStateImageBehavior = false;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.btnOK.Location = new System.Drawing.Point(276, 584);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(93, 29);
            this.btnOK.TabIndex = 17;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.btnCancel.Location = new System.Drawing.Point(381, 584);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(93, 29);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rdTomorrow
            // 
            this.rdTomorrow.AutoSize = true;
            this.rdTomorrow.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.rdTomorrow.Location = new System.Drawing.Point(85, 510);
            this.rdTomorrow.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdTomorrow.Name = "rdTomorrow";
            this.rdTomorrow.Size = new System.Drawing.Size(81, 19);
            this.rdTomorrow.TabIndex = 19;
            this.rdTomorrow.TabStop = true;
            this.rdTomorrow.Text = "Tomorrow";
            this.rdTomorrow.UseVisualStyleBackColor = true;
            // 
            // rdNoDate
            // 
            this.rdNoDate.AutoSize = true;
            this.rdNoDate.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.rdNoDate.Location = new System.Drawing.Point(185, 510);
            this.rdNoDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdNoDate.Name = "rdNoDate";
            this.rdNoDate.Size = new System.Drawing.Size(68, 19);
            this.rdNoDate.TabIndex = 20;
            this.rdNoDate.TabStop = true;
            this.rdNoDate.Text = "No Date";
            this.rdNoDate.UseVisualStyleBackColor = true;
            // 
            // rdCustomzie
            // 
            this.rdCustomzie.AutoSize = true;
            this.rdCustomzie.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.rdCustomzie.Location = new System.Drawing.Point(271, 510);
            this.rdCustomzie.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rdCustomzie.Name = "rdCustomzie";
            this.rdCustomzie.Size = new System.Drawing.Size(81, 19);
            this.rdCustomzie.TabIndex = 21;
            this.rdCustomzie.TabStop = true;
            this.rdCustomzie.Text = "Customzie";
            this.rdCustomzie.UseVisualStyleBackColor = true;
            // 
            // picker
            // 
            this.picker.CalendarFont = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.picker.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.picker.Location = new System.Drawing.Point(369, 510);
            this.picker.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.picker.Name = "picker";
            this.picker.Size = new System.Drawing.Size(93, 23);
            this.picker.TabIndex = 22;
            this.picker.Visible = false;
            // 
            // btnPin
            // 
            this.btnPin.Location = new System.Drawing.Point(14, 585);
            this.btnPin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPin.Name = "btnPin";
            this.btnPin.Size = new System.Drawing.Size(87, 29);
            this.btnPin.TabIndex = 23;
            this.btnPin.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "BuyNow-copy.png");
            // 
            // FormTaskSetting
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(493, 628);
            this.Controls.Add(this.btnPin);
            this.Controls.Add(this.picker);
            this.Controls.Add(this.rdCustomzie);
            this.Controls.Add(this.rdNoDate);
            this.Controls.Add(this.rdTomorrow);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblMinutes);
            this.Controls.Add(this.numDucration);
            this.Controls.Add(this.cmbType);
            this.Controls.Add(this.rdToday);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDuration);
            this.Controls.Add(this.chkHideDeskIcon);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTaskSetting";
            this.Text = "FormTaskSetting";
            ((System.ComponentModel.ISupportInitialize)(this.numDucration)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tbpApps.ResumeLayout(false);
            this.tbpWebsites.ResumeLayout(false);
            this.tbpWebsites.PerformLayout();
            this.tbpWallpaper.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWallpaper)).EndInit();
            this.tbpWins.ResumeLayout(false);
            this.tbpWins.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListView lvAppData;
        private System.Windows.Forms.CheckBox chkHideDeskIcon;
        private System.Windows.Forms.Label lblDuration;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.RadioButton rdToday;
        private System.Windows.Forms.ComboBox cmbType;
        private System.Windows.Forms.NumericUpDown numDucration;
        private System.Windows.Forms.Label lblMinutes;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tbpApps;
        private System.Windows.Forms.TabPage tbpWebsites;
        private System.Windows.Forms.TabPage tbpWins;
        private System.Windows.Forms.Button btnRemoveFile;
        private System.Windows.Forms.Button btnAddFile;
        private System.Windows.Forms.TabPage tbpWallpaper;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnRemoveURL;
        private System.Windows.Forms.Button btnAddURL;
        private System.Windows.Forms.TextBox txtURL;
        private System.Windows.Forms.ListView lvWebsite;
        private System.Windows.Forms.PictureBox picWallpaper;
        private System.Windows.Forms.Button btnRemoveWallpaper;
        private System.Windows.Forms.Button btnAddWallpaper;
        private System.Windows.Forms.ListView lvWindows;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rdTomorrow;
        private System.Windows.Forms.CheckBox chkAll;
        private System.Windows.Forms.RadioButton rdNoDate;
        private System.Windows.Forms.RadioButton rdCustomzie;
        private System.Windows.Forms.DateTimePicker picker;
        private System.Windows.Forms.Button btnPin;
        private System.Windows.Forms.ImageList imageList1;

    }
}
