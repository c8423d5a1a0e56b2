// Stand-in for the ERP platform's report grids (DorvitecControls.BaseGridControl and
// DorvitecGridControl): a DevExpress GridControl with a banded view that splits `band$column`
// fields into bands, titles the size columns S1..Sn from the size table, hides the size-class
// column, sums numeric columns in the footer and exports itself to a spreadsheet.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using Torvoza.Common;

namespace DorvitecControls
{
    public class BaseGridControl : GridControl
    {
        private static readonly Regex SizeField = new Regex(@"^S(\d+)$");
        private readonly BandedGridView gridView;
        private readonly List<string> xlsHeader = new List<string>();
        private readonly List<string> excludedSummaryColumns = new List<string>();
        private readonly List<string> alwaysHiddenColumns = new List<string>();
        private DataTable dataSource;

        public BaseGridControl()
        {
            gridView = new BandedGridView();
            MainView = gridView;
            gridView.OptionsView.ShowFooter = true;
            gridView.OptionsBehavior.Editable = false;
        }

        /// <summary>The view the screens work with.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BandedGridView GridView
        {
            get { return gridView; }
        }

        /// <summary>Rows shown; binding builds the columns, bands, size titles and footer sums.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTable DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                base.DataSource = value;
                BuildColumns();
            }
        }

        /// <summary>Lines written above the columns in an export.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> XlsHeader
        {
            get { return xlsHeader; }
        }

        /// <summary>Size classes (Size_Class, S1..Sn) naming the size at each position.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DataTable SizeTable { get; set; }

        /// <summary>Column holding each row's size class; it is never shown.</summary>
        public string SizeClassFieldName { get; set; } = "__SizeClass__";

        /// <summary>Titles of the size columns found at the last binding, in order.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ArrayList SizeList { get; set; } = new ArrayList();

        /// <summary>Number of size columns found at the last binding.</summary>
        [Browsable(false)]
        public int SizeCount { get; set; }

        /// <summary>Columns that get no footer sum.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> ExcludedSummaryColumns
        {
            get { return excludedSummaryColumns; }
        }

        /// <summary>Columns never shown.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<string> AlwaysHidenColumns
        {
            get { return alwaysHiddenColumns; }
        }

        public char BandedSeparator { get; set; } = '$';

        public string XlsSheetName { get; set; }

        public object XlsExportTitle { get; set; }

        /// <summary>Title of size column S&lt;position&gt;: the distinct sizes at that position joined with "/".</summary>
        public string GetSizeTitle(int position)
        {
            string column = "S" + position;
            if (SizeTable == null || !SizeTable.Columns.Contains(column)) return column;
            var names = new List<string>();
            foreach (DataRow row in SizeTable.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                string name = Torvoza.Core.ConvertService.ConvertToString(row[column]).Trim();
                if (name != "" && !names.Contains(name)) names.Add(name);
            }
            return names.Count == 0 ? column : string.Join("/", names);
        }

        private void BuildColumns()
        {
            gridView.BeginUpdate();
            try
            {
                gridView.Bands.Clear();
                gridView.Columns.Clear();
                SizeList = new ArrayList();
                SizeCount = 0;
                if (dataSource == null) return;

                var bands = new Dictionary<string, GridBand>();
                GridBand current = null;
                string currentName = null;
                foreach (DataColumn dataColumn in dataSource.Columns)
                {
                    string band, caption;
                    SheetExport.SplitBand(dataColumn.ColumnName, BandedSeparator, out band, out caption);
                    bool hidden = dataColumn.ColumnName == SizeClassFieldName || alwaysHiddenColumns.Contains(dataColumn.ColumnName);

                    Match size = SizeField.Match(caption);
                    if (size.Success && SizeTable != null)
                    {
                        caption = GetSizeTitle(int.Parse(size.Groups[1].Value));
                        if (!hidden)
                        {
                            SizeCount++;
                            SizeList.Add(caption);
                        }
                    }

                    // Consecutive columns of one band share a band; a column without band gets its own.
                    if (band == "" || band != currentName)
                    {
                        current = new GridBand();
                        current.Caption = band == "" ? caption : band;
                        gridView.Bands.Add(current);
                        currentName = band == "" ? null : band;
                        if (band != "") bands[band] = current;
                    }

                    BandedGridColumn column = new BandedGridColumn();
                    column.FieldName = dataColumn.ColumnName;
                    column.Caption = caption;
                    column.Visible = !hidden;
                    gridView.Columns.Add(column);
                    current.Columns.Add(column);
                    if (hidden && band == "") current.Visible = false;

                    if (!hidden && IsNumeric(dataColumn.DataType) && !excludedSummaryColumns.Contains(dataColumn.ColumnName)
                        && !excludedSummaryColumns.Contains(caption))
                    {
                        column.SummaryItem.SummaryType = SummaryItemType.Sum;
                        column.SummaryItem.DisplayFormat = "{0}";
                    }
                }
            }
            finally
            {
                gridView.EndUpdate();
            }
        }

        internal static bool IsNumeric(Type type)
        {
            return type == typeof(int) || type == typeof(long) || type == typeof(short) || type == typeof(decimal)
                || type == typeof(double) || type == typeof(float) || type == typeof(byte);
        }

        /// <summary>The shown columns in export form (field, caption, band).</summary>
        public IList<ExportColumn> GetExportColumns()
        {
            return SheetExport.ViewColumns(gridView, dataSource, BandedSeparator);
        }

        /// <summary>Writes the grid with its header lines to the named file.</summary>
        public void ExportToXls(string fileName)
        {
            SheetExport.Write(fileName, XlsSheetName, xlsHeader, GetExportColumns(), dataSource, null, null);
        }

        /// <summary>
        /// Asks for a file and writes the grid with each row's goods picture in the picture column.
        /// Does nothing when no query has run or the result is empty.
        /// </summary>
        public void ExportToXlsByImage(string pictureCaption, string goodsCaption)
        {
            if (dataSource == null || dataSource.Rows.Count == 0) return;
            string fileName = SheetExport.AskFileName("Book1.xls");
            if (fileName == null) return;
            SheetExport.Write(fileName, XlsSheetName, xlsHeader, GetExportColumns(), dataSource, pictureCaption, goodsCaption);
        }
    }

    /// <summary>The report grid placed directly on forms; its extra settings are designer options.</summary>
    public class DorvitecGridControl : BaseGridControl
    {
        public bool AloneWhenEmptyBand { get; set; }
        public bool IgnoreGroupHeaderWhenExport { get; set; }
        public bool IgnoreZeroToEmpty { get; set; }
        public bool IsFilterCheckedListMode { get; set; }
        public string Local { get; set; }
        public bool NotAutoFitColumns { get; set; }
        public bool ShowGridHelperControl { get; set; }
        public bool ShowProgressBar { get; set; }
        public int SizeMinWidth { get; set; }
        public bool UseCustomSummary { get; set; }
        public bool UseDefaultExcludedSummaryColumns { get; set; }
    }
}
