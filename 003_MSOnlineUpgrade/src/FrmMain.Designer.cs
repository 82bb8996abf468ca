namespace MSOnlineUpgrade
{
    partial class FrmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.proCurrentProcess = new System.Windows.Forms.ProgressBar();
            this.proTotalProcess = new System.Windows.Forms.ProgressBar();
            this.lblCurrentProcess = new System.Windows.Forms.Label();
            this.lblTotalProcess = new System.Windows.Forms.Label();
            this.lblInfo = new System.Windows.Forms.Label();
            this.skinEngine1 = new Sunisoft.IrisSkin.SkinEngine(this);
            this.SuspendLayout();
            // 
            // proCurrentProcess
            // 
            this.proCurrentProcess.Location = new System.Drawing.Point(117, 45);
            this.proCurrentProcess.Name = "proCurrentProcess";
            this.proCurrentProcess.Size = new System.Drawing.Size(470, 23);
            this.proCurrentProcess.TabIndex = 0;
            // 
            // proTotalProcess
            // 
            this.proTotalProcess.Location = new System.Drawing.Point(117, 75);
            this.proTotalProcess.Name = "proTotalProcess";
            this.proTotalProcess.Size = new System.Drawing.Size(470, 23);
            this.proTotalProcess.TabIndex = 0;
            // 
            // lblCurrentProcess
            // 
            this.lblCurrentProcess.AutoSize = true;
            this.lblCurrentProcess.Location = new System.Drawing.Point(17, 45);
            this.lblCurrentProcess.Name = "lblCurrentProcess";
            this.lblCurrentProcess.Size = new System.Drawing.Size(94, 15);
            this.lblCurrentProcess.TabIndex = 1;
            this.lblCurrentProcess.Text = "Current Process";
            // 
            // lblTotalProcess
            // 
            this.lblTotalProcess.AutoSize = true;
            this.lblTotalProcess.Location = new System.Drawing.Point(17, 80);
            this.lblTotalProcess.Name = "lblTotalProcess";
            this.lblTotalProcess.Size = new System.Drawing.Size(81, 15);
            this.lblTotalProcess.TabIndex = 1;
            this.lblTotalProcess.Text = "Total Process";
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(17, 9);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(57, 15);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Updating";
            // 
            // skinEngine1
            // 
            this.skinEngine1.SerialNumber = "";
            this.skinEngine1.SkinFile = null;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 114);
            this.Controls.Add(this.lblTotalProcess);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.lblCurrentProcess);
            this.Controls.Add(this.proTotalProcess);
            this.Controls.Add(this.proCurrentProcess);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updating";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmMain_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar proCurrentProcess;
        private System.Windows.Forms.ProgressBar proTotalProcess;
        private System.Windows.Forms.Label lblCurrentProcess;
        private System.Windows.Forms.Label lblTotalProcess;
        private System.Windows.Forms.Label lblInfo;
        private Sunisoft.IrisSkin.SkinEngine skinEngine1;
    }
}
