namespace VALREVIO.Forms
{
    using System.Windows.Forms;

    public partial class FrmRealTimeTrack
    {
        /// <summary>The map is ready: a second later the window takes the device's new positions (timer_tick).</summary>
        private void startTimer()
        {
            // A new timer on each call; timer_tick stops it after one tick.
            this._timer = new Timer();
            this._timer.Interval = 1000;
            this._timer.Tick += this.timer_tick;
            this._timer.Start();
        }
    }
}
