// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

using System;
using System.Collections.Generic;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;

namespace ESRI.MapObjects2.Core
{
    /// <summary>
    /// The features of a shapefile, read into memory, with a current position that starts
    /// on the first feature. Deleted dbf records are left out.
    /// </summary>
    public class Recordset
    {
        private readonly List<object> shapes = new List<object>();
        private readonly List<object[]> rows = new List<object[]>();
        private int position;

        internal Recordset(string shpPath)
        {
            using (ShapefileReader reader = Shapefile.OpenRead(shpPath))
            {
                TableDesc = new TableDesc(reader.Fields);
                while (reader.Read(out bool deleted))
                {
                    if (deleted)
                        continue;
                    shapes.Add(ShapeConverter.ToMapShape(reader.Geometry));
                    object[] row = new object[TableDesc.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        row[i] = TableDesc.ConvertValue(i, reader.Fields[i].Value);
                    rows.Add(row);
                }
            }
            Fields = new Fields(this);
        }

        /// <summary>The number of features.</summary>
        public int Count
        {
            get { return shapes.Count; }
        }

        /// <summary>The attribute (dbf) fields; the Shape field is not among them.</summary>
        public TableDesc TableDesc { get; private set; }

        /// <summary>The fields of the current feature: "Shape" and the attribute fields.</summary>
        public Fields Fields { get; private set; }

        /// <summary>Moves to the next feature.</summary>
        public void MoveNext()
        {
            if (position < Count)
                position++;
        }

        internal object GetValue(string fieldName)
        {
            if (position >= Count)
                throw new InvalidOperationException("The recordset has no current record.");
            if (string.Equals(fieldName, "Shape", StringComparison.OrdinalIgnoreCase))
                return shapes[position];
            int index = TableDesc.IndexOf(fieldName);
            if (index < 0)
                throw new ArgumentException("No field named '" + fieldName + "'.", "fieldName");
            return rows[position][index];
        }
    }

    /// <summary>The fields of a recordset.</summary>
    public class Fields
    {
        private readonly Recordset recordset;

        internal Fields(Recordset recordset)
        {
            this.recordset = recordset;
        }

        /// <summary>The field with this name (case does not matter); "Shape" is the geometry.</summary>
        public Field Item(string name)
        {
            return new Field(recordset, name);
        }
    }

    /// <summary>One field of a recordset; its Value is that of the current feature.</summary>
    public class Field
    {
        private readonly Recordset recordset;
        private readonly string name;

        internal Field(Recordset recordset, string name)
        {
            this.recordset = recordset;
            this.name = name;
        }

        /// <summary>
        /// For "Shape": a Point, Line or Polygon, or null for a null or unsupported shape.
        /// For an attribute: a string, double, int, DateTime or bool, or DBNull.Value when empty.
        /// </summary>
        public object Value
        {
            get { return recordset.GetValue(name); }
        }
    }
}
