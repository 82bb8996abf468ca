// Stand-in for DotSpatial.Controls (DotSpatial 1.x, a WinForms map control and renderer that is not to be had
// here), written for this project with only the members MS01's files use. The map keeps the layers it opens
// (shapefiles, read through NetTopologySuite.IO.Esri.Shapefile) and the drawing layers the program adds, converts
// between map coordinates and pixels with the view's extent (the buffer is the view), and draws features as dots
// and lines only: no symbols, fills or labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;
using Nts = NetTopologySuite.Geometries;

namespace DotSpatial.Controls
{
    public enum FunctionMode
    {
        None
    }

    public enum ActionMode
    {
        Always
    }

    public class GeoMouseArgs : MouseEventArgs
    {
        public GeoMouseArgs(MouseEventArgs e, Map map) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
        {
            Map = map;
            GeographicLocation = map.PixelToProj(e.Location);
        }

        public Map Map { get; private set; }

        public Coordinate GeographicLocation { get; private set; }
    }

    /// <summary>A layer of features on the map.</summary>
    public class Layer : IDisposable
    {
        public FeatureSet DataSet { get; protected set; }

        public virtual void Dispose()
        {
        }
    }

    public class MapPointLayer : Layer
    {
        public MapPointLayer(FeatureSet featureSet)
        {
            DataSet = featureSet;
        }

        public MapLabelLayer LabelLayer { get; set; }

        public PointSymbolizer Symbolizer { get; set; }
    }

    public class MapLineLayer : Layer
    {
        public MapLineLayer(FeatureSet featureSet)
        {
            DataSet = featureSet;
        }

        public LineSymbolizer Symbolizer { get; set; }
    }

    public class MapPolygonLayer : Layer
    {
        public MapPolygonLayer(FeatureSet featureSet)
        {
            DataSet = featureSet;
        }

        public PolygonSymbolizer Symbolizer { get; set; }
    }

    public class MapLabelLayer : Layer
    {
        public MapLabelLayer()
        {
            Symbology = new LabelScheme();
        }

        public LabelScheme Symbology { get; private set; }
    }

    public class MapFrame
    {
        private readonly Map _map;
        private Rectangle? _view;

        public MapFrame(Map map)
        {
            _map = map;
            Layers = new List<Layer>();
            DrawingLayers = new List<Layer>();
            ViewExtents = new Extent(-180, -90, 180, 90);
        }

        public List<Layer> Layers { get; private set; }

        public List<Layer> DrawingLayers { get; private set; }

        public Extent ViewExtents { get; set; }

        /// <summary>The part of the buffer that is shown, in buffer pixels; the buffer is the map's client area.</summary>
        public Rectangle View
        {
            get { return _view ?? new Rectangle(System.Drawing.Point.Empty, BufferSize); }
            set { _view = value; }
        }

        private Size BufferSize
        {
            get { return new Size(Math.Max(1, _map.Width), Math.Max(1, _map.Height)); }
        }

        public System.Drawing.Point ProjToBuffer(Coordinate c)
        {
            Extent e = ViewExtents;
            Size s = BufferSize;
            return new System.Drawing.Point((int)Math.Round((c.X - e.MinX) * s.Width / e.Width), (int)Math.Round((e.MaxY - c.Y) * s.Height / e.Height));
        }

        public Coordinate BufferToProj(System.Drawing.Point p)
        {
            Extent e = ViewExtents;
            Size s = BufferSize;
            return new Coordinate(e.MinX + p.X * e.Width / s.Width, e.MaxY - p.Y * e.Height / s.Height);
        }

        /// <summary>Makes the extent of View the view's extent, and the buffer the view again.</summary>
        public void ResetExtents()
        {
            Rectangle v = View;
            Coordinate topLeft = BufferToProj(v.Location);
            Coordinate bottomRight = BufferToProj(new System.Drawing.Point(v.Right, v.Bottom));
            ViewExtents = new Extent(topLeft.X, bottomRight.Y, bottomRight.X, topLeft.Y);
            _view = null;
            Invalidate();
        }

        public void Invalidate()
        {
            _map.Invalidate();
        }
    }

    public class Map : Control
    {
        public Map()
        {
            MapFrame = new MapFrame(this);
            DoubleBuffered = true;
        }

        public event EventHandler<GeoMouseArgs> GeoMouseMove;

        public MapFrame MapFrame { get; private set; }

        public List<Layer> Layers { get { return MapFrame.Layers; } }

        public Extent ViewExtents
        {
            get { return MapFrame.ViewExtents; }
            set { MapFrame.ViewExtents = value; Invalidate(); }
        }

        /// <summary>
        /// These settings are only stored and nothing in this stub reads them, whereas in
        /// DotSpatial they take effect: FunctionMode picks the mouse tool (pan, zoom, select and
        /// others, not only None), and the rest govern label collision checks, selection and
        /// redrawing.
        /// </summary>
        public FunctionMode FunctionMode { get; set; }
        public bool CollectAfterDraw { get; set; }
        public bool CollisionDetection { get; set; }
        public bool ExtendBuffer { get; set; }
        public bool IsBusy { get; set; }
        public object Legend { get; set; }
        public object ProgressHandler { get; set; }
        public ActionMode ProjectionModeDefine { get; set; }
        public ActionMode ProjectionModeReproject { get; set; }
        public bool RedrawLayersWhileResizing { get; set; }
        public bool SelectionEnabled { get; set; }

        public System.Drawing.Point ProjToPixel(Coordinate c)
        {
            System.Drawing.Point p = MapFrame.ProjToBuffer(c);
            Rectangle v = MapFrame.View;
            return new System.Drawing.Point(p.X - v.X, p.Y - v.Y);
        }

        public Coordinate PixelToProj(System.Drawing.Point p)
        {
            Rectangle v = MapFrame.View;
            return MapFrame.BufferToProj(new System.Drawing.Point(p.X + v.X, p.Y + v.Y));
        }

        /// <summary>Opens a shapefile as a layer; the first layer sets the view to its extent.</summary>
        public Layer AddLayer(string path)
        {
            if (!File.Exists(path))
                path = path.Replace('\\', '/');   // a Windows path
            FeatureSet fs = null;
            // Only shapefiles are read, and only their geometries: DotSpatial's AddLayer opens
            // other vector and raster formats through its data manager and keeps each shape's
            // attribute table.
            foreach (Nts.Geometry g in NetTopologySuite.IO.Esri.Shapefile.ReadAllGeometries(path))
                for (int i = 0; i < g.NumGeometries; i++)
                {
                    Nts.Geometry part = g.GetGeometryN(i);
                    Nts.Polygon polygon = part as Nts.Polygon;
                    // Only the exterior ring of a polygon is kept, so its holes are lost, unlike
                    // DotSpatial's polygon features.
                    IEnumerable<Coordinate> coordinates = ToCoordinates(polygon != null ? polygon.ExteriorRing.Coordinates : part.Coordinates);
                    if (fs == null)
                        fs = new FeatureSet(part is Nts.Point ? FeatureType.Point : polygon != null ? FeatureType.Polygon : FeatureType.Line);
                    fs.AddFeature(fs.FeatureType == FeatureType.Point ? new Topology.Point(new List<Coordinate>(coordinates)[0])
                        : polygon != null ? new Polygon(coordinates) : (IBasicGeometry)new LineString(coordinates));
                }
            if (fs == null)
                fs = new FeatureSet(FeatureType.Unspecified);
            Layer layer = fs.FeatureType == FeatureType.Point ? new MapPointLayer(fs)
                : fs.FeatureType == FeatureType.Polygon ? new MapPolygonLayer(fs) : (Layer)new MapLineLayer(fs);
            Layers.Add(layer);
            if (Layers.Count == 1 && fs.Extent != null)
                ViewExtents = fs.Extent;
            return layer;
        }

        private static IEnumerable<Coordinate> ToCoordinates(Nts.Coordinate[] coordinates)
        {
            foreach (Nts.Coordinate c in coordinates)
                yield return new Coordinate(c.X, c.Y);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (GeoMouseMove != null)
                GeoMouseMove(this, new GeoMouseArgs(e, this));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<Layer> layers = new List<Layer>(Layers);
            layers.AddRange(MapFrame.DrawingLayers.ToArray());
            foreach (Layer layer in layers)
            {
                if (layer == null || layer.DataSet == null)
                    continue;
                LineSymbolizer s = layer is MapLineLayer ? ((MapLineLayer)layer).Symbolizer : layer is MapPolygonLayer ? ((MapPolygonLayer)layer).Symbolizer : null;
                using (Pen pen = new Pen(s != null ? s.Color : Color.Gray, s != null ? (float)s.Width : 1f))
                    foreach (Feature f in layer.DataSet.Features.ToArray())
                    {
                        List<System.Drawing.Point> points = new List<System.Drawing.Point>();
                        foreach (Coordinate c in f.BasicGeometry.Coordinates)
                            points.Add(ProjToPixel(c));
                        if (points.Count == 1)
                            e.Graphics.FillEllipse(Brushes.Red, points[0].X - 4, points[0].Y - 4, 8, 8);
                        else if (points.Count > 1)
                            e.Graphics.DrawLines(pen, points.ToArray());
                    }
            }
        }
    }

    /// <summary>DotSpatial's tool strip of map tools; this one keeps its map and holds no tools.</summary>
    public class SpatialToolStrip : ToolStrip
    {
        public Map Map { get; set; }
    }
}

namespace DotSpatial.Controls.Header
{
    /// <summary>Here only so that the namespace that MS01's FrmMain files name exists.</summary>
    public interface IHeaderControl
    {
    }
}

namespace DotSpatial.Serialization
{
    /// <summary>Here only so that the namespace that MS01's FrmMain files name exists.</summary>
    public class SerializeAttribute : Attribute
    {
    }
}
