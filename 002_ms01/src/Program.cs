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

        // The tables of ClsDatabase: in the main database, and (TABLE_BASEIDINFO_GSM) in the cell-tower database
        public const string TABLE_LOCATIONHISTORY = "TBLHistory";
        public const string TABLE_LASTLOCATION = "TBLLastLocation";
        public const string TABLE_DEVICE = "TBLDevice";
        public const string TABLE_ALARM = "TBLAlarm";
        public const string TABLE_BASEIDINFO_GSM = "TBLBaseIDGSM";
        public const string TABLE_ALARMUSERDEFINE = "TBLAlarmUserDefine";
        public const string TABLE_STATEUSERDEFINE = "TBLStateUserDefine";
        public const string TABLE_CALCULATEUSERDEFINE = "TBLCalculateUserDefine";
        public const string TABLE_DEVICECONFIG = "TBLDeviceConfig";
        public const string TABLE_DEVICETVALIDCONFIG = "TBLDeviceValidConfig";
        public const string TABLE_TENSY7PURCONFIG = "TBLTenSy7PurConfig";
        public const string TABLE_IMAGEOP = "TBLImageOp";
        public const string TABLE_IMAGELIST = "TBLImageList";

        /// <summary>The MD5 of the text's ASCII bytes in upper-case hex: 32 digits, or with 16 the middle 16 (bytes 4-11).</summary>
        public static string MD5(string strSource, int Code)
        {
            byte[] md5Data = System.Security.Cryptography.MD5.Create().ComputeHash(System.Text.Encoding.ASCII.GetBytes(strSource));
            string result = BitConverter.ToString(md5Data).Replace("-", "");
            return Code == 16 ? result.Substring(8, 16) : result;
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
