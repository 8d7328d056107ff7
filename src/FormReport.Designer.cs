namespace rennolix
{
    partial class FormReport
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
            this.lvReport = new System.Windows.Forms.ListView();
            this.colType = new System.Windows.Forms.ColumnHeader();
            this.colTasks = new System.Windows.Forms.ColumnHeader();
            this.colDone = new System.Windows.Forms.ColumnHeader();
            this.colMinutes = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvReport
            // 
            this.lvReport.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colType,
            this.colTasks,
            this.colDone,
            this.colMinutes});
            this.lvReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvReport.FullRowSelect = true;
            this.lvReport.Name = "lvReport";
            this.lvReport.TabIndex = 0;
            this.lvReport.View = System.Windows.Forms.View.Details;
            // 
            // colType
            // 
            this.colType.Width = 150;
            // 
            // colTasks
            // 
            this.colTasks.Width = 80;
            // 
            // colDone
            // 
            this.colDone.Width = 80;
            // 
            // colMinutes
            // 
            this.colMinutes.Width = 100;
            // 
            // FormReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 220);
            this.Controls.Add(this.lvReport);
            this.Font = new System.Drawing.Font("Segoe UI Symbol", 9F);
            this.MaximizeBox = false;
            this.Name = "FormReport";
            this.Text = "FormReport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormReport_FormClosed);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ListView lvReport;
        private System.Windows.Forms.ColumnHeader colType;
        private System.Windows.Forms.ColumnHeader colTasks;
        private System.Windows.Forms.ColumnHeader colDone;
        private System.Windows.Forms.ColumnHeader colMinutes;
    }
}
