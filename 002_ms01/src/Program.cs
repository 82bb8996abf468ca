using System;

namespace VALREVIO
{
    /// <summary>
    /// MS01's start and the settings, helpers and shared objects that its files use.
    /// </summary>
    static partial class Program
    {
        /// <summary>The language of the windows: "en", or a code ChangLanguage knows.</summary>
        public static string g_strLanguage = "en";

        /// <summary>The main database (ClsDatabase), opened at the start.</summary>
        public static VALREVIO.Database.ClsDatabase g_DataBase;
        /// <summary>The main window, owner of the windows the others open.</summary>
        public static Forms.FrmMain g_frmMain;
        /// <summary>The settings window, created hidden at the start (closing hides it).</summary>
        public static Forms.FrmManager g_frmManager;
        /// <summary>The map of the main window.</summary>
        public static VALREVIO.Map.IMLGMap g_Map;
        /// <summary>The SMS modem (RT200) and the COM port the trackers' raw data is forwarded to, when open.</summary>
        public static VALREVIO.SerialPort.ClsRT200Comm g_RT200Comm;
        public static Galvovo.SerialPort.BasicSerialPort g_transferCOM;
        /// <summary>The commands' protocol (0 GT/VT, 1 MT88) and way (0 GPRS, 1 SMS) chosen in the main window.</summary>
        public static int g_intCommandModel = 0;
        public static int g_intSendCommandWay = 0;
        /// <summary>The most alarms the main window's alarm list keeps.</summary>
        public static int g_intAlarmListCount = 500;
        /// <summary>The windows open for a tracker: its image list, its SMS, GPRS and photo authorisations.</summary>
        public static System.Collections.Generic.Dictionary<string, Forms.FrmImageList> g_FrmImageListDic = new System.Collections.Generic.Dictionary<string, Forms.FrmImageList>();
        public static System.Collections.Generic.Dictionary<string, Forms.FrmSMSAuth> g_FrmSMSAuthDic = new System.Collections.Generic.Dictionary<string, Forms.FrmSMSAuth>();
        public static System.Collections.Generic.Dictionary<string, Forms.FrmGPRSAuth> g_FrmGPRSAuthDic = new System.Collections.Generic.Dictionary<string, Forms.FrmGPRSAuth>();
        public static System.Collections.Generic.Dictionary<string, Forms.FrmGPRSAuth> g_FrmPhotoAuthDic = new System.Collections.Generic.Dictionary<string, Forms.FrmGPRSAuth>();
        public static Forms.FrmGPRSAuth g_frmGPRSAuth;
        public static Forms.FrmGPRSAuth g_frmPhotoAuth;
        /// <summary>The user-defined alarms by their alarm code.</summary>
        public static System.Collections.Generic.Dictionary<int, DataStructure.ClsAlarmUserDefine> g_UserDefineAlarmDic = new System.Collections.Generic.Dictionary<int, DataStructure.ClsAlarmUserDefine>();
        /// <summary>The user logged in (Power 0: no deleting or reloading of the history).</summary>
        public static DataStructure.LoginUser g_LoginUser;
        /// <summary>Whether a modal dialog (a file dialog, ...) is open.</summary>
        public static bool g_bolHasModalForm = false;
        /// <summary>The user-defined calculations and state bits, shown as extra columns and charts.</summary>
        public static System.Collections.Generic.List<DataStructure.ClsCalculateUserDefine> g_UserDefineCalculateList = new System.Collections.Generic.List<DataStructure.ClsCalculateUserDefine>();
        public static System.Collections.Generic.List<DataStructure.ClsStateUserDefine> g_UserDefineStateList = new System.Collections.Generic.List<DataStructure.ClsStateUserDefine>();

        // The tables of ClsDatabase: in the main database, and (TABLE_BASEIDINFO_GSM) in the cell-tower database
        public const string TABLE_LOCATIONHISTORY = "TBLHistory";
        public const string TABLE_LASTLOCATION = "TBLLastLocation";
        public const string TABLE_DEVICE = "tracker_info";
        public const string TABLE_ALARM = "TBLAlarm";
        public const string TABLE_BASEIDINFO_GSM = "TBLBaseIDGSM";
        public const string TABLE_ALARMUSERDEFINE = "alarm_exp_define";
        public const string TABLE_STATEUSERDEFINE = "state_exp_define";
        public const string TABLE_CALCULATEUSERDEFINE = "calculate_info";
        public const string TABLE_DEVICECONFIG = "TBLDeviceConfig";
        public const string TABLE_DEVICETVALIDCONFIG = "TBLDeviceValidConfig";
        public const string TABLE_TENSY7PURCONFIG = "TBLTenSy7PurConfig";
        public const string TABLE_IMAGEOP = "TBLImageOp";
        public const string TABLE_IMAGELIST = "TBLImageList";

        /// <summary>The MD5 of the text's ASCII bytes in upper-case hex: 32 digits, or with 16 the middle 16 (bytes 4-11).</summary>
        public static string MD5(string strSource, int Code)
        {
            byte[] md5Data = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.ASCII.GetBytes(strSource));
            string result = BytesToHexString(md5Data);
            return Code == 16 ? result.Substring(8, 16) : result;
        }

        /// <summary>The alarm type whose text (getAlarmStringFromAlarmType) this is; NoAlarm for any other text.</summary>
        public static DataStructure.EnumAlarm getAlarmTypeFromAlarmString(string alarm)
        {
            foreach (DataStructure.EnumAlarm type in Enum.GetValues(typeof(DataStructure.EnumAlarm)))
            {
                if (getAlarmStringFromAlarmType(type) == alarm)
                    return type;
            }
            return DataStructure.EnumAlarm.NoAlarm;
        }

        /// <summary>"Valid" or "Invalid" for a GPS fix, and back.</summary>
        public static string getValidString(bool valid)
        {
            return valid ? VALREVIO.Resources.WinFormResource.Valid : VALREVIO.Resources.WinFormResource.Invalid;
        }

        public static bool getValidFromString(string valid)
        {
            return valid == VALREVIO.Resources.WinFormResource.Valid;
        }

        /// <summary>A period as days (when any), hours, minutes and seconds: "1D2H3M4S", "0H20M0S".</summary>
        public static string getTimeStringFromTimeSpan(TimeSpan ts)
        {
            return (ts.Days > 0 ? ts.Days + VALREVIO.Resources.WinFormResource.D : "") + ts.Hours + VALREVIO.Resources.WinFormResource.H
                + ts.Minutes + VALREVIO.Resources.WinFormResource.M + ts.Seconds + VALREVIO.Resources.WinFormResource.S;
        }

        public static string getTimeStringFromSeconds(int seconds)
        {
            return getTimeStringFromTimeSpan(TimeSpan.FromSeconds(seconds));
        }

        /// <summary>A user-defined calculation with U1..U8 replaced by the device's Voltage1..8 (as ClsDatabase.allCalculateList does).</summary>
        public static string getRealCalculateString(string calculate, DataStructure.ClsDeviceState state)
        {
            double[] voltages = { state.Voltage1, state.Voltage2, state.Voltage3, state.Voltage4, state.Voltage5, state.Voltage6, state.Voltage7, state.Voltage8 };
            for (int i = 1; i <= 8; i++)
            {
                calculate = calculate.Replace("U" + i.ToString(), voltages[i - 1].ToString());
            }
            return calculate;
        }

        /// <summary>Whether the alarm calls for the operator at once (the SOS button, antenna cut, impact, tow, fall).</summary>
        public static bool hasEmergencyAlarm(DataStructure.EnumAlarm alarm)
        {
            switch (alarm)
            {
                case DataStructure.EnumAlarm.SOSButton_Pressed_Input1_Active:
                case DataStructure.EnumAlarm.Antenna_Thefted:
                case DataStructure.EnumAlarm.Crashed:
                case DataStructure.EnumAlarm.Tow:
                case DataStructure.EnumAlarm.FallDown:
                    return true;
                default:
                    return false;
            }
        }
    }
}
