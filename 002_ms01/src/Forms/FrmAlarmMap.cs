namespace VALREVIO.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DataStructure;
    using VALREVIO.Map;

    /// <summary>
    /// Shows alarms on the shape map, each under its device's name.
    /// </summary>
    public class FrmAlarmMap : Form
    {
        private DotSpatial.Controls.Map map1;

        public List<ClsAlarmInfo> AlarmInfoAL { get; set; }

        public List<ClsDeviceInfo> DeviceInfoAL { get; set; }

        public FrmAlarmMap()
        {
            this.map1 = new DotSpatial.Controls.Map();
            this.map1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.map1);
            this.Load += new EventHandler(this.FrmAlarmMap_Load);
        }

        /// <summary>
        /// Both lists are read only here, so set AlarmInfoAL and DeviceInfoAL before showing the
        /// form.
        /// </summary>
        private void FrmAlarmMap_Load(object sender, EventArgs e)
        {
            MWControl mw1 = new MWControl(this.map1);
            // The map file is looked up in the Maps folder under the executable's directory.
            mw1.OpenMap(Application.StartupPath + "\\Maps\\" + Program.g_strDotSpatialMapFile);
            mw1.invokeShowAlarmInMap(this.AlarmInfoAL, this.DeviceInfoAL);
        }
    }
}
