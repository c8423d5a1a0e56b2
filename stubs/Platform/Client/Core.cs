// Stand-in for the ERP platform's Torvoza.Core conversion helpers (ConvertService and the extension
// methods the report code calls on object and DataTable). Written from the callers.
using System;
using System.Data;
using System.Globalization;

namespace Torvoza.Core
{
    public static class ConvertService
    {
        public static string ConvertToString(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            return value.ToString();
        }

        public static int ConvertToInt(object value)
        {
            if (value == null || value == DBNull.Value) return 0;
            if (value is int) return (int)value;
            int i;
            if (int.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out i)) return i;
            decimal d;
            if (decimal.TryParse(value.ToString().Trim(), NumberStyles.Any, CultureInfo.CurrentCulture, out d)) return (int)d;
            return 0;
        }

        public static bool ConvertToBool(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            if (value is bool) return (bool)value;
            string s = value.ToString().Trim();
            if (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) || s.Equals("yes", StringComparison.OrdinalIgnoreCase)) return true;
            decimal d;
            if (decimal.TryParse(s, out d)) return d != 0;
            return false;
        }

        public static DateTime ConvertToDateTime(object value)
        {
            if (value == null || value == DBNull.Value) return DateTime.MinValue;
            if (value is DateTime) return (DateTime)value;
            DateTime dt;
            if (DateTime.TryParse(value.ToString(), out dt)) return dt;
            return DateTime.MinValue;
        }
    }

    public static class ExtensionMethods
    {
        public static string ConvertToString(this object value)
        {
            return ConvertService.ConvertToString(value);
        }

        public static bool ConvertToBool(this object value)
        {
            return ConvertService.ConvertToBool(value);
        }

        /// <summary>First row that matches the filter, or null when none does (or the table is null).</summary>
        public static DataRow GetDataRowByDataTableSelect(this DataTable table, string filter)
        {
            if (table == null) return null;
            DataRow[] rows = table.Select(filter);
            return rows.Length > 0 ? rows[0] : null;
        }

        /// <summary>Copy of a DataTable held in an object (null stays null).</summary>
        public static DataTable Copy(this object value)
        {
            DataTable table = value as DataTable;
            return table == null ? null : table.Copy();
        }
    }
}
