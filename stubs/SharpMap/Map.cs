// Stand-in for SharpMap 0.9 (SharpMap.Map, SharpMap.Layers, SharpMap.Styles: a GIS map and its renderer, not to be
// had here), written for this project with only the members MS01's ClsSharpMap uses. The map keeps its layers,
// converts map coordinates to image pixels with its view (Center, Zoom: the view's width in map units, Size) and
// draws the vector layers' features as dots and lines only: no symbols, fills or labels.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using SharpMap.Data.Providers;
using SharpMap.Geometries;

namespace SharpMap
{
    public class Map
    {
        public Map() : this(new Size(640, 480))
        {
        }

        public Map(Size size)
        {
            Size = size;
            Layers = new Layers.LayerCollection();
            Center = new Geometries.Point(0, 0);
            Zoom = 1;
            BackColor = Color.Transparent;
        }

        public Layers.LayerCollection Layers { get; private set; }

        public Geometries.Point Center { get; set; }

        /// <summary>The width of the view in map units.</summary>
        public double Zoom { get; set; }

        public Size Size { get; set; }

        public Color BackColor { get; set; }

        public double PixelWidth { get { return Zoom / Size.Width; } }

        public double MapHeight { get { return Zoom * Size.Height / Size.Width; } }

        /// <summary>The rectangle the view shows.</summary>
        public BoundingBox Envelope
        {
            get { return new BoundingBox(Center.X - Zoom / 2, Center.Y - MapHeight / 2, Center.X + Zoom / 2, Center.Y + MapHeight / 2); }
        }

        public PointF WorldToImage(Geometries.Point p)
        {
            BoundingBox view = Envelope;
            return new PointF((float)((p.X - view.Left) / PixelWidth), (float)((view.Top - p.Y) / PixelWidth));
        }

        /// <summary>The rectangle around the features of all layers.</summary>
        public BoundingBox GetExtents()
        {
            BoundingBox box = null;
            foreach (Layers.Layer layer in Layers)
            {
                BoundingBox b = layer.Envelope;
                box = b == null ? box : b.Join(box);
            }
            if (box == null)
                throw new InvalidOperationException("No layer to zoom to");
            return box;
        }

        /// <summary>Shows all the layers' features.</summary>
        public void ZoomToExtents()
        {
            BoundingBox box = GetExtents();
            Center = box.GetCentroid();
            Zoom = Math.Max(box.Width, box.Height * Size.Width / Size.Height);
        }

        public Image GetMap()
        {
            Bitmap image = new Bitmap(Size.Width, Size.Height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(BackColor);
                foreach (Layers.VectorLayer layer in Layers.OfType<Layers.VectorLayer>())
                {
                    if (!layer.Enabled || Zoom < layer.MinVisible || Zoom > layer.MaxVisible)
                        continue;
                    foreach (Geometry geometry in layer.DataSource.GetGeometriesInView(Envelope))
                    {
                        LineString line = geometry as LineString;
                        if (line != null && line.Vertices.Count > 1)
                            g.DrawLines(layer.Style.Line ?? Pens.Black, line.Vertices.Select(WorldToImage).ToArray());
                        else if (geometry is Geometries.Point)
                        {
                            // Every point is drawn as the same red 8-pixel dot, whatever the
                            // layer's Style.Symbol, SymbolScale or SymbolRotation say, whereas
                            // SharpMap draws the style's symbol bitmap.
                            PointF p = WorldToImage((Geometries.Point)geometry);
                            g.FillEllipse(Brushes.Red, p.X - 4, p.Y - 4, 8, 8);
                        }
                    }
                }
            }
            return image;
        }
    }
}

namespace SharpMap.Layers
{
    public class LayerCollection : List<Layer>
    {
    }

    public abstract class Layer
    {
        protected Layer(string layername)
        {
            LayerName = layername;
            Enabled = true;
            MaxVisible = double.MaxValue;
        }

        public string LayerName { get; set; }

        public bool Enabled { get; set; }

        /// <summary>The layer is drawn while the map's Zoom is within MinVisible and MaxVisible.</summary>
        public double MinVisible { get; set; }

        public double MaxVisible { get; set; }

        public IProvider DataSource { get; set; }

        /// <summary>The rectangle around the layer's features; null when it has none.</summary>
        public BoundingBox Envelope
        {
            get { return DataSource == null ? null : DataSource.GetExtents(); }
        }
    }

    public class VectorLayer : Layer
    {
        public VectorLayer(string layername, IProvider dataSource) : base(layername)
        {
            DataSource = dataSource;
            Style = new Styles.VectorStyle();
        }

        public Styles.VectorStyle Style { get; set; }
    }

    /// <summary>Labels the features of its data source with the values of LabelColumn.</summary>
    public class LabelLayer : Layer
    {
        public LabelLayer(string layername) : base(layername)
        {
            Style = new Styles.LabelStyle();
        }

        public string LabelColumn { get; set; }

        public Styles.LabelStyle Style { get; set; }
    }
}

namespace SharpMap.Styles
{
    /// <summary>How a vector layer is drawn: Line for lines, Fill and Outline for polygons, Symbol for points.</summary>
    public class VectorStyle
    {
        public VectorStyle()
        {
            Line = new Pen(Color.Black);
            Outline = new Pen(Color.Black);
            Fill = new SolidBrush(Color.LightGray);
            SymbolScale = 1;
        }

        public Pen Line { get; set; }
        public Pen Outline { get; set; }
        public bool EnableOutline { get; set; }
        public Brush Fill { get; set; }
        public Bitmap Symbol { get; set; }
        public PointF SymbolOffset { get; set; }
        public float SymbolScale { get; set; }
        public float SymbolRotation { get; set; }
    }

    public class LabelStyle
    {
        public LabelStyle()
        {
            Font = new Font(FontFamily.GenericSerif, 12);
            ForeColor = Color.Black;
        }

        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }
}
