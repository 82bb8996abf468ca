// Stand-in for SharpMap.Geometries (SharpMap 0.9), written for this project: the point, the line and the
// rectangle ClsSharpMap and the map use; each keeps its coordinates so that they can be drawn and read back.
using System;
using System.Collections.Generic;

namespace SharpMap.Geometries
{
    public abstract class Geometry
    {
        public abstract BoundingBox GetBoundingBox();
    }

    public class Point : Geometry
    {
        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public override BoundingBox GetBoundingBox()
        {
            return new BoundingBox(X, Y, X, Y);
        }
    }

    public class LineString : Geometry
    {
        public LineString() : this(new List<Point>())
        {
        }

        public LineString(List<Point> vertices)
        {
            Vertices = vertices;
        }

        public List<Point> Vertices { get; set; }

        /// <summary>The rectangle around the vertices; null when there are none.</summary>
        public override BoundingBox GetBoundingBox()
        {
            BoundingBox box = null;
            foreach (Point p in Vertices)
                box = p.GetBoundingBox().Join(box);
            return box;
        }
    }

    /// <summary>A rectangle in map coordinates.</summary>
    public class BoundingBox
    {
        public BoundingBox(double minX, double minY, double maxX, double maxY)
        {
            Left = minX;
            Bottom = minY;
            Right = maxX;
            Top = maxY;
        }

        public double Left { get; private set; }
        public double Bottom { get; private set; }
        public double Right { get; private set; }
        public double Top { get; private set; }

        public double Width { get { return Right - Left; } }

        public double Height { get { return Top - Bottom; } }

        public bool Contains(Point p)
        {
            return p.X >= Left && p.X <= Right && p.Y >= Bottom && p.Y <= Top;
        }

        /// <summary>The rectangle around both; this one when box is null.</summary>
        public BoundingBox Join(BoundingBox box)
        {
            return box == null ? this : new BoundingBox(Math.Min(Left, box.Left), Math.Min(Bottom, box.Bottom), Math.Max(Right, box.Right), Math.Max(Top, box.Top));
        }

        public Point GetCentroid()
        {
            return new Point((Left + Right) / 2, (Bottom + Top) / 2);
        }
    }
}
