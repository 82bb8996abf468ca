// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

using System.Collections.Generic;

namespace ESRI.MapObjects2.Core
{
    /// <summary>A point in map coordinates.</summary>
    public class Point
    {
        public Point()
        {
        }

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }
        public double Y { get; set; }
    }

    /// <summary>A bounding box: Left/Right are the smallest/largest X, Bottom/Top the smallest/largest Y.</summary>
    public class Rectangle
    {
        public double Left { get; set; }
        public double Right { get; set; }
        public double Top { get; set; }
        public double Bottom { get; set; }
    }

    /// <summary>An ordered list of points: one part of a line, or one ring of a polygon.</summary>
    public class Points
    {
        private readonly List<Point> points;

        internal Points(List<Point> points)
        {
            this.points = points;
        }

        public int Count
        {
            get { return points.Count; }
        }

        public Point this[int index]
        {
            get { return points[index]; }
        }
    }

    /// <summary>The parts of a line or the rings of a polygon.</summary>
    public class Parts
    {
        private readonly List<Points> parts;

        internal Parts(List<Points> parts)
        {
            this.parts = parts;
        }

        public int Count
        {
            get { return parts.Count; }
        }

        public Points this[int index]
        {
            get { return parts[index]; }
        }
    }

    /// <summary>A line made of one or more parts.</summary>
    public class Line
    {
        internal Line(Parts parts, Rectangle extent)
        {
            Parts = parts;
            Extent = extent;
        }

        public Parts Parts { get; private set; }
        public Rectangle Extent { get; private set; }
    }

    /// <summary>A polygon made of one or more rings (outer rings and holes).</summary>
    public class Polygon
    {
        internal Polygon(Parts parts, Rectangle extent)
        {
            Parts = parts;
            Extent = extent;
        }

        public Parts Parts { get; private set; }
        public Rectangle Extent { get; private set; }
    }
}
