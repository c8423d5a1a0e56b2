// Stand-in for DevExpress.XtraPivotGrid (and its Localization; Data/Drawing/ViewInfo are placeholders): the pivot
// grid computes a real row x column pivot of the data fields (sum/count/average/min/max) from its DataSource and
// shows it in a DataGridView under one strip of field headers per area, captioned by the active localizer; dragging a
// header with the mouse onto another strip moves its field to that area; export writes that table to .xls through NPOI.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid.Localization;

namespace DevExpress.XtraPivotGrid.Localization
{
    public enum PivotGridStringId
    {
        GrandTotal, FilterArea, DataArea, ColumnArea, RowArea, FilterHeadersCustomization, DataHeadersCustomization,
        RowHeadersCustomization, ColumnHeadersCustomization, FilterShowAll, Total, DataFieldCaption
    }

    /// <summary>Texts of the pivot grid; Active is the process-wide instance the pivot grids read.</summary>
    public class PivotGridLocalizer
    {
        static PivotGridLocalizer active;
        public static PivotGridLocalizer Active { get { return active ?? (active = new PivotGridLocalizer()); } set { active = value; } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(PivotGridStringId id)
        {
            switch (id)
            {
                case PivotGridStringId.GrandTotal: return "Grand Total";
                case PivotGridStringId.FilterArea: return "Filter Area";
                case PivotGridStringId.DataArea: return "Data Area";
                case PivotGridStringId.ColumnArea: return "Column Area";
                case PivotGridStringId.RowArea: return "Row Area";
                case PivotGridStringId.FilterHeadersCustomization: return "Drop Filter Fields Here";
                case PivotGridStringId.DataHeadersCustomization: return "Drop Data Items Here";
                case PivotGridStringId.RowHeadersCustomization: return "Drop Row Fields Here";
                case PivotGridStringId.ColumnHeadersCustomization: return "Drop Column Fields Here";
                case PivotGridStringId.FilterShowAll: return "(Show All)";
                case PivotGridStringId.Total: return "Total";
                // Ids without a case here, such as DataFieldCaption, come back as the enum
                // member's name, while the DevExpress localizer has a text for every id.
                default: return id.ToString();
            }
        }
    }
}

namespace DevExpress.XtraPivotGrid.Data
{
    /// <summary>Placeholder so the imported namespace exists.</summary>
    public enum PivotDataPlaceholder { None }
}

namespace DevExpress.XtraPivotGrid.Drawing
{
    /// <summary>Placeholder so the imported namespace exists.</summary>
    public enum PivotDrawingPlaceholder { None }
}

namespace DevExpress.XtraPivotGrid.ViewInfo
{
    /// <summary>Placeholder so the imported namespace exists.</summary>
    public enum PivotViewInfoPlaceholder { None }
}

namespace DevExpress.XtraPivotGrid
{
    public enum PivotArea { RowArea, ColumnArea, FilterArea, DataArea }
    public enum PivotSummaryType { Count, Sum, Min, Max, Average }

    public class PivotGridField
    {
        PivotArea area;
        string fieldName = "", caption = "";
        int areaIndex = -1;
        PivotSummaryType summaryType = PivotSummaryType.Sum;
        internal Action Changed;
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { this.fieldName = fieldName ?? ""; this.area = area; }
        public PivotArea Area { get { return area; } set { area = value; Changed?.Invoke(); } }
        public int AreaIndex { get { return areaIndex; } set { areaIndex = value; Changed?.Invoke(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed?.Invoke(); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed?.Invoke(); } }
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 100;
        public PivotSummaryType SummaryType { get { return summaryType; } set { summaryType = value; Changed?.Invoke(); } }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public FormatInfo ValueFormat { get; } = new FormatInfo();
        public FormatInfo TotalCellFormat { get; } = new FormatInfo();
        public FormatInfo GrandTotalCellFormat { get; } = new FormatInfo();
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public override string ToString() { return GetCaption(); }
    }

    public class PivotGridFieldCollection : CollectionBase
    {
        internal Action Changed;
        public PivotGridField this[int index] { get { return (PivotGridField)List[index]; } }
        public PivotGridField this[string fieldName] { get { foreach (PivotGridField f in List) if (f.FieldName == fieldName || f.Name == fieldName) return f; return null; } }
        public int Add(PivotGridField field) { return List.Add(field); }
        public PivotGridField Add(string fieldName, PivotArea area) { PivotGridField f = new PivotGridField(fieldName, area); List.Add(f); return f; }
        public void AddRange(PivotGridField[] fields) { foreach (PivotGridField f in fields) List.Add(f); }
        public int IndexOf(PivotGridField field) { return List.IndexOf(field); }
        public void Remove(PivotGridField field) { List.Remove(field); }
        protected override void OnInsertComplete(int index, object value) { ((PivotGridField)value).Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }

    /// <summary>Pivot of DataSource: one row per distinct row-area values, one column per distinct column-area values
    /// and data field, plus grand totals; the field headers of each area stand in strips above the table.</summary>
    public class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView();
        readonly Dictionary<PivotArea, FlowLayoutPanel> strips = new Dictionary<PivotArea, FlowLayoutPanel>();
        static readonly PivotArea[] stripAreas = { PivotArea.RowArea, PivotArea.ColumnArea, PivotArea.DataArea, PivotArea.FilterArea };
        static readonly PivotGridStringId[] stripTexts = { PivotGridStringId.RowHeadersCustomization, PivotGridStringId.ColumnHeadersCustomization,
            PivotGridStringId.DataHeadersCustomization, PivotGridStringId.FilterHeadersCustomization };
        object dataSource;
        DataTable result;
        bool dirty = true, rebuildPending;
        public event EventHandler DataSourceChanged;

        public PivotGridControl()
        {
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.BackgroundColor = SystemColors.Window;
            grid.DataError += (s, e) => e.ThrowException = false;
            grid.CellFormatting += OnCellFormatting;
            Controls.Add(grid);
            foreach (PivotArea a in stripAreas)
                Controls.Add(strips[a] = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, BackColor = SystemColors.Control });
            Fields = new PivotGridFieldCollection { Changed = MarkDirty };
        }
        public PivotGridFieldCollection Fields { get; private set; }
        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; MarkDirty(); DataSourceChanged?.Invoke(this, EventArgs.Empty); }
        }
        public string DataMember { get; set; } = "";
        public void BeginInit() { }
        public void EndInit() { MarkDirty(); }
        /// <summary>
        /// Does nothing in this stub, unlike DevExpress, where it holds back updates until
        /// EndUpdate; here each change in between still marks the pivot dirty, and the pending flag
        /// in MarkDirty keeps those changes to one queued rebuild.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { MarkDirty(); }
        public void RefreshData() { MarkDirty(); }

        void MarkDirty()
        {
            dirty = true;
            if (IsHandleCreated && !rebuildPending)
            {
                rebuildPending = true;
                BeginInvoke((MethodInvoker)(() => { rebuildPending = false; Display(PivotTable); }));
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Display(PivotTable); }

        DataTable SourceTable
        {
            get
            {
                DataTable t = dataSource as DataTable;
                if (t != null) return t;
                DataView v = dataSource as DataView;
                if (v != null) return v.ToTable();
                DataSet s = dataSource as DataSet;
                if (s != null && s.Tables.Count > 0) return !string.IsNullOrEmpty(DataMember) && s.Tables.Contains(DataMember) ? s.Tables[DataMember] : s.Tables[0];
                return null;
            }
        }
        List<PivotGridField> FieldsIn(PivotArea area, DataTable src)
        {
            return Fields.Cast<PivotGridField>().Where(f => f.Visible && f.Area == area && src.Columns.Contains(f.FieldName))
                .Select((f, i) => new { f, i }).OrderBy(x => x.f.AreaIndex < 0 ? int.MaxValue : x.f.AreaIndex).ThenBy(x => x.i).Select(x => x.f).ToList();
        }

        /// <summary>The computed pivot (rows x columns of display values); recomputed after any change.</summary>
        internal DataTable PivotTable
        {
            get
            {
                if (!dirty && result != null) return result;
                result = Compute();
                dirty = false;
                return result;
            }
        }

        DataTable Compute()
        {
            DataTable src = SourceTable;
            DataTable pivot = new DataTable("Pivot");
            if (src == null) return pivot;
            string grand = PivotGridLocalizer.Active.GetLocalizedString(PivotGridStringId.GrandTotal);
            // Fields in FilterArea only get a header in their strip and never filter rows here, so
            // every source row is summed, while in DevExpress the values chosen for a filter field
            // narrow the data.
            List<PivotGridField> rowFields = FieldsIn(PivotArea.RowArea, src), columnFields = FieldsIn(PivotArea.ColumnArea, src), dataFields = FieldsIn(PivotArea.DataArea, src);
            DataRow[] rows = src.Select();
            Func<DataRow, List<PivotGridField>, string> keyOf = (r, fs) => string.Join("\u0001", fs.Select(f => Convert.ToString(r[f.FieldName])).ToArray());
            // Row and column values are joined into one string and sorted ordinally as text, so a
            // row whose value is 10 comes before one whose value is 9, and dates sort by their
            // text; DevExpress sorts field values by the values themselves.
            List<string> rowKeys = rows.Select(r => keyOf(r, rowFields)).Distinct().OrderBy(k => k, StringComparer.Ordinal).ToList();
            List<string> columnKeys = columnFields.Count == 0 ? new List<string>() : rows.Select(r => keyOf(r, columnFields)).Distinct().OrderBy(k => k, StringComparer.Ordinal).ToList();

            foreach (PivotGridField field in rowFields) pivot.Columns.Add(Unique(pivot, field.GetCaption()), typeof(string));
            List<KeyValuePair<string, PivotGridField>> cells = new List<KeyValuePair<string, PivotGridField>>();
            foreach (string columnKey in columnKeys)
                foreach (PivotGridField dataField in dataFields) cells.Add(new KeyValuePair<string, PivotGridField>(columnKey, dataField));
            foreach (PivotGridField dataField in dataFields) cells.Add(new KeyValuePair<string, PivotGridField>(null, dataField));
            foreach (KeyValuePair<string, PivotGridField> cell in cells)
            {
                string head = cell.Key == null ? (columnFields.Count > 0 ? grand : "") : cell.Key.Replace("\u0001", " / ");
                if (dataFields.Count > 1 || head.Length == 0) head = head.Length == 0 ? cell.Value.GetCaption() : head + " | " + cell.Value.GetCaption();
                DataColumn column = pivot.Columns.Add(Unique(pivot, head), typeof(object));
                column.ExtendedProperties["field"] = cell.Value;
            }
            if (pivot.Columns.Count == 0) return pivot;

            Dictionary<string, List<DataRow>> byRow = rows.GroupBy(r => keyOf(r, rowFields)).ToDictionary(g => g.Key, g => g.ToList());
            List<KeyValuePair<string, List<DataRow>>> outRows = rowKeys.Select(k => new KeyValuePair<string, List<DataRow>>(k, byRow[k])).ToList();
            if (rowFields.Count > 0) outRows.Add(new KeyValuePair<string, List<DataRow>>(null, rows.ToList()));
            foreach (KeyValuePair<string, List<DataRow>> outRow in outRows)
            {
                DataRow pivotRow = pivot.NewRow();
                if (outRow.Key == null) { if (rowFields.Count > 0) pivotRow[0] = grand; }
                else
                {
                    string[] parts = outRow.Key.Split('\u0001');
                    for (int i = 0; i < rowFields.Count; i++) pivotRow[i] = parts[i];
                }
                for (int i = 0; i < cells.Count; i++)
                {
                    IEnumerable<DataRow> set = cells[i].Key == null ? outRow.Value : outRow.Value.Where(r => keyOf(r, columnFields) == cells[i].Key);
                    pivotRow[rowFields.Count + i] = Aggregate(cells[i].Value, set.ToList()) ?? DBNull.Value;
                }
                pivot.Rows.Add(pivotRow);
            }
            return pivot;
        }
        static string Unique(DataTable t, string name)
        {
            string n = string.IsNullOrEmpty(name) ? "Column" : name;
            int i = 1;
            while (t.Columns.Contains(n)) n = name + " (" + (++i) + ")";
            return n;
        }
        static object Aggregate(PivotGridField f, List<DataRow> rows)
        {
            if (rows.Count == 0) return null;
            List<object> vals = rows.Select(r => r[f.FieldName]).Where(v => v != DBNull.Value && v != null).ToList();
            if (f.SummaryType == PivotSummaryType.Count) return vals.Count;
            if (f.SummaryType == PivotSummaryType.Min || f.SummaryType == PivotSummaryType.Max)
            {
                if (vals.Count == 0) return null;
                vals.Sort(Comparer.Default.Compare);
                return f.SummaryType == PivotSummaryType.Min ? vals[0] : vals[vals.Count - 1];
            }
            decimal sum = 0; int n = 0;
            foreach (object v in vals)
            {
                decimal d;
                if (decimal.TryParse(Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out d)) { sum += d; n++; }
            }
            if (f.SummaryType == PivotSummaryType.Average) return n == 0 ? null : sum / n;
            return sum;
        }
        internal string CellText(DataColumn dc, object v)
        {
            PivotGridField f = dc.ExtendedProperties["field"] as PivotGridField;
            if (v == null || v == DBNull.Value) return "";
            return f != null ? f.CellFormat.GetDisplayText(v) : Convert.ToString(v);
        }

        void Display(DataTable t)
        {
            grid.DataSource = null;
            grid.DataSource = t;
            foreach (DataGridViewColumn c in grid.Columns)
                if (t.Columns[c.DataPropertyName].ExtendedProperties["field"] != null) c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataTable src = SourceTable;
            for (int i = 0; i < stripAreas.Length; i++)
            {
                FlowLayoutPanel strip = strips[stripAreas[i]];
                foreach (Control c in strip.Controls.Cast<Control>().ToList()) c.Dispose();
                strip.Controls.Add(new Label { AutoSize = true, Margin = new Padding(3, 6, 3, 3), Text = PivotGridLocalizer.Active.GetLocalizedString(stripTexts[i]) + ":" });
                if (src == null) continue;
                foreach (PivotGridField f in FieldsIn(stripAreas[i], src))
                {
                    Label header = new Label { AutoSize = true, BorderStyle = BorderStyle.FixedSingle, Padding = new Padding(2), BackColor = SystemColors.ControlLightLight, Text = f.GetCaption(), Tag = f };
                    header.MouseUp += OnHeaderMouseUp;
                    strip.Controls.Add(header);
                }
            }
        }
        /// <summary>A header pressed with the left button keeps the mouse until released (WinForms captures it), so
        /// the release comes here; let go over another area's strip, the field moves to that area.</summary>
        void OnHeaderMouseUp(object sender, MouseEventArgs e)
        {
            Control header = (Control)sender;
            PivotGridField f = (PivotGridField)header.Tag;
            Point p = header.PointToScreen(e.Location);
            // Only a left-button release over another area's strip does anything: the field's Area
            // changes and its AreaIndex stays as it was, so dropping within the same strip cannot
            // reorder fields, unlike DevExpress, where dragging also sets the position inside an
            // area.
            foreach (KeyValuePair<PivotArea, FlowLayoutPanel> s in strips)
                if (e.Button == MouseButtons.Left && s.Key != f.Area && s.Value.RectangleToScreen(s.Value.ClientRectangle).Contains(p)) { f.Area = s.Key; return; }
        }
        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            DataTable t = grid.DataSource as DataTable;
            if (t == null || e.ColumnIndex < 0 || e.RowIndex < 0) return;
            DataColumn dc = t.Columns[grid.Columns[e.ColumnIndex].DataPropertyName];
            if (dc.ExtendedProperties["field"] == null) return;
            e.Value = CellText(dc, e.Value);
            e.FormattingApplied = true;
        }

        /// <summary>Writes the pivot table (captions, then rows) to an .xls workbook.</summary>
        public void ExportToXls(string filePath)
        {
            DataTable t = PivotTable;
            NPOI.HSSF.UserModel.HSSFWorkbook wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = wb.CreateSheet("Sheet1");
            NPOI.SS.UserModel.IRow hr = sheet.CreateRow(0);
            for (int i = 0; i < t.Columns.Count; i++) hr.CreateCell(i).SetCellValue(t.Columns[i].ColumnName);
            for (int r = 0; r < t.Rows.Count; r++)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r + 1);
                for (int i = 0; i < t.Columns.Count; i++)
                {
                    object v = t.Rows[r][i];
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(i);
                    if (v is decimal || v is int) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(CellText(t.Columns[i], v));
                }
            }
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }
        /// <summary>
        /// Writes the same BIFF .xls workbook through HSSF whatever extension the path has, unlike
        /// DevExpress, which writes an Office Open XML .xlsx file here.
        /// </summary>
        public void ExportToXlsx(string filePath) { ExportToXls(filePath); }

        public void ShowPrintPreview()
        {
            DataTable t = PivotTable;
            List<string[]> rows = t.Rows.Cast<DataRow>().Select(r => t.Columns.Cast<DataColumn>().Select(c => CellText(c, r[c])).ToArray()).ToList();
            DevExpress.XtraPrinting.TablePreviewForm.ShowTable(FindForm()?.Text, t.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray(), rows);
        }
    }
}
