using System;
using System.Collections.Generic;
using System.Data;
using CalraVia.Define;

namespace CalraVia.Generic
{
    /// <summary>
    /// Report data through the application server: output items, report data of the screens
    /// that query through ComponentHelper, picker lists, goods checks and rights.
    /// </summary>
    public static class ReportBusiness
    {
        /// <summary>Text-filter name the picker's keyword field sends.</summary>
        public const string KeywordFilter = "Keyword";

        /// <summary>
        /// Output items of a module: Tables[0] the items the module offers (OutItem layout),
        /// Tables[1] the items this operator chose last time, in saved order.
        /// </summary>
        public static DataSet GetExportItemDataSet(string module, bool onlySchema, bool withSaved)
        {
            DataSet ds = Torvoza.Fgs.Agent.Report.GetExportItemDataSet(module, ReportHelper.Operator);
            if (ds == null) ds = new DataSet(module);
            if (!withSaved)
            {
                while (ds.Tables.Count > 1) ds.Tables.RemoveAt(ds.Tables.Count - 1);
            }
            if (onlySchema)
            {
                foreach (DataTable dt in ds.Tables) dt.Clear();
            }
            return ds;
        }

        /// <summary>
        /// Runs a report whose conditions were built with ReportHelper.AppendFilterTable /
        /// AppendFilterText / AppendExport. Result: Tables[0] the report rows; when sizes run
        /// across, Tables[1] the sizes of each size class (first column, comma separated),
        /// Tables[2] the size count (cell [0][0]) and Tables[3] the size class table.
        /// </summary>
        public static DataSet GetReportDataSet(string module, bool onlySchema, DataSet conditions)
        {
            DataSet rpt = Torvoza.Fgs.Agent.Report.GetRptData(module, ToServerConditions(module, conditions), ReportHelper.Operator);
            DataSet result = new DataSet(module);
            if (rpt == null || rpt.Tables.Count == 0) return result;

            DataTable data = rpt.Tables.Contains("ReportData") ? rpt.Tables["ReportData"] : rpt.Tables[0];
            DataTable dataCopy = onlySchema ? data.Clone() : data.Copy();
            dataCopy.TableName = "ReportData";
            result.Tables.Add(dataCopy);

            if (rpt.Tables.Contains("SizeClass") && rpt.Tables["SizeClass"].Rows.Count > 0)
            {
                DataTable sizeClass = rpt.Tables["SizeClass"];
                AddSizeTables(sizeClass, result);
                DataTable sizeCopy = sizeClass.Copy();
                sizeCopy.TableName = "SizeClass";
                result.Tables.Add(sizeCopy);
            }
            return result;
        }

        /// <summary>
        /// Adds the size caption table (one row per size class: its sizes joined by ",") and the
        /// size count table (the largest number of sizes) built from a SizeClass table
        /// (Size_Class, S1..Sn).
        /// </summary>
        private static void AddSizeTables(DataTable sizeClass, DataSet result)
        {
            DataTable captions = new DataTable("SizeCaption");
            captions.Columns.Add("Sizes", typeof(string));
            int count = 0;
            foreach (DataRow dr in sizeClass.Rows)
            {
                List<string> sizes = new List<string>();
                for (int i = 1; sizeClass.Columns.Contains("S" + i); i++)
                {
                    string size = Convert.ToString(dr["S" + i]).Trim();
                    if (size.Length == 0) break;
                    sizes.Add(size);
                }
                if (sizes.Count > count) count = sizes.Count;
                captions.Rows.Add(new object[] { string.Join(",", sizes.ToArray()) });
            }
            DataTable sizeCount = new DataTable("SizeCount");
            sizeCount.Columns.Add("Count", typeof(int));
            sizeCount.Rows.Add(new object[] { count });
            result.Tables.Add(captions);
            result.Tables.Add(sizeCount);
        }

        /// <summary>
        /// The condition set in the server's shape: the chosen output items become OutItem, each
        /// text filter becomes an OtherFilter row (ID = filter name, Data = value), the filter
        /// tables go as they are and the FilterTable index is left out.
        /// </summary>
        private static DataSet ToServerConditions(string module, DataSet conditions)
        {
            DataSet ds = new DataSet(conditions != null && conditions.DataSetName.Length > 0 ? conditions.DataSetName : module);
            if (conditions == null) return ds;
            foreach (DataTable dt in conditions.Tables)
            {
                if (dt.TableName == ReportHelper.FilterTableName) continue;
                if (dt.TableName == ReportHelper.FilterTextName)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        ConditionGeneric.AppendOtherFilterTable(ds, Convert.ToString(dr["ModuleName"]), Convert.ToString(dr["TextName"]));
                    }
                    continue;
                }
                if (dt.TableName == "OtherFilter" && ds.Tables.Contains("OtherFilter"))
                {
                    foreach (DataRow dr in dt.Rows) ds.Tables["OtherFilter"].ImportRow(dr);
                    continue;
                }
                DataTable copy = dt.Copy();
                if (dt.TableName == ReportHelper.ExportTableName) copy.TableName = "OutItem";
                if (ds.Tables.Contains(copy.TableName)) continue;
                ds.Tables.Add(copy);
            }
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// The list of a picker module (Goods, Customer, Warehouse, SalesMan ...), restricted by
        /// the picker's filter set and the extra where text; column 0 (the key) is the primary
        /// key. With onlySchema only the columns come back.
        /// </summary>
        public static DataSet GetReportDataSet(string module, bool onlySchema, DataSet filterSet, string extWhere)
        {
            return GetPickerDataSet(module, onlySchema, filterSet, extWhere);
        }

        /// <summary>
        /// The same list for pickers that do not apply the operator's data rights.
        /// </summary>
        public static DataSet GetReportDataSet2(string module, bool onlySchema, DataSet filterSet, string extWhere)
        {
            return GetPickerDataSet(module, onlySchema, filterSet, extWhere);
        }

        /// <summary>
        /// Master table of a picker module; customer pickers all list Customer, the others
        /// list the table (or view) of the module's name.
        /// </summary>
        public static string GetPickerTable(string module)
        {
            switch (module)
            {
                case "SelfAgentCustomer":
                case "AllCustomer":
                case "Customer2":
                case "CustomerExcludeSelf":
                    return "Customer";
                case "CustomerVIP":
                    return "CustomerVip";
                default:
                    return module;
            }
        }

        private static DataSet GetPickerDataSet(string module, bool onlySchema, DataSet filterSet, string extWhere)
        {
            DataSet result = new DataSet(module);
            if (string.IsNullOrEmpty(module)) return result;
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData(GetPickerTable(module), "*", extWhere ?? string.Empty);
            if (ds == null || ds.Tables.Count == 0) return result;

            DataTable list = ds.Tables[0].Copy();
            list.TableName = module;
            if (list.Columns.Count > 0)
            {
                try
                {
                    list.PrimaryKey = new DataColumn[] { list.Columns[0] };
                }
                catch (ArgumentException)
                {
                    // Duplicate keys in the list: it stays without a primary key.
                }
            }
            if (onlySchema)
                list.Clear();
            else
                ApplyPickerFilters(list, filterSet);
            list.AcceptChanges();
            result.Tables.Add(list);
            return result;
        }

        /// <summary>
        /// Keeps the rows matching the picker's filters: the keyword text filter matches any
        /// column (case-insensitive substring); a filter table keeps the rows whose column of
        /// the same name as the filter table's first column holds one of its values; the flag
        /// IsExcludeShutout drops the rows marked Shutout (stopped) where the list has that column.
        /// </summary>
        private static void ApplyPickerFilters(DataTable list, DataSet filterSet)
        {
            if (filterSet == null) return;
            List<string> keywords = new List<string>();
            bool excludeShutout = false;
            if (filterSet.Tables.Contains(ReportHelper.FilterTextName))
            {
                foreach (DataRow dr in filterSet.Tables[ReportHelper.FilterTextName].Rows)
                {
                    string name = Convert.ToString(dr["ModuleName"]);
                    string text = Convert.ToString(dr["TextName"]).Trim();
                    if (name == KeywordFilter && text.Length > 0) keywords.Add(text.ToLowerInvariant());
                    if (name == "IsExcludeShutout" && text == "1") excludeShutout = list.Columns.Contains("Shutout");
                }
            }
            List<DataTable> tables = new List<DataTable>();
            if (filterSet.Tables.Contains(ReportHelper.FilterTableName))
            {
                foreach (DataRow dr in filterSet.Tables[ReportHelper.FilterTableName].Rows)
                {
                    string name = Convert.ToString(dr["TableName"]);
                    if (filterSet.Tables.Contains(name) && filterSet.Tables[name].Columns.Count > 0
                        && list.Columns.Contains(filterSet.Tables[name].Columns[0].ColumnName))
                        tables.Add(filterSet.Tables[name]);
                }
            }

            foreach (DataRow row in list.Select())
            {
                bool keep = true;
                if (excludeShutout && Convert.ToString(row["Shutout"]).Trim() == "1") keep = false;
                foreach (string keyword in keywords)
                {
                    bool found = false;
                    foreach (DataColumn dc in list.Columns)
                    {
                        if (Convert.ToString(row[dc]).ToLowerInvariant().Contains(keyword))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found) keep = false;
                }
                foreach (DataTable filter in tables)
                {
                    string column = filter.Columns[0].ColumnName;
                    bool found = false;
                    foreach (DataRow f in filter.Rows)
                    {
                        if (f.RowState != DataRowState.Deleted && Convert.ToString(f[0]).Trim() == Convert.ToString(row[column]).Trim())
                        {
                            found = true;
                            break;
                        }
                    }
                    if (!found) keep = false;
                }
                if (!keep) list.Rows.Remove(row);
            }
        }

        /// <summary>
        /// True when every goods number in goodsText (comma separated) is a goods of the data.
        /// </summary>
        public static bool GetGoodsByUser(string operatorId, string goodsText)
        {
            if (goodsText == null || goodsText.Trim().Length == 0) return false;
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("Goods", "*", "");
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Columns.Count == 0) return false;
            HashSet<string> goods = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (DataRow dr in ds.Tables[0].Rows) goods.Add(Convert.ToString(dr[0]).Trim());
            foreach (string goodsNo in goodsText.Split(','))
            {
                if (goodsNo.Trim().Length == 0) continue;
                if (!goods.Contains(goodsNo.Trim())) return false;
            }
            return true;
        }

        /// <summary>
        /// The localized strings of a key (see Util.GetLocaleStrings).
        /// </summary>
        public static PropertyCollection GetStrings(string key)
        {
            return Util.GetLocaleStrings(key);
        }

        /// <summary>
        /// True when the operator may export to Excel (the AllowToExcel right).
        /// </summary>
        public static bool AllowToExcel(string operatorId)
        {
            return Torvoza.Fgs.Agent.Right.HasModuleRight(operatorId, "AllowToExcel");
        }
    }
}
