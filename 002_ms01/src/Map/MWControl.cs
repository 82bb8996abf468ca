using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataStructure;
using DotSpatial.Controls;
using DotSpatial.Topology;
using Galvovo.WebServer;

namespace VALREVIO.Map
{
    /// <summary>
    /// The shape map (DotSpatial): devices through DeviceControl, history and replay through HistoryControl,
    /// panning and geo-fences through Extention. A geo-fence tool draws with a drag on the map (a rectangle from
    /// corner to corner, a circle from its centre to its rim) and hands its coordinates to the geo-fence events.
    /// With the option "remove idle trackers from the map" a device is taken off the map once it has not been shown
    /// anew (its data coming) for the option's minutes.
    /// </summary>
    internal class MWControl : IMLGMap
    {
        public event DeleGeoFence EvnGeoFence;
        public event DeleCirclGeoFence EvnCircleGeoFence;

        private readonly DotSpatial.Controls.Map _map;
        private readonly DeviceControl _device;
        private readonly HistoryControl _history;
        private EnumToolType _tool = EnumToolType.Default;
        private Coordinate _fenceStart;
        private MapPolygonLayer _fenceLayer;
        private MapPointLayer _locateMarker;
        /// <summary>
        /// Maps a tracker ID to the time it was last shown. Only showDeviceInMap writes it, so only
        /// those devices can be removed as idle.
        /// </summary>
        private readonly Dictionary<string, DateTime> _shown = new Dictionary<string, DateTime>();

        public MWControl(DotSpatial.Controls.Map map)
        {
            _map = map;
            _device = new DeviceControl(map);
            _history = new HistoryControl(map);
            _map.MouseDown += _map_MouseDown;
            _map.MouseUp += _map_MouseUp;
            // A Windows Forms timer ticks on the UI thread, so removal never races the drawing.
            // With a 10 s tick, a device leaves the map up to 10 s after its limit.
            Timer removeIdle = new Timer { Interval = 10000 };
            removeIdle.Tick += delegate { removeIdleDevices(DateTime.Now); };
            removeIdle.Start();
            _map.Disposed += delegate { removeIdle.Dispose(); };
        }

        /// <summary>Takes off the map the devices last shown the option's minutes or more before the time, when the option is set.</summary>
        internal void removeIdleDevices(DateTime now)
        {
            // The keys are copied because entries are removed inside the loop, and removing from a
            // dictionary while enumerating it throws.
            foreach (string id in new List<string>(_shown.Keys))
            {
                // The option and its minutes are read on each tick, so a change takes effect
                // without a restart. For example, with 5 minutes, a device shown at 10:00:00 goes
                // at the first tick at or after 10:05:00.
                if (Program.g_bolRemoveDeviceFromMap && now - _shown[id] >= TimeSpan.FromMinutes(Program.g_intRemoveDeviceFromMapTimer))
                {
                    _device.ErasureExistTrackerMarker(id);
                    _shown.Remove(id);
                }
            }
        }

        /// <summary>Opens the map file (a shapefile) as the base layer; the view shows all of it.</summary>
        public void OpenMap(string file)
        {
            _map.AddLayer(file);
        }

        void _map_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a left press with a geo-fence tool starts a fence. Its corner or centre is kept
            // in map coordinates.
            if (_tool != EnumToolType.Default && e.Button == MouseButtons.Left)
            {
                _fenceStart = _map.PixelToProj(e.Location);
            }
        }

        void _map_MouseUp(object sender, MouseEventArgs e)
        {
            // A release with no matching press does nothing, such as with no tool or another
            // button.
            if (_fenceStart == null)
            {
                return;
            }
            Coordinate start = _fenceStart, stop = _map.PixelToProj(e.Location);
            // The start and the tool are cleared before drawing, so each changeTool gives exactly
            // one fence. Later drags do nothing until the tool is set again.
            _fenceStart = null;
            EnumToolType tool = _tool;
            _tool = EnumToolType.Default;
            Extention.DrawGeoFence(_map, ref _fenceLayer, start, stop, tool);
            if (tool == EnumToolType.GeoFence_InAlarm || tool == EnumToolType.GeoFence_OutAlarm)
            {
                if (EvnGeoFence != null)
                {
                    // Min and max let the rectangle be dragged in any direction. The arguments are
                    // the lower X and Y, then the upper X and Y, where X is longitude and Y is
                    // latitude.
                    EvnGeoFence(Math.Min(start.X, stop.X), Math.Min(start.Y, stop.Y), Math.Max(start.X, stop.X), Math.Max(start.Y, stop.Y));
                }
            }
            else if (EvnCircleGeoFence != null)
            {
                // Any other tool is a circle: centre latitude, centre longitude, then the distance
                // times 1000, rounded. For example, a distance of 1.2345 gives 1235.
                EvnCircleGeoFence(start.Y, start.X, (int)Math.Round(Extention.GetDistance(start.Y, start.X, stop.Y, stop.X) * 1000));
            }
        }

        public bool changeTool(EnumToolType tooltype)
        {
            _tool = tooltype;
            // With FunctionMode None, the map's own pan and zoom don't act on the fence drag.
            _map.FunctionMode = FunctionMode.None;
            return true;
        }

        public void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            _device.ShowDevicesInMap(trackerinfo, ClsDeviceInfo);
            // Each report renews the idle count for this tracker.
            _shown[trackerinfo.TrackerID] = DateTime.Now;
        }

        public void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray)
        {
            // Alarms and devices are paired by index; entries past the shorter list are ignored.
            for (int i = 0; i < alarmInfoArray.Count && i < deviceinfoArray.Count; i++)
            {
                ClsGPSInfo gps = alarmInfoArray[i].GPSInfo;
                _device.DrawGISLayer(deviceinfoArray[i].DeviceName, alarmInfoArray[i].TrackerId, gps.Latitude, gps.Longitude,
                    Image.GetImageUrlByDirectionAndType(gps.Direction, Image.MWMarker.AlarmMarker),
                    gps.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"), gps.Speed.ToString("f2"), null);
            }
        }

        public void panTo(double latitude, double longitude)
        {
            Extention.PanTo(latitude, longitude, _map);
        }

        /// <summary>Pans to the position and marks it.</summary>
        public void locateTo(double latitude, double longitude)
        {
            // The earlier marker is removed first, so only one located position is ever marked.
            _map.MapFrame.DrawingLayers.Remove(_locateMarker);
            // Coordinate takes X as longitude and Y as latitude. The label shows both with six
            // decimals.
            _locateMarker = Creation.CreatePointLayer(new DotSpatial.Topology.Point(new Coordinate(longitude, latitude)), "", Creation.CreateInfoLabel(latitude.ToString("f6") + "," + longitude.ToString("f6")));
            _map.MapFrame.DrawingLayers.Add(_locateMarker);
            Extention.PanTo(latitude, longitude, _map);
        }

        public void refreshMap()
        {
            _map.MapFrame.Invalidate();
        }

        /// <summary>Adds the device's new position to the map (the earlier ones stay) and keeps it in view.</summary>
        public void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo)
        {
            // This may be called off the UI thread. Invoke runs it on the map's thread and blocks
            // the caller until the point is drawn.
            if (_map.InvokeRequired)
            {
                _map.Invoke(new Action<ClsLocationInfo>(addRealtimeTrackingPoint), trackerinfo);
                return;
            }
            ClsGPSInfo gps = trackerinfo.GpsInfo;
            _device.DrawGISLayer(trackerinfo.DeviceState.TrackerName, trackerinfo.TrackerID, gps.Latitude, gps.Longitude,
                Image.GetImageUrlByDirectionAndType(gps.Direction, Image.MWMarker.TrackerMarker),
                gps.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"), gps.Speed.ToString("f2"), trackerinfo.GSMBaseInfo);
            // The view pans only when the point leaves it, so it doesn't jump on every report.
            if (!_map.ViewExtents.Contains(new Coordinate(gps.Longitude, gps.Latitude)))
            {
                Extention.PanTo(gps.Latitude, gps.Longitude, _map);
            }
        }

        public void showHistoryPoint(List<ClsLocationInfo> trackinfoal)
        {
            _history.ShowHistoryPoint(trackinfoal);
        }

        /// <summary>Replays the track from its first point, one point a step.</summary>
        public void showTrackLine(List<ClsLocationInfo> trackinfoal, bool animate)
        {
            _history.ShowTrackLine(trackinfoal, animate);
            // GoToFirst before Continue makes each replay start at the first point, even after an
            // earlier replay was stopped partway.
            _history.GoToFirst();
            _history.Continue();
        }

        public void SpeedUp() { _history.SpeedUp(); }
        public void SlowDown() { _history.SlowDown(); }
        public void Stop() { _history.Stop(); }
        public void Pause() { _history.Pause(); }
        public void Continue() { _history.Continue(); }
        public void GoToFirst() { _history.GoToFirst(); }
        public void GoToLast() { _history.GoToLast(); }
    }
}
