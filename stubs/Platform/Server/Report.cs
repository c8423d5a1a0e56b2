// Stand-in for the application server's report agent Torvoza.Fgs.Agent.Report: report data,
// drill-down details, saved output items and options, answered from the stand-in's database.
using System;
using System.Collections.Generic;
using System.Data;
using Mono.Data.Sqlite;

namespace Torvoza.Fgs.Agent
{
    public static class Report
    {
        private const string RootItem = "输出项目";
        private static readonly System.Text.RegularExpressions.Regex cultureDate = new System.Text.RegularExpressions.Regex(@"^\d{1,4}/\d{1,2}/\d{1,4}\b");

        /// <summary>The report of a module for the chosen output items and filters (tables ReportData and, where the rows have size classes, SizeClass).</summary>
        public static DataSet GetRptData(string module, DataSet conditions, string operatorId)
        {
            return ReportQuery.Run(module, conditions);
        }

        /// <summary>
        /// The module's drill-down: the SQL kept in ReportDetailSql for the module (the row whose Kind
        /// equals one of the string arguments, else the row with an empty Kind), run with the
        /// arguments bound as @p0, @p1 ... A DataSet argument, plain or zipped, is loaded as temporary
        /// tables named like its tables (with "Filter" appended where the name lacks it); its own parameter then holds its first table's row count.
        /// </summary>
        public static DataTable GetRptDetailData(string module, params object[] args)
        {
            if (args == null) args = new object[0];
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                Dictionary<string, object> p = new Dictionary<string, object>();
                p["@m"] = module;
                DataTable sqlRows = ServerDatabase.Query(connection,
                    "SELECT Kind, Sql FROM ReportDetailSql WHERE Module = @m COLLATE NOCASE", p);
                string sql = null;
                foreach (DataRow row in sqlRows.Rows)
                {
                    string kind = Convert.ToString(row["Kind"]);
                    if (kind.Length == 0) continue;
                    foreach (object arg in args)
                    {
                        if (arg is string && string.Equals(((string)arg).Trim(), kind, StringComparison.OrdinalIgnoreCase))
                        {
                            sql = Convert.ToString(row["Sql"]);
                            break;
                        }
                    }
                    if (sql != null) break;
                }
                if (sql == null)
                {
                    foreach (DataRow row in sqlRows.Rows)
                    {
                        if (Convert.ToString(row["Kind"]).Length == 0) sql = Convert.ToString(row["Sql"]);
                    }
                }
                if (sql == null) throw new InvalidOperationException("服务器没有此报表的明细查询: " + module);

                Dictionary<string, object> parameters = new Dictionary<string, object>();
                for (int i = 0; i < args.Length; i++)
                {
                    object arg = args[i];
                    DataSet dataSet = arg as DataSet;
                    if (dataSet == null && arg is byte[])
                    {
                        try
                        {
                            dataSet = Torvoza.Core.ZipService.DecompressToDataSet((byte[])arg);
                        }
                        catch (Exception)
                        {
                            dataSet = null;
                        }
                    }
                    if (dataSet != null)
                    {
                        LoadTempTables(connection, dataSet);
                        parameters["@p" + i] = dataSet.Tables.Count > 0 ? dataSet.Tables[0].Rows.Count : 0;
                    }
                    else
                    {
                        // A date the client wrote in its culture (ToShortDateString: 12/14/2026) binds as 'yyyy-MM-dd'.
                        string text = arg as string;
                        parameters["@p" + i] = text != null && cultureDate.IsMatch(text) ? ServerDatabase.NormalizeDate(text) ?? text : arg;
                    }
                }
                DataTable result = ServerDatabase.Query(connection, sql, parameters);
                result.TableName = module;
                return result;
            }
        }

        private static void LoadTempTables(SqliteConnection connection, DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
            {
                if (table.Columns.Count == 0) continue;
                List<string> names = new List<string>();
                List<string> marks = new List<string>();
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    names.Add(ServerDatabase.Quote(table.Columns[i].ColumnName));
                    marks.Add("@c" + i);
                }
                // The DataSet stands for a filter list whatever its table is called (Warehouse from a lookup -> WarehouseFilter).
                string name = ServerDatabase.Quote(table.TableName.EndsWith("Filter", StringComparison.OrdinalIgnoreCase) ? table.TableName : table.TableName + "Filter");
                ServerDatabase.Execute(connection, "DROP TABLE IF EXISTS temp." + name, null);
                ServerDatabase.Execute(connection, "CREATE TEMP TABLE " + name + " (" + string.Join(", ", names.ToArray()) + ")", null);
                string insert = "INSERT INTO temp." + name + " VALUES (" + string.Join(", ", marks.ToArray()) + ")";
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    Dictionary<string, object> values = new Dictionary<string, object>();
                    for (int i = 0; i < table.Columns.Count; i++)
                        values["@c" + i] = row[i] == DBNull.Value ? null : row[i];
                    ServerDatabase.Execute(connection, insert, values);
                }
            }
        }

        /// <summary>The operator's saved output items of a module, in saved order (column Caption = OutItem.ID).</summary>
        public static DataTable GetSavedOutItem(string operatorId, string module)
        {
            DataTable table = ServerDatabase.Query(
                "SELECT Caption FROM SavedOutItem WHERE Operator = @p0 AND Module = @p1 ORDER BY Position",
                operatorId ?? "", module ?? "");
            if (!table.Columns.Contains("Caption")) table.Columns.Add("Caption", typeof(string));
            table.TableName = "SavedOutItem";
            return table;
        }

        /// <summary>Replaces the saved choice of (operator, module) with one row per outItem row (Caption = its ID).</summary>
        public static void SaveOutItem(string operatorId, string module, DataTable outItem)
        {
            using (SqliteConnection connection = ServerDatabase.Open())
            using (SqliteTransaction transaction = connection.BeginTransaction())
            {
                Dictionary<string, object> p = new Dictionary<string, object>();
                p["@o"] = operatorId ?? "";
                p["@m"] = module ?? "";
                ServerDatabase.Execute(connection, "DELETE FROM SavedOutItem WHERE Operator = @o AND Module = @m", p);
                if (outItem != null && outItem.Columns.Contains("ID"))
                {
                    int position = 0;
                    foreach (DataRow row in outItem.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted) continue;
                        string id = Convert.ToString(row["ID"]);
                        if (id.Length == 0) continue;
                        p["@p"] = position++;
                        p["@c"] = id;
                        ServerDatabase.Execute(connection,
                            "INSERT INTO SavedOutItem (Operator, Module, Position, Caption) VALUES (@o, @m, @p, @c)", p);
                    }
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// Tables[0] "OutItem": the module's output items not in the saved choice (from ReportOutItem, or
        /// one item per column of the module's source when it has none); Tables[1] "SavedOutItem": the
        /// saved chosen ones, in saved order. Both have the OutItem schema.
        /// </summary>
        public static DataSet GetExportItemDataSet(string module, string operatorId)
        {
            DataTable all = CreateOutItemTable("OutItem");
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                Dictionary<string, object> p = new Dictionary<string, object>();
                p["@m"] = module ?? "";
                DataTable items = ServerDatabase.Query(connection,
                    "SELECT ID, ParentID, FieldName, FieldCaption, IsAllowAs, IsGroup FROM ReportOutItem WHERE Module = @m COLLATE NOCASE ORDER BY Position", p);
                if (items.Rows.Count > 0)
                {
                    foreach (DataRow row in items.Rows)
                    {
                        all.Rows.Add(Convert.ToString(row["ID"]), Convert.ToString(row["ParentID"]), Convert.ToString(row["FieldName"]),
                            Convert.ToString(row["FieldCaption"]), IsTrue(row["IsAllowAs"]), IsTrue(row["IsGroup"]));
                    }
                }
                else
                {
                    string source = ServerDatabase.FindTable(connection, module);
                    if (source != null)
                    {
                        ReportQuery query = new ReportQuery(connection, source);
                        all.Rows.Add(RootItem, "", "", RootItem, false, false);
                        foreach (KeyValuePair<string, string> column in query.SourceColumns)
                        {
                            all.Rows.Add(RootItem + column.Key, RootItem, column.Key, column.Key, true, !query.IsNumeric(column.Key));
                        }
                    }
                }
            }
            DataTable saved = all.Clone();
            saved.TableName = "SavedOutItem";
            foreach (DataRow savedRow in GetSavedOutItem(operatorId, module).Rows)
            {
                string id = Convert.ToString(savedRow["Caption"]);
                foreach (DataRow row in all.Rows)
                {
                    if (Convert.ToString(row["ID"]) != id) continue;
                    saved.ImportRow(row);
                    all.Rows.Remove(row);
                    break;
                }
            }
            all.AcceptChanges();
            saved.AcceptChanges();
            DataSet result = new DataSet(module);
            result.Tables.Add(all);
            result.Tables.Add(saved);
            return result;
        }

        private static DataTable CreateOutItemTable(string name)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("ParentID", typeof(string));
            table.Columns.Add("FieldName", typeof(string));
            table.Columns.Add("FieldCaption", typeof(string));
            table.Columns.Add("IsAllowAs", typeof(bool));
            table.Columns.Add("IsGroup", typeof(bool));
            return table;
        }

        private static bool IsTrue(object value)
        {
            if (value == null || value == DBNull.Value) return false;
            string s = Convert.ToString(value).Trim();
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>The option's value from the Options table, or "" when absent.</summary>
        public static string GetOptions(string key)
        {
            DataTable table = ServerDatabase.Query("SELECT OptionValue FROM Options WHERE OptionID = @p0 COLLATE NOCASE", key ?? "");
            return table.Rows.Count == 0 || table.Rows[0][0] == DBNull.Value ? "" : Convert.ToString(table.Rows[0][0]);
        }

        /// <summary>Whether the table (or view) has the column.</summary>
        public static bool IsExistsTableColumn(string table, string column)
        {
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                return ServerDatabase.FindColumn(ServerDatabase.Columns(connection, ServerDatabase.FindTable(connection, table)), column) != null;
            }
        }

        /// <summary>The order modes (column Mode).</summary>
        public static DataTable GetOrderMode()
        {
            DataTable table = ServerDatabase.Query("SELECT Mode FROM OrderMode ORDER BY Position");
            table.TableName = "OrderMode";
            return table;
        }

        /// <summary>RptZYZDLSFX's query: the module's ReportData as a table.</summary>
        public static DataTable RptZYZDLSFX(DataSet conditions, string operatorId)
        {
            return GetRptData("RptZYZDLSFX", conditions, operatorId).Tables["ReportData"];
        }
    }
}
