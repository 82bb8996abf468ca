/*
 * Queries parking records for a time window and shows them in a grid, from which selected rows can
 * be opened on a map or the same query exported to an .xls file. On load, the designer-placed date
 * pickers are moved into the toolbar, and the search-type combo is filled, which in turn fills the
 * tracker combo with either device IDs or names. The query and export handlers both resolve a
 * device ID from the tracker combo in the same way. Both convert the picker values to UTC and pass
 * the cached ids array and a minimum-minutes value to getPartInfo. Record times are turned back to
 * local time only for display and export.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALREVIO.Resources;
using System.Data;
using WinClass;
using System.Diagnostics;

/*
 ClassName:parking analysis
 This form is used to show where vehicles were parked;
 */
namespace VALREVIO.Forms
{
    public partial class FrmParking : Form
    {
        /// <summary>
        /// Snapshot of the device list taken when the form is constructed, used only by
        /// getDeviceNameByID; loadAllDeviceInfo and getAllDeviceID read the database again instead.
        /// </summary>
        List<DataStructure.ClsDeviceInfo> deviceList = Program.g_DataBase.getAllDeviceInfo();
        /// <summary>
        /// These hosts let the standalone pickers sit inside toolStrip1; the interval host's Text
        /// is what the query and export handlers parse.
        /// </summary>
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        private ToolStripControlHost _intervalDateTimePickerHost;

        /// <summary>
        /// Every device ID known at load time, filled by getAllDeviceID and passed unchanged to
        /// every getPartInfo call.
        /// </summary>
        private string[] ids = null;
        public FrmParking()
        {
            InitializeComponent();
        }

        private void FrmParking_Load(object sender, EventArgs e)
        {
            ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmParking));
            ids = getAllDeviceID();
            // The default window runs from midnight of the previous day up to now, e.g. opened at
            // 14:30 it covers the whole of yesterday plus today until 14:30.
            dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            dtpBefore.Value = DateTime.Now;
            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            _intervalDateTimePickerHost = new ToolStripControlHost(dtpInterval);
            // The inserts must run in this order because each one shifts the later indices.
            // Starting from label After at 2, the After picker lands at 3, pushing label To to 4.
            // The To picker then goes to 5, pushing Parking time to 6, and the interval picker
            // goes to 7, so each picker follows its label.
            toolStrip1.Items.Insert(3, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(5, _beforeDateTimePickerHost);
            toolStrip1.Items.Insert(7,_intervalDateTimePickerHost);
            // The item order defines the type codes that loadAllDeviceInfo and both handlers test:
            // 0 means GPRS ID, 1 means name.
            cmbSearchType.Items.Add(WinFormResource.GPRSID);
            cmbSearchType.Items.Add(WinFormResource.Name);
            // Setting the index raises SelectedIndexChanged, whose handler also calls
            // loadAllDeviceInfo.
            cmbSearchType.SelectedIndex = 0;
            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
            
        }

        /*
        *Des: get all device infomation
        *input:type==0:ID;type==1:name
         */
        private void loadAllDeviceInfo(int type)
        {
            // Clearing first keeps IDs and names from mixing when the search type is switched.
            cmbTrackerID.Items.Clear();
            List<DataStructure.ClsDeviceInfo> infolist = Program.g_DataBase.getAllDeviceInfo();
            // The blank first entry means no device is chosen and yields an empty trackerID in
            // both handlers.
            cmbTrackerID.Items.Add("");
            foreach (DataStructure.ClsDeviceInfo info in infolist)
            {
                if (type == 0)
                {
                    cmbTrackerID.Items.Add(info.DeviceID);
                }
                else
                {
                    cmbTrackerID.Items.Add(info.DeviceName);
                }
            }
            // Because of the blank entry the count is at least one, so the blank item is always
            // selected after a reload.
            if (cmbTrackerID.Items.Count > 0)
            {
                cmbTrackerID.SelectedIndex = 0;
            }
            return;
        }
        /*
         * des: add data to datagridview
         */
        private void addDistanceDataGridView(List<DataStructure.ClsPark> parkeList)
         {
             grvParking.Rows.Clear();
             // Cell indexes follow the designer's column order; cell 5, the hidden address column,
             // is left empty.
             for (int i = 0; i < parkeList.Count;i++ )
             {
                 DataStructure.ClsPark clsPark = parkeList[i];
                 DataGridViewRow drv = new DataGridViewRow();
                 drv.CreateCells(this.grvParking);
                 drv.Cells[0].Value = clsPark.DeviceID.ToString();
                 drv.Cells[1].Value = getDeviceNameByID(clsPark.DeviceID);
                 // Record times are turned into local time for display, the reverse of the UTC
                 // conversion done before querying; the period uses the raw times, so it is
                 // unaffected.
                 drv.Cells[2].Value = clsPark.Startime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                 
                 drv.Cells[3].Value =clsPark.EndTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss");
                 TimeSpan ts = (clsPark.EndTime - clsPark.Startime);
                 drv.Cells[4].Value = Program.getTimeStringFromTimeSpan((clsPark.EndTime - clsPark.Startime));
                 drv.Cells[6].Value = clsPark.Latitude;
                 drv.Cells[7].Value = clsPark.Longitude;
                 grvParking.Rows.Add(drv);
             }  
         }

         /// <summary>
         /// Linear search of the construction-time device list; the first matching ID wins, and an
         /// unknown ID gives an empty name.
         /// </summary>
         private string getDeviceNameByID(string ID)
         {
             foreach (DataStructure.ClsDeviceInfo clsInfo in deviceList)
             {
                 if (clsInfo.DeviceID == ID)
                 {
                     return clsInfo.DeviceName;
                 }
             }
             return "";
         }
		 
        /// <summary>
        /// Only the hour and minute of the picker value count, e.g. 00:10 gives 10 and 01:30 gives
        /// 60 + 30 = 90; date and seconds are ignored.
        /// </summary>
        private int getMinutesByDateTime(DateTime time)
        {
            int hours = time.Hour;
            int minutes = time.Minute;
            
            return hours * 60 + minutes;
        }
         /*
          *des: query the parking records
          */
        private void butQuery_Click_1(object sender, EventArgs e)
        {
            // Clearing first means a query that returns nothing leaves an empty grid instead of
            // the previous result.
            grvParking.Rows.Clear();
            string trackerID = "";
            DateTime startTime = dtpAfter.Value.ToUniversalTime();
            DateTime stopTime = dtpBefore.Value.ToUniversalTime();


            List<DataStructure.ClsPark> parkeList = new List<DataStructure.ClsPark>(); 

            if (cmbSearchType.SelectedIndex == 0)
            {
                // The combo text is used as the ID directly, so a typed value that is not in the
                // list is passed as well.
                trackerID = cmbTrackerID.Text;
            }
            else
            {
                if (cmbTrackerID.Text != string.Empty)
                {
                    DataStructure.ClsDeviceInfo info = Program.g_DataBase.getDeviceInfoByName(cmbTrackerID.Text);
                    if (info != null)
                    {
                        trackerID = info.DeviceID;
                    }
                    else
                    {
                        // An unknown name only shows a warning; the query still runs below with
                        // the empty trackerID.
                        Program.MessageBoxShow(Report.Nodata, WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }

            // The interval host's text, e.g. "00:10", is parsed as a time of day and reduced to
            // minutes before being passed as the last argument.
            parkeList = Program.g_DataBase.getPartInfo(startTime, stopTime, ids, trackerID, getMinutesByDateTime(Convert.ToDateTime(_intervalDateTimePickerHost.Text)));
            if (parkeList.Count > 0)
            {
                addDistanceDataGridView(parkeList);
            }
            else
            {
                Program.MessageBoxShow(Report.Nodata, WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /*
         * des:get all device ID
         */ 
        private string[] getAllDeviceID()
        {
            List<DataStructure.ClsDeviceInfo> list = Program.g_DataBase.getAllDeviceInfo();
            // The array holds the IDs in the same order as the fetched list, with one slot per
            // device.
            string[] ids = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                ids[i] = list[i].DeviceID;
            }
            return ids;
        }

        /*
        * des:get the tracker information from datagridview
        */
        private List<DataStructure.ClsLocationInfo> getTrackerInfoFromDataGridView()
        {
            List<DataStructure.ClsLocationInfo> infoList = new List<DataStructure.ClsLocationInfo>();

            // Only selected rows are read; with full-row selection, selecting any cell selects its
            // row. The start time string is parsed back and converted to UTC, undoing the display
            // conversion.
            foreach (DataGridViewRow row in grvParking.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    DataStructure.ClsLocationInfo info = new DataStructure.ClsLocationInfo();
                    info.GpsInfo = new DataStructure.ClsGPSInfo();
                    info.GpsInfo.GPSTime = Convert.ToDateTime(row.Cells["colStartTime"].Value).ToUniversalTime();
                    info.GpsInfo.Latitude = Convert.ToDouble(row.Cells["colLatitude"].Value);
                    info.GpsInfo.Longitude = Convert.ToDouble(row.Cells["colLongitude"].Value);
                    infoList.Add(info);
                }
            }
            return infoList;
        }

        /*
         * des: show tracker on map
         */
        private void showParkOnMap()
        {
            List<DataStructure.ClsLocationInfo> trackerInfo = getTrackerInfoFromDataGridView();
            if (trackerInfo.Count > 0)
            {
                // Between 1 and 499 selected rows open the map, 500 or more only give a warning,
                // and an empty selection does nothing.
                if (trackerInfo.Count < 500)
                {
                    FrmHistoryMap frmAlarm = new FrmHistoryMap();
                    frmAlarm.TrackerInfoAL = trackerInfo;
                    // The map window is shown modeless and owned by the main form, so several can
                    // be open at once.
                    frmAlarm.Show(Program.g_frmMain);
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.AlarmInfoToManyToShowOnMap,
                   Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
           
            
        }

        

        private void grvParking_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void grvParking_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere on the grid maps whatever rows are currently selected.
            showParkOnMap();
        }

        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void cmbSearchType_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // Switching search type refills the tracker combo with IDs or names and resets it to
            // the blank entry.
            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
        }

        /*
         * des:export to Excel
         */
        private void butExportExcel_Click(object sender, EventArgs e)
        {
            // Export runs the query again from the current controls instead of reading the grid,
            // so it can differ from what is displayed if the inputs changed since the last query.
            string trackerID = "";
           
            DateTime startTime = dtpAfter.Value.ToUniversalTime();
            DateTime stopTime = dtpBefore.Value.ToUniversalTime();
            List<DataStructure.ClsPark> parkeList = new List<DataStructure.ClsPark>(); 
            if (cmbSearchType.SelectedIndex == 0)
            {
                trackerID = cmbTrackerID.Text;
            }
            else
            {
                if (cmbTrackerID.Text != string.Empty)
                {
                    DataStructure.ClsDeviceInfo info = Program.g_DataBase.getDeviceInfoByName(cmbTrackerID.Text);
                    if(info!=null)
                    {
                        trackerID = info.DeviceID;
                    }
                    else
                    {
                        Program.MessageBoxShow(Report.Nodata, WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            
            parkeList = Program.g_DataBase.getPartInfo(startTime, stopTime, ids, trackerID, getMinutesByDateTime(Convert.ToDateTime(_intervalDateTimePickerHost.Text)));

            if (parkeList.Count > 0)
            {
                // More than 50000 records are refused before any dialog is shown.
                if (parkeList.Count > 50000)
                {
                    Program.MessageBoxShow(WinFormResource.TooManyRecordToExcel, Program.g_strTitleName,
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // The flag is set only while the save dialog is up; it is cleared once a file name
                // is chosen and again after this branch, whether or not a file was picked.
                Program.g_bolHasModalForm = true;
                SaveFileDialog saveDlg = new SaveFileDialog();
                saveDlg.Filter = WinFormResource.ExcelFile + "(*.xls)|*.xls";
                saveDlg.Title = WinFormResource.ExportToExcel;
                saveDlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveDlg.ShowDialog();
                // Cancelling leaves FileName empty, so nothing is written.
                if (saveDlg.FileName != "")
                {
                    Program.g_bolHasModalForm = false;
                    // An existing file is deleted before writing; if that fails, for instance
                    // because the file is open elsewhere, an error is shown and the export stops.
                    if (System.IO.File.Exists(saveDlg.FileName))
                    {
                        try
                        {
                            System.IO.File.Delete(saveDlg.FileName);
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex.Message);
                            Program.MessageBoxShow(WinFormResource.FileUsingNow, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }


                    // The columns mirror the grid except the address, and coordinates are fixed to
                    // six decimals, e.g. 22.5 becomes "22.500000".
                    DataTable dt = new DataTable("Table1");
                    dt.Columns.Add(WinFormResource.GPRSID);
                    dt.Columns.Add(WinFormResource.Name);
                    dt.Columns.Add(WinFormResource.Start);
                    dt.Columns.Add(WinFormResource.Stop);
                    dt.Columns.Add(WinFormResource.Period);
                    dt.Columns.Add(WinFormResource.Latitude);
                    dt.Columns.Add(WinFormResource.Longitude);

                    foreach (DataStructure.ClsPark clsPark in parkeList)
                    {
                        dt.Rows.Add(clsPark.DeviceID, getDeviceNameByID(clsPark.DeviceID), clsPark.Startime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"),
                            clsPark.EndTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"), Program.getTimeStringFromTimeSpan((clsPark.EndTime - clsPark.Startime)), 
                            clsPark.Latitude.ToString("0.000000"), clsPark.Longitude.ToString("0.000000"));
                    }

                    Galvovo.JExcel.DataTableToExcel(dt, saveDlg.FileName);
                }
                Program.g_bolHasModalForm = false;
            }
            else
            {
                Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, 
                    WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
