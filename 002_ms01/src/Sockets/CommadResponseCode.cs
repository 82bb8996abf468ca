// The MT88 answer codes that FrmMain.responseMT88Report compares with the command field of the tracker's "$$" frame:
// a tracker answers a command with the command's code, i.e. the command text FrmMain.butSendCommand_Click sends for it
// (an answer's field ends at its first ',', so "SetGPRS_Message," is answered as "SetGPRS_Message"). The transfers keep
// ClsMT88GPRSTransCommand's codes: GPRS_DataOK is GetPhoto "D00" (a picture package "name,total,index"),
// GPRS_GetImageDelay is DeleteImageCommand "D02", GPRS_ContinuePhoto is AutoPhoto "D03" (the pictures the tracker sends
// by itself). GPRS_SetIPPort: no MT88 command sets the IP and port by GPRS; its code stays one no command uses.
// PackageFirst: the number of the first package (packages count from 0, ClsSocketGTVT).
namespace VALREVIO.Sockets
{
    /// <summary>
    /// With no access modifier this class is internal, so these codes are visible only inside this
    /// assembly.
    /// </summary>
    class CommadResponseCode
    {
        /// <summary>
        /// The trailing ':' is part of the code, as in GPRS_GetGPSReset and GPRS_SetGeoFence; an
        /// answer must carry it to match.
        /// </summary>
        public const string GPRS_SetHeartBeat = "SetGPRS_Heartbeat:";
        public const string GPRS_SetLogInterval = "IntervalCounter";
        public const string GPRS_SetVeerReport = "SetGPRS_VeerReport:";
        public const string GPRS_SetTimeReport = "DistanceInverval";
        public const string GPRS_SetIPPort = "A21";
        public const string GPRS_SetDNSServerIP = "DNSServerIP";
        public const string GPRS_SetSecondeAPN = "SetSecondGPRS";
        public const string GPRS_GPSSleepMode = "GPS_Sleep_Mode";
        public const string GPRS_Sleepmode = "Sleep_Time";
        public const string SMS_ReadPhoneAndEventFlag = "GetAuthedPhoneAndFlag";
        public const string SMS_SetPhoneAndEventFlag = "AuthorizedPhoneAndFlag";
        public const string GPRS_GetSecondeDataOK = "ReadBuffer";
        public const string GPRS_SetGeoFence = "SetGeoFence:";
        public const string GPRS_DelGeoFence = "DeleteGeoFence";
        public const string GPRS_SetOverSpeed = "OverSpeed";
        public const string GPRS_SetTowAlert = "TowAlert";
        public const string GPRS_SetExtendedFunctions = "ExtendedFunctions";
        public const string GPRS_SetLogInternal = "SetGPRS_LogInterval:";
        public const string GPRS_SetSMSZone = "SMS_TimeZone";
        public const string GPRS_SetGPRSZone = "GPRS_TimeZone";
        public const string SMS_SetHeader = "SetSMSCommnadHeader";
        public const string GPRS_SetSMSEventFlag = "SetSMSEventFlag";
        public const string GPRS_DelSMSEventFlag = "DeleteSMSEventFlag";
        /// <summary>
        /// EventFlagforGPRS is the tail of GetEventFlagforGPRS, and PhotoEventFlag is the tail of
        /// GetPhotoEventFlag. Each pair stays apart only when codes are compared whole, not by
        /// suffix or substring.
        /// </summary>
        public const string GPRS_SetFlagforGPRS = "EventFlagforGPRS";
        public const string GPRS_GetFlagforGPRS = "GetEventFlagforGPRS";
        public const string GPRS_SetPhotoEventFlag = "PhotoEventFlag";
        public const string GPRS_GetPhotoEventFlag = "GetPhotoEventFlag";
        public const string GPRS_OutputControl = "Outputcontrol";
        public const string GPRS_SendSMS = "SendSMSFromGPRS";
        public const string GPRS_AppendSMSControl = "Protocolcontrol";
        public const string GPRS_Message = "SetGPRS_Message";
        /// <summary>
        /// A const built from ClsMT88GPRSTransCommand constants gets its value at compile time, so
        /// these keep that class's D00, D02 and D03 codes and change only on a rebuild.
        /// </summary>
        public const string GPRS_DataOK = ClsMT88GPRSTransCommand.GetPhoto;
        public const string GPRS_GetImageName = "GetAllPictureName";
        public const string GPRS_GetImageDelay = ClsMT88GPRSTransCommand.DeleteImageCommand;
        public const string GPRS_ContinuePhoto = ClsMT88GPRSTransCommand.AutoPhoto;
        public const string GPRS_ContinuePhotoOK = "TakePhoto";
        public const string GPRS_GetFirmwareandSN = "ReadFirmwareandSN";
        public const string GPRS_ReadEEP = "ReadEEPData";
        public const string GPRS_GetGSMReset = "RebootGSM";
        public const string GPRS_GetGPSReset = "Reboot_GPS:";
        public const string GPRS_Initialization = "Initialization";
        public const string GPRS_ChangePassword = "ChangePassword";
        public const string GPRS_EEPPassword = "PasswordInitialization";
    }

    class CommandType
    {
        /// <summary>
        /// This is a string, so it matches the package index field only as the text "0"; a field of
        /// "00" would not match.
        /// </summary>
        public const string PackageFirst = "0";
    }
}
