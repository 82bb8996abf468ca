using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using DataStructure;
using SharpMap.Data;
using SharpMap.Data.Providers;
using SharpMap.Geometries;
using SharpMap.Layers;
using VALREVIO;
using VALREVIO.Map;
using Xunit;

namespace Tests.Maps
{
	/// <summary>MS01's map jobs through ClsSharpMap (the map over the SharpMap stand-in).</summary>
	public class SharpMapTests
	{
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
		/// This reads the features of the layer with that name. Single throws if the name is
		/// missing or appears twice.
		/// </summary>
		private static List<FeatureDataRow> Rows(ClsSharpMap map, string layer) =>
			((GeometryFeatureProvider)map.Map.Layers.Single(l => l.LayerName == layer).DataSource).Features.Rows.Cast<FeatureDataRow>().ToList();

		[Fact]
		public void DeviceIsShownWithItsLabelAndTheMapLocatesIt()
		{
			ClsSharpMap map = new ClsSharpMap(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Maps", Program.g_strDotSpatialMapFile));
			Assert.True(map.Map.Envelope.Contains(new Point(114.1, 22.6)));   // the map file's extent
			map.showDeviceInMap(Location("123", 22.55, 114.05, 36.5), new ClsDeviceInfo { DeviceName = "Car1" });
			map.showDeviceInMap(Location("123", 22.56, 114.06, 40), new ClsDeviceInfo { DeviceName = "Car1" });
			FeatureDataRow device = Assert.Single(Rows(map, "Devices"));              // the earlier marker is replaced
			Assert.Equal("Car1(40.00km/h)\n2020-01-02 03:04:05", device["Label"]);
			Assert.Equal("Label", map.Map.Layers.OfType<LabelLayer>().Single(l => l.LayerName == "Devices labels").LabelColumn);
			map.locateTo(22.56, 114.06);
			// The map image is 640 x 480, so a located point sits at (320, 240), checked to 3
			// decimals.
			Assert.Equal(320, map.Map.WorldToImage((Point)device.Geometry).X, 3);   // the centre of 640 x 480
			Assert.Equal(240, map.Map.WorldToImage((Point)device.Geometry).Y, 3);
			// locateTo adds one "Located" marker, labelled with latitude and longitude to six
			// decimals.
			Assert.Equal("22.560000,114.060000", Assert.Single(Rows(map, "Located"))["Label"]);
			map.refreshMap();
			Assert.Equal(map.Map.Size, map.MapImage.Size);
		}

		[Fact]
		public void TrackLineIsReplayedPointByPoint()
		{
			ClsSharpMap map = new ClsSharpMap("");                                    // as FrmMain makes it: no base map
			map.showTrackLine(new List<ClsLocationInfo> { Location("1", 22.5, 114.0, 10), Location("1", 22.6, 114.1, 20), Location("1", 22.7, 114.2, 30) }, true);
			map.SpeedUp();
			map.SpeedUp();                                                            // 2 s -> 0.5 s a point
			LineString track = (LineString)Rows(map, "Track").Single().Geometry;
			Stopwatch watch = Stopwatch.StartNew();
			// The LineString read before the replay is polled for up to 5 s, so the replay must
			// grow that same geometry.
			while (track.Vertices.Count < 3 && watch.ElapsedMilliseconds < 5000)
				System.Threading.Thread.Sleep(50);
			Assert.Equal(new[] { 114.0, 114.1, 114.2 }, track.Vertices.Select(v => v.X));
			Assert.Equal(3, Rows(map, "History").Count);
			Assert.True(map.Map.Envelope.Contains(track.Vertices[2]));                // kept in view
		}
	}
}
