// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

using System;
using NetTopologySuite.IO.Esri;

namespace ESRI.MapObjects2.Core
{
    /// <summary>A map layer showing the shapes of one GeoDataset.</summary>
    public interface MapLayer
    {
        GeoDataset GeoDataset { get; set; }

        /// <summary>A new recordset over all features of the layer, positioned on the first one.</summary>
        Recordset Records { get; }

        /// <summary>The kind of shapes in the layer.</summary>
        ShapeTypeConstants shapeType { get; }
    }

    public class MapLayerClass : MapLayer
    {
        public GeoDataset GeoDataset { get; set; }

        public Recordset Records
        {
            get { return new Recordset(RequireDataset().ShpPath); }
        }

        public ShapeTypeConstants shapeType
        {
            get
            {
                switch (Shapefile.GetShapeType(RequireDataset().ShpPath))
                {
                    case ShapeType.Point:
                    case ShapeType.PointM:
                    case ShapeType.PointZM:
                        return ShapeTypeConstants.miShapeTypePoint;
                    case ShapeType.PolyLine:
                    case ShapeType.PolyLineM:
                    case ShapeType.PolyLineZM:
                        return ShapeTypeConstants.miShapeTypeLine;
                    case ShapeType.Polygon:
                    case ShapeType.PolygonM:
                    case ShapeType.PolygonZM:
                        return ShapeTypeConstants.miShapeTypePolygon;
                    default:
                        return ShapeTypeConstants.miShapeTypeNull;
                }
            }
        }

        private GeoDataset RequireDataset()
        {
            if (GeoDataset == null)
                throw new InvalidOperationException("The map layer has no GeoDataset.");
            return GeoDataset;
        }
    }
}
