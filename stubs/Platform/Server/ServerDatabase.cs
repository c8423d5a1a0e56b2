// Stand-in for the application server's database: a SQLite file (Mono.Data.Sqlite) that the
// Torvoza.Fgs.Agent stand-in and the Dorvitec web-service proxies answer from. The file is made
// from the data/*.sql scripts, then data/reports/*.sql, when it is absent.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Torvoza.Fgs.Agent
{
    public static class ServerDatabase
    {
        private static readonly object createLock = new object();
        private static string path;

        /// <summary>
        /// The database file. Default: the app setting "ServerDatabase", else calravia.db beside the exe.
        /// </summary>
        public static string Path
        {
            get
            {
                if (string.IsNullOrEmpty(path))
                {
                    string setting = null;
                    try
                    {
                        setting = ConfigurationManager.AppSettings["ServerDatabase"];
                    }
                    catch (ConfigurationErrorsException)
                    {
                    }
                    path = string.IsNullOrEmpty(setting)
                        ? System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "calravia.db")
                        : setting;
                }
                return path;
            }
            set { path = value; }
        }

        /// <summary>The folder of the .sql scripts: "data" beside this assembly.</summary>
        public static string DataFolder
        {
            get
            {
                string dir = System.IO.Path.GetDirectoryName(typeof(ServerDatabase).Assembly.Location);
                return System.IO.Path.Combine(dir, "data");
            }
        }

        /// <summary>An open connection to the database, made from the scripts first when the file is absent.</summary>
        public static SqliteConnection Open()
        {
            string file = Path;
            lock (createLock)
            {
                if (!File.Exists(file)) Create(file);
            }
            SqliteConnection connection = new SqliteConnection("Data Source=" + file + ";Version=3;");
            connection.Open();
            return connection;
        }

        private static void Create(string file)
        {
            string folder = DataFolder;
            if (!Directory.Exists(folder))
                throw new InvalidOperationException("服务器数据脚本目录不存在: " + folder);
            List<string> scripts = new List<string>(Directory.GetFiles(folder, "*.sql"));
            scripts.Sort(StringComparer.Ordinal);
            string reports = System.IO.Path.Combine(folder, "reports");
            if (Directory.Exists(reports))
            {
                List<string> reportScripts = new List<string>(Directory.GetFiles(reports, "*.sql"));
                reportScripts.Sort(StringComparer.Ordinal);
                scripts.AddRange(reportScripts);
            }

            string dir = System.IO.Path.GetDirectoryName(System.IO.Path.GetFullPath(file));
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
            // Built under a temporary name and moved into place, so a failed script never leaves a
            // half-made database behind.
            string temp = file + ".building";
            if (File.Exists(temp)) File.Delete(temp);
            SqliteConnection.CreateFile(temp);
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + temp + ";Version=3;"))
            {
                connection.Open();
                foreach (string script in scripts)
                {
                    string sql = File.ReadAllText(script);
                    using (SqliteTransaction transaction = connection.BeginTransaction())
                    using (SqliteCommand command = new SqliteCommand(sql, connection, transaction))
                    {
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (SqliteException ex)
                        {
                            throw new InvalidOperationException(System.IO.Path.GetFileName(script) + ": " + ex.Message, ex);
                        }
                        transaction.Commit();
                    }
                }
            }
            SqliteConnection.ClearAllPools();
            File.Move(temp, file);
        }

        /// <summary>Runs a query with parameters @p0, @p1 ... taken from values, in order.</summary>
        public static DataTable Query(string sql, params object[] values)
        {
            using (SqliteConnection connection = Open())
            {
                return Query(connection, sql, ToParameters(values));
            }
        }

        internal static Dictionary<string, object> ToParameters(object[] values)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (values != null)
            {
                for (int i = 0; i < values.Length; i++) parameters["@p" + i] = values[i];
            }
            return parameters;
        }

        internal static DataTable Query(SqliteConnection connection, string sql, Dictionary<string, object> parameters)
        {
            return Query(connection, sql, parameters, null);
        }

        /// <summary>As Query; the columns named in numericColumns are typed decimal when they hold no value.</summary>
        internal static DataTable Query(SqliteConnection connection, string sql, Dictionary<string, object> parameters, ICollection<string> numericColumns)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                AddParameters(command, parameters);
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    return Read(reader, numericColumns);
                }
            }
        }

        internal static int Execute(SqliteConnection connection, string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                AddParameters(command, parameters);
                return command.ExecuteNonQuery();
            }
        }

        internal static object Scalar(SqliteConnection connection, string sql, Dictionary<string, object> parameters)
        {
            using (SqliteCommand command = new SqliteCommand(sql, connection))
            {
                AddParameters(command, parameters);
                return command.ExecuteScalar();
            }
        }

        private static void AddParameters(SqliteCommand command, Dictionary<string, object> parameters)
        {
            if (parameters == null) return;
            foreach (KeyValuePair<string, object> p in parameters)
                command.Parameters.Add(new SqliteParameter(p.Key, ToDbValue(p.Value)));
        }

        /// <summary>Dates go to the database as 'yyyy-MM-dd' text (with the time when it is not midnight).</summary>
        internal static object ToDbValue(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero
                    ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)
                    : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
            if (value is bool) return (bool)value ? 1 : 0;
            if (value is Enum) return System.Convert.ToInt32(value);
            return value;
        }

        /// <summary>
        /// Reads the rows into a DataTable. A column declared DATE/DATETIME becomes DateTime; otherwise
        /// the column type follows the values: whole numbers int/long, other numbers decimal, blobs byte[]
        /// (an empty blob, X'', is no value: a picture column without pictures), else string.
        /// </summary>
        private static DataTable Read(SqliteDataReader reader, ICollection<string> numericColumns)
        {
            int count = reader.FieldCount;
            string[] names = new string[count];
            bool[] isDate = new bool[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = reader.GetName(i);
                string declared = "";
                try
                {
                    declared = reader.GetDataTypeName(i) ?? "";
                }
                catch (Exception)
                {
                }
                declared = declared.ToUpperInvariant();
                isDate[i] = declared.Contains("DATE") || declared.Contains("TIME");
            }
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[count];
                for (int i = 0; i < count; i++)
                {
                    row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                }
                rows.Add(row);
            }

            DataTable table = new DataTable();
            Type[] types = new Type[count];
            for (int i = 0; i < count; i++)
            {
                types[i] = isDate[i] ? typeof(DateTime) : ValueType(rows, i);
                if (types[i] == typeof(string) && numericColumns != null && numericColumns.Contains(names[i]) && !HasValue(rows, i))
                    types[i] = typeof(decimal);
                string name = names[i];
                int n = 1;
                while (table.Columns.Contains(name)) name = names[i] + (n++);
                table.Columns.Add(name, types[i]);
            }
            table.BeginLoadData();
            foreach (object[] row in rows)
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++) values[i] = ToColumnValue(row[i], types[i]);
                table.Rows.Add(values);
            }
            table.EndLoadData();
            table.AcceptChanges();
            return table;
        }

        private static bool HasValue(List<object[]> rows, int i)
        {
            foreach (object[] row in rows)
            {
                if (row[i] != null) return true;
            }
            return false;
        }

        private static Type ValueType(List<object[]> rows, int i)
        {
            bool any = false, allWhole = true, allNumber = true, fitsInt = true, allBinary = true;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v == null) continue;
                any = true;
                if (!(v is byte[])) allBinary = false;
                if (v is long || v is int || v is short || v is byte)
                {
                    long l = System.Convert.ToInt64(v);
                    if (l > int.MaxValue || l < int.MinValue) fitsInt = false;
                }
                else if (v is double || v is float || v is decimal)
                {
                    allWhole = false;
                }
                else
                {
                    allNumber = false;
                }
            }
            if (any && allBinary) return typeof(byte[]);
            if (!any || !allNumber) return typeof(string);
            if (allWhole) return fitsInt ? typeof(int) : typeof(long);
            return typeof(decimal);
        }

        private static object ToColumnValue(object v, Type type)
        {
            if (v == null) return DBNull.Value;
            if (type == typeof(string))
            {
                if (v is byte[]) return System.Convert.ToBase64String((byte[])v);
                if (v is double) return ((double)v).ToString(CultureInfo.InvariantCulture);
                return System.Convert.ToString(v, CultureInfo.InvariantCulture);
            }
            if (type == typeof(byte[])) return ((byte[])v).Length == 0 ? DBNull.Value : v;
            if (type == typeof(DateTime))
            {
                if (v is DateTime) return v;
                DateTime d;
                return TryParseDate(System.Convert.ToString(v, CultureInfo.InvariantCulture), out d) ? d : DBNull.Value;
            }
            if (type == typeof(decimal))
            {
                if (v is double) return (decimal)Math.Round((double)v, 6);
                return System.Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            }
            return System.Convert.ChangeType(v, type, CultureInfo.InvariantCulture);
        }

        private static readonly Regex isoDate = new Regex(@"^\d{4}-\d{2}-\d{2}");

        /// <summary>Whether a stored value is a 'yyyy-MM-dd...' date text.</summary>
        internal static bool LooksLikeDate(object value)
        {
            return value is string && isoDate.IsMatch((string)value);
        }

        /// <summary>
        /// Reads a date the client sent: ISO text, or a date formatted in the client's culture
        /// (DateEdit text, DateTime.ToString(), ToShortDateString()).
        /// </summary>
        public static bool TryParseDate(string text, out DateTime date)
        {
            date = DateTime.MinValue;
            if (string.IsNullOrWhiteSpace(text)) return false;
            text = text.Trim();
            string[] iso = { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyyMMdd" };
            if (DateTime.TryParseExact(text, iso, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return true;
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date)) return true;
            if (DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return true;
            return DateTime.TryParse(text, CultureInfo.GetCultureInfo("zh-CN"), DateTimeStyles.None, out date);
        }

        /// <summary>A client date string as 'yyyy-MM-dd' text, or null when it is not a date.</summary>
        public static string NormalizeDate(string text)
        {
            DateTime d;
            return TryParseDate(text, out d) ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
        }

        /// <summary>An identifier quoted for SQLite.</summary>
        internal static string Quote(string name)
        {
            return "\"" + name.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>The columns (name, declared type) of a table or view; empty when it does not exist.</summary>
        internal static List<KeyValuePair<string, string>> Columns(SqliteConnection connection, string table)
        {
            List<KeyValuePair<string, string>> columns = new List<KeyValuePair<string, string>>();
            if (string.IsNullOrEmpty(table)) return columns;
            using (SqliteCommand command = new SqliteCommand("PRAGMA table_info(" + Quote(table) + ")", connection))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                    columns.Add(new KeyValuePair<string, string>(reader.GetString(1), reader.IsDBNull(2) ? "" : reader.GetString(2)));
            }
            return columns;
        }

        /// <summary>The real name of a table/view column matched case-insensitively, or null.</summary>
        internal static string FindColumn(List<KeyValuePair<string, string>> columns, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            foreach (KeyValuePair<string, string> c in columns)
            {
                if (string.Equals(c.Key, name, StringComparison.OrdinalIgnoreCase)) return c.Key;
            }
            return null;
        }

        /// <summary>The real name of a table or view matched case-insensitively, or null.</summary>
        internal static string FindTable(SqliteConnection connection, string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            Dictionary<string, object> p = new Dictionary<string, object>();
            p["@n"] = name;
            object found = Scalar(connection,
                "SELECT name FROM sqlite_master WHERE type IN ('table','view') AND name = @n COLLATE NOCASE " +
                "UNION ALL SELECT name FROM sqlite_temp_master WHERE type IN ('table','view') AND name = @n COLLATE NOCASE LIMIT 1", p);
            return found == null || found == DBNull.Value ? null : found.ToString();
        }
    }
}
