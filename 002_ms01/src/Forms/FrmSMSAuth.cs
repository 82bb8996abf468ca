using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>
    /// A tracker's authorised numbers and the events each is told of by SMS, from its answers to "Get Authorize Phone
    /// And Flag" (one window a tracker, kept in Program.g_FrmSMSAuthDic while open). An answer is read as the
    /// command's data: "index,number,event code[,event code...]".
    /// </summary>
    public partial class FrmSMSAuth : Form
    {
        /// <summary>
        /// Set only by initNumberConfigInfoToDataGridView. It stays null until an answer has been
        /// shown, and the close handler relies on that.
        /// </summary>
        private string m_strIMEI;

        public FrmSMSAuth()
        {
            InitializeComponent();
        }

        private void FrmSMSAuth_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmSMSAuth));
        }

        /// <summary>
        /// Shows the number of the answer under its index, with the names of its events.
        /// </summary>
        public void initNumberConfigInfoToDataGridView(string imei, string data)
        {
            m_strIMEI = imei;
            this.Text = CommandExpression.GetAuthorizePhoneAndFlag + " #" + imei + "#";
            // The fields are index, number, then event codes. A trailing comma gives a blank
            // field, which the loop below skips.
            string[] items = data.Split(',');
            List<string> events = new List<string>();
            for (int i = 2; i < items.Length; i++)
            {
                if (items[i].Trim().Length > 0)
                {
                    // Each code must be an integer string, or Convert.ToInt32 throws.
                    events.Add(FrmGPRSAuth.getEventName(Convert.ToInt32(items[i])));
                }
            }
            DataGridViewRow row = null;
            // A row already holding this index is reused, so a repeated answer overwrites it
            // instead of adding a second row. If several rows match, the last one wins.
            foreach (DataGridViewRow r in grvNumber.Rows)
            {
                if (r.Cells["colIndex"].Value.ToString() == items[0].Trim())
                {
                    row = r;
                }
            }
            if (row == null)
            {
                row = grvNumber.Rows[grvNumber.Rows.Add()];
            }
            row.Cells["colIndex"].Value = items[0].Trim();
            row.Cells["colSIMNumber"].Value = items.Length > 1 ? items[1] : "";
            row.Cells["colEvents"].Value = string.Join(", ", events.ToArray());
        }

        private void FrmSMSAuth_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removes the dictionary entry only while it still points to this window, so a newer
            // window for the same IMEI keeps its entry.
            if (m_strIMEI != null && Program.g_FrmSMSAuthDic.ContainsKey(m_strIMEI) && Program.g_FrmSMSAuthDic[m_strIMEI] == this)
            {
                Program.g_FrmSMSAuthDic.Remove(m_strIMEI);
            }
        }
    }
}
