using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>
    /// The events a tracker reports by GPRS, or (isPhotoAuth) takes a photo on: shown from the tracker's answer
    /// (initNumberConfigInfoToDataGridView) or ticked for "Set Event Flag for GPRS" / "Set Photo Event Flag", whose
    /// data getAuthHexString gives. The flags are hex: byte k (two hex digits) holds event codes 8k..8k+7, code c as
    /// bit c % 8; ten bytes cover the events below.
    /// </summary>
    public partial class FrmGPRSAuth : Form
    {
        /// <summary>The events of the authorisations (ClsConfigDevice/EnableDevice, in their order) by event code.</summary>
        internal static readonly int[] EventCodes = { 1, 2, 3, 4, 5, 9, 10, 11, 12, 13, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28,
            29, 30, 31, 32, 33, 34, 35, 36, 37, 65, 66, 67, 68, 69, 70, 71, 72, 73 };
        /// <summary>
        /// Must stay in step with EventCodes: the constructor and getEventName pair them by index,
        /// so a name added or dropped without its code shifts every later name.
        /// </summary>
        internal static readonly string[] EventNames = ("SOS (Input 1 Active)|Input 2 Active|Input 3 Active|Input 4 Active|Input 5 Active|" +
            "Input 1 Inactive|Input 2 Inactive|Input 3 Inactive|Input 4 Inactive|Input 5 Inactive|Low Battery|Low External Power|Speeding|" +
            "Enter Geo-Fence|Exit Geo-Fence|External Power On|External Power Off|No GPS Signal|Get GPS Signal|Enter Sleep|Exit Sleep|" +
            "GPS Antenna Cut|Device Reboot|Impact|Heartbeat Report|Heading Change Report|Distance Interval Report|Current Location Report|" +
            "Time Interval Report|Tow Alarm|RFID|Input 1 Call|Input 2 Call|Input 3 Call|Input 4 Call|Input 5 Call|Reject Incoming Call|" +
            "Report Location after Calling in|Auto Answer Incoming Call|Listen-in").Split('|');

        private bool m_bolPhotoAuth;
        private string m_strIMEI;

        /// <summary>The photo event flags rather than the GPRS ones (the title says which).</summary>
        public bool isPhotoAuth
        {
            get { return m_bolPhotoAuth; }
            set
            {
                m_bolPhotoAuth = value;
                this.Text = value ? WinFormResource.EventFlagForPhoto : CommandExpression.SetEventFlagforGPRS;
            }
        }

        /// <summary>The name of an event code (the code itself for one not listed).</summary>
        internal static string getEventName(int code)
        {
            int i = Array.IndexOf(EventCodes, code);
            return i >= 0 ? EventNames[i] : code.ToString();
        }

        public FrmGPRSAuth()
        {
            InitializeComponent();
            for (int i = 0; i < EventCodes.Length; i++)
            {
                grvAuth.Rows.Add(EventCodes[i], EventNames[i], false);
            }
        }

        private void FrmGPRSAuth_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmGPRSAuth));
        }

        /// <summary>
        /// Ticks the events whose flag is set in the tracker's answer (the flags as hex).
        /// </summary>
        public void initNumberConfigInfoToDataGridView(string imei, string data, bool isPhotoAuth)
        {
            m_strIMEI = imei;
            this.isPhotoAuth = isPhotoAuth;
            // Replaces the title the isPhotoAuth setter has just set, so it must come after that
            // call.
            this.Text = isPhotoAuth ? string.Format(WinFormResource.PhotoAuth, imei, data) : CommandExpression.GetEventFlagforGPRS + " #" + imei + "#";
            string hex = data.Trim();
            foreach (DataGridViewRow row in grvAuth.Rows)
            {
                int code = Convert.ToInt32(row.Cells["colEventID"].Value);
                // Event code 17 is in byte 2 (hex digits 4 and 5), bit 1. An answer too short to
                // reach a byte leaves its events unticked, and a pair that is not hex throws
                // FormatException.
                row.Cells["colAuth"].Value = 2 * (code / 8) + 2 <= hex.Length
                    && (Convert.ToByte(hex.Substring(2 * (code / 8), 2), 16) & (1 << (code % 8))) != 0;
            }
        }

        /// <summary>
        /// The ticked events as flags in hex.
        /// </summary>
        public string getAuthHexString()
        {
            // Commits a checkbox still being edited, or its last click would not be read.
            grvAuth.EndEdit();
            // Ten bytes hold codes 0 to 79; the highest listed code, 73, falls in byte 9.
            byte[] flags = new byte[10];
            foreach (DataGridViewRow row in grvAuth.Rows)
            {
                if (Convert.ToBoolean(row.Cells["colAuth"].Value))
                {
                    int code = Convert.ToInt32(row.Cells["colEventID"].Value);
                    flags[code / 8] |= (byte)(1 << (code % 8));
                }
            }
            // Byte 0 comes first, two upper-case digits per byte: only code 1 ticked gives "02"
            // followed by 18 zeros.
            return BitConverter.ToString(flags).Replace("-", "");
        }

        private void FrmGPRSAuth_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Program.g_frmGPRSAuth == this)
            {
                Program.g_frmGPRSAuth = null;
            }
            if (Program.g_frmPhotoAuth == this)
            {
                Program.g_frmPhotoAuth = null;
            }
            foreach (Dictionary<string, FrmGPRSAuth> dic in new[] { Program.g_FrmGPRSAuthDic, Program.g_FrmPhotoAuthDic })
            {
                // Removes the entry only when it is this form, so a newer form for the same IMEI
                // stays. m_strIMEI is null until initNumberConfigInfoToDataGridView has run.
                if (m_strIMEI != null && dic.ContainsKey(m_strIMEI) && dic[m_strIMEI] == this)
                {
                    dic.Remove(m_strIMEI);
                }
            }
        }
    }
}
