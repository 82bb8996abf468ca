// Stand-in for DotSpatial.Data (DotSpatial 1.x), written for this project: a feature set keeps the features added
// to it; Extent is a rectangle in map coordinates.
using System;
using System.Collections.Generic;
using DotSpatial.Topology;

namespace DotSpatial.Data
{
    public enum FeatureType
    {
        Unspecified,
        Point,
        Line,
        Polygon
    }

    public class Feature
    {
        public Feature(IBasicGeometry geometry)
        {
            BasicGeometry = geometry;
        }

        public IBasicGeometry BasicGeometry { get; private set; }
    }

    public class FeatureSet
    {
        public FeatureSet(FeatureType featureType)
        {
            FeatureType = featureType;
            Features = new List<Feature>();
        }

        public FeatureType FeatureType { get; private set; }

        public List<Feature> Features { get; private set; }

        public Feature AddFeature(IBasicGeometry geometry)
        {
            Feature f = new Feature(geometry);
            Features.Add(f);
            return f;
        }

        /// <summary>The rectangle around all features; null when there are none.</summary>
        public Extent Extent
        {
            get
            {
                Extent e = null;
                foreach (Feature f in Features)
                    foreach (Coordinate c in f.BasicGeometry.Coordinates)
                        e = e == null ? new Extent(c.X, c.Y, c.X, c.Y)
                            : new Extent(Math.Min(e.MinX, c.X), Math.Min(e.MinY, c.Y), Math.Max(e.MaxX, c.X), Math.Max(e.MaxY, c.Y));
                return e;
            }
        }
    }

    public class Extent
    {
        public double MinX, MinY, MaxX, MaxY;

        public Extent(double minX, double minY, double maxX, double maxY)
        {
            MinX = minX;
            MinY = minY;
            MaxX = maxX;
            MaxY = maxY;
        }

        public double Width { get { return MaxX - MinX; } }

        public double Height { get { return MaxY - MinY; } }

        public bool Contains(Coordinate c)
        {
            return c.X >= MinX && c.X <= MaxX && c.Y >= MinY && c.Y <= MaxY;
        }

        /// <summary>Moves the extent, keeping its size, so that its centre is c.</summary>
        public void SetCenter(Coordinate c)
        {
            double w = Width, h = Height;
            MinX = c.X - w / 2;
            MaxX = c.X + w / 2;
            MinY = c.Y - h / 2;
            MaxY = c.Y + h / 2;
        }
    }
}
