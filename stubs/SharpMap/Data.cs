// Stand-in for SharpMap.Data and SharpMap.Data.Providers (SharpMap 0.9), written for this project: a feature table
// whose rows carry a geometry, the provider over it, and the shapefile provider (read through
// NetTopologySuite.IO.Esri.Shapefile; polygons are read as their outer rings). Providers hand all their
// geometries to the map, whatever the view.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using SharpMap.Geometries;
using Nts = NetTopologySuite.Geometries;

namespace SharpMap.Data
{
    /// <summary>
    /// Geometries reach the map through IProvider: GeometryFeatureProvider collects the non-null
    /// Geometry of each row of its FeatureDataTable, while ShapeFile reads every part of a
    /// shapefile once, in its constructor. Both work out their extents by joining the bounding
    /// boxes of those geometries, which gives null when there are none.
    /// </summary>
    public class FeatureDataRow : DataRow
    {
        internal FeatureDataRow(DataRowBuilder rb) : base(rb)
        {
        }

        public Geometry Geometry { get; set; }
    }

    public class FeatureDataTable : DataTable
    {
        public new FeatureDataRow NewRow()
        {
            return (FeatureDataRow)base.NewRow();
        }

        public void AddRow(FeatureDataRow row)
        {
            Rows.Add(row);
        }

        protected override Type GetRowType()
        {
            return typeof(FeatureDataRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new FeatureDataRow(builder);
        }
    }
}

namespace SharpMap.Data.Providers
{
    public enum ShapeType
    {
        Null = 0,
        Point = 1,
        PolyLine = 3,
        Polygon = 5,
        Multipoint = 8
    }

    public interface IProvider
    {
        Collection<Geometry> GetGeometriesInView(BoundingBox bbox);

        BoundingBox GetExtents();
    }

    internal static class Extents
    {
        public static BoundingBox Of(IEnumerable<Geometry> geometries)
        {
            BoundingBox box = null;
            foreach (Geometry g in geometries)
            {
                BoundingBox b = g.GetBoundingBox();
                box = b == null ? box : b.Join(box);
            }
            return box;
        }
    }

    public class GeometryFeatureProvider : IProvider
    {
        public GeometryFeatureProvider(FeatureDataTable features)
        {
            Features = features;
        }

        public FeatureDataTable Features { get; private set; }

        public Collection<Geometry> GetGeometriesInView(BoundingBox bbox)
        {
            Collection<Geometry> geometries = new Collection<Geometry>();
            foreach (FeatureDataRow row in Features.Select())
                if (row.Geometry != null)
                    geometries.Add(row.Geometry);
            return geometries;
        }

        public BoundingBox GetExtents()
        {
            return Extents.Of(GetGeometriesInView(null));
        }
    }

    public class ShapeFile : IProvider
    {
        private readonly Collection<Geometry> _geometries = new Collection<Geometry>();

        public ShapeFile(string filename)
        {
            if (!File.Exists(filename))
                filename = filename.Replace('\\', '/');   // a Windows path
            using (BinaryReader reader = new BinaryReader(File.OpenRead(filename)))
            {
                reader.BaseStream.Position = 32;
                ShapeType = (ShapeType)reader.ReadInt32();
            }
            foreach (Nts.Geometry g in NetTopologySuite.IO.Esri.Shapefile.ReadAllGeometries(filename))
                for (int i = 0; i < g.NumGeometries; i++)
                {
                    Nts.Geometry part = g.GetGeometryN(i);
                    Nts.Polygon polygon = part as Nts.Polygon;
                    List<Point> points = new List<Point>();
                    foreach (Nts.Coordinate c in polygon != null ? polygon.ExteriorRing.Coordinates : part.Coordinates)
                        points.Add(new Point(c.X, c.Y));
                    _geometries.Add(part is Nts.Point ? points[0] : (Geometry)new LineString(points));
                }
        }

        public ShapeType ShapeType { get; private set; }

        public Collection<Geometry> GetGeometriesInView(BoundingBox bbox)
        {
            return _geometries;
        }

        public BoundingBox GetExtents()
        {
            return Extents.Of(_geometries);
        }
    }
}
