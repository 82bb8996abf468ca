namespace VALREVIO.Forms
{
    partial class FrmImageList
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView grvImageList;
        private System.Windows.Forms.DataGridViewTextBoxColumn colImageName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colProcess;
        private System.Windows.Forms.Panel panButtons;
        private System.Windows.Forms.Button butGetPhoto;
        private System.Windows.Forms.Button butDeletePhoto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The photo names with their download progress; Get The Photo and Delete Photo below.
        /// </summary>
        private void InitializeComponent()
        {
            this.grvImageList = new System.Windows.Forms.DataGridView();
            this.colImageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colProcess = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panButtons = new System.Windows.Forms.Panel();
            this.butGetPhoto = new System.Windows.Forms.Button();
            this.butDeletePhoto = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.grvImageList)).BeginInit();
            this.panButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvImageList
            // 
            this.grvImageList.AllowUserToAddRows = false;
            this.grvImageList.AllowUserToDeleteRows = false;
            this.grvImageList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colImageName,
            this.colProcess});
            this.grvImageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grvImageList.Name = "grvImageList";
            this.grvImageList.ReadOnly = true;
            this.grvImageList.RowHeadersVisible = false;
            this.grvImageList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grvImageList.TabIndex = 0;
            // 
            // colImageName
            // 
            this.colImageName.HeaderText = VALREVIO.Resources.WinFormResource.FileName;
            this.colImageName.Name = "colImageName";
            this.colImageName.Width = 220;
            // 
            // colProcess
            // 
            this.colProcess.HeaderText = VALREVIO.Resources.WinFormResource.Package;
            this.colProcess.Name = "colProcess";
            // 
            // panButtons
            // 
            this.panButtons.Controls.Add(this.butGetPhoto);
            this.panButtons.Controls.Add(this.butDeletePhoto);
            this.panButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panButtons.Name = "panButtons";
            this.panButtons.Size = new System.Drawing.Size(344, 36);
            // 
            // butGetPhoto
            // 
            this.butGetPhoto.Location = new System.Drawing.Point(8, 6);
            this.butGetPhoto.Name = "butGetPhoto";
            this.butGetPhoto.Size = new System.Drawing.Size(120, 24);
            this.butGetPhoto.TabIndex = 1;
            this.butGetPhoto.Text = VALREVIO.Resources.WinFormResource.GetPhoto;
            this.butGetPhoto.Click += new System.EventHandler(this.butGetPhoto_Click);
            // 
            // butDeletePhoto
            // 
            this.butDeletePhoto.Location = new System.Drawing.Point(136, 6);
            this.butDeletePhoto.Name = "butDeletePhoto";
            this.butDeletePhoto.Size = new System.Drawing.Size(120, 24);
            this.butDeletePhoto.TabIndex = 2;
            this.butDeletePhoto.Text = VALREVIO.Resources.WinFormResource.DeletePhoto;
            this.butDeletePhoto.Click += new System.EventHandler(this.butDeletePhoto_Click);
            // 
            // FrmImageList
            // 
            this.ClientSize = new System.Drawing.Size(344, 400);
            this.Controls.Add(this.grvImageList);
            this.Controls.Add(this.panButtons);
            this.Name = "FrmImageList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = VALREVIO.Resources.CommandExpression.GetAllPictureName;
            this.Load += new System.EventHandler(this.FrmImageList_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmImageList_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grvImageList)).EndInit();
            this.panButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
