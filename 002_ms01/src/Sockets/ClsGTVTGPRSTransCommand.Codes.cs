namespace VALREVIO.Sockets
{
    /// <summary>
    /// The command codes (4 hex digits of the frame) that ClsSocketGTVT's dispatch compares. A tracker answers a
    /// setting command with the same code (data 00 failure, else success); the codes are those of
    /// EnumGTVTGPRSCommand the builder writes, and the tracker's own reports.
    /// </summary>
    partial class ClsGTVTGPRSTransCommand
    {
        /// <summary>
        /// A tracker's LOGIN frame is answered at once with Login_Confirmation and the Successed
        /// flag.
        /// </summary>
        public const string LOGIN = "5000";
        public const string LOGIN_CONFIRM = "4000";
        public const string LOGIN_AND_CHECK_SECURITY = "4103";
        public const string Timopefor = "4132";
        public const string Relieve_Oil = "4114";
        public const string Cut_Oil = "4115";
        public const string WriteIP = "4155";
        public const string Distance_to_Report_as_Rapid_Traveling = "4303";
        public const string Alarm_of_Overspeed = "4105";
        public const string Send_SMS = "4137";
        public const string Set_Interval = "4102";
        public const string Expires_Date = "4126";
        public const string Optimize_Track = "4136";
        public const string Positioning_Active_Mode = "4113";
        public const string Listen_In = "4130";
        public const string Fence_on_Rectangle = "4107";
        public const string Cancel_Fence = "4207";
        public const string PhotoCommand = "4151";
        public const string SetIntervalAfterAccon = "4131";
        public const string ConnectMainServer = "4106";
        public const string ConnectBackupServer = "4302";
        public const string SetSMSAndCallResponser = "9001";
        public const string Positioning_and_Time_Report = "9002";
        public const string APN_NAME_and_APN_Password = "9003";
        public const string Read_Device_Storage_Data = "9016";
        public const string Set_Speed_Limit = "4108";
        /// <summary>
        /// The dispatch matches FFFF, 4101 and 4108 and ignores them.
        /// </summary>
        public const string None = "FFFF";
        public const string LOCATION = "4101";
        /// <summary>
        /// 9999, 9955, 9966 and 9977 carry position records in the dispatch, not a set result.
        /// </summary>
        public const string Read_Logged_Data = "9999";
        public const string FORMAT = "9955";
        public const string Set_Device_Property = "9966";
        public const string Set_Speed_Limit_Enhanced = "9977";
    }

    /// <summary>
    /// 9933 is the security-check exchange. The tracker's reply is compared with the value the
    /// server computed for this connection.
    /// </summary>
    class ClsServerToTerminalGPRSCommand
    {
        public class SMTrackerToCenter
        {
            public const string OnlineCommand = "9933";
        }
    }
}
