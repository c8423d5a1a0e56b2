using System.Data;
using CalraVia.Generic;

namespace CalraVia.Define
{
    /// <summary>
    /// Session values, fixed message texts and the condition-set helpers shared by all report
    /// screens.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// How a picker hands back its value. Only the kinds a picker or filter field is declared
        /// with are listed; MultiSelect2 sends DataTable values as filter tables and Text values
        /// as filter texts.
        /// </summary>
        public enum DataValueType
        {
            None,
            DataTable,
            Text,
            String,
            dvtString,
            Code,
            Name,
            List,
            DataValue,
            NoQutoe,
            KeyAndValue,
            Int,
            SearchValue,
            TextAndValue,
            Integer,
            Default,
            KeyValue,
            Value,
            ID,
            StringType,
            GoodsId,
            TableValue,
            IDAndValue,
            AutoCreate,
            ResultOut,
            SingleQuotation,
            SplitCode,
            包含名称,
            按代码,
            DECIMAL,
            Array,
            NAME_ID,
            SqlSetValue,
            Whole,
            GoodsCategory,
            Simple,
            Field,
            guid,
            Display,
            Index,
            IDValue,
            name,
            ValueOnly,
            CellValue,
            ListOnly,
            ActualValue,
            Null,
            IntUid,
            All,
            BySelect,
            Id,
            Str,
            Number,
            ValueMember,
            Char,
            id,
            DevExpressTreeList,
            CodeName,
            BasicData,
            Primary
        }

        /// <summary>Name of the table AppendExport puts the chosen output items in.</summary>
        public const string ExportTableName = "ExportSelect_Table";
        /// <summary>Name of the index table listing the filter tables of a condition set.</summary>
        public const string FilterTableName = "FilterTable";
        /// <summary>Name of the table holding the text filters of a condition set.</summary>
        public const string FilterTextName = "FilterText";

        private static string _operator = string.Empty;
        private static string _locale = string.Empty;
        private static PropertyCollection propertyForBaseLocale;

        /// <summary>
        /// The signed-in user ID; the start program sets it at sign-in.
        /// </summary>
        public static string Operator
        {
            get { return _operator; }
            set { _operator = value ?? string.Empty; }
        }

        /// <summary>
        /// Current locale code: empty for the Chinese texts the screens are written in; the screens switch
        /// to their English texts for "C" (and a few for "E").
        /// </summary>
        public static string Locale
        {
            get { return _locale; }
            set { _locale = value; }
        }

        /// <summary>
        /// Captions of the common panel buttons (Print, Export, Query, Close): the locale strings
        /// of "Rpt_Base" over the Chinese defaults.
        /// </summary>
        public static PropertyCollection PropertyForBaseLocale
        {
            get
            {
                if (propertyForBaseLocale == null)
                {
                    PropertyCollection pc = new PropertyCollection();
                    pc["Print"] = "打印";
                    pc["Export"] = "导出";
                    pc["Query"] = "统计";
                    pc["Close"] = "关闭";
                    PropertyCollection local = Util.GetLocaleStrings("Rpt_Base");
                    foreach (object key in local.Keys)
                        pc[key] = local[key];
                    propertyForBaseLocale = pc;
                }
                return propertyForBaseLocale;
            }
        }

        #region Message texts
        public static string Generic_Tip { get { return "提示"; } }
        public static string Generic_NeedExportItem { get { return "请先选择输出项目！"; } }
        public static string Export_NoData { get { return "没有需要导出的数据！"; } }
        public static string Export_Waiting { get { return "正在导出数据，请稍候..."; } }
        public static string Export_GetSize { get { return "正在读取尺码..."; } }
        public static string Export_GetHeaderCount { get { return "正在计算表头行数..."; } }
        public static string Export_CreateFile { get { return "正在创建文件..."; } }
        public static string Export_FillData { get { return "正在写入数据..."; } }
        public static string Export_InsertData { get { return "正在插入数据行..."; } }
        public static string Export_SetStyle { get { return "正在设置格式..."; } }
        public static string Export_FillStyle { get { return "正在填充格式..."; } }
        public static string Export_FillSize { get { return "正在填充尺码..."; } }
        public static string Export_MergeRow { get { return "正在合并表头行..."; } }
        public static string Export_MergeColumn { get { return "正在合并表头列..."; } }
        public static string Export_AutoFit { get { return "正在调整列宽..."; } }
        public static string Export_FixHeader { get { return "正在固定表头..."; } }
        public static string Export_Date { get { return "导出日期"; } }
        #endregion

        #region Condition set
        /// <summary>
        /// Index of the filter tables of a condition set: which table (TableName) carries the
        /// values of which filter (ModuleName).
        /// </summary>
        public static DataTable CreateTable_FilterTable()
        {
            DataTable dt = new DataTable(FilterTableName);
            dt.Columns.Add("ModuleName", typeof(string));
            dt.Columns.Add("TableName", typeof(string));
            return dt;
        }

        /// <summary>
        /// Text filters of a condition set: one row per filter name (ModuleName) and value
        /// (TextName).
        /// </summary>
        public static DataTable CreateTable_FilterText()
        {
            DataTable dt = new DataTable(FilterTextName);
            dt.Columns.Add("ModuleName", typeof(string));
            dt.Columns.Add("TextName", typeof(string));
            return dt;
        }

        /// <summary>
        /// Adds a copy of a picker's table to the condition set under the table's own name and
        /// lists it in the FilterTable index. A null value (nothing picked) adds nothing; a second
        /// table of the same name gets "k" appended.
        /// </summary>
        public static void AppendFilterTable(DataSet ds, object table)
        {
            DataTable source = table as DataTable;
            if (ds == null || source == null) return;

            DataTable copy = source.Copy();
            string name = string.IsNullOrEmpty(source.TableName) ? "Filter" : source.TableName;
            while (ds.Tables.Contains(name)) name += "k";
            copy.TableName = name;
            ds.Tables.Add(copy);

            DataTable index = ds.Tables.Contains(FilterTableName) ? ds.Tables[FilterTableName] : null;
            if (index == null)
            {
                index = CreateTable_FilterTable();
                ds.Tables.Add(index);
            }
            index.Rows.Add(new object[] { source.TableName, name });
        }

        /// <summary>
        /// Adds one text filter (name, value) to the condition set.
        /// </summary>
        public static void AppendFilterText(DataSet ds, string name, string text)
        {
            if (ds == null) return;
            DataTable dt = ds.Tables.Contains(FilterTextName) ? ds.Tables[FilterTextName] : null;
            if (dt == null)
            {
                dt = CreateTable_FilterText();
                ds.Tables.Add(dt);
            }
            dt.Rows.Add(new object[] { name, text });
        }

        /// <summary>
        /// Puts a copy of the chosen output items (OutItem rows) into the condition set as
        /// ExportSelect_Table, replacing an earlier one. Nothing is added for a null value, so a
        /// query that needs output items reports that none were chosen.
        /// </summary>
        public static void AppendExport(DataSet ds, object exportItems)
        {
            DataTable source = exportItems as DataTable;
            if (ds == null || source == null) return;
            if (ds.Tables.Contains(ExportTableName)) ds.Tables.Remove(ExportTableName);
            DataTable copy = source.Copy();
            copy.TableName = ExportTableName;
            ds.Tables.Add(copy);
        }
        #endregion
    }
}
