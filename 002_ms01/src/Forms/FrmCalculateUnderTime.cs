/*
 * Shows a chart, for one tracker and a time range, of a user-defined expression evaluated over the
 * stored location history, with the option to save the chart as a JPEG. The Load handler fills the
 * calculation list and device list, and places the date pickers inside the toolbar. A query loads
 * the matching records into _trackinfoal and counts pages of 100. getLocationInfoList cuts out the
 * current page, and draw evaluates the chosen expression for each record and paints it onto a
 * bitmap. The paging buttons only move _page and redraw from the already-loaded list, so the query
 * must run before paging means anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using VALREVIO.Properties;
using VALREVIO.Resources;
using ExpressionCalculator;
using DataStructure;

namespace VALREVIO.Forms
{
    public class FrmCalculateUnderTime : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Page size for both slicing and the page count; draw's percent mode also uses it as the
        /// top axis label.
        /// </summary>
        private const int _limit = 100;
        /// <summary>
        /// Static, so the current page and page count are shared by every instance of this form.
        /// </summary>
        private static int _page;
        private static int _totalPage;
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
        private ToolStripComboBox tbCalculate;
        private ToolStripButton btnSave;
        private ToolStripTextBox txtPage;
        /// <summary>
        /// Index into both tbCalculate and Program.g_UserDefineCalculateList; it stays -1 until a
        /// query runs with a calculation selected.
        /// </summary>
        private int _calculateindex = -1;
        private ToolStripControlHost _afterDateTimePickerHost;
        private ToolStripControlHost _beforeDateTimePickerHost;
        /// <summary>
        /// Last drawn chart; btnSave writes it out, and it is null until draw has run once.
        /// </summary>
        private Bitmap saveImage;
        /// <summary>
        /// Full query result; paging reads slices of it without querying again.
        /// </summary>
        private List<ClsLocationInfo> _trackinfoal;

        public FrmCalculateUnderTime()
        {
            InitializeComponent();
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmCalculateUnderTime));
            toolStrip1 = new ToolStrip();
            cmbSearchType = new ToolStripComboBox();
            cmbTrackerID = new ToolStripComboBox();
            lblAfter = new ToolStripLabel();
            lblBefore = new ToolStripLabel();
            toolStripSeparator1 = new ToolStripSeparator();
            butQuery = new ToolStripButton();
            btnSave = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            btnFirst = new ToolStripButton();
            txtPage = new ToolStripTextBox();
            btnPre = new ToolStripButton();
            btnNext = new ToolStripButton();
            btnLast = new ToolStripButton();
            tbCalculate = new ToolStripComboBox();
            dtpBefore = new DateTimePicker();
            dtpAfter = new DateTimePicker();
            mnuShowOnMap = new ToolStripMenuItem();
            pbSpeedUnderTime = new PictureBox();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)pbSpeedUnderTime).BeginInit();
            SuspendLayout();
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.Font = new Font(EncodedStrings.DesignerStrings.GetString(225534), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            toolStrip1.Items.AddRange(new ToolStripItem[] {
                cmbSearchType,
                cmbTrackerID,
                lblAfter,
                lblBefore,
                toolStripSeparator1,
                butQuery,
                btnSave,
                toolStripSeparator2,
                btnFirst,
                btnPre,
                txtPage,
                btnNext,
                btnLast,
                tbCalculate});
            toolStrip1.Location = new Point(0, 0);
            toolStrip1.Name = EncodedStrings.DesignerStrings.GetString(225578);
            toolStrip1.Size = new Size(1050, 31);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = EncodedStrings.DesignerStrings.GetString(225602);
            // 
            // cmbSearchType
            // 
            cmbSearchType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSearchType.Font = new Font(EncodedStrings.DesignerStrings.GetString(225644), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmbSearchType.Name = EncodedStrings.DesignerStrings.GetString(225688);
            cmbSearchType.Size = new Size(121, 31);
            cmbSearchType.SelectedIndexChanged += new EventHandler(cmbSearchType_SelectedIndexChanged);
            // 
            // cmbTrackerID
            // 
            cmbTrackerID.Font = new Font(EncodedStrings.DesignerStrings.GetString(225718), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            cmbTrackerID.Name = EncodedStrings.DesignerStrings.GetString(225762);
            cmbTrackerID.Size = new Size(116, 31);
            // 
            // lblAfter
            // 
            lblAfter.Name = EncodedStrings.DesignerStrings.GetString(225790);
            lblAfter.Size = new Size(18, 28);
            lblAfter.Text = EncodedStrings.DesignerStrings.GetString(225810);
            // 
            // lblBefore
            // 
            lblBefore.Name = EncodedStrings.DesignerStrings.GetString(225818);
            lblBefore.Size = new Size(21, 28);
            lblBefore.Text = EncodedStrings.DesignerStrings.GetString(225840);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = EncodedStrings.DesignerStrings.GetString(225848);
            toolStripSeparator1.Size = new Size(6, 31);
            // 
            // butQuery
            // 
            butQuery.DisplayStyle = ToolStripItemDisplayStyle.Image;
            butQuery.Image = Properties.Resources.search;
            butQuery.ImageTransparentColor = Color.Magenta;
            butQuery.Name = EncodedStrings.DesignerStrings.GetString(225890);
            butQuery.Size = new Size(23, 28);
            butQuery.ToolTipText = EncodedStrings.DesignerStrings.GetString(225910);
            butQuery.Click += new EventHandler(butQuery_Click);
            // 
            // btnSave
            // 
            btnSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnSave.Image = Properties.Resources.save;
            btnSave.ImageTransparentColor = Color.Magenta;
            btnSave.Name = EncodedStrings.DesignerStrings.GetString(225924);
            btnSave.Size = new Size(23, 28);
            btnSave.ToolTipText = EncodedStrings.DesignerStrings.GetString(225942);
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = EncodedStrings.DesignerStrings.GetString(225956);
            toolStripSeparator2.Size = new Size(6, 31);
            // 
            // btnFirst
            // 
            btnFirst.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnFirst.Image = Properties.Resources.page_first;
            btnFirst.ImageTransparentColor = Color.Magenta;
            btnFirst.Name = EncodedStrings.DesignerStrings.GetString(225998);
            btnFirst.Size = new Size(23, 28);
            btnFirst.Click += new EventHandler(btnFirst_Click);
            // 
            // txtPage
            // 
            txtPage.Name = EncodedStrings.DesignerStrings.GetString(226018);
            txtPage.Size = new Size(60, 31);
            // 
            // btnPre
            // 
            btnPre.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnPre.Image = Properties.Resources.page_prev;
            btnPre.ImageTransparentColor = Color.Magenta;
            btnPre.Name = EncodedStrings.DesignerStrings.GetString(226036);
            btnPre.Size = new Size(23, 28);
            btnPre.Click += new EventHandler(btnPre_Click);
            // 
            // btnNext
            // 
            btnNext.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnNext.Image = Properties.Resources.page_next;
            btnNext.ImageTransparentColor = Color.Magenta;
            btnNext.Name = EncodedStrings.DesignerStrings.GetString(226052);
            btnNext.Size = new Size(23, 28);
            btnNext.Click += new EventHandler(btnNext_Click);
            // 
            // btnLast
            // 
            btnLast.DisplayStyle = ToolStripItemDisplayStyle.Image;
            btnLast.Image = Properties.Resources.page_last;
            btnLast.ImageTransparentColor = Color.Magenta;
            btnLast.Name = EncodedStrings.DesignerStrings.GetString(226070);
            btnLast.Size = new Size(23, 28);
            btnLast.Click += new EventHandler(btnLast_Click);
            // 
            // tbCalculate
            // 
            tbCalculate.DropDownStyle = ComboBoxStyle.DropDownList;
            tbCalculate.Font = new Font(EncodedStrings.DesignerStrings.GetString(226088), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            tbCalculate.Name = EncodedStrings.DesignerStrings.GetString(226132);
            tbCalculate.Size = new Size(150, 31);
            // 
            // dtpBefore
            // 
            dtpBefore.CalendarFont = new Font(EncodedStrings.DesignerStrings.GetString(226158), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dtpBefore.CustomFormat = EncodedStrings.DesignerStrings.GetString(226202);
            dtpBefore.Format = DateTimePickerFormat.Custom;
            dtpBefore.Location = new Point(477, 0);
            dtpBefore.Margin = new Padding(3, 4, 3, 4);
            dtpBefore.Name = EncodedStrings.DesignerStrings.GetString(226244);
            dtpBefore.ShowUpDown = true;
            dtpBefore.Size = new Size(164, 21);
            dtpBefore.TabIndex = 6;
            // 
            // dtpAfter
            // 
            dtpAfter.CalendarFont = new Font(EncodedStrings.DesignerStrings.GetString(226266), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            dtpAfter.CustomFormat = EncodedStrings.DesignerStrings.GetString(226310);
            dtpAfter.Format = DateTimePickerFormat.Custom;
            dtpAfter.Location = new Point(502, 0);
            dtpAfter.Margin = new Padding(3, 4, 3, 4);
            dtpAfter.Name = EncodedStrings.DesignerStrings.GetString(226352);
            dtpAfter.ShowUpDown = true;
            dtpAfter.Size = new Size(161, 21);
            dtpAfter.TabIndex = 5;
            // 
            // mnuShowOnMap
            // 
            mnuShowOnMap.Name = EncodedStrings.DesignerStrings.GetString(226372);
            mnuShowOnMap.Size = new Size(190, 22);
            mnuShowOnMap.Text = EncodedStrings.DesignerStrings.GetString(226400);
            // 
            // pbSpeedUnderTime
            // 
            pbSpeedUnderTime.Dock = DockStyle.Fill;
            pbSpeedUnderTime.Location = new Point(0, 31);
            pbSpeedUnderTime.Name = EncodedStrings.DesignerStrings.GetString(226444);
            pbSpeedUnderTime.Size = new Size(1050, 420);
            pbSpeedUnderTime.TabIndex = 7;
            pbSpeedUnderTime.TabStop = false;
            // 
            // FrmCalculateUnderTime
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1050, 451);
            Controls.Add(pbSpeedUnderTime);
            Controls.Add(dtpAfter);
            Controls.Add(dtpBefore);
            Controls.Add(toolStrip1);
            Font = new Font(EncodedStrings.DesignerStrings.GetString(226480), 9F, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            Icon = (Icon)resources.GetObject(EncodedStrings.DesignerStrings.GetString(226524));
            Margin = new Padding(3, 4, 3, 4);
            Name = EncodedStrings.DesignerStrings.GetString(226548);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = EncodedStrings.DesignerStrings.GetString(226594);
            Load += new EventHandler(FrmCalculateUnderTime_Load);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)pbSpeedUnderTime).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Refills the tracker combo from every device in the database, listing device IDs when
        /// type is 0 and device names for any other value, then selects the first entry if one
        /// exists.
        /// </summary>
        private void loadAllDeviceInfo(int type)
        {
            cmbTrackerID.Items.Clear();
            List<ClsDeviceInfo> devicelist = Program.g_DataBase.getAllDeviceInfo();
            foreach (ClsDeviceInfo info in devicelist)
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
            if (cmbTrackerID.Items.Count > 0)
            {
                cmbTrackerID.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Maps 0, 1 and 2 to green, blue and red; every other index, negatives included, gets
        /// yellow.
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
        /// Search-type index 0 lists IDs and 1 lists names, matching the order the Load handler
        /// adds them in.
        /// </summary>
        private void cmbSearchType_SelectedIndexChanged(object sender, EventArgs e)
        {
            loadAllDeviceInfo(cmbSearchType.SelectedIndex);
        }

        /// <summary>
        /// Sets the navigation buttons from the total page count (size) and the current page:
        /// Next/Last need page &lt; size and Previous/First need page &gt; 1. For example, size 3,
        /// page 1 enables only Next/Last, and page 3 enables only Previous/First. When size is 0
        /// all four are disabled and txtPage keeps its old text.
        /// </summary>
        private void visableToolbar(int size, int page)
        {
            if (size > 0)
            {
                if (size > page)
                {
                    btnNext.Image = Properties.Resources.page_next;
                    btnNext.Enabled = true;
                    btnLast.Image = Properties.Resources.page_last;
                    btnLast.Enabled = true;

                    if (page > 1)
                    {
                        btnPre.Image = Properties.Resources.page_prev;
                        btnPre.Enabled = true;
                        btnFirst.Image = Properties.Resources.page_first;
                        btnFirst.Enabled = true;
                    }
                    else
                    {
                        btnPre.Image = Properties.Resources.page_prev_disabled;
                        btnPre.Enabled = false;
                        btnFirst.Image = Properties.Resources.page_first_disabled;
                        btnFirst.Enabled = false;
                    }
                }
                else
                {
                    btnNext.Image = Properties.Resources.page_next_disabled;
                    btnNext.Enabled = false;
                    btnLast.Image = Properties.Resources.page_last_disabled;
                    btnLast.Enabled = false;

                    if (page > 1)
                    {
                        btnPre.Image = Properties.Resources.page_prev;
                        btnPre.Enabled = true;
                        btnFirst.Image = Properties.Resources.page_first;
                        btnFirst.Enabled = true;
                    }
                    else
                    {
                        btnPre.Image = Properties.Resources.page_prev_disabled;
                        btnPre.Enabled = false;
                        btnFirst.Image = Properties.Resources.page_first_disabled;
                        btnFirst.Enabled = false;
                    }
                }

                // Page indicator: the current page, a separator string, then the total.
                txtPage.Text = page + EncodedStrings.DesignerStrings.GetString(226624) + size;
            }
            else
            {
                btnPre.Image = Properties.Resources.page_prev_disabled;
                btnPre.Enabled = false;
                btnFirst.Image = Properties.Resources.page_first_disabled;
                btnFirst.Enabled = false;
                btnNext.Image = Properties.Resources.page_next_disabled;
                btnNext.Enabled = false;
                btnLast.Image = Properties.Resources.page_last_disabled;
                btnLast.Enabled = false;
            }
        }

        /// <summary>
        /// Returns the records of the current page: indices (_page-1)*100 up to _page*100, cut
        /// short at the list end. With 250 records, page 3 yields indices 200 to 249 (50 items). If
        /// _trackinfoal is null this throws, so a query must have run first.
        /// </summary>
        private List<ClsLocationInfo> getLocationInfoList()
        {
            List<ClsLocationInfo> history_list = new List<ClsLocationInfo>();
            for (int i = (_page - 1) * _limit; i < (_page * _limit) && i < _trackinfoal.Count; ++i)
                history_list.Add(_trackinfoal[i]);
            return history_list;
        }

        /// <summary>
        /// Does nothing unless a calculation is selected, since draw needs a valid calculation
        /// index.
        /// </summary>
        private void butQuery_Click(object sender, EventArgs e)
        {
            if (tbCalculate.SelectedIndex >= 0)
            {
                _calculateindex = tbCalculate.SelectedIndex;
                // The pickers hold local time; the query receives UTC, and draw converts GPS times
                // back to local for the labels.
                DateTime after = dtpAfter.Value.ToUniversalTime();
                DateTime before = dtpBefore.Value.ToUniversalTime();

                // Search type 0 passes the combo text as the first lookup argument (device ID) and
                // otherwise as the second (name), leaving the other empty.
                if (cmbSearchType.SelectedIndex == 0)
                    _trackinfoal = Program.g_DataBase.getHistoryTrackerInfo(cmbTrackerID.Text, "", after, before, false, false);
                else
                    _trackinfoal = Program.g_DataBase.getHistoryTrackerInfo("", cmbTrackerID.Text, after, before, false, false);

                // Ceiling division: 250 records gives 2 + 1 = 3 pages, 200 gives exactly 2, and 0
                // records gives 0, which makes visableToolbar disable every button.
                _totalPage = _trackinfoal.Count / _limit + Convert.ToInt32((_trackinfoal.Count % _limit) > 0);
                // Each new query restarts at the first page.
                _page = 1;

                visableToolbar(_totalPage, _page);

                List<ClsLocationInfo> list = getLocationInfoList();

                if (list.Count > 0)
                {
                    draw(list, _calculateindex);
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Order matters here: the pickers are hosted and the combos filled before the selections
        /// are set and the buttons reset.
        /// </summary>
        private void FrmCalculateUnderTime_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmCalculateUnderTime));

            // The combo is filled in the same order as the calculation list, so a selected index
            // here is also an index into that list.
            for (int i = 0; i < Program.g_UserDefineCalculateList.Count; ++i)
                tbCalculate.Items.Add(Program.g_UserDefineCalculateList[i].Expression);

            // Default range runs from midnight yesterday to now.
            dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            dtpBefore.Value = DateTime.Now;

            _afterDateTimePickerHost = new ToolStripControlHost(dtpAfter);
            _beforeDateTimePickerHost = new ToolStripControlHost(dtpBefore);
            // With the search type, tracker and After label at positions 0 to 2, the After picker
            // lands at 3 and the Before picker at 5, right after its label. tbCalculate is
            // inserted last, at 2; inserting it first would shift these positions.
            toolStrip1.Items.Insert(3, _afterDateTimePickerHost);
            toolStrip1.Items.Insert(5, _beforeDateTimePickerHost);
            toolStrip1.Items.Insert(2, tbCalculate);

            cmbSearchType.Items.Add(WinFormResource.GPRSID);
            cmbSearchType.Items.Add(WinFormResource.Name);
            // Setting the index raises SelectedIndexChanged, which loads device IDs into the
            // tracker combo.
            cmbSearchType.SelectedIndex = 0;
            if( tbCalculate.Items.Count > 0 )
                tbCalculate.SelectedIndex = 0;

            initProcessContrlPictures();
            loadAllDeviceInfo(0);
        }

        /// <summary>
        /// Renders one page as an 1100×420 bitmap with the plot area spanning x from 40 and y from
        /// 60 (top) to 360 (baseline). list must be non-empty, because the step width divides by
        /// its count; both callers check this. Each record's device state is substituted into the
        /// stored expression and evaluated to one value. ShowType 0 scales the values to the page
        /// maximum, and any other ShowType plots them as fractions shown in percent.
        /// </summary>
        public void draw(List<ClsLocationInfo> list, int calculateindex)
        {
            int sizex = list.Count;
            double[] calV = new double[list.Count];
            string strexpr = Program.g_UserDefineCalculateList[calculateindex].Calculate;
            for (int i = 0; i < calV.Length; ++i)
            {
                string strcal = Program.getRealCalculateString(strexpr, list[i].DeviceState);
                calV[i] = ExpressionCalculator.Expressions.Calculate(strcal);
            }

            // Horizontal spacing is integer division over 1000 px: 100 points gives 10 px and 30
            // points gives 33 px. A page never exceeds 100 records, so the step never drops to 0.
            int stepX = 1000 / sizex, sizeX = 1100;

            Bitmap img = new Bitmap(sizeX, 420);
            Graphics g = Graphics.FromImage(img);

            Pen bordePen = new Pen(Color.Black);
            Pen RPen = new Pen(Color.Red);
            Pen GPen = new Pen(Color.Green);
            Pen BPen = new Pen(Color.Blue);
            Pen HPen = new Pen(Color.Silver);
            Font fontTitle = new Font(EncodedStrings.DesignerStrings.GetString(226630), 12, FontStyle.Bold);
            Font fontTest = new Font(EncodedStrings.DesignerStrings.GetString(226644), 7);
            Font fontValue = new Font(EncodedStrings.DesignerStrings.GetString(226658), 9);
            // Stroking the outline with a 420-pixel-wide pen paints the whole bitmap white,
            // because the top and bottom edges each cover half its height.
            g.DrawRectangle(new Pen(Color.White, 420), 0, 0, img.Width, img.Height);
            // Both ends of each gradient use the same colour, so these brushes paint solid colour.
            LinearGradientBrush brushWB = new LinearGradientBrush(new Rectangle(0, 0, img.Width, img.Height),
                                                                  Color.Black, Color.Black, 1.2f, true);
            LinearGradientBrush brushBB = new LinearGradientBrush(new Rectangle(0, 0, img.Width, img.Height),
                                                                  Color.Blue, Color.Blue, 1.2f, true);
            LinearGradientBrush brushRB = new LinearGradientBrush(new Rectangle(0, 0, img.Width, img.Height),
                                                                  Color.Red, Color.Red, 1.2f, true);
            LinearGradientBrush brushGB = new LinearGradientBrush(new Rectangle(0, 0, img.Width, img.Height),
                                                                  Color.Green, Color.Green, 1.2f, true);
            g.DrawString(cmbTrackerID.Text + EncodedStrings.DesignerStrings.GetString(226672) + tbCalculate.Items[calculateindex].ToString() + WinFormResource.Report, fontTitle, brushWB, 300, 5);
            g.DrawRectangle(bordePen, 0, 0, img.Width - 1, img.Height - 1);
            // Time labels are drawn under every tenth record only, to keep the small text from
            // overlapping.
            for (int i = 0; i < sizex; i += 10)
            {
                string time = Convert.ToDateTime(list[i].GpsInfo.GPSTime.ToLocalTime()).ToString(EncodedStrings.DesignerStrings.GetString(226678));
                g.DrawString(time, fontTest, brushWB, 30 + stepX * i, 370);
            }

            Point[] points = new Point[sizex];
            if (Program.g_UserDefineCalculateList[calculateindex].ShowType == 0)
            {
                // maxV starts at 0, so when every value is zero or negative the scale falls back
                // to the baseline case below.
                double maxV = 0;
                for (int i = 0; i < sizex; ++i)
                {
                    if (maxV < calV[i])
                        maxV = calV[i];

                    g.DrawLine(HPen, 40 + stepX * i, 60, 40 + stepX * i, 360);
                }
                for (int i = 0; i < 10; ++i)
                {
                    g.DrawLine(HPen, 40, 60 + 30 * i, 40 + stepX * (sizex - 1), 60 + 30 * i);
                    // Axis labels step down from the maximum in tenths: with maxV 150 the lines
                    // from top read 150, 135 and so on down to 15.
                    int Value = Convert.ToInt32(maxV - (maxV / 10 * i));
                    g.DrawString(Value.ToString(), fontTest, brushWB, 10, 60 + 30 * i);
                }

                for (int i = 0; i < sizex; ++i)
                {
                    points[i].X = 40 + stepX * i;
                    if (maxV == 0)
                    {
                        points[i].Y = 360;
                    }
                    else
                    {
                        // Values are truncated to integers and then scaled so the maximum reaches
                        // y = 60; with maxV 150, a value of 75 plots at 360 - 150 = 210.
                        points[i].Y = 360 - Convert.ToInt32(Convert.ToInt32(calV[i]) * (300 / maxV));
                    }
                }
                // Every second point gets a value label and a small marker square.
                for (int i = 0; i < sizex; i += 2)
                {
                    g.DrawString(calV[i].ToString(), fontTest, brushBB, points[i].X, points[i].Y - 10);
                    g.DrawRectangle(BPen, points[i].X - 1, points[i].Y - 1, 2, 2);
                }
            }
            else
            {
                double maxV = 0;
                for (int i = 0; i < sizex; ++i)
                {
                    if (maxV < calV[i] * 100)
                        maxV = calV[i] * 100;

                    g.DrawLine(HPen, 40 + stepX * i, 60, 40 + stepX * i, 360);
                }
                for (int i = 0; i < 10; ++i)
                {
                    g.DrawLine(HPen, 40, 60 + 30 * i, 40 + stepX * (sizex - 1), 60 + 30 * i);
                    // In percent mode the axis is fixed at 100 down to 10 in steps of 10,
                    // independent of the data.
                    int Value = _limit - (10 * i);
                    g.DrawString(Value + EncodedStrings.DesignerStrings.GetString(226710), fontTest, brushWB, 10, 60 + 30 * i);
                }

                for (int i = 0; i < sizex; ++i)
                {
                    points[i].X = 40 + stepX * i;
                    // Three pixels per percent: 0.5 gives 50% and y = 210, and 1.0 reaches the top
                    // line at y = 60. Values above 1 plot above the grid.
                    points[i].Y = 360 - Convert.ToInt32(Convert.ToInt32(calV[i] * 100) * 3);
                }
                for (int i = 0; i < sizex; i += 2)
                {
                    g.DrawString((calV[i] * 100).ToString() + EncodedStrings.DesignerStrings.GetString(226716), fontTest, brushBB, points[i].X, points[i].Y - 10);
                    g.DrawRectangle(BPen, points[i].X - 1, points[i].Y - 1, 2, 2);
                }
            }

            g.DrawLine(bordePen, 40, 55, 40, 360);
            g.DrawLine(bordePen, 40, 360, 1020, 360);
            // DrawLines needs at least two points, so a single-record page shows only its marker.
            if (points.Length > 1)
                g.DrawLines(RPen, points);

            g.DrawString(WinFormResource.Value + EncodedStrings.DesignerStrings.GetString(226722), fontValue, brushWB, 5, 40);
            g.DrawString(WinFormResource.Time + EncodedStrings.DesignerStrings.GetString(226728), fontValue, brushWB, 0, 367);

            // The same bitmap is both displayed and kept for saving.
            pbSpeedUnderTime.Image = img;
            saveImage = img;
        }

        /// <summary>
        /// Starts with all four navigation buttons disabled until a query sets the page count.
        /// </summary>
        private void initProcessContrlPictures()
        {
            btnFirst.Image = Properties.Resources.page_first_disabled;
            btnLast.Image = Properties.Resources.page_last_disabled;
            btnNext.Image = Properties.Resources.page_next_disabled;
            btnPre.Image = Properties.Resources.page_prev_disabled;
            btnFirst.Enabled = false;
            btnLast.Enabled = false;
            btnNext.Enabled = false;
            btnPre.Enabled = false;
        }

        /// <summary>
        /// Redraws from the loaded list; when the page slice is empty, the previous chart stays on
        /// screen.
        /// </summary>
        private void pageChanged()
        {
            visableToolbar(_totalPage, _page);

            List<ClsLocationInfo> list = getLocationInfoList();

            if (list.Count > 0)
            {
                draw(list, _calculateindex);
            }
        }

        /// <summary>
        /// The Previous and First buttons are only enabled when _page &gt; 1, so this never goes
        /// below 1 through the UI.
        /// </summary>
        private void btnPre_Click(object sender, EventArgs e)
        {
            --_page;
            pageChanged();
        }

        /// <summary>
        /// Enabled only while _page is below _totalPage.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            ++_page;
            pageChanged();
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            _page = _totalPage;
            pageChanged();
        }

        private void btnFirst_Click(object sender, EventArgs e)
        {
            _page = 1;
            pageChanged();
        }

        /// <summary>
        /// Whichever filter is chosen (the second one is preselected, as FilterIndex is 1-based),
        /// the image is always written in JPEG format.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.InitialDirectory =
            Environment.GetFolderPath(Environment.SpecialFolder.Templates);
            saveDialog.Filter = EncodedStrings.DesignerStrings.GetString(226734);
            saveDialog.FilterIndex = 2;

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                // Before any chart has been drawn there is nothing to save, so a warning is shown
                // instead.
                if (saveImage != null)
                {
                    saveImage.Save(saveDialog.FileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                }
                else
                {
                    Program.MessageBoxShow(WinFormResource.NoImage, WinFormResource.ProgramName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
    }
}
