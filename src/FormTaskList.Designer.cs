namespace rennolix
{
    partial class FormTaskList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaskList));
            this.tsbtnMainTool = new System.Windows.Forms.ToolStrip();
            this.tsbAddTask = new System.Windows.Forms.ToolStripButton();
            this.tsbViewReport = new System.Windows.Forms.ToolStripButton();
            this.tsbSetOption = new System.Windows.Forms.ToolStripButton();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tsbtnSecondTool = new System.Windows.Forms.ToolStrip();
            this.tsbToday = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbPlan = new System.Windows.Forms.ToolStripDropDownButton();
            this.tomorrowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.next7DaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbHistory = new System.Windows.Forms.ToolStripDropDownButton();
            this.yesterdayToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.last7DaysToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblDate = new System.Windows.Forms.ToolStripLabel();
            this.tsbbuynow = new System.Windows.Forms.ToolStripButton();
            this.tsbHome = new System.Windows.Forms.ToolStripLabel();
            this.tsbHelp = new System.Windows.Forms.ToolStripLabel();
            this.tsbSuqence = new System.Windows.Forms.ToolStripButton();
            this.lblCurrentPanel = new System.Windows.Forms.Label();
            this.tsbtnMainTool.SuspendLayout();
            this.tsbtnSecondTool.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsbtnMainTool
            // 
            this.tsbtnMainTool.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tsbtnMainTool.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.tsbtnMainTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddTask,
            this.tsbViewReport,
            this.tsbSetOption});
            this.tsbtnMainTool.Location = new System.Drawing.Point(0, 827);
            this.tsbtnMainTool.Name = "tsbtnMainTool";
            this.tsbtnMainTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsbtnMainTool.Size = new System.Drawing.Size(483, 25);
            this.tsbtnMainTool.TabIndex = 1;
            this.tsbtnMainTool.Text = "toolStrip1";
            // 
            // tsbAddTask
            // 
            this.tsbAddTask.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddTask.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddTask.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbAddTask.Name = "tsbAddTask";
            this.tsbAddTask.Size = new System.Drawing.Size(23, 22);
            this.tsbAddTask.Text = "tsbAddTask";
            this.tsbAddTask.Click += new System.EventHandler(this.tsbAddTask_Click);
            // 
            // tsbViewReport
            // 
            this.tsbViewReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbViewReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbViewReport.Margin = new System.Windows.Forms.Padding(155, 1, 0, 2);
            this.tsbViewReport.Name = "tsbViewReport";
            this.tsbViewReport.Size = new System.Drawing.Size(23, 22);
            this.tsbViewReport.Text = "tsbViewReport";
            this.tsbViewReport.Click += new System.EventHandler(this.tsbViewReport_Click);
            // 
            // tsbSetOption
            // 
            this.tsbSetOption.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSetOption.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSetOption.Margin = new System.Windows.Forms.Padding(0);
            this.tsbSetOption.Name = "tsbSetOption";
            this.tsbSetOption.Size = new System.Drawing.Size(23, 25);
            this.tsbSetOption.Text = "tsbSetOption";
            this.tsbSetOption.Click += new System.EventHandler(this.tsbSetOption_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsbtnSecondTool
            // 
            this.tsbtnSecondTool.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tsbtnSecondTool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbToday,
            this.toolStripSeparator1,
            this.tsbPlan,
            this.tsbHistory,
            this.lblDate,
            this.tsbbuynow,
            this.tsbHome,
            this.tsbHelp,
            this.tsbSuqence});
            this.tsbtnSecondTool.Location = new System.Drawing.Point(0, 0);
            this.tsbtnSecondTool.Name = "tsbtnSecondTool";
            this.tsbtnSecondTool.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsbtnSecondTool.Size = new System.Drawing.Size(483, 29);
            this.tsbtnSecondTool.TabIndex = 2;
            this.tsbtnSecondTool.Text = "toolStrip1";
            // 
            // tsbToday
            // 
            this.tsbToday.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbToday.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbToday.Image = ((System.Drawing.Image)(resources.GetObject("tsbToday.Image")));
            this.tsbToday.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbToday.Name = "tsbToday";
            this.tsbToday.Size = new System.Drawing.Size(24, 26);
            this.tsbToday.Text = "toolStripButton1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 29);
            // 
            // tsbPlan
            // 
            this.tsbPlan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbPlan.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tomorrowToolStripMenuItem,
            this.next7DaysToolStripMenuItem,
            this.noDateToolStripMenuItem});
            this.tsbPlan.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbPlan.Image = ((System.Drawing.Image)(resources.GetObject("tsbPlan.Image")));
            this.tsbPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbPlan.Name = "tsbPlan";
            this.tsbPlan.Size = new System.Drawing.Size(33, 26);
            this.tsbPlan.Text = "toolStripButton2";
            // 
            // tomorrowToolStripMenuItem
            // 
            this.tomorrowToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tomorrowToolStripMenuItem.Name = "tomorrowToolStripMenuItem";
            this.tomorrowToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.tomorrowToolStripMenuItem.Text = "Tomorrow";
            // 
            // next7DaysToolStripMenuItem
            // 
            this.next7DaysToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.next7DaysToolStripMenuItem.Name = "next7DaysToolStripMenuItem";
            this.next7DaysToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.next7DaysToolStripMenuItem.Text = "Next 7 Days";
            // 
            // noDateToolStripMenuItem
            // 
            this.noDateToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noDateToolStripMenuItem.Name = "noDateToolStripMenuItem";
            this.noDateToolStripMenuItem.Size = new System.Drawing.Size(135, 22);
            this.noDateToolStripMenuItem.Text = "No Date";
            // 
            // tsbHistory
            // 
            this.tsbHistory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHistory.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yesterdayToolStripMenuItem,
            this.last7DaysToolStripMenuItem});
            this.tsbHistory.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbHistory.Image = ((System.Drawing.Image)(resources.GetObject("tsbHistory.Image")));
            this.tsbHistory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHistory.Name = "tsbHistory";
            this.tsbHistory.Size = new System.Drawing.Size(33, 26);
            this.tsbHistory.Text = "toolStripButton3";
            // 
            // yesterdayToolStripMenuItem
            // 
            this.yesterdayToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yesterdayToolStripMenuItem.Name = "yesterdayToolStripMenuItem";
            this.yesterdayToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.yesterdayToolStripMenuItem.Text = "Yesterday";
            // 
            // last7DaysToolStripMenuItem
            // 
            this.last7DaysToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.last7DaysToolStripMenuItem.Name = "last7DaysToolStripMenuItem";
            this.last7DaysToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.last7DaysToolStripMenuItem.Text = "Last 7 Days";
            // 
            // lblDate
            // 
            this.lblDate.Font = new System.Drawing.Font("Segoe UI Symbol", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDate.Margin = new System.Windows.Forms.Padding(80, 1, 0, 2);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(0, 26);
            // 
            // tsbbuynow
            // 
            this.tsbbuynow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbbuynow.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbbuynow.Image = global::rennolix.Properties.Resources.BuyNow_copy;
            this.tsbbuynow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbbuynow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbbuynow.Margin = new System.Windows.Forms.Padding(40, 0, 0, 0);
            this.tsbbuynow.Name = "tsbbuynow";
            this.tsbbuynow.Size = new System.Drawing.Size(46, 29);
            this.tsbbuynow.ToolTipText = "Buy Now";
            this.tsbbuynow.Click += new System.EventHandler(this.tsbbuynow_Click);
            // 
            // tsbHome
            // 
            this.tsbHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHome.Font = new System.Drawing.Font("Segoe UI Symbol", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbHome.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tsbHome.IsLink = true;
            this.tsbHome.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.tsbHome.LinkVisited = true;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Size = new System.Drawing.Size(32, 26);
            this.tsbHome.Text = "Home";
            this.tsbHome.VisitedLinkColor = System.Drawing.SystemColors.Highlight;
            this.tsbHome.Click += new System.EventHandler(this.tsbHome_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbHelp.Font = new System.Drawing.Font("Segoe UI Symbol", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsbHelp.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.tsbHelp.IsLink = true;
            this.tsbHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.tsbHelp.LinkVisited = true;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(25, 26);
            this.tsbHelp.Text = "Help";
            this.tsbHelp.VisitedLinkColor = System.Drawing.SystemColors.Highlight;
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // tsbSuqence
            // 
            this.tsbSuqence.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSuqence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSuqence.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSuqence.Name = "tsbSuqence";
            this.tsbSuqence.Size = new System.Drawing.Size(23, 26);
            this.tsbSuqence.Click += new System.EventHandler(this.tsbSuqence_Click);
            // 
            // lblCurrentPanel
            // 
            this.lblCurrentPanel.AutoSize = true;
            this.lblCurrentPanel.Location = new System.Drawing.Point(14, 52);
            this.lblCurrentPanel.Name = "lblCurrentPanel";
            this.lblCurrentPanel.Size = new System.Drawing.Size(89, 15);
            this.lblCurrentPanel.TabIndex = 3;
            this.lblCurrentPanel.Text = "lblCurrentPanel";
            this.lblCurrentPanel.Visible = false;
            // 
            // FormTaskList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(483, 852);
            this.Controls.Add(this.lblCurrentPanel);
            this.Controls.Add(this.tsbtnSecondTool);
            this.Controls.Add(this.tsbtnMainTool);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormTaskList";
            this.Text = "FormTaskList";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormTaskList_FormClosed);
            this.Load += new System.EventHandler(this.FormTaskList_Load);
            this.tsbtnMainTool.ResumeLayout(false);
            this.tsbtnMainTool.PerformLayout();
            this.tsbtnSecondTool.ResumeLayout(false);
            this.tsbtnSecondTool.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip tsbtnMainTool;
        private System.Windows.Forms.ToolStripButton tsbAddTask;
        private System.Windows.Forms.ToolStripButton tsbViewReport;
        private System.Windows.Forms.ToolStripButton tsbSetOption;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolStrip tsbtnSecondTool;
        private System.Windows.Forms.ToolStripButton tsbToday;
        private System.Windows.Forms.ToolStripLabel lblDate;
        private System.Windows.Forms.ToolStripDropDownButton tsbPlan;
        private System.Windows.Forms.ToolStripMenuItem tomorrowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem next7DaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noDateToolStripMenuItem;
        private System.Windows.Forms.ToolStripDropDownButton tsbHistory;
        private System.Windows.Forms.ToolStripMenuItem yesterdayToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem last7DaysToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Label lblCurrentPanel;
        private System.Windows.Forms.ToolStripButton tsbSuqence;
        private System.Windows.Forms.ToolStripButton tsbbuynow;
        private System.Windows.Forms.ToolStripLabel tsbHome;
        private System.Windows.Forms.ToolStripLabel tsbHelp;
    }
}
