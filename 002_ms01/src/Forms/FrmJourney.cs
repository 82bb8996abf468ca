/*
 * Lists one tracker's journeys between two chosen times, opens a selected journey as an animated
 * track in a separate window, and exports the same list to an .xls file. On load it applies the
 * language, moves the two date pickers into the tool strip, fills the search-type combo and then
 * the device combo. The query and export handlers both resolve a device ID from the combo, either
 * directly or by looking up a name, convert the picker values to UTC and ask Program.g_DataBase
 * for journey records. A successful query stores the resolved ID in _trackerid, and the
 * double-click handler reuses it to load history points, so the map shows data for the last
 * successful query, not for the current combo text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DataStructure;
using Galvovo;
using WinClass;

namespace VALREVIO.Forms
{
    public partial class FrmJourney : Form
    {
        #region Variables

        /// <summary>
        /// Wraps dtpAfter so it can sit among toolStrip1's items; created once in the load handler.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// ID whose journeys are in the grid; set only when a query returns rows, read by
        /// showJourneyOnMap, and null before the first such query.
        /// </summary>
        private string _trackerid;

        #endregion

        #region Constructor and Destructor

        [MethodImpl(MethodImplOptions.NoInlining)]
        public FrmJourney()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FrmDistance_Load(object sender, EventArgs e)
        {
            // Applies the selected language to the form's controls before the combo items are
            // added.
            ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmJourney));
            // Default range runs from midnight yesterday to now, e.g. at 14:30 on the 10th it
            // covers 00:00 on the 9th through 14:30 on the 10th.
            dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            dtpBefore.Value = DateTime.Now;

            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);

            // The indexes depend on the designer item order (search type, tracker, lblAfter,
            // lblBefore, query, ...): inserting at 3 puts the first picker after lblAfter, which
            // shifts lblBefore to 4, so index 5 lands right after it.
            toolStrip1.Items.Insert(3, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(5, _beforeDateTimePickerHost);

            // Index 0 means search by device ID and 1 by device name; loadAllDeviceInfo and both
            // button handlers test SelectedIndex against this order.
            cmbSearchType.Items.Add(Resources.WinFormResource.GPRSID);
            cmbSearchType.Items.Add(Resources.WinFormResource.Name);
            cmbSearchType.SelectedIndex = 0;

            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Refills cmbTrackerID from every device the database returns, showing IDs for type 0 and
        /// names for any other value; the first entry is selected if there is one, otherwise the
        /// combo stays empty with no selection.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void loadAllDeviceInfo(int type)
        {
            cmbTrackerID.Items.Clear();
            var deviceall = Program.g_DataBase.getAllDeviceInfo();
            foreach (var deviceInfo in deviceall)
            {
                if (type == 0)
                {
                    cmbTrackerID.Items.Add(deviceInfo.DeviceID);
                }
                else
                {
                    cmbTrackerID.Items.Add(deviceInfo.DeviceName);
                }
            }

            if (cmbTrackerID.Items.Count > 0)
            {
                cmbTrackerID.SelectedIndex = 0;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void butQuery_Click(object sender, EventArgs e)
        {
            // The pickers hold local time and the database is queried with UTC bounds; the grid
            // converts results back with ToLocalTime.
            var dtAfter = dtpAfter.Value.ToUniversalTime();
            var dtBefore = dtpBefore.Value.ToUniversalTime();

            string id;
            // cmbTrackerID keeps the default editable style, so in ID mode whatever text is in it
            // is used as is; in name mode an unmatched name shows the no-data message and skips
            // the query.
            if (cmbSearchType.SelectedIndex == 0)
            {
                id = cmbTrackerID.Text;
            }
            else
            {
                var di = Program.g_DataBase.getDeviceInfoByName(cmbTrackerID.Text);
                if (di != null)
                {
                    id = di.DeviceID;
                }
                else
                {
                    Program.MessageBoxShow(Resources.Report.Nodata, Resources.WinFormResource.ProgramName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            var distanceList = new List<ClsJourneyInfo>();
            distanceList = Program.g_DataBase.getDistanceInfo(id, dtAfter, dtBefore);

            // Only a non-empty result replaces the grid and _trackerid; an empty result leaves the
            // previous rows and ID in place.
            if (distanceList.Count > 0)
            {
                _trackerid = id;
                addDistanceDataGridView(distanceList);
            }
            else
            {
                Program.MessageBoxShow(Resources.Report.Nodata, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Clears the grid and adds one row per journey in list order; cell indexes follow the
        /// designer column order of period, start time, start place, stop time, stop place, average
        /// speed and distance.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void addDistanceDataGridView(List<ClsJourneyInfo> distanceList)
        {
            grvDistance.Rows.Clear();
            foreach (var i in distanceList)
            {
                var row = new DataGridViewRow();
                row.CreateCells(grvDistance);

                // Period is end minus start, formatted by Program, e.g. a journey from 08:00 to
                // 09:30 gives a 1:30 span.
                row.Cells[0].Value = Program.getTimeStringFromTimeSpan(i.EndTime - i.Startime);
                // This fixed pattern is what showJourneyOnMap parses back, so changing it changes
                // how the map range is read.
                row.Cells[1].Value = i.Startime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                row.Cells[2].Value = i.StartLatLng;
                row.Cells[3].Value = i.EndTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                row.Cells[4].Value = i.EndLatLng;
                row.Cells[5].Value = i.AverageSpeed;
                row.Cells[6].Value = i.Distance;

                grvDistance.Rows.Add(row);
            }
        }

        /// <summary>
        /// With MultiSelect off at most one row is selected; when none is, nothing happens.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showJourneyOnMap()
        {
            if (grvDistance.SelectedRows.Count > 0)
            {
                var selectrow = grvDistance.SelectedRows[0];
                // Cells are found by column name, and those names come from resources in
                // InitializeComponent, so they must resolve to exactly these strings. The grid
                // text holds whole seconds only, so the span is truncated to seconds before the
                // UTC conversion.
                var bt = Convert.ToDateTime(selectrow.Cells["colStartTime"].Value).ToUniversalTime();
                var et = Convert.ToDateTime(selectrow.Cells["colStopTime"].Value).ToUniversalTime();
                var onedaylist = Program.g_DataBase.getHistoryTrackerInfo(_trackerid, "", bt, et, true);
                showTrackLineInNewForm(onedaylist);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void showTrackLineInNewForm(List<ClsLocationInfo> trackinfoal)
        {
            // Points are assigned before Show, the window is owned by the main form and not modal,
            // and animation starts once it is shown.
            var form = new FrmHistoryTrackLine();
            form.TrackInfoAL = trackinfoal;
            form.Show(Program.g_frmMain);
            form.setAnimate(true);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void grvDistance_DoubleClick(object sender, EventArgs e)
        {
            showJourneyOnMap();
        }


        [MethodImpl(MethodImplOptions.NoInlining)]
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Repeats the query steps, then writes the result to a user-chosen file instead of the
        /// grid.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            var dtAfter = dtpAfter.Value.ToUniversalTime();
            var dtBefore = dtpBefore.Value.ToUniversalTime();

            string id;
            if (cmbSearchType.SelectedIndex == 0)
            {
                id = cmbTrackerID.Text;
            }
            else
            {
                var di = Program.g_DataBase.getDeviceInfoByName(cmbTrackerID.Text);
                if (di != null)
                {
                    id = di.DeviceID;
                }
                else
                {
                    Program.MessageBoxShow(Resources.Report.Nodata, Resources.WinFormResource.ProgramName,
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
            }

            var distanceList = new List<ClsJourneyInfo>();
            distanceList = Program.g_DataBase.getDistanceInfo(id, dtAfter, dtBefore);

            if (distanceList.Count > 0)
            {
                // Lists above 50000 records are refused with a message rather than exported.
                if (distanceList.Count > 50000)
                {
                    Program.MessageBoxShow(Resources.WinFormResource.TooManyRecordToExcel,
                        Resources.WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    // Marks a modal window as open while the save dialog runs; it is cleared as
                    // soon as a file name is chosen and again after the branch, so each return
                    // from here, including the one for a locked file, leaves it false.
                    Program.g_bolHasModalForm = true;
                    var saveFileDialog = new SaveFileDialog
                    {
                        Filter = Resources.WinFormResource.ExcelFile + "(*.xls)|*.xls",
                        Title = Resources.WinFormResource.ExportToExcel,
                        InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
                    };
                    saveFileDialog.ShowDialog();
                    // A cancelled dialog leaves FileName empty, so nothing is written.
                    if (saveFileDialog.FileName != @"")
                    {
                        Program.g_bolHasModalForm = false;
                        // An existing file is deleted first; if deletion throws, for instance
                        // because the file is open elsewhere, the user is told and the export
                        // stops.
                        if (System.IO.File.Exists(saveFileDialog.FileName))
                        {
                            try
                            {
                                System.IO.File.Delete(saveFileDialog.FileName);
                            }
                            catch (Exception ex)
                            {
                                Debug.WriteLine(ex.Message);
                                Program.MessageBoxShow(Resources.WinFormResource.FileUsingNow, Program.g_strTitleName,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Columns and row values follow the same order and formatting as the grid,
                        // so the file matches what a query would display.
                        var dtTitle = new System.Data.DataTable("chart");
                        dtTitle.Columns.Add(Resources.WinFormResource.Period);
                        dtTitle.Columns.Add(Resources.WinFormResource.BeginTime);
                        dtTitle.Columns.Add(Resources.WinFormResource.StartAddress);
                        dtTitle.Columns.Add(Resources.WinFormResource.EndTime);
                        dtTitle.Columns.Add(Resources.WinFormResource.StopAddress);
                        dtTitle.Columns.Add(Resources.WinFormResource.AverageSpeed);
                        dtTitle.Columns.Add(Resources.WinFormResource.Distance);
                        foreach (var i in distanceList)
                        {
                            var dr = dtTitle.Rows;
                            dr.Add(new object[]
                            {
                                Program.getTimeStringFromTimeSpan(i.EndTime - i.Startime),
                                i.Startime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                                i.StartLatLng,
                                i.EndTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                                i.EndLatLng,
                                i.AverageSpeed,
                                i.Distance,
                            });
                        }
                        JExcel.DataTableToExcel(dtTitle, saveFileDialog.FileName);
                    }

                    Program.g_bolHasModalForm = false;
                }
            }
            else
            {
                Program.MessageBoxShow(Resources.Report.Nodata, Resources.WinFormResource.ProgramName, MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Releases designer components when disposing managed resources, then lets the base form
        /// release its own.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof (FrmJourney));
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            cmbTrackerID = new System.Windows.Forms.ToolStripComboBox();
            lblAfter = new System.Windows.Forms.ToolStripLabel();
            lblBefore = new System.Windows.Forms.ToolStripLabel();
            butQuery = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            butExportToExcel = new System.Windows.Forms.ToolStripButton();
            dtpBefore = new System.Windows.Forms.DateTimePicker();
            dtpAfter = new System.Windows.Forms.DateTimePicker();
            grvDistance = new System.Windows.Forms.DataGridView();
            colPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStartTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStartAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStopTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colStopAddress = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colAverageSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            colDistance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            lblExpression = new System.Windows.Forms.ToolStripStatusLabel();
            toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (grvDistance)).BeginInit();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.Font = new System.Drawing.Font(resources.GetString("Text"), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
            {
                cmbSearchType, cmbTrackerID, lblAfter, lblBefore, butQuery,
                toolStripSeparator1, butExportToExcel
            });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = resources.GetString("toolStrip1.Name");
            toolStrip1.Size = new System.Drawing.Size(974, 31);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            // 
            // cmbSearchType
            // 
            cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbSearchType.Font = new System.Drawing.Font(resources.GetString("cmbSearchType.Font"), 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            cmbSearchType.Name = resources.GetString("cmbSearchType.Name");
            cmbSearchType.Size = new System.Drawing.Size(121, 31);
            cmbSearchType.SelectedIndexChanged += cmbSearchType_SelectedIndexChanged;
            // 
            // cmbTrackerID
            // 
            cmbTrackerID.Font = new System.Drawing.Font(resources.GetString("cmbTrackerID.Font"), 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            cmbTrackerID.Name = resources.GetString("cmbTrackerID.Name");
            cmbTrackerID.Size = new System.Drawing.Size(116, 31);
            // 
            // lblAfter
            // 
            lblAfter.Name = resources.GetString("lblAfter.Name");
            lblAfter.Size = new System.Drawing.Size(36, 28);
            lblAfter.Text = resources.GetString("lblAfter.Text");
            // 
            // lblBefore
            // 
            lblBefore.Name = resources.GetString("lblBefore.Name");
            lblBefore.Size = new System.Drawing.Size(21, 28);
            lblBefore.Text = resources.GetString("lblBefore.Text");
            // 
            // butQuery
            // 
            butQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            butQuery.Image = VALREVIO.Properties.Resources.search;
            butQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            butQuery.Name = resources.GetString("butQuery.Name");
            butQuery.Size = new System.Drawing.Size(23, 28);
            butQuery.ToolTipText = resources.GetString("butQuery.ToolTipText");
            butQuery.Click += butQuery_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = resources.GetString("toolStripSeparator1.Name");
            toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // butExportToExcel
            // 
            butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            butExportToExcel.Image = VALREVIO.Properties.Resources.excel_snap;
            butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            butExportToExcel.Name = resources.GetString("butExportToExcel.Name");
            butExportToExcel.Size = new System.Drawing.Size(23, 28);
            butExportToExcel.Click += butExportToExcel_Click;
            // 
            // dtpBefore
            // 
            dtpBefore.CalendarFont = new System.Drawing.Font(resources.GetString("dtpBefore.CalendarFont"), 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dtpBefore.CustomFormat = resources.GetString("dtpBefore.CustomFormat");
            dtpBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpBefore.Location = new System.Drawing.Point(626, 5);
            dtpBefore.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtpBefore.Name = resources.GetString("dtpBefore.Name");
            dtpBefore.ShowUpDown = true;
            dtpBefore.Size = new System.Drawing.Size(164, 21);
            dtpBefore.TabIndex = 6;
            // 
            // dtpAfter
            // 
            dtpAfter.CalendarFont = new System.Drawing.Font(resources.GetString("dtpAfter.CalendarFont"), 9F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            dtpAfter.CustomFormat = resources.GetString("dtpAfter.CustomFormat");
            dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            dtpAfter.Location = new System.Drawing.Point(798, 5);
            dtpAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            dtpAfter.Name = resources.GetString("dtpAfter.Name");
            dtpAfter.ShowUpDown = true;
            dtpAfter.Size = new System.Drawing.Size(161, 21);
            dtpAfter.TabIndex = 5;
            // 
            // grvDistance
            // 
            grvDistance.AllowUserToAddRows = false;
            grvDistance.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                colPeriod, colStartTime, colStartAddress, colStopTime, colStopAddress, colAverageSpeed,
                colDistance
            });
            grvDistance.Dock = System.Windows.Forms.DockStyle.Fill;
            grvDistance.Location = new System.Drawing.Point(0, 31);
            grvDistance.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            grvDistance.MultiSelect = false;
            grvDistance.Name = resources.GetString("grvDistance.Name");
            grvDistance.ReadOnly = true;
            grvDistance.RowHeadersVisible = false;
            grvDistance.RowTemplate.Height = 23;
            grvDistance.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grvDistance.Size = new System.Drawing.Size(974, 459);
            grvDistance.TabIndex = 7;
            grvDistance.DoubleClick += grvDistance_DoubleClick;
            // 
            // colPeriod
            // 
            colPeriod.HeaderText = resources.GetString("colPeriod.HeaderText");
            colPeriod.Name = resources.GetString("colPeriod.Name");
            colPeriod.ReadOnly = true;
            colPeriod.Width = 120;
            // 
            // colStartTime
            // 
            colStartTime.HeaderText = resources.GetString("colStartTime.HeaderText");
            colStartTime.Name = resources.GetString("colStartTime.Name");
            colStartTime.ReadOnly = true;
            colStartTime.Width = 150;
            // 
            // colStartAddress
            // 
            colStartAddress.HeaderText = resources.GetString("colStartAddress.HeaderText");
            colStartAddress.Name = resources.GetString("colStartAddress.Name");
            colStartAddress.ReadOnly = true;
            colStartAddress.Width = 150;
            // 
            // colStopTime
            // 
            colStopTime.HeaderText = resources.GetString("colStopTime.HeaderText");
            colStopTime.Name = resources.GetString("colStopTime.Name");
            colStopTime.ReadOnly = true;
            colStopTime.Width = 150;
            // 
            // colStopAddress
            // 
            colStopAddress.HeaderText = resources.GetString("colStopAddress.HeaderText");
            colStopAddress.Name = resources.GetString("colStopAddress.Name");
            colStopAddress.ReadOnly = true;
            colStopAddress.Width = 150;
            // 
            // colAverageSpeed
            // 
            colAverageSpeed.HeaderText = resources.GetString("colAverageSpeed.HeaderText");
            colAverageSpeed.Name = resources.GetString("colAverageSpeed.Name");
            colAverageSpeed.ReadOnly = true;
            colAverageSpeed.Width = 120;
            // 
            // colDistance
            // 
            colDistance.HeaderText = resources.GetString("colDistance.HeaderText");
            colDistance.Name = resources.GetString("colDistance.Name");
            colDistance.ReadOnly = true;
            colDistance.Width = 120;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {lblExpression});
            statusStrip1.Location = new System.Drawing.Point(0, 468);
            statusStrip1.Name = resources.GetString("statusStrip1.Name");
            statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            statusStrip1.Size = new System.Drawing.Size(974, 22);
            statusStrip1.TabIndex = 8;
            statusStrip1.Text = "statusStrip1";
            // 
            // lblExpression
            // 
            lblExpression.Name = resources.GetString("lblExpression.Name");
            lblExpression.Size = new System.Drawing.Size(0, 17);
            // 
            // FrmJourney
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(974, 490);
            Controls.Add(statusStrip1);
            Controls.Add(grvDistance);
            Controls.Add(dtpBefore);
            Controls.Add(dtpAfter);
            Controls.Add(toolStrip1);
            Font = new System.Drawing.Font(resources.GetString("$this.Font"), 9F, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            Name = resources.GetString("$this.Name");
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = resources.GetString("$this.Text");
            Load += FrmDistance_Load;
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (grvDistance)).EndInit();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Dispose releases this only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripComboBox cmbTrackerID;
        private ToolStripLabel lblAfter;
        private ToolStripLabel lblBefore;
        private ToolStripButton butQuery;
        private DateTimePicker dtpBefore;
        /// <summary>
        /// Both pickers use ShowUpDown with a custom format read from resources and are moved into
        /// toolStrip1 by the load handler.
        /// </summary>
        private DateTimePicker dtpAfter;
        private DataGridView grvDistance;
        private ToolStripSeparator toolStripSeparator1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblExpression;
        private ToolStripComboBox cmbSearchType;
        private DataGridViewTextBoxColumn colPeriod;
        private DataGridViewTextBoxColumn colStartTime;
        private DataGridViewTextBoxColumn colStartAddress;
        private DataGridViewTextBoxColumn colStopTime;
        private DataGridViewTextBoxColumn colStopAddress;
        private DataGridViewTextBoxColumn colAverageSpeed;
        private DataGridViewTextBoxColumn colDistance;
        private ToolStripButton butExportToExcel;

        #endregion
    }
}
