/*
 * Builds the text of SMS commands for a tracking terminal. Each public builder turns its arguments
 * into a parameter string and, nearly always, passes it to getServerToTerminalCommand. That method
 * puts the unit password first, then the command's numeric code padded to three digits, then the
 * parameter. The nested enums supply parameter values through their integer values.
 * transGTVTCommandToMT and getServerToMT80TermianlCommand cover a second command set, whose codes
 * are written as single characters.
 */
namespace VALREVIO.SerialPort
{
	using System;

	internal class ClsGTVTSMSTransCommand
	{
        public enum EnumGPRSTrackingMode
        {
            NoGPRSTracking,
            TCPTracking,
            UDPTracking
        }
        public enum EnumAuthorization
        {
            TurnOff,
            Only_SMS,
            Only_Call,
            Both_SMS_Call
        }
        public enum EnumButton
        {
            SOSButton = 1,
            ButtonB,
            ButtonC
        }
        public enum EnumLowPowerValue
        {
            TurnOff,
            Below33V,
            Below34V,
            Below35V,
            Below36V,
            Below37V
        }
        public enum EnumMovementDistance
        {
            CloseFunction,
            Distance30m,
            Distance50m,
            Distance100m,
            Distance200m,
            Distance300m,
            Distance500m,
            Distance1000m,
            Distance2000m
        }
        public enum EnumOffOnFlag
        {
            Off,
            On
        }
        public enum EnumSleepMode
        {
            CloseSleep,
            SleepLevel1,
            SleepLevel2
        }

		public ClsGTVTSMSTransCommand()
		{
		}

		/// <summary>
		/// Maps each listed GTVT command to its MT counterpart. Some names differ: MovementAlarm
		/// maps to Movement, and Set_GPRS_Tracking maps to Enable_GPRS_Tracking. Any unlisted
		/// command keeps the initial value Track_By_SMS.
		/// </summary>
		public static EnumMTSMSCommand transGTVTCommandToMT(EnumGTVTSMSCommand cmd)
		{
			EnumMTSMSCommand result = EnumMTSMSCommand.Track_By_SMS;
			switch (cmd)
			{
				case EnumGTVTSMSCommand.Track_By_SMS:
					result = EnumMTSMSCommand.Track_By_SMS;
					break;
				case EnumGTVTSMSCommand.Change_Password:
					result = EnumMTSMSCommand.Change_Password;
					break;
				case EnumGTVTSMSCommand.Track_by_Preset_Interval:
					result = EnumMTSMSCommand.Track_by_Preset_Interval;
					break;
				case EnumGTVTSMSCommand.Authorization:
					result = EnumMTSMSCommand.Authorization;
					break;
				case EnumGTVTSMSCommand.MovementAlarm:
					result = EnumMTSMSCommand.Movement;
					break;
				case EnumGTVTSMSCommand.Set_Tracker_ID:
					result = EnumMTSMSCommand.Set_Tracker_ID;
					break;
				case EnumGTVTSMSCommand.Set_GPRS_Tracking:
					result = EnumMTSMSCommand.Enable_GPRS_Tracking;
					break;
				case EnumGTVTSMSCommand.GeoFence_Out_Alarm:
					result = EnumMTSMSCommand.GeoFence_Out_Alarm;
					break;
				case EnumGTVTSMSCommand.Change_TimeZone:
					result = EnumMTSMSCommand.Change_TimeZone;
					break;
				case EnumGTVTSMSCommand.GenFence_In_Alarm:
					result = EnumMTSMSCommand.GenFence_In_Alarm;
					break;
				case EnumGTVTSMSCommand.Listen:
					result = EnumMTSMSCommand.Listen;
					break;
				case EnumGTVTSMSCommand.Track_on_Demand:
					result = EnumMTSMSCommand.Track_on_Demand;
					break;
			}
			return result;
		}

		public static string changePassword(string password, string newpassword)
		{
			// The new password must be exactly six characters, or an exception is thrown. A null
			// newpassword fails here with a NullReferenceException.
			if (newpassword.Length != 6)
			{
				throw new Exception("");
			}
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Change_Password, newpassword);
		}

		public static string changeTimeZone(string password, short timezonebyminutes)
		{
			// The offset is not padded, and a negative value keeps its sign, so -120 becomes
			// "-120".
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Change_TimeZone, timezonebyminutes.ToString());
		}

		public static string trackBySMS(string password)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Track_By_SMS, "");
		}

		public static string trackOnDemand(string password)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Track_on_Demand, "");
		}

		public static string trackByPresetInterval(string password, ushort intervalinmunites)
		{
			// Pads to at least three digits, so 5 becomes "005". Longer values are not cut, so
			// 1234 stays "1234".
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Track_by_Preset_Interval, intervalinmunites.ToString().PadLeft(3, '0'));
		}

		public static string setTrackerID(string password, string id)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_Tracker_ID, id);
		}

		public static string setAPN(string password, string APN, string gprsusername, string gprspassword)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_APN, APN + "" + gprsusername + "" + gprspassword);
		}

		public static string setIPPort(string password, string IP, ushort port)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_IP_Port, IP + "" + port.ToString());
		}

		public static string setDNS(string password, string DNSIP)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_DNS_IP, DNSIP);
		}

		public static string enableGPRSTracking(string password, EnumGPRSTrackingMode gprstrackingmode)
		{
			// Sends the enum's integer value, so UDPTracking becomes "2".
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_GPRS_Tracking, ((int)gprstrackingmode).ToString());
		}

		public static string setGPRSInterval(string password, ushort interval)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_GPRS_Interval, interval.ToString());
		}

		public static string setAuthorization(string password, EnumAuthorization smscall, EnumButton button, string T1, string T2)
		{
			// Both enums are written as integers. EnumButton starts at 1, so ButtonB is "2".
			string param = ((int)smscall).ToString() + "" + ((int)button).ToString();
			// T1 and T2 are appended only when they are non-empty. A null value throws here.
			if (T1.Length > 0)
			{
				param = param + "" + T1;
			}
			if (T2.Length > 0)
			{
				param = param + "" + T2;
			}
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Authorization, param);
		}

		public static string setLowPower(string password, EnumLowPowerValue lowpowervalue)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.LowPower, ((int)lowpowervalue).ToString());
		}

		public static string setOverSpeed(string password, ushort overspeedbyunit10km)
		{
			// Values above 20 are rejected. The accepted value is multiplied by 10, so 8 becomes
			// "80" and 20 becomes "200".
			if (overspeedbyunit10km > 20)
			{
				throw new Exception("");
			}
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.OverSpeed, (overspeedbyunit10km * 10).ToString());
		}

		public static string setMovementAlarm(string password, EnumMovementDistance distance)
		{
			// Pads the enum value to two digits, so Distance100m (value 3) becomes "03".
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.MovementAlarm, ((int)distance).ToString().PadLeft(2, '0'));
		}

		public static string setPowerDown(string password, int powervalue)
		{
			// Pads only to a minimum width, so 7 becomes "07", 123 stays "123" and -5 stays "-5".
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Power_Down, powervalue.ToString().PadLeft(2, '0'));
		}

		public static string Initialization(string password)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Initialization, "");
		}

		public static string PasswordInitialization()
		{
			return "";
		}

		public static string ExtendedFunctions(string password, EnumOffOnFlag smsreport, EnumOffOnFlag easyreading, EnumOffOnFlag autohangup, EnumOffOnFlag turnonalarm, EnumOffOnFlag gpsblindalarm, EnumOffOnFlag ledstopflashing)
		{
			// Writes each flag as 0 or 1 in a fixed order that the receiving side relies on.
			// Reordering the arguments changes the meaning of the command.
			string param = string.Concat(new string[]
			{
				((int)smsreport).ToString(),
				((int)easyreading).ToString(),
				((int)autohangup).ToString(),
				((int)turnonalarm).ToString(),
				"",
				((int)gpsblindalarm).ToString(),
				((int)ledstopflashing).ToString(),
				""
			});
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Extended_Functions, param);
		}

		public static string setSleepMode(string password, EnumSleepMode sleepmode)
		{
			// SleepLevel1 becomes "01" and CloseSleep becomes "00".
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Sleep_Mode, ((int)sleepmode).ToString().PadLeft(2, '0'));
		}

		public static string setListenNumber(string password, string number)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Listen, number);
		}

		public static string setSMSInitials(string password, EnumButton button, string AlarmInfo)
		{
			// The button's integer value (1 to 3) comes first, followed by the alarm text.
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_SMS_Initials, ((int)button).ToString() + "" + AlarmInfo);
		}

		public static string setPrefix(string password, string countrycode)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Set_Prefix, "" + countrycode + "");
		}

		public static string getSNVersion(string password)
		{
			return getServerToTerminalCommand(password, EnumGTVTSMSCommand.Get_Version_Serial, "");
		}

		public static string rebootGSM(string password)
		{
			// Builds the string directly instead of calling getServerToTerminalCommand, so the
			// code literal is used exactly as written, with no padding.
			return "" + password + "" + "901" + "";
		}

		public static string rebootGPS(string password)
		{
			return "" + password + "" + "902" + "";
		}

		public static string getServerToTerminalCommand(string unitpassword, EnumGTVTSMSCommand command, string param)
		{
			string prefix = "";
			string result;
			// An empty parameter leaves only the password and code. A null param throws a
			// NullReferenceException here.
			if (param.Length > 0)
			{
				// The command code is padded to three digits, so a command whose value is 5 is
				// written as "005".
				result = prefix + unitpassword + "" + ((int)command).ToString().PadLeft(3, '0') + "" + param;
			}
			else
			{
				result = prefix + unitpassword + "" + ((int)command).ToString().PadLeft(3, '0');
			}
			return result;
		}

		public static string getServerToMT80TermianlCommand(string unitpassword, EnumMTSMSCommand command, string param)
		{
			// Casts the enum value to a char, so the code becomes a single character; for example,
			// a value of 65 becomes 'A'. The parameter is appended even when it is empty, with
			// nothing padded.
			return unitpassword + ((char)command).ToString() + param;
		}
	}
}
