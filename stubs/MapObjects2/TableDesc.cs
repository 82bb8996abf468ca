// Stand-in for ESRI MapObjects 2, written for this project (own code; shapefiles are read
// through NetTopologySuite.IO.Esri.Shapefile). Only what this project's callers use is here.

using System;
using NetTopologySuite.IO.Esri.Dbf;
using NetTopologySuite.IO.Esri.Dbf.Fields;

namespace ESRI.MapObjects2.Core
{
    /// <summary>The description of the attribute (dbf) fields of a recordset.</summary>
    public class TableDesc
    {
        private readonly string[] names;
        private readonly FieldTypeConstants[] types;
        private readonly int[] lengths;

        internal TableDesc(DbfFieldCollection dbfFields)
        {
            int count = dbfFields.Count;
            names = new string[count];
            types = new FieldTypeConstants[count];
            lengths = new int[count];
            for (int i = 0; i < count; i++)
            {
                DbfField field = dbfFields[i];
                names[i] = field.Name;
                types[i] = TypeOf(field);
                lengths[i] = field.Length;
            }
        }

        public int FieldCount
        {
            get { return names.Length; }
        }

        public string get_FieldName(int index)
        {
            return names[index];
        }

        public FieldTypeConstants get_FieldType(int index)
        {
            return types[index];
        }

        /// <summary>The width of the field in the dbf file (for a string field, its length).</summary>
        public int get_FieldPrecision(int index)
        {
            return lengths[index];
        }

        internal int IndexOf(string name)
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                    return i;
            }
            return -1;
        }

        /// <summary>Turns a value read from the dbf into the .NET type that goes with the field type.</summary>
        internal object ConvertValue(int index, object value)
        {
            if (value == null)
                return DBNull.Value;
            switch (types[index])
            {
                case FieldTypeConstants.miFieldTypeString:
                    return value.ToString();
                case FieldTypeConstants.miFieldTypeDouble:
                    return Convert.ToDouble(value);
                case FieldTypeConstants.miFieldTypeInteger:
                    long number = Convert.ToInt64(value);
                    if (number >= int.MinValue && number <= int.MaxValue)
                        return (int)number;
                    return number;
                default:
                    return value;
            }
        }

        private static FieldTypeConstants TypeOf(DbfField field)
        {
            switch (field.FieldType)
            {
                case DbfType.Character:
                    return FieldTypeConstants.miFieldTypeString;
                case DbfType.Date:
                    return FieldTypeConstants.miFieldTypeDate;
                case DbfType.Logical:
                    return FieldTypeConstants.miFieldTypeBoolean;
                case DbfType.Numeric:
                case DbfType.Float:
                    if (field.NumericScale > 0)
                        return FieldTypeConstants.miFieldTypeDouble;
                    return FieldTypeConstants.miFieldTypeInteger;
                default:
                    return FieldTypeConstants.miFieldTypeUnknown;
            }
        }
    }
}
