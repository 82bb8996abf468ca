using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DotSpatial.Controls;
using DotSpatial.Data;
using DotSpatial.Symbology;
using DotSpatial.Topology;

namespace VALREVIO.Map
{
    /// <summary>
    /// Builds the drawing layers of the shape map: device markers with their labels, GSM circles and geo-fences.
    /// </summary>
    public static class Creation
    {
        public static MapLabelLayer CreateInfoLabel(string text)
        {
            MapLabelLayer label = new MapLabelLayer();
            // The given text becomes the expression of the label's first category.
            label.Symbology.Categories[0].Expression = text;
            return label;
        }

        /// <summary>A point layer of one point; imgSrc is the marker image, relative to the program's folder.</summary>
        public static MapPointLayer CreatePointLayer(DotSpatial.Topology.Point point, string imgSrc, MapLabelLayer label)
        {
            FeatureSet fs = new FeatureSet(FeatureType.Point);
            fs.AddFeature(point);
            MapPointLayer layer = new MapPointLayer(fs) { LabelLayer = label };
            // Backslashes become the platform's separator. A missing file keeps the layer's
            // default symbol.
            string file = Path.Combine(Application.StartupPath, imgSrc.Replace('\\', Path.DirectorySeparatorChar));
            if (File.Exists(file))
            {
                layer.Symbolizer = new PointSymbolizer(System.Drawing.Image.FromFile(file), 24);
            }
            return layer;
        }

        /// <summary>A circle around (lat, lng); radius in degrees.</summary>
        public static MapPolygonLayer CreateGSMCircle(double lat, double lng, double radius, Color fill, Color stroke, int width)
        {
            List<Coordinate> ring = new List<Coordinate>();
            // 37 points at 10° steps (π/18). Point 36 repeats point 0 and closes the ring.
            for (int i = 0; i <= 36; i++)
            {
                double a = i * System.Math.PI / 18;
                // The same radius in degrees on both axes, so this is a circle in degree space.
                ring.Add(new Coordinate(lng + radius * System.Math.Cos(a), lat + radius * System.Math.Sin(a)));
            }
            return CreatePolygonLayer(ring, fill, stroke, width);
        }

        /// <summary>The rectangle with the corners (lat1, lng1) and (lat2, lng2).</summary>
        public static MapPolygonLayer CreateGSMRectangle(double lat1, double lng1, double lat2, double lng2, Color fill, Color stroke, int width)
        {
            // The ring closes by repeating the first corner; the two corners may be given in
            // either order.
            return CreatePolygonLayer(new List<Coordinate> { new Coordinate(lng1, lat1), new Coordinate(lng2, lat1),
                new Coordinate(lng2, lat2), new Coordinate(lng1, lat2), new Coordinate(lng1, lat1) }, fill, stroke, width);
        }

        private static MapPolygonLayer CreatePolygonLayer(List<Coordinate> ring, Color fill, Color stroke, int width)
        {
            FeatureSet fs = new FeatureSet(FeatureType.Polygon);
            fs.AddFeature(new Polygon(ring));
            return new MapPolygonLayer(fs) { Symbolizer = new PolygonSymbolizer(fill, stroke, width) };
        }
    }
}
