namespace VALREVIO.SerialPort
{
    /// <summary>
    /// GT/VT SMS commands: the body is password + the 3-digit code + parameter (ClsGTVTSMSTransCommand).
    /// </summary>
    public enum EnumGTVTSMSCommand
    {
        /// <summary>
        /// Each value is the numeric code written into the SMS body. The numbers 7, 9 and 30 have
        /// no member.
        /// </summary>
        Track_on_Demand = 0,
        Change_Password = 1,
        Track_by_Preset_Interval = 2,
        Authorization = 3,
        Track_By_SMS = 4,
        MovementAlarm = 5,
        OverSpeed = 6,
        Extended_Functions = 8,
        Set_Tracker_ID = 10,
        Set_APN = 11,
        Set_IP_Port = 12,
        Set_GPRS_Tracking = 13,
        Set_GPRS_Interval = 14,
        Set_DNS_IP = 15,
        Output_limit_Below10kmh = 16,
        Output_limit_Below20kmh = 17,
        Output_Unlimit = 18,
        GeoFence_Out_Alarm = 19,
        Listen = 20,
        Set_SMS_Initials = 21,
        Set_Prefix = 22,
        GenFence_In_Alarm = 23,
        GeoFence_Circle = 24,
        LowPower = 25,
        Sleep_Mode = 26,
        Power_Down = 27,
        Shock_Sensor = 28,
        Distance_Interval = 29,
        Log_By_Interval = 31,
        Change_TimeZone = 32,
        Reboot_GSM = 901,
        Reboot_GPS = 902,
        Initialization = 990,
        Get_IMEI = 998,
        Get_Version_Serial = 999,
        /// <summary>
        /// -1 lies outside every code listed and stands for a command not supported.
        /// </summary>
        NotSupportThisCommand = -1
    }

    /// <summary>
    /// MT80 SMS commands: the body is password + the command character + parameter.
    /// </summary>
    public enum EnumMTSMSCommand
    {
        /// <summary>
        /// Each value is the command character itself, so (char)value gives the letter written
        /// after the password, e.g. (char)Track_By_SMS is 'A'.
        /// </summary>
        Track_By_SMS = 'A',
        Track_on_Demand = 'B',
        Change_Password = 'C',
        Track_by_Preset_Interval = 'D',
        Authorization = 'E',
        Movement = 'F',
        Set_Tracker_ID = 'G',
        Enable_GPRS_Tracking = 'H',
        GeoFence_Out_Alarm = 'I',
        GenFence_In_Alarm = 'J',
        Change_TimeZone = 'K',
        Listen = 'L'
    }
}
