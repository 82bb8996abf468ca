namespace VALREVIO.Forms
{
    partial class FrmParking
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmParking));
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.grvParking = new System.Windows.Forms.DataGridView();
            this.colDeviceID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviceName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStopAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblAfter = new System.Windows.Forms.ToolStripLabel();
            this.lblBefore = new System.Windows.Forms.ToolStripLabel();
            this.butQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.cmbTrackerID = new System.Windows.Forms.ToolStripComboBox();
            this.lblLengthTime = new System.Windows.Forms.ToolStripLabel();
            this.butExportExcel = new System.Windows.Forms.ToolStripButton();
            this.lblExpression = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dtpInterval = new System.Windows.Forms.DateTimePicker();
            ((System.ComponentModel.ISupportInitialize)(this.grvParking)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dtpBefore
            // 
            this.dtpBefore.CalendarFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new System.Drawing.Point(626, 5);
            this.dtpBefore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.ShowUpDown = true;
            this.dtpBefore.Size = new System.Drawing.Size(164, 21);
            this.dtpBefore.TabIndex = 6;
            // 
            // dtpAfter
            // 
            this.dtpAfter.CalendarFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new System.Drawing.Point(798, 5);
            this.dtpAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.ShowUpDown = true;
            this.dtpAfter.Size = new System.Drawing.Size(161, 21);
            this.dtpAfter.TabIndex = 5;
            // 
            // grvParking
            // 
            this.grvParking.AllowUserToAddRows = false;
            this.grvParking.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDeviceID,
            this.colDeviceName,
            this.colStartTime,
            this.colEndTime,
            this.colPeriod,
            this.colStopAddress,
            this.colLatitude,
            this.colLongitude});
            this.grvParking.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvParking.Location = new System.Drawing.Point(0, 31);
            this.grvParking.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grvParking.Name = "grvParking";
            this.grvParking.ReadOnly = true;
            this.grvParking.RowHeadersVisible = false;
            this.grvParking.RowTemplate.Height = 23;
            this.grvParking.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvParking.Size = new System.Drawing.Size(1030, 436);
            this.grvParking.TabIndex = 7;
            this.grvParking.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvParking_CellContentClick);
            this.grvParking.DoubleClick += new System.EventHandler(this.grvParking_DoubleClick);
            // 
            // colDeviceID
            // 
            this.colDeviceID.HeaderText = "GPRS ID";
            this.colDeviceID.Name = "colDeviceID";
            this.colDeviceID.ReadOnly = true;
            this.colDeviceID.Width = 150;
            // 
            // colDeviceName
            // 
            this.colDeviceName.HeaderText = "Name";
            this.colDeviceName.Name = "colDeviceName";
            this.colDeviceName.ReadOnly = true;
            // 
            // colStartTime
            // 
            this.colStartTime.HeaderText = "Start";
            this.colStartTime.Name = "colStartTime";
            this.colStartTime.ReadOnly = true;
            this.colStartTime.Width = 140;
            // 
            // colEndTime
            // 
            this.colEndTime.HeaderText = "Stop";
            this.colEndTime.Name = "colEndTime";
            this.colEndTime.ReadOnly = true;
            this.colEndTime.Width = 140;
            // 
            // colPeriod
            // 
            this.colPeriod.HeaderText = "Period";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.ReadOnly = true;
            this.colPeriod.Width = 120;
            // 
            // colStopAddress
            // 
            this.colStopAddress.HeaderText = "Address";
            this.colStopAddress.Name = "colStopAddress";
            this.colStopAddress.ReadOnly = true;
            this.colStopAddress.Visible = false;
            this.colStopAddress.Width = 300;
            // 
            // colLatitude
            // 
            this.colLatitude.HeaderText = "Latitude";
            this.colLatitude.Name = "colLatitude";
            this.colLatitude.ReadOnly = true;
            // 
            // colLongitude
            // 
            this.colLongitude.HeaderText = "Longitude";
            this.colLongitude.Name = "colLongitude";
            this.colLongitude.ReadOnly = true;
            // 
            // lblAfter
            // 
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(36, 28);
            this.lblAfter.Text = "After";
            // 
            // lblBefore
            // 
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new System.Drawing.Size(21, 28);
            this.lblBefore.Text = "To";
            // 
            // butQuery
            // 
            this.butQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butQuery.Image = ((System.Drawing.Image)(resources.GetObject("butQuery.Image")));
            this.butQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(23, 28);
            this.butQuery.ToolTipText = "Query";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click_1);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbSearchType,
            this.cmbTrackerID,
            this.lblAfter,
            this.lblBefore,
            this.lblLengthTime,
            this.toolStripSeparator1,
            this.butQuery,
            this.butExportExcel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1030, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(121, 31);
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged_1);
            // 
            // cmbTrackerID
            // 
            this.cmbTrackerID.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrackerID.Name = "cmbTrackerID";
            this.cmbTrackerID.Size = new System.Drawing.Size(116, 31);
            // 
            // lblLengthTime
            // 
            this.lblLengthTime.Name = "lblLengthTime";
            this.lblLengthTime.Size = new System.Drawing.Size(83, 28);
            this.lblLengthTime.Text = "Parking time";
            // 
            // butExportExcel
            // 
            this.butExportExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportExcel.Image = ((System.Drawing.Image)(resources.GetObject("butExportExcel.Image")));
            this.butExportExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportExcel.Name = "butExportExcel";
            this.butExportExcel.Size = new System.Drawing.Size(23, 28);
            this.butExportExcel.Click += new System.EventHandler(this.butExportExcel_Click);
            // 
            // lblExpression
            // 
            this.lblExpression.Name = "lblExpression";
            this.lblExpression.Size = new System.Drawing.Size(0, 17);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblExpression});
            this.statusStrip1.Location = new System.Drawing.Point(0, 445);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1030, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // dtpInterval
            // 
            this.dtpInterval.CalendarFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpInterval.CustomFormat = "HH:mm";
            this.dtpInterval.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpInterval.Location = new System.Drawing.Point(517, 122);
            this.dtpInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInterval.Name = "dtpInterval";
            this.dtpInterval.ShowUpDown = true;
            this.dtpInterval.Size = new System.Drawing.Size(100, 21);
            this.dtpInterval.TabIndex = 9;
            this.dtpInterval.Value = new System.DateTime(2010, 5, 20, 0, 10, 0, 0);
            // 
            // FrmParking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 467);
            this.Controls.Add(this.dtpInterval);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.grvParking);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.dtpAfter);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmParking";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parking";
            this.Load += new System.EventHandler(this.FrmParking_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grvParking)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker dtpBefore;
        private System.Windows.Forms.DateTimePicker dtpAfter;
        private System.Windows.Forms.DataGridView grvParking;
        private System.Windows.Forms.ToolStripLabel lblAfter;
        private System.Windows.Forms.ToolStripLabel lblBefore;
        private System.Windows.Forms.ToolStripButton butQuery;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblExpression;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripLabel lblLengthTime;
        private System.Windows.Forms.ToolStripComboBox cmbSearchType;
        private System.Windows.Forms.ToolStripComboBox cmbTrackerID;
        private System.Windows.Forms.DateTimePicker dtpInterval;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDeviceName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStartTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEndTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colStopAddress;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLongitude;
        private System.Windows.Forms.ToolStripButton butExportExcel;
    }
}
