namespace VALREVIO.Forms
{
	partial class FrmNotify
	{
		/// <summary>
		/// The popup: the sender's SIM number, the time and the message under their captions; viewClock slides it.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.viewClock = new System.Windows.Forms.Timer(this.components);
			this.lblFromCap = new System.Windows.Forms.Label();
			this.lblTimeCap = new System.Windows.Forms.Label();
			this.lblBodyCap = new System.Windows.Forms.Label();
			this.lblFrom = new System.Windows.Forms.Label();
			this.lblTime = new System.Windows.Forms.Label();
			this.lblBody = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// viewClock
			// 
			this.viewClock.Enabled = true;
			this.viewClock.Interval = 10;
			this.viewClock.Tick += new System.EventHandler(this.viewClock_Tick);
			// 
			// lblFromCap
			// 
			this.lblFromCap.AutoSize = true;
			this.lblFromCap.Location = new System.Drawing.Point(4, 4);
			this.lblFromCap.Name = "lblFromCap";
			this.lblFromCap.Text = "From:";
			// 
			// lblFrom
			// 
			this.lblFrom.Location = new System.Drawing.Point(44, 4);
			this.lblFrom.Name = "lblFrom";
			this.lblFrom.Size = new System.Drawing.Size(82, 14);
			// 
			// lblTimeCap
			// 
			this.lblTimeCap.AutoSize = true;
			this.lblTimeCap.Location = new System.Drawing.Point(4, 20);
			this.lblTimeCap.Name = "lblTimeCap";
			this.lblTimeCap.Text = "Time:";
			// 
			// lblTime
			// 
			this.lblTime.Location = new System.Drawing.Point(44, 20);
			this.lblTime.Name = "lblTime";
			this.lblTime.Size = new System.Drawing.Size(82, 14);
			// 
			// lblBodyCap
			// 
			this.lblBodyCap.AutoSize = true;
			this.lblBodyCap.Location = new System.Drawing.Point(4, 36);
			this.lblBodyCap.Name = "lblBodyCap";
			this.lblBodyCap.Text = "Message:";
			// 
			// lblBody
			// 
			this.lblBody.Location = new System.Drawing.Point(4, 52);
			this.lblBody.Name = "lblBody";
			this.lblBody.Size = new System.Drawing.Size(122, 54);
			// 
			// FrmNotify
			// 
			this.BackColor = System.Drawing.SystemColors.Info;
			this.ClientSize = new System.Drawing.Size(130, 0);
			this.Controls.Add(this.lblBody);
			this.Controls.Add(this.lblBodyCap);
			this.Controls.Add(this.lblTime);
			this.Controls.Add(this.lblTimeCap);
			this.Controls.Add(this.lblFrom);
			this.Controls.Add(this.lblFromCap);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FrmNotify";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.TopMost = true;
			this.Load += new System.EventHandler(this.FrmNotify_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
