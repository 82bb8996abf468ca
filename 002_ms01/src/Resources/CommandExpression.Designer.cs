namespace VALREVIO.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommandExpression {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommandExpression() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VALREVIO.Resources.CommandExpression", typeof(CommandExpression).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Authorization {
            get {
                return ResourceManager.GetString("Authorization", resourceCulture);
            }
        }
        
        internal static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        internal static string ClearKilometers {
            get {
                return ResourceManager.GetString("ClearKilometers", resourceCulture);
            }
        }
        
        internal static string DelAllPicture {
            get {
                return ResourceManager.GetString("DelAllPicture", resourceCulture);
            }
        }
        
        internal static string DeleteEventGetNewEvent {
            get {
                return ResourceManager.GetString("DeleteEventGetNewEvent", resourceCulture);
            }
        }
        
        internal static string DeleteGeoFence {
            get {
                return ResourceManager.GetString("DeleteGeoFence", resourceCulture);
            }
        }
        
        internal static string DeleteGPRSEvent {
            get {
                return ResourceManager.GetString("DeleteGPRSEvent", resourceCulture);
            }
        }
        
        internal static string DeletePicture {
            get {
                return ResourceManager.GetString("DeletePicture", resourceCulture);
            }
        }
        
        internal static string DeleteSMSEventFlag {
            get {
                return ResourceManager.GetString("DeleteSMSEventFlag", resourceCulture);
            }
        }
        
        internal static string EnableGPRSTracking {
            get {
                return ResourceManager.GetString("EnableGPRSTracking", resourceCulture);
            }
        }
        
        internal static string Enginelimited {
            get {
                return ResourceManager.GetString("Enginelimited", resourceCulture);
            }
        }
        
        internal static string EngineUnlimited {
            get {
                return ResourceManager.GetString("EngineUnlimited", resourceCulture);
            }
        }
        
        internal static string GetAllPictureName {
            get {
                return ResourceManager.GetString("GetAllPictureName", resourceCulture);
            }
        }
        
        internal static string GetAuthorizePhoneAndFlag {
            get {
                return ResourceManager.GetString("GetAuthorizePhoneAndFlag", resourceCulture);
            }
        }
        
        internal static string GetEventFlagforGPRS {
            get {
                return ResourceManager.GetString("GetEventFlagforGPRS", resourceCulture);
            }
        }
        
        internal static string GetIMEI {
            get {
                return ResourceManager.GetString("GetIMEI", resourceCulture);
            }
        }
        
        internal static string GetLastPicture {
            get {
                return ResourceManager.GetString("GetLastPicture", resourceCulture);
            }
        }
        
        internal static string GetPhotoEventFlag {
            get {
                return ResourceManager.GetString("GetPhotoEventFlag", resourceCulture);
            }
        }
        
        internal static string GetPictureByName {
            get {
                return ResourceManager.GetString("GetPictureByName", resourceCulture);
            }
        }
        
        internal static string GetVersionNoAndSerialNO {
            get {
                return ResourceManager.GetString("GetVersionNoAndSerialNO", resourceCulture);
            }
        }
        
        internal static string GPRS_FormatLoggedData {
            get {
                return ResourceManager.GetString("GPRS_FormatLoggedData", resourceCulture);
            }
        }
        
        internal static string GPRS_GetSNIMEI {
            get {
                return ResourceManager.GetString("GPRS_GetSNIMEI", resourceCulture);
            }
        }
        
        internal static string GPRS_Message {
            get {
                return ResourceManager.GetString("GPRS_Message", resourceCulture);
            }
        }
        
        internal static string GPRS_ReadAuthorization {
            get {
                return ResourceManager.GetString("GPRS_ReadAuthorization", resourceCulture);
            }
        }
        
        internal static string GPRS_ReadInterval {
            get {
                return ResourceManager.GetString("GPRS_ReadInterval", resourceCulture);
            }
        }
        
        internal static string GPRS_ReadLoggedData {
            get {
                return ResourceManager.GetString("GPRS_ReadLoggedData", resourceCulture);
            }
        }
        
        internal static string GPRS_SetHeartBeat {
            get {
                return ResourceManager.GetString("GPRS_SetHeartBeat", resourceCulture);
            }
        }
        
        internal static string GPRS_SetLogInterval {
            get {
                return ResourceManager.GetString("GPRS_SetLogInterval", resourceCulture);
            }
        }
        
        internal static string GPRS_SetTriggeredAlarms {
            get {
                return ResourceManager.GetString("GPRS_SetTriggeredAlarms", resourceCulture);
            }
        }
        
        internal static string GPRS_SetVeerReport {
            get {
                return ResourceManager.GetString("GPRS_SetVeerReport", resourceCulture);
            }
        }
        
        internal static string Initialization {
            get {
                return ResourceManager.GetString("Initialization", resourceCulture);
            }
        }
        
        internal static string Outputcontrol {
            get {
                return ResourceManager.GetString("Outputcontrol", resourceCulture);
            }
        }

        internal static string ParkingAlarms {
            get {
                return ResourceManager.GetString("ParkingAlarms", resourceCulture);
            }
        }
        
        internal static string PasswordInitialization {
            get {
                return ResourceManager.GetString("PasswordInitialization", resourceCulture);
            }
        }
        
        internal static string ProtocolControl {
            get {
                return ResourceManager.GetString("ProtocolControl", resourceCulture);
            }
        }
        
        internal static string ReadAuthorization {
            get {
                return ResourceManager.GetString("ReadAuthorization", resourceCulture);
            }
        }
        
        internal static string ReadBuffer {
            get {
                return ResourceManager.GetString("ReadBuffer", resourceCulture);
            }
        }
        
        internal static string ReadEEPData {
            get {
                return ResourceManager.GetString("ReadEEPData", resourceCulture);
            }
        }
        
        internal static string ReadFirmwareandSN {
            get {
                return ResourceManager.GetString("ReadFirmwareandSN", resourceCulture);
            }
        }
        
        internal static string ReasSNIMEIFirmware {
            get {
                return ResourceManager.GetString("ReasSNIMEIFirmware", resourceCulture);
            }
        }
        
        internal static string RebootGPS {
            get {
                return ResourceManager.GetString("RebootGPS", resourceCulture);
            }
        }
        
        internal static string RebootGSM {
            get {
                return ResourceManager.GetString("RebootGSM", resourceCulture);
            }
        }
        
        internal static string SendSMSFromGPRS {
            get {
                return ResourceManager.GetString("SendSMSFromGPRS", resourceCulture);
            }
        }
        
        internal static string SetAPN {
            get {
                return ResourceManager.GetString("SetAPN", resourceCulture);
            }
        }
        
        internal static string SetAuthorizePhoneAndFlag {
            get {
                return ResourceManager.GetString("SetAuthorizePhoneAndFlag", resourceCulture);
            }
        }
        
        internal static string SetDistanceInverval {
            get {
                return ResourceManager.GetString("SetDistanceInverval", resourceCulture);
            }
        }
        
        internal static string SetDNSServerIP {
            get {
                return ResourceManager.GetString("SetDNSServerIP", resourceCulture);
            }
        }
        
        internal static string SetEventFlagforGPRS {
            get {
                return ResourceManager.GetString("SetEventFlagforGPRS", resourceCulture);
            }
        }
        
        internal static string SetExtendedFunctions {
            get {
                return ResourceManager.GetString("SetExtendedFunctions", resourceCulture);
            }
        }
        
        internal static string SetGeoFence {
            get {
                return ResourceManager.GetString("SetGeoFence", resourceCulture);
            }
        }
        
        internal static string SetGeoFenceCircle {
            get {
                return ResourceManager.GetString("SetGeoFenceCircle", resourceCulture);
            }
        }
        
        internal static string SetGPRS {
            get {
                return ResourceManager.GetString("SetGPRS", resourceCulture);
            }
        }
        
        internal static string SetGPRSCommandHeader {
            get {
                return ResourceManager.GetString("SetGPRSCommandHeader", resourceCulture);
            }
        }
        
        internal static string SetGPRSInterval {
            get {
                return ResourceManager.GetString("SetGPRSInterval", resourceCulture);
            }
        }
        
        internal static string SetGPRSTimeZone {
            get {
                return ResourceManager.GetString("SetGPRSTimeZone", resourceCulture);
            }
        }
        
        internal static string SetGPSAntennaAlarm {
            get {
                return ResourceManager.GetString("SetGPSAntennaAlarm", resourceCulture);
            }
        }
        
        internal static string SetGPSSleepMode {
            get {
                return ResourceManager.GetString("SetGPSSleepMode", resourceCulture);
            }
        }
        
        internal static string SetIntervalCounter {
            get {
                return ResourceManager.GetString("SetIntervalCounter", resourceCulture);
            }
        }
        
        internal static string SetIPPort {
            get {
                return ResourceManager.GetString("SetIPPort", resourceCulture);
            }
        }
        
        internal static string SetIPPortAPN {
            get {
                return ResourceManager.GetString("SetIPPortAPN", resourceCulture);
            }
        }
        
        internal static string SetLowPower {
            get {
                return ResourceManager.GetString("SetLowPower", resourceCulture);
            }
        }
        
        internal static string SetMovementAlarm {
            get {
                return ResourceManager.GetString("SetMovementAlarm", resourceCulture);
            }
        }
        
        internal static string SetOK {
            get {
                return ResourceManager.GetString("SetOK", resourceCulture);
            }
        }
        
        internal static string SetOverSpeed {
            get {
                return ResourceManager.GetString("SetOverSpeed", resourceCulture);
            }
        }
        
        internal static string SetPhotoEventFlag {
            get {
                return ResourceManager.GetString("SetPhotoEventFlag", resourceCulture);
            }
        }
        
        internal static string SetPowerDown {
            get {
                return ResourceManager.GetString("SetPowerDown", resourceCulture);
            }
        }
        
        internal static string SetPrefix {
            get {
                return ResourceManager.GetString("SetPrefix", resourceCulture);
            }
        }
        
        internal static string SetSecondGPRS {
            get {
                return ResourceManager.GetString("SetSecondGPRS", resourceCulture);
            }
        }
        
        internal static string SetSleepMode {
            get {
                return ResourceManager.GetString("SetSleepMode", resourceCulture);
            }
        }
        
        internal static string SetSleepTime {
            get {
                return ResourceManager.GetString("SetSleepTime", resourceCulture);
            }
        }
        
        internal static string SetSMSAlertString {
            get {
                return ResourceManager.GetString("SetSMSAlertString", resourceCulture);
            }
        }
        
        internal static string SetSMSCommnadHeader {
            get {
                return ResourceManager.GetString("SetSMSCommnadHeader", resourceCulture);
            }
        }
        
        internal static string SetSMSEventFlag {
            get {
                return ResourceManager.GetString("SetSMSEventFlag", resourceCulture);
            }
        }
        
        internal static string SetSMSInitials {
            get {
                return ResourceManager.GetString("SetSMSInitials", resourceCulture);
            }
        }
        
        internal static string SetSMSIntervalCounter {
            get {
                return ResourceManager.GetString("SetSMSIntervalCounter", resourceCulture);
            }
        }
        
        internal static string SetSMSTimeZone {
            get {
                return ResourceManager.GetString("SetSMSTimeZone", resourceCulture);
            }
        }
        
        internal static string SetTimeZone {
            get {
                return ResourceManager.GetString("SetTimeZone", resourceCulture);
            }
        }
        
        internal static string SetTowAlert {
            get {
                return ResourceManager.GetString("SetTowAlert", resourceCulture);
            }
        }
        
        internal static string SetWiretapping {
            get {
                return ResourceManager.GetString("SetWiretapping", resourceCulture);
            }
        }
        
        internal static string ShockSensor {
            get {
                return ResourceManager.GetString("ShockSensor", resourceCulture);
            }
        }
        
        internal static string StopPictureData {
            get {
                return ResourceManager.GetString("StopPictureData", resourceCulture);
            }
        }
        
        internal static string TakePhoto {
            get {
                return ResourceManager.GetString("TakePhoto", resourceCulture);
            }
        }
        
        internal static string TrackByPresetInterval {
            get {
                return ResourceManager.GetString("TrackByPresetInterval", resourceCulture);
            }
        }
        
        internal static string TrackBySMS {
            get {
                return ResourceManager.GetString("TrackBySMS", resourceCulture);
            }
        }
        
        internal static string TrackOnDemand {
            get {
                return ResourceManager.GetString("TrackOnDemand", resourceCulture);
            }
        }
        
        internal static string TriggeredAlarms {
            get {
                return ResourceManager.GetString("TriggeredAlarms", resourceCulture);
            }
        }
    }
}
