using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataStructure;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Speed Chart (Bar Chart): how many of a device's positions between two times fell in each speed band
    /// (ClsDatabase.getSpeedDistributingInfo), one bar a band.
    /// </summary>
    public partial class FrmSpeedChart : Form
    {
        public FrmSpeedChart()
        {
            InitializeComponent();
        }

        private void FrmSpeedChart_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmSpeedChart));
            // The default period runs from the start of yesterday to now, in local time.
            dtpAfter.Value = DateTime.Now.Date.AddDays(-1);
            dtpBefore.Value = DateTime.Now;
            foreach (ClsDeviceInfo device in Program.g_DataBase.getAllDeviceInfo())
            {
                cmbTrackerID.Items.Add(device.DeviceID);
            }
            if (cmbTrackerID.Items.Count > 0)
            {
                cmbTrackerID.SelectedIndex = 0;
            }
        }

        private void butQuery_Click(object sender, EventArgs e)
        {
            // The pickers hold local time and are converted to UTC for the query. The tracker is
            // taken from the combo text, so a typed ID is used as entered.
            List<ClsSpeed> list = Program.g_DataBase.getSpeedDistributingInfo(cmbTrackerID.Text, dtpAfter.Value.ToUniversalTime(), dtpBefore.Value.ToUniversalTime());
            if (list.Count == 0)
            {
                // Clears the previous chart so it is not mistaken for this query's result.
                pbSpeedChart.Image = null;
                Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            draw(list);
        }

        /// <summary>
        /// Draws the bands as bars over the speed axis (km/h), the number of positions on each bar.
        /// </summary>
        private void draw(List<ClsSpeed> list)
        {
            Bitmap picture = new Bitmap(900, 420);
            Font font = new Font("Arial", 9);
            using (Graphics gd = Graphics.FromImage(picture))
            {
                gd.Clear(Color.White);
                gd.DrawString(cmbTrackerID.Text + " " + WinFormResource.Speed + " (" + WinFormResource.Km_Per_Hour + ")", new Font("Arial", 12, FontStyle.Bold), Brushes.Black, 300, 5);
                gd.DrawString(WinFormResource.Total, font, Brushes.Black, 10, 40);
                gd.DrawLine(Pens.Black, 60, 40, 60, 360);
                gd.DrawLine(Pens.Black, 60, 360, 860, 360);
                // Starting at 1 avoids division by zero when every total is 0. All bars then have
                // height 0.
                int max = 1;
                foreach (ClsSpeed speed in list)
                {
                    max = Math.Max(max, speed.Total);
                }
                // Each band gets an equal slot and its bar is half the slot, centred. For example,
                // 4 bands give 200 px slots and 100 px bars starting 50 px into each slot.
                int width = 800 / list.Count;
                for (int i = 0; i < list.Count; i++)
                {
                    // Multiplied before dividing so integer division keeps precision. With totals
                    // 50 and 200, the bars are 70 px and 280 px tall.
                    int height = 280 * list[i].Total / max;
                    int x = 60 + i * width + width / 4;
                    gd.FillRectangle(Brushes.SteelBlue, x, 360 - height, width / 2, height);
                    gd.DrawString(list[i].Total.ToString(), font, Brushes.Black, x, 344 - height);
                    gd.DrawString(list[i].SpeedSegment, font, Brushes.Black, x, 366);
                }
            }
            pbSpeedChart.Image = picture;
        }
    }
}
