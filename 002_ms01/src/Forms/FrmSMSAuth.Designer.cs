namespace VALREVIO.Forms
{
    partial class FrmSMSAuth
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grvNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSIMNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEvents;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// One row an authorised number: its index, the number and its events.
        /// </summary>
        private void InitializeComponent()
        {
            this.grvNumber = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSIMNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEvents = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grvNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // grvNumber
            // 
            this.grvNumber.AllowUserToAddRows = false;
            this.grvNumber.AllowUserToDeleteRows = false;
            this.grvNumber.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colSIMNumber,
            this.colEvents});
            this.grvNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvNumber.Name = "grvNumber";
            this.grvNumber.ReadOnly = true;
            this.grvNumber.RowHeadersVisible = false;
            this.grvNumber.TabIndex = 0;
            // 
            // colIndex
            // 
            this.colIndex.HeaderText = VALREVIO.Resources.WinFormResource.Index;
            this.colIndex.Name = "colIndex";
            this.colIndex.Width = 50;
            // 
            // colSIMNumber
            // 
            this.colSIMNumber.HeaderText = VALREVIO.Resources.WinFormResource.SIMNumber;
            this.colSIMNumber.Name = "colSIMNumber";
            this.colSIMNumber.Width = 130;
            // 
            // colEvents
            // 
            this.colEvents.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colEvents.HeaderText = VALREVIO.Resources.WinFormResource.EventID;
            this.colEvents.Name = "colEvents";
            // 
            // FrmSMSAuth
            // 
            this.ClientSize = new System.Drawing.Size(560, 200);
            this.Controls.Add(this.grvNumber);
            this.Name = "FrmSMSAuth";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = VALREVIO.Resources.CommandExpression.GetAuthorizePhoneAndFlag;
            this.Load += new System.EventHandler(this.FrmSMSAuth_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmSMSAuth_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grvNumber)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
