namespace rennolix
{
    partial class FormOption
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
            this.lblOpacity = new System.Windows.Forms.Label();
            this.numOpacity = new System.Windows.Forms.NumericUpDown();
            this.lblAlert = new System.Windows.Forms.Label();
            this.txtAlert = new System.Windows.Forms.TextBox();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnDefaultSound = new System.Windows.Forms.Button();
            this.chkAutoStart = new System.Windows.Forms.CheckBox();
            this.chkBreakTip = new System.Windows.Forms.CheckBox();
            this.chkTicking = new System.Windows.Forms.CheckBox();
            this.lblShowIcons = new System.Windows.Forms.Label();
            this.txtShowIcons = new System.Windows.Forms.TextBox();
            this.lblHideIcons = new System.Windows.Forms.Label();
            this.txtHideIcons = new System.Windows.Forms.TextBox();
            this.lblShowWins = new System.Windows.Forms.Label();
            this.txtShowWins = new System.Windows.Forms.TextBox();
            this.lblHideWins = new System.Windows.Forms.Label();
            this.txtHideWins = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOpacity
            // 
            this.lblOpacity.Location = new System.Drawing.Point(12, 15);
            this.lblOpacity.Name = "lblOpacity";
            this.lblOpacity.Size = new System.Drawing.Size(200, 20);
            this.lblOpacity.TabIndex = 0;
            // 
            // numOpacity
            // 
            this.numOpacity.Location = new System.Drawing.Point(260, 12);
            this.numOpacity.Name = "numOpacity";
            this.numOpacity.Size = new System.Drawing.Size(70, 23);
            this.numOpacity.TabIndex = 1;
            this.numOpacity.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numOpacity.Value = new decimal(new int[] { 70, 0, 0, 0 });
            // 
            // lblAlert
            // 
            this.lblAlert.Location = new System.Drawing.Point(12, 47);
            this.lblAlert.Name = "lblAlert";
            this.lblAlert.Size = new System.Drawing.Size(200, 20);
            this.lblAlert.TabIndex = 2;
            // 
            // txtAlert
            // 
            this.txtAlert.Location = new System.Drawing.Point(12, 70);
            this.txtAlert.Name = "txtAlert";
            this.txtAlert.Size = new System.Drawing.Size(236, 23);
            this.txtAlert.TabIndex = 3;
            this.txtAlert.ReadOnly = true;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(254, 69);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(36, 25);
            this.btnBrowse.TabIndex = 4;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnDefaultSound
            // 
            this.btnDefaultSound.Location = new System.Drawing.Point(294, 69);
            this.btnDefaultSound.Name = "btnDefaultSound";
            this.btnDefaultSound.Size = new System.Drawing.Size(76, 25);
            this.btnDefaultSound.TabIndex = 5;
            this.btnDefaultSound.Click += new System.EventHandler(this.btnDefaultSound_Click);
            // 
            // chkAutoStart
            // 
            this.chkAutoStart.Location = new System.Drawing.Point(12, 104);
            this.chkAutoStart.Name = "chkAutoStart";
            this.chkAutoStart.Size = new System.Drawing.Size(350, 22);
            this.chkAutoStart.TabIndex = 6;
            // 
            // chkBreakTip
            // 
            this.chkBreakTip.Location = new System.Drawing.Point(12, 130);
            this.chkBreakTip.Name = "chkBreakTip";
            this.chkBreakTip.Size = new System.Drawing.Size(350, 22);
            this.chkBreakTip.TabIndex = 7;
            // 
            // chkTicking
            // 
            this.chkTicking.Location = new System.Drawing.Point(12, 156);
            this.chkTicking.Name = "chkTicking";
            this.chkTicking.Size = new System.Drawing.Size(350, 22);
            this.chkTicking.TabIndex = 8;
            // 
            // lblShowIcons
            // 
            this.lblShowIcons.Location = new System.Drawing.Point(12, 193);
            this.lblShowIcons.Name = "lblShowIcons";
            this.lblShowIcons.Size = new System.Drawing.Size(240, 20);
            this.lblShowIcons.TabIndex = 9;
            // 
            // txtShowIcons
            // 
            this.txtShowIcons.Location = new System.Drawing.Point(260, 190);
            this.txtShowIcons.Name = "txtShowIcons";
            this.txtShowIcons.Size = new System.Drawing.Size(110, 23);
            this.txtShowIcons.TabIndex = 10;
            this.txtShowIcons.ReadOnly = true;
            this.txtShowIcons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotkey_KeyDown);
            // 
            // lblHideIcons
            // 
            this.lblHideIcons.Location = new System.Drawing.Point(12, 222);
            this.lblHideIcons.Name = "lblHideIcons";
            this.lblHideIcons.Size = new System.Drawing.Size(240, 20);
            this.lblHideIcons.TabIndex = 11;
            // 
            // txtHideIcons
            // 
            this.txtHideIcons.Location = new System.Drawing.Point(260, 219);
            this.txtHideIcons.Name = "txtHideIcons";
            this.txtHideIcons.Size = new System.Drawing.Size(110, 23);
            this.txtHideIcons.TabIndex = 12;
            this.txtHideIcons.ReadOnly = true;
            this.txtHideIcons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotkey_KeyDown);
            // 
            // lblShowWins
            // 
            this.lblShowWins.Location = new System.Drawing.Point(12, 251);
            this.lblShowWins.Name = "lblShowWins";
            this.lblShowWins.Size = new System.Drawing.Size(240, 20);
            this.lblShowWins.TabIndex = 13;
            // 
            // txtShowWins
            // 
            this.txtShowWins.Location = new System.Drawing.Point(260, 248);
            this.txtShowWins.Name = "txtShowWins";
            this.txtShowWins.Size = new System.Drawing.Size(110, 23);
            this.txtShowWins.TabIndex = 14;
            this.txtShowWins.ReadOnly = true;
            this.txtShowWins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotkey_KeyDown);
            // 
            // lblHideWins
            // 
            this.lblHideWins.Location = new System.Drawing.Point(12, 280);
            this.lblHideWins.Name = "lblHideWins";
            this.lblHideWins.Size = new System.Drawing.Size(240, 20);
            this.lblHideWins.TabIndex = 15;
            // 
            // txtHideWins
            // 
            this.txtHideWins.Location = new System.Drawing.Point(260, 277);
            this.txtHideWins.Name = "txtHideWins";
            this.txtHideWins.Size = new System.Drawing.Size(110, 23);
            this.txtHideWins.TabIndex = 16;
            this.txtHideWins.ReadOnly = true;
            this.txtHideWins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHotkey_KeyDown);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(194, 316);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 28);
            this.btnSave.TabIndex = 17;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 316);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 28);
            this.btnCancel.TabIndex = 18;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "WAV Files (*.wav)|*.wav";
            // 
            // FormOption
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 356);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtHideWins);
            this.Controls.Add(this.lblHideWins);
            this.Controls.Add(this.txtShowWins);
            this.Controls.Add(this.lblShowWins);
            this.Controls.Add(this.txtHideIcons);
            this.Controls.Add(this.lblHideIcons);
            this.Controls.Add(this.txtShowIcons);
            this.Controls.Add(this.lblShowIcons);
            this.Controls.Add(this.chkTicking);
            this.Controls.Add(this.chkBreakTip);
            this.Controls.Add(this.chkAutoStart);
            this.Controls.Add(this.btnDefaultSound);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.txtAlert);
            this.Controls.Add(this.lblAlert);
            this.Controls.Add(this.numOpacity);
            this.Controls.Add(this.lblOpacity);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormOption";
            this.Text = "FormOption";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormOption_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.numOpacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblOpacity;
        private System.Windows.Forms.NumericUpDown numOpacity;
        private System.Windows.Forms.Label lblAlert;
        private System.Windows.Forms.TextBox txtAlert;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnDefaultSound;
        private System.Windows.Forms.CheckBox chkAutoStart;
        private System.Windows.Forms.CheckBox chkBreakTip;
        private System.Windows.Forms.CheckBox chkTicking;
        private System.Windows.Forms.Label lblShowIcons;
        private System.Windows.Forms.TextBox txtShowIcons;
        private System.Windows.Forms.Label lblHideIcons;
        private System.Windows.Forms.TextBox txtHideIcons;
        private System.Windows.Forms.Label lblShowWins;
        private System.Windows.Forms.TextBox txtShowWins;
        private System.Windows.Forms.Label lblHideWins;
        private System.Windows.Forms.TextBox txtHideWins;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
    }
}
