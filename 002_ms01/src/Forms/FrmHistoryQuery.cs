/*
 * Queries stored GPS location history for the tracker chosen on the toolbar between two local
 * date-times, shows the rows in a grid, and passes the same data on to map, track-line, Excel and
 * KML outputs. Each action reads the same toolbar state. The search-type combo decides whether the
 * tracker text is sent to Program.g_DataBase as an ID or as a name, and both date pickers are
 * converted to UTC before any query. The grid has fifteen fixed columns followed by user-defined
 * calculated and state columns, and the code that writes and reads rows depends on those
 * positions. Delete-with-backup and reload run as asynchronous delegate calls, and two flags
 * shared with FormClosing keep the form hidden but alive until their callbacks finish and close
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using ExpressionCalculator;
using IMap.Shape;
using Galvovo;
using DataStructure;
using VALREVIO;
using VALREVIO.Resources;
using WinClass;

namespace VALREVIO.Forms
{
    /// <summary>
    /// After Load the toolbar order is search type, tracker, From label, start picker, To label,
    /// end picker, refresh, and then the query, show-type, track-line, delete, reload and export
    /// items.
    /// </summary>
    public class FrmHistoryQuery : Form
    {
        /// <summary>
        /// Set on the UI thread just before the backup-and-delete delegate starts, and cleared by
        /// deleteCompletedCallBack on the worker thread; FormClosing reads it to decide whether
        /// closing must be put off.
        /// </summary>
        private bool _dbBackupProcessing = false;
        /// <summary>
        /// Same role as _dbBackupProcessing, but for the reload delegate; reloadCompletedCallBack
        /// clears it.
        /// </summary>
        private bool _dbReloadProcessing = false;
        /// <summary>
        /// Wraps dtpAfter so the plain DateTimePicker can sit inside toolStrip1; Load creates it.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        /// <summary>
        /// Wraps dtpBefore for toolStrip1 in the same way as the start picker.
        /// </summary>
        private ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// Signature matches backupDB so the method can be started with BeginInvoke and report to
        /// deleteCompletedCallBack.
        /// </summary>
        private delegate Boolean DeleBackupDB(DateTime dtGMTBegin, DateTime dtGMTEnd, String trackerid, String trackername, String backupfile);
        /// <summary>
        /// Lets closeForm call itself again through Control.Invoke when it is reached from a worker
        /// thread.
        /// </summary>
        private delegate void DeleCloseForm();
        /// <summary>
        /// Signature matches reloadDB for the asynchronous reload started in butReload_Click.
        /// </summary>
        private delegate Boolean DeleReloadDB(String backupfile);

        /// <summary>
        /// Holds designer components such as contextMenuStrip1 so Dispose can release them.
        /// </summary>
        private IContainer components = null;

        private ToolStrip toolStrip1;
        private ToolStripComboBox cmbTrackerID;
        private ToolStripLabel lblAfter;
        private ToolStripLabel lblBefore;
        private ToolStripButton butRefeshList;
        private ToolStripButton butQuery;
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        private ToolStripButton butTrackLine;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton butDelete;
        private ToolStripButton butReload;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel lblExpression;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem mnuShowOnMap;
        private ToolStripComboBox cmbSearchType;
        private ToolStripButton butExportToExcel;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripComboBox cmbShowType;
        private DataGridView grvHistory;
        private DataGridViewTextBoxColumn colTrackerID;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colGPSTime;
        private DataGridViewTextBoxColumn colReceivedTime;
        private DataGridViewTextBoxColumn colGPSValid;
        private DataGridViewTextBoxColumn colLatitude;
        private DataGridViewTextBoxColumn colLongitude;
        private DataGridViewTextBoxColumn colSpeed;
        private DataGridViewTextBoxColumn colAltitude;
        private DataGridViewTextBoxColumn colDirection;
        private DataGridViewTextBoxColumn colSatellite;
        private DataGridViewTextBoxColumn colGSMSignal;
        private DataGridViewTextBoxColumn colJourney;
        private DataGridViewTextBoxColumn colRuntime;
        private DataGridViewTextBoxColumn colBaseID;
        private ToolStripButton btnExportKML;


        public FrmHistoryQuery()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Sets up the form in a fixed order: localised text, permission-based button visibility,
        /// default date range, picker hosting, combo contents, tracker list, and finally the extra
        /// grid columns. The calculated columns have to be added before the state columns, because
        /// addTrackInfoToDataGridView writes calculated cells first and state cells after them.
        /// </summary>
        private void FrmHistoryQuery_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmHistoryQuery));
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this.contextMenuStrip1, typeof(FrmHistoryQuery));
            // Needs Program.g_LoginUser to be set before the form loads.
            visiableByPermission();

            // Default range runs from midnight at the start of yesterday up to now. For example,
            // opened at 14:30 on a given day, it covers yesterday 00:00:00 to today 14:30.
            dtpAfter.Value = System.DateTime.Now.Date.AddDays(-1);
            dtpBefore.Value = System.DateTime.Now;

            // Hosting the pickers lets them move with the toolbar layout instead of sitting at
            // fixed form coordinates.
            this._afterDateTimePickerHost = new ToolStripControlHost(this.dtpAfter);
            this._beforeDateTimePickerHost = new ToolStripControlHost(this.dtpBefore);
            // Insert positions are counted against the designer item list. Index 3 puts the start
            // picker right after the From label at index 2; the second insert then lands at index
            // 5, right after the To label.
            this.toolStrip1.Items.Insert(3, _afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(5, _beforeDateTimePickerHost);

            // Index 0 means search by device ID and index 1 means search by device name; every
            // query branch and loadAllDeviceInfo depend on this order.
            this.cmbSearchType.Items.Add(WinFormResource.GPRSID);
            this.cmbSearchType.Items.Add(WinFormResource.Name);
            // Setting the index raises SelectedIndexChanged, which already fills the tracker list
            // with IDs before the explicit call below.
            this.cmbSearchType.SelectedIndex = 0;

            this.cmbShowType.Items.Add(WinFormResource.ShowAnimate);
            this.cmbShowType.Items.Add(WinFormResource.ShowAll);
            // Index 0 (animate) is the default; showTrackLineInNewForm turns animation off only
            // for index 1.
            this.cmbShowType.SelectedIndex = 0;

            loadAllDeviceInfo(0);
            addUserDefineCalculateColumns();
            addUserDefineStateColumns();
         }

        /// <summary>
        /// A login Power of 0 hides the delete and reload buttons and their separator; any other
        /// value shows them.
        /// </summary>
        private void visiableByPermission()
        {
            if (Program.g_LoginUser.Power == 0)
            {
                this.butDelete.Visible = false;
                this.butReload.Visible = false;
                this.toolStripSeparator1.Visible = false;
            }
            else
            {
                this.butDelete.Visible = true;
                this.butReload.Visible = true;
                this.toolStripSeparator1.Visible = true;
            }
        }

        private void clearList()
        {
            this.grvHistory.Rows.Clear();
        }

        /// <summary>
        /// Appends one grid column per user-defined calculation, using the Expression text as the
        /// header. Names are numbered from the current column count, so with the 15 designer
        /// columns the first two become colUserDefine15 and colUserDefine16.
        /// </summary>
        private void addUserDefineCalculateColumns()
        {
            int index = this.grvHistory.Columns.Count;

            foreach (ClsCalculateUserDefine cal in Program.g_UserDefineCalculateList)
            {
                this.grvHistory.Columns.Add("colUserDefine" + index.ToString(), cal.Expression);
                index++;
            }
        }

        /// <summary>
        /// Appends one column per user-defined state bit after the calculated columns. Numbering
        /// carries on from the column count, so with two calculated columns the first state column
        /// is colUserDefineState17.
        /// </summary>
        private void addUserDefineStateColumns()
        {
            int index = this.grvHistory.Columns.Count;

            foreach (ClsStateUserDefine sta in Program.g_UserDefineStateList)
            {
                this.grvHistory.Columns.Add("colUserDefineState" + index.ToString(), sta.Expression);
                index++;
            }
        }

        /// <summary>
        /// Refills the tracker combo from the database. The first entry is always an empty string;
        /// a type of 0 lists device IDs and any other value lists device names, matching the
        /// search-type index. The combo is editable, so the user can also type a value that is not
        /// in the list.
        /// </summary>
        private void loadAllDeviceInfo(Int32 type)
        {
            this.cmbTrackerID.Items.Clear();
            List<ClsDeviceInfo> deviceInfoAl = Program.g_DataBase.getAllDeviceInfo();
            this.cmbTrackerID.Items.Add("");
            foreach (ClsDeviceInfo deviceInfo in deviceInfoAl)
            {
                if (type == 0)
                {
                    this.cmbTrackerID.Items.Add(deviceInfo.DeviceID);
                }
                else
                {
                    this.cmbTrackerID.Items.Add(deviceInfo.DeviceName);
                }
            }
        }

        /// <summary>
        /// Reloads the tracker list in the form that matches the current search type, for example
        /// after devices are added elsewhere.
        /// </summary>
        private void butRefeshList_Click(object sender, EventArgs e)
        {
            loadAllDeviceInfo(this.cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Runs the history query for the toolbar settings and fills the grid. A null result is
        /// shown as a database read error and an empty list as no matching data. More than 50000
        /// rows need a Yes from the user, and answering No leaves the grid empty because clearList
        /// has already run.
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            // The start picker (dtpAfter, under the From label) gives the range start, and
            // dtpBefore gives the range end; both are sent as UTC.
            DateTime beforegmttime = dtpAfter.Value.ToUniversalTime();
            DateTime aftergmttime = dtpBefore.Value.ToUniversalTime();

            List<DataStructure.ClsLocationInfo> trackerInfoAL;
            // With search type 0 the combo text is passed as the tracker ID and the name is left
            // empty; otherwise the text goes in the name parameter.
            if (this.cmbSearchType.SelectedIndex == 0)
            {
                trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo(cmbTrackerID.Text, "", beforegmttime, aftergmttime, false);
            }
            else
            {
                trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo("", cmbTrackerID.Text, beforegmttime, aftergmttime, false);
            }

            clearList();

            if (trackerInfoAL != null)
            {
                if (trackerInfoAL.Count > 0)
                {
                    if(trackerInfoAL.Count <= 50000)
                    {
                        addTrackInfoToDataGridView(trackerInfoAL);
                    }
                    else
                    {
                        if(Program.MessageBoxShow(WinFormResource.TooManyRecord, Program.g_strTitleName,
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            addTrackInfoToDataGridView(trackerInfoAL);
                        }
                    }
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Builds one grid row per record. Cells 0 to 14 follow the designer column order, then
        /// come the calculated columns, then the state columns. CreateCells creates a cell for
        /// every current column, including the user-defined ones, so the column count must already
        /// include them.
        /// </summary>
        private void addTrackInfoToDataGridView(List<ClsLocationInfo> trackinfoal)
        {
            grvHistory.Rows.Clear();
            foreach (ClsLocationInfo trackInfo in trackinfoal)
            {

                DataGridViewRow dr = new DataGridViewRow();
                dr.CreateCells(this.grvHistory);
                dr.Cells[0].Value = trackInfo.TrackerID;
                dr.Cells[1].Value = trackInfo.DeviceState.TrackerName;
                // Stored times are UTC and are shown in local time with a fixed pattern, which the
                // grid readers later parse back and convert to UTC again.
                dr.Cells[2].Value = trackInfo.GpsInfo.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                dr.Cells[3].Value = trackInfo.GpsInfo.ReceivedTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                dr.Cells[4].Value = Program.getValidString(trackInfo.GpsInfo.GPSValid);
                // Six decimals for coordinates and two for speed; these strings are what the grid
                // readers parse back into doubles.
                dr.Cells[5].Value = trackInfo.GpsInfo.Latitude.ToString("f6");
                dr.Cells[6].Value = trackInfo.GpsInfo.Longitude.ToString("f6");
                dr.Cells[7].Value = trackInfo.GpsInfo.Speed.ToString("f2");
                dr.Cells[8].Value = trackInfo.GpsInfo.Alititude.ToString();
                dr.Cells[9].Value = trackInfo.GpsInfo.Direction.ToString();
                dr.Cells[10].Value = trackInfo.GpsInfo.SatelliteNumber.ToString();
                dr.Cells[11].Value = trackInfo.GSMSignal.ToString();
                dr.Cells[12].Value = trackInfo.Journey.ToString();
                dr.Cells[13].Value = Program.getTimeStringFromSeconds(trackInfo.RunTime);
                // The raw seconds go in the Tag because the displayed value is a formatted time
                // string; getAllTrackerInfoFromDataGridView reads RunTime back from this Tag.
                dr.Cells[13].Tag = trackInfo.RunTime;
                dr.Cells[14].Value = trackInfo.BaseID;

                int index = 15;
                // Each calculation's formula is filled in from the device state and then
                // evaluated. With ShowType 1 the result is scaled by 100, rounded by
                // Convert.ToInt32 and given a percent sign, so 0.456 becomes "46%". Any other
                // ShowType shows the plain double.
                for (int i = 0; i < Program.g_UserDefineCalculateList.Count; i++)
                {
                    ClsCalculateUserDefine cal = Program.g_UserDefineCalculateList[i];
                    String realstirng = Program.getRealCalculateString(cal.Calculate, trackInfo.DeviceState);
                    double result = ExpressionCalculator.Expressions.Calculate(realstirng);
                    dr.Cells[index + i].Value = (cal.ShowType == 1) ? System.Convert.ToInt32(result * 100).ToString() + "%" : result.ToString();
                }
                index = index + Program.g_UserDefineCalculateList.Count;

                // An empty state string counts as "0", so all state bits read as clear instead of
                // making the hex parse fail.
                String strState = (trackInfo.DeviceState.TrackerState.Length > 0) ? trackInfo.DeviceState.TrackerState : "0";
                // The state is read as hexadecimal. A non-hex string, or more than eight
                // significant hex digits, makes Parse throw and stops filling the grid.
                UInt32 stateint = UInt32.Parse(strState, System.Globalization.NumberStyles.AllowHexSpecifier);
                for (int j = 0; j < Program.g_UserDefineStateList.Count; j++)
                {
                    ClsStateUserDefine state = Program.g_UserDefineStateList[j];
                    // Builds a one-bit mask, taking the shift count modulo 32 as C# does for uint.
                    // For example, state "0A" is 1010 in binary: BitIndex 1 gives mask 2, the bit
                    // is set and Ture_Exp is shown; BitIndex 0 gives mask 1, the bit is clear and
                    // False_Exp is shown.
                    UInt32 intstate = System.Convert.ToUInt32(1u << state.BitIndex);
                    Boolean hasstate = System.Convert.ToBoolean(stateint & intstate);
                    dr.Cells[j + index].Value = (hasstate) ? state.Ture_Exp : state.False_Exp;
                }
                grvHistory.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Opens the track-line window owned by the main form and sets animation from cmbShowType.
        /// Index 1 draws the whole line at once, and any other index animates it. The list is set
        /// before Show and setAnimate is called after it.
        /// </summary>
        private void showTrackLineInNewForm(List<ClsLocationInfo> trackinfoal)
        {
            FrmHistoryTrackLine frmSpotMap = new FrmHistoryTrackLine();
            frmSpotMap.TrackInfoAL = trackinfoal;
            frmSpotMap.Show(Program.g_frmMain);

            if (this.cmbShowType.SelectedIndex == 1)
            {
                frmSpotMap.setAnimate(false);
            }
            else
            {
                frmSpotMap.setAnimate(true);
            }
        }

        /// <summary>
        /// Needs a non-empty tracker entry; with one, it queries the same range as butQuery (last
        /// argument true) and passes the records to the track-line window.
        /// </summary>
        private void butTrackLine_Click(object sender, EventArgs e)
        {
            if (cmbTrackerID.Text.Length != 0)
            {
                DateTime beforegmttime = dtpAfter.Value.ToUniversalTime();
                DateTime aftergmttime = dtpBefore.Value.ToUniversalTime();

                List<DataStructure.ClsLocationInfo> trackerInfoAL;
                if (this.cmbSearchType.SelectedIndex == 0)
                {
                    trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo(cmbTrackerID.Text, "", beforegmttime, aftergmttime, true);
                }
                else
                {
                    trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo("", cmbTrackerID.Text, beforegmttime, aftergmttime, true);
                }
                if (trackerInfoAL != null)
                {
                    if (trackerInfoAL.Count > 0)
                    {
                        // The integer quotient of the count by 1000. Fewer than 1000 points give
                        // 0, and the full list goes straight to the track-line form; for example,
                        // 999 points give step 0 and 2500 points give step 2.
                        int step = trackerInfoAL.Count / 1000;
                        if (step == 0)
                        {
                            showTrackLineInNewForm(trackerInfoAL);
                        }
                        else
                        {
                            //if too much ,do split
                            List<ClsLocationInfo> splitAL = new List<ClsLocationInfo>();
                            for (int i = 0; i < trackerInfoAL.Count; i++)
                            {
                                if (i % step == 0)
                                {
                                    splitAL.Add(trackerInfoAL[i]);
                                }
                            }
                            showTrackLineInNewForm(trackerInfoAL);
                        }
                    }
                    else
                    {
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName,
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.ReadingDBError, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectOneTrackerBeforeShowTrackingLine, Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes the queried history range, optionally backing it up first, while
        /// Program.g_bolHasModalForm is held true around the FrmBackup dialog. The tracker and date
        /// range are read when the dialog closes, so they match what the toolbar shows at that
        /// moment.
        /// </summary>
        private void butDelete_Click(object sender, EventArgs e)
        {
            Program.g_bolHasModalForm = true;
            FrmBackup frm = new FrmBackup();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                String backupfile = frm.BackupFileName;
                DateTime beforegmttime = dtpAfter.Value.ToUniversalTime();
                DateTime aftergmttime = dtpBefore.Value.ToUniversalTime();

                if (frm.NeedBackup)
                {
                    if (frm.BackupFileName != null)
                    {
                        try
                        {
                            // Copies the whole history.mdb from the program folder to the chosen
                            // file, overwriting any existing file, before the range-limited backup
                            // runs on a worker thread. If the copy throws, the message goes only
                            // to debug output and no delete starts, because the processing flag
                            // and the delegate come after the copy.
                            System.IO.File.Copy(Application.StartupPath + "/history.mdb",
                                frm.BackupFileName, true);
                            this.lblExpression.Text = WinFormResource.BackupNow;
                            DeleBackupDB dele = new DeleBackupDB(this.backupDB);

                            // The grid is cleared before the delete starts, so it never shows rows
                            // that are about to disappear.
                            clearList();

                            // Has to be set before BeginInvoke. Otherwise FormClosing could let
                            // the form close while the worker is still running, and the callback
                            // would then Invoke on a closed form.
                            _dbBackupProcessing = true;

                            IAsyncResult ar;
                            if (this.cmbSearchType.SelectedIndex == 0)
                            {
                                // backupDB runs on a thread-pool thread. deleteCompletedCallBack
                                // runs when it finishes, and the form is passed as the async
                                // state.
                                ar = dele.BeginInvoke(beforegmttime, aftergmttime,
                                    this.cmbTrackerID.Text, "", frm.BackupFileName,
                                    new AsyncCallback(this.deleteCompletedCallBack), this);
                            }
                            else
                            {
                                ar = dele.BeginInvoke(beforegmttime, aftergmttime,
                                    "", this.cmbTrackerID.Text, frm.BackupFileName,
                                    new AsyncCallback(this.deleteCompletedCallBack), this);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Debug.WriteLine(ex.Message);
                        }
                    }
                }
                else
                {
                    // Without a backup, the delete runs synchronously on the UI thread, using the
                    // same ID-or-name split as the query.
                    if (this.cmbSearchType.SelectedIndex == 0)
                    {
                        Program.g_DataBase.deleteHistoryDB(beforegmttime, aftergmttime, this.cmbTrackerID.Text, "");
                    }
                    else
                    {
                        Program.g_DataBase.deleteHistoryDB(beforegmttime, aftergmttime, "", this.cmbTrackerID.Text);
                    }
                    this.lblExpression.Text = WinFormResource.DeleteCompleted;
                }
            }
            Program.g_bolHasModalForm = false;
        }

        /// <summary>
        /// Runs on the worker thread started by butDelete_Click. It deletes the range only after
        /// backupHistoryDB returns true, so a failed backup leaves the stored history as it was. It
        /// returns whether the backup succeeded.
        /// </summary>
        private Boolean backupDB(DateTime dtGMTBegin, DateTime dtGMTEnd, String trackerid, String trackername, String backupfile)
        {
            Boolean ret;
            if (Program.g_DataBase.backupHistoryDB(dtGMTBegin, dtGMTEnd, trackerid, trackername, backupfile))
            {
                Program.g_DataBase.deleteHistoryDB(dtGMTBegin, dtGMTEnd, trackerid, trackername);
                ret = true;
            }
            else
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Closes the form on the UI thread. From a worker thread it re-enters itself through
        /// Invoke, which blocks until the close has run.
        /// </summary>
        private void closeForm()
        {
            if (this.InvokeRequired == false)
            {
                this.Close();
            }
            else
            {
                DeleCloseForm dele = new DeleCloseForm(this.closeForm);
                this.Invoke(dele);
            }
        }

        /// <summary>
        /// Called on the worker thread when backupDB finishes. The flag is cleared first, because
        /// closeForm raises FormClosing, which would cancel the close again while the flag is still
        /// true.
        /// </summary>
        private void deleteCompletedCallBack(IAsyncResult ar)
        {
            _dbBackupProcessing = false;
            // Sets this worker thread's UI culture to the program language before reading
            // WinFormResource, so the status text comes out in the same language as the rest of
            // the form.
            Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(Program.g_strLanguage);
            String deleteText = WinFormResource.DeleteCompleted;
            // The label can only be changed on the UI thread, so the already-read text is passed
            // through Invoke.
            this.Invoke((MethodInvoker)delegate { lblExpression.Text = deleteText; });
            // A hidden form means the user tried to close it while the job ran and FormClosing hid
            // it, so the close is completed now.
            if (this.Visible == false)
            {
                closeForm();
            }
        }

        /// <summary>
        /// Reload counterpart of deleteCompletedCallBack, with the same order: clear the flag, set
        /// the culture, update the status label, then close the form if it was hidden.
        /// </summary>
        private void reloadCompletedCallBack(IAsyncResult ar)
        {
            _dbReloadProcessing = false;
            Thread.CurrentThread.CurrentUICulture = WinClass.ChangLanguage.GetCulture(Program.g_strLanguage);
            String reloadText = WinFormResource.ReloadDataCompleted;
            this.Invoke((MethodInvoker)delegate { lblExpression.Text = reloadText; });
            if (this.Visible == false)
            {
                closeForm();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread; its boolean result is whatever reloadFromBackupDB reports.
        /// </summary>
        private Boolean reloadDB(String backupfile)
        {
            return Program.g_DataBase.reloadFromBackupDB(backupfile);
        }

        /// <summary>
        /// Lets the user pick an .mdb backup, starting in the HistoryBackup folder under the
        /// program directory, and reloads it asynchronously. The dialog result is not checked;
        /// Cancel leaves FileName empty, and that is what skips the reload.
        /// </summary>
        private void butReload_Click(object sender, EventArgs e)
        {
            Program.g_bolHasModalForm = true;
            OpenFileDialog dlgOpenFile = new OpenFileDialog();
            dlgOpenFile.Filter = WinFormResource.Backupfile + "(*.mdb)|*.mdb";
            dlgOpenFile.Title = WinFormResource.LoadBackup;
            dlgOpenFile.InitialDirectory = Application.StartupPath + "\\HistoryBackup";
            dlgOpenFile.ShowDialog();
            if (dlgOpenFile.FileName != "")
            {
                this.lblExpression.Text = WinFormResource.ReloadDataNow;
                DeleReloadDB dele = new DeleReloadDB(this.reloadDB);
                // Set before BeginInvoke so that a close attempt during the reload only hides the
                // form.
                _dbReloadProcessing = true;
                IAsyncResult ar = dele.BeginInvoke(dlgOpenFile.FileName,
                    new AsyncCallback(this.reloadCompletedCallBack), this);
            }
            Program.g_bolHasModalForm = false;
        }

        /// <summary>
        /// Rebuilds location records from the selected grid rows by parsing the cell text written
        /// by addTrackInfoToDataGridView. Times are parsed as local and turned back into UTC.
        /// RunTime and the user-defined columns are not read here, so those values stay at their
        /// defaults. Parsing uses the current culture, the same one that formatted the cells.
        /// </summary>
        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromDataGridView()
        {
            List<DataStructure.ClsLocationInfo> trackerInfoAL = new List<DataStructure.ClsLocationInfo>();
            foreach (DataGridViewRow dr in grvHistory.SelectedRows)
            {
                if (dr.IsNewRow == false)
                {
                    //if it is the last row,it is a new row ,or we can remove it by rows.Remove ()
                    DataStructure.ClsLocationInfo trackerInfo = new DataStructure.ClsLocationInfo();
                    trackerInfo.TrackerID = dr.Cells[0].Value.ToString();
                    trackerInfo.DeviceState.TrackerName = dr.Cells[1].Value.ToString();
                    trackerInfo.GpsInfo = new ClsGPSInfo();
                    trackerInfo.GpsInfo.GPSTime = Convert.ToDateTime(dr.Cells[2].Value).ToUniversalTime();
                    trackerInfo.GpsInfo.ReceivedTime = Convert.ToDateTime(dr.Cells[3].Value).ToUniversalTime();
                    trackerInfo.GpsInfo.GPSValid = Program.getValidFromString(dr.Cells[4].Value.ToString());
                    trackerInfo.GpsInfo.Latitude = Convert.ToDouble(dr.Cells[5].Value);
                    trackerInfo.GpsInfo.Longitude = Convert.ToDouble(dr.Cells[6].Value);
                    trackerInfo.GpsInfo.Speed = Convert.ToDouble(dr.Cells[7].Value);
                    trackerInfo.GpsInfo.Alititude = Convert.ToInt32(dr.Cells[8].Value);
                    trackerInfo.GpsInfo.Direction = Convert.ToInt16(dr.Cells[9].Value);
                    trackerInfo.GpsInfo.SatelliteNumber = Convert.ToInt32(dr.Cells[10].Value);
                    trackerInfo.GSMSignal = Convert.ToInt32(dr.Cells[11].Value);
                    trackerInfo.Journey = Convert.ToInt32(dr.Cells[12].Value);
                    trackerInfo.BaseID = dr.Cells[14].Value.ToString();
                    trackerInfoAL.Add(trackerInfo);
                }
            }
            return trackerInfoAL;
        }

        /// <summary>
        /// Fills two arrays the same length as the list, each starting at 0. For every later point,
        /// disPC holds the DistanceTo value from the previous point, rounded to an int, and
        /// disFirmware holds the previous Journey minus the current one; for example, Journeys 1250
        /// then 1000 give 250. An empty list returns two empty arrays.
        /// </summary>
        private void caclulatDistance(List<ClsLocationInfo> linfo, out int[] disFirmware, out int[] disPC)
        {
            disFirmware = new int[linfo.Count];
            disPC = new int[linfo.Count];
            if (linfo.Count == 0)
            {
                return;
            }
            disFirmware[0] = 0;
            disPC[0] = 0;
            for (int i = 1; i < linfo.Count; i++)
            {
                IMap.Shape.Point p1 = new IMap.Shape.Point();
                p1.X = linfo[i - 1].GpsInfo.Longitude;
                p1.Y = linfo[i - 1].GpsInfo.Latitude;

                IMap.Shape.Point p2 = new IMap.Shape.Point();
                p2.X = linfo[i].GpsInfo.Longitude;
                p2.Y = linfo[i].GpsInfo.Latitude;

                disPC[i] = Convert.ToInt32(p1.DistanceTo(p2));
                disFirmware[i] = linfo[i - 1].Journey - linfo[i].Journey;
            }
        }

        /// <summary>
        /// Sends the selected rows to a new history map window owned by the main form. Under 500
        /// rows are accepted, 500 or more show a warning instead, and an empty selection does
        /// nothing.
        /// </summary>
        private void showHistoryOnMap()
        {
            List<DataStructure.ClsLocationInfo> trackerInfoAL = getTrackerInfoFromDataGridView();
            if (trackerInfoAL.Count > 0)
            {
                if (trackerInfoAL.Count < 500)
                {
                    FrmHistoryMap frmSpotMap = new FrmHistoryMap();
                    frmSpotMap.TrackerInfoAL = trackerInfoAL;
                    frmSpotMap.Show(Program.g_frmMain);
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.AlarmInfoToManyToShowOnMap,
                        Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }

        /// <summary>
        /// The context-menu item and a double-click on the grid both lead to the same selected-rows
        /// map view.
        /// </summary>
        private void mnuShowOnMap_Click(object sender, EventArgs e)
        {
            showHistoryOnMap();
        }

        private void grvHistory_DoubleClick(object sender, EventArgs e)
        {
            showHistoryOnMap();
        }

        /// <summary>
        /// Changing between ID and name search reloads the tracker combo so its entries match the
        /// new search mode; any text already in the combo is cleared.
        /// </summary>
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadAllDeviceInfo(this.cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Runs a fresh query instead of reading the grid, and writes the result to an .xlsx file.
        /// More than 50000 records are refused outright rather than confirmed. Null and empty
        /// results get the same messages as butQuery.
        /// </summary>
        private void butExportToExcel_Click(object sender, EventArgs e)
        {
            DateTime beforegmttime = dtpAfter.Value.ToUniversalTime();
            DateTime aftergmttime = dtpBefore.Value.ToUniversalTime();
            List<DataStructure.ClsLocationInfo> trackerInfoAL;
            if (this.cmbSearchType.SelectedIndex == 0)
            {
                trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo(cmbTrackerID.Text, "", beforegmttime, aftergmttime, false);
            }
            else
            {
                trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo("", cmbTrackerID.Text, beforegmttime, aftergmttime, false);
            }

            if (trackerInfoAL != null)
            {
                if (trackerInfoAL.Count > 0)
                {
                    if (trackerInfoAL.Count <= 50000)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlgSave = new SaveFileDialog();
                        dlgSave.Filter = WinFormResource.ExcelFile + "(*.xlsx)|*.xlsx";
                        dlgSave.Title = WinFormResource.ExportToExcel;
                        dlgSave.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                        dlgSave.ShowDialog();
                        if (dlgSave.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            // An existing target file is deleted first. If the delete fails, for
                            // example because the file is open, the user is told and the export
                            // stops; the modal flag was already cleared just above.
                            if (System.IO.File.Exists(dlgSave.FileName))
                            {
                                try
                                {
                                    System.IO.File.Delete(dlgSave.FileName);
                                }
                                catch (System.Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow,
                                        Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                            }

                            // The table has fourteen fixed columns, without BaseID, followed by
                            // one column per calculation and then one per state bit, with
                            // user-defined headers taken from Expression. DataTable column names
                            // must be unique, so a repeated Expression, or one equal to a fixed
                            // header, makes Add throw.
                            System.Data.DataTable dt = new System.Data.DataTable("History");
                            dt.Columns.Add(WinFormResource.GPRSID);
                            dt.Columns.Add(WinFormResource.Name);
                            dt.Columns.Add(WinFormResource.GPSTime);
                            dt.Columns.Add(WinFormResource.ReceivedTime);
                            dt.Columns.Add(WinFormResource.GPSValid);
                            dt.Columns.Add(WinFormResource.Latitude);
                            dt.Columns.Add(WinFormResource.Longitude);
                            dt.Columns.Add(WinFormResource.Speed);
                            dt.Columns.Add(WinFormResource.Altitude);
                            dt.Columns.Add(WinFormResource.Direction);
                            dt.Columns.Add(WinFormResource.Satellite);
                            dt.Columns.Add(WinFormResource.GSM);
                            dt.Columns.Add(WinFormResource.Journey);
                            dt.Columns.Add(WinFormResource.RunTime);
                            for (int i = 0; i < Program.g_UserDefineCalculateList.Count; i++)
                            {
                                ClsCalculateUserDefine cal = Program.g_UserDefineCalculateList[i];
                                dt.Columns.Add(cal.Expression);
                            }
                            for (int i = 0; i < Program.g_UserDefineStateList.Count; i++)
                            {
                                ClsStateUserDefine state = Program.g_UserDefineStateList[i];
                                dt.Columns.Add(state.Expression);
                            }

                            foreach (DataStructure.ClsLocationInfo trackInfo in trackerInfoAL)
                            {
                                DataRow dr = dt.NewRow();
                                dr[0] = trackInfo.TrackerID;
                                dr[1] = trackInfo.DeviceState.TrackerName;
                                dr[2] = trackInfo.GpsInfo.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                                dr[3] = trackInfo.GpsInfo.ReceivedTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                                dr[4] = Program.getValidString(trackInfo.GpsInfo.GPSValid);
                                dr[5] = trackInfo.GpsInfo.Latitude.ToString("f6");
                                dr[6] = trackInfo.GpsInfo.Longitude.ToString("f6");
                                dr[7] = trackInfo.GpsInfo.Speed.ToString("f2");
                                dr[8] = trackInfo.GpsInfo.Alititude.ToString();
                                dr[9] = trackInfo.GpsInfo.Direction.ToString();
                                dr[10] = trackInfo.GpsInfo.SatelliteNumber.ToString();
                                dr[11] = trackInfo.GSMSignal.ToString();
                                dr[12] = trackInfo.Journey.ToString();
                                dr[13] = Program.getTimeStringFromSeconds(trackInfo.RunTime);

                                // The user-defined values start at 14 here instead of 15 as in the
                                // grid, because no BaseID column is exported; the values are
                                // computed the same way as in addTrackInfoToDataGridView.
                                int index = 14;
                                for (int i = 0; i < Program.g_UserDefineCalculateList.Count; i++)
                                {
                                    ClsCalculateUserDefine cal = Program.g_UserDefineCalculateList[i];
                                    String realstirng = Program.getRealCalculateString(cal.Calculate, trackInfo.DeviceState);
                                    double result = ExpressionCalculator.Expressions.Calculate(realstirng);
                                    dr[index + i] = (cal.ShowType == 1) ? System.Convert.ToInt32(result * 100).ToString() + "%" : result.ToString();
                                }

                                index = index + Program.g_UserDefineCalculateList.Count;

                                String strState = (trackInfo.DeviceState.TrackerState.Length > 0) ? trackInfo.DeviceState.TrackerState : "0";
                                UInt32 stateint = UInt32.Parse(strState, System.Globalization.NumberStyles.AllowHexSpecifier);
                                for (int j = 0; j < Program.g_UserDefineStateList.Count; j++)
                                {
                                    ClsStateUserDefine state = Program.g_UserDefineStateList[j];
                                    UInt32 intstate = System.Convert.ToUInt32(1u << state.BitIndex);
                                    Boolean hasstate = System.Convert.ToBoolean(stateint & intstate);
                                    dr[j + index] = (hasstate) ? state.Ture_Exp : state.False_Exp;
                                }

                                dt.Rows.Add(dr);
                            }
                            // The filled table and the chosen path are passed to
                            // JExcel.DataTableToExcel, which produces the file.
                            JExcel.DataTableToExcel(dt, dlgSave.FileName);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                    {
                        Program.MessageBoxShow(WinFormResource.TooManyRecordToExcel, Program.g_strTitleName,
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName,
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.ReadingDBError, Program.g_strTitleName,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// While a backup-and-delete or reload is still running, closing is cancelled and the form
        /// is only hidden; the completion callback closes it later.
        /// </summary>
        private void FrmHistoryQuery_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_dbBackupProcessing || _dbReloadProcessing)
            {
                e.Cancel = true;
                this.Visible = false;
            }
        }

        private void grvHistory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Like getTrackerInfoFromDataGridView, but it takes every row in display order and also
        /// restores RunTime from the cell Tag. Because the grid does not allow a new row, list
        /// index i matches grid row i, which FrmHistoryQuery_KeyUp relies on.
        /// </summary>
        private List<DataStructure.ClsLocationInfo> getAllTrackerInfoFromDataGridView()
        {
            List<DataStructure.ClsLocationInfo> trackerInfoAL = new List<DataStructure.ClsLocationInfo>();
            foreach (DataGridViewRow dr in grvHistory.Rows)
            {
                if (dr.IsNewRow == false)
                {
                    //if it is the last row,it is a new row ,or we can remove it by rows.Remove ()
                    DataStructure.ClsLocationInfo trackerInfo = new DataStructure.ClsLocationInfo();
                    trackerInfo.TrackerID = dr.Cells[0].Value.ToString();
                    trackerInfo.DeviceState.TrackerName = dr.Cells[1].Value.ToString();
                    trackerInfo.GpsInfo = new ClsGPSInfo();
                    trackerInfo.GpsInfo.GPSTime = Convert.ToDateTime(dr.Cells[2].Value).ToUniversalTime();
                    trackerInfo.GpsInfo.ReceivedTime = Convert.ToDateTime(dr.Cells[3].Value).ToUniversalTime();
                    trackerInfo.GpsInfo.GPSValid = Program.getValidFromString(dr.Cells[4].Value.ToString());
                    trackerInfo.GpsInfo.Latitude = Convert.ToDouble(dr.Cells[5].Value);
                    trackerInfo.GpsInfo.Longitude = Convert.ToDouble(dr.Cells[6].Value);
                    trackerInfo.GpsInfo.Speed = Convert.ToDouble(dr.Cells[7].Value);
                    trackerInfo.GpsInfo.Alititude = Convert.ToInt32(dr.Cells[8].Value);
                    trackerInfo.GpsInfo.Direction = Convert.ToInt16(dr.Cells[9].Value);
                    trackerInfo.GpsInfo.SatelliteNumber = Convert.ToInt32(dr.Cells[10].Value);
                    trackerInfo.GSMSignal = Convert.ToInt32(dr.Cells[11].Value);
                    trackerInfo.Journey = Convert.ToInt32(dr.Cells[12].Value);
                    trackerInfo.RunTime = Convert.ToInt32(dr.Cells[13].Tag);
                    trackerInfo.BaseID = dr.Cells[14].Value.ToString();
                    trackerInfoAL.Add(trackerInfo);
                }
            }
            return trackerInfoAL;
        }

        /// <summary>
        /// Ctrl+M reaches this handler even when the grid has focus, because KeyPreview is on. It
        /// computes both distance series for all grid rows and appends two columns to show them.
        /// Each press adds another pair of columns.
        /// </summary>
        private void FrmHistoryQuery_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.Modifiers == Keys.Control && e.KeyCode == Keys.M)
            {
                int[] disFirmware;
                int[] disPC;
                List<ClsLocationInfo> history = getAllTrackerInfoFromDataGridView();
                caclulatDistance(history, out disFirmware, out disPC);
                grvHistory.Columns.Add("colDisFirmware", "固件里程");
                grvHistory.Columns.Add("colDisCalc", "计算里程");
                // Row i gets element i of each array; the first row always shows 0 in both
                // columns.
                for (int i = 0; i < disFirmware.Length; i++)
                {
                    grvHistory.Rows[i].Cells["colDisFirmware"].Value = disFirmware[i].ToString();
                    grvHistory.Rows[i].Cells["colDisCalc"].Value = disPC[i].ToString();
                }
            }

        }

        /// <summary>
        /// Needs a non-empty tracker entry. It queries the same range with the last argument true,
        /// asks for a .kml path, removes any existing file, and writes the track; there is no
        /// record limit here. Its message captions use WinFormResource.ProgramName.
        /// </summary>
        private void btnExportKML_Click(object sender, EventArgs e)
        {
            if (cmbTrackerID.Text.Length != 0)
            {
                DateTime beforegmttime = dtpAfter.Value.ToUniversalTime();
                DateTime aftergmttime = dtpBefore.Value.ToUniversalTime();
                List<DataStructure.ClsLocationInfo> trackerInfoAL;
                if (this.cmbSearchType.SelectedIndex == 0)
                {
                    trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo(cmbTrackerID.Text, "", beforegmttime, aftergmttime, true);
                }
                else
                {
                    trackerInfoAL = Program.g_DataBase.getHistoryTrackerInfo("", cmbTrackerID.Text, beforegmttime, aftergmttime, true);
                }

                if (trackerInfoAL != null)
                {
                    if (trackerInfoAL.Count > 0)
                    {
                        Program.g_bolHasModalForm = true;
                        SaveFileDialog dlgSave = new SaveFileDialog();
                        dlgSave.Filter = WinFormResource.KMLFile + "(*.kml)|*.kml";
                        dlgSave.Title = WinFormResource.ExportToKML;
                        dlgSave.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                        dlgSave.ShowDialog();
                        if (dlgSave.FileName != "")
                        {
                            Program.g_bolHasModalForm = false;
                            if (File.Exists(dlgSave.FileName))
                            {
                                try
                                {
                                    File.Delete(dlgSave.FileName);
                                }
                                catch (Exception ex)
                                {
                                    System.Diagnostics.Debug.WriteLine(ex.Message);
                                    Program.MessageBoxShow(WinFormResource.FileUsingNow,
                                        WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                    return;
                                }
                            }
                            writeKML(dlgSave.FileName, trackerInfoAL);
                        }
                        Program.g_bolHasModalForm = false;
                    }
                    else
                    {
                        Program.MessageBoxShow(WinFormResource.NoDataMatchSelection,
                            WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    }
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.ReadingDBError,
                        WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                }
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.PlsSelectOneTrackerBeforeShowTrackingLine,
                    Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes a KML document containing a red-styled line through every point, eight icon
        /// styles that point at PNG files under the program's MapPicture folder, and one point
        /// placemark per record. FileMode.Create creates the file or truncates an existing one. The
        /// writer is closed at the end, which also closes the stream.
        /// </summary>
        private void writeKML(String filename, List<ClsLocationInfo> trackinfoal)
        {
            FileStream fs = new FileStream(filename, System.IO.FileMode.Create);
            XmlTextWriter w = new XmlTextWriter(fs, System.Text.Encoding.UTF8);
            w.WriteStartDocument();
            w.WriteStartElement("kml", "http://earth.google.com/kml/2.2");
            w.WriteStartElement("Document");
            w.WriteStartElement("name");
            w.WriteString("Track Line");
            w.WriteEndElement();
            w.WriteStartElement("description");
            w.WriteString("null");
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "trackLineStyle");
            w.WriteStartElement("LineStyle");
            w.WriteStartElement("color");
            w.WriteString("ff0000ff");
            w.WriteEndElement();
            w.WriteStartElement("width");
            w.WriteString("4");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "blueacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_blue.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "yellowacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_yellow.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "redacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_red.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "whiteacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_white.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "greenacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_green.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "grayacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_gray.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "purpleacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_purple.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Style");
            w.WriteAttributeString("id", "orangeacidssIcon");
            w.WriteStartElement("IconStyle");
            w.WriteStartElement("Icon");
            w.WriteStartElement("href");
            w.WriteString(Application.StartupPath + "\\MapPicture\\app_orange.png");
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            w.WriteStartElement("Placemark");
            w.WriteStartElement("name");
            w.WriteString("Line");
            w.WriteEndElement();
            w.WriteStartElement("styleUrl");
            w.WriteString("#trackLineStyle");
            w.WriteEndElement();
            w.WriteStartElement("LineString");
            w.WriteStartElement("tessellate");
            w.WriteString("1");
            w.WriteEndElement();
            w.WriteStartElement("altitudeMode");
            w.WriteString("clampToGround");
            w.WriteEndElement();
            w.WriteStartElement("coordinates");
            // Coordinates are written as longitude,latitude,altitude with a space after each
            // triple, and InvariantCulture keeps a '.' decimal point in every locale. For example,
            // longitude 113.5 and latitude 22.25 give "113.500000,22.250000,0 ".
            for (int i = 0; i < trackinfoal.Count; i++)
            {
                w.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString("f6", CultureInfo.InvariantCulture) + "," + trackinfoal[i].GpsInfo.Latitude.ToString("f6", CultureInfo.InvariantCulture) + ",0 ");
            }
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndElement();

            for (int i = 0; i < trackinfoal.Count; i++)
            {
                w.WriteStartElement("Placemark");
                w.WriteStartElement("name");
                // The placemark label joins the speed, formatted in the current culture, with the
                // local GPS time.
                w.WriteString(trackinfoal[i].GpsInfo.Speed + "km/h   " + trackinfoal[i].GpsInfo.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"));
                w.WriteEndElement();
                w.WriteStartElement("styleUrl");
                // The direction is split into eight 45-degree sectors, the first centred on 0. A
                // value of 337.5 or more, including 360 and above, falls into that first sector,
                // and so does any negative value through dir < 22.5; for example, 90 lands in the
                // 67.5 to 112.5 branch. Each sector selects #blueacidssIcon.
                Int16 dir = trackinfoal[i].GpsInfo.Direction;
                if (dir >= 337.5 || dir < 22.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 22.5 && dir < 67.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 67.5 && dir < 112.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 112.5 && dir < 157.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 157.5 && dir < 202.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 202.5 && dir < 247.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 247.5 && dir < 292.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                else if (dir >= 292.5 && dir < 337.5)
                {
                    w.WriteString("#blueacidssIcon");
                }
                w.WriteEndElement();
                w.WriteStartElement("Point");
                w.WriteStartElement("coordinates");
                // Point coordinates use the invariant culture's default double format rather than
                // six fixed decimals, so 113.5 is written as "113.5".
                w.WriteString(trackinfoal[i].GpsInfo.Longitude.ToString(CultureInfo.InvariantCulture) + "," + trackinfoal[i].GpsInfo.Latitude.ToString(CultureInfo.InvariantCulture) + ",0");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }

            // These two calls close Document and then the root kml element.
            w.WriteEndElement();
            w.WriteEndElement();
            w.WriteEndDocument();
            w.Close();
        }

        /// <summary>
        /// Standard form disposal: designer components are released only when disposing from code,
        /// and then the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and wires all controls. The order of grvHistory's fifteen columns fixes cell
        /// indices 0 to 14, which every row writer and reader uses, and Base ID is hidden.
        /// AllowUserToAddRows is false, so the grid never has a new row. The date pickers are added
        /// to the form here and moved into the toolbar hosts during Load. KeyPreview lets the form
        /// see Ctrl+M first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHistoryQuery));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmbSearchType = new System.Windows.Forms.ToolStripComboBox();
            this.cmbTrackerID = new System.Windows.Forms.ToolStripComboBox();
            this.lblAfter = new System.Windows.Forms.ToolStripLabel();
            this.lblBefore = new System.Windows.Forms.ToolStripLabel();
            this.butRefeshList = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.butQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmbShowType = new System.Windows.Forms.ToolStripComboBox();
            this.butTrackLine = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.butDelete = new System.Windows.Forms.ToolStripButton();
            this.butReload = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.butExportToExcel = new System.Windows.Forms.ToolStripButton();
            this.btnExportKML = new System.Windows.Forms.ToolStripButton();
            this.dtpBefore = new System.Windows.Forms.DateTimePicker();
            this.dtpAfter = new System.Windows.Forms.DateTimePicker();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuShowOnMap = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblExpression = new System.Windows.Forms.ToolStripStatusLabel();
            this.grvHistory = new System.Windows.Forms.DataGridView();
            this.colTrackerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGPSTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReceivedTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGPSValid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLatitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLongitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpeed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAltitude = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDirection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSatellite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGSMSignal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJourney = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRuntime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBaseID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmbSearchType,
            this.cmbTrackerID,
            this.lblAfter,
            this.lblBefore,
            this.butRefeshList,
            this.toolStripSeparator3,
            this.butQuery,
            this.toolStripSeparator4,
            this.cmbShowType,
            this.butTrackLine,
            this.toolStripSeparator1,
            this.butDelete,
            this.butReload,
            this.toolStripSeparator2,
            this.butExportToExcel,
            this.btnExportKML});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1247, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearchType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new System.Drawing.Size(116, 31);
            this.cmbSearchType.SelectedIndexChanged += new System.EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // cmbTrackerID
            // 
            this.cmbTrackerID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrackerID.Name = "cmbTrackerID";
            this.cmbTrackerID.Size = new System.Drawing.Size(150, 31);
            // 
            // lblAfter
            // 
            this.lblAfter.Name = "lblAfter";
            this.lblAfter.Size = new System.Drawing.Size(36, 28);
            this.lblAfter.Text = "From";
            // 
            // lblBefore
            // 
            this.lblBefore.Name = "lblBefore";
            this.lblBefore.Size = new System.Drawing.Size(21, 28);
            this.lblBefore.Text = "To";
            // 
            // butRefeshList
            // 
            this.butRefeshList.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butRefeshList.Image = global::VALREVIO.Properties.Resources.refresh;
            this.butRefeshList.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butRefeshList.Name = "butRefeshList";
            this.butRefeshList.Size = new System.Drawing.Size(23, 28);
            this.butRefeshList.ToolTipText = "Refresh list";
            this.butRefeshList.Click += new System.EventHandler(this.butRefeshList_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 31);
            // 
            // butQuery
            // 
            this.butQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butQuery.Image = ((System.Drawing.Image)(resources.GetObject("butQuery.Image")));
            this.butQuery.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butQuery.Name = "butQuery";
            this.butQuery.Size = new System.Drawing.Size(23, 28);
            this.butQuery.ToolTipText = "Query";
            this.butQuery.Click += new System.EventHandler(this.butQuery_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 31);
            // 
            // cmbShowType
            // 
            this.cmbShowType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbShowType.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.cmbShowType.Name = "cmbShowType";
            this.cmbShowType.Size = new System.Drawing.Size(100, 31);
            // 
            // butTrackLine
            // 
            this.butTrackLine.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butTrackLine.Image = ((System.Drawing.Image)(resources.GetObject("butTrackLine.Image")));
            this.butTrackLine.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butTrackLine.Name = "butTrackLine";
            this.butTrackLine.Size = new System.Drawing.Size(23, 28);
            this.butTrackLine.ToolTipText = "Track line";
            this.butTrackLine.Click += new System.EventHandler(this.butTrackLine_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // butDelete
            // 
            this.butDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butDelete.Image = global::VALREVIO.Properties.Resources._32px_Crystal_Clear_action_stop;
            this.butDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(23, 28);
            this.butDelete.Text = "Delete";
            this.butDelete.ToolTipText = "Delete history";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butReload
            // 
            this.butReload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butReload.Image = global::VALREVIO.Properties.Resources._32px_Crystal_Clear_action_reload;
            this.butReload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butReload.Name = "butReload";
            this.butReload.Size = new System.Drawing.Size(23, 28);
            this.butReload.Text = "Reload";
            this.butReload.ToolTipText = "Reload backup";
            this.butReload.Click += new System.EventHandler(this.butReload_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // butExportToExcel
            // 
            this.butExportToExcel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.butExportToExcel.Image = global::VALREVIO.Properties.Resources.excel_snap;
            this.butExportToExcel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.butExportToExcel.Name = "butExportToExcel";
            this.butExportToExcel.Size = new System.Drawing.Size(23, 28);
            this.butExportToExcel.ToolTipText = "Export to Excel";
            this.butExportToExcel.Click += new System.EventHandler(this.butExportToExcel_Click);
            // 
            // btnExportKML
            // 
            this.btnExportKML.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportKML.Image = global::VALREVIO.Properties.Resources.kml;
            this.btnExportKML.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportKML.Name = "btnExportKML";
            this.btnExportKML.Size = new System.Drawing.Size(23, 28);
            this.btnExportKML.ToolTipText = "Export to KML";
            this.btnExportKML.Click += new System.EventHandler(this.btnExportKML_Click);
            // 
            // dtpBefore
            // 
            this.dtpBefore.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.dtpAfter.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpAfter.CustomFormat = "yyyy-MM-dd HH:mm:ss";
            this.dtpAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new System.Drawing.Point(798, 5);
            this.dtpAfter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpAfter.Name = "dtpAfter";
            this.dtpAfter.ShowUpDown = true;
            this.dtpAfter.Size = new System.Drawing.Size(161, 21);
            this.dtpAfter.TabIndex = 5;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuShowOnMap});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(191, 26);
            // 
            // mnuShowOnMap
            // 
            this.mnuShowOnMap.Name = "mnuShowOnMap";
            this.mnuShowOnMap.Size = new System.Drawing.Size(190, 22);
            this.mnuShowOnMap.Text = "Show on map";
            this.mnuShowOnMap.Click += new System.EventHandler(this.mnuShowOnMap_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblExpression});
            this.statusStrip1.Location = new System.Drawing.Point(0, 594);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1247, 22);
            this.statusStrip1.TabIndex = 8;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lblExpression
            // 
            this.lblExpression.Name = "lblExpression";
            this.lblExpression.Size = new System.Drawing.Size(0, 17);
            // 
            // grvHistory
            // 
            this.grvHistory.AllowUserToAddRows = false;
            this.grvHistory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTrackerID,
            this.colName,
            this.colGPSTime,
            this.colReceivedTime,
            this.colGPSValid,
            this.colLatitude,
            this.colLongitude,
            this.colSpeed,
            this.colAltitude,
            this.colDirection,
            this.colSatellite,
            this.colGSMSignal,
            this.colJourney,
            this.colRuntime,
            this.colBaseID});
            this.grvHistory.ContextMenuStrip = this.contextMenuStrip1;
            this.grvHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvHistory.Location = new System.Drawing.Point(0, 31);
            this.grvHistory.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.grvHistory.Name = "grvHistory";
            this.grvHistory.ReadOnly = true;
            this.grvHistory.RowHeadersVisible = false;
            this.grvHistory.RowTemplate.Height = 23;
            this.grvHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvHistory.Size = new System.Drawing.Size(1247, 563);
            this.grvHistory.TabIndex = 9;
            this.grvHistory.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grvHistory_CellContentClick);
            this.grvHistory.DoubleClick += new System.EventHandler(this.grvHistory_DoubleClick);
            // 
            // colTrackerID
            // 
            this.colTrackerID.HeaderText = "Tracker ID";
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
            // colGPSTime
            // 
            this.colGPSTime.HeaderText = "GPS Time";
            this.colGPSTime.Name = "colGPSTime";
            this.colGPSTime.ReadOnly = true;
            this.colGPSTime.Width = 130;
            // 
            // colReceivedTime
            // 
            this.colReceivedTime.HeaderText = "Received Time";
            this.colReceivedTime.Name = "colReceivedTime";
            this.colReceivedTime.ReadOnly = true;
            this.colReceivedTime.Width = 130;
            // 
            // colGPSValid
            // 
            this.colGPSValid.HeaderText = "GPS Valid";
            this.colGPSValid.Name = "colGPSValid";
            this.colGPSValid.ReadOnly = true;
            this.colGPSValid.Width = 70;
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
            // colAltitude
            // 
            this.colAltitude.HeaderText = "Altitude";
            this.colAltitude.Name = "colAltitude";
            this.colAltitude.ReadOnly = true;
            this.colAltitude.Width = 70;
            // 
            // colDirection
            // 
            this.colDirection.HeaderText = "Direction";
            this.colDirection.Name = "colDirection";
            this.colDirection.ReadOnly = true;
            this.colDirection.Width = 70;
            // 
            // colSatellite
            // 
            this.colSatellite.HeaderText = "Satellite";
            this.colSatellite.Name = "colSatellite";
            this.colSatellite.ReadOnly = true;
            this.colSatellite.Width = 60;
            // 
            // colGSMSignal
            // 
            this.colGSMSignal.HeaderText = "GSM Signal";
            this.colGSMSignal.Name = "colGSMSignal";
            this.colGSMSignal.ReadOnly = true;
            this.colGSMSignal.Width = 60;
            // 
            // colJourney
            // 
            this.colJourney.HeaderText = "Journey";
            this.colJourney.Name = "colJourney";
            this.colJourney.ReadOnly = true;
            this.colJourney.Width = 80;
            // 
            // colRuntime
            // 
            this.colRuntime.HeaderText = "Run Time";
            this.colRuntime.Name = "colRuntime";
            this.colRuntime.ReadOnly = true;
            this.colRuntime.Width = 80;
            // 
            // colBaseID
            // 
            this.colBaseID.HeaderText = "Base ID";
            this.colBaseID.Name = "colBaseID";
            this.colBaseID.ReadOnly = true;
            this.colBaseID.Visible = false;
            // 
            // FrmHistoryQuery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1247, 616);
            this.Controls.Add(this.grvHistory);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.dtpAfter);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmHistoryQuery";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "History Query";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmHistoryQuery_FormClosing);
            this.Load += new System.EventHandler(this.FrmHistoryQuery_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmHistoryQuery_KeyUp);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grvHistory)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
