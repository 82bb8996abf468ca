namespace VALREVIO.Forms
{
    partial class FrmSpeedChart
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panQuery;
        private System.Windows.Forms.Label lblTrackerID;
        private System.Windows.Forms.ComboBox cmbTrackerID;
        private System.Windows.Forms.Label lblAfter;
        private System.Windows.Forms.DateTimePicker dtpAfter;
        private System.Windows.Forms.Label lblBefore;
        private System.Windows.Forms.DateTimePicker dtpBefore;
        private System.Windows.Forms.Button butQuery;
        private System.Windows.Forms.PictureBox pbSpeedChart;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The device and the period above, the chart below.
        /// </summary>
        private void InitializeComponent()
        {
            this.panQuery = new System.Windows.Forms.Panel();
            this.lblTrackerID = new System.Windows.Forms.Label();
            this.cmbTrackerID = new System.Windows.Forms.ComboBox();
            this.lblAfter = new System.Windows.Forms.Label();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.lblBefore = new System.Windows.Forms.Label();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.butQuery = new System.Windows.Forms.Button();
            this.pbSpeedChart = new System.Windows.Forms.PictureBox();
            this.panQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedChart)).BeginInit();
            this.SuspendLayout();
            // 
            // panQuery
            // 
            this.panQuery.Controls.Add(this.lblTrackerID);
            this.panQuery.Controls.Add(this.cmbTrackerID);
            this.panQuery.Controls.Add(this.lblAfter);
            this.panQuery.Controls.Add(this.dtpAfter);
            this.panQuery.Controls.Add(this.lblBefore);
            this.panQuery.Controls.Add(this.dtpBefore);
            this.panQuery.Controls.Add(this.butQuery);
            this.panQuery.Dock = System.Windows.Forms.DockStyle.Top;
            this.panQuery.Name = "panQuery";
            this.panQuery.Size = new System.Drawing.Size(900, 34);
            // 
            // lblTrackerID
            // 
            this.lblTrackerID.AutoSize = true;
            this.lblTrackerID.Location = new System.Drawing.Point(8, 10);
            this.lblTrackerID.Name = "lblTrackerID";
            this.lblTrackerID.Text = VALREVIO.Resources.WinFormResource.TrackerID;
            // 
            // cmbTrackerID
            // 
            this.cmbTrackerID.Location = new System.Drawing.Point(90, 6);
            this.cmbTrackerID.Name = "cmbTrackerID";
            this.cmbTrackerID.Size = new System.Drawing.Size(140, 21);
            this.cmbTrackerID.TabIndex = 0;
            // 
            // lblAfter
            // 
            this.lblAfter.AutoSize = true;
            this.lblAfter.Location = new System.Drawing.Point(240, 10);
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Text = VALREVIO.Resources.WinFormResource.BeginTime;
            // 
            // dtpAfter
            // 
            this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new System.Drawing.Point(300, 6);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.Size = new System.Drawing.Size(160, 21);
            this.dtpAfter.TabIndex = 1;
            // 
            // lblBefore
            // 
            this.lblBefore.AutoSize = true;
            this.lblBefore.Location = new System.Drawing.Point(470, 10);
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Text = VALREVIO.Resources.WinFormResource.EndTime;
            // 
            // dtpBefore
            // 
            this.dtpBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new System.Drawing.Point(530, 6);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.Size = new System.Drawing.Size(160, 21);
            this.dtpBefore.TabIndex = 2;
            // 
            // butQuery
            // 
            this.butQuery.Location = new System.Drawing.Point(700, 5);
            this.butQuery.Name = "butQuery";
            this.butQuery.TabIndex = 3;
            this.butQuery.Text = VALREVIO.Resources.WinFormResource.Query;
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // pbSpeedChart
            // 
            this.pbSpeedChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSpeedChart.Name = "pbSpeedChart";
            this.pbSpeedChart.TabStop = false;
            // 
            // FrmSpeedChart
            // 
            this.AcceptButton = this.butQuery;
            this.ClientSize = new System.Drawing.Size(900, 454);
            this.Controls.Add(this.pbSpeedChart);
            this.Controls.Add(this.panQuery);
            this.Name = "FrmSpeedChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = VALREVIO.Resources.WinFormResource.SpeedChart;
            this.Load += new System.EventHandler(this.FrmSpeedChart_Load);
            this.panQuery.ResumeLayout(false);
            this.panQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedChart)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
