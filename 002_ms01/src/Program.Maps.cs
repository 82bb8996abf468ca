namespace VALREVIO
{
    static partial class Program
    {
        // The maps: which map is shown, the shape map's file (in Maps), and how devices are drawn on it
        public static VALREVIO.Map.EnumMapType g_maptype = VALREVIO.Map.EnumMapType.ShapeMap;
        public static string g_strDotSpatialMapFile = "map.shp";
        public static bool g_bolUseGSMInfoWhenGPSInvalid = true;
        public static int g_intShowTrackerMinMillisecond = 1000;
        /// <summary>The open real-time tracking windows (FrmRealTimeTrack) by tracker ID.</summary>
        public static System.Collections.Hashtable g_frmRealtimeHT = new System.Collections.Hashtable();

        /// <summary>The alarm's text as it is shown: its text in AlarmResource, else its name, words apart.</summary>
        public static string getAlarmStringFromAlarmType(DataStructure.EnumAlarm alarm)
        {
            return VALREVIO.Resources.AlarmResource.ResourceManager.GetString(alarm.ToString()) ?? alarm.ToString().Replace('_', ' ');
        }
    }
}
