// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

using System.IO;

namespace ESRI.MapObjects2.Core
{
    /// <summary>A connection to a folder of shapefiles.</summary>
    public interface DataConnection
    {
        /// <summary>The folder that holds the shapefiles.</summary>
        string Database { get; set; }

        /// <summary>
        /// Finds the shapefile named <paramref name="name"/> (without ".shp") in the folder;
        /// returns null when there is no such shapefile.
        /// </summary>
        GeoDataset FindGeoDataset(string name);
    }

    public class DataConnectionClass : DataConnection
    {
        public string Database { get; set; }

        public GeoDataset FindGeoDataset(string name)
        {
            string shpPath = Path.Combine(Database ?? "", name + ".shp");
            if (!File.Exists(shpPath))
                return null;
            return new GeoDataset(shpPath);
        }
    }

    /// <summary>One shapefile, found through a DataConnection.</summary>
    public class GeoDataset
    {
        internal GeoDataset(string shpPath)
        {
            ShpPath = shpPath;
        }

        internal string ShpPath { get; private set; }
    }
}
