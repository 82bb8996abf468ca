/*
 * Holds forty independent on/off switches. Each is a private bool field exposed through a public
 * property whose getter returns the field and whose setter stores the value unchanged. Nothing in
 * the class reads one flag when another changes, checks a value or raises a notification, so
 * callers alone decide which combinations are valid. A newly constructed instance has every flag
 * false, because bool fields default to false and no constructor or initializer sets them. The
 * class has no methods, so other code fills and reads it as a plain container.
 */
namespace DataStructure
{
    /// <summary>
    /// Mutable class with only the default constructor. Assigning the reference to another variable
    /// shares all the flags, while a field-by-field copy has to visit all forty properties.
    /// </summary>
    public class EnableDevice
    {
        /// <summary>
        /// Backing fields appear in the same order as the properties below. Each field is reached
        /// only through its property, so when adding a flag, keep the two lists in step.
        /// </summary>
        private bool sos_Enable;
        /// <summary>
        /// The plain input flags begin at input 2; input 1 appears only among the Inac and Call
        /// flags further down.
        /// </summary>
        private bool in2_Enable;
        private bool in3_Enable;
        private bool in4_Enable;
        private bool in5_Enable;
        /// <summary>
        /// Inac flags for inputs 1 to 5, one per input. They are independent of the matching plain
        /// In flags above, and setting one does not touch the other.
        /// </summary>
        private bool in1_Inac_Enable;
        private bool in2_Inac_Enable;
        private bool in3_Inac_Enable;
        private bool in4_Inac_Enable;
        private bool in5_Inac_Enable;
        /// <summary>
        /// Several of the following flags come in on/off or enter/exit pairs, such as the geo
        /// fence, external power, GPS signal and sleep flags. The two members of each pair are
        /// stored separately, so both, either or neither may be true at once.
        /// </summary>
        private bool low_Battery_Enable;
        private bool low_External_Power_Enable;
        private bool speeding_Enable;
        private bool enter_Geo_Fence_Enable;
        private bool exit_Geo_Fence_Enable;
        private bool external_Power_On_Enable;
        private bool external_Power_Off_Enable;
        private bool no_GPS_Signal_Enable;
        private bool get_GPS_Signal_Enable;
        private bool enter_Sleep_Enable;
        private bool exit_Sleep_Enable;
        private bool gP_Antenna_Cut_Enable;
        private bool device_Reboot_Enable;
        private bool impact_Enable;
        /// <summary>
        /// Report flags, one per report kind; like every field here, each stays false until a
        /// caller sets it.
        /// </summary>
        private bool heartbeat_Report_Enable;
        private bool heading_Change_Report_Enable;
        private bool distance_Interval_Report_Enable;
        private bool current_Location_Report_Enable;
        private bool time_Interval_Report_Enable;
        private bool tow_Alarm_Enable;
        private bool rFID_Enable;
        /// <summary>
        /// Call flags for inputs 1 to 5, again one per input and separate from the In and Inac
        /// flags for the same input. An input can therefore carry up to three independent settings,
        /// and input 1 carries two.
        /// </summary>
        private bool in1_Call_Enable;
        private bool in2_Call_Enable;
        private bool in3_Call_Enable;
        private bool in4_Call_Enable;
        private bool in5_Call_Enable;
        /// <summary>
        /// The last four call-related flags are also separate bools, so Reject_Incoming_Call_Enable
        /// and Auto_Answer_Incoming_Call_Enable can both be true; nothing in this class resolves
        /// that combination.
        /// </summary>
        private bool reject_Incoming_Call_Enable;           
        private bool report_Location_after_Calling_in_Enable;
        private bool auto_Answer_Incoming_Call_Enable;
        private bool listen_in_Enable;
        /// <summary>
        /// Public names differ from field names only in casing, for example SOS_Enable over
        /// sos_Enable and RFID_Enable over rFID_Enable. Code that binds or serializes by property
        /// name sees the property spelling.
        /// </summary>
        public bool SOS_Enable
        {
            get { return sos_Enable; }
            set { sos_Enable = value; }
        }
        public bool In2_Enable
        {
            get { return in2_Enable; }
            set { in2_Enable = value; }
        }
        public bool In3_Enable
        {
            get { return in3_Enable; }
            set { in3_Enable = value; }
        }
        public bool In4_Enable
        {
            get { return in4_Enable; }
            set { in4_Enable = value; }
        }
        public bool In5_Enable
        {
            get { return in5_Enable; }
            set { in5_Enable = value; }
        }
        public bool In1_Inac_Enable
        {
            get { return in1_Inac_Enable; }
            set { in1_Inac_Enable = value; }
        }
        public bool In2_Inac_Enable
        {
            get { return in2_Inac_Enable; }
            set { in2_Inac_Enable = value; }
        }
        public bool In3_Inac_Enable
        {
            get { return in3_Inac_Enable; }
            set { in3_Inac_Enable = value; }
        }
        public bool In4_Inac_Enable
        {
            get { return in4_Inac_Enable; }
            set { in4_Inac_Enable = value; }
        }
        public bool In5_Inac_Enable
        {
            get { return in5_Inac_Enable; }
            set { in5_Inac_Enable = value; }
        }
        public bool Low_Battery_Enable
        {
            get { return low_Battery_Enable; }
            set { low_Battery_Enable = value; }
        }
        public bool Low_External_Power_Enable
        {
            get { return low_External_Power_Enable; }
            set { low_External_Power_Enable = value; }
        }
        public bool Speeding_Enable
        {
            get { return speeding_Enable; }
            set { speeding_Enable = value; }
        }
        public bool Enter_Geo_Fence_Enable
        {
            get { return enter_Geo_Fence_Enable; }
            set { enter_Geo_Fence_Enable = value; }
        }
        public bool Exit_Geo_Fence_Enable
        {
            get { return exit_Geo_Fence_Enable; }
            set { exit_Geo_Fence_Enable = value; }
        }
        public bool External_Power_On_Enable
        {
            get { return external_Power_On_Enable; }
            set { external_Power_On_Enable = value; }
        }
        public bool External_Power_Off_Enable
        {
            get { return external_Power_Off_Enable; }
            set { external_Power_Off_Enable = value; }
        }
        public bool No_GPS_Signal_Enable
        {
            get { return no_GPS_Signal_Enable; }
            set { no_GPS_Signal_Enable = value; }
        }
        public bool Get_GPS_Signal_Enable
        {
            get { return get_GPS_Signal_Enable; }
            set { get_GPS_Signal_Enable = value; }
        }
        public bool Enter_Sleep_Enable
        {
            get { return enter_Sleep_Enable; }
            set { enter_Sleep_Enable = value; }
        }
        public bool Exit_Sleep_Enable
        {
            get { return exit_Sleep_Enable; }
            set { exit_Sleep_Enable = value; }
        }
        /// <summary>
        /// GP_Antenna_Cut_Enable reads and writes gP_Antenna_Cut_Enable; the lowercase g is the
        /// only spelling difference.
        /// </summary>
        public bool GP_Antenna_Cut_Enable
        {
            get { return gP_Antenna_Cut_Enable; }
            set { gP_Antenna_Cut_Enable = value; }
        }
        public bool Device_Reboot_Enable
        {
            get { return device_Reboot_Enable; }
            set { device_Reboot_Enable = value; }
        }
        public bool Impact_Enable
        {
            get { return impact_Enable; }
            set { impact_Enable = value; }
        }
        public bool Heartbeat_Report_Enable
        {
            get { return heartbeat_Report_Enable; }
            set { heartbeat_Report_Enable = value; }
        }
        public bool Heading_Change_Report_Enable
        {
            get { return heading_Change_Report_Enable; }
            set { heading_Change_Report_Enable = value; }
        }
        public bool Distance_Interval_Report_Enable
        {
            get { return distance_Interval_Report_Enable; }
            set { distance_Interval_Report_Enable = value; }
        }
        public bool Current_Location_Report_Enable
        {
            get { return current_Location_Report_Enable; }
            set { current_Location_Report_Enable = value; }
        }
        public bool Time_Interval_Report_Enable
        {
            get { return time_Interval_Report_Enable; }
            set { time_Interval_Report_Enable = value; }
        }
        public bool Tow_Alarm_Enable
        {
            get { return tow_Alarm_Enable; }
            set { tow_Alarm_Enable = value; }
        }
        public bool RFID_Enable
        {
            get { return rFID_Enable; }
            set { rFID_Enable = value; }
        }
        public bool In1_Call_Enable
        {
            get { return in1_Call_Enable; }
            set { in1_Call_Enable = value; }
        }
        public bool In2_Call_Enable
        {
            get { return in2_Call_Enable; }
            set { in2_Call_Enable = value; }
        }
        public bool In3_Call_Enable
        {
            get { return in3_Call_Enable; }
            set { in3_Call_Enable = value; }
        }
        public bool In4_Call_Enable
        {
            get { return in4_Call_Enable; }
            set { in4_Call_Enable = value; }
        }
        public bool In5_Call_Enable
        {
            get { return in5_Call_Enable; }
            set { in5_Call_Enable = value; }
        }
        /// <summary>
        /// As with every property here, no value is rejected, and setting the same value twice
        /// leaves the same state as setting it once.
        /// </summary>
        public bool Reject_Incoming_Call_Enable
        {
            get { return reject_Incoming_Call_Enable; }
            set { reject_Incoming_Call_Enable = value; }
        }
        public bool Report_Location_after_Calling_in_Enable
        {
            get { return report_Location_after_Calling_in_Enable; }
            set { report_Location_after_Calling_in_Enable = value; }
        }
        public bool Auto_Answer_Incoming_Call_Enable
        {
            get { return auto_Answer_Incoming_Call_Enable; }
            set { auto_Answer_Incoming_Call_Enable = value; }
        }
        /// <summary>
        /// Last flag in the class. A new flag needs both a backing field in the list above and a
        /// property here.
        /// </summary>
        public bool Listen_in_Enable
        {
            get { return listen_in_Enable; }
            set { listen_in_Enable = value; }
        }       

    }
}
