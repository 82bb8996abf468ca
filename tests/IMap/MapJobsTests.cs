using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IMap;
using IMap.Map;
using IMap.Shape;
using IMap.Symbol;
using Xunit;
using MapPoint = IMap.Shape.Point;
using MapRectangle = IMap.Shape.Rectangle;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.IMapTests
{
	/// <summary>IMap's jobs, through its own classes: convert shapefiles, load, draw, zoom, pan, coordinates.</summary>
	public class MapJobsTests : IDisposable
	{
		/// <summary>
		/// The map database the shapefiles are converted into, deleted in Dispose.
		/// </summary>
		private readonly string m_MapFile = Path.GetTempFileName();
		private readonly string m_DataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
		private readonly IMapControl m_Map = new IMapControl { Size = new Size(200, 100) };

		public void Dispose()
		{
			m_Map.Dispose();
			File.Delete(m_MapFile);
		}

		private MapLayer Load(string name, EnumShapeType type, Color color)
		{
			// Every layer is converted into the one file, each under its own name.
			IMapControl.ShapeToIMap(m_DataPath, name, m_MapFile);
			MapLayer layer = new MapLayer { ShapeType = type, Symbol = new ShapeSymbol { Color = color } };
			Assert.True(layer.OpenLayer(m_MapFile, name));
			m_Map.Layers.Add(layer);
			return layer;
		}

		private static void AssertExtent(MapRectangle extent, double left, double right, double bottom, double top)
		{
			// Extents come from floating-point arithmetic, so they are compared within 1e-9.
			Assert.Equal(new[] { left, right, bottom, top }, new[] { extent.Left, extent.Right, extent.Bottom, extent.Top }, new Close());
		}

		private class Close : System.Collections.Generic.IEqualityComparer<double>
		{
			public bool Equals(double a, double b) { return Math.Abs(a - b) < 1e-9; }
			/// <summary>
			/// A constant hash, because values equal only within the tolerance must hash alike.
			/// </summary>
			public int GetHashCode(double a) { return 0; }
		}

		[Fact]
		public void ShapefilesConvertToLayersWithTheirAttributes()
		{
			IMapControl.ShapeToIMap(m_DataPath, "cities", m_MapFile);   // converting again replaces the table
			MapLayer cities = Load("cities", EnumShapeType.PointShape, Color.Red);
			MapLayer roads = Load("roads", EnumShapeType.LineShape, Color.Blue);
			MapLayer lakes = Load("lakes", EnumShapeType.PolygonShape, Color.Green);

			System.Data.DataTable table = cities.Records.Tables["cities"];
			Assert.Equal(3, table.Rows.Count);
			Assert.Equal("Futian", table.Rows[0]["NAME"]);
			Assert.Equal(1500000, table.Rows[0]["POP"]);
			MapPoint pt = new MapPoint();
			pt.Desserialize(new MemoryStream((byte[])table.Rows[0]["Shape"]));
			Assert.Equal(114.06, pt.X);
			Assert.Equal(22.54, pt.Y);

			PolyLine road = new PolyLine();
			road.Desserialize(new MemoryStream((byte[])roads.Records.Tables[0].Rows[0]["Shape"]));
			Assert.Equal(3, road.Parts[0].Count);
			Assert.Equal(8, roads.Records.Tables[0].Rows[0]["LANES"]);
			Polygon lake = new Polygon();
			lake.Desserialize(new MemoryStream((byte[])lakes.Records.Tables[0].Rows[0]["Shape"]));
			AssertExtent(lake.Extent, 114.1, 114.18, 22.62, 22.68);
			Assert.Equal(12.5, lakes.Records.Tables[0].Rows[0]["AREA"]);
		}

		[Fact]
		public void LayersDrawWithTheirSymbolsWhereTheMapPutsThem()
		{
			Load("lakes", EnumShapeType.PolygonShape, Color.Green);
			Load("roads", EnumShapeType.LineShape, Color.Blue);
			Load("cities", EnumShapeType.PointShape, Color.Red);
			Bitmap bmp = new Bitmap(200, 100);
			Graphics gc = Graphics.FromImage(bmp);
			for (int i = 0; i < m_Map.Layers.Count; i++)
				m_Map.Layers[i].Graphics = gc;
			// 0.6 by 0.4 degrees in 200 by 100 pixels. The scale that fits the height, 250 pixels
			// a degree, is used both ways.
			m_Map.ZoomToExtent(new MapRectangle(113.8, 114.4, 22.4, 22.8));
			m_Map.CtrlRefresh();

			// 250 pixels a degree, from the top left corner (113.8, 22.8)
			Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(65, 65).ToArgb());     // Futian (114.06, 22.54)
			// (114.14, 22.648), within the lake's extent of 114.1 to 114.18 by 22.62 to 22.68.
			Assert.Equal(Color.Green.ToArgb(), bmp.GetPixel(85, 38).ToArgb());   // inside Xili Lake
			// (113.96, 22.6).
			Assert.Equal(Color.Blue.ToArgb(), bmp.GetPixel(40, 50).ToArgb());    // Airport Road along 22.6
		}

		[Fact]
		public void ZoomsByAFactorToAnExtentAndAboutACentre()
		{
			MapLayer layer = Load("cities", EnumShapeType.PointShape, Color.Red);
			// 200 by 100 units in 200 by 100 pixels, one unit a pixel.
			m_Map.ZoomToExtent(new MapRectangle(0, 200, 0, 100));
			m_Map.ZoomIn(2);
			// Halves each side about the centre (100, 50).
			AssertExtent(layer.Extent, 50, 150, 25, 75);
			m_Map.ZoomOut(4);
			// Four times the 100 by 50 view about the same centre gives 400 by 200.
			AssertExtent(layer.Extent, -100, 300, -50, 150);
			m_Map.CenterAt(new MapPoint(0, 0));
			// Centring keeps the view's size.
			AssertExtent(layer.Extent, -200, 200, -100, 100);
		}

		private void Drag(int x1, int y1, int x2, int y2)
		{
			// The tools act on these calls alone: a press, two moves, then a release.
			m_Map.ControlOnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
			m_Map.ControlOnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, (x1 + x2) / 2, (y1 + y2) / 2, 0));
			m_Map.ControlOnMouseMove(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
			m_Map.ControlOnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x2, y2, 0));
		}

		[Fact]
		public void InteractiveToolsZoomAndPanByDragging()
		{
			Form form = new Form { ClientSize = new Size(200, 100) };
			form.Controls.Add(m_Map);
			form.Show();
			MapLayer layer = Load("cities", EnumShapeType.PointShape, Color.Red);
			layer.Graphics = Graphics.FromImage(new Bitmap(200, 100));
			m_Map.ZoomToExtent(new MapRectangle(0, 200, 0, 100));

			m_Map.ZoomIn();
			Assert.NotNull(m_Map.Cursor);
			// Screen y grows downward, so pixel rows 25 to 75 are map y 75 to 25. The extent is
			// the same here only because the view is symmetric.
			Drag(50, 25, 150, 75);
			AssertExtent(layer.Extent, 50, 150, 25, 75);

			m_Map.Pan();
			Drag(100, 50, 120, 60);   // the map moves with the mouse: 20 x 10 pixels are 10 x 5 units
			// Dragging right and down moves the view left by 10 and up by 5: 50 becomes 40 and 25
			// becomes 30.
			AssertExtent(layer.Extent, 40, 140, 30, 80);

			m_Map.ZoomOut();
			Drag(50, 25, 150, 75);    // the view shrinks into the half-width rectangle about its centre
			// 200 by 100 units about (90, 55), the centre of both the view and the dragged box.
			AssertExtent(layer.Extent, -10, 190, 5, 105);
			form.Close();
		}

		/// <summary>The cities in the 200 x 100 map showing (0, 200) x (0, 100), one pixel a unit.</summary>
		private MapLayer Cities()
		{
			MapLayer layer = Load("cities", EnumShapeType.PointShape, Color.Red);
			layer.Graphics = Graphics.FromImage(new Bitmap(200, 100));
			m_Map.ZoomToExtent(new MapRectangle(0, 200, 0, 100));
			return layer;
		}

		[Fact]
		public void DraggingUpOrLeftZoomsAndPansLikeDraggingDownOrRight()
		{
			MapLayer layer = Cities();
			m_Map.ZoomIn();
			// Reversed corners give the same box.
			Drag(150, 75, 50, 25);
			AssertExtent(layer.Extent, 50, 150, 25, 75);
			m_Map.Pan();
			Drag(120, 60, 100, 50);   // 20 x 10 pixels left and up are 10 x 5 units
			// Dragging left and up moves the view right and down: 50 becomes 60 and 25 becomes 20.
			AssertExtent(layer.Extent, 60, 160, 20, 70);
		}

		[Fact]
		public void AClickZoomsByTwoAboutThePointClicked()
		{
			MapLayer layer = Cities();
			m_Map.ZoomIn();
			m_Map.ControlOnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 40, 20, 0));   // (40, 80)
			m_Map.ControlOnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 40, 20, 0));
			// A 100 by 50 view about (40, 80).
			AssertExtent(layer.Extent, -10, 90, 55, 105);
			m_Map.ZoomOut();
			m_Map.ControlOnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 50, 25, 0));   // two pixels a unit now: (15, 92.5)
			m_Map.ControlOnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, 50, 25, 0));
			// A 200 by 100 view about (15, 92.5).
			AssertExtent(layer.Extent, -85, 115, 42.5, 142.5);
		}

		[Fact]
		public void ConvertsBetweenScreenAndMapCoordinates()
		{
			MapLayer layer = Load("cities", EnumShapeType.PointShape, Color.Red);
			// 20 by 10 units in 200 by 100 pixels: ten pixels a unit. (15, 48) gives x = (15 - 10)
			// * 10 = 50 and y = (50 - 48) * 10 = 20.
			m_Map.ZoomToExtent(new MapRectangle(10, 30, 40, 50));
			int x, y;
			m_Map.FromMapPoint(new MapPoint(15, 48), out x, out y);
			Assert.Equal(new[] { 50, 20 }, new[] { x, y });
			MapPoint pt = m_Map.ToMapPoint(50, 20);
			Assert.Equal(new[] { 15.0, 48.0 }, new[] { pt.X, pt.Y });

			// The layer converts through its own drawing rectangle, set here to the map's size.
			layer.DrawingRectangle = new System.Drawing.Rectangle(0, 0, 200, 100);
			layer.FromMapPoint(new MapPoint(15, 48), out x, out y);
			Assert.Equal(new[] { 50, 20 }, new[] { x, y });
			pt = layer.ToMapPoint(50, 20);
			Assert.Equal(new[] { 15.0, 48.0 }, new[] { pt.X, pt.Y });
		}

		[Fact]
		public void TheMapFindsPointsWhereItsLayersDrawThemWhateverTheExtentsShape()
		{
			MapLayer layer = Load("cities", EnumShapeType.PointShape, Color.Red);
			Bitmap bmp = new Bitmap(200, 100);
			layer.Graphics = Graphics.FromImage(bmp);
			// The extra width of a square view in a 2:1 map must fall where both the map and its
			// layers put it.
			m_Map.ZoomToExtent(new MapRectangle(113.8, 114.2, 22.4, 22.8));   // a square in the 200 x 100 map
			m_Map.CtrlRefresh();
			int x, y;
			m_Map.FromMapPoint(new MapPoint(114.06, 22.54), out x, out y);   // Futian
			Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(x, y).ToArgb());
			MapPoint pt = m_Map.ToMapPoint(x, y);
			Assert.Equal(new[] { 114.06, 22.54 }, new[] { pt.X, pt.Y }, new Close());
			var back = layer.ToMapPoint(x, y);   // the layer's own way back
			Assert.Equal(new[] { 114.06, 22.54 }, new[] { back.X, back.Y }, new Close());
		}
	}
}
