using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Security;
using System.Text;
using System.Windows.Forms;
using DataStructure;
using VALREVIO.Resources;
using VALREVIO.Sockets;

namespace VALREVIO
{
    /// <summary>The authorisation an event list is for (SMS: the events that send an SMS to the authorised phones).</summary>
    public enum EnumAuthType
    {
        SMS
    }

    /// <summary>
    /// The trackers' two protocols as the main window uses them: which device speaks which, the commands of each for
    /// GPRS and SMS (the command list), the MT88 events, the conversions of command data, and the vendor's server
    /// that relays MT88 trackers past a firewall.
    /// </summary>
    static partial class Program
    {
        /// <summary>The vendor's relay server: the appSettings values "DSServerIP" and "DSServerPort", else this machine.</summary>
        public static string g_strDSServerIP = ConfigurationManager.AppSettings["DSServerIP"] ?? "127.0.0.1";
        public static int g_intDSServerPort = Convert.ToInt32(ConfigurationManager.AppSettings["DSServerPort"] ?? "8734");
        /// <summary>The UDP socket the messages to the relay server go out on.</summary>
        public static Socket g_sckOverFirewall = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);

        /// <summary>Whether the device speaks the MT88 text protocol (MT88 and the MVT models); the others speak GT/VT.</summary>
        public static bool isMT88ProtocolDevice(EnumDeviceType type)
        {
            return type == EnumDeviceType.MT88 || type == EnumDeviceType.MVT100 || type == EnumDeviceType.MVT600;
        }

        /// <summary>Whether the text holds a character outside ASCII (and so must go as Unicode).</summary>
        public static bool isUnicode(string text)
        {
            return text.Any(c => c > 0x7F);
        }

        /// <summary>The MT88 checksum of a text: the sum of its bytes modulo 256 as two hex digits.</summary>
        public static string getCheckSum(string text)
        {
            return (Encoding.ASCII.GetBytes(text).Sum(b => (int)b) % 256).ToString("X2");
        }

        /// <summary>The GT/VT GPRS commands in the order of the command list, with their codes.</summary>
        static (string Text, EnumGTVTGPRSCommand Code)[] gtvtGPRSCommands()
        {
            return new[]
            {
                (CommandExpression.TrackOnDemand, EnumGTVTGPRSCommand.Track_on_Demand),
                (CommandExpression.SetGPRSInterval, EnumGTVTGPRSCommand.Track_by_Interval),
                (CommandExpression.SetIPPortAPN, EnumGTVTGPRSCommand.ChangeIPPortAPN),
                (CommandExpression.Authorization, EnumGTVTGPRSCommand.Authorization),
                (CommandExpression.SetOverSpeed, EnumGTVTGPRSCommand.Over_Speed),
                (CommandExpression.SetMovementAlarm, EnumGTVTGPRSCommand.Movement_Alarm),
                (CommandExpression.ParkingAlarms, EnumGTVTGPRSCommand.Movement_Alarm),
                (CommandExpression.SetGeoFence, EnumGTVTGPRSCommand.GeoFence_Out_Alarm),
                (CommandExpression.SetGeoFence, EnumGTVTGPRSCommand.GeoFence_In_Alarm),
                (CommandExpression.SetGeoFenceCircle, EnumGTVTGPRSCommand.GeoFence_Circle),
                (CommandExpression.SetExtendedFunctions, EnumGTVTGPRSCommand.Extended_Settings),
                (CommandExpression.Initialization, EnumGTVTGPRSCommand.Initialization),
                (CommandExpression.SetSleepMode, EnumGTVTGPRSCommand.Sleep_Mode),
                (CommandExpression.ShockSensor, EnumGTVTGPRSCommand.Shock_Sensor),
                (CommandExpression.SetWiretapping, EnumGTVTGPRSCommand.Listen),
                (CommandExpression.ClearKilometers, EnumGTVTGPRSCommand.Clear_Distance),
                (CommandExpression.SetTimeZone, EnumGTVTGPRSCommand.Time_Zone),
                (CommandExpression.GPRS_SetVeerReport, EnumGTVTGPRSCommand.Veer_Report),
                (CommandExpression.RebootGPS, EnumGTVTGPRSCommand.Reboot_GPS),
                (CommandExpression.SetGPSAntennaAlarm, EnumGTVTGPRSCommand.GPS_Antenna_Cut),
                (CommandExpression.GPRS_SetHeartBeat, EnumGTVTGPRSCommand.Heartbeat),
                (CommandExpression.GPRS_SetLogInterval, EnumGTVTGPRSCommand.Log_by_Interval),
                (CommandExpression.GPRS_FormatLoggedData, EnumGTVTGPRSCommand.Format),
                (CommandExpression.GPRS_ReadLoggedData, EnumGTVTGPRSCommand.Read_Logged_Data),
                (CommandExpression.GPRS_ReadInterval, EnumGTVTGPRSCommand.Read_Interval),
                (CommandExpression.ReasSNIMEIFirmware, EnumGTVTGPRSCommand.Get_SN_IMEI),
                (CommandExpression.ReadAuthorization, EnumGTVTGPRSCommand.Read_Authorization),
                (CommandExpression.Enginelimited, EnumGTVTGPRSCommand.Output_Control_Limited_Below10kmh_VTOnly),
                (CommandExpression.Enginelimited, EnumGTVTGPRSCommand.Output_Control_Limited_Below20kmh_VTOnly),
                (CommandExpression.EngineUnlimited, EnumGTVTGPRSCommand.Output_Control_Unlimited_VTOnly),
                (CommandExpression.TriggeredAlarms, EnumGTVTGPRSCommand.Triggered_Alarms),
                (CommandExpression.SetDistanceInverval, EnumGTVTGPRSCommand.Distance_Interval)
            };
        }

        /// <summary>The command a GT/VT answer's code (4 hex digits) is for, as the command list names it; a command
        /// not in the list by its name, an unknown code as it is.</summary>
        public static string getCommandStringByCommandId(string cmdid)
        {
            int code;
            if (!int.TryParse(cmdid, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out code))
                return cmdid;
            foreach (var command in gtvtGPRSCommands())
            {
                if ((int)command.Code == code)
                    return command.Text;
            }
            return Enum.IsDefined(typeof(EnumGTVTGPRSCommand), code) ? ((EnumGTVTGPRSCommand)code).ToString() : cmdid;
        }

        /// <summary>The command list of GT/VT devices over GPRS (butSendCommand_Click sends each with its code).</summary>
        public static List<string> getAllGTVTGPRSCommandExpression()
        {
            return gtvtGPRSCommands().Select(c => c.Text).Distinct().ToList();
        }

        /// <summary>The command list of GT/VT devices by SMS (an EnumGTVTSMSCommand each; an MT80 gets its EnumMTSMSCommand).</summary>
        public static List<string> getAllGTVTSMSCommandExpression()
        {
            return new List<string>
            {
                CommandExpression.TrackBySMS, CommandExpression.TrackOnDemand, CommandExpression.TrackByPresetInterval,
                CommandExpression.SetGPRSInterval, CommandExpression.SetIPPort, CommandExpression.SetAPN,
                CommandExpression.SetDNSServerIP, CommandExpression.ParkingAlarms, CommandExpression.SetLowPower,
                CommandExpression.SetOverSpeed, CommandExpression.SetMovementAlarm, CommandExpression.ShockSensor,
                CommandExpression.SetGeoFenceCircle, CommandExpression.SetDistanceInverval, CommandExpression.SetGeoFence,
                CommandExpression.SetExtendedFunctions, CommandExpression.Initialization, CommandExpression.SetSleepMode,
                CommandExpression.SetPowerDown, CommandExpression.SetWiretapping, CommandExpression.SetTimeZone,
                CommandExpression.Authorization, CommandExpression.EnableGPRSTracking, CommandExpression.RebootGPS,
                CommandExpression.GetVersionNoAndSerialNO, CommandExpression.GetIMEI, CommandExpression.ChangePassword,
                CommandExpression.PasswordInitialization, CommandExpression.SetSMSInitials, CommandExpression.GPRS_SetLogInterval,
                CommandExpression.Enginelimited, CommandExpression.EngineUnlimited, CommandExpression.RebootGSM
            };
        }

        /// <summary>The command list of MT88 devices over GPRS (the commands butSendCommand_Click gives an MT88 command).</summary>
        public static List<string> getAllMT88GPRSCommandExpression()
        {
            return new List<string>
            {
                CommandExpression.TrackOnDemand, CommandExpression.SetOverSpeed, CommandExpression.SetGeoFence,
                CommandExpression.SetExtendedFunctions, CommandExpression.Initialization, CommandExpression.GPRS_SetVeerReport,
                CommandExpression.RebootGPS, CommandExpression.GPRS_SetHeartBeat, CommandExpression.GPRS_SetLogInterval,
                CommandExpression.GPRS_ReadLoggedData, CommandExpression.SetIntervalCounter, CommandExpression.SetDistanceInverval,
                CommandExpression.SetDNSServerIP, CommandExpression.SetSecondGPRS, CommandExpression.DeleteEventGetNewEvent,
                CommandExpression.GetAuthorizePhoneAndFlag, CommandExpression.SetAuthorizePhoneAndFlag, CommandExpression.SetSMSEventFlag,
                CommandExpression.DeleteSMSEventFlag, CommandExpression.DeleteGeoFence, CommandExpression.SetGPSSleepMode,
                CommandExpression.SetSleepTime, CommandExpression.SetSMSTimeZone, CommandExpression.SetGPRSTimeZone,
                CommandExpression.SetEventFlagforGPRS, CommandExpression.GetEventFlagforGPRS, CommandExpression.Outputcontrol,
                CommandExpression.SendSMSFromGPRS, CommandExpression.ProtocolControl, CommandExpression.ReadEEPData,
                CommandExpression.ReadFirmwareandSN, CommandExpression.RebootGSM, CommandExpression.PasswordInitialization,
                CommandExpression.ChangePassword, CommandExpression.SetTowAlert, CommandExpression.SetSMSCommnadHeader,
                CommandExpression.GetLastPicture, CommandExpression.GetAllPictureName, CommandExpression.DelAllPicture,
                CommandExpression.TakePhoto, CommandExpression.SetPhotoEventFlag, CommandExpression.GetPhotoEventFlag,
                CommandExpression.GPRS_Message, CommandExpression.StopPictureData, CommandExpression.ReadBuffer
            };
        }

        /// <summary>The command list of MT88 devices by SMS (the commands butSendCommand_Click gives an MT88 command).</summary>
        public static List<string> getAllMT88SMSCommandExpression()
        {
            return new List<string>
            {
                CommandExpression.TrackBySMS, CommandExpression.TrackOnDemand, CommandExpression.SetDNSServerIP,
                CommandExpression.SetOverSpeed, CommandExpression.SetGeoFence, CommandExpression.SetExtendedFunctions,
                CommandExpression.Initialization, CommandExpression.RebootGPS, CommandExpression.SetSMSIntervalCounter,
                CommandExpression.SetGPRS, CommandExpression.SetSecondGPRS, CommandExpression.GetAuthorizePhoneAndFlag,
                CommandExpression.SetAuthorizePhoneAndFlag, CommandExpression.SetTowAlert, CommandExpression.DeleteGeoFence,
                CommandExpression.SetSMSEventFlag, CommandExpression.DeleteSMSEventFlag, CommandExpression.SetGPSSleepMode,
                CommandExpression.SetSleepTime, CommandExpression.SetSMSTimeZone, CommandExpression.SetGPRSTimeZone,
                CommandExpression.SetSMSCommnadHeader, CommandExpression.Outputcontrol, CommandExpression.ProtocolControl,
                CommandExpression.ReadFirmwareandSN, CommandExpression.RebootGSM
            };
        }

        /// <summary>The texts (getAlarmStringFromAlarmType) of the MT88 events an authorisation can name: the EnumAlarm
        /// values, which are the events' codes, but GT/VT's DistanceReport; the plain report (NoAlarm) first when asked.</summary>
        public static List<string> getAllMT88AlarmTextExpression(EnumAuthType type, bool withNoAlarm)
        {
            return Enum.GetValues(typeof(EnumAlarm)).Cast<EnumAlarm>()
                .Where(a => (withNoAlarm || a != EnumAlarm.NoAlarm) && a != EnumAlarm.DistanceReport)
                .Select(getAlarmStringFromAlarmType).ToList();
        }

        /// <summary>The MT88 event (its code) whose text getAllMT88AlarmTextExpression lists.</summary>
        public static EnumAlarm getMT88EventCodeFromEventString(string text)
        {
            return getAlarmTypeFromAlarmString(text);
        }

        /// <summary>Writes NetworkLink.kml beside the program, a KML network link to this program's web server
        /// (ClsWebServer on g_intWebServerPort; "type=1": the trackers' last locations) refreshed every 10 s, and opens
        /// it (in Google Earth). Written each time, so it follows the port.</summary>
        public static void createOrOpenNetworkLinkKML()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetworkLink.kml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\r\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><NetworkLink><name>"
                + SecurityElement.Escape(g_strTitleName) + "</name><Link><href>http://127.0.0.1:" + g_intWebServerPort
                + "/?type=1</href><refreshMode>onInterval</refreshMode><refreshInterval>10</refreshInterval></Link></NetworkLink></kml>");
            Process.Start(file);
        }

        /// <summary>A number as 4 bytes, the most significant first (as GT/VT frames carry numbers).</summary>
        public static byte[] UInt32ToBytes(uint value)
        {
            return new byte[] { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
        }

        /// <summary>A text as the hex digits of its UTF-16 bytes, as MT88 frames carry Unicode text.</summary>
        public static string StringToUnicode(string text)
        {
            return BytesToHexString(Encoding.Unicode.GetBytes(text));
        }

        /// <summary>Bytes as upper-case hex digits without separators ("2424..."), and back.</summary>
        public static string BytesToHexString(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "");
        }

        public static byte[] HexStringToBytes(string hex)
        {
            return ClsGTVTGPRSTransCommand.HexStringToBytes(hex);
        }
    }
}
