/*
 * Replays a recorded track on a DotSpatial map: each timer tick places a direction-aware marker
 * for the next location, extends one blue polyline, and keeps the point in view. ShowTrackLine
 * must run first to store the locations and build the timer, which only starts on Continue.
 * SpeedUp, SlowDown, Pause, Stop, GoToFirst and GoToLast then steer the same timer and index.
 * Hovering within 16 pixels of a drawn point shows its GPS time and speed. Point layers,
 * coordinates and the shared line feature set are cleared together.
 */
using DataStructure;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace VALREVIO.Map
{
    /// <summary>
    /// 历史回放功能类
    /// </summary>
    public class HistoryControl
    {
        #region 变量定义
        private MapLineLayer _historyLineLayer;

        private readonly FeatureSet _historyLineFeatureSet = new FeatureSet(FeatureType.Line);

        /// <summary>
        /// Points drawn so far, in playback order; index i matches _historyAl[i], which is how the
        /// hover handler finds the time and speed for a point.
        /// </summary>
        private readonly List<Coordinate> _coordinates = new List<Coordinate>();

        private DotSpatial.Controls.Map _map;

        private List<ClsLocationInfo> _historyAl;

        private int _trackHistoryIndex;

        private Timer _historyTrackTimer;

        /// <summary>
        /// Every marker layer added by DrawHistoryLayer, kept so ClearAllOverLayer can remove them
        /// from the map again.
        /// </summary>
        private List<MapPointLayer> _drewHistoryaPoints = new List<MapPointLayer>();
        #endregion


        #region 鼠标事件处理
        public HistoryControl(DotSpatial.Controls.Map map)
        {
            _map = map;
            _historyLineLayer = new MapLineLayer(_historyLineFeatureSet)
            {
                Symbolizer = new LineSymbolizer(Color.Blue, 2)
            };
            _map.MapFrame.DrawingLayers.Add(_historyLineLayer);
            this._map.GeoMouseMove += _map_GeoMouseMove;
        }

        void _map_GeoMouseMove(object sender, GeoMouseArgs e)
        {
            for (int i = 0; i < _coordinates.Count; i++)
            {
                // The check is done in screen pixels, so the 16-pixel hover box stays the same
                // size at any zoom.
                var mapPoint = _map.ProjToPixel(_coordinates[i]);
                var extentPoint = _map.ProjToPixel(e.GeographicLocation);
                if (extentPoint.X + 16 >= mapPoint.X && extentPoint.X - 16 <= mapPoint.X && extentPoint.Y + 16 >= mapPoint.Y && extentPoint.Y - 16 <= mapPoint.Y)
                {
                    // Refresh repaints first so an earlier label is erased before the new one is
                    // painted on top; the label is only the first match, as the loop breaks.
                    _map.Refresh();
                    var msg = string.Format(Resources.WinFormResource.Time + @":{0} " + Resources.WinFormResource.Speed + @":{1}", _historyAl[i].GpsInfo.GPSTime.ToString(@"yyyy-MM-dd HH:mm:ss"), _historyAl[i].GpsInfo.Speed);
                    ShowSpecialLabel(mapPoint.X, mapPoint.Y - 50, msg);
                    break;
                }
            }
        }

        private void ShowSpecialLabel(int x, int y, string expression)
        {
            // Paints straight onto the control surface rather than into a layer, so the next
            // repaint of the map removes the label.
            var g = _map.CreateGraphics();
            g.FillRectangle(Brushes.White, x, y, 120, 30);
            g.DrawRectangle(Pens.Black, x, y, 120, 30);
            g.DrawString(expression, SystemFonts.DefaultFont, Brushes.Black, x, y);
            g.Dispose();
        }

        private void DrawHistoryLine(double lat, double lng)
        {
            // DotSpatial coordinates take X first, so longitude comes before latitude.
            var coordinate = new Coordinate(lng, lat);
            _coordinates.Add(coordinate);
            // A LineString needs at least two points, so nothing is drawn until the second
            // location arrives.
            if (_coordinates.Count <= 1) return;
            var lineString = new LineString(_coordinates);
            // The line is rebuilt from all coordinates on each call, keeping a single feature in
            // the set.
            _historyLineFeatureSet.Features.Clear();
            _historyLineFeatureSet.AddFeature(lineString);
        }
        #endregion


        #region 历史轨迹回放处理
        private void DrawHistoryLayer(double latitude, double longitude, short direction)
        {
            var point = new DotSpatial.Topology.Point(new Coordinate(longitude, latitude));
            var mapPointLayer = Creation.CreatePointLayer(point,
                Image.GetImageUrlByDirectionAndType(direction, Image.MWMarker.HistoryMarker), new MapLabelLayer());
            _map.MapFrame.DrawingLayers.Add(mapPointLayer);
            _drewHistoryaPoints.Add(mapPointLayer);
        }

        /// <summary>
        /// show point list
        /// </summary>
        public void ShowHistoryPoint(List<ClsLocationInfo> trackinfoal)
        {
            foreach (var item in trackinfoal)
            {
                DrawHistoryLayer(item.GpsInfo.Latitude, item.GpsInfo.Longitude, item.GpsInfo.Direction);
            }
        }

        public void ShowTrackLine(List<ClsLocationInfo> trackinfoal, bool animate)
        {
            _historyAl = trackinfoal;
            // SynchronizingObject makes Elapsed run on the map's UI thread, so layers can be
            // changed there directly; the timer is created stopped.
            _historyTrackTimer = new Timer { Interval = 2000, SynchronizingObject = _map };
            _historyTrackTimer.Elapsed += _historyTrackTimer_Elapsed;
        }

        void _historyTrackTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Once every location has been drawn, the next tick stops the timer instead of
            // advancing.
            if (_trackHistoryIndex < _historyAl.Count)
            {
                var info = _historyAl[_trackHistoryIndex];
                DrawHistoryLayer(info.GpsInfo.Latitude, info.GpsInfo.Longitude, info.GpsInfo.Direction);
                DrawHistoryLine(info.GpsInfo.Latitude, info.GpsInfo.Longitude);
                // The map is recentred only when the new point falls outside the current view.
                if (!_map.ViewExtents.Contains(new Coordinate(info.GpsInfo.Longitude, info.GpsInfo.Latitude)))
                {
                    _map.ViewExtents.SetCenter(new Coordinate(info.GpsInfo.Longitude, info.GpsInfo.Latitude));
                }
                _map.MapFrame.Invalidate();
                _trackHistoryIndex++;
                return;
            }
            CancelTrackHistory();
        }

        #region show control
        public void SpeedUp()
        {
            if (_historyTrackTimer != null)
            {
                // Halves the delay with a floor of 500 ms: 2000 goes to 1000, then 500, then stays
                // at 500.
                _historyTrackTimer.Interval = _historyTrackTimer.Interval / 2 < 500 ? 500 : _historyTrackTimer.Interval / 2;
            }
        }

        public void SlowDown()
        {
            if (_historyTrackTimer != null)
            {
                // Doubles the delay with a ceiling of 30000 ms: 16000 would become 32000, so it is
                // set to 30000.
                _historyTrackTimer.Interval = _historyTrackTimer.Interval * 2 > 30000 ? 30000 : _historyTrackTimer.Interval * 2;
            }
        }

        public void Stop()
        {
            Pause();
            GoToFirst();
        }

        public void Pause()
        {
            if (_historyTrackTimer != null)
            {
                _historyTrackTimer.Stop();
            }
        }

        public void Continue()
        {
            if (_historyTrackTimer != null)
            {
                _historyTrackTimer.Start();
            }
        }

        /// <summary>
        /// Resets the index and clears the drawing without touching the timer, so a running
        /// playback starts again from the first location.
        /// </summary>
        public void GoToFirst()
        {
            _trackHistoryIndex = 0;
            ClearAllOverLayer();
        }

        public void GoToLast()
        {
            // Runs the tick handler synchronously until the index reaches the end, drawing all
            // remaining points at once; needs ShowTrackLine to have set _historyAl.
            while (_trackHistoryIndex < _historyAl.Count)
            {
                _historyTrackTimer_Elapsed(this, null);
            }
            CancelTrackHistory();
        }
        #endregion


        private void CancelTrackHistory()
        {
            if (_historyTrackTimer != null)
            {
                _historyTrackTimer.Stop();
            }
        }

        private void ClearAllOverLayer()
        {
            // Clears the same feature set that DrawHistoryLine fills, since the line layer was
            // built on it.
            _historyLineLayer.DataSet.Features.Clear();
            foreach (var item in _drewHistoryaPoints)
            {
                _map.MapFrame.DrawingLayers.Remove(item);
            }
            _drewHistoryaPoints.Clear();
            // Emptying the coordinates also stops hover labels from matching points that are no
            // longer shown.
            _coordinates.Clear();
            _map.MapFrame.Invalidate();
        }
        #endregion
    }
}
