/*
 * Shows one tracker's live position on a map. On load it picks either a DotSpatial shape map or a
 * Google map page in a WebBrowser, chosen by Program.g_maptype, and calls startTimer once that map
 * is set up. When timer_tick runs, it stops the timer, sets _loaded and registers the form in
 * Program.g_frmRealtimeHT under TrackerID. After that, DataComming passes each location whose
 * TrackerID matches on to _gmap. Closing the form removes its entry from the table and stops the
 * timer.
 */
namespace VALREVIO.Forms
{
    using DotSpatial.Controls;
    using DotSpatial.Data;
    using DotSpatial.Symbology;
    using DotSpatial.Topology;
    using VALREVIO.Map;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using WinClass;

    public partial class FrmRealTimeTrack : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set only in timer_tick; until then DataComming drops every incoming point.
        /// </summary>
        private bool _loaded = false;
        /// <summary>
        /// Chosen in the Load handler as either MWControl or ClsGoogleMap; both are used only
        /// through addRealtimeTrackingPoint.
        /// </summary>
        private IMLGMap _gmap;
        private Timer _timer;
        private WebBrowser webBrowser1;
    	private SpatialToolStrip spatialToolStrip1;
    	private Map map1;
        private string _trackerID;
        private string _trackerName;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public FrmRealTimeTrack()
        {
            this.InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmRealTimeTrack_FormClosed(object sender, FormClosedEventArgs e)
        {
        	// The null check covers a close that happens before the timer exists.
        	if (_timer != null)
        	{
        		_timer.Stop();
        	}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmRealTimeTrack_FormClosing(object sender, FormClosingEventArgs e)
        {
        	// An entry exists only after timer_tick has run, and that method already uses _timer,
        	// so _timer is set when Stop is called here.
        	if (Program.g_frmRealtimeHT.Contains(this.TrackerID))
        	{
        		Program.g_frmRealtimeHT.Remove(this.TrackerID);
        		_timer.Stop();
        	}
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void FrmRealTimeTrack_Load(object sender, EventArgs e)
        {
            ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmRealTimeTrack));

            // For example, ID "T1" and name "Van" turn the current title into "<title> - T1 -
            // Van"; if either is null, the title is left unchanged.
            if ((this.TrackerID != null) && (this.TrackerName != null))
            {
                this.Text = this.Text + " - " + this.TrackerID + " - " + this.TrackerName;
            }

            // The shape map path starts the timer right after opening the map file from
            // StartupPath\Maps, while the browser path waits for documentCompleted instead.
            if (Program.g_maptype == EnumMapType.ShapeMap)
            {
	            this.map1.Dock = DockStyle.Fill;
	            this.map1.Visible = true;
	            this.spatialToolStrip1.Visible = true;
	            MWControl mw1 = new MWControl(this.map1);
            	mw1.OpenMap(Application.StartupPath + "\\Maps\\" + Program.g_strDotSpatialMapFile);
	            this._gmap = mw1;
	            this.startTimer();
            }
            else
            {
                this.webBrowser1.Dock = DockStyle.Fill;
                this.webBrowser1.Visible = true;
                // "2052" selects googlemap.htm; any other language value loads GooglemapEN.htm.
                if (Program.g_strLanguage == "2052")
                {
                   this._gmap = new ClsGoogleMap(this.webBrowser1, Application.StartupPath + @"\googlemap.htm", false);
                }
                else
                {
                   this._gmap = new ClsGoogleMap(this.webBrowser1, Application.StartupPath + @"\GooglemapEN.htm", false);
                }
                this.webBrowser1.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(this.documentCompleted);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void documentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // DocumentCompleted can fire for more than one URL, so only a URL containing ".htm"
            // starts the timer.
            if (e.Url.AbsoluteUri.IndexOf(".htm") != -1)
            {
                this.startTimer();
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DataComming(DataStructure.ClsLocationInfo trackerinfo)
        {
            // A point is ignored until timer_tick has set _loaded, and it must also carry this
            // form's exact TrackerID.
            if ((this.TrackerID != null) && this._loaded)
            {
                if (trackerinfo.TrackerID == this.TrackerID)
                {
                    this._gmap.addRealtimeTrackingPoint(trackerinfo);
                }
            }
        }

		/// <summary>
		/// map1 and spatialToolStrip1 start hidden; the Load handler makes either them or
		/// webBrowser1 visible and docks it to fill the form.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VALREVIO.Forms.FrmRealTimeTrack));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.spatialToolStrip1 = new DotSpatial.Controls.SpatialToolStrip();
            this.map1 = new DotSpatial.Controls.Map();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(397, 336);
            this.webBrowser1.TabIndex = 1;
            // 
            // spatialToolStrip1
            // 
            this.spatialToolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.spatialToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.spatialToolStrip1.Map = this.map1;
            this.spatialToolStrip1.Name = "spatialToolStrip1";
            this.spatialToolStrip1.Size = new System.Drawing.Size(741, 25);
            this.spatialToolStrip1.TabIndex = 7;
            this.spatialToolStrip1.Visible = false;
            // 
            // map1
            // 
            this.map1.AllowDrop = true;
            this.map1.BackColor = System.Drawing.Color.White;
            this.map1.CollectAfterDraw = false;
            this.map1.CollisionDetection = false;
            this.map1.ExtendBuffer = false;
            this.map1.FunctionMode = DotSpatial.Controls.FunctionMode.None;
            this.map1.IsBusy = false;
            this.map1.Legend = null;
            this.map1.Location = new System.Drawing.Point(409, 280);
            this.map1.Name = "map1";
            this.map1.ProgressHandler = null;
            this.map1.SelectionEnabled = true;
            this.map1.Size = new System.Drawing.Size(291, 273);
            this.map1.TabIndex = 6;
            this.map1.Visible = false;
            // 
            // FrmRealTimeTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(741, 578);
            this.Controls.Add(this.spatialToolStrip1);
            this.Controls.Add(this.map1);
            this.Controls.Add(this.webBrowser1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmRealTimeTrack";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RealTime Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRealTimeTrack_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmRealTimeTrack_FormClosed);
            this.Load += new System.EventHandler(this.FrmRealTimeTrack_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs as a one-shot: the timer stops itself here. If another entry already holds this
        /// TrackerID, that entry is kept and this form is not added, although it still accepts
        /// data.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void timer_tick(object obj, EventArgs e)
        {
            this._timer.Stop();
            this._loaded = true;
            if (!Program.g_frmRealtimeHT.Contains(this.TrackerID))
            {
                Program.g_frmRealtimeHT.Add(this.TrackerID, this);
            }
        }

        public string TrackerID
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._trackerID;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._trackerID = value;
            }
        }

        public string TrackerName
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return this._trackerName;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set
            {
                this._trackerName = value;
            }
        }

        private delegate void DeleAddRealtimeTrackingPoint(DataStructure.ClsLocationInfo trackerinfo);
    }
}
