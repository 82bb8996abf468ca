/*
 * Holds one device's configuration as a plain mutable record: an identifier, a phone number, a
 * GPRS setting of type EnableDevice, and a long run of boolean switches for SMS alerts, reports
 * and call handling. Each public property reads and writes exactly one private backing field, with
 * no validation, conversion or side effect, so callers can set properties in any order and read
 * back exactly what they set. No constructor is declared, so a new instance starts with both
 * strings null and every bool false. Instances share no state, and nothing here locks, so threads
 * sharing one instance must coordinate outside it.
 */
using DataStructure ;

namespace DataStructure
{
    /// <summary>
    /// An unset flag reads as false, the same as an explicit off, so code that builds an instance
    /// should set every flag it depends on. Equals is not overridden, so two instances with
    /// identical values are still different objects under reference comparison.
    /// </summary>
    public class ClsConfigDevice
    {
        /// <summary>
        /// Backs Device_ID; any string, including null or empty, is accepted, so code that uses the
        /// identifier as a key must handle those cases itself.
        /// </summary>
        private string id;
        /// <summary>
        /// Kept as a string, so leading zeros and a plus sign are stored as written; no format or
        /// length check is made.
        /// </summary>
        private string phonenumber;
        /// <summary>
        /// Backs GPRS; a new instance holds the default value of EnableDevice until the setter is
        /// called.
        /// </summary>
        private EnableDevice gprsenable;
        /// <summary>
        /// Backs SMS_SOS_Enable even though the names differ, so a search or rename by name must
        /// treat this pair together.
        /// </summary>
        private bool sms_so_s_enable;
        private bool sms_in2_enable;
        private bool sms_in3_enable;
        private bool sms_in4_enable;
        private bool sms_in5_enable;
        /// <summary>
        /// One flag per input, In1 to In5, separate from the In2 to In5 flags above; a matching
        /// pair may both be true, since nothing here ties them together.
        /// </summary>
        private bool sms_in1_inac_enable;
        private bool sms_in2_inac_enable;
        private bool sms_in3_inac_enable;
        private bool sms_in4_inac_enable;
        private bool sms_in5_inac_enable;
        /// <summary>
        /// Battery and external power alerts are independent flags; setting one leaves the others
        /// unchanged.
        /// </summary>
        private bool sms_low_battery_enable;
        private bool sms_low_external_power_enable;
        private bool sms_speeding_enable;
        /// <summary>
        /// Enter and exit geo fence alerts are stored separately, so turning on one does not turn
        /// on the other.
        /// </summary>
        private bool sms_enter_geo_fence_enable;
        private bool sms_exit_geo_fence_enable;
        /// <summary>
        /// Power on and power off alerts form another independent pair; both, either or neither may
        /// be set.
        /// </summary>
        private bool sms_external_power_on_enable;
        private bool sms_external_power_off_enable;
        /// <summary>
        /// The no signal and get signal flags are separate; the class does not require them to
        /// match.
        /// </summary>
        private bool sms_no_gps_signal_enable;
        private bool sms_get_gps_signal_enable;
        private bool sms_enter_sleep_enable;
        private bool sms_exit_sleep_enable;
        private bool sms_gp_antenna_cut_enable;
        /// <summary>
        /// Like every field here, this is a plain bool with no link to any other flag.
        /// </summary>
        private bool sms_device_reboot_enable;
        private bool sms_impact_enable;
        /// <summary>
        /// The report flags from here to time interval are independent; any combination, including
        /// all or none, can be stored.
        /// </summary>
        private bool sms_heartbeat_report_enable;
        private bool sms_heading_change_report_enable;
        private bool sms_distance_interval_report_enable;
        private bool sms_current_location_report_enable;
        private bool sms_time_interval_report_enable;
        private bool sms_tow_alarm_enable;
        private bool sms_rfid_enable;
        /// <summary>
        /// Call flags for In1 to In5, one per input, kept apart from the SMS and inac flags for the
        /// same inputs.
        /// </summary>
        private bool sms_in1_call_enable;
        private bool sms_in2_call_enable;
        private bool sms_in3_call_enable;
        private bool sms_in4_call_enable;
        private bool sms_in5_call_enable;
        /// <summary>
        /// Both this flag and the auto answer flag below may be true at once, because the class
        /// enforces no exclusivity between them.
        /// </summary>
        private bool sms_reject_incoming_call_enable;
        private bool sms_report_location_after_calling_in_enable;
        private bool sms_auto_answer_incoming_call_enable;
        private bool sms_listen_in_enable;

        /// <summary>
        /// Returns the stored id unchanged; the setter overwrites it without checks, so null goes
        /// through.
        /// </summary>
        public string Device_ID    
        {
            get { return id; }
            set { id = value; } 
        }
        /// <summary>
        /// Same pass-through as Device_ID, over phonenumber.
        /// </summary>
        public string Phone_Number     
        {
            get { return phonenumber; }
            set { phonenumber = value; }
        }
        /// <summary>
        /// Reads and writes gprsenable directly; the class attaches no meaning to the value.
        /// </summary>
        public EnableDevice GPRS     
        {
            get { return gprsenable; }
            set { gprsenable = value; }
        }
        /// <summary>
        /// Maps to sms_so_s_enable, whose name is spelled differently from this property.
        /// </summary>
        public bool SMS_SOS_Enable     
        {
            get { return sms_so_s_enable; }
            set { sms_so_s_enable = value; }
        }
        public bool SMS_In2_Enable     
        {
            get { return sms_in2_enable; }
            set { sms_in2_enable = value; }
        }
        public bool SMS_In3_Enable     
        {
            get { return sms_in3_enable; }
            set { sms_in3_enable = value; }
        }
        public bool SMS_In4_Enable     
        {
            get { return sms_in4_enable; }
            set { sms_in4_enable = value; }
        }
        public bool SMS_In5_Enable     
        {
            get { return sms_in5_enable; }
            set { sms_in5_enable = value; }
        }
        /// <summary>
        /// Starts the inac group; each property maps one to one onto the field with the same name
        /// in lower case.
        /// </summary>
        public bool SMS_In1_Inac_Enable     
        {
            get { return sms_in1_inac_enable; }
            set { sms_in1_inac_enable = value; }
        }
        public bool SMS_In2_Inac_Enable     
        {
            get { return sms_in2_inac_enable; }
            set { sms_in2_inac_enable = value; }
        }
        public bool SMS_In3_Inac_Enable     
        {
            get { return sms_in3_inac_enable; }
            set { sms_in3_inac_enable = value; }
        }
        public bool SMS_In4_Inac_Enable     
        {
            get { return sms_in4_inac_enable; }
            set { sms_in4_inac_enable = value; }
        }
        public bool SMS_In5_Inac_Enable     
        {
            get { return sms_in5_inac_enable; }
            set { sms_in5_inac_enable = value; }
        }
        public bool SMS_Low_Battery_Enable     
        {
            get { return sms_low_battery_enable; }
            set { sms_low_battery_enable = value; }
        }
        public bool SMS_Low_External_Power_Enable     
        {
            get { return sms_low_external_power_enable; }
            set { sms_low_external_power_enable = value; }
        }
        public bool SMS_Speeding_Enable     
        {
            get { return sms_speeding_enable; }
            set { sms_speeding_enable = value; }
        }
        public bool SMS_Enter_Geo_Fence_Enable     
        {
            get { return sms_enter_geo_fence_enable; }
            set { sms_enter_geo_fence_enable = value; }
        }
        public bool SMS_Exit_Geo_Fence_Enable     
        {
            get { return sms_exit_geo_fence_enable; }
            set { sms_exit_geo_fence_enable = value; }
        }
        public bool SMS_External_Power_On_Enable     
        {
            get { return sms_external_power_on_enable; }
            set { sms_external_power_on_enable = value; }
        }
        public bool SMS_External_Power_Off_Enable     
        {
            get { return sms_external_power_off_enable; }
            set { sms_external_power_off_enable = value; }
        }
        public bool SMS_No_GPS_Signal_Enable     
        {
            get { return sms_no_gps_signal_enable; }
            set { sms_no_gps_signal_enable = value; }
        }
        public bool SMS_Get_GPS_Signal_Enable     
        {
            get { return sms_get_gps_signal_enable; }
            set { sms_get_gps_signal_enable = value; }
        }
        public bool SMS_Enter_Sleep_Enable     
        {
            get { return sms_enter_sleep_enable; }
            set { sms_enter_sleep_enable = value; }
        }
        public bool SMS_Exit_Sleep_Enable     
        {
            get { return sms_exit_sleep_enable; }
            set { sms_exit_sleep_enable = value; }
        }
        public bool SMS_GP_Antenna_Cut_Enable     
        {
            get { return sms_gp_antenna_cut_enable; }
            set { sms_gp_antenna_cut_enable = value; }
        }
        public bool SMS_Device_Reboot_Enable     
        {
            get { return sms_device_reboot_enable; }
            set { sms_device_reboot_enable = value; }
        }
        public bool SMS_Impact_Enable     
        {
            get { return sms_impact_enable; }
            set { sms_impact_enable = value; }
        }
        /// <summary>
        /// Starts the report properties; each one only stores its flag and does not start or stop
        /// anything.
        /// </summary>
        public bool SMS_Heartbeat_Report_Enable     
        {
            get { return sms_heartbeat_report_enable; }
            set { sms_heartbeat_report_enable = value; }
        }
        public bool SMS_Heading_Change_Report_Enable     
        {
            get { return sms_heading_change_report_enable; }
            set { sms_heading_change_report_enable = value; }
        }
        public bool SMS_Distance_Interval_Report_Enable     
        {
            get { return sms_distance_interval_report_enable; }
            set { sms_distance_interval_report_enable = value; }
        }
        public bool SMS_Current_Location_Report_Enable     
        {
            get { return sms_current_location_report_enable; }
            set { sms_current_location_report_enable = value; }
        }
        public bool SMS_Time_Interval_Report_Enable     
        {
            get { return sms_time_interval_report_enable; }
            set { sms_time_interval_report_enable = value; }
        }
        public bool SMS_Tow_Alarm_Enable     
        {
            get { return sms_tow_alarm_enable; }
            set { sms_tow_alarm_enable = value; }
        }
        public bool SMS_RFID_Enable     
        {
            get { return sms_rfid_enable; }
            set { sms_rfid_enable = value; }
        }
        /// <summary>
        /// Starts the call properties for In1 to In5; they are simple read and write wrappers like
        /// the others.
        /// </summary>
        public bool SMS_In1_Call_Enable     
        {
            get { return sms_in1_call_enable; }
            set { sms_in1_call_enable = value; }
        }
        public bool SMS_In2_Call_Enable     
        {
            get { return sms_in2_call_enable; }
            set { sms_in2_call_enable = value; }
        }
        public bool SMS_In3_Call_Enable     
        {
            get { return sms_in3_call_enable; }
            set { sms_in3_call_enable = value; }
        }
        public bool SMS_In4_Call_Enable     
        {
            get { return sms_in4_call_enable; }
            set { sms_in4_call_enable = value; }
        }
        public bool SMS_In5_Call_Enable     
        {
            get { return sms_in5_call_enable; }
            set { sms_in5_call_enable = value; }
        }
        public bool SMS_Reject_Incoming_Call_Enable     
        {
            get { return sms_reject_incoming_call_enable; }
            set { sms_reject_incoming_call_enable = value; }
        }
        public bool SMS_Report_Location_after_Calling_in_Enable     
        {
            get { return sms_report_location_after_calling_in_enable; }
            set { sms_report_location_after_calling_in_enable = value; }
        }
        public bool SMS_Auto_Answer_Incoming_Call_Enable     
        {
            get { return sms_auto_answer_incoming_call_enable; }
            set { sms_auto_answer_incoming_call_enable = value; }
        }
        /// <summary>
        /// Last flag in the class; a new switch needs both a field and a matching property added in
        /// the same pattern.
        /// </summary>
        public bool SMS_Listen_in_Enable     
        {
            get { return sms_listen_in_enable; }
            set { sms_listen_in_enable = value; }
        }
    }
}
