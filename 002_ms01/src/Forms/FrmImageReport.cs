using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataStructure;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Photo Report: the photos received from a device between two times (ClsDatabase.getImageOpList), listed by
    /// name and time; the selected one is shown.
    /// </summary>
    public partial class FrmImageReport : Form
    {
        private List<ClsPhotoInfo> m_photos = new List<ClsPhotoInfo>();

        public FrmImageReport()
        {
            InitializeComponent();
        }

        private void FrmImageReport_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmImageReport));
            // The default period runs from the start of yesterday to now. At 15:00 that covers 39
            // hours.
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
            // The combo's text is used, so a typed ID is queried as well as a listed one.
            m_photos = Program.g_DataBase.getImageOpList(cmbTrackerID.Text, dtpAfter.Value, dtpBefore.Value);
            grvPhoto.Rows.Clear();
            // The old picture is cleared so it is not left showing beside the new list.
            picPhoto.Image = null;
            foreach (ClsPhotoInfo photo in m_photos)
            {
                grvPhoto.Rows.Add(photo.FileName, photo.SnapTime.ToString("yyyy-MM-dd HH:mm:ss"));
            }
            if (m_photos.Count == 0)
            {
                Program.MessageBoxShow(WinFormResource.NoDataMatchSelection, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void grvPhoto_SelectionChanged(object sender, EventArgs e)
        {
            // A row's index matches m_photos because rows are added in list order and users cannot
            // add or delete rows. The bound check covers selection changes fired while rows are
            // being cleared and refilled.
            if (grvPhoto.CurrentRow != null && grvPhoto.CurrentRow.Index < m_photos.Count)
            {
                picPhoto.Image = m_photos[grvPhoto.CurrentRow.Index].ImageData;
            }
        }
    }
}
