using System.Collections.Generic;
using DataStructure;

namespace VALREVIO.Map
{
    /// <summary>
    /// The map the program draws on, whichever it is (Program.g_maptype): devices, alarms, history points and
    /// track lines, real-time tracking, and the geo-fence tools.
    /// </summary>
    interface IMLGMap
    {
        /// <summary>
        /// Called for each device report; the shape map also stamps the device's time here, and
        /// that time drives its idle removal.
        /// </summary>
        void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo);
        void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray);
        void panTo(double latitude, double longitude);
        void locateTo(double latitude, double longitude);
        void refreshMap();
        /// <summary>
        /// Returns whether the tool was taken; the shape map always returns true.
        /// </summary>
        bool changeTool(EnumToolType tooltype);
        void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo);
        void showHistoryPoint(List<ClsLocationInfo> trackinfoal);
        void showTrackLine(List<ClsLocationInfo> trackinfoal, bool animate);
        /// <summary>
        /// SpeedUp to GoToLast steer the replay that showTrackLine starts.
        /// </summary>
        void SpeedUp();
        void SlowDown();
        void Stop();
        void Pause();
        void Continue();
        void GoToFirst();
        void GoToLast();
    }
}
