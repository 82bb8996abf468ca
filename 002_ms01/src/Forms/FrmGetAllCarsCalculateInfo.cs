/*
 * Lets a user pick a user-defined calculation, a threshold and a maximum time span, then lists
 * every place where a device's value drops by at least the threshold within that span, across all
 * devices over a date range. On load, the calculation expressions fill the combo box and the three
 * date pickers are placed inside the tool strip. The query button checks the threshold, fetches
 * readings from the database and passes them to the scan that fills the grid. The scan reads the
 * calculation index stored by the query, so it must run after that index is set. Double-clicking
 * the grid turns the selected rows back into start and end positions and shows them on a history
 * map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ChangLanguage = WinClass.ChangLanguage;
using ClsCalculateInfo = DataStructure.ClsCalculateInfo;
using ClsCalculateUserDefine = DataStructure.ClsCalculateUserDefine;
using ClsDeviceInfo = DataStructure.ClsDeviceInfo;
using ClsGPSInfo = DataStructure.ClsGPSInfo;
using ClsLocationInfo = DataStructure.ClsLocationInfo;
using ClsSysParamSetInfo = DataStructure.ClsSysParamSetInfo;
using WinFormResource = VALREVIO.Resources.WinFormResource;

namespace VALREVIO.Forms
{
    public class FrmGetAllCarsCalculateInfo : Form
    {

        /// <summary>
        /// Tool strip wrappers for the date pickers, created in Load. The query and the scan read
        /// each picker's formatted text through these hosts.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// Index of the calculation chosen at the last query, or -1 before any query;
        /// addTrackInfoToDataGridView uses it to read ShowType.
        /// </summary>
        private int _calculateindex = -1;

        private ToolStripControlHost _intervalDateTimePickerHost;

        /// <summary>
        /// Assigned in Load from the program-wide list; combo box positions match indexes in this
        /// list.
        /// </summary>
        private List<ClsCalculateUserDefine> calculateDefineList;
        /// <summary>
        /// Loaded once when the form is built and used only for name lookups; getAllDeviceID
        /// queries the devices again on every search.
        /// </summary>
        private List<ClsDeviceInfo> deviceList = Program.g_DataBase.getAllDeviceInfo();

        private ToolStrip toolStrip1;
        private ToolStripLabel lblAfter;
        private ToolStripLabel lblBefore;
        private ToolStripButton butQuery;
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        private ToolStripMenuItem mnuShowOnMap;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripComboBox tbCalculate;
        private ToolStripLabel lblCalculate;
        private DataGridView grvCalculate;
        private ToolStripLabel lblValue;
        private ToolStripTextBox txtValue;
        private ContextMenuStrip contextMenuStrip2;
        private DateTimePicker dtpInterval;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripLabel lblInterval;
        private DataGridViewTextBoxColumn ID;
        private DataGridViewTextBoxColumn DeviceName;
        private DataGridViewTextBoxColumn StartTime;
        private DataGridViewTextBoxColumn OverTime;
        private DataGridViewTextBoxColumn StartAddress;
        private DataGridViewTextBoxColumn OverAddress;
        private DataGridViewTextBoxColumn StartValue;
        private DataGridViewTextBoxColumn OverValue;
        private IContainer components = null;

        public FrmGetAllCarsCalculateInfo()
        {
            this.InitializeComponent();
        }

        private void FrmGetAllCarsCalculateInfo_Load(object sender, EventArgs e)
        {
            // Applies the current language's texts to this form's controls.
            ChangLanguage.SetLang(Program.g_strLanguage, this, typeof (FrmGetAllCarsCalculateInfo));
            this.calculateDefineList = Program.g_UserDefineCalculateList;
            for (int i = 0; i < this.calculateDefineList.Count; i++)
            {
                this.tbCalculate.Items.Add(this.calculateDefineList[i].Expression);
            }
            // The default range runs from midnight yesterday up to now.
            this.dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            this.dtpBefore.Value = DateTime.Now;
            this._afterDateTimePickerHost = new ToolStripControlHost(this.dtpAfter);
            this._beforeDateTimePickerHost = new ToolStripControlHost(this.dtpBefore);
            this._intervalDateTimePickerHost = new ToolStripControlHost(this.dtpInterval);
            // Insertion order matters: inserting the left-most picker last keeps the earlier
            // indexes valid, so each picker ends up directly after its label (lblInterval,
            // lblAfter, lblBefore).
            this.toolStrip1.Items.Insert(7, this._afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(9, this._beforeDateTimePickerHost);
            this.toolStrip1.Items.Insert(5, this._intervalDateTimePickerHost);
            if (this.tbCalculate.Items.Count > 0)
            {
                this.tbCalculate.SelectedIndex = 0;
            }
        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            // isNumber accepts an optional sign and a decimal, optionally followed by '%', so "15"
            // and "1.5%" pass and "" fails.
            if (!this.isNumber(this.txtValue.Text))
            {
                MessageBox.Show(WinFormResource.NotNumber);
            }
            else if (this.tbCalculate.SelectedIndex >= 0)
            {
                this._calculateindex = this.tbCalculate.SelectedIndex;
                // The host's Text is the picker's "yyyy-MM-dd HH:mm:ss" string, parsed back into a
                // DateTime for the range bounds.
                List<ClsCalculateInfo> calculateList =
                    Program.g_DataBase.allCalculateList(Convert.ToDateTime(this._afterDateTimePickerHost.Text),
                                                        Convert.ToDateTime(this._beforeDateTimePickerHost.Text),
                                                        this.calculateDefineList[this._calculateindex].Calculate.ToString(),
                                                        this.getAllDeviceID());
                // At least two readings are needed to form a start and end pair.
                if (calculateList.Count > 1)
                {
                    this.addTrackInfoToDataGridView(calculateList);
                    // One row or fewer in the grid after the scan is reported as no match.
                    if (this.grvCalculate.Rows.Count <= 1)
                    {
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName,
                                               MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName,
                                           MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Whole minutes from time1 to time2, ignoring seconds. Example: 23:50 to 00:10 the next
        /// day gives 1*1440 + (0-23)*60 + (10-50) = 1440 - 1380 - 40 = 20.
        /// </summary>
        private int compareMinInterval(DateTime time1, DateTime time2)
        {
            int days = (time2.Date - time1.Date).Days;
            int hours = time2.Hour - time1.Hour;
            int minutes = time2.Minute - time1.Minute;
            return ((days * 0x18) * 60) + (hours * 60) + minutes;
        }

        /// <summary>
        /// Returns 31 for January, March, May, July, August, October and December, 29 for February
        /// and 30 for every other value, including out-of-range months.
        /// </summary>
        private int getDaysByMonth(int Month)
        {
            switch (Month)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    return 0x1f;

                case 2:
                    return 0x1d;
            }
            return 30;
        }

        /// <summary>
        /// Turns a time of day into minutes since midnight; for the interval picker, 01:30 becomes
        /// a span of 90 minutes.
        /// </summary>
        private int getMinutesByDateTime(DateTime time)
        {
            int hours = time.Hour;
            int minutes = time.Minute;
            return (hours*60) + minutes;
        }

        /// <summary>
        /// A value with '%' after its first character loses its last character and is divided by
        /// 100, so "15%" gives 0.15 and "15" gives 15.
        /// </summary>
        private double formatCalculate(string text)
        {
            if (text.IndexOf('%') > 0)
            {
                return (Convert.ToDouble(text.Substring(0, text.Length - 1))/100.0);
            }
            return Convert.ToDouble(text);
        }

        private bool isNumber(string text)
        {
            // The '%' is removed the same way formatCalculate removes it, so text that passes here
            // also converts there.
            string input = (text.IndexOf('%') > 0) ? text.Substring(0, text.Length - 1) : text;
            var regex = new System.Text.RegularExpressions.Regex("^(\\+|-)?\\d+$|^(\\+|-)?\\d+\\.\\d+$");
            if (regex.IsMatch(input))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Scans the ordered readings for falls. From start i, each later j with a strictly lower
        /// value is checked against the threshold. A value at or above the start ends the run, and
        /// scanning restarts at j. Example, absolute mode, threshold 15, span 60: values 100, 95,
        /// 80 at 10:00, 10:10, 10:20. 95 falls by 5 and is skipped; 80 falls by 20 within 20
        /// minutes, so one row 100→80 is added and scanning resumes at 80.
        /// </summary>
        private void addTrackInfoToDataGridView(List<ClsCalculateInfo> calculateList)
        {
            this.grvCalculate.Rows.Clear();
            for (int i = 0; i < calculateList.Count; i++)
            {
                for (int j = i + 1; j < calculateList.Count; j++)
                {
                    // i is set to j-1 so that the outer loop's increment restarts the scan at j.
                    if (calculateList[i].Value <= calculateList[j].Value)
                    {
                        i = j = j - 1;
                        break;

                    }
                    // ShowType 0 compares the absolute drop with the threshold; any other ShowType
                    // compares the drop as a fraction of the start value.
                    if (this.calculateDefineList[this._calculateindex].ShowType == 0)
                    {
                        if ((calculateList[i].Value - calculateList[j].Value) >= this.formatCalculate(this.txtValue.Text))
                        {
                            if (this.compareMinInterval(calculateList[i].Time, calculateList[j].Time) <=
                                this.getMinutesByDateTime(Convert.ToDateTime(this._intervalDateTimePickerHost.Text)))
                            {
                                var row = new DataGridViewRow();
                                row.CreateCells(this.grvCalculate);
                                row.Cells[0].Value = calculateList[i].ID;
                                row.Cells[1].Value = this.getDeviceNameByID(calculateList[i].ID);
                                row.Cells[2].Value = calculateList[i].Time.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                                row.Cells[3].Value = calculateList[j].Time.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                                // Positions are written as "longitude,latitude";
                                // getTrackerInfoFromDataGridView splits them back in that order.
                                row.Cells[4].Value = calculateList[i].Longitude.ToString() + "," +
                                                     calculateList[i].Latitude.ToString();
                                row.Cells[5].Value = calculateList[j].Longitude.ToString() + "," +
                                                     calculateList[j].Latitude.ToString();
                                row.Cells[6].Value = calculateList[i].Value.ToString();
                                row.Cells[7].Value = calculateList[j].Value.ToString();
                                this.grvCalculate.Rows.Add(row);
                                i = j = j - 1;
                                break;
                            }
                            // A large enough drop that took too long abandons this start, and the
                            // outer loop moves on to the next reading.
                            break;
                        }
                    }
                    else if (((calculateList[i].Value - calculateList[j].Value) / calculateList[i].Value) >=
                             this.formatCalculate(this.txtValue.Text))
                    {
                        if (this.compareMinInterval(calculateList[i].Time, calculateList[j].Time) <=
                            this.getMinutesByDateTime(Convert.ToDateTime(this._intervalDateTimePickerHost.Text)))
                        {
                            var row2 = new DataGridViewRow();
                            row2.CreateCells(this.grvCalculate);
                            row2.Cells[0].Value = calculateList[i].ID;
                            row2.Cells[1].Value = this.getDeviceNameByID(calculateList[i].ID);
                            row2.Cells[2].Value = calculateList[i].Time.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                            row2.Cells[3].Value = calculateList[j].Time.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                            row2.Cells[4].Value = calculateList[i].Longitude.ToString() + "," +
                                                  calculateList[i].Latitude.ToString();
                            row2.Cells[5].Value = calculateList[j].Longitude.ToString() + "," +
                                                  calculateList[j].Latitude.ToString();
                            row2.Cells[6].Value = calculateList[i].Value.ToString();
                            row2.Cells[7].Value = calculateList[j].Value.ToString();
                            this.grvCalculate.Rows.Add(row2);
                            i = j = j - 1;
                            break;
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Linear search over the device list cached when the form was built; an unknown ID yields
        /// an empty name.
        /// </summary>
        private string getDeviceNameByID(string ID)
        {
            foreach (ClsDeviceInfo info in this.deviceList)
            {
                if (info.DeviceID == ID)
                {
                    return info.DeviceName;
                }
            }
            return "";
        }

        /// <summary>
        /// Collects the ID of every device from a fresh database read, in the order the database
        /// returns them.
        /// </summary>
        private string[] getAllDeviceID()
        {
            List<ClsDeviceInfo> deviceInfos = Program.g_DataBase.getAllDeviceInfo();
            var adviceIDArr = new string[deviceInfos.Count];
            for (int i = 0; i < deviceInfos.Count; i++)
            {
                adviceIDArr[i] = deviceInfos[i].DeviceID;
            }
            return adviceIDArr;
        }

        private void grvCalculate_DoubleClick(object sender, EventArgs e)
        {
            this.showParkOnMap();
        }

        /// <summary>
        /// Does nothing when no rows are selected. Each row adds two points, so fewer than 250
        /// selected rows can be mapped. Larger selections only show a warning.
        /// </summary>
        private void showParkOnMap()
        {
            List<ClsLocationInfo> list = this.getTrackerInfoFromDataGridView();
            if (list.Count > 0)
            {
                if (list.Count < 500)
                {
                    var form = new FrmHistoryMap();
                    form.TrackerInfoAL = list;
                    // Opens the map as a non-modal window owned by the main form.
                    form.Show(Program.g_frmMain);
                    return;
                }
                Program.MessageBoxShow(WinFormResource.AlarmInfoToManyToShowOnMap, Program.g_strTitleName,
                                       MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Rebuilds map points from the grid text. Times go back to UTC, undoing the ToLocalTime
        /// used when the rows were filled. Addresses split at ',' into longitude (index 0) and
        /// latitude (index 1).
        /// </summary>
        private List<ClsLocationInfo> getTrackerInfoFromDataGridView()
        {
            var list = new List<ClsLocationInfo>();
            foreach (DataGridViewRow row in this.grvCalculate.SelectedRows)
            {
                // Skips the grid's placeholder row, whose cells have no values to parse.
                if (!row.IsNewRow)
                {
                    var strt = new ClsLocationInfo();
                    var over = new ClsLocationInfo();
                    strt.GpsInfo = new ClsGPSInfo();
                    strt.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells["StartTime"].Value).ToUniversalTime();
                    strt.GpsInfo.Latitude =
                        Convert.ToDouble(row.Cells["StartAddress"].Value.ToString().Split(new[] {','})[1]);
                    strt.GpsInfo.Longitude =
                        Convert.ToDouble(row.Cells["StartAddress"].Value.ToString().Split(new[] {','})[0]);
                    over.GpsInfo = new ClsGPSInfo();
                    over.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells["OverTime"].Value).ToUniversalTime();
                    over.GpsInfo.Latitude =
                        Convert.ToDouble(row.Cells["OverAddress"].Value.ToString().Split(new[] {','})[1]);
                    over.GpsInfo.Longitude =
                        Convert.ToDouble(row.Cells["OverAddress"].Value.ToString().Split(new[] {','})[0]);
                    list.Add(strt);
                    list.Add(over);
                }
            }
            return list;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The column Names StartTime, OverTime, StartAddress and OverAddress are
        /// looked up by getTrackerInfoFromDataGridView, and the column order fixes the cell indexes
        /// 0 to 7 used by the scan. dtpInterval starts at 01:00, a default maximum span of 60
        /// minutes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new ComponentResourceManager(typeof (FrmGetAllCarsCalculateInfo));
            this.toolStrip1 = new ToolStrip();
            this.lblCalculate = new ToolStripLabel();
            this.tbCalculate = new ToolStripComboBox();
            this.lblValue = new ToolStripLabel();
            this.txtValue = new ToolStripTextBox();
            this.lblInterval = new ToolStripLabel();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.lblAfter = new ToolStripLabel();
            this.lblBefore = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butQuery = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.dtpBefore = new DateTimePicker();
            this.dtpAfter = new DateTimePicker();
            this.mnuShowOnMap = new ToolStripMenuItem();
            this.grvCalculate = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.DeviceName = new DataGridViewTextBoxColumn();
            this.StartTime = new DataGridViewTextBoxColumn();
            this.OverTime = new DataGridViewTextBoxColumn();
            this.StartAddress = new DataGridViewTextBoxColumn();
            this.OverAddress = new DataGridViewTextBoxColumn();
            this.StartValue = new DataGridViewTextBoxColumn();
            this.OverValue = new DataGridViewTextBoxColumn();
            this.contextMenuStrip2 = new ContextMenuStrip(this.components);
            this.dtpInterval = new DateTimePicker();
            this.toolStrip1.SuspendLayout();
            ((ISupportInitialize) this.grvCalculate).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.Items.AddRange(new ToolStripItem[]
                {
                    this.lblCalculate,
                    this.tbCalculate,
                    this.lblValue,
                    this.txtValue,
                    this.lblInterval,
                    this.toolStripSeparator3,
                    this.lblAfter,
                    this.lblBefore,
                    this.toolStripSeparator1,
                    this.butQuery,
                    this.toolStripSeparator2
                });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1019, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "";
            // 
            // lblCalculate
            // 
            this.lblCalculate.Name = "lblCalculate";
            this.lblCalculate.Size = new Size(61, 28);
            this.lblCalculate.Text = "";
            // 
            // tbCalculate
            // 
            this.tbCalculate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.tbCalculate.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.tbCalculate.Name = "tbCalculate";
            this.tbCalculate.Size = new Size(150, 31);
            // 
            // lblValue
            // 
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new Size(41, 28);
            this.lblValue.Text = "";
            // 
            // txtValue
            // 
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(100, 31);
            // 
            // lblInterval
            // 
            this.lblInterval.Name = "lblInterval";
            this.lblInterval.Size = new Size(46, 28);
            this.lblInterval.Text = "";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(6, 31);
            // 
            // lblAfter
            // 
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new Size(36, 28);
            this.lblAfter.Text = "";
            // 
            // lblBefore
            // 
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new Size(21, 28);
            this.lblBefore.Text = "";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 31);
            // 
            // butQuery
            // 
            this.butQuery.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.butQuery.Image = VALREVIO.Properties.Resources.search;
            this.butQuery.ImageTransparentColor = Color.Magenta;
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new Size(23, 28);
            this.butQuery.ToolTipText = "";
            this.butQuery.Click += new EventHandler(this.butQuery_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 31);
            // 
            // dtpBefore
            // 
            this.dtpBefore.CalendarFont = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpBefore.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpBefore.Format = DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new Point(544, 6);
            this.dtpBefore.Margin = new Padding(3, 4, 3, 4);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.ShowUpDown = true;
            this.dtpBefore.Size = new Size(164, 21);
            this.dtpBefore.TabIndex = 6;
            // 
            // dtpAfter
            // 
            this.dtpAfter.CalendarFont = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpAfter.Format = DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new Point(803, 0);
            this.dtpAfter.Margin = new Padding(3, 4, 3, 4);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.ShowUpDown = true;
            this.dtpAfter.Size = new Size(161, 21);
            this.dtpAfter.TabIndex = 5;
            // 
            // mnuShowOnMap
            // 
            this.mnuShowOnMap.Name = "mnuShowOnMap";
            this.mnuShowOnMap.Size = new Size(190, 22);
            this.mnuShowOnMap.Text = "";
            // 
            // grvCalculate
            // 
            this.grvCalculate.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grvCalculate.Columns.AddRange(new DataGridViewColumn[]
                {
                    this.ID,
                    this.DeviceName,
                    this.StartTime,
                    this.OverTime,
                    this.StartAddress,
                    this.OverAddress,
                    this.StartValue,
                    this.OverValue
                });
            this.grvCalculate.Location = new Point(0, 34);
            this.grvCalculate.Name = "grvCalculate";
            this.grvCalculate.ReadOnly = true;
            this.grvCalculate.RowTemplate.Height = 23;
            this.grvCalculate.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grvCalculate.Size = new Size(1019, 414);
            this.grvCalculate.TabIndex = 7;
            this.grvCalculate.DoubleClick += new EventHandler(this.grvCalculate_DoubleClick);
            // 
            // ID
            // 
            this.ID.HeaderText = "";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 120;
            // 
            // DeviceName
            // 
            this.DeviceName.HeaderText = "";
            this.DeviceName.Name = "DeviceName";
            this.DeviceName.ReadOnly = true;
            this.DeviceName.Width = 80;
            // 
            // StartTime
            // 
            this.StartTime.HeaderText = "";
            this.StartTime.Name = "StartTime";
            this.StartTime.ReadOnly = true;
            this.StartTime.Width = 130;
            // 
            // OverTime
            // 
            this.OverTime.HeaderText = "";
            this.OverTime.Name = "OverTime";
            this.OverTime.ReadOnly = true;
            this.OverTime.Width = 130;
            // 
            // StartAddress
            // 
            this.StartAddress.HeaderText = "";
            this.StartAddress.Name = "StartAddress";
            this.StartAddress.ReadOnly = true;
            this.StartAddress.Width = 150;
            // 
            // OverAddress
            // 
            this.OverAddress.HeaderText = "";
            this.OverAddress.Name = "OverAddress";
            this.OverAddress.ReadOnly = true;
            this.OverAddress.Width = 150;
            // 
            // StartValue
            // 
            this.StartValue.HeaderText = "";
            this.StartValue.Name = "StartValue";
            this.StartValue.ReadOnly = true;
            this.StartValue.Width = 80;
            // 
            // OverValue
            // 
            this.OverValue.HeaderText = "";
            this.OverValue.Name = "OverValue";
            this.OverValue.ReadOnly = true;
            this.OverValue.Width = 80;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new Size(61, 4);
            // 
            // dtpInterval
            // 
            this.dtpInterval.CalendarFont = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dtpInterval.CustomFormat = "";
            this.dtpInterval.Format = DateTimePickerFormat.Time;
            this.dtpInterval.Location = new Point(683, 6);
            this.dtpInterval.Margin = new Padding(3, 4, 3, 4);
            this.dtpInterval.Name = "dtpInterval";
            this.dtpInterval.ShowUpDown = true;
            this.dtpInterval.Size = new Size(100, 21);
            this.dtpInterval.TabIndex = 8;
            this.dtpInterval.Value = new DateTime(2010, 5, 20, 1, 0, 0, 0);
            // 
            // FrmGetAllCarsCalculateInfo
            // 
            this.AutoScaleDimensions = new SizeF(7f, 15f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1019, 451);
            this.Controls.Add(this.dtpInterval);
            this.Controls.Add(this.grvCalculate);
            this.Controls.Add(this.dtpAfter);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon) resources.GetObject("$this.Icon");
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmGetAllCarsCalculateInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.FrmGetAllCarsCalculateInfo_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((ISupportInitialize) this.grvCalculate).EndInit();
            this.ResumeLayout(false);
        }
    }
}
