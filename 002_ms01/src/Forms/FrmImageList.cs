using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALREVIO.Sockets;

namespace VALREVIO.Forms
{
    /// <summary>
    /// The names of the photos a tracker holds (one window a tracker, kept in Program.g_FrmImageListDic while open):
    /// gets a photo from the tracker (D00, its download progress in the list) or deletes photos on it (D02, the
    /// socket's batch command whose answer FrmMain.imageDeleted hands back to deleteImages).
    /// </summary>
    public partial class FrmImageList : Form
    {
        private string m_strIMEI;

        public FrmImageList()
        {
            InitializeComponent();
        }

        private void FrmImageList_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmImageList));
        }

        /// <summary>
        /// Lists the photo names ("name,name,..." or "name|name|...") of the tracker imei.
        /// </summary>
        public void iniData(string imagenames, string imei, string trackername)
        {
            m_strIMEI = imei;
            this.Text = trackername + " (" + imei + ")";
            grvImageList.Rows.Clear();
            // Both separators are accepted, and empty entries are dropped. For example, "a.jpg,
            // ,b.jpg|" yields "a.jpg", " " and "b.jpg", and the blank one is skipped below.
            foreach (string name in imagenames.Split(new char[] { ',', '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (name.Trim().Length > 0)
                {
                    // Names are stored trimmed, because deleteImages and changeProcess compare
                    // against them exactly. The progress column starts empty.
                    grvImageList.Rows.Add(name.Trim(), "");
                }
            }
        }

        /// <summary>
        /// Takes the photos the tracker has deleted off the list.
        /// </summary>
        public void deleteImages(string[] filenames)
        {
            // Walking backwards keeps RemoveAt from shifting rows that are still to be checked.
            for (int i = grvImageList.Rows.Count - 1; i >= 0; i--)
            {
                // The match is exact and case-sensitive on the whole name.
                if (Array.IndexOf(filenames, grvImageList.Rows[i].Cells["colImageName"].Value.ToString()) >= 0)
                {
                    grvImageList.Rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Shows how many of the photo's packages have arrived.
        /// </summary>
        public void changeProcess(string imgname, int total, int currentindex)
        {
            foreach (DataGridViewRow row in grvImageList.Rows)
            {
                if (row.Cells["colImageName"].Value.ToString() == imgname)
                {
                    // Every row with that name is updated. For example, package 3 of 10 shows
                    // "3/10".
                    row.Cells["colProcess"].Value = currentindex + "/" + total;
                }
            }
        }

        private ClsSocketGTVT getSocket()
        {
            // A null result means the entry is absent or not a ClsSocketGTVT. The warning is shown
            // and callers then send nothing.
            ClsSocketGTVT sk = Program.g_SocketControlHT[m_strIMEI] as ClsSocketGTVT;
            if (sk == null)
            {
                Program.MessageBoxShow(VALREVIO.Resources.WinFormResource.TrackerNotOnline, Program.g_strTitleName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return sk;
        }

        private void butGetPhoto_Click(object sender, EventArgs e)
        {
            if (grvImageList.CurrentRow == null)
            {
                return;
            }
            ClsSocketGTVT sk = getSocket();
            if (sk != null)
            {
                // Only the current row's photo is requested, even when several rows are selected.
                string name = grvImageList.CurrentRow.Cells["colImageName"].Value.ToString();
                sk.SendCommand(Program.genMT88Command(m_strIMEI, ClsMT88GPRSTransCommand.GetPhoto, name + ":0"), 3);
            }
        }

        private void butDeletePhoto_Click(object sender, EventArgs e)
        {
            List<string> names = new List<string>();
            foreach (DataGridViewRow row in grvImageList.Rows)
            {
                if (row.Selected)
                {
                    names.Add(row.Cells["colImageName"].Value.ToString());
                }
            }
            if (names.Count == 0)
            {
                return;
            }
            ClsSocketGTVT sk = getSocket();
            if (sk != null)
            {
                // The same '|'-joined text is both the command parameter and the value passed to
                // addBanchCommand.
                string param = string.Join("|", names.ToArray());
                sk.addBanchCommand(Program.genMT88Command(m_strIMEI, ClsMT88GPRSTransCommand.DeleteImageCommand, param), param);
                sk.BanchCommandList = sk.BanchCommandList;   // sent now, or after the photo being received
            }
        }

        private void FrmImageList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The entry is removed only if it still points to this window, so a newer window for
            // the same IMEI keeps its entry.
            if (m_strIMEI != null && Program.g_FrmImageListDic.ContainsKey(m_strIMEI) && Program.g_FrmImageListDic[m_strIMEI] == this)
            {
                Program.g_FrmImageListDic.Remove(m_strIMEI);
            }
        }
    }
}
