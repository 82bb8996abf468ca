namespace VALREVIO.Forms
{
    partial class FrmGPRSAuth
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grvAuth;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEventID;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvent;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAuth;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One row an event: its code, its name and whether it is authorised.
        /// </summary>
        private void InitializeComponent()
        {
            this.grvAuth = new System.Windows.Forms.DataGridView();
            this.colEventID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAuth = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvAuth)).BeginInit();
            this.SuspendLayout();
            // 
            // grvAuth
            // 
            this.grvAuth.AllowUserToAddRows = false;
            this.grvAuth.AllowUserToDeleteRows = false;
            this.grvAuth.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colEventID,
            this.colEvent,
            this.colAuth});
            this.grvAuth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvAuth.Name = "grvAuth";
            this.grvAuth.RowHeadersVisible = false;
            this.grvAuth.TabIndex = 0;
            // 
            // colEventID
            // 
            this.colEventID.HeaderText = VALREVIO.Resources.WinFormResource.EventID;
            this.colEventID.Name = "colEventID";
            this.colEventID.ReadOnly = true;
            this.colEventID.Width = 70;
            // 
            // colEvent
            // 
            this.colEvent.HeaderText = VALREVIO.Resources.WinFormResource.Name;
            this.colEvent.Name = "colEvent";
            this.colEvent.ReadOnly = true;
            this.colEvent.Width = 220;
            // 
            // colAuth
            // 
            this.colAuth.HeaderText = VALREVIO.Resources.WinFormResource.On;
            this.colAuth.Name = "colAuth";
            this.colAuth.Width = 50;
            // 
            // FrmGPRSAuth
            // 
            this.ClientSize = new System.Drawing.Size(360, 480);
            this.Controls.Add(this.grvAuth);
            this.Name = "FrmGPRSAuth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = VALREVIO.Resources.CommandExpression.SetEventFlagforGPRS;
            this.Load += new System.EventHandler(this.FrmGPRSAuth_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmGPRSAuth_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grvAuth)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
