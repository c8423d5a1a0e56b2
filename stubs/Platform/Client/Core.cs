// Stand-in for the ERP platform's Torvoza.Core conversion helpers (ConvertService). Written from the callers.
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
}
