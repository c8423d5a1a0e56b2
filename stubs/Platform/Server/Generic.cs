// Stand-in for the application server's data agents Torvoza.Fgs.Agent.Generic, Goods, Orders,
// Purchase, AssignScalar, Warehouse and Right, answered from the stand-in's database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Torvoza.Fgs.Agent
{
    public static class Generic
    {
        /// <summary>SELECT fields FROM table WHERE 1=1 + where (the SQL text stays as the client gives it).</summary>
        public static DataSet GetTableData(string table, string fields, string where)
        {
            string sql = "SELECT " + (string.IsNullOrWhiteSpace(fields) ? "*" : fields) + " FROM " + table + " WHERE 1=1 " + (where ?? "");
            DataTable data = ServerDatabase.Query(sql);
            data.TableName = table;
            DataSet result = new DataSet(table);
            result.Tables.Add(data);
            return result;
        }

        /// <summary>Every row of the table.</summary>
        public static DataTable GetTableData(string table)
        {
            DataTable data = ServerDatabase.Query("SELECT * FROM " + table);
            data.TableName = table;
            return data;
        }

        /// <summary>The rows whose keyColumn equals keyValue (every row when keyValue is empty).</summary>
        public static DataTable GetDataTable(string table, string keyColumn, string keyValue)
        {
            return Select(table, "*", keyColumn, keyValue);
        }

        /// <summary>returnColumn of the rows whose keyColumn equals keyValue (every row when keyColumn or keyValue is empty).</summary>
        public static DataTable SelectTableDataByID(string table, string returnColumn, string keyColumn, string keyValue)
        {
            return Select(table, returnColumn, keyColumn, keyValue);
        }

        private static DataTable Select(string table, string returnColumn, string keyColumn, string keyValue)
        {
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                string name = ServerDatabase.FindTable(connection, table);
                if (name == null) throw new InvalidOperationException("服务器没有此数据表: " + table);
                List<KeyValuePair<string, string>> columns = ServerDatabase.Columns(connection, name);
                string fields = "*";
                if (!string.IsNullOrWhiteSpace(returnColumn) && returnColumn.Trim() != "*")
                {
                    string column = ServerDatabase.FindColumn(columns, returnColumn.Trim());
                    if (column == null) throw new InvalidOperationException(table + " 没有字段 " + returnColumn);
                    fields = ServerDatabase.Quote(column);
                }
                string sql = "SELECT " + fields + " FROM " + ServerDatabase.Quote(name);
                Dictionary<string, object> p = new Dictionary<string, object>();
                string key = ServerDatabase.FindColumn(columns, keyColumn);
                if (key != null && !string.IsNullOrEmpty(keyValue))
                {
                    sql += " WHERE " + ServerDatabase.Quote(key) + " = @k";
                    p["@k"] = keyValue;
                }
                DataTable data = ServerDatabase.Query(connection, sql, p);
                data.TableName = name;
                return data;
            }
        }

        /// <summary>The decimal places of a column, from its declared type NUMERIC(p,s); 2 when it declares none.</summary>
        public static int GetFieldScale(string table, string column)
        {
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                List<KeyValuePair<string, string>> columns = ServerDatabase.Columns(connection, ServerDatabase.FindTable(connection, table));
                foreach (KeyValuePair<string, string> c in columns)
                {
                    if (!string.Equals(c.Key, column, StringComparison.OrdinalIgnoreCase)) continue;
                    Match m = Regex.Match(c.Value ?? "", @"\(\s*\d+\s*,\s*(\d+)\s*\)");
                    if (m.Success) return int.Parse(m.Groups[1].Value);
                }
            }
            return 2;
        }

        public static bool IsExistColumn(string table, string column)
        {
            return Report.IsExistsTableColumn(table, column);
        }

        /// <summary>The size field ("S" + position) of a size name in the goods' size class; "" when the size is not in it.</summary>
        public static string GetGoodsSizeField(string goodsNo, string sizeName)
        {
            if (string.IsNullOrEmpty(sizeName)) return "";
            DataTable table = ServerDatabase.Query(
                "SELECT z.Position FROM Goods g JOIN SizeClass z ON z.Size_Class = g.Size_Class WHERE g.Goods_No = @p0 AND z.Size = @p1",
                goodsNo ?? "", sizeName);
            return table.Rows.Count == 0 ? "" : "S" + Convert.ToString(table.Rows[0][0]);
        }

        /// <summary>(key, value) pairs of a filter set: first two columns of its first table.</summary>
        internal static List<KeyValuePair<string, string>> FilterPairs(DataSet filter)
        {
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            if (filter == null || filter.Tables.Count == 0 || filter.Tables[0].Columns.Count < 2) return pairs;
            foreach (DataRow row in filter.Tables[0].Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                string key = Convert.ToString(row[0]).Trim();
                object value = row[1];
                string text = value is DateTime
                    ? ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture)
                    : Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture);
                // m_c_customer_id / m_Warehouse_No name the column after the prefix; keys starting
                // with "__" are the caller's session values, not columns.
                if (key.StartsWith("__")) continue;
                key = Regex.Replace(key, "^m_([a-z]_)?", "");
                pairs.Add(new KeyValuePair<string, string>(key, text));
            }
            return pairs;
        }

        /// <summary>Rows of a lookup view restricted by a filter set (see FilterPairs).</summary>
        internal static DataTable Find(string view, DataSet filter)
        {
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                string name = ServerDatabase.FindTable(connection, view);
                if (name == null) throw new InvalidOperationException("服务器没有此数据表: " + view);
                return new ReportQuery(connection, name).Find(FilterPairs(filter));
            }
        }
    }

    public static class Goods
    {
        /// <summary>
        /// A picture of the goods: a PNG the stand-in draws once (goods number and name) in a
        /// "pictures" folder beside the database, as a file URL; "" for an unknown goods number.
        /// </summary>
        public static string GetGoodsPictureUrl(string goodsNo)
        {
            DataTable table = ServerDatabase.Query("SELECT Goods_No, Goods_Name FROM Goods WHERE Goods_No = @p0", goodsNo ?? "");
            if (table.Rows.Count == 0) return "";
            string no = Convert.ToString(table.Rows[0]["Goods_No"]);
            string goodsName = Convert.ToString(table.Rows[0]["Goods_Name"]);
            string folder = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(ServerDatabase.Path)), "pictures");
            if (!Directory.Exists(folder)) Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, Regex.Replace(no, @"[^\w\-]", "_") + ".png");
            if (!File.Exists(file))
            {
                int hash = 0;
                foreach (char c in no) hash = hash * 31 + c;
                Color back = Color.FromArgb(255, 120 + Math.Abs(hash % 120), 120 + Math.Abs((hash / 7) % 120), 120 + Math.Abs((hash / 49) % 120));
                using (Bitmap bitmap = new Bitmap(120, 150))
                using (Graphics g = Graphics.FromImage(bitmap))
                using (Font font = new Font(FontFamily.GenericSansSerif, 10f))
                {
                    g.Clear(back);
                    g.DrawRectangle(Pens.Black, 0, 0, bitmap.Width - 1, bitmap.Height - 1);
                    g.DrawString(no + "\n" + goodsName, font, Brushes.Black, new RectangleF(6, 6, bitmap.Width - 12, bitmap.Height - 12));
                    bitmap.Save(file, ImageFormat.Png);
                }
            }
            return new Uri(file).AbsoluteUri;
        }
    }

    public static class Orders
    {
        /// <summary>Orders (view vn_Orders) matching the filter set.</summary>
        public static DataTable Find(DataSet filter)
        {
            return Generic.Find("vn_Orders", filter);
        }
    }

    public static class Purchase
    {
        /// <summary>Purchase orders (view vn_Purchase) matching the filter set.</summary>
        public static DataTable Find(DataSet filter)
        {
            return Generic.Find("vn_Purchase", filter);
        }
    }

    public static class AssignScalar
    {
        /// <summary>Quotas (view vn_AssignScalar) matching the filter set.</summary>
        public static DataSet Find(DataSet filter)
        {
            DataSet result = new DataSet("AssignScalar");
            result.Tables.Add(Generic.Find("vn_AssignScalar", filter));
            return result;
        }
    }

    public static class Warehouse
    {
        /// <summary>
        /// The users holding a right on the warehouses of warehouses.Tables[0] (column Warehouse_No, else
        /// its first column): Tables[0] (UserNo, UserName, Warehouse_No), one row per user and warehouse.
        /// Users marked as holding every right count for every warehouse.
        /// </summary>
        public static DataSet GetRightListByWarehouse(DataSet warehouses, bool distinct)
        {
            List<object> list = new List<object>();
            if (warehouses != null && warehouses.Tables.Count > 0 && warehouses.Tables[0].Columns.Count > 0)
            {
                DataTable t = warehouses.Tables[0];
                int index = t.Columns.Contains("Warehouse_No") ? t.Columns.IndexOf("Warehouse_No") : 0;
                foreach (DataRow row in t.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && row[index] != DBNull.Value) list.Add(Convert.ToString(row[index]).Trim());
                }
            }
            DataTable result;
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                Dictionary<string, object> p = new Dictionary<string, object>();
                List<string> marks = new List<string>();
                for (int i = 0; i < list.Count; i++)
                {
                    p["@w" + i] = list[i];
                    marks.Add("@w" + i);
                }
                string inList = marks.Count == 0 ? "NULL" : string.Join(", ", marks.ToArray());
                string sql =
                    "SELECT o.UserNo, o.UserName, w.Warehouse_No FROM Operators o JOIN Warehouse w ON o.AllRights = 1 WHERE w.Warehouse_No IN (" + inList + ") " +
                    "UNION ALL SELECT o.UserNo, o.UserName, r.Warehouse_No FROM Operators o JOIN RightWarehouse r ON r.UserNo = o.UserNo " +
                    "WHERE o.AllRights = 0 AND r.Warehouse_No IN (" + inList + ") ORDER BY 3, 1";
                if (distinct) sql = "SELECT DISTINCT UserNo, UserName FROM (" + sql + ")";
                result = ServerDatabase.Query(connection, sql, p);
            }
            result.TableName = "RightList";
            DataSet ds = new DataSet("RightList");
            ds.Tables.Add(result);
            return ds;
        }
    }

    public static class Right
    {
        /// <summary>
        /// Whether the user holds the right: marked in Operators as holding every right, or a UserRight row.
        /// </summary>
        public static bool HasModuleRight(string userId, string rightKey)
        {
            if (string.IsNullOrEmpty(userId) || string.IsNullOrEmpty(rightKey)) return false;
            DataTable table = ServerDatabase.Query(
                "SELECT 1 FROM Operators WHERE UserNo = @p0 COLLATE NOCASE AND AllRights = 1 " +
                "UNION ALL SELECT 1 FROM UserRight WHERE UserNo = @p0 COLLATE NOCASE AND RightKey = @p1 COLLATE NOCASE",
                userId, rightKey);
            return table.Rows.Count > 0;
        }

        /// <summary>
        /// Whether the user may see the customer (shop): a user holding every right may see every
        /// customer; others need a RightCustomer row. The flag the caller passes is not used.
        /// </summary>
        public static bool HasRightForCustomer(string userId, string customerId, bool flag)
        {
            if (string.IsNullOrEmpty(userId) || string.IsNullOrWhiteSpace(customerId)) return false;
            DataTable table = ServerDatabase.Query(
                "SELECT 1 FROM Operators o JOIN Customer c ON c.Customer_ID = @p1 WHERE o.UserNo = @p0 COLLATE NOCASE AND o.AllRights = 1 " +
                "UNION ALL SELECT 1 FROM RightCustomer WHERE UserNo = @p0 COLLATE NOCASE AND Customer_ID = @p1",
                userId, customerId.Trim());
            return table.Rows.Count > 0;
        }
    }
}
