// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

using System.Collections.Generic;
using Nts = NetTopologySuite.Geometries;

namespace ESRI.MapObjects2.Core
{
    /// <summary>Turns NetTopologySuite geometries into the Point, Line and Polygon of this library.</summary>
    internal static class ShapeConverter
    {
        /// <summary>A Point, Line or Polygon; null for an empty geometry or one of another kind (e.g. multi-point).</summary>
        public static object ToMapShape(Nts.Geometry geometry)
        {
            if (geometry == null || geometry.IsEmpty)
                return null;

            if (geometry is Nts.Point point)
                return new Point(point.X, point.Y);

            if (geometry is Nts.LineString || geometry is Nts.MultiLineString)
            {
                List<Points> parts = new List<Points>();
                for (int i = 0; i < geometry.NumGeometries; i++)
                    parts.Add(ToPoints(geometry.GetGeometryN(i).Coordinates));
                return new Line(new Parts(parts), ExtentOf(geometry));
            }

            if (geometry is Nts.Polygon || geometry is Nts.MultiPolygon)
            {
                // Each ring becomes one part: a polygon's outer ring, then its holes.
                List<Points> parts = new List<Points>();
                for (int i = 0; i < geometry.NumGeometries; i++)
                {
                    Nts.Polygon polygon = (Nts.Polygon)geometry.GetGeometryN(i);
                    parts.Add(ToPoints(polygon.ExteriorRing.Coordinates));
                    foreach (Nts.LineString hole in polygon.InteriorRings)
                        parts.Add(ToPoints(hole.Coordinates));
                }
                return new Polygon(new Parts(parts), ExtentOf(geometry));
            }

            return null;
        }

        private static Points ToPoints(Nts.Coordinate[] coordinates)
        {
            List<Point> points = new List<Point>(coordinates.Length);
            foreach (Nts.Coordinate c in coordinates)
                points.Add(new Point(c.X, c.Y));
            return new Points(points);
        }

        private static Rectangle ExtentOf(Nts.Geometry geometry)
        {
            Nts.Envelope envelope = geometry.EnvelopeInternal;
            Rectangle extent = new Rectangle();
            extent.Left = envelope.MinX;
            extent.Right = envelope.MaxX;
            extent.Bottom = envelope.MinY;
            extent.Top = envelope.MaxY;
            return extent;
        }
    }
}
