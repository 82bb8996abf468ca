/*
 * Builds byte frames for commands that the server sends to a terminal identified by a hex-digit
 * string id. Each public builder packs its own arguments into a data array and hands it to
 * getServerToTerminalCommand. That method frames the data as "##", a two-byte length, the id, a
 * two-byte command code, the data, a checksum and CR LF. The helpers bytesAdd, PadBytes,
 * HexStringToBytes and StringIDToBytes do the concatenation, fixed-width padding and id encoding.
 * No state is shared between calls.
 */
using System;
using System.Text;

namespace VALREVIO.Sockets
{
    partial class ClsGTVTGPRSTransCommand
    {
        /// <summary>
        /// Returns a new array holding bytes1 followed by bytes2; neither input is changed, and two
        /// empty inputs give an empty array.
        /// </summary>
        static byte[] bytesAdd(byte[] bytes1, byte[] bytes2)
        {
            byte[] rst = new byte[bytes1.Length + bytes2.Length];
            Array.Copy(bytes1, rst, bytes1.Length);
            Array.Copy(bytes2, 0, rst, bytes1.Length, bytes2.Length);

            return rst;
        }

        /// <summary>
        /// Right-pads origin to padlen bytes with padvalue, as used for the 16-byte phone-number
        /// fields.
        /// </summary>
        static byte[] PadBytes(byte[] origin, int padlen, byte padvalue)
        {
            // Input already at or above padlen comes back as the same array, neither cut nor
            // copied, so a 20-character number stays 20 bytes and lengthens the frame.
            if (origin.Length >= padlen) return origin;

            byte[] bytes = new byte[padlen];

            for (int i = 0; i < bytes.Length; i++)
            {
                bytes[i] = padvalue;
            }

            // The fill loop runs first so that only the tail past origin keeps padvalue; for
            // example "123" padded to 16 with 0 gives three ASCII digits followed by thirteen zero
            // bytes.
            Array.Copy(origin, bytes, origin.Length);

            return bytes;
        }

        public static byte[] LoginConfirmed(string id, EnumLoginFlag flag)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Login_Confirmation, new byte[] { (byte)flag });
        }

        public static byte[] TrackOnDeman(string id)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Track_on_Demand, new byte[0]);
        }

        /// <summary>
        /// The interval is split big-endian: 300 gives data {1, 44}, because 300 / 256 = 1 and 300
        /// % 256 = 44.
        /// </summary>
        public static byte[] TrackByInterval(string id, UInt16 interval)
        {
            byte[] data = new byte[2];
            data[0] = (byte)(interval / 256);
            data[1] = (byte)(interval % 256);

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Track_by_Interval, data);
        }

        /// <summary>
        /// The payload is one button byte and then two phone numbers as zero-padded 16-byte ASCII
        /// fields, 33 bytes when both numbers are at most 16 characters.
        /// </summary>
        public static byte[] Authorization(string id, EnumButtonNo buttonno, string phoneforsms, string phoneforcall)
        {
            byte[] data_buttonno = new byte[] { (byte)buttonno };
            byte[] data_sms = PadBytes(Encoding.ASCII.GetBytes(phoneforsms), 16, 0);
            byte[] data_call = PadBytes(Encoding.ASCII.GetBytes(phoneforcall), 16, 0);

            // The order of concatenation fixes the field order on the wire: button, SMS number,
            // call number.
            byte[] data = bytesAdd(bytesAdd(data_buttonno, data_sms), data_call);

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Authorization, data);
        }

        public static byte[] Overspeed(string id, byte speed)
        {
            byte[] data = new byte[] { speed };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Overspeed, data);
        }

        public static byte[] MovementAlarm(string id, EnumMovementAlarm side)
        {
            byte ss = (byte)side;
            byte[] data = new byte[] { ss };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Movement_Alarm, data);
        }

        public static byte[] ExtendedSettings(
           string id,
            EnumOffOnFlag smsaftercall,
            EnumGPRMCEasyReadingFlag easyreading,
            EnumOffOnFlag autoHangup,
            EnumOffOnFlag turnonalarmsms,
            EnumOffOnFlag gpsblindarmsms,
            EnumOffOnFlag stopLEDflashing,
            EnumOffOnFlag powercutalarmsms,
            EnumOffOnFlag buzzerwhencalling
            )
        {
            // Ten bytes in a fixed order; positions 4 and 7 hold the constants 1 and 0 rather than
            // arguments, so callers cannot set them.
            byte[] data = new byte[] { (byte)smsaftercall, (byte)easyreading, (byte)autoHangup, (byte)turnonalarmsms, 1, (byte)gpsblindarmsms, (byte)stopLEDflashing, 0, (byte)powercutalarmsms, 
                (byte)buzzerwhencalling };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Extended_Settings, data);
        }

        public static byte[] Initialization(string id)
        {
            byte[] data = new byte[0];

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Initialization, data);
        }

        public static byte[] SleepMode(string id, EnumSleepMode sleepmode)
        {
            byte[] data = new byte[] { (byte)sleepmode };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Sleep_Mode, data);
        }

        /// <summary>
        /// Sends a single output byte; the VT310 overload sends five output bytes under the same
        /// command code, so only the data length tells the two forms apart.
        /// </summary>
        public static byte[] Output_Control_Limited_Below10kmh_VT300(string id,
            EnumOutput output)
        {
            byte[] data = new byte[] { (byte)output };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Output_Control_Limited_Below10kmh_VTOnly, data);
        }

        public static byte[] Output_Control_Limited_Below10kmh_VT310(string id,
            EnumOutput output1,
            EnumOutput output2,
            EnumOutput output3,
            EnumOutput output4,
            EnumOutput output5)
        {
            byte[] data = new byte[] { (byte)output1, (byte)output2, (byte)output3, (byte)output4, (byte)output5 };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Output_Control_Limited_Below10kmh_VTOnly, data);
        }

        public static byte[] Output_Control_Limited_Below20kmh_VT300(string id,
            EnumOutput output)
        {
            byte[] data = new byte[] { (byte)output};

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Output_Control_Limited_Below20kmh_VTOnly, data);
        }

        public static byte[] Output_Control_Limited_Below20kmh_VT310(string id,
            EnumOutput output1,
            EnumOutput output2,
            EnumOutput output3,
            EnumOutput output4,
            EnumOutput output5)
        {
            byte[] data = new byte[] { (byte)output1, (byte)output2, (byte)output3, (byte)output4, (byte)output5 };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Output_Control_Limited_Below20kmh_VTOnly, data);
        }

        public static byte[] Output_Control_Unlimited_VT300(string id,
           EnumOutput output)
        {
            byte[] data = new byte[] { (byte)output };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Output_Control_Unlimited_VTOnly, data);
        }

        public static byte[] Output_Control_Unlimited_VT310(string id,
            EnumOutput output1,
            EnumOutput output2,
            EnumOutput output3,
            EnumOutput output4,
            EnumOutput output5)
        {
            byte[] data = new byte[] { (byte)output1, (byte)output2, (byte)output3, (byte)output4, (byte)output5 };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Output_Control_Unlimited_VTOnly, data);
        }


        public static byte[] TriggeredAlarms_GT(string id,
            EnumButtonAlarms buttonSOS,
            EnumButtonAlarms buttonB,
            EnumButtonAlarms buttonC)
        {
            byte[] data = new byte[] { (byte)buttonSOS, (byte)buttonB, (byte)buttonC };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Triggered_Alarms, data);
        }

        public static byte[] TriggeredAlarms_VT300(string id,
            EnumButtonAlarms buttonSOS)
        {
            byte[] data = new byte[] { (byte)buttonSOS};

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Triggered_Alarms, data);
        }

        public static byte[] TriggeredAlarms_VT310(string id,
            EnumButtonAlarms buttonSOS,

           EnumButtonAlarms input2,
EnumButtonAlarms input3,
EnumButtonAlarms input4,
EnumButtonAlarms input5)
        {
            byte[] data = new byte[] { (byte)buttonSOS, (byte)input2, (byte)input3, (byte)input4, (byte)input5 };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Triggered_Alarms, data);
        }


        public static byte[] PowerDown(string id, 
            UInt16 minutes)
        {
            // Values above 99 are refused with an exception before any frame is built, which keeps
            // the text to at most two digits.
            if (minutes > 99) throw new Exception("Voltage range is 0 ~ 99");

            // The value is sent as two ASCII digits, so 5 becomes "05" and data {0x30, 0x35}.
            string scmds = minutes.ToString().PadLeft(2, '0');
            byte[] cmds = Encoding.ASCII.GetBytes(scmds);

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Power_Down, cmds);
        }

        public static byte[] Listen(string id,
           string listenNO)
        {
            // The number is sent as ASCII and padded with zero bytes to 16, as in Authorization.
            byte[] cmds = Encoding.ASCII.GetBytes(listenNO);
            byte[] cmds2 = PadBytes(cmds, 16, 0);

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Listen, cmds2);
        }

        public static byte[] LogByInterval(string id,
            UInt16 interval)
        {
            // Unlike PowerDown, the decimal text is neither padded nor range-checked, so 60 gives
            // two bytes and 600 gives three.
            byte[] data = Encoding.ASCII.GetBytes(interval.ToString());
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Log_by_Interval, data);
        }

        public static byte[] TimeZone(string id,
            int minutes)
        {
            // A negative offset keeps its leading '-' in the ASCII text, for example -120 gives
            // "-120".
            byte[] cmds = Encoding.ASCII.GetBytes(minutes.ToString());
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Time_Zone, cmds);
        }

        public static byte[] VeerReport(string id,
            UInt16 degree)
        {
            byte[] cmds = Encoding.ASCII.GetBytes(degree.ToString());
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Veer_Report, cmds);
        }

        public static byte[] RebootGPS(string id)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Reboot_GPS, new byte[0]);
        }

        public static byte[] Heartbeat(string id,
        UInt16 interval)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Heartbeat, Encoding.ASCII.GetBytes(interval.ToString()));
        }

        public static byte[] Format(string id)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Format, new byte[0]);
        }

        public static byte[] GetSNIMEI(string id)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Get_SN_IMEI, new byte[0]);
        }

        public static byte[] ReadInterval(string id)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Read_Interval, new byte[0]);
        }

        public static byte[] ReadAuthorization(string id, EnumButtonNo but)
        {
            byte[] data = new byte[] { (byte)but };

            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Read_Authorization, data);
        }

        public static byte[] ReadLoggedData(string id, byte devicernd, byte pcrnd, bool flag)
        {
            return null;
        }

        public static byte[] CallForSMS(string id, EnumCallForSMS callforsms)
        {
            return getServerToTerminalCommand(id, EnumGTVTGPRSCommand.Call_for_SMS, new byte[] { Convert.ToByte(callforsms) });
        }

        /// <summary>
        /// Parses hex text two characters per byte; a character that is not a hex digit makes
        /// Convert.ToByte throw a FormatException.
        /// </summary>
        internal static byte[] HexStringToBytes(string HexString)
        {
            // An odd-length string gets a leading zero so that pairs stay aligned: "ABC" becomes
            // "0ABC" and then {0x0A, 0xBC}.
            if (HexString.Length % 2 == 1) HexString = "0" + HexString;

            byte[] buffer = new byte[HexString.Length / 2];
            for (int i = 0; i < HexString.Length / 2; i++)
            {
                buffer[i] = Convert.ToByte((HexString.Substring(2 * i, 2)), 16);
            }

            return buffer;
        }

        static byte[] StringIDToBytes(string id)
        {
            // Ids shorter than 14 characters are filled with 'F' to 7 bytes: "1234" gives 0x12
            // 0x34 followed by five 0xFF bytes. Longer ids are not truncated and give more bytes.
            string padded = id.PadRight(14, 'F');

            return HexStringToBytes(padded);
        }

        /// <summary>
        /// Frame builder shared by every command method; the id must be hex digits and data must
        /// not be null, since data.Length is read.
        /// </summary>
        public static byte[] getServerToTerminalCommand(
            string id,
            EnumGTVTGPRSCommand command,
            byte[] data)
        {
            byte[] header = Encoding.ASCII.GetBytes("##");
            byte[] idbytes = StringIDToBytes(id);

            byte[] delimit = new byte[] { 0x0D, 0x0A };

            int cmd = (int)command;
            // The command enum value is written big-endian in two bytes, so any value above 65535
            // loses its high bits.
            byte[] bytesCommand = new byte[] { (byte)(cmd / 256), (byte)(cmd % 256) };

            // The length counts the whole frame, including two bytes for the length itself, two
            // for the checksum and the CR LF. With a 7-byte id and empty data it is 2+2+7+2+0+2+2
            // = 17.
            int len = header.Length + 2 + idbytes.Length + bytesCommand.Length + data.Length + 2 + delimit.Length;
            byte[] bytesLength = new byte[] { (byte)(len / 256), (byte)(len % 256) };

            Security.Crc16Ccitt crc16 = new Security.Crc16Ccitt();
            // The checksum covers the header through the data, but not the CR LF that follows it.
            byte[] cmdbody = bytesAdd(bytesAdd(bytesAdd(bytesAdd(header, bytesLength), idbytes), bytesCommand), data);

            byte[] crc = crc16.ComputeChecksumBytes(cmdbody);

            // The frame ends with the checksum bytes and then CR LF.
            byte[] cmd_whole = bytesAdd(bytesAdd(cmdbody, crc), delimit);

            return cmd_whole;
        }
    }
}
