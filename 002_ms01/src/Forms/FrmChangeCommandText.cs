using System;
using System.Windows.Forms;
using VALREVIO.Resources;
using VALREVIO.Sockets;

namespace VALREVIO.Forms
{
    /// <summary>
    /// Changes the text a tracker puts in its SMS for an event ("Set SMS Command Header": event code and text), for
    /// the tracker DeviceID or, without one, for the trackers selected in the main window; main sends it.
    /// </summary>
    public partial class FrmChangeCommandText : Form
    {
        public FrmMain main;
        public string DeviceID;

        public FrmChangeCommandText()
        {
            InitializeComponent();
            // EventNames and EventCodes are read by the same index, so both arrays must stay in
            // the same order. Selecting index 0 needs at least one name.
            cmbEvent.Items.AddRange(FrmGPRSAuth.EventNames);
            cmbEvent.SelectedIndex = 0;
        }

        private void FrmChangeCommandText_Load(object sender, EventArgs e)
        {
            WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmChangeCommandText));
            if (DeviceID != null)
            {
                this.Text += " #" + DeviceID + "#";
            }
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            // Without an owner form, the main window held by Program sends the command.
            FrmMain frm = main ?? Program.g_frmMain;
            // Sent as the event code, a comma, then up to 16 characters of text.
            string data = FrmGPRSAuth.EventCodes[cmbEvent.SelectedIndex] + "," + txtText.Text;
            if (DeviceID != null)
            {
                frm.addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, DeviceID, new byte[0], "SetSMSCommnadHeader", data);
            }
            else
            {
                frm.addTCPCommand(EnumGTVTGPRSCommand.NotSupportThisCommand, new byte[0], "SetSMSCommnadHeader", data);
            }
            this.Close();
        }

        private void butCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void FrmChangeCommandText_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clears the main window's reference only while it still points here, so a newer
            // instance stays registered.
            if (main != null && main.frmChangeCommandText == this)
            {
                main.frmChangeCommandText = null;
            }
        }
    }
}
