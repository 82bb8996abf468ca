using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DataStructure;
using DotSpatial.Controls;
using DotSpatial.Topology;
using VALREVIO;
using VALREVIO.Forms;
using VALREVIO.Map;
using VALREVIO.Service;
using Xunit;

namespace Tests.Maps
{
	/// <summary>MS01's map jobs through MWControl (the shape map over the DotSpatial stand-in), its helpers and services.</summary>
	public class MapsTests : IDisposable
	{
		/// <summary>
		/// The fixed 400 x 300 size puts the pixel centre at (200, 150), which the pan assertion
		/// relies on.
		/// </summary>
		private readonly DotSpatial.Controls.Map m_Map = new DotSpatial.Controls.Map { Size = new Size(400, 300) };
		private readonly MWControl m_MW;

		public MapsTests()
		{
			m_MW = new MWControl(m_Map);
			// xUnit builds a new instance for each test, so every test starts on a freshly opened
			// map file with no drawing layers.
			m_MW.OpenMap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Maps", Program.g_strDotSpatialMapFile));
		}

		public void Dispose()
		{
			// xUnit calls this after each test. The Map is the only control this class creates.
			m_Map.Dispose();
		}

		private static ClsLocationInfo Location(string id, double lat, double lng, double speed)
		{
			ClsLocationInfo info = new ClsLocationInfo { TrackerID = id };
			info.GpsInfo.Latitude = lat;
			info.GpsInfo.Longitude = lng;
			info.GpsInfo.Speed = speed;
			info.GpsInfo.GPSTime = new DateTime(2020, 1, 2, 3, 4, 5, DateTimeKind.Local);
			return info;
		}

		/// <summary>
		/// Only marker layers are counted here. Label layers are separate drawing layers and are
		/// not included.
		/// </summary>
		private List<MapPointLayer> Points() => m_Map.MapFrame.DrawingLayers.OfType<MapPointLayer>().ToList();

		private void Drag(System.Drawing.Point from, System.Drawing.Point to)
		{
			// OnMouseDown and OnMouseUp are protected on Control, so they are raised by
			// reflection. Only a left-button press and release are sent, with no move events in
			// between.
			foreach (var (name, p) in new[] { ("OnMouseDown", from), ("OnMouseUp", to) })
				typeof(Control).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(m_Map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
		}

		[Fact]
		public void DeviceIsShownWithItsLabelAndTheMapPansToIt()
		{
			Assert.True(m_Map.ViewExtents.Contains(new Coordinate(114.1, 22.6)));   // the map file's extent
			m_MW.showDeviceInMap(Location("123", 22.55, 114.05, 36.5), new ClsDeviceInfo { DeviceName = "Car1", DeviceType = EnumDeviceType.GT60 });
			m_MW.showDeviceInMap(Location("123", 22.56, 114.06, 40), new ClsDeviceInfo { DeviceName = "Car1", DeviceType = EnumDeviceType.GT60 });
			MapPointLayer marker = Assert.Single(Points());                       // the earlier marker is replaced
			// The label is the name, the speed to two decimals and km/h, a newline, then the GPS
			// time. For example, 40 becomes "40.00km/h".
			Assert.Equal("Car1(40.00km/h)\n2020-01-02 03:04:05", marker.LabelLayer.Symbology.Categories[0].Expression);
			Assert.Contains(marker.LabelLayer, m_Map.MapFrame.DrawingLayers);
			m_MW.panTo(22.56, 114.06);
			// After panTo, the point lies at the centre of the 400 x 300 control.
			Assert.Equal(new System.Drawing.Point(200, 150), m_Map.ProjToPixel(new Coordinate(114.06, 22.56)));
			Assert.Equal(114.06, m_Map.PixelToProj(new System.Drawing.Point(200, 150)).X, 6);
		}

		[Fact]
		public void TrackLineIsReplayedPointByPoint()
		{
			m_MW.showTrackLine(new List<ClsLocationInfo> { Location("1", 22.5, 114.0, 10), Location("1", 22.6, 114.1, 20), Location("1", 22.7, 114.2, 30) }, true);
			m_MW.SpeedUp();
			m_MW.SpeedUp();                                                          // 2 s -> 0.5 s a point
			var line = m_Map.MapFrame.DrawingLayers.OfType<MapLineLayer>().Single().DataSet.Features;
			Stopwatch watch = Stopwatch.StartNew();
			// Three points at 0.5 s each need about 1.5 s. The loop gives up after 5 s, and the
			// assertion below then fails.
			while (Points().Count < 3 && watch.ElapsedMilliseconds < 5000)
				System.Threading.Thread.Sleep(50);
			Assert.Equal(3, Points().Count);
			// The line's X values are the longitudes, in the order the points were given.
			Assert.Equal(new[] { 114.0, 114.1, 114.2 }, line.Single().BasicGeometry.Coordinates.Select(c => c.X));

			// A second showTrackLine replaces the first replay, so only its two points remain
			// afterwards.
			m_MW.showTrackLine(new List<ClsLocationInfo> { Location("1", 22.5, 114.0, 10), Location("1", 22.6, 114.1, 20) }, true);
			m_MW.Pause();
			m_MW.GoToLast();                                                         // the rest drawn at once, and the replay can go on after
			Assert.Equal(2, Points().Count);
			m_MW.Continue();
		}

		[Fact]
		public void HistoryPointsAndAlarmsAreShown()
		{
			m_MW.showHistoryPoint(new List<ClsLocationInfo> { Location("1", 22.5, 114.0, 10), Location("1", 22.6, 114.1, 20) });
			ClsAlarmInfo alarm = new ClsAlarmInfo { TrackerId = "2" };
			alarm.GPSInfo.Latitude = 22.7;
			alarm.GPSInfo.Longitude = 114.2;
			m_MW.invokeShowAlarmInMap(new List<ClsAlarmInfo> { alarm }, new List<ClsDeviceInfo> { new ClsDeviceInfo { DeviceName = "Car2" } });
			// History points come first and the alarm last, in the order they were shown.
			Assert.Equal(new[] { 114.0, 114.1, 114.2 }, Points().Select(l => l.DataSet.Features[0].BasicGeometry.Coordinates[0].X));
			Assert.StartsWith("Car2(", Points()[2].LabelLayer.Symbology.Categories[0].Expression);
		}

		[Fact]
		public void GeoFencesAreDrawnWithTheToolsAndHandedBack()
		{
			double[] rect = null;
			// The handler receives xmin, ymin, xmax, ymax in that order.
			m_MW.EvnGeoFence += (xmin, ymin, xmax, ymax) => rect = new[] { xmin, ymin, xmax, ymax };
			Assert.True(m_MW.changeTool(EnumToolType.GeoFence_InAlarm));
			// The drag runs from upper right to lower left, and pixel y grows downward. The
			// handed-back corners must therefore be ordered by the control, not by the drag.
			Drag(new System.Drawing.Point(300, 50), new System.Drawing.Point(100, 250));
			Coordinate a = m_Map.PixelToProj(new System.Drawing.Point(100, 250)), b = m_Map.PixelToProj(new System.Drawing.Point(300, 50));
			Assert.Equal(new[] { a.X, a.Y, b.X, b.Y }, rect);                       // lower left, upper right
			MapPolygonLayer fence = m_Map.MapFrame.DrawingLayers.OfType<MapPolygonLayer>().Single();
			// Five coordinates make a closed rectangle ring, with the first corner repeated at the
			// end.
			Assert.Equal(5, fence.DataSet.Features[0].BasicGeometry.Coordinates.Count);

			double[] circle = null;
			m_MW.EvnCircleGeoFence += (lat, lng, radius) => circle = new[] { lat, lng, radius };
			m_MW.changeTool(EnumToolType.Radius_GeoFence_OutAlarm);
			Drag(new System.Drawing.Point(200, 150), new System.Drawing.Point(300, 150));
			Coordinate c = m_Map.PixelToProj(new System.Drawing.Point(200, 150)), r = m_Map.PixelToProj(new System.Drawing.Point(300, 150));
			// GetDistance takes latitude and longitude pairs and returns kilometres.
			double km = Extention.GetDistance(c.Y, c.X, r.Y, r.X);
			// The radius is handed back in whole metres, for example 12.3456 km becomes 12346.
			Assert.Equal(new[] { c.Y, c.X, Math.Round(km * 1000) }, circle);
			fence = m_Map.MapFrame.DrawingLayers.OfType<MapPolygonLayer>().Single();   // the circle replaces the rectangle
			// The ring starts east of the centre by km / 100 degrees, so a 10 km radius gives 0.1
			// degrees.
			Assert.Equal(c.X + km / 100, fence.DataSet.Features[0].BasicGeometry.Coordinates[0].X, 9);
			Drag(new System.Drawing.Point(10, 10), new System.Drawing.Point(20, 20));  // the tool is used up
			Assert.Equal(c.Y, circle[0]);
		}

		[Fact]
		public void RealTimeTrackingAddsEachNewPoint()
		{
			// the form opens StartupPath\Maps\<g_strDotSpatialMapFile>; StartupPath is the test host's folder here
			string mapFile = Program.g_strDotSpatialMapFile;
			// This adds one "..\" per segment of StartupPath, climbing to the root, then appends
			// the base directory. For example, "/a/b" splits into 3 parts and gives "..\..\..\".
			Program.g_strDotSpatialMapFile = string.Concat(Enumerable.Repeat("..\\", Application.StartupPath.Split('/').Length))
				+ AppDomain.CurrentDomain.BaseDirectory.Trim('/') + "\\Maps\\" + mapFile;
			FrmRealTimeTrack form = new FrmRealTimeTrack { TrackerID = "77", TrackerName = "Bus" };
			form.Show();
			// The global is restored right after Show, so later code and tests see the plain file
			// name again.
			Program.g_strDotSpatialMapFile = mapFile;
			Stopwatch watch = Stopwatch.StartNew();
			// The form is awaited in g_frmRealtimeHT under its TrackerID, for up to 5 s while
			// messages are pumped.
			while (!Program.g_frmRealtimeHT.Contains("77") && watch.ElapsedMilliseconds < 5000)
				Application.DoEvents();
			DotSpatial.Controls.Map map = form.Controls.OfType<DotSpatial.Controls.Map>().Single();
			form.DataComming(Location("77", 22.55, 114.05, 5));
			form.DataComming(Location("78", 22.56, 114.06, 5));                   // another device: not here
			form.DataComming(Location("77", 22.57, 114.07, 5));
			// Only tracker 77's two points are drawn.
			Assert.Equal(2, map.MapFrame.DrawingLayers.OfType<MapPointLayer>().Count());
			form.Close();
			// Closing the form removes its entry.
			Assert.False(Program.g_frmRealtimeHT.Contains("77"));
		}

		[Fact]
		public void AddressAndCellTowerComeFromTheirServices()
		{
			// A random port between 18732 and 19731 makes clashes between runs less likely.
			string data = Path.GetTempFileName(), url = "http://127.0.0.1:" + (18732 + new Random().Next(1000)) + "/";
			File.WriteAllLines(data, new[] { "place 22.543 114.058 Futian, Shenzhen", "place 22.567 114.098 Luohu, Shenzhen", "cell 460-1-0FA3-1234 22.5672 114.0985 550" });
			using (GoogleMapsServer.Server server = new GoogleMapsServer.Server(data, url))
			{
				server.Start();
				ClsGoogleReverseGeocode.ServiceUrl = url + "maps/api/geocode/json";
				BaseIDToLocation.ServiceUrl = url + "loc/json";
				// Longitude is passed before latitude. The nearest place to (22.56, 114.09) in the
				// data is Luohu.
				Assert.True(ClsGoogleReverseGeocode.autoLanguageGetGoogleReverseGeoCode(114.09, 22.56, out string location, out string accuracy, out string culture));
				Assert.Equal("Luohu, Shenzhen", location);
				ClsGSMLocationInfo cell = BaseIDToLocation.getGSMLocationInfo("460-1-0FA3-1234");
				Assert.Equal(new[] { 22.5672, 114.0985, 550 }, new[] { cell.Latitude, cell.Longitude, cell.Accuracy });
				// A cell that is not in the data gives null.
				Assert.Null(BaseIDToLocation.getGSMLocationInfo("460-1-0FA3-9999"));
			}
			File.Delete(data);
		}
	}
}
