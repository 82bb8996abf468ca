/*
 * Builds a small map viewer. Main empties a map data file in the temp folder, and AddLayer passes
 * each named data set through IMapControl.ShapeToIMap into that file and opens it as a coloured
 * layer. The first extent and zoom wait for the form's Shown event.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using IMap;
using IMap.Map;
using IMap.Shape;
using IMap.Symbol;

namespace IMapExample
{
	/// <summary>
	/// IMap's example: converts the shapefiles in data/ into a map data file, loads them as layers,
	/// draws them and zooms; the toolbar holds the interactive zoom-in, zoom-out and pan tools.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			string dataPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data");
			string mapFile = Path.Combine(Path.GetTempPath(), "IMapExample.mdb");
			// File.Delete does not throw when the file is missing. Create then leaves an empty
			// file and is closed at once, which releases its handle.
			File.Delete(mapFile);
			File.Create(mapFile).Close();

			Form form = new Form { Text = "IMap example", ClientSize = new Size(640, 480) };
			IMapControl map = new IMapControl { Dock = DockStyle.Fill };
			ToolStrip tools = new ToolStrip();
			tools.Items.Add("Zoom in", null, delegate { map.ZoomIn(); });
			tools.Items.Add("Zoom out", null, delegate { map.ZoomOut(); });
			tools.Items.Add("Pan", null, delegate { map.Pan(); });
			form.Controls.Add(map);
			form.Controls.Add(tools);

			AddLayer(map, dataPath, "lakes", EnumShapeType.PolygonShape, Color.LightBlue, mapFile);
			AddLayer(map, dataPath, "roads", EnumShapeType.LineShape, Color.Brown, mapFile);
			AddLayer(map, dataPath, "cities", EnumShapeType.PointShape, Color.Red, mapFile);
			// Starts at 1, so layer 0 keeps its own graphics. This runs after all three AddLayer
			// calls, so each later layer shares layer 0's graphics.
			for (int i = 1; i < map.Layers.Count; i++)
				map.Layers[i].Graphics = map.Layers[0].CreateGraphics();

			form.Shown += delegate
			{
				map.ZoomToExtent(new IMap.Shape.Rectangle(113.8, 114.4, 22.4, 22.8));
				map.ZoomIn(2);
				map.CtrlRefresh();
			};
			Application.Run(form);
		}

		static void AddLayer(IMapControl map, string dataPath, string name, EnumShapeType type, Color color, string mapFile)
		{
			IMapControl.ShapeToIMap(dataPath, name, mapFile);
			MapLayer layer = new MapLayer { ShapeType = type, Symbol = new ShapeSymbol { Color = color, Size = 8 } };
			layer.OpenLayer(mapFile, name);
			map.Layers.Add(layer);
			Console.WriteLine(name + ": " + layer.Records.Tables[0].Rows.Count + " shapes");
		}
	}
}
