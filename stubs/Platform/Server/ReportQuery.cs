// Stand-in for the application server's report procedures: one generic query over the report
// source (a table or view named after the module) driven by the condition DataSet the screen
// sends (OutItem, filter tables, OtherFilter). No per-screen code: what differs per screen is data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Text;
using Mono.Data.Sqlite;

namespace Torvoza.Fgs.Agent
{
    internal sealed class ReportQuery
    {
        internal const string SizeCaption = "尺码";
        internal const string QuantityCaption = "数量";
        internal const string SizeClassCaption = "__SizeClass__";

        private static readonly string[] verticalFlags = { "IsSizeVertical", "IsVertical", "IsVerticalSize", "SizeVertical", "IsSizeOfVertical" };

        private sealed class Item
        {
            public string Caption;
            public string Column;
            public bool? IsGroup;
        }

        private readonly SqliteConnection connection;
        private readonly string source;
        private readonly List<KeyValuePair<string, string>> columns;
        private readonly Dictionary<string, bool> numericCache = new Dictionary<string, bool>();
        private readonly Dictionary<string, bool> dateCache = new Dictionary<string, bool>();
        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

        internal ReportQuery(SqliteConnection connection, string source)
        {
            this.connection = connection;
            this.source = source;
            this.columns = ServerDatabase.Columns(connection, source);
        }

        internal List<KeyValuePair<string, string>> SourceColumns
        {
            get { return columns; }
        }

        /// <summary>GetRptData: ReportData (and SizeClass when sizes go across).</summary>
        internal static DataSet Run(string module, DataSet conditions)
        {
            using (SqliteConnection connection = ServerDatabase.Open())
            {
                string source = ServerDatabase.FindTable(connection, module);
                if (source == null) throw new InvalidOperationException("服务器没有此报表的数据源: " + module);
                return new ReportQuery(connection, source).Execute(module, conditions ?? new DataSet());
            }
        }

        private DataSet Execute(string module, DataSet conditions)
        {
            DataTable outItem = FindTable(conditions, "OutItem");
            DataTable otherFilter = FindTable(conditions, "OtherFilter");

            List<Item> items = FixedItems(module);
            bool raw = items.Count == 0 && (outItem == null || !outItem.Columns.Contains("FieldCaption"));
            if (outItem != null && outItem.Columns.Contains("FieldCaption")) AddChosenItems(items, outItem);

            string where = Where(conditions, otherFilter);

            DataSet result = new DataSet("Result");
            if (raw)
            {
                DataTable all = ServerDatabase.Query(connection, "SELECT * FROM " + ServerDatabase.Quote(source) + " s" + where, parameters);
                all.TableName = "ReportData";
                result.Tables.Add(all);
                return result;
            }

            string sizeColumn = ServerDatabase.FindColumn(columns, SizeCaption);
            string quantityColumn = ServerDatabase.FindColumn(columns, QuantityCaption);
            string sizeClassExpr = SizeClassExpression();
            // Screens that take 尺码 out of the items for sizes across say with IsShowSize = 1 that it was chosen.
            if (sizeColumn != null && !items.Exists(i => i.Caption == SizeCaption) && IsFlagSet(otherFilter, "IsShowSize"))
                items.Add(new Item { Caption = SizeCaption, Column = sizeColumn, IsGroup = false });
            bool sizeChosen = sizeColumn != null && items.Exists(i => i.Caption == SizeCaption);
            bool across = sizeChosen && !IsVertical(otherFilter) && quantityColumn != null && sizeClassExpr != null;
            bool joinSizes = sizeChosen && sizeClassExpr != null;

            List<string> select = new List<string>();
            List<string> groupBy = new List<string>();
            List<string> orderBy = new List<string>();
            DataTable sizeTable = null;
            bool sizeClassSelected = false;
            // Summed columns stay numeric even when the rows give them no value.
            List<string> numericOutputs = new List<string>();

            foreach (Item item in items)
            {
                if (item.Caption == SizeCaption && sizeChosen)
                {
                    if (across)
                    {
                        sizeTable = SizeClassTable(sizeClassExpr, where);
                        int count = sizeTable.Columns.Count - 1;
                        for (int i = 1; i <= count; i++)
                        {
                            select.Add(string.Format(CultureInfo.InvariantCulture,
                                "SUM(CASE WHEN sz.Position = {0} THEN s.{1} END) AS {2}", i, ServerDatabase.Quote(quantityColumn), ServerDatabase.Quote("S" + i)));
                            numericOutputs.Add("S" + i);
                        }
                    }
                    else
                    {
                        // Sizes listed vertically: one row per size, in the size class's order.
                        string col = "s." + ServerDatabase.Quote(sizeColumn);
                        select.Add(col + " AS " + ServerDatabase.Quote(SizeCaption));
                        groupBy.Add(col);
                        orderBy.Add(joinSizes ? "MIN(sz.Position)" : col);
                    }
                    continue;
                }
                if (item.Caption == SizeClassCaption && item.Column == null)
                {
                    if (sizeClassExpr == null) continue;
                    sizeClassSelected = true;
                    select.Add((across ? sizeClassExpr : "MAX(" + sizeClassExpr + ")") + " AS " + ServerDatabase.Quote(SizeClassCaption));
                    if (across) groupBy.Add(sizeClassExpr);
                    continue;
                }
                string expr = "s." + ServerDatabase.Quote(item.Column);
                bool numeric = IsNumeric(item.Column);
                bool isGroup = item.IsGroup ?? !numeric;
                if (item.Caption == SizeClassCaption && across) isGroup = true;
                if (item.Caption == SizeClassCaption) sizeClassSelected = true;
                if (isGroup)
                {
                    select.Add(expr + " AS " + ServerDatabase.Quote(item.Caption));
                    groupBy.Add(expr);
                    orderBy.Add(expr);
                }
                else
                {
                    select.Add((numeric ? "SUM(" : "MAX(") + expr + ") AS " + ServerDatabase.Quote(item.Caption));
                    if (numeric) numericOutputs.Add(item.Caption);
                }
            }
            if (across && !sizeClassSelected)
            {
                // Rows of different size classes stay apart, so S<i> always means one size of one class.
                select.Add(sizeClassExpr + " AS " + ServerDatabase.Quote(SizeClassCaption));
                groupBy.Add(sizeClassExpr);
            }

            DataTable data;
            if (select.Count == 0)
            {
                data = new DataTable();
            }
            else
            {
                StringBuilder sql = new StringBuilder("SELECT ");
                sql.Append(string.Join(", ", select.ToArray()));
                sql.Append(" FROM ").Append(ServerDatabase.Quote(source)).Append(" s");
                if (joinSizes)
                {
                    sql.Append(" LEFT JOIN SizeClass sz ON sz.Size_Class = ").Append(sizeClassExpr)
                        .Append(" AND sz.Size = s.").Append(ServerDatabase.Quote(sizeColumn));
                }
                sql.Append(where);
                if (groupBy.Count > 0) sql.Append(" GROUP BY ").Append(string.Join(", ", groupBy.ToArray()));
                if (orderBy.Count > 0) sql.Append(" ORDER BY ").Append(string.Join(", ", orderBy.ToArray()));
                data = ServerDatabase.Query(connection, sql.ToString(), parameters, numericOutputs);
            }
            data.TableName = "ReportData";
            result.Tables.Add(data);
            // Size reports always carry their size classes (some drill-downs copy the table whatever the layout).
            if (sizeTable == null && sizeClassExpr != null) sizeTable = SizeClassTable(sizeClassExpr, where);
            if (sizeTable != null) result.Tables.Add(sizeTable);
            return result;
        }

        /// <summary>Captions the data says a module always returns (ReportFixedItem), ahead of the chosen ones.</summary>
        private List<Item> FixedItems(string module)
        {
            List<Item> items = new List<Item>();
            if (ServerDatabase.FindTable(connection, "ReportFixedItem") == null) return items;
            Dictionary<string, object> p = new Dictionary<string, object>();
            p["@m"] = module;
            DataTable fixedItems = ServerDatabase.Query(connection,
                "SELECT Caption, IsGroup FROM ReportFixedItem WHERE Module = @m COLLATE NOCASE ORDER BY Position", p);
            foreach (DataRow row in fixedItems.Rows)
            {
                string caption = Convert.ToString(row["Caption"]);
                string column = ServerDatabase.FindColumn(columns, caption);
                if (column == null) continue;
                items.Add(new Item { Caption = caption, Column = column, IsGroup = ToBool(row["IsGroup"]) });
            }
            return items;
        }

        private void AddChosenItems(List<Item> items, DataTable outItem)
        {
            bool hasFieldName = outItem.Columns.Contains("FieldName");
            bool hasGroup = outItem.Columns.Contains("IsGroup");
            foreach (DataRow row in outItem.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                // Rows with an empty FieldName are the root and the group headings.
                if (hasFieldName && string.IsNullOrWhiteSpace(Convert.ToString(row["FieldName"]))) continue;
                string caption = Convert.ToString(row["FieldCaption"]).Trim();
                if (caption.Length == 0 || items.Exists(i => i.Caption == caption)) continue;
                // An item whose FieldName carries its own alias list ("SUM(..) as 原单数$X, SUM(..) as 实收数$X")
                // comes back as the listed columns.
                string[] aliases = hasFieldName ? AliasList(Convert.ToString(row["FieldName"])) : new string[0];
                if (aliases.Length > 1)
                {
                    foreach (string alias in aliases)
                    {
                        string aliasColumn = ServerDatabase.FindColumn(columns, alias);
                        if (aliasColumn != null && !items.Exists(i => i.Caption == alias)) items.Add(new Item { Caption = alias, Column = aliasColumn, IsGroup = false });
                    }
                    continue;
                }
                string column = ServerDatabase.FindColumn(columns, caption);
                // The size and size-class placeholders are worked out here; other captions the
                // source lacks are left out.
                if (column == null && caption != SizeCaption && caption != SizeClassCaption) continue;
                items.Add(new Item { Caption = caption, Column = column, IsGroup = hasGroup ? ToBool(row["IsGroup"]) : null });
            }
        }

        private static string[] AliasList(string fieldName)
        {
            List<string> names = new List<string>();
            foreach (Match m in Regex.Matches(fieldName ?? "", @"\bas\s+\[?([^\s,\[\]()]+)\]?\s*(,|$)", RegexOptions.IgnoreCase))
                names.Add(m.Groups[1].Value);
            return names.ToArray();
        }

        private static bool? ToBool(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is bool) return (bool)value;
            string s = Convert.ToString(value, CultureInfo.InvariantCulture).Trim();
            if (s.Length == 0) return null;
            return s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        private static DataTable FindTable(DataSet ds, string name)
        {
            foreach (DataTable t in ds.Tables)
            {
                if (string.Equals(t.TableName, name, StringComparison.OrdinalIgnoreCase)) return t;
            }
            return null;
        }

        private static bool IsFlagSet(DataTable otherFilter, string flag)
        {
            if (otherFilter == null || !otherFilter.Columns.Contains("ID") || !otherFilter.Columns.Contains("Data")) return false;
            foreach (DataRow row in otherFilter.Rows)
                if (string.Equals(Convert.ToString(row["ID"]).Trim(), flag, StringComparison.OrdinalIgnoreCase) && ToBool(row["Data"]) == true) return true;
            return false;
        }

        private static bool IsVertical(DataTable otherFilter)
        {
            foreach (string flag in verticalFlags)
            {
                if (IsFlagSet(otherFilter, flag)) return true;
            }
            return false;
        }

        /// <summary>The row's size class: a __SizeClass__ or Size_Class column of the source, else its goods' class.</summary>
        private string SizeClassExpression()
        {
            string col = ServerDatabase.FindColumn(columns, SizeClassCaption) ?? ServerDatabase.FindColumn(columns, "Size_Class");
            if (col != null) return "s." + ServerDatabase.Quote(col);
            string goods = ServerDatabase.FindColumn(columns, "Goods_No");
            if (goods != null) return "(SELECT g.Size_Class FROM Goods g WHERE g.Goods_No = s." + ServerDatabase.Quote(goods) + ")";
            return null;
        }

        /// <summary>SizeClass (Size_Class, S1..Sn): the size at each position of each class the rows use.</summary>
        private DataTable SizeClassTable(string sizeClassExpr, string where)
        {
            DataTable used = ServerDatabase.Query(connection,
                "SELECT DISTINCT " + sizeClassExpr + " AS sc FROM " + ServerDatabase.Quote(source) + " s" + where, parameters);
            List<string> classes = new List<string>();
            foreach (DataRow row in used.Rows)
            {
                if (row[0] != DBNull.Value) classes.Add(Convert.ToString(row[0]));
            }
            DataTable sizes = ServerDatabase.Query(connection, "SELECT Size_Class, Position, Size FROM SizeClass ORDER BY Size_Class, Position", null);
            SortedDictionary<string, SortedDictionary<int, string>> byClass = new SortedDictionary<string, SortedDictionary<int, string>>(StringComparer.Ordinal);
            foreach (DataRow row in sizes.Rows)
            {
                string sc = Convert.ToString(row["Size_Class"]);
                if (classes.Count > 0 && !classes.Contains(sc)) continue;
                SortedDictionary<int, string> positions;
                if (!byClass.TryGetValue(sc, out positions)) byClass[sc] = positions = new SortedDictionary<int, string>();
                positions[Convert.ToInt32(row["Position"])] = Convert.ToString(row["Size"]);
            }
            int count = 0;
            foreach (SortedDictionary<int, string> positions in byClass.Values)
            {
                foreach (int p in positions.Keys) count = Math.Max(count, p);
            }
            DataTable table = new DataTable("SizeClass");
            table.Columns.Add("Size_Class", typeof(string));
            for (int i = 1; i <= count; i++) table.Columns.Add("S" + i, typeof(string));
            foreach (KeyValuePair<string, SortedDictionary<int, string>> entry in byClass)
            {
                DataRow row = table.NewRow();
                row["Size_Class"] = entry.Key;
                foreach (KeyValuePair<int, string> p in entry.Value)
                {
                    if (p.Key >= 1) row["S" + p.Key] = p.Value;
                }
                table.Rows.Add(row);
            }
            table.AcceptChanges();
            return table;
        }

        /// <summary>
        /// The WHERE clause: each filter table restricts the source column named like the table
        /// without "Filter", else like its first column, else like its column named after the table (IN its
        /// values); each OtherFilter row restricts the column named by its ID.
        /// </summary>
        private string Where(DataSet conditions, DataTable otherFilter)
        {
            List<string> clauses = new List<string>();
            List<KeyValuePair<string, string>> pairs = new List<KeyValuePair<string, string>>();
            int t = 0;
            foreach (DataTable table in conditions.Tables)
            {
                if (string.Equals(table.TableName, "OutItem", StringComparison.OrdinalIgnoreCase)) continue;
                if (string.Equals(table.TableName, "OtherFilter", StringComparison.OrdinalIgnoreCase)) continue;
                if (table.Columns.Count == 0 || table.Rows.Count == 0) continue;
                string own = Regex.Replace(table.TableName, "Filter", "", RegexOptions.IgnoreCase);
                // A range table (TimeFilter: ID Begin/End, value) bounds the column named like the table without
                // "Filter", as the OtherFilter IDs TimeBegin / TimeEnd would.
                if (table.Columns.Count == 2 && IsRangeTable(table))
                {
                    foreach (DataRow row in table.Rows)
                        if (row.RowState != DataRowState.Deleted) pairs.Add(new KeyValuePair<string, string>(own + Convert.ToString(row[0]).Trim(), Convert.ToString(row[1])));
                    continue;
                }
                // Two pickers of one kind (InWarehouseFilter / OutWarehouseFilter ...) share their key's name, so a
                // column named like the table without "Filter" (InWarehouse) comes first.
                string column = (own.Length > 0 ? ServerDatabase.FindColumn(columns, own) : null) ?? ServerDatabase.FindColumn(columns, table.Columns[0].ColumnName);
                // Else a later column named after the table that the source carries (GoodsFilter: FilterName, Goods_No, CompareType).
                DataColumn key = table.Columns[0];
                foreach (DataColumn c in table.Columns)
                    if (column == null && own.Length > 0 && c.ColumnName.StartsWith(own, StringComparison.OrdinalIgnoreCase) && (column = ServerDatabase.FindColumn(columns, c.ColumnName)) != null) key = c;
                if (column == null) continue;
                List<object> values = new List<object>();
                foreach (DataRow row in table.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    object v = row[key];
                    if (v == DBNull.Value || v == null) continue;
                    if (v is string) v = ((string)v).Trim();
                    values.Add(v);
                }
                if (values.Count == 0) continue;
                clauses.Add("s." + ServerDatabase.Quote(column) + " IN (" + Bind("f" + (t++), values) + ")");
            }

            if (otherFilter != null && otherFilter.Columns.Contains("ID") && otherFilter.Columns.Contains("Data"))
            {
                foreach (DataRow row in otherFilter.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    pairs.Add(new KeyValuePair<string, string>(Convert.ToString(row["ID"]).Trim(), Convert.ToString(row["Data"])));
                }
            }
            clauses.AddRange(KeyValueClauses(pairs));
            return clauses.Count == 0 ? "" : " WHERE " + string.Join(" AND ", clauses.ToArray());
        }

        /// <summary>
        /// Clauses for (ID, value) pairs: the column named ID (equality; repeated IDs give IN), or for an
        /// ID ending in Begin/End (or From/To) the column without that ending (&gt;= / &lt;=); dates compare as
        /// 'yyyy-MM-dd'; a comma-separated value lists values. IDs the source has no column for are ignored. A source
        /// with a BroughtForward column holds each movement (0) and its copy for the balance brought forward (1).
        /// </summary>
        internal List<string> KeyValueClauses(List<KeyValuePair<string, string>> pairs)
        {
            List<string> clauses = new List<string>();
            Dictionary<string, List<object>> equal = new Dictionary<string, List<object>>();
            List<string> equalOrder = new List<string>();
            string broughtForward = ServerDatabase.FindColumn(columns, "BroughtForward");
            if (broughtForward != null) broughtForward = ServerDatabase.Quote(broughtForward);
            int n = 0;
            foreach (KeyValuePair<string, string> pair in pairs)
            {
                string id = pair.Key;
                string value = pair.Value;
                if (string.IsNullOrEmpty(id) || string.IsNullOrWhiteSpace(value)) continue;
                string op;
                string column = TargetColumn(id, out op);
                if (column == null) continue;
                string expr = "s." + ServerDatabase.Quote(column);
                object bound = value.Trim();
                if (IsDate(column))
                {
                    string iso = ServerDatabase.NormalizeDate(value);
                    if (iso == null) continue;
                    bound = iso;
                    expr = "substr(" + expr + ", 1, 10)";
                }
                if (op == "=")
                {
                    List<object> list;
                    if (!equal.TryGetValue(expr, out list))
                    {
                        equal[expr] = list = new List<object>();
                        equalOrder.Add(expr);
                    }
                    // A quoted list ('期货','补货') is the client's SQL-ready list of values: each one counts.
                    string text = bound as string;
                    if (text != null && text.Length > 1 && text[0] == '\'' && text[text.Length - 1] == '\'')
                        foreach (string part in text.Substring(1, text.Length - 2).Split(new[] { "','" }, StringSplitOptions.None)) list.Add(part.Replace("''", "'"));
                    // So does a picker's text, a plain comma-separated list (W01,W02).
                    else if (text != null && text.Contains(","))
                        foreach (string part in text.Split(',')) list.Add(part.Trim());
                    else
                        list.Add(bound);
                }
                else
                {
                    string name = "@o" + (n++);
                    parameters[name] = bound;
                    // A movement's copy that counts into the balance brought forward (BroughtForward = 1) is
                    // kept before the begin bound on Date, the movement itself from it on.
                    if (op == ">=" && broughtForward != null && string.Equals(column, "Date", StringComparison.OrdinalIgnoreCase))
                    {
                        clauses.Add("(CASE WHEN s." + broughtForward + " = 1 THEN " + expr + " < " + name + " ELSE " + expr + " >= " + name + " END)");
                        broughtForward = null;
                    }
                    else
                        clauses.Add(expr + " " + op + " " + name);
                }
            }
            // Without a begin bound nothing comes before the period: the copies are left out.
            if (broughtForward != null) clauses.Add("COALESCE(s." + broughtForward + ", 0) = 0");
            foreach (string expr in equalOrder)
            {
                clauses.Add(expr + " IN (" + Bind("e" + (n++), equal[expr]) + ")");
            }
            return clauses;
        }

        private static bool IsRangeTable(DataTable table)
        {
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                string id = Convert.ToString(row[0]).Trim();
                if (!id.Equals("Begin", StringComparison.OrdinalIgnoreCase) && !id.Equals("End", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return true;
        }

        private string TargetColumn(string id, out string op)
        {
            op = "=";
            string column = ServerDatabase.FindColumn(columns, id);
            if (column != null) return column;
            foreach (string ending in new[] { "Begin", "End", "From", "To" })
            {
                string rangeOp = ending == "Begin" || ending == "From" ? ">=" : "<=";
                // DateBegin / PostedDateEnd: the column named without the ending.
                if (id.Length > ending.Length && id.EndsWith(ending, StringComparison.OrdinalIgnoreCase))
                {
                    column = ServerDatabase.FindColumn(columns, id.Substring(0, id.Length - ending.Length));
                    if (column != null)
                    {
                        op = rangeOp;
                        return column;
                    }
                }
                // BeginDate / EndDate / BillBeginDate: the same range on the column named without the word.
                if (ending == "From" || ending == "To") continue; // dateFrom / dateTo: only as an ending
                int at = id.StartsWith(ending, StringComparison.OrdinalIgnoreCase) ? 0 : id.IndexOf(ending, StringComparison.OrdinalIgnoreCase);
                if (at >= 0 && id.Length > ending.Length)
                {
                    column = ServerDatabase.FindColumn(columns, id.Remove(at, ending.Length));
                    if (column != null)
                    {
                        op = rangeOp;
                        return column;
                    }
                }
            }
            return null;
        }

        private string Bind(string prefix, List<object> values)
        {
            List<string> names = new List<string>();
            for (int i = 0; i < values.Count; i++)
            {
                string name = "@" + prefix + "_" + i;
                parameters[name] = values[i];
                names.Add(name);
            }
            return string.Join(", ", names.ToArray());
        }

        private string DeclaredType(string column)
        {
            foreach (KeyValuePair<string, string> c in columns)
            {
                if (c.Key == column) return (c.Value ?? "").ToUpperInvariant();
            }
            return "";
        }

        /// <summary>Numeric by declared type; for view expressions without one, by the stored values.</summary>
        internal bool IsNumeric(string column)
        {
            bool numeric;
            if (numericCache.TryGetValue(column, out numeric)) return numeric;
            string type = DeclaredType(column);
            if (type.Contains("DATE") || type.Contains("TIME") || type.Contains("CHAR") || type.Contains("TEXT") || type.Contains("CLOB"))
                numeric = false;
            else if (type.Contains("INT") || type.Contains("REAL") || type.Contains("FLOA") || type.Contains("DOUB") || type.Contains("NUM") || type.Contains("DEC") || type.Contains("MONEY"))
                numeric = true;
            else
            {
                DataTable kinds = ServerDatabase.Query(connection,
                    "SELECT DISTINCT typeof(" + ServerDatabase.Quote(column) + ") FROM " + ServerDatabase.Quote(source) +
                    " WHERE " + ServerDatabase.Quote(column) + " IS NOT NULL", null);
                numeric = kinds.Rows.Count > 0;
                foreach (DataRow row in kinds.Rows)
                {
                    string kind = Convert.ToString(row[0]);
                    if (kind != "integer" && kind != "real") numeric = false;
                }
            }
            numericCache[column] = numeric;
            return numeric;
        }

        /// <summary>A date column: declared DATE/TIME, or its values are 'yyyy-MM-dd' text.</summary>
        internal bool IsDate(string column)
        {
            bool date;
            if (dateCache.TryGetValue(column, out date)) return date;
            string type = DeclaredType(column);
            if (type.Contains("DATE") || type.Contains("TIME"))
                date = true;
            else
            {
                object sample = ServerDatabase.Scalar(connection,
                    "SELECT " + ServerDatabase.Quote(column) + " FROM " + ServerDatabase.Quote(source) +
                    " WHERE " + ServerDatabase.Quote(column) + " IS NOT NULL LIMIT 1", null);
                date = ServerDatabase.LooksLikeDate(sample);
            }
            dateCache[column] = date;
            return date;
        }

        /// <summary>SELECT * FROM the source restricted by (key, value) pairs; used by the Find agents.</summary>
        internal DataTable Find(List<KeyValuePair<string, string>> pairs)
        {
            List<string> clauses = KeyValueClauses(pairs);
            string sql = "SELECT * FROM " + ServerDatabase.Quote(source) + " s" +
                (clauses.Count == 0 ? "" : " WHERE " + string.Join(" AND ", clauses.ToArray()));
            DataTable table = ServerDatabase.Query(connection, sql, parameters);
            table.TableName = source;
            return table;
        }
    }
}
