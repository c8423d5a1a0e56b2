using System.Data;
using Torvoza.Core;

namespace CalraVia.Generic
{
    /// <summary>
    /// The conversions the report code calls on object and DataTable (in CalraVia.Generic, the namespace all their
    /// callers import).
    /// </summary>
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
