/*
 * Builds JSON text by hand from objects, lists, DataTables, DataSets and data readers. It uses
 * reflection for objects and column or field metadata for tabular data. Every entry point
 * assembles text by concatenation or a StringBuilder and passes each value through StringFormat,
 * which chooses quoting by type and escapes strings through FilterSpecial. CellText first renders
 * double, float and decimal cells with the invariant culture. The DataSet overloads nest the
 * matching DataTable overloads, and ToJson2 emits a compact header-plus-rows layout instead of one
 * object per row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace Ixmefen.Common
{
    [LicenseProvider(typeof(Licensing.LicenseKeyProvider))]
    public class Json2
    {
        /// <summary>
        /// LicenseManager.Validate throws unless the LicenseKeyProvider named on the class grants a
        /// license for Json2. The constructor is private and every other member is static, so this
        /// check runs only if the class creates an instance of itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private Json2()
        {
            LicenseManager.Validate(typeof(Json2));
        }

        /// <summary>
        /// Produces {"name":[{...},{...}]}, with one object per element and one key per public
        /// property of T. Property values are rendered with ToString in the current culture, and
        /// property names are written without escaping.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ListToJson<T>(IList<T> list, string jsonName)
        {
            var stringBuilder = new StringBuilder();
            if (string.IsNullOrEmpty(jsonName))
            {
                // The first element is read only when no name is given, so an empty list is
                // accepted only with a non-empty jsonName.
                jsonName = list[0].GetType().Name;
            }
            stringBuilder.Append("{\"" + jsonName + "\":[");
            if (list.Count > 0)
            {
                var num = 0;
                do
                {
                    // A fresh T is created for every element only to read its property list, so T
                    // needs a public parameterless constructor, and the keys come from T rather
                    // than from a derived element type.
                    var obj = Activator.CreateInstance<T>();
                    var properties = obj.GetType().GetProperties();
                    stringBuilder.Append("{");
                    var num2 = 0;
                    while (num2 < properties.Length)
                    {
                        // The type passed to StringFormat is the value's runtime type, so every
                        // property value must be non-null. For example, an int 5 gives Int32,
                        // which StringFormat leaves unquoted as 5.
                        var type = properties[num2].GetValue(list[num], null).GetType();
                        stringBuilder.Append(string.Concat("\"", properties[num2].Name.ToString(),
                            "\":",
                            StringFormat(properties[num2].GetValue(list[num], null).ToString(), type)));
                        // A comma separates properties, but none follows the last one; with three
                        // properties, commas follow indexes 0 and 1.
                        if (num2 < properties.Length - 1)
                        {
                            stringBuilder.Append(",");
                        }
                        num2++;
                    }

                    stringBuilder.Append("}");
                    if (num < list.Count - 1)
                    {
                        stringBuilder.Append(",");
                    }
                    num++;
                } while (num < list.Count);
            }
            stringBuilder.Append("]}");
            var result = stringBuilder.ToString();
            return result;
        }

        /// <summary>
        /// Names the array after the runtime type of list[0], so the list must not be empty.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ListToJson<T>(IList<T> list)
        {
            object defaultInstance = list[0];
            var result = ListToJson(list, defaultInstance.GetType().Name);
            return result;
        }

        /// <summary>
        /// Serializes the public properties of the object's runtime type into one flat object. A
        /// null value becomes null. DateTime, Guid and TimeSpan values are quoted from their
        /// current-culture ToString. Any other non-string value is converted with the invariant
        /// culture and then typed by StringFormat; for example, bool true becomes "True" and then
        /// true, and a double 1.5 stays 1.5 unquoted.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson(object jsonObject)
        {
            var text = "{";
            var properties = jsonObject.GetType().GetProperties();
            for (var j = 0; j < properties.Length; j++)
            {
                var obj = properties[j].GetValue(jsonObject, null);
                var s = string.Empty;
                if (obj == null)
                {
                    s = "null";
                }
                else if (obj is DateTime || obj is Guid || obj is TimeSpan)
                {
                    s = "\"" + obj.ToString() + "\"";
                }
                else if (obj is string)
                {
                    s = StringFormat(obj.ToString(), typeof(string));
                }
                else if (obj is IEnumerable)
                {
                    s = ToJson((IEnumerable) obj);
                }
                else
                {
                    s = StringFormat(Convert.ToString(obj, CultureInfo.InvariantCulture), obj.GetType());
                }

                // Property names are escaped here, unlike in ListToJson. Every pair ends with a
                // comma that is trimmed afterwards, so an object with no properties yields {}.
                text = string.Concat(text, "\"", FilterSpecial(properties[j].Name), "\":", s, ",");
            }

            if (text.EndsWith(","))
            {
                text = text.Remove(text.Length - 1, 1);
            }
            var result = text + "}";
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson(IEnumerable array)
        {
            var text = "[";
            foreach (var current in array)
            {
                // The loop variable is typed object, so every non-string element goes to
                // ToJson(object) and is written as an object of its public properties.
                text = text + (current is string ? StringFormat((string) current, typeof(string)) : ToJson(current)) + ",";
            }

            if (text.EndsWith(","))
            {
                text = text.Remove(text.Length - 1, 1);
            }
            var result = text + "]";
            return result;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToArrayString(IEnumerable array)
        {
            var text = "[";
            foreach (var current in array)
            {
                text = text + StringFormat(current.ToString(), typeof(string)) + ",";
            }

            if (text.EndsWith(","))
            {
                text = text.Remove(text.Length - 1, 1);
            }
            var result = text + "]";
            return result;
        }

        /// <summary>
        /// Produces a bare array of row objects and types each cell by its column's DataType. A
        /// DBNull cell gives empty text, which StringFormat turns into "" for most columns but into
        /// false for a bool column. Column names are not escaped.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson(DataTable dt)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("[");
            var rows = dt.Rows;
            for (var i = 0; i < rows.Count; i++)
            {
                stringBuilder.Append("{");
                for (var j = 0; j < dt.Columns.Count; j++)
                {
                    var columnName = dt.Columns[j].ColumnName;
                    var text = CellText(rows[i][j]);
                    var type = dt.Columns[j].DataType;
                    stringBuilder.Append("\"" + columnName + "\":");
                    text = StringFormat(text, type);
                    if (j >= dt.Columns.Count - 1)
                    {
                        stringBuilder.Append(text);
                    }
                    else
                    {
                        stringBuilder.Append(text + ",");
                    }
                }

                stringBuilder.Append("},");
            }

            // Each row ends with "},". The final comma is removed only when rows exist, so an
            // empty table gives [].
            if (rows.Count > 0)
            {
                stringBuilder.Remove(stringBuilder.Length - 1, 1);
            }
            stringBuilder.Append("]");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// A null or row-less table returns the two-character text "" rather than an object, and a
        /// blank name falls back to TableName.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson(DataTable dt, string jsonName)
        {
            if (dt == null || dt.Rows.Count <= 0)
            {
                return "\"\"";
            }
            var stringBuilder = new StringBuilder();
            if (string.IsNullOrEmpty(jsonName))
            {
                jsonName = dt.TableName;
            }
            stringBuilder.Append("{");
            stringBuilder.Append("\"" + jsonName + "\":[");
            for (var i = 0; i < dt.Rows.Count; i++)
            {
                stringBuilder.Append("{");
                for (var j = 0; j < dt.Columns.Count; j++)
                {
                    // Here the type comes from the cell's runtime value rather than from the
                    // column. A DBNull cell therefore matches no branch in StringFormat and yields
                    // "", even in a bool column.
                    var type = dt.Rows[i][j].GetType();
                    stringBuilder.Append(string.Concat("\"",
                        dt.Columns[j].ColumnName.ToString(),
                        "\":",
                        StringFormat(CellText(dt.Rows[i][j]), type)));
                    if (j < dt.Columns.Count - 1)
                    {
                        stringBuilder.Append(",");
                    }
                }

                stringBuilder.Append("}");
                if (i < dt.Rows.Count - 1)
                {
                    stringBuilder.Append(",");
                }
            }

            stringBuilder.Append("]}");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Reads the reader to its end and closes it, so the caller cannot reuse it afterwards.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson(DbDataReader dataReader)
        {
            var stringBuilder = new StringBuilder();
            stringBuilder.Append("[");
            while (dataReader.Read())
            {
                stringBuilder.Append("{");
                for (var i = 0; i < dataReader.FieldCount; i++)
                {
                    var type = dataReader.GetFieldType(i);
                    var name = dataReader.GetName(i);
                    var text = CellText(dataReader[i]);
                    stringBuilder.Append("\"" + name + "\":");
                    text = StringFormat(text, type);
                    if (i >= dataReader.FieldCount - 1)
                    {
                        stringBuilder.Append(text);
                    }
                    else
                    {
                        stringBuilder.Append(text + ",");
                    }
                }

                stringBuilder.Append("},");
            }

            dataReader.Close();
            // The reader gives no row count up front, so the trailing comma is detected from the
            // last character instead; with no rows, the builder holds only "[", and the result is
            // [].
            if (stringBuilder[stringBuilder.Length - 1] == ',')
            {
                stringBuilder.Remove(stringBuilder.Length - 1, 1);
            }
            stringBuilder.Append("]");
            var result = stringBuilder.ToString();
            return result;
        }

        /// <summary>
        /// Returns "" unless the set has at least one table and the first table has rows. Each
        /// table is keyed by TableName; tables without rows map to [], and others map to the array
        /// from ToJson(DataTable).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson(DataSet ds)
        {
            string result;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                var stringBuilder = new StringBuilder();
                stringBuilder.Append("{");
                foreach (DataTable dataTable in ds.Tables)
                {
                    if (dataTable == null || dataTable.Rows.Count <= 0)
                    {
                        stringBuilder.Append("\"" + dataTable.TableName + "\":[],");
                    }
                    else
                    {
                        stringBuilder.Append(string.Concat("\"", dataTable.TableName, "\":", ToJson(dataTable), ","));
                    }
                }

                // At least one table was written, each entry ending in a comma, so the last
                // character is always a comma to drop.
                stringBuilder.Remove(stringBuilder.Length - 1, 1);
                stringBuilder.Append("}");
                result = stringBuilder.ToString();
            }
            else
            {
                result = "\"\"";
            }

            return result;
        }

        /// <summary>
        /// Floating-point values use the invariant culture so the decimal separator is a period.
        /// For example, 1.5 stays 1.5 and never becomes 1,5, which would break an unquoted number.
        /// Other values use ToString, so the cell must be non-null; DBNull gives empty text.
        /// </summary>
        private static string CellText(object cell)
        {
            return cell is double || cell is float || cell is decimal
                ? Convert.ToString(cell, CultureInfo.InvariantCulture)
                : cell.ToString();
        }

        /// <summary>
        /// Escapes the quote, backslash, forward slash, backspace, tab, newline, form feed and
        /// carriage return. Every other character, including other control characters, is copied
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string FilterSpecial(string s)
        {
            var stringBuilder = new StringBuilder();
            for (var i = 0; i < s.Length; i++)
            {
                var c = s.ToCharArray()[i];
                switch (c)
                {
                    case '"':
                        stringBuilder.Append("\\\"");
                        break;

                    case '\\':
                        stringBuilder.Append("\\\\");
                        break;

                    case '/':
                        stringBuilder.Append("\\/");
                        break;

                    case '\b':
                        stringBuilder.Append("\\b");
                        break;

                    case '\t':
                        stringBuilder.Append("\\t");
                        break;

                    case '\n':
                        stringBuilder.Append("\\n");
                        break;

                    case '\f':
                        stringBuilder.Append("\\f");
                        break;

                    case '\r':
                        stringBuilder.Append("\\r");
                        break;

                    default:
                        stringBuilder.Append(c);
                        break;
                }
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Strings are escaped and quoted. DateTime and Guid text is quoted without escaping. Bool
        /// text is lowercased, so "True" becomes true, and empty bool text becomes false. Byte
        /// arrays always become "". Any other type passes through unquoted, so an int "42" stays
        /// 42.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string StringFormat(string str, Type type)
        {
            string result;
            if (type == typeof(string))
            {
                str = FilterSpecial(str);
                str = "\"" + str + "\"";
            }
            else if (type == typeof(DateTime))
            {
                str = "\"" + str + "\"";
            }
            else if (type == typeof(bool))
            {
                if (str != "")
                {
                    str = str.ToLower();
                }
                else
                {
                    str = "false";
                }
            }
            else if (type == typeof(Guid))
            {
                str = "\"" + str + "\"";
            }
            else if (type == typeof(byte[]))
            {
                str = "\"\"";
            }

            // Empty text after the type rules becomes "", so an empty numeric cell still yields a
            // valid JSON value.
            if (str != "")
            {
                result = str;
            }
            else
            {
                result = "\"\"";
            }

            return result;
        }

        /// <summary>
        /// Produces an array of single-key objects, one per table, keyed by TableName, with "Table"
        /// used when the name is blank. The literal null is returned when the set is null, has no
        /// tables or its first table has no rows.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson2(DataSet ds)
        {
            var stringBuilder = new StringBuilder();
            string result;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                stringBuilder.Append("[");
                foreach (DataTable dataTable in ds.Tables)
                {
                    var text = dataTable.TableName;
                    if (text.Trim() == "")
                    {
                        text = "Table";
                    }

                    if (dataTable == null)
                    {
                        stringBuilder.Append("{\"" + text + "\":null},");
                    }
                    else
                    {
                        stringBuilder.Append(string.Concat("{\"", text, "\":", ToJson2(dataTable), "},"));
                    }
                }

                stringBuilder.Remove(stringBuilder.Length - 1, 1);
                stringBuilder.Append("]");
                result = stringBuilder.ToString();
            }
            else
            {
                result = "null";
            }

            return result;
        }

        /// <summary>
        /// Produces one array of three parts: column names, column type names from
        /// DataType.ToString(), then one array of values per row. For example, columns Id and Name
        /// with one row (1, "a") give [["Id","Name"],[...types...],[[1,"a"]]].
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ToJson2(DataTable dt)
        {
            var stringBuilder = new StringBuilder();
            var stringBuilder2 = new StringBuilder();
            var stringBuilder3 = new StringBuilder();
            stringBuilder.Append("[[");
            stringBuilder2.Append("[");
            for (var j = 0; j < dt.Columns.Count; j++)
            {
                if (j >= dt.Columns.Count - 1)
                {
                    stringBuilder.Append("\"" + dt.Columns[j].ColumnName.Trim() + "\"");
                    stringBuilder2.Append(string.Concat("\"", dt.Columns[j].DataType.ToString().ToLower(), "\""));
                }
                else
                {
                    stringBuilder.Append("\"" + dt.Columns[j].ColumnName.Trim() + "\",");
                    stringBuilder2.Append("\"" + dt.Columns[j].DataType.ToString() + "\",");
                }
            }

            // Each header part ends with "]," so that appending the builders in order at the end
            // forms one comma-separated outer array.
            stringBuilder.Append("],");
            stringBuilder2.Append("],");
            stringBuilder3.Append("[");
            var rows = dt.Rows;
            for (var i = 0; i < rows.Count; i++)
            {
                stringBuilder3.Append("[");
                for (var j = 0; j < dt.Columns.Count; j++)
                {
                    var text = CellText(rows[i][j]);
                    var type = dt.Columns[j].DataType;
                    text = StringFormat(text, type);
                    if (j >= dt.Columns.Count - 1)
                    {
                        stringBuilder3.Append(text);
                    }
                    else
                    {
                        stringBuilder3.Append(text + ",");
                    }
                }

                stringBuilder3.Append("],");
            }

            // Drops the last row's trailing comma; an empty table leaves the rows part as [].
            if (rows.Count > 0)
            {
                stringBuilder3.Remove(stringBuilder3.Length - 1, 1);
            }
            stringBuilder3.Append("]");
            stringBuilder.Append(stringBuilder2);
            stringBuilder.Append(stringBuilder3);
            stringBuilder.Append("]");
            return stringBuilder.ToString();
        }
    }
}
