using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Timers;
using DataStructure;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Layers;

namespace VALREVIO.Map
{
    /// <summary>
    /// The map over SharpMap: the base map file (a shapefile; "" for none; the view shows all of it) under the layers
    /// the program draws on (devices, alarms, real-time tracking, history and replay points, the track line, the
    /// located position), each layer described by a SharpLayerInfo. The map has no window of its own: refreshMap
    /// draws it into MapImage, which the host shows; without a mouse on it, it has no geo-fence tools.
    /// </summary>
    internal class ClsSharpMap : IMLGMap
    {
        /// <summary>
        /// _map also serves as the lock. It keeps drawing apart from the replay timer, whose
        /// Elapsed runs on a thread-pool thread because no SynchronizingObject is set.
        /// </summary>
        private readonly SharpMap.Map _map = new SharpMap.Map();
        private readonly FeatureDataTable _devices, _alarms, _tracking, _history, _located;
        /// <summary>
        /// This is the geometry of the Track layer's single row. Adding vertices to it changes the
        /// drawn line without touching the table.
        /// </summary>
        private readonly SharpMap.Geometries.LineString _track = new SharpMap.Geometries.LineString();
        /// <summary>
        /// One replay step every 2000 ms at first; SpeedUp and SlowDown keep it within 500–30000
        /// ms.
        /// </summary>
        private readonly Timer _replay = new Timer(2000);
        private List<ClsLocationInfo> _trackinfo = new List<ClsLocationInfo>();
        private int _trackIndex;

        public ClsSharpMap(string mapFile)
        {
            // With "" there is no base layer and no ZoomToExtents, so the view keeps the map's
            // default extent.
            if (mapFile != "")
            {
                ShapeFile shapes = new ShapeFile(mapFile);
                // Polygon files fill, point and multipoint files draw symbols, and every other
                // shape type is drawn as lines.
                AddLayer(new SharpLayerInfo
                {
                    LayerName = Path.GetFileNameWithoutExtension(mapFile),
                    FileName = mapFile,
                    MaxVisable = int.MaxValue,
                    LayerType = shapes.ShapeType == ShapeType.Polygon ? SharpLayerType.Polygon
                        : shapes.ShapeType == ShapeType.Point || shapes.ShapeType == ShapeType.Multipoint ? SharpLayerType.Point : SharpLayerType.Line,
                    OutLineStyle = new Pen(Color.Gray, 1),
                    FillStyle = new SolidBrush(Color.Beige),
                    SymbolScale = 1
                }, shapes);
                // Only the base layer exists at this point, so the view fits the base map file.
                _map.ZoomToExtents();
            }
            FeatureDataTable track = new FeatureDataTable();
            FeatureDataRow line = track.NewRow();
            line.Geometry = _track;
            track.AddRow(line);
            // Layers draw in the order they are added. Track lies under every point layer, and
            // Located, added last, is on top.
            AddLayer(new SharpLayerInfo { LayerName = "Track", LayerType = SharpLayerType.Line, MaxVisable = int.MaxValue, OutLineStyle = new Pen(Color.Blue, 2) },
                new GeometryFeatureProvider(track));
            _history = AddPointLayer("History");
            _tracking = AddPointLayer("Tracking");
            _alarms = AddPointLayer("Alarms");
            _devices = AddPointLayer("Devices");
            _located = AddPointLayer("Located");
            _replay.Elapsed += _replay_Elapsed;
        }

        public SharpMap.Map Map
        {
            get { return _map; }
        }

        /// <summary>The map as refreshMap last drew it.</summary>
        public System.Drawing.Image MapImage { get; private set; }

        /// <summary>A vector layer in SharpLayerInfo's style, and its label layer when it has LabelInfo.</summary>
        private void AddLayer(SharpLayerInfo info, IProvider source)
        {
            VectorLayer layer = new VectorLayer(info.LayerName, source) { MinVisible = info.MinVisable, MaxVisible = info.MaxVisable };
            if (info.LayerType == SharpLayerType.Point)
            {
                // Keeps SharpMap's default symbol when the info gives none.
                layer.Style.Symbol = info.Symbol ?? layer.Style.Symbol;
                layer.Style.SymbolOffset = info.SymbolOffset;
                layer.Style.SymbolScale = info.SymbolScale;
                layer.Style.SymbolRotation = info.SymbolRotation;
            }
            else if (info.LayerType == SharpLayerType.Line)
            {
                layer.Style.Line = info.OutLineStyle;
            }
            else
            {
                layer.Style.Fill = info.FillStyle;
                layer.Style.Outline = info.OutLineStyle;
                layer.Style.EnableOutline = true;
            }
            _map.Layers.Add(layer);
            if (info.LabelInfo != null)
            {
                // The label layer shares the source and visibility range. It is added after its
                // layer, so labels draw above its symbols.
                _map.Layers.Add(new LabelLayer(info.LayerName + " labels") { DataSource = source, MinVisible = info.MinVisable, MaxVisible = info.MaxVisable,
                    LabelColumn = info.LabelInfo.LabelColumn, Style = { Font = info.LabelInfo.Font, ForeColor = info.LabelInfo.ForeColor } });
            }
        }

        /// <summary>A layer of points, each with its tracker's ID and its label.</summary>
        private FeatureDataTable AddPointLayer(string name)
        {
            FeatureDataTable table = new FeatureDataTable();
            table.Columns.Add("TrackerID");
            table.Columns.Add("Label");
            AddLayer(new SharpLayerInfo { LayerName = name, LayerType = SharpLayerType.Point, MaxVisable = int.MaxValue, SymbolScale = 1,
                LabelInfo = new SharpLabelInfo { LabelColumn = "Label", Font = SystemFonts.DefaultFont, ForeColor = Color.Black } }, new GeometryFeatureProvider(table));
            return table;
        }

        private static void AddPoint(FeatureDataTable table, string id, string label, double latitude, double longitude)
        {
            FeatureDataRow row = table.NewRow();
            // SharpMap points are (x = longitude, y = latitude), so the arguments swap.
            row.Geometry = new SharpMap.Geometries.Point(longitude, latitude);
            row["TrackerID"] = id;
            row["Label"] = label;
            table.AddRow(row);
        }

        private static string Label(string name, ClsGPSInfo gps)
        {
            // Two lines: name and speed, e.g. 12.5 → "name(12.50km/h)", then the GPS time in local
            // time.
            return string.Format("{0}({1}km/h)\n{2}", name, gps.Speed.ToString("f2"), gps.GPSTime.ToLocalTime().ToString("yyyy-MM-dd HH:mm:ss"));
        }

        /// <summary>Only the default tool: the geo-fence tools draw with the mouse, and this map has none.</summary>
        public bool changeTool(EnumToolType tooltype)
        {
            // Any geo-fence tool returns false, so the caller can tell the tool did not change.
            return tooltype == EnumToolType.Default;
        }

        /// <summary>Shows the device at its position with its label, in place of its earlier marker.</summary>
        public void showDeviceInMap(ClsLocationInfo trackerinfo, ClsDeviceInfo ClsDeviceInfo)
        {
            // Single quotes are doubled so the ID stays one literal in the filter, e.g. O'B →
            // 'O''B'.
            foreach (DataRow row in _devices.Select("TrackerID = '" + trackerinfo.TrackerID.Replace("'", "''") + "'"))
            {
                _devices.Rows.Remove(row);
            }
            AddPoint(_devices, trackerinfo.TrackerID, Label(ClsDeviceInfo.DeviceName, trackerinfo.GpsInfo), trackerinfo.GpsInfo.Latitude, trackerinfo.GpsInfo.Longitude);
        }

        public void invokeShowAlarmInMap(List<ClsAlarmInfo> alarmInfoArray, List<ClsDeviceInfo> deviceinfoArray)
        {
            // Alarm i is labelled with device i; entries beyond the shorter list are ignored.
            for (int i = 0; i < alarmInfoArray.Count && i < deviceinfoArray.Count; i++)
            {
                ClsGPSInfo gps = alarmInfoArray[i].GPSInfo;
                AddPoint(_alarms, alarmInfoArray[i].TrackerId, Label(deviceinfoArray[i].DeviceName, gps), gps.Latitude, gps.Longitude);
            }
        }

        public void panTo(double latitude, double longitude)
        {
            _map.Center = new SharpMap.Geometries.Point(longitude, latitude);
        }

        /// <summary>Pans to the position and marks it.</summary>
        public void locateTo(double latitude, double longitude)
        {
            // Only one located marker exists at a time.
            _located.Rows.Clear();
            AddPoint(_located, "", latitude.ToString("f6") + "," + longitude.ToString("f6"), latitude, longitude);
            panTo(latitude, longitude);
        }

        public void refreshMap()
        {
            lock (_map)
            {
                // Drawn under the lock so a replay tick cannot change layers or the track line
                // mid-draw.
                MapImage = _map.GetMap();
            }
        }

        /// <summary>Adds the device's new position to the map (the earlier ones stay) and keeps it in view.</summary>
        public void addRealtimeTrackingPoint(ClsLocationInfo trackerinfo)
        {
            ClsGPSInfo gps = trackerinfo.GpsInfo;
            AddPoint(_tracking, trackerinfo.TrackerID, Label(trackerinfo.DeviceState.TrackerName, gps), gps.Latitude, gps.Longitude);
            // Pans only once the point has left the current view.
            if (!_map.Envelope.Contains(new SharpMap.Geometries.Point(gps.Longitude, gps.Latitude)))
            {
                panTo(gps.Latitude, gps.Longitude);
            }
        }

        public void showHistoryPoint(List<ClsLocationInfo> trackinfoal)
        {
            lock (_map)
            {
                foreach (ClsLocationInfo info in trackinfoal)
                {
                    AddPoint(_history, info.TrackerID, "", info.GpsInfo.Latitude, info.GpsInfo.Longitude);
                }
            }
        }

        /// <summary>Draws the track: replayed from its first point, one point a step, when animate; else at once.</summary>
        public void showTrackLine(List<ClsLocationInfo> trackinfoal, bool animate)
        {
            // The timer is stopped before the list is swapped, so a pending tick cannot index the
            // old list.
            Pause();
            _trackinfo = trackinfoal;
            // This also clears points placed by showHistoryPoint, since both use the History
            // layer.
            GoToFirst();
            if (animate)
            {
                Continue();
            }
            else
            {
                GoToLast();
            }
        }

        void _replay_Elapsed(object sender, ElapsedEventArgs e)
        {
            lock (_map)
            {
                // The timer stops itself after the last point.
                if (_trackIndex < _trackinfo.Count)
                {
                    ShowTrackPoint();
                }
                else
                {
                    Pause();
                }
            }
        }

        /// <summary>The next point of the track: a history point and the line to it, kept in view.</summary>
        private void ShowTrackPoint()
        {
            // The index advances here; every caller checks _trackIndex < _trackinfo.Count first.
            ClsGPSInfo gps = _trackinfo[_trackIndex++].GpsInfo;
            SharpMap.Geometries.Point point = new SharpMap.Geometries.Point(gps.Longitude, gps.Latitude);
            // Every replayed point carries the first entry's TrackerID.
            AddPoint(_history, _trackinfo[0].TrackerID, "", gps.Latitude, gps.Longitude);
            _track.Vertices.Add(point);
            if (!_map.Envelope.Contains(point))
            {
                _map.Center = point;
            }
        }

        /// <summary>
        /// Halving gives 2000 → 1000 → 500 and stops at 500; SlowDown doubles up to 30000.
        /// </summary>
        public void SpeedUp() { _replay.Interval = Math.Max(500, _replay.Interval / 2); }
        public void SlowDown() { _replay.Interval = Math.Min(30000, _replay.Interval * 2); }
        public void Stop() { Pause(); GoToFirst(); }
        public void Pause() { _replay.Stop(); }
        public void Continue() { _replay.Start(); }

        public void GoToFirst()
        {
            lock (_map)
            {
                _trackIndex = 0;
                _history.Rows.Clear();
                _track.Vertices.Clear();
            }
        }

        /// <summary>Shows the whole track and ends the replay.</summary>
        public void GoToLast()
        {
            // Ends the replay so no later tick runs; the loop then adds every point not yet shown.
            Pause();
            lock (_map)
            {
                while (_trackIndex < _trackinfo.Count)
                {
                    ShowTrackPoint();
                }
            }
        }
    }
}
