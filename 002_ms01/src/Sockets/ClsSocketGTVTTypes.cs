/*
 * Defines callback signatures built around a ClsSocketGTVT instance, plus the enums for GTVT
 * protocol command codes and setting values. Each socket callback passes the ClsSocketGTVT
 * instance first, so one handler can tell connections apart. DeleTrackerInfoComming instead takes
 * a parsed location record and a flag for data read from flash. Most enums fix each member's
 * number explicitly, and several put a meaningful choice at 0, which is what an unset field of
 * that enum type holds.
 */
namespace VALREVIO.Sockets
{
    public delegate void DeleOnline(ClsSocketGTVT objSocket);
    public delegate void DeleResponseSNIMEI(ClsSocketGTVT objSocket, string SN, string IMEI,string fireware);
    public delegate void DeleReponseInterval(ClsSocketGTVT objSocket, string interval);
    public delegate void DeleResponsePhoneSMScall(ClsSocketGTVT objSocket, string SMSNO, string CallNO);
    public delegate void DeleUploadProcess(ClsSocketGTVT objSocket, int totallen, int currentindex);
    /// <summary>
    /// Returns bool; if several handlers are attached, invoking the delegate yields only the last
    /// handler's result.
    /// </summary>
    public delegate bool DeleTrackerInfoComming(DataStructure.ClsLocationInfo trackerinfo,bool fromFlash);
    public delegate void DeleTransferData(byte[] buffer);

    public enum ProtocolType
    {
        /// <summary>
        /// Zero, so a ProtocolType field that was never set reads as StillNotKnow.
        /// </summary>
        StillNotKnow=0,
        GTVTMT80=1,
        MT88MVT=2
    }

    #region GTVT Protocol
    public enum EnumGTVTGPRSCommand 
    {
        /// <summary>
        /// 0xffff is the largest value in this enum, above every real command code.
        /// </summary>
        NotSupportThisCommand=0xffff,
        Login_Confirmation=0x4000,
        Track_on_Demand=0x4101,
        Track_by_Interval=0x4102,
        Authorization=0x4103,
        /// <summary>
        /// Overspeed and Over_Speed share 0x4105, so both compare equal and turning that value back
        /// into a name may give either one.
        /// </summary>
        Overspeed= 0x4105,
        Over_Speed=0x4105,
        Movement_Alarm=0x4106,
        GeoFence_Out_Alarm=0x4107,
        /// <summary>
        /// Differs from GeoFence_Out_Alarm only in the second hex digit: 0x4207 against 0x4107.
        /// </summary>
        GeoFence_In_Alarm=0x4207,
        Extended_Settings=0x4108,
        Initialization=0x4110,
        Sleep_Mode=0x4113,
        Output_Control_Limited_Below10kmh_VTOnly=0x4114,
        /// <summary>
        /// Shares the low digits 0x114 with the below-10 km/h variant; only the top digit, 5
        /// instead of 4, tells them apart.
        /// </summary>
        Output_Control_Limited_Below20kmh_VTOnly=0x5114,
        Output_Control_Unlimited_VTOnly=0x4115,
        Triggered_Alarms=0x4116,
        Power_Down=0x4126,
        Listen=0x4130,
        Log_by_Interval=0x4131,
        Time_Zone=0x4132,
        Shock_Sensor=0x4135,
        Veer_Report=0x4136,
        Call_for_SMS=0x4137,
        GPS_Antenna_Cut=0x4150,
        ChangeIPPortAPN=0x4155,
        GeoFence_Circle=0x4302,
        Distance_Interval=0x4303,
        Clear_Distance=0x10ff,
        Reboot_GPS=0x4902,
        Heartbeat=0x5199,
        Format=0x5503,
        Get_SN_IMEI=0x9001,
        Read_Interval=0x9002,
        Read_Authorization=0x9003,
        Read_Logged_Data=0x9016,
        Sec_Test=0x9933,
        Alarms=0x9999
    }

    public enum EnumOutput 
    {
        ClossOutput=0,
        OpenOutput=1
    }

    public enum EnumLoginFlag
    {
        /// <summary>
        /// Failed is 0, so an unset login flag reads as failure.
        /// </summary>
        Failed = 0,
        Successed = 1
    }

    public enum EnumSleepMode
    {
        CloseSleep=0,
        SleepLevel1=1,
        SleepLevel2=2
    }

    public enum EnumCallForSMS
    {
        TurnOff = 0,
        SMSInNormal = 1,
        SMSInGoogleMap = 2
    }

    public enum EnumGPRMCEasyReadingFlag
    {
        EasyReading=0,
        NoEasyReading=1
    }

    public enum EnumMovementAlarm
    {
        CancelMovementAlarm=0,
        /// <summary>
        /// Members run 1 to 8 in the same order as the growing number in each name, while 0 cancels
        /// the alarm.
        /// </summary>
        CurrentLocation_Side_2_30=1,
        CurrentLocation_Side_2_50=2,
        CurrentLocation_Side_2_100=3,
        CurrentLocation_Side_2_200=4,
        CurrentLocation_Side_2_300=5,
        CurrentLocation_Side_2_500=6,
        CurrentLocation_Side_2_1000=7,
        CurrentLocation_Side_2_2000=8
    }

    public enum EnumOffOnFlag
    {
        Off=0,
        On=1
    }

    public enum EnumButtonNo
    {
        SOSButton=1,
        ButtonB=2,
        ButtonC=3,
        /// <summary>
        /// 0xff is 255, far above the single buttons numbered 1 to 3.
        /// </summary>
        AllButton=0xff
    }

    public enum EnumButtonAlarms
    {
        /// <summary>
        /// These are char literals, so the stored numbers are the character codes 49, 50 and 51,
        /// not 1, 2 and 3.
        /// </summary>
        AlarmWhenButtonPress = '1',
        AlarmWhenButtonRelease = '2',
        AlarmWhenButtonPressAndRelease = '3'
    }

    public enum EnumTrackersRestrictionResult
    {
        /// <summary>
        /// Success is 0, so a result left at its default value reads as Successed.
        /// </summary>
        Successed = 0,
        NotAdmin = 1,
        Failed_OutOfRange = 2
    }
    #endregion GTVT Protocol
}
