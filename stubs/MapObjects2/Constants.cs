// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

namespace ESRI.MapObjects2.Core
{
    /// <summary>The kind of shapes a layer holds.</summary>
    public enum ShapeTypeConstants
    {
        /// <summary>None of the kinds below (no shapes, multi-points, multi-patches).</summary>
        miShapeTypeNull = 0,
        miShapeTypePoint = 1,
        miShapeTypeLine = 2,
        miShapeTypePolygon = 3
    }

    /// <summary>The type of a table field.</summary>
    public enum FieldTypeConstants
    {
        miFieldTypeUnknown = 0,
        miFieldTypeBoolean,
        miFieldTypeDate,
        miFieldTypeDouble,
        miFieldTypeInteger,
        miFieldTypeLine,
        miFieldTypePoint,
        miFieldTypePoints,
        miFieldTypePolygon,
        miFieldTypeString,
        miFieldTypeLong,
        miFieldTypeSingle,
        miFieldTypeSmallint,
        miFieldTypeText
    }
}
