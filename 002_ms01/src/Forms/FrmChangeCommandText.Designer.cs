namespace VALREVIO.Forms
{
    partial class FrmChangeCommandText
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblEvent;
        private System.Windows.Forms.ComboBox cmbEvent;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.TextBox txtText;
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
        /// The event and its text (at most 16 characters, as the main window's command takes), OK (send) and Close.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblEvent = new System.Windows.Forms.Label();
            this.cmbEvent = new System.Windows.Forms.ComboBox();
            this.lblText = new System.Windows.Forms.Label();
            this.txtText = new System.Windows.Forms.TextBox();
            this.butOK = new System.Windows.Forms.Button();
            this.butCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblEvent
            // 
            this.lblEvent.AutoSize = true;
            this.lblEvent.Location = new System.Drawing.Point(12, 15);
            this.lblEvent.Name = "lblEvent";
            this.lblEvent.Text = VALREVIO.Resources.WinFormResource.EventID;
            // 
            // cmbEvent
            // 
            this.cmbEvent.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEvent.Location = new System.Drawing.Point(90, 12);
            this.cmbEvent.Name = "cmbEvent";
            this.cmbEvent.Size = new System.Drawing.Size(220, 21);
            this.cmbEvent.TabIndex = 0;
            // 
            // lblText
            // 
            this.lblText.AutoSize = true;
            this.lblText.Location = new System.Drawing.Point(12, 45);
            this.lblText.Name = "lblText";
            this.lblText.Text = VALREVIO.Resources.WinFormResource.Text;
            // 
            // txtText
            // 
            this.txtText.Location = new System.Drawing.Point(90, 42);
            this.txtText.MaxLength = 16;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(220, 21);
            this.txtText.TabIndex = 1;
            // 
            // butOK
            // 
            this.butOK.Location = new System.Drawing.Point(154, 76);
            this.butOK.Name = "butOK";
            this.butOK.TabIndex = 2;
            this.butOK.Text = "OK";
            this.butOK.Click += new System.EventHandler(this.butOK_Click);
            // 
            // butCancel
            // 
            this.butCancel.Location = new System.Drawing.Point(235, 76);
            this.butCancel.Name = "butCancel";
            this.butCancel.TabIndex = 3;
            this.butCancel.Text = VALREVIO.Resources.WinFormResource.Close;
            this.butCancel.Click += new System.EventHandler(this.butCancel_Click);
            // 
            // FrmChangeCommandText
            // 
            this.AcceptButton = this.butOK;
            this.CancelButton = this.butCancel;
            this.ClientSize = new System.Drawing.Size(324, 112);
            this.Controls.Add(this.lblEvent);
            this.Controls.Add(this.cmbEvent);
            this.Controls.Add(this.lblText);
            this.Controls.Add(this.txtText);
            this.Controls.Add(this.butOK);
            this.Controls.Add(this.butCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmChangeCommandText";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = VALREVIO.Resources.CommandExpression.SetSMSCommnadHeader;
            this.Load += new System.EventHandler(this.FrmChangeCommandText_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmChangeCommandText_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
