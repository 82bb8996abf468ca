// Stand-in for DotSpatial.Topology (DotSpatial 1.x), written for this project: the coordinate and the geometries
// MS01's map helpers build; each keeps its coordinates so that the map can draw them and they can be read back.
using System.Collections.Generic;

namespace DotSpatial.Topology
{
    public class Coordinate
    {
        public double X;
        public double Y;

        public Coordinate(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>A geometry of a feature: its coordinates in order.</summary>
    public interface IBasicGeometry
    {
        IList<Coordinate> Coordinates { get; }
    }

    public class Point : IBasicGeometry
    {
        public Point(Coordinate c)
        {
            Coordinates = new List<Coordinate> { c };
        }

        public IList<Coordinate> Coordinates { get; private set; }
    }

    public class LineString : IBasicGeometry
    {
        public LineString(IEnumerable<Coordinate> coordinates)
        {
            Coordinates = new List<Coordinate>(coordinates);
        }

        public IList<Coordinate> Coordinates { get; private set; }
    }

    /// <summary>A polygon given by its shell (a closed ring).</summary>
    public class Polygon : LineString
    {
        public Polygon(IEnumerable<Coordinate> shell) : base(shell)
        {
        }
    }
}
