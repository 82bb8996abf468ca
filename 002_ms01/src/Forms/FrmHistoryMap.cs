namespace VALREVIO.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DataStructure;
    using VALREVIO.Map;

    /// <summary>
    /// Shows positions (parkings, history points, calculated values) on the shape map.
    /// </summary>
    public class FrmHistoryMap : Form
    {
        /// <summary>
        /// Created in code rather than by a designer file, and docked to fill the whole client
        /// area.
        /// </summary>
        private DotSpatial.Controls.Map map1;

        /// <summary>
        /// Must be set before Show, because the Load handler reads it.
        /// </summary>
        public List<ClsLocationInfo> TrackerInfoAL { get; set; }

        public FrmHistoryMap()
        {
            this.map1 = new DotSpatial.Controls.Map();
            this.map1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.map1);
            this.Load += new EventHandler(this.FrmHistoryMap_Load);
        }

        private void FrmHistoryMap_Load(object sender, EventArgs e)
        {
            // The map file has to be opened before the points are drawn onto it.
            MWControl mw1 = new MWControl(this.map1);
            mw1.OpenMap(Application.StartupPath + "\\Maps\\" + Program.g_strDotSpatialMapFile);
            mw1.showHistoryPoint(this.TrackerInfoAL);
        }
    }
}
