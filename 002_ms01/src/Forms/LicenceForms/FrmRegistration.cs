using System;
using System.Windows.Forms;
using VALREVIO.Resources;

namespace VALREVIO.Forms.LicenceForms
{
    /// <summary>The registration dialog: this PC's code to send to the maker, and the licence code the maker gives back.</summary>
    public class FrmRegistration : Form
    {
        public TextBox txtPCCode = new TextBox { ReadOnly = true };
        public TextBox txtLicenceCode = new TextBox();

        public FrmRegistration()
        {
            // The title marks the program as unregistered while this dialog is shown.
            this.Text = Program.g_strTitleName + " - " + WinFormResource.Unregistered;
            // The two labels are listed in the same order as the two boxes that follow them.
            FrmChangePassword.layOut(this, new string[] { "PC Code", WinFormResource.PlsInputLicenceCode }, txtPCCode, txtLicenceCode);
        }
    }
}
