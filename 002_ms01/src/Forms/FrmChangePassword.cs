using System;
using System.Windows.Forms;
using VALREVIO.Resources;

namespace VALREVIO.Forms
{
    /// <summary>Changes the login user's password: the old one, the new one twice.</summary>
    public class FrmChangePassword : Form
    {
        public TextBox txtOldPassword = new TextBox { UseSystemPasswordChar = true };
        public TextBox txtNewPassword = new TextBox { UseSystemPasswordChar = true };
        public TextBox txtConfirmPassword = new TextBox { UseSystemPasswordChar = true };

        public FrmChangePassword()
        {
            this.Text = Program.g_strTitleName;
            Button ok = layOut(this, new string[] { WinFormResource.OldPassword, WinFormResource.NewPassword, WinFormResource.ConfirmPassword },
                txtOldPassword, txtNewPassword, txtConfirmPassword);
            // None keeps the dialog open after a failed check; only the success path sets
            // DialogResult and closes it.
            ok.DialogResult = DialogResult.None;
            ok.Click += butOK_Click;
        }

        private void butOK_Click(object sender, EventArgs e)
        {
            string message;
            // The checks run in order: empty new password, then mismatch with the confirmation,
            // then the database update against the old password.
            if (txtNewPassword.Text.Length == 0)
            {
                message = WinFormResource.PlsEnterNewPassword;
            }
            else if (txtNewPassword.Text != txtConfirmPassword.Text)
            {
                message = WinFormResource.PasswordNotMatch;
            }
            else if (Program.g_DataBase.updateNewPassword(Program.g_LoginUser.UserID, txtNewPassword.Text, txtOldPassword.Text))
            {
                // The cached hash has to follow the new password. With auto-login the stored
                // default hash is saved too, so the next automatic login uses the new password.
                Program.g_LoginUser.PasswordMD5 = Program.MD5(txtNewPassword.Text, 32);
                if (Program.g_bolAutoLogin)
                {
                    Program.g_strDefaultPwdMD5 = Program.g_LoginUser.PasswordMD5;
                    Program.SaveModuleValueToXML();
                }
                Program.MessageBoxShow(WinFormResource.PasswordChanged, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.DialogResult = DialogResult.OK;
                return;
            }
            else
            {
                message = WinFormResource.PasswordErrUpdateFailed;
            }
            Program.MessageBoxShow(message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Lays out a small dialog: a label above each box, then OK and Cancel; returns the OK button.</summary>
        internal static Button layOut(Form form, string[] captions, params TextBox[] boxes)
        {
            FlowLayoutPanel panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(10) };
            // captions is read by the boxes' index, so it needs at least as many entries as there
            // are boxes.
            for (int i = 0; i < boxes.Length; i++)
            {
                panel.Controls.Add(new Label { Text = captions[i], AutoSize = true });
                boxes[i].Width = 260;
                panel.Controls.Add(boxes[i]);
            }
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            panel.Controls.Add(ok);
            panel.Controls.Add(cancel);
            form.Controls.Add(panel);
            form.AcceptButton = ok;
            form.CancelButton = cancel;
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MaximizeBox = form.MinimizeBox = false;
            // Height grows by 50 per box over a base of 80; three boxes give 290 x 230.
            form.ClientSize = new System.Drawing.Size(290, 80 + 50 * boxes.Length);
            return ok;
        }
    }
}
