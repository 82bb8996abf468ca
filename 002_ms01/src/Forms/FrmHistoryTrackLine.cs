namespace VALREVIO.Forms
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DataStructure;
    using VALREVIO.Map;

    /// <summary>
    /// Replays a track on the shape map, point by point (setAnimate(false): the replay started again unanimated).
    /// </summary>
    public class FrmHistoryTrackLine : Form
    {
        private DotSpatial.Controls.Map map1;
        private MWControl _mw;

        /// <summary>
        /// Must be set before the form loads, because Load hands it to showTrackLine.
        /// </summary>
        public List<ClsLocationInfo> TrackInfoAL { get; set; }

        public FrmHistoryTrackLine()
        {
            this.map1 = new DotSpatial.Controls.Map();
            this.map1.Dock = DockStyle.Fill;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.map1);
            this.Load += new EventHandler(this.FrmHistoryTrackLine_Load);
            this.FormClosed += new FormClosedEventHandler(this.FrmHistoryTrackLine_FormClosed);
        }

        private void FrmHistoryTrackLine_Load(object sender, EventArgs e)
        {
            this._mw = new MWControl(this.map1);
            this._mw.OpenMap(Application.StartupPath + "\\Maps\\" + Program.g_strDotSpatialMapFile);
            // The first replay always runs animated.
            this._mw.showTrackLine(this.TrackInfoAL, true);
        }

        private void FrmHistoryTrackLine_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing only pauses the replay held by _mw.
            this._mw.Pause();
        }

        public void setAnimate(bool animate)
        {
            // Call only after Load, since _mw is created there and is null before. The running
            // replay is stopped, then the whole track is replayed with the new setting.
            this._mw.Stop();
            this._mw.showTrackLine(this.TrackInfoAL, animate);
        }
    }
}
