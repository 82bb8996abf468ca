using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.CompilerServices;

namespace VALREVIO.Forms
{
	/// <summary>
	/// This class provides a notification popup that appears in the bottom-right corner of 
	/// the screen and then goes back out. You can set the duration of the time to wait and the
	/// behavior of the mouse-over property.
	/// </summary>
	public partial class FrmNotify : System.Windows.Forms.Form
	{
			/// <summary>
			/// The popup moves through None, Opening, Showing, Closing and back to None. Ticks
			/// while in None do nothing, because the switch below has no case for it.
			/// </summary>
			public enum ClockStates : int
		{
			Opening,
			Closing,
			Showing,
			None
		}

		private System.Windows.Forms.Timer viewClock;
		private System.Windows.Forms.Label lblFromCap;
		private System.Windows.Forms.Label lblTimeCap;
		private System.Windows.Forms.Label lblBodyCap;
		private System.Windows.Forms.Label lblFrom;
		private System.Windows.Forms.Label lblTime;
		private System.Windows.Forms.Label lblBody;

		#region Properties
		/// <summary>
		/// The length that you want the window on the screen.
		/// </summary>
		public int WaitTime;

		/// <summary>
		/// This is the ACTUAL height that we want the popup window to have.
		/// </summary>
		public int ActualHeight;
		
		/// <summary>
		/// This is the ACTUAL width that we want the popup window to have.
		/// </summary>
		public int ActualWidth;
		
		/// <summary>
		/// This form has a clock that is inside that clockwork motion of it. Basically, with every
		/// tick event of the clock, the window moves up, and when the form is done with being up,
		/// then it will move down. This is kind of a hack-work-around.
		/// </summary>
		public ClockStates ClockState;
		
		/// <summary>
		/// The working area of the primary screen.
		/// </summary>
		protected System.Drawing.Rectangle rScreen;
		
		/// <summary>
		/// The area in which a hovering mouse keeps the form open.
		/// </summary>
		protected System.Drawing.Rectangle rGlobDisplay;

		/// <summary>
		/// This tells us how we want the form to act when the mouse is over it.
		/// If this is set to true, the form will stay until the mouse leaves the form. 
		/// If false, the form closes regardless of the mouse.
		/// </summary>
		public bool WaitOnMouseOver;

		#endregion
   
		

		/// <summary>
		/// This saves resources after the form is done being show and is basically just the dispose
		/// method call.
		/// </summary>
		/// <param name="disposing">Whether the components should be disposed.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if ((disposing && (components != null))) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
        private System.ComponentModel.IContainer components = null;
        /// <summary>
		/// This is just the constructor of the class.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public FrmNotify( )
		{
			// These are the sizes the opening animation grows towards. SetDimensions can change
			// them before the form is shown.
			ActualWidth = 130;
			ActualHeight = 110;
			ClockState = ClockStates.None;
			rScreen = System.Windows.Forms.Screen.GetWorkingArea(System.Windows.Forms.Screen.PrimaryScreen.Bounds);
			// Starting at the bottom edge of the working area keeps the form out of sight until
			// the opening animation lifts it.
			this.Top = rScreen.Bottom;
			// This keeps the right edge 11 pixels in from the working-area width.
			this.Left = rScreen.Width - this.Width - 11;
			
			InitializeComponent( );
		}

		/// <summary>
		/// This is the brains behind the whole class because the viewClock.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void viewClock_Tick(object sender, System.EventArgs e)
		{
			// make sure that we are controlling the state of the clock.
			switch (ClockState) { // during the opening of the form, 
				case ClockStates.Opening:
					// if we have reached the ultimate goal of this clock
					// then stop
                    if ( this.Top - 2 <= rScreen.Height - ActualHeight) {
						// The form snaps to the exact final position, because 2-pixel steps can
						// overshoot it. For example, a 1040-pixel working height and an
						// ActualHeight of 110 give a Top of 930.
						this.Top = rScreen.Height - ActualHeight;
						this.Height = ActualHeight;
						// Now set the clockstate to showing it for the right amount of time
						ClockState = ClockStates.Showing;
						// The same timer is reused, so the next tick comes WaitTime milliseconds
						// later instead of after one animation step.
						viewClock.Interval = WaitTime;
					} else // then keep going until we done
                    {
						this.Top -= 2;
						this.Height += 2;
					}
					
					break;
				// This will show the form for the correct amount of time
				// if we need to wait on mouse over, then we'll do such.
				case ClockStates.Showing:
					// if the cursor is in the window and we need to wait for it to leave before closing
					if ((WaitOnMouseOver && rGlobDisplay.Contains(System.Windows.Forms.Cursor.Position))) { // then don't close
					} else {
						// update the clock state
						viewClock.Interval = 1;
						ClockState = ClockStates.Closing;
					}
					break;

				// CLOSING
				case ClockStates.Closing:
					// Each step lowers the form by 2 pixels and shrinks it by 2, the reverse of
					// opening.
					this.Top += 2;
					this.Height -= 2;

					if (this.Top >= rScreen.Height) {
						ClockState = ClockStates.None;
						// The timer is stopped before it is disposed and the form is closed, so no
						// further tick runs against a closed form.
						viewClock.Stop();
						viewClock.Dispose();
						Close();
					}
					break;
			}
		}

		/// <summary>
		/// A shared method for calling the popup window to show.
		/// </summary>
		/// <param name="e">We only want a eventargs, since we want this to work for ANYTHING.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void Show(System.Object obj, System.EventArgs e)
		{
			// This signature matches EventHandler, so the method can be attached directly to any
			// event.
			this.Show();
		}

		/// <summary>
		/// This sets the default properties of our form. The default waittime
		/// is 11 seconds and the mouse-over property is set to true.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		private void FrmNotify_Load(object sender, System.EventArgs e)
		{
			WinClass.ChangLanguage.SetLang(Program.g_strLanguage, this, typeof(FrmNotify));
            // Load runs on the first Show, so these defaults overwrite any WaitTime or
            // WaitOnMouseOver set before then.
            WaitTime = 11000;
			WaitOnMouseOver = true;
			// The animation begins on the next timer tick.
			ClockState = ClockStates.Opening;
		}
		
		/// <summary>
		/// This sets the width and height of the form. Ofcourse, it still does the opening
		/// so that the form sill comes out the bottom, but that this is the width after
		/// the window is fully shown (basically this method is for > 130, craziness).
		/// </summary>
		/// <param name="width"></param>
		/// <param name="height"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetDimensions(int width, int height)
		{
			ActualWidth = width;
			ActualHeight = height;
			// The form is moved back below the working area, so it opens again from the bottom.
			this.Top = rScreen.Bottom;
			this.Left = rScreen.Width - this.Width - 11;
		}

		/// <summary>
		/// Sets the SIM number the message came from. 
		/// </summary>
		/// <param name="simno">The SIM number of the sender.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetFromSIM(string simno)
		{
            lblFrom.Text = simno;
		}

		/// <summary>
		/// This sets the time of the message.
		/// </summary>
		/// <param name="time">The time text to show.</param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetTime(string time)
		{
            lblTime.Text = time;
		}

        /// <summary>
        /// This sets the main text of the body part of the message.
        /// </summary>
        /// <param name="body">The message you want to put in the body of the form. You really can't overflow this.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void SetBody(string body)
        {
            lblBody.Text = body;
        }
	}
}
