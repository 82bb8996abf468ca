namespace VALREVIO.Forms
{
    partial class FrmImageReport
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
        private System.Windows.Forms.DataGridView grvPhoto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCaptureTime;
        private System.Windows.Forms.PictureBox picPhoto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The device and the period above; the photos' names and times on the left, the selected photo on the right.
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
            this.grvPhoto = new System.Windows.Forms.DataGridView();
            this.colFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCaptureTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.panQuery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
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
            // grvPhoto
            // 
            this.grvPhoto.AllowUserToAddRows = false;
            this.grvPhoto.AllowUserToDeleteRows = false;
            this.grvPhoto.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFileName,
            this.colCaptureTime});
            this.grvPhoto.Dock = System.Windows.Forms.DockStyle.Left;
            this.grvPhoto.MultiSelect = false;
            this.grvPhoto.Name = "grvPhoto";
            this.grvPhoto.ReadOnly = true;
            this.grvPhoto.RowHeadersVisible = false;
            this.grvPhoto.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvPhoto.Size = new System.Drawing.Size(340, 420);
            this.grvPhoto.TabIndex = 4;
            this.grvPhoto.SelectionChanged += new System.EventHandler(this.grvPhoto_SelectionChanged);
            // 
            // colFileName
            // 
            this.colFileName.HeaderText = VALREVIO.Resources.WinFormResource.FileName;
            this.colFileName.Name = "colFileName";
            this.colFileName.Width = 180;
            // 
            // colCaptureTime
            // 
            this.colCaptureTime.HeaderText = VALREVIO.Resources.WinFormResource.CaptureTime;
            this.colCaptureTime.Name = "colCaptureTime";
            this.colCaptureTime.Width = 140;
            // 
            // picPhoto
            // 
            this.picPhoto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picPhoto.Name = "picPhoto";
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picPhoto.TabStop = false;
            // 
            // FrmImageReport
            // 
            this.AcceptButton = this.butQuery;
            this.ClientSize = new System.Drawing.Size(900, 454);
            this.Controls.Add(this.picPhoto);
            this.Controls.Add(this.grvPhoto);
            this.Controls.Add(this.panQuery);
            this.Name = "FrmImageReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = VALREVIO.Resources.WinFormResource.PhotoReport;
            this.Load += new System.EventHandler(this.FrmImageReport_Load);
            this.panQuery.ResumeLayout(false);
            this.panQuery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvPhoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
