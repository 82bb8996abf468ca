/*
 * Queries a device's location history for a chosen time range and plots its speed over time as a
 * line chart, drawn on a bitmap and shown in the picture box, one page of points at a time. Load
 * applies the language, sets the default range, hosts the two date pickers inside the toolbar and
 * fills the search-type and device lists. Query fetches every matching record into _trackinfoal,
 * works out the page count, resets to page 1, updates the paging buttons and draws that page. The
 * paging buttons change _page and redraw through pageChanged, so a query must run before any
 * paging. The last drawn bitmap is kept so Save can write it as a JPEG.
 */
#region using directives

using DataStructure;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WinClass;
using System.Drawing.Drawing2D;

#endregion

namespace VALREVIO.Forms
{
    public class FrmSpeedUnderTime : Form
    {
        private ToolStrip toolStrip1;
        private ToolStripLabel lblAfter;
        private ToolStripLabel lblBefore;
        private ToolStripButton butQuery;
        private DateTimePicker dtpBefore;
        private DateTimePicker dtpAfter;
        private ToolStripMenuItem mnuShowOnMap;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripComboBox cmbTrackerID;
        private ToolStripComboBox cmbSearchType;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnFirst;
        private ToolStripButton btnPre;
        private ToolStripButton btnNext;
        private ToolStripButton btnLast;
        private PictureBox pbSpeedUnderTime;
        private ToolStripButton btnSave;
        private ToolStripTextBox txtPage;
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// Last chart bitmap drawn by draw; stays null until a query has returned data, which the
        /// save handler checks.
        /// </summary>
        private Bitmap saveImage = null;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Current 1-based page; 0 until the first query.
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// Number of points drawn per page.
        /// </summary>
        private int _limit = 100;
        /// <summary>
        /// Page count from the last query; 0 when it returned nothing.
        /// </summary>
        private int _totalPage = 0;

        /// <summary>
        /// Full result of the last query, sliced into pages by getLocationInfoList; null before the
        /// first query.
        /// </summary>
        private List<ClsLocationInfo> _trackinfoal;

		public FrmSpeedUnderTime()
        {
            InitializeComponent();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSpeedUnderTime));
            this.toolStrip1 = new ToolStrip();
            this.cmbSearchType = new ToolStripComboBox();
            this.cmbTrackerID = new ToolStripComboBox();
            this.lblAfter = new ToolStripLabel();
            this.lblBefore = new ToolStripLabel();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.butQuery = new ToolStripButton();
            this.btnSave = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnFirst = new ToolStripButton();
            this.btnPre = new ToolStripButton();
            this.txtPage = new ToolStripTextBox();
            this.btnNext = new ToolStripButton();
            this.btnLast = new ToolStripButton();
            this.dtpBefore = new DateTimePicker();
            this.dtpAfter = new DateTimePicker();
            this.mnuShowOnMap = new ToolStripMenuItem();
            this.pbSpeedUnderTime = new PictureBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedUnderTime)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.cmbSearchType,
            this.cmbTrackerID,
            this.lblAfter,
            this.lblBefore,
            this.toolStripSeparator1,
            this.butQuery,
            this.btnSave,
            this.toolStripSeparator2,
            this.btnFirst,
            this.btnPre,
            this.txtPage,
            this.btnNext,
            this.btnLast});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(917, 31);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "";
            // 
            // cmbSearchType
            // 
            this.cmbSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbSearchType.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbSearchType.Name = "cmbSearchType";
            this.cmbSearchType.Size = new Size(121, 31);
            this.cmbSearchType.SelectedIndexChanged += new EventHandler(this.cmbSearchType_SelectedIndexChanged);
            // 
            // cmbTrackerID
            // 
            this.cmbTrackerID.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbTrackerID.Name = "cmbTrackerID";
            this.cmbTrackerID.Size = new Size(116, 31);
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
            // btnSave
            // 
            this.btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSave.Image = VALREVIO.Properties.Resources.save;
            this.btnSave.ImageTransparentColor = Color.Magenta;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(23, 28);
            this.btnSave.ToolTipText = "";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 31);
            // 
            // btnFirst
            // 
            this.btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnFirst.Image = VALREVIO.Properties.Resources.page_first;
            this.btnFirst.ImageTransparentColor = Color.Magenta;
            this.btnFirst.Name = "btnFirst";
            this.btnFirst.Size = new Size(23, 28);
            this.btnFirst.Click += new EventHandler(this.btnFirst_Click);
            // 
            // btnPre
            // 
            this.btnPre.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnPre.Image = VALREVIO.Properties.Resources.page_prev;
            this.btnPre.ImageTransparentColor = Color.Magenta;
            this.btnPre.Name = "btnPre";
            this.btnPre.Size = new Size(23, 28);
            this.btnPre.ToolTipText = "";
            this.btnPre.Click += new EventHandler(this.btnPre_Click);
            // 
            // txtPage
            // 
            this.txtPage.Name = "txtPage";
            this.txtPage.Size = new Size(60, 31);
            this.txtPage.Text = "";
            // 
            // btnNext
            // 
            this.btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnNext.Image = VALREVIO.Properties.Resources.page_next;
            this.btnNext.ImageTransparentColor = Color.Magenta;
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(23, 28);
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnLast
            // 
            this.btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnLast.Image = VALREVIO.Properties.Resources.page_last;
            this.btnLast.ImageTransparentColor = Color.Magenta;
            this.btnLast.Name = "btnLast";
            this.btnLast.Size = new Size(23, 28);
            this.btnLast.Click += new EventHandler(this.btnLast_Click);
            // 
            // dtpBefore
            // 
            this.dtpBefore.CalendarFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpBefore.CustomFormat = "";
            this.dtpBefore.Format = DateTimePickerFormat.Custom;
            this.dtpBefore.Location = new Point(477, 0);
            this.dtpBefore.Margin = new Padding(3, 4, 3, 4);
            this.dtpBefore.Name = "dtpBefore";
            this.dtpBefore.ShowUpDown = true;
            this.dtpBefore.Size = new Size(164, 21);
            this.dtpBefore.TabIndex = 6;
            // 
            // dtpAfter
            // 
            this.dtpAfter.CalendarFont = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dtpAfter.CustomFormat = "";
            this.dtpAfter.Format = DateTimePickerFormat.Custom;
            this.dtpAfter.Location = new Point(502, 0);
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
            // pbSpeedUnderTime
            // 
            this.pbSpeedUnderTime.Location = new Point(0, 34);
            this.pbSpeedUnderTime.Name = "pbSpeedUnderTime";
            this.pbSpeedUnderTime.Size = new Size(925, 417);
            this.pbSpeedUnderTime.TabIndex = 7;
            this.pbSpeedUnderTime.TabStop = false;
            // 
            // FrmSpeedUnderTime
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(917, 451);
            this.Controls.Add(this.pbSpeedUnderTime);
            this.Controls.Add(this.dtpAfter);
            this.Controls.Add(this.dtpBefore);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmSpeedUnderTime";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new EventHandler(this.FrmSpeedUnderTime_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedUnderTime)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Refills the device combo from the database: device IDs when type is 0, device names
        /// otherwise. The first entry is then selected if any exist. The combo's text is later
        /// passed to the query as either an ID or a name, so the list contents must match the
        /// search type.
        /// </summary>
        private void loadAllDeviceInfo(int type)
        {
            cmbTrackerID.Items.Clear();
            List<ClsDeviceInfo> al = Program.g_DataBase.getAllDeviceInfo();
            foreach (ClsDeviceInfo cldi in al)
            {
                if (type == 0)
                {
                    cmbTrackerID.Items.Add(cldi.DeviceID);
                }
                else
                {
                    cmbTrackerID.Items.Add(cldi.DeviceName);
                }
            }
            if (cmbTrackerID.Items.Count > 0)
                cmbTrackerID.SelectedIndex = 0;
        }

        /// <summary>
        /// Legend colours by speed band: 0 green, 1 blue, 2 red, any other index yellow. These
        /// match the point marker colours draw uses for low, normal and high speeds.
        /// </summary>
        public static Color GetChartItemColor(int itemIndex)
        {
            switch (itemIndex)
            {
                case 0:
                    return Color.Green;
                case 1:
                    return Color.Blue;
                case 2:
                    return Color.Red;
                default:
                    return Color.Yellow;
            }
        }
        /// <summary>
        /// Keeps the device list in step with the search type. This also runs when Load sets the
        /// first search type.
        /// </summary>
        void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadAllDeviceInfo(this.cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Sets the paging buttons from the total page count (size) and the 1-based current page.
        /// Next and Last are enabled only while page &lt; size, and Prev and First only while page
        /// &gt; 1. For example, size 3 and page 1 enables Next and Last, disables the others and
        /// shows "1/3". When size is 0, all four are disabled and the page text is left as it was.
        /// </summary>
        private void visableToolbar(int size, int page)
        {
            if (size > 0)
            {
                if (size > page)
                {
                    btnNext.Image = VALREVIO.Properties.Resources.page_next;
                    btnNext.Enabled = true;
                    btnLast.Image = VALREVIO.Properties.Resources.page_last;
                    btnLast.Enabled = true;
                    if (page > 1)
                    {
                        btnPre.Image = VALREVIO.Properties.Resources.page_prev;
                        btnPre.Enabled = true;
                        btnFirst.Image = VALREVIO.Properties.Resources.page_first;
                        btnFirst.Enabled = true;
                    }
                    else
                    {
                        btnPre.Image = VALREVIO.Properties.Resources.page_prev_disabled;
                        btnPre.Enabled = false;
                        btnFirst.Image = VALREVIO.Properties.Resources.page_first_disabled;
                        btnFirst.Enabled = false;
                    }
                }
                else
                {
                    btnNext.Image = VALREVIO.Properties.Resources.page_next_disabled;
                    btnNext.Enabled = false;
                    btnLast.Image = VALREVIO.Properties.Resources.page_last_disabled;
                    btnLast.Enabled = false;
                    if (page > 1)
                    {
                        btnPre.Image = VALREVIO.Properties.Resources.page_prev;
                        btnPre.Enabled = true;
                        btnFirst.Image = VALREVIO.Properties.Resources.page_first;
                        btnFirst.Enabled = true;
                    }
                    else
                    {
                        btnPre.Image = VALREVIO.Properties.Resources.page_prev_disabled;
                        btnPre.Enabled = false;
                        btnFirst.Image = VALREVIO.Properties.Resources.page_first_disabled;
                        btnFirst.Enabled = false;
                    }
                }
                txtPage.Text = page.ToString() + "/" + size.ToString();
            }
            else
            {
                btnPre.Image = VALREVIO.Properties.Resources.page_prev_disabled;
                btnPre.Enabled = false;
                btnFirst.Image = VALREVIO.Properties.Resources.page_first_disabled;
                btnFirst.Enabled = false;
                btnNext.Image = VALREVIO.Properties.Resources.page_next_disabled;
                btnNext.Enabled = false;
                btnLast.Image = VALREVIO.Properties.Resources.page_last_disabled;
                btnLast.Enabled = false;
            }
        }



        /// <summary>
        /// Returns the current page's slice of _trackinfoal, covering indices (_page-1)*_limit up
        /// to _page*_limit, cut off at the list's end. With 250 records and page 3, that is indices
        /// 200 to 249, which is 50 points.
        /// </summary>
        private List<ClsLocationInfo> getLocationInfoList()
        {
            List<ClsLocationInfo> result = new List<ClsLocationInfo>();
            for (int i = (_page - 1) * _limit; i < _page * _limit && i < _trackinfoal.Count; i++)
            {
                result.Add(_trackinfoal[i]);
            }
            return result;
        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            // Paging is disabled first, so a query with no results leaves the buttons off.
            initProcessContrlPictures();

            // Picker values are local times; they are converted to UTC before being passed to the
            // query.
            DateTime dateAfter = dtpAfter.Value.ToUniversalTime();
            DateTime dateBefore = dtpBefore.Value.ToUniversalTime();
            // For search type 0, the combo text goes in the first argument (ID) and the second is
            // left empty; otherwise it goes in the second argument (name).
            if (cmbSearchType.SelectedIndex == 0)
            {
                _trackinfoal = Program.g_DataBase.getHistoryTrackerInfo(cmbTrackerID.Text, "",
                                                                        dateAfter, dateBefore,
                                                                        true, false);
            }
            else
            {
                _trackinfoal = Program.g_DataBase.getHistoryTrackerInfo("", cmbTrackerID.Text,
                                                                        dateAfter, dateBefore,
                                                                       true, false);
            }
            // Ceiling division: 250 records gives 2 + 1 = 3 pages, 200 gives 2 + 0 = 2, and 0
            // gives 0.
            _totalPage = _trackinfoal.Count / _limit + Convert.ToInt32((_trackinfoal.Count % _limit) > 0);
            // The page is set to 1 even with no data; the slice is then empty and the message
            // below is shown instead of drawing.
            _page = 1;
            visableToolbar(_totalPage, _page);
            List<ClsLocationInfo> list = getLocationInfoList();
            if (list.Count > 0)
            {
                draw(list);
            }
            else
            {
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.NoDataMatchSelection,
                    Program.g_strTitleName, MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        void FrmSpeedUnderTime_Load(object sender, EventArgs e)
        {
            // Localised texts are applied before the combo items below are added.
            ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmSpeedUnderTime));

            // The default range starts at midnight of the previous day and ends now.
            this.dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            this.dtpBefore.Value = DateTime.Now;

            // Wrapping the pickers in hosts lets them sit inside the toolbar. Inserting at index 3
            // places the first picker after lblAfter, which shifts lblBefore to index 4, so
            // inserting at 5 places the second picker after lblBefore.
            _afterDateTimePickerHost = new ToolStripControlHost(this.dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(this.dtpBefore);
            this.toolStrip1.Items.Insert(3, _afterDateTimePickerHost);
            this.toolStrip1.Items.Insert(5, _beforeDateTimePickerHost);

            this.cmbSearchType.Items.Add(VALREVIO.Resources.WinFormResource.GPRSID);
            this.cmbSearchType.Items.Add(VALREVIO.Resources.WinFormResource.Name);
            // Setting the index raises SelectedIndexChanged, which already loads the device IDs;
            // the call on the next lines reloads the same list.
            this.cmbSearchType.SelectedIndex = 0;
            initProcessContrlPictures();
            loadAllDeviceInfo(0);
        }

        /// <summary>
        /// Legend label for each speed band: 0 low, 1 normal, any other index high.
        /// </summary>
        private String getSpeedString(int i)
        {
            switch (i)
            {
                case 0:
                    return VALREVIO.Resources.WinFormResource.LowSpeed;
                case 1:
                    return VALREVIO.Resources.WinFormResource.NormalSpeed;
                default:
                    return VALREVIO.Resources.WinFormResource.HighSpeed;
            }
        }
        /// <summary>
        /// Renders one page of points onto a new 900x420 bitmap and shows it. The list must be
        /// non-empty because the horizontal step divides 800 by its count. The plot area runs from
        /// x=40 and y=60 (top, speed max) down to y=360 (zero).
        /// </summary>
        public void draw(List<ClsLocationInfo> list)
        {
            int num = list.Count;
            // Integer spacing between points: 100 points give 8 px, so x runs from 40 to 832.
            // Above 800 points the spacing becomes 0 and every point sits at x=40.
            int o = (800 / num);
            int width = (900);
            Bitmap picture = new Bitmap(width, 420);
            Graphics gd = Graphics.FromImage(picture);
            Pen pen_1 = new Pen(Color.Black);
            Pen pen_2 = new Pen(Color.Red);
            Pen pen_3 = new Pen(Color.Green);
            Pen pen_4 = new Pen(Color.Blue);
            Pen pen_5 = new Pen(Color.Silver);
            Font g_bt = new Font("arial", 12, FontStyle.Bold);
            Font g_sl = new Font("arial", 7);
            Font g_sh = new Font("arial", 9);
            // A white pen 420 px wide clears the whole bitmap to white before drawing.
            gd.DrawRectangle(new Pen(Color.White, 420), 0, 0, picture.Width, picture.Height);
            LinearGradientBrush L_bl = new LinearGradientBrush(new Rectangle(0, 0, picture.Width, picture.Height), Color.Black, Color.Black, 1.2f, true);
            LinearGradientBrush L_b1 = new LinearGradientBrush(new Rectangle(0, 0, picture.Width, picture.Height), Color.Blue, Color.Blue, 1.2f, true);
            LinearGradientBrush L_r1 = new LinearGradientBrush(new Rectangle(0, 0, picture.Width, picture.Height), Color.Red, Color.Red, 1.2f, true);
            LinearGradientBrush L_g1 = new LinearGradientBrush(new Rectangle(0, 0, picture.Width, picture.Height), Color.Green, Color.Green, 1.2f, true);
            gd.DrawString(cmbTrackerID.Text+VALREVIO.Resources.WinFormResource.SpeedUnderTime, g_bt, L_bl, 300, 5);
            gd.DrawRectangle(pen_1, 0, 0, picture.Width-1, picture.Height-1);
            // The total width of the three legend labels is used to centre the legend along the
            // bottom. The start is (900 - total)/2 - 30, at y=390.
            Double lenb = 0;
            for (int m = 0; m < 3; m++)
            {
                SizeF sizeb = gd.MeasureString(getSpeedString(m),new Font("宋体", 10));
                lenb += sizeb.Width;
            }
            PointF po_rb = new PointF(Convert.ToSingle((width - lenb) / 2 - 30), 390);
            PointF po_nb = new PointF(Convert.ToSingle(width - lenb) / 2 - 28, 395);
            for (int m = 0; m < 3; m++)
            {
                SizeF sizeb = gd.MeasureString(getSpeedString(m), new Font("宋体", 10));
                gd.FillRectangle(new SolidBrush(GetChartItemColor(m)), po_rb.X, po_rb.Y, sizeb.Width, sizeb.Height);
                gd.DrawRectangle(Pens.Black, po_rb.X, po_rb.Y, sizeb.Width, sizeb.Height);
                gd.DrawString(getSpeedString(m), new Font("宋体", 10), Brushes.Black, po_rb.X + 2, po_rb.Y);
                po_rb.X += sizeb.Width + 10; po_nb.X += sizeb.Width + 10;
            }
            // A single pass finds the page's top speed for the vertical scale and draws one
            // vertical grid line per point.
            Double max = 0;
            for (int i = 0; i < num; i++)
            {
                if (max < list[i].GpsInfo.Speed)
                    max = list[i].GpsInfo.Speed;
                gd.DrawLine(pen_5, 40 + o * i, 60, 40 + o * i, 360);

            }
            // Time labels go on every (num/10 + 1)th point, so there are at most about ten. For
            // 100 points the step is 11, giving labels at indices 0, 11, …, 99. GPS times are
            // shown in local time.
            for (int j = 0; j < num; j += num / 10 + 1)
            {
                String time = list[j].GpsInfo.GPSTime.ToLocalTime().ToString("HH:mm:ss");
                gd.DrawString(time, g_sl, L_bl, 30 + o * j, 370);
            }
            // Ten horizontal grid lines are drawn 30 px apart from y=60 to y=330, labelled from
            // max downward in tenths. For a max of 120 the labels are 120, 108, …, 12.
            for (int i = 0; i < 10; i++)
            {
                gd.DrawLine(pen_5, 40, 60 + 30 * i, 40 + o * (num - 1), 60 + 30 * i); int y1 = Convert.ToInt32(max - max / 10 * i);
                gd.DrawString(y1.ToString(), g_sl, L_bl, 10, 60 + 30 * i);
            }
            gd.DrawLine(pen_1, 40, 55, 40, 360); gd.DrawLine(pen_1, 40, 360, 850, 360);
            Point[] p = new Point[num];
            // Each point's y is 360 minus its speed (converted to int) scaled by 300/max, so the
            // fastest point reaches y=60. For example, with max 120 a speed of 60 lands at 360 -
            // 150 = 210. When every speed is 0, all points sit on the baseline.
            for (int j = 0; j < num; j++)
            {
                p[j].X = 40 + o * j;
                if (max == 0) { p[j].Y = 360; }
                else
                    p[j].Y = 360 - Convert.ToInt32(Convert.ToInt32(list[j].GpsInfo.Speed) * (300 / max));
            }
            // DrawLines needs at least two points, so a single point gets no line.
            if (num > 1)
                gd.DrawLines(pen_2, p);
            Pen pb; LinearGradientBrush LO;
            // Every second point gets its speed value and a small marker coloured by band. Speeds
            // over 100 are red, 20 to 100 blue, and under 20 green, matching the legend order.
            for (int j = 0; j < num; j += 2)
            {
                if (list[j].GpsInfo.Speed > 100)
                {
                    pb = pen_2; LO = L_r1;
                }
                else
                    if ((list[j].GpsInfo.Speed <= 100) && (list[j].GpsInfo.Speed >= 20))
                    {
                        pb = pen_4; LO = L_b1;
                    }
                    else
                    {
                        pb = pen_3; LO = L_g1;
                    }
                gd.DrawString(list[j].GpsInfo.Speed.ToString(), g_sl, LO, p[j].X, p[j].Y - 10);
                gd.DrawRectangle(pb, p[j].X - 1, p[j].Y - 1, 2, 2);
            }
            gd.DrawString(VALREVIO.Resources.WinFormResource.Speed+"/" + VALREVIO.Resources.WinFormResource.Km_Per_Hour, g_sh, L_bl, 5, 40);
            gd.DrawString(VALREVIO.Resources.WinFormResource.Time, g_sh, L_bl, 0, 367);
            // The same bitmap is shown in the picture box and kept for saving.
            pbSpeedUnderTime.Image = picture;
            saveImage = picture;
        }

        /// <summary>
        /// Disables all four paging buttons and shows their disabled images; used before each query
        /// and on load.
        /// </summary>
        private void initProcessContrlPictures()
        {
            btnFirst.Image = VALREVIO.Properties.Resources.page_first_disabled;
            btnLast.Image = VALREVIO.Properties.Resources.page_last_disabled;
            btnNext.Image = VALREVIO.Properties.Resources.page_next_disabled;
            btnPre.Image = VALREVIO.Properties.Resources.page_prev_disabled;
            btnFirst.Enabled = false;
            btnLast.Enabled = false;
            btnNext.Enabled = false;
            btnPre.Enabled = false;
        }

        /// <summary>
        /// Redraws after a paging click. It does not check _page itself; it relies on
        /// visableToolbar disabling the buttons at the first and last page to keep _page within 1
        /// to _totalPage.
        /// </summary>
        private void pageChanged()
        {
            visableToolbar(_totalPage, _page);
            List<ClsLocationInfo> list = getLocationInfoList();
            if (list.Count > 0)
            {
                draw(list);
            }
        }

        void btnPre_Click(object sender, EventArgs e)
        {
            _page--;
            pageChanged();
        }

        void btnNext_Click(object sender, EventArgs e)
        {
            _page++;
            pageChanged();
        }

        void btnLast_Click(object sender, EventArgs e)
        {
            _page = _totalPage;
            pageChanged();
        }

        void btnFirst_Click(object sender, EventArgs e)
        {
            _page = 1;
            pageChanged();
        }

        /// <summary>
        /// Writes the last drawn chart to the chosen file as JPEG, starting the dialog in the
        /// user's Templates folder. If nothing has been drawn yet, a warning is shown after the
        /// dialog instead.
        /// </summary>
        void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            saveDialog.Filter = "JPeg Files(*.jpg)|*.jpg";
            saveDialog.FilterIndex = 2;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                if (saveImage != null)
                {
                    saveImage.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else
                {
                    Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.NoImage,
                        VALREVIO.Resources.WinFormResource.ProgramName, MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                }
            }
        }
    }
}
