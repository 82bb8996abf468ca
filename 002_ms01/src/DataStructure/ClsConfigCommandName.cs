/*
 * A flat public bag of string settings: a device ID, a phone number and one text per SMS-named
 * event or input, with no logic of its own. Each property is an auto-property without an
 * initializer, so it stays null until a caller assigns it, and nothing here checks length, format
 * or duplicates; code reading these values must handle null. Unlike the two internal classes
 * beside it, this type is public, so it can be used from outside the assembly.
 */
namespace DataStructure
{
    public class ClsConfigCommandName
    {
        /// <summary>
        /// Kept as a string rather than a number, so leading zeros or non-digit characters survive
        /// unchanged.
        /// </summary>
        public string Device_ID { get; set; }
        public string Phone_Number { get; set; }
        public string SMS_SOS_Text { get; set; }
        public string SMS_In2_Text { get; set; }
        public string SMS_In3_Text { get; set; }
        public string SMS_In4_Text { get; set; }
        public string SMS_In5_Text { get; set; }
        /// <summary>
        /// The Inac texts run In1 through In5, while the plain input texts above start at In2.
        /// </summary>
        public string SMS_In1_Inac_Text { get; set; }
        public string SMS_In2_Inac_Text { get; set; }
        public string SMS_In3_Inac_Text { get; set; }
        public string SMS_In4_Inac_Text { get; set; }
        public string SMS_In5_Inac_Text { get; set; }
        public string SMS_Low_Battery_Text { get; set; }
        public string SMS_Low_External_Power_Text { get; set; }
        public string SMS_Speeding_Text { get; set; }
        public string SMS_Enter_Geo_Fence_Text { get; set; }
        public string SMS_Exit_Geo_Fence_Text { get; set; }
        public string SMS_External_Power_On_Text { get; set; }
        public string SMS_External_Power_Off_Text { get; set; }
        public string SMS_No_GPS_Signal_Text { get; set; }
        public string SMS_Get_GPS_Signal_Text { get; set; }
        public string SMS_Enter_Sleep_Text { get; set; }
        public string SMS_Exit_Sleep_Text { get; set; }
        public string SMS_GP_Antenna_Cut_Text { get; set; }
        public string SMS_Device_Reboot_Text { get; set; }
        public string SMS_Impact_Text { get; set; }
        public string SMS_Heartbeat_Report_Text { get; set; }
        public string SMS_Heading_Change_Report_Text { get; set; }
        public string SMS_Distance_Interval_Report_Text { get; set; }
        public string SMS_Current_Location_Report_Text { get; set; }
        public string SMS_Time_Interval_Report_Text { get; set; }
        public string SMS_Tow_Alarm_Text { get; set; }
        public string SMS_RFID_Text { get; set; }
        /// <summary>
        /// The Call texts form a third per-input group, again covering In1 through In5.
        /// </summary>
        public string SMS_In1_Call_Text { get; set; }
        public string SMS_In2_Call_Text { get; set; }
        public string SMS_In3_Call_Text { get; set; }
        public string SMS_In4_Call_Text { get; set; }
        public string SMS_In5_Call_Text { get; set; }
        public string SMS_Reject_Incoming_Call_Text { get; set; }
        public string SMS_Report_Location_after_Calling_in_Text { get; set; }
        public string SMS_Auto_Answer_Incoming_Call_Text { get; set; }
        public string SMS_Listen_in_Text { get; set; }
    }
}
