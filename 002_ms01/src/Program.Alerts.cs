using System;
using System.IO;
using System.Media;
using System.Windows.Forms;
using VALREVIO.Forms;

namespace VALREVIO
{
    static partial class Program
    {
        /// <summary>The alarm sound (Sound/alarm.wav beside the program), played over and over while an emergency alarm waits.</summary>
        static SoundPlayer m_alarmPlayer = new SoundPlayer(Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sound"), "alarm.wav"));
        public static bool g_bolAlarmPlaying = false;

        public static void PlayAlarm()
        {
            if (!g_bolNoVoice)
            {
                m_alarmPlayer.PlayLooping();
                g_bolAlarmPlaying = true;
            }
        }

        public static void StopAlarm()
        {
            m_alarmPlayer.Stop();
            g_bolAlarmPlaying = false;
        }

        /// <summary>An SMS that came in through the modem: in the main window's report list and, when the option says so, in a popup.</summary>
        public static void SMSComming(SerialPort.SMSStruct sms)
        {
            if (g_frmMain.InvokeRequired)
            {
                g_frmMain.BeginInvoke(new SerialPort.DeleSMSComming(SMSComming), sms);
                return;
            }
            g_frmMain.addInfoReport(sms.SIMNumber + ": " + sms.Body);
            if (g_bolShowSMSComming)
            {
                FrmNotify notify = new FrmNotify();
                notify.SetFromSIM(sms.SIMNumber);
                notify.SetTime(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                notify.SetBody(sms.Body);
                notify.Show();
            }
        }
    }
}
