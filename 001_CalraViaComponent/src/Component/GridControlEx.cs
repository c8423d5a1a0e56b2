using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text.RegularExpressions;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace CalraVia.Component
{
    /// <summary>
    /// The banded report grid of QueryPanel and DetailForm: the platform's report grid
    /// (band$column fields in bands, size columns S1..Sn titled from SizeTable, footer sums)
    /// plus the size layout the Excel export reads: SizeList holds the sizes of each size class
    /// as one comma-separated entry, SizeCount the largest number of sizes.
    /// </summary>
    public class GridControlEx : DorvitecControls.BaseGridControl
    {
        private static readonly Regex SizeFieldName = new Regex(@"[sS][0-9]+$");
        private ArrayList sizeList;
        private int sizeCount;
        private string exceptGroupSummaryColumns = string.Empty;

        /// <summary>
        /// Rows shown. Binding builds the columns; with a SizeTable the size layout is taken from
        /// it until SizeList / SizeCount are set otherwise.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTable DataSource
        {
            get { return base.DataSource; }
            set
            {
                base.DataSource = value;
                if (value != null && SizeTable != null && SizeTable.Rows.Count > 0)
                {
                    sizeList = SizesOfClasses(SizeTable);
                    sizeCount = Math.Max(base.SizeCount, MaxSizes(sizeList));
                }
                ApplyExceptGroupSummaryColumns();
            }
        }

        /// <summary>Sizes of each size class, one comma-separated entry per class.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new ArrayList SizeList
        {
            get { return sizeList; }
            set { sizeList = value; }
        }

        /// <summary>Number of size columns of a size block.</summary>
        public new int SizeCount
        {
            get { return sizeCount; }
            set { sizeCount = value; }
        }

        /// <summary>True when the grid shows size columns and knows their sizes.</summary>
        [Browsable(false)]
        public bool ExistSizeField
        {
            get
            {
                if (sizeList == null || sizeList.Count == 0 || base.DataSource == null) return false;
                foreach (BandedGridColumn column in GridView.Columns)
                {
                    if (column.Visible && SizeFieldName.IsMatch(column.FieldName)) return true;
                }
                return false;
            }
        }

        /// <summary>Header rows of the grid: the band levels plus the column header row.</summary>
        [Browsable(false)]
        public int HeadRows
        {
            get
            {
                int depth = 0;
                foreach (GridBand band in GridView.Bands) depth = Math.Max(depth, BandDepth(band));
                return depth + 1;
            }
        }

        /// <summary>
        /// Comma-separated columns left out of the sums (e.g. unit prices); applied at once and at
        /// every binding.
        /// </summary>
        public string ExceptGroupSummaryColumns
        {
            get { return exceptGroupSummaryColumns; }
            set
            {
                exceptGroupSummaryColumns = value ?? string.Empty;
                ApplyExceptGroupSummaryColumns();
            }
        }

        /// <summary>Separator of band and column in a field name (band$column).</summary>
        public char HeaderGroupSeparation
        {
            get { return BandedSeparator; }
            set { BandedSeparator = value; }
        }

        public bool NeedHeaderGroup { get; set; }
        public bool NeedSummary { get; set; }
        public bool ClearZero { get; set; }
        public string ExceptClearZeroColumns { get; set; }
        public string GoodsNo { get; set; }
        public string GoodsNoFieldName { get; set; }
        public string GoodsTable { get; set; }

        private void ApplyExceptGroupSummaryColumns()
        {
            foreach (string name in exceptGroupSummaryColumns.Split(','))
            {
                string field = name.Trim();
                if (field.Length == 0) continue;
                if (!ExcludedSummaryColumns.Contains(field)) ExcludedSummaryColumns.Add(field);
                GridColumn column = GridView.Columns[field];
                if (column != null) column.SummaryItem.SummaryType = SummaryItemType.None;
            }
        }

        private static int BandDepth(GridBand band)
        {
            int depth = 0;
            foreach (GridBand child in band.Children) depth = Math.Max(depth, BandDepth(child));
            return depth + 1;
        }

        private static ArrayList SizesOfClasses(DataTable sizeTable)
        {
            ArrayList result = new ArrayList();
            foreach (DataRow dr in sizeTable.Rows)
            {
                if (dr.RowState == DataRowState.Deleted) continue;
                List<string> sizes = new List<string>();
                for (int i = 1; sizeTable.Columns.Contains("S" + i); i++)
                {
                    string size = Convert.ToString(dr["S" + i]).Trim();
                    if (size.Length == 0) break;
                    sizes.Add(size);
                }
                result.Add(string.Join(",", sizes.ToArray()));
            }
            return result;
        }

        private static int MaxSizes(ArrayList list)
        {
            int max = 0;
            foreach (object o in list) max = Math.Max(max, o.ToString().Split(',').Length);
            return max;
        }
    }
}
