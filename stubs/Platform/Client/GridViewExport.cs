// Stand-in for the ERP platform's Torvoza.Common.GridViewExport: facts about a grid view that a
// screen's own spreadsheet (XML) writer needs — band layout, numeric and size columns, header lines.
using System;
using System.Collections.Generic;
using System.Data;
using System.Security;
using System.Text.RegularExpressions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace Torvoza.Common
{
    public class GridViewExport
    {
        private static readonly Regex SizeField = new Regex(@"^S\d+$");
        private readonly GridView view;
        private readonly List<string> xlsHeader = new List<string>();

        public GridViewExport(GridView view)
        {
            this.view = view;
            DorvitecControls.BaseGridControl grid = view.GridControl as DorvitecControls.BaseGridControl;
            if (grid != null)
            {
                xlsHeader.AddRange(grid.XlsHeader);
                XlsExportTitle = grid.XlsExportTitle as string;
            }
        }

        public DataTable SizeTable { get; set; }

        public string XlsExportTitle { get; set; }

        public List<string> XlsHeader
        {
            get { return xlsHeader; }
        }

        /// <summary>Text made safe for an XML spreadsheet cell.</summary>
        public string EncodeXml(string text)
        {
            return SecurityElement.Escape(text ?? "") ?? "";
        }

        private DataTable Data
        {
            get { return view.GridControl == null ? null : view.GridControl.DataSource as DataTable; }
        }

        public bool IsNumericColumn(string fieldName)
        {
            DataTable data = Data;
            return data != null && data.Columns.Contains(fieldName) && DorvitecControls.BaseGridControl.IsNumeric(data.Columns[fieldName].DataType);
        }

        public static bool IsSizeField(string fieldName)
        {
            return fieldName != null && SizeField.IsMatch(fieldName);
        }

        /// <summary>Band rows above the column captions (one level of `band$column` bands).</summary>
        public int MaxBandLevel
        {
            get { return 1; }
        }

        /// <summary>
        /// Band cells per level (Caption, BandLevel, ColumnSpan = merge across, RowSpan = merge
        /// down, ColumnIndex = 1-based first column) over the shown columns.
        /// </summary>
        public DataTable GetBandInfo(int maxLevel)
        {
            DataTable info = new DataTable("BandInfo");
            info.Columns.Add("Caption", typeof(string));
            info.Columns.Add("BandLevel", typeof(int));
            info.Columns.Add("ColumnSpan", typeof(int));
            info.Columns.Add("RowSpan", typeof(int));
            info.Columns.Add("ColumnIndex", typeof(int));
            var columns = new List<GridColumn>();
            foreach (GridColumn column in view.VisibleColumns) columns.Add(column);
            int i = 0;
            while (i < columns.Count)
            {
                string band, caption;
                SheetExport.SplitBand(columns[i].FieldName, '$', out band, out caption);
                int j = i;
                if (band != "")
                {
                    while (j + 1 < columns.Count)
                    {
                        string nextBand, nextCaption;
                        SheetExport.SplitBand(columns[j + 1].FieldName, '$', out nextBand, out nextCaption);
                        if (nextBand != band) break;
                        j++;
                    }
                }
                info.Rows.Add(band == "" ? columns[i].GetCaption() : band, 1, j - i, 0, i + 1);
                i = j + 1;
            }
            return info;
        }
    }
}
