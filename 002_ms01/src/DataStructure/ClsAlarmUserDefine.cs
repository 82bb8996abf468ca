/*
 * Plain data holder pairing an ID and an EnumAlarm value with an expression string.
 */
namespace DataStructure
{
    class ClsAlarmUserDefine
    {
        public int ID { get; set; }

        public EnumAlarm Alarm { get; set; }

        public string Expression { get; set; }
    }
}
