namespace VALREVIO.Forms
{
    using System;
    using System.Windows.Forms;
    using VALREVIO.Resources;

    /// <summary>
    /// Asked before the history is deleted: whether to back it up first, and into which file (.mdb).
    /// </summary>
    public class FrmBackup : Form
    {
        private CheckBox chkBackup;
        private TextBox txtFileName;
        private Button butBrowse;
        private Button butOK;
        private Button butCancel;

        /// <summary>
        /// An empty text box gives null, so callers test for null rather than "". The text can also
        /// be typed by hand, so it need not come from the browse dialog.
        /// </summary>
        public string BackupFileName { get { return this.txtFileName.Text == "" ? null : this.txtFileName.Text; } }

        /// <summary>
        /// Checked by default, so OK without touching it means backing up.
        /// </summary>
        public bool NeedBackup { get { return this.chkBackup.Checked; } }

        public FrmBackup()
        {
            this.chkBackup = new CheckBox { Text = WinFormResource.SaveBackup, Checked = true, AutoSize = true, Location = new System.Drawing.Point(12, 12) };
            this.txtFileName = new TextBox { Location = new System.Drawing.Point(12, 40), Width = 300 };
            this.butBrowse = new Button { Text = "...", Location = new System.Drawing.Point(318, 38), Width = 30 };
            this.butOK = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(192, 76) };
            this.butCancel = new Button { Text = WinFormResource.Close, DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(273, 76) };
            this.butBrowse.Click += new EventHandler(this.butBrowse_Click);
            this.Controls.AddRange(new Control[] { this.chkBackup, this.txtFileName, this.butBrowse, this.butOK, this.butCancel });
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(360, 112);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = WinFormResource.BackupNow;
        }

        /// <summary>
        /// Only fills the text box. Cancelling the dialog leaves the previous name as it was.
        /// </summary>
        private void butBrowse_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveDlg = new SaveFileDialog();
            saveDlg.Filter = WinFormResource.Backupfile + "(*.mdb)|*.mdb";
            saveDlg.Title = WinFormResource.SaveBackup;
            // Starts in HistoryBackup under the executable's directory.
            saveDlg.InitialDirectory = Application.StartupPath + "\\HistoryBackup";
            if (saveDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtFileName.Text = saveDlg.FileName;
            }
        }
    }
}
