/*
 * Implements a form for querying stored tracker alarms, showing them in a grid, opening chosen
 * ones on a map and exporting them to an .xls file. On load it translates the UI, seeds the date
 * range, moves the two date pickers into the toolbar and fills the device and alarm-type lists. A
 * query reads the toolbar filters, converts the local picker times to UTC and calls
 * Program.g_DataBase.queryAlarmInfo, then writes each result as one formatted grid row. The map
 * action rebuilds alarm objects by parsing the selected rows' text back out and matches them to
 * device records before handing both lists to FrmAlarmMap. Export runs the same query again
 * instead of reading the grid, so it reflects the toolbar's current values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace VALREVIO.Forms
{
    public class FrmEventQuery : System.Windows.Forms.Form
    {
        private System.Windows.Forms.ToolStrip toolStrip1;
        /// <summary>
        /// Column order here fixes the cell indexes 0–11 that addAlarmInfoToDataGridView writes by
        /// position, while getAlarmInfoFromDataGridView reads the same cells by column name;
        /// colBaseID is hidden but still filled and read.
        /// </summary>
        private System.Windows.Forms.DataGridView grvEvent;
        private System.Windows.Forms.ToolStripComboBox cmbTrackerID;
        private System.Windows.Forms.ToolStripLabel lblAfter;
        private System.Windows.Forms.ToolStripLabel lblBefore;
        private System.Windows.Forms.ToolStripButton butQuery;
        /// <summary>
        /// Added to the form's Controls by InitializeComponent, then wrapped in toolbar hosts by
        /// FrmEventQuery_Load; the Location values here only apply until that happens.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpAfter;
        private System.Windows.Forms.DateTimePicker dtpBefore;
        private System.Windows.Forms.ToolStripButton butRefeshList;
        private System.Windows.Forms.ToolStripLabel lblAlarmType;
        private System.Windows.Forms.ToolStripComboBox cmbAlarmType;
        private System.Windows.Forms.ToolStripButton butShowSelectedAlarm;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuShowOnMap;
        private System.Windows.Forms.ToolStripComboBox cmbSearchType;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton butExportToExcel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTrackerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAlarmType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGPSTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReceivedTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGPSValid;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocation;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLatitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLongitude;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpeed;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBaseID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRFID;
        /// <summary>
        /// Both hosts are created in FrmEventQuery_Load, not in InitializeComponent, and each wraps
        /// one of the two date pickers.
        /// </summary>
        private System.Windows.Forms.ToolStripControlHost _afterDateTimePickerHost;
        private System.Windows.Forms.ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// The components container owns contextMenuStrip1, because the menu was constructed with
        /// it, so disposing the container disposes the menu too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmEventQuery));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.cmbTrackerID = new System.Windows.Forms.ToolStripComboBox();
            this.lblAlarmType = new System.Windows.Forms.ToolStripLabel();
            this.cmbAlarmType = new System.Windows.Forms.ToolStripComboBox();
            this.lblAfter = new System.Windows.Forms.ToolStripLabel();
            this.lblBefore = new System.Windows.Forms.ToolStripLabel();
            this.butRefeshList = new System.Windows.Forms.ToolStripButton();
            this.butQuery = new System.Windows.Forms.ToolStripButton();
            this.butShowSelectedAlarm = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.grvEvent = new System.Windows.Forms.DataGridView();
            this.colTrackerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAlarmType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceivedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGPSValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRFID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowOnMap = new System.Windows.Forms.ToolStripMenuItem();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvEvent)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // toolStrip1
            //
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.cmbSearchType, this.cmbTrackerID, this.lblAlarmType, this.cmbAlarmType, this.lblAfter, this.lblBefore, this.butRefeshList, this.butQuery, this.butShowSelectedAlarm, this.toolStripSeparator1, this.butExportToExcel });
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1085, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            //
            // cmbSearchType
            //
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(100, 25);
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            //
            // cmbTrackerID
            //
            this.cmbTrackerID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrackerID.Name = "cmbTrackerID";
            this.cmbTrackerID.Size = new System.Drawing.Size(150, 25);
            //
            // lblAlarmType
            //
            this.lblAlarmType.Name = "lblAlarmType";
            this.lblAlarmType.Size = new System.Drawing.Size(33, 22);
            this.lblAlarmType.Text = "Alarm";
            //
            // cmbAlarmType
            //
            this.cmbAlarmType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAlarmType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAlarmType.Name = "cmbAlarmType";
            this.cmbAlarmType.Size = new System.Drawing.Size(190, 25);
            //
            // lblAfter
            //
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(36, 22);
            this.lblAfter.Text = "After:";
            //
            // lblBefore
            //
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new System.Drawing.Size(21, 22);
            this.lblBefore.Text = "To:";
            //
            // butRefeshList
            //
            this.butRefeshList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRefeshList.Image = global::VALREVIO.Properties.Resources.refresh;
            this.butRefeshList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefeshList.Name = "butRefeshList";
            this.butRefeshList.Size = new System.Drawing.Size(23, 22);
            this.butRefeshList.ToolTipText = "List Device";
            this.butRefeshList.Click += new System.EventHandler(this.butRefeshList_Click);
            //
            // butQuery
            //
            this.butQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butQuery.Image = ((System.Drawing.Image)(resources.GetObject("butQuery.Image")));
            this.butQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(23, 22);
            this.butQuery.ToolTipText = "Query";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            //
            // butShowSelectedAlarm
            //
            this.butShowSelectedAlarm.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butShowSelectedAlarm.Image = global::VALREVIO.Properties.Resources.caution;
            this.butShowSelectedAlarm.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butShowSelectedAlarm.Name = "butShowSelectedAlarm";
            this.butShowSelectedAlarm.Size = new System.Drawing.Size(23, 22);
            this.butShowSelectedAlarm.ToolTipText = "Show these alarms on map";
            this.butShowSelectedAlarm.Click += new System.EventHandler(this.butShowSelectedAlarm_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            //
            // butExportToExcel
            //
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToExcel.Image = global::VALREVIO.Properties.Resources.excel_snap;
            this.butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(23, 22);
            this.butExportToExcel.ToolTipText = "Export to excel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            //
            // grvEvent
            //
            this.grvEvent.AllowUserToAddRows = false;
            this.grvEvent.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colTrackerID, this.colName, this.colAlarmType, this.colGPSTime, this.colReceivedTime, this.colGPSValid, this.colLocation, this.colLatitude, this.colLongitude, this.colSpeed, this.colBaseID, this.colRFID });
            this.grvEvent.ContextMenuStrip = this.contextMenuStrip1;
            this.grvEvent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvEvent.Location = new System.Drawing.Point(0, 25);
            this.grvEvent.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grvEvent.Name = "grvEvent";
            this.grvEvent.ReadOnly = true;
            this.grvEvent.RowHeadersVisible = false;
            this.grvEvent.RowTemplate.Height = 23;
            this.grvEvent.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvEvent.Size = new System.Drawing.Size(1085, 509);
            this.grvEvent.TabIndex = 1;
            this.grvEvent.DoubleClick += new System.EventHandler(this.grvEvent_DoubleClick);
            //
            // colTrackerID
            //
            this.colTrackerID.HeaderText = "TrackerID";
            this.colTrackerID.Name = "colTrackerID";
            this.colTrackerID.ReadOnly = true;
            this.colTrackerID.Width = 80;
            //
            // colName
            //
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            //
            // colAlarmType
            //
            this.colAlarmType.HeaderText = "Alarm";
            this.colAlarmType.Name = "colAlarmType";
            this.colAlarmType.ReadOnly = true;
            //
            // colGPSTime
            //
            this.colGPSTime.HeaderText = "GPSTime";
            this.colGPSTime.Name = "colGPSTime";
            this.colGPSTime.ReadOnly = true;
            this.colGPSTime.Width = 130;
            //
            // colReceivedTime
            //
            this.colReceivedTime.HeaderText = "ReceivedTime";
            this.colReceivedTime.Name = "colReceivedTime";
            this.colReceivedTime.ReadOnly = true;
            this.colReceivedTime.Width = 130;
            //
            // colGPSValid
            //
            this.colGPSValid.HeaderText = "Valid";
            this.colGPSValid.Name = "colGPSValid";
            this.colGPSValid.ReadOnly = true;
            this.colGPSValid.Width = 80;
            //
            // colLocation
            //
            this.colLocation.HeaderText = "Location";
            this.colLocation.Name = "colLocation";
            this.colLocation.ReadOnly = true;
            this.colLocation.Width = 150;
            //
            // colLatitude
            //
            this.colLatitude.HeaderText = "Latitude";
            this.colLatitude.Name = "colLatitude";
            this.colLatitude.ReadOnly = true;
            this.colLatitude.Width = 70;
            //
            // colLongitude
            //
            this.colLongitude.HeaderText = "Longitude";
            this.colLongitude.Name = "colLongitude";
            this.colLongitude.ReadOnly = true;
            this.colLongitude.Width = 80;
            //
            // colSpeed
            //
            this.colSpeed.HeaderText = "Speed";
            this.colSpeed.Name = "colSpeed";
            this.colSpeed.ReadOnly = true;
            this.colSpeed.Width = 60;
            //
            // colBaseID
            //
            this.colBaseID.HeaderText = "Base ID";
            this.colBaseID.Name = "colBaseID";
            this.colBaseID.ReadOnly = true;
            this.colBaseID.Visible = false;
            //
            // colRFID
            //
            this.colRFID.HeaderText = "RFID";
            this.colRFID.Name = "colRFID";
            this.colRFID.ReadOnly = true;
            //
            // contextMenuStrip1
            //
            this.contextMenuStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.mnuShowOnMap });
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(151, 26);
            //
            // mnuShowOnMap
            //
            this.mnuShowOnMap.Name = "mnuShowOnMap";
            this.mnuShowOnMap.Size = new System.Drawing.Size(150, 22);
            this.mnuShowOnMap.Text = "Show On Map";
            this.mnuShowOnMap.Click += new System.EventHandler(this.mnuShowOnMap_Click);
            //
            // dtpAfter
            //
            this.dtpAfter.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new System.Drawing.Point(740, 4);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.ShowUpDown = true;
            this.dtpAfter.Size = new System.Drawing.Size(139, 21);
            this.dtpAfter.TabIndex = 3;
            //
            // dtpBefore
            //
            this.dtpBefore.CustomFormat = "yyyy/MM/dd HH:mm:ss";
            this.dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new System.Drawing.Point(688, 4);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.ShowUpDown = true;
            this.dtpBefore.Size = new System.Drawing.Size(141, 21);
            this.dtpBefore.TabIndex = 4;
            //
            // FrmEventQuery
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1085, 534);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.dtpAfter);
            this.Controls.Add(this.grvEvent);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmEventQuery";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Query Alarm";
            this.Load += new System.EventHandler(this.FrmEventQuery_Load);
            this.DoubleClick += new System.EventHandler(this.grvEvent_DoubleClick);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvEvent)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Created at the start of InitializeComponent; Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public FrmEventQuery()
        {
            InitializeComponent();
        }
        private void clearList()
        {
            grvEvent.Rows.Clear();
        }
        private void butQuery_Click(object sender, System.EventArgs e)
        {
           // Clearing before the query means the grid stays empty when nothing matches or when the
           // user declines to load a large result.
           clearList();

            // The pickers hold local time; the query works in UTC, and addAlarmInfoToDataGridView
            // converts each result back to local time for display.
            DateTime timeAfter = dtpAfter.Value.ToUniversalTime();
            DateTime timeBefore = dtpBefore.Value.ToUniversalTime();
            // Turns the displayed alarm text back into an EnumAlarm, so the combo items must be
            // the exact strings produced by getAlarmStringFromAlarmType in loadAlarmList.
            DataStructure.EnumAlarm alarmType  = Program.getAlarmTypeFromAlarmString(cmbAlarmType.Text);

            List<DataStructure.ClsAlarmInfo> alarmInfoList;

            // Index 0 means the tracker box holds device IDs, so the text goes in the first
            // argument; any other index means it holds names, so the text goes in the second. The
            // slot not in use gets an empty string.
            if (cmbSearchType.SelectedIndex == 0)
            {
                alarmInfoList = Program.g_DataBase.queryAlarmInfo(cmbTrackerID.Text, "", alarmType, timeAfter, timeBefore);
            }
            else
            {
                alarmInfoList = Program.g_DataBase.queryAlarmInfo("", cmbTrackerID.Text, alarmType, timeAfter, timeBefore);
            }

            if (alarmInfoList.Count> 0)
            {
                // The whole list is already loaded when this check runs; the prompt only guards
                // grid filling. For example, 50,000 rows load without a prompt, while 50,001 ask
                // first.
                if (alarmInfoList.Count > 50000)
                {
                    if (Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.TooManyRecord, Program.g_strTitleName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        addAlarmInfoToDataGridView(alarmInfoList);
                    }
                }
                else
                {
                    addAlarmInfoToDataGridView(alarmInfoList);
                }
            }
            else
            {
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.NoDataMatchSelection, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// Builds every row before adding it so that each cell is set by column index; the clear
        /// here also makes the method usable without clearList.
        /// </summary>
        private void addAlarmInfoToDataGridView(List<DataStructure.ClsAlarmInfo> alarminfolist)
        {
            grvEvent.Rows.Clear();

            foreach (DataStructure.ClsAlarmInfo alarm in alarminfolist)
            {
                DataGridViewRow dgr = new DataGridViewRow();
                // CreateCells gives the row one cell per grid column in designer order, which is
                // what makes indexes 0–11 line up with colTrackerID through colRFID.
                dgr.CreateCells(this.grvEvent);

                dgr.Cells[0].Value = alarm.TrackerId;
                dgr.Cells[1].Value = alarm.TrackerName;
                dgr.Cells[2].Value = Program.getAlarmStringFromAlarmType(alarm.DeviceState.Alarm);
                // Timestamps are written as local text in yyyy/MM/dd HH:mm:ss;
                // getAlarmInfoFromDataGridView parses this text back, so changing the format
                // changes what the map receives.
                dgr.Cells[3].Value = alarm.GPSInfo.GPSTime.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");
                dgr.Cells[4].Value = alarm.GPSInfo.ReceivedTime.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss");
                dgr.Cells[5].Value = Program.getValidString(alarm.GPSInfo.GPSValid);
                dgr.Cells[6].Value = alarm.Location;
                // Coordinates keep six decimals and speed keeps one; the map path parses these
                // rounded strings, not the original doubles.
                dgr.Cells[7].Value = alarm.GPSInfo.Latitude.ToString("0.000000");
                dgr.Cells[8].Value = alarm.GPSInfo.Longitude.ToString("0.000000");
                dgr.Cells[9].Value = alarm.GPSInfo.Speed.ToString("0.0");
                dgr.Cells[10].Value = alarm.BaseID;
                dgr.Cells[11].Value = alarm.DeviceState.RFID;

                grvEvent.Rows.Add(dgr);
            }
        }

        private void FrmEventQuery_Load(object sender, System.EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this,  typeof(FrmEventQuery));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this.contextMenuStrip1, typeof(FrmEventQuery));

            // Defaults to a window from midnight at the start of yesterday until now; opened at
            // 14:30, the range covers 38.5 hours.
            dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            dtpBefore.Value = DateTime.Now;

            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            // Toolbar order is cmbSearchType, cmbTrackerID, lblAlarmType, cmbAlarmType, lblAfter,
            // lblBefore, …; inserting at 5 puts the after-picker right after lblAfter and pushes
            // lblBefore to 6, so the second insert at 7 lands right after lblBefore. Swapping
            // these two lines would misplace the pickers.
            toolStrip1.Items.Insert(5, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(7, _beforeDateTimePickerHost);

            // Item order matters: index 0 means search by ID and index 1 means search by name,
            // both in loadAllDeviceInfo and in the query branches.
            cmbSearchType.Items.Add(VALREVIO.Resources.WinFormResource.GPRSID);
            cmbSearchType.Items.Add(VALREVIO.Resources.WinFormResource.Name);

            // Setting the index raises SelectedIndexChanged, which already fills the tracker list;
            // the explicit call below fills it again, and the Items.Clear at the start avoids
            // duplicates.
            cmbSearchType.SelectedIndex = 0;

            loadAllDeviceInfo(0);
            loadAlarmList();
        }
        private void loadAlarmList()
        {
            cmbAlarmType.Items.Clear();
            // The leading blank entry is the no-selection choice; its mapping to an alarm type is
            // left to getAlarmTypeFromAlarmString.
            cmbAlarmType.Items.Add("");
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.SOSButton_Pressed_Input1_Active));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.ButtonB_Pressed_Input2_Active));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.ButtonC_Pressed_Input3_Active));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Input4_Active));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Input5_Active));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.SOSButton_Released_Input1_InActive));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.ButtonB_Released_Input2_InActive));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.ButtonC_Released_Input3_InActive));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Input4_InActive));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Input5_InActive));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.LowBattery));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Low_External_Power));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.OverSpeed));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.GeoFenceInAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.GeoFenceOutAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.External_Power_On));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.External_Power_Off));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.EnterGPSBlindAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.ExitGPSBlindAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.EnterSleep));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.ExitSleep));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Antenna_Thefted));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.TurnOnAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Crashed));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Veer_report));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.Tow));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.External_power_cut_alarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.GeoFenceAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.MovementAlarm));
            cmbAlarmType.Items.Add(Program.getAlarmStringFromAlarmType(DataStructure.EnumAlarm.RFID));
        }
        /// <summary>
        /// type 0 fills the box with device IDs and any other value with device names, always after
        /// a blank first entry, so the box matches whatever cmbSearchType is currently selecting.
        /// </summary>
        private void loadAllDeviceInfo(int type)
        {
            cmbTrackerID.Items.Clear();

            List<DataStructure.ClsDeviceInfo> deviceList = Program.g_DataBase.getAllDeviceInfo();
            cmbTrackerID.Items.Add("");
            foreach (DataStructure.ClsDeviceInfo device in deviceList)
            {
                if (type == 0)
                {
                    cmbTrackerID.Items.Add(device.DeviceID);
                }
                else
                {
                    cmbTrackerID.Items.Add(device.DeviceName);
                }
            }
        }

        private void butRefeshList_Click(object sender, System.EventArgs e)
        {
            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
        }

        private void grvEvent_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// The toolbar button, the context-menu item and double-clicks on the grid or the form all
        /// lead to showAlarmOnMap.
        /// </summary>
        private void butShowSelectedAlarm_Click(object sender, System.EventArgs e)
        {
            showAlarmOnMap();
        }
        /// <summary>
        /// Works only on selected rows; with none selected it shows nothing and no message. Up to
        /// 499 rows open the map; 500 or more show a warning.
        /// </summary>
        private void showAlarmOnMap()
        {
            List<DataStructure.ClsAlarmInfo> alarmInfoList = getAlarmInfoFromDataGridView();

            if (alarmInfoList.Count > 0)
            {
                if (alarmInfoList.Count < 500)
                {
                    string[] trackerIDArray = new string[alarmInfoList.Count];
                    for (int i = 0; i < alarmInfoList.Count; i++)
                    {
                        trackerIDArray[i] = alarmInfoList[i].TrackerId;
                    }

                    // The array may repeat an ID when several selected alarms come from the same
                    // tracker.
                    List<DataStructure.ClsDeviceInfo> deviceList = Program.g_DataBase.getDeviceInfo(trackerIDArray);

                    List<DataStructure.ClsDeviceInfo> selectList = new List<DataStructure.ClsDeviceInfo>();
                    // For each alarm, the first device whose DeviceID equals its TrackerId is
                    // appended. Two alarms from one tracker add that device twice, and an alarm
                    // with no matching device adds nothing, so selectList can be shorter than
                    // alarmInfoList.
                    foreach (DataStructure.ClsAlarmInfo ai in alarmInfoList)
                    {
                        foreach (DataStructure.ClsDeviceInfo di in deviceList)
                        {
                            if (di.DeviceID == ai.TrackerId)
                            {
                                selectList.Add(di);
                                break;
                            }
                        }
                    }
                    // Shown modeless and owned by the main form, so the query form stays usable
                    // while the map is open.
                    FrmAlarmMap frmMap = new FrmAlarmMap();
                    frmMap.AlarmInfoAL = alarmInfoList;
                    frmMap.DeviceInfoAL = selectList;
                    frmMap.Show(Program.g_frmMain);
                }
                else
                {
                    Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.AlarmInfoToManyToShowOnMap, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Rebuilds alarm objects from the cell text instead of keeping the query results, so
        /// values carry the display rounding. Rows come in SelectedRows order, which need not match
        /// the order shown on screen, and the RFID cell is not read back.
        /// </summary>
        private List<DataStructure.ClsAlarmInfo> getAlarmInfoFromDataGridView()
        {
            List<DataStructure.ClsAlarmInfo> alarmAL = new List<DataStructure.ClsAlarmInfo>();

            foreach (DataGridViewRow dgr in grvEvent.SelectedRows)
            {
                // With AllowUserToAddRows set to false there is normally no new row; the check
                // skips it if one appears.
                if (!dgr.IsNewRow)
                {
                    DataStructure.ClsAlarmInfo alarm = new DataStructure.ClsAlarmInfo();
                    alarm.DeviceState = new DataStructure.ClsDeviceState();

                    alarm.TrackerId = dgr.Cells["colTrackerID"].Value.ToString();
                    alarm.DeviceState.Alarm = Program.getAlarmTypeFromAlarmString(dgr.Cells["colAlarmType"].Value.ToString());
                    alarm.GPSInfo = new DataStructure.ClsGPSInfo();
                    // Parses the local display text with the current culture and converts it back
                    // to UTC; sub-second precision lost at display time does not return.
                    alarm.GPSInfo.GPSTime = Convert.ToDateTime(dgr.Cells["colGPSTime"].Value).ToUniversalTime();
                    alarm.GPSInfo.ReceivedTime = Convert.ToDateTime(dgr.Cells["colReceivedTime"].Value).ToUniversalTime();
                    alarm.GPSInfo.GPSValid = Program.getValidFromString(dgr.Cells["colGPSValid"].Value.ToString());
                    alarm.Location = dgr.Cells["colLocation"].Value.ToString();
                    alarm.GPSInfo.Latitude = Convert.ToDouble(dgr.Cells["colLatitude"].Value);
                    alarm.GPSInfo.Longitude = Convert.ToDouble(dgr.Cells["colLongitude"].Value);
                    alarm.GPSInfo.Speed = Convert.ToDouble(dgr.Cells["colSpeed"].Value);
                    alarm.TrackerName = dgr.Cells["colName"].Value.ToString();
                    alarm.BaseID = dgr.Cells["colBaseID"].Value.ToString();

                    alarmAL.Add(alarm);
                }
            }

            return alarmAL;
        }
        private void mnuShowOnMap_Click(object sender, System.EventArgs e)
        {
            showAlarmOnMap();
        }

        private void grvEvent_DoubleClick(object sender, System.EventArgs e)
        {
            showAlarmOnMap();
        }

        private void cmbSearchType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Queries the database again with the current toolbar filters instead of exporting the
        /// grid, so the file can differ from what is shown if the filters changed after the last
        /// query.
        /// </summary>
        private void butExportToExcel_Click(object sender, System.EventArgs e)
        {
            DateTime timeAfter = dtpAfter.Value.ToUniversalTime();
            DateTime timeBefore = dtpBefore.Value.ToUniversalTime();
            DataStructure.EnumAlarm alarmType = Program.getAlarmTypeFromAlarmString(cmbAlarmType.Text);
            List<DataStructure.ClsAlarmInfo> alarmInfoList;

            if (cmbSearchType.SelectedIndex == 0)
            {
                alarmInfoList = Program.g_DataBase.queryAlarmInfo(cmbTrackerID.Text, "", alarmType, timeAfter, timeBefore);
            }
            else
            {
                alarmInfoList = Program.g_DataBase.queryAlarmInfo("", cmbTrackerID.Text, alarmType, timeAfter, timeBefore);
            }

            if (alarmInfoList.Count > 0)
            {
                // Unlike the grid query, export refuses anything over 50,000 records with no
                // option to continue.
                if (alarmInfoList.Count > 50000)
                {
                    Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.TooManyRecordToExcel, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // Program-wide flag kept true while the save dialog is open; it is reset at the
                // next step once a file name is chosen, and again after the branch for the cancel
                // case.
                Program.g_bolHasModalForm = true;

                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = VALREVIO.Resources.WinFormResource.ExcelFile + "|*.xls";
                saveFileDialog.Title = VALREVIO.Resources.WinFormResource.ExportToExcel;
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);

                saveFileDialog.ShowDialog();
                // The dialog's return value is not checked; cancelling leaves FileName empty,
                // which skips the export.
                if (saveFileDialog.FileName != "")
                {
                    Program.g_bolHasModalForm = false;
                    // 判断该文件是否已打开
                    if (File.Exists(saveFileDialog.FileName))
                    {
                        try
                        {
                            // A delete failure is treated as the file being open elsewhere: the
                            // message is shown and nothing is written.
                            File.Delete(saveFileDialog.FileName);
                        }
                        catch (Exception fileex)
                        {
                            Debug.WriteLine(fileex.Message);
                            Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.FileUsingNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Column headers come from localized resources; the order here must match the
                    // argument order of Rows.Add below. BaseID is not exported, unlike in the
                    // grid.
                    DataTable dt = new DataTable("AlarmInfo");
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.GPRSID);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.Name);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.Alarm);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.GPSTime);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.ReceivedTime);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.GPSValid);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.Location);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.Latitude);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.Longitude);
                    dt.Columns.Add(VALREVIO.Resources.WinFormResource.Speed);
                    dt.Columns.Add("RFID");

                    foreach (DataStructure.ClsAlarmInfo alarm in alarmInfoList)
                    {
                        // Uses the same local-time and decimal formats as the grid, so the
                        // exported values match the displayed text.
                        dt.Rows.Add(alarm.TrackerId, alarm.TrackerName, Program.getAlarmStringFromAlarmType(alarm.DeviceState.Alarm), alarm.GPSInfo.GPSTime.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss"), alarm.GPSInfo.ReceivedTime.ToLocalTime().ToString("yyyy/MM/dd HH:mm:ss"), Program.getValidString(alarm.GPSInfo.GPSValid), alarm.Location, alarm.GPSInfo.Latitude.ToString("0.000000"), alarm.GPSInfo.Longitude.ToString("0.000000"), alarm.GPSInfo.Speed.ToString("0.0"), alarm.DeviceState.RFID);
                    }
                    // Writing the workbook is handed to an external helper with the table and the
                    // chosen path.
                    Galvovo.JExcel.DataTableToExcel(dt, saveFileDialog.FileName);
                }
                Program.g_bolHasModalForm = false;
            }
            else
            {
                // This message uses the ProgramName resource as its caption, where butQuery_Click
                // uses g_strTitleName.
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.NoDataMatchSelection, VALREVIO.Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
