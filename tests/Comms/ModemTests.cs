using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Galvovo.SerialPort;
using RT200Modem;
using VALREVIO.SerialPort;
using Xunit;

namespace Tests.Comms
{
    /// <summary>One thread that pumps window messages, as the program's window thread does: ClsRT200Comm's timers are
    /// WinForms timers and tick on the thread that made them.</summary>
    public sealed class MessagePump : IDisposable
    {
        /// <summary>
        /// Every queued action runs on this one thread between DoEvents calls, so ClsRT200Comm is
        /// made there and its WinForms timers tick there too.
        /// </summary>
        readonly Thread m_thread;
        readonly Queue<Action> m_work = new Queue<Action>();
        volatile bool m_done;

        public MessagePump()
        {
            m_thread = new Thread(() =>
            {
                while (!m_done)
                {
                    Action a = null;
                    // Run enqueues from test threads, so the queue is only touched under the lock.
                    // The action itself runs outside the lock, so a long call never holds up the
                    // next Run.
                    lock (m_work) if (m_work.Count > 0) a = m_work.Dequeue();
                    a?.Invoke();
                    Application.DoEvents();
                    // An action can wait up to this sleep and one DoEvents before it starts.
                    Thread.Sleep(10);
                }
            }) { IsBackground = true };
            m_thread.Start();
        }

        public T Run<T>(Func<T> f)
        {
            T result = default(T);
            Exception error = null;
            var done = new ManualResetEvent(false);
            lock (m_work) m_work.Enqueue(() => { try { result = f(); } catch (Exception e) { error = e; } done.Set(); });
            // A call still running after 20 seconds fails the test instead of hanging it.
            Assert.True(done.WaitOne(20000));
            if (error != null) throw error;
            return result;
        }

        /// <summary>
        /// m_done is volatile so the loop sees it. Join waits for the current action to finish.
        /// </summary>
        public void Dispose() { m_done = true; m_thread.Join(); }
    }

    /// <summary>MS01's RT200 modem class on its COM port, the modem stand-in's pseudo-terminal (the test host runs with
    /// the stand-in's modem-line shim).</summary>
    public class ModemTests : IDisposable, IClassFixture<MessagePump>
    {
        /// <summary>
        /// Each test takes the next index, from 71 upwards. That index is used for both the Modem
        /// and PortIndex, so the two ends meet on the same port and no two tests share one.
        /// </summary>
        static int s_index = 70;
        readonly MessagePump m_pump;
        readonly Modem m_modem;
        readonly ClsRT200Comm m_comm;

        public ModemTests(MessagePump pump)
        {
            int index = Interlocked.Increment(ref s_index);
            m_pump = pump;
            m_modem = new Modem(Environment.CurrentDirectory, index);
            // Built through the pump so its timers belong to the pump thread.
            m_comm = pump.Run(() => new ClsRT200Comm(new ClsComSettings { PortIndex = index }));
            Assert.True(pump.Run(() => m_comm.OpenCOMPort()));
        }

        public void Dispose()
        {
            // The port is closed on the pump thread before the modem end is disposed.
            m_pump.Run(() => { m_comm.CloseCOMPort(); return 0; });
            m_modem.Dispose();
        }

        static void WaitFor(Func<bool> done, int seconds = 15)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < until) Thread.Sleep(50);
            Assert.True(done());
        }

        [Fact]
        public void SmsCommandGoesOutThroughTheModemAndIsConfirmed()
        {
            var responses = new List<string>();
            m_comm.SendSMSResponse += (sms, sent) => { lock (responses) responses.Add(sms.SIMNumber + "#" + sms.Body + " " + sent); };
            string body = ClsGTVTSMSTransCommand.trackByPresetInterval("0000", 5);
            m_comm.AddSMS(new SMSStruct("13800138000", body));
            WaitFor(() => responses.Count == 1);
            Assert.Equal("13800138000#0000002005 True", responses[0]);
            Assert.Equal(new[] { "13800138000#0000002005" }, m_modem.Sent);
            // Once the SMS is confirmed, the queue is empty.
            Assert.Equal(0, m_comm.SMSCount);
        }

        [Fact]
        public void IncomingSmsCarriesSimAndBody()
        {
            SMSStruct got = null;
            m_comm.SMSComming += sms => got = sms;
            m_modem.Deliver("13800138000", "Lat:22.567162 Lon:114.098502 Spd:18km/h");
            WaitFor(() => got != null);
            Assert.Equal("13800138000", got.SIMNumber);
            Assert.Equal("Lat:22.567162 Lon:114.098502 Spd:18km/h", got.Body);
        }
    }
}
