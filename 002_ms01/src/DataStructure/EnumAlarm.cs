namespace DataStructure
{
    /// <summary>
    /// 报警类型: 值为设备协议的事件代码 (数据库中以整数保存)
    /// </summary>
    public enum EnumAlarm
    {
        /// <summary>
        /// Stored as integers and cast back directly, so renumbering a member changes the meaning
        /// of stored rows. Codes not listed here still cast without error. NoAlarm also means "any
        /// type" in queryAlarmInfo.
        /// </summary>
        NoAlarm = 0,
        SOSButton_Pressed_Input1_Active = 1,
        ButtonB_Pressed_Input2_Active = 2,
        ButtonC_Pressed_Input3_Active = 3,
        Input4_Active = 4,
        Input5_Active = 5,
        SOSButton_Released_Input1_InActive = 9,
        ButtonB_Released_Input2_InActive = 10,
        ButtonC_Released_Input3_InActive = 11,
        Input4_InActive = 12,
        Input5_InActive = 13,
        LowBattery = 17,
        Low_External_Power = 18,
        OverSpeed = 19,
        GeoFenceInAlarm = 20,
        GeoFenceOutAlarm = 21,
        External_Power_On = 22,
        External_Power_Off = 23,
        EnterGPSBlindAlarm = 24,
        ExitGPSBlindAlarm = 25,
        EnterSleep = 26,
        ExitSleep = 27,
        Antenna_Thefted = 28,
        TurnOnAlarm = 29,
        Crashed = 30,
        Veer_report = 32,
        Tow = 36,
        RFID = 37,
        PictureTaken = 39,
        External_power_cut_alarm = 40,
        MovementAlarm = 42,
        GeoFenceAlarm = 48,
        FallDown = 79,
        DistanceReport = 0x63
    }
}
