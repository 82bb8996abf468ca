namespace VALREVIO.Forms
{
    partial class FrmBeforeTrayIcon
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.CheckBox chkNoNeedAskAgain;
        private System.Windows.Forms.Button butOK;
        private System.Windows.Forms.Button butCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The question, "don't ask again", OK and Close (Cancel).
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.chkNoNeedAskAgain = new System.Windows.Forms.CheckBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(300, 36);
            this.lblInfo.Text = VALREVIO.Resources.WinFormResource.SureMinimizeToTray;
            // 
            // chkNoNeedAskAgain
            // 
            this.chkNoNeedAskAgain.AutoSize = true;
            this.chkNoNeedAskAgain.Location = new System.Drawing.Point(12, 52);
            this.chkNoNeedAskAgain.Name = "chkNoNeedAskAgain";
            this.chkNoNeedAskAgain.TabIndex = 2;
            this.chkNoNeedAskAgain.Text = VALREVIO.Resources.WinFormResource.NoNeedAskAgain;
            // 
            // butOK
            // 
            this.butOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.butOK.Location = new System.Drawing.Point(156, 82);
            this.butOK.Name = "butOK";
            this.butOK.TabIndex = 0;
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butCancel.Location = new System.Drawing.Point(237, 82);
            this.butCancel.Name = "butCancel";
            this.butCancel.TabIndex = 1;
            this.butCancel.Text = VALREVIO.Resources.WinFormResource.Close;
            // 
            // FrmBeforeTrayIcon
            // 
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(324, 118);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.chkNoNeedAskAgain);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBeforeTrayIcon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = Program.g_strTitleName;
            this.Load += new System.EventHandler(this.FrmBeforeTrayIcon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
