using System;
using System.Windows.Forms;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>The login dialog: a user name and a password (Program.Login checks them).</summary>
    public class FrmLogin : Form
    {
        /// <summary>
        /// Public so the caller can read the entered name and password after the form closes. The
        /// prompts given to layOut follow the same box order.
        /// </summary>
        public TextBox txtUserName = new TextBox();
        public TextBox txtPassword = new TextBox { UseSystemPasswordChar = true };

        public FrmLogin()
        {
            this.Text = Program.g_strTitleName;
            FrmChangePassword.layOut(this, new string[] { WinFormResource.PlsInputUserName, WinFormResource.PlsInputPassword }, txtUserName, txtPassword);
        }
    }
}
