// The MT88 answer codes that FrmMain.responseMT88Report compares with the command field of the tracker's "$$" frame
// (a tracker answers a command with the command's code). From the code (ClsMT88GPRSTransCommand): GPRS_DataOK is
// GetPhoto "D00" (a picture package "name,total,index"), GPRS_GetImageDelay is DeleteImageCommand "D02",
// GPRS_ContinuePhoto is AutoPhoto "D03" (the pictures the tracker sends by itself). No file gives the others; chosen
// here in the protocol's letter + two digits, clear of the codes ClsMT88GPRSTransCommand uses (A00, AAA, A70, A71, A99,
// D00, D02-D07): A11-A14, A21-A23, A73-A76, A90, B05-B08, B21, B34-B36, B40-B46, C01-C04, D01, D08, E91, E92, F01, F02,
// F11, F20, F21. PackageFirst: the number of the first package (packages count from 0, ClsSocketGTVT).
namespace VALREVIO.Sockets
{
    class CommadResponseCode
    {
        public const string GPRS_SetHeartBeat = "A11";
        public const string GPRS_SetLogInterval = "A12";
        public const string GPRS_SetVeerReport = "A13";
        public const string GPRS_SetTimeReport = "A14";
        public const string GPRS_SetIPPort = "A21";
        public const string GPRS_SetDNSServerIP = "A22";
        public const string GPRS_SetSecondeAPN = "A23";
        public const string GPRS_GPSSleepMode = "A73";
        public const string GPRS_Sleepmode = "A74";
        public const string SMS_ReadPhoneAndEventFlag = "A75";
        public const string SMS_SetPhoneAndEventFlag = "A76";
        public const string GPRS_GetSecondeDataOK = "A90";
        public const string GPRS_SetGeoFence = "B05";
        public const string GPRS_DelGeoFence = "B06";
        public const string GPRS_SetOverSpeed = "B07";
        public const string GPRS_SetTowAlert = "B08";
        public const string GPRS_SetExtendedFunctions = "B21";
        public const string GPRS_SetLogInternal = "B34";
        public const string GPRS_SetSMSZone = "B35";
        public const string GPRS_SetGPRSZone = "B36";
        public const string SMS_SetHeader = "B40";
        public const string GPRS_SetSMSEventFlag = "B41";
        public const string GPRS_DelSMSEventFlag = "B42";
        public const string GPRS_SetFlagforGPRS = "B43";
        public const string GPRS_GetFlagforGPRS = "B44";
        public const string GPRS_SetPhotoEventFlag = "B45";
        public const string GPRS_GetPhotoEventFlag = "B46";
        public const string GPRS_OutputControl = "C01";
        public const string GPRS_SendSMS = "C02";
        public const string GPRS_AppendSMSControl = "C03";
        public const string GPRS_Message = "C04";
        public const string GPRS_DataOK = ClsMT88GPRSTransCommand.GetPhoto;
        public const string GPRS_GetImageName = "D01";
        public const string GPRS_GetImageDelay = ClsMT88GPRSTransCommand.DeleteImageCommand;
        public const string GPRS_ContinuePhoto = ClsMT88GPRSTransCommand.AutoPhoto;
        public const string GPRS_ContinuePhotoOK = "D08";
        public const string GPRS_GetFirmwareandSN = "E91";
        public const string GPRS_ReadEEP = "E92";
        public const string GPRS_GetGSMReset = "F01";
        public const string GPRS_GetGPSReset = "F02";
        public const string GPRS_Initialization = "F11";
        public const string GPRS_ChangePassword = "F20";
        public const string GPRS_EEPPassword = "F21";
    }

    class CommandType
    {
        public const string PackageFirst = "0";
    }
}
