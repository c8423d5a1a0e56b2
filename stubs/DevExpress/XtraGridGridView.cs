// Stand-in for DevExpress.XtraGrid.Views.Grid and .BandedGrid: GridView (group summaries, options, row style,
// cell merge, drawing into the GridControl's DataGridView) and BandedGridView with bands made from "band$column".
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class RowStyleEventArgs : RowObjectEventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance) : base(rowHandle) { Appearance = appearance; }
        public AppearanceObject Appearance { get; private set; }
        public bool HighPriority { get; set; }
    }
    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowCellStyleEventArgs : RowStyleEventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, object cellValue, AppearanceObject appearance) : base(rowHandle, appearance) { Column = column; CellValue = cellValue; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    /// <summary>Asked whether two vertically adjacent cells merge; Handled means "use Merge" (default: equal values).</summary>
    public class CellMergeEventArgs : EventArgs
    {
        public CellMergeEventArgs(GridColumn column, int rowHandle1, int rowHandle2, object cellValue1, object cellValue2)
        { Column = column; RowHandle1 = rowHandle1; RowHandle2 = rowHandle2; CellValue1 = cellValue1; CellValue2 = cellValue2; }
        public GridColumn Column { get; private set; }
        public int RowHandle1 { get; private set; }
        public int RowHandle2 { get; private set; }
        public object CellValue1 { get; private set; }
        public object CellValue2 { get; private set; }
        public bool Merge { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void CellMergeEventHandler(object sender, CellMergeEventArgs e);

    public class GridOptionsBehavior : ColumnViewOptionsBehavior
    {
        public bool AutoExpandAllGroups { get; set; }
        public bool AllowAddRows { get; set; }
        public bool AllowDeleteRows { get; set; }
    }
    public class GridOptionsView : ColumnViewOptionsView
    {
        bool showFooter, showIndicator = true, columnAutoWidth = true, allowCellMerge;
        public bool ShowFooter { get { return showFooter; } set { showFooter = value; OnChanged(); } }
        public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; OnChanged(); } }
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; OnChanged(); } }
        public bool AllowCellMerge { get { return allowCellMerge; } set { allowCellMerge = value; OnChanged(); } }
        /// <summary>
        /// Only stored: the control has no group panel, since it holds just the grid and the
        /// footer, unlike DevExpress, where true shows the panel that column headers are dragged
        /// onto for grouping.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool RowAutoHeight { get; set; }
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public DevExpress.XtraGrid.Views.Grid.NewItemRowPosition NewItemRowPosition { get; set; }
    }
    public enum NewItemRowPosition { None, Top, Bottom }
    public class GridOptionsCustomization : ViewOptions
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
    }
    public class GridOptionsFilter : ViewOptions
    {
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowColumnMRUFilterList { get; set; } = true;
    }
    public class GridOptionsPrint : ViewOptions
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
        public bool PrintGroupFooter { get; set; } = true;
        public bool PrintHeader { get; set; } = true;
    }
    public class GridOptionsSelection : ViewOptions
    {
        bool multiSelect;
        public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; OnChanged(); } }
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
    }

    /// <summary>The table view: shows columns, group rows (with group summaries) and a footer with column summaries.</summary>
    public class GridView : ColumnView
    {
        int rowHeight = -1, styledRow = -1, syncing;
        AppearanceObject rowAppearance;
        readonly Dictionary<long, Image> images = new Dictionary<long, Image>();

        public event RowStyleEventHandler RowStyle;
        public event RowCellStyleEventHandler RowCellStyle;
        public event CellMergeEventHandler CellMerge;
        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public GridView()
        {
            OptionsBehavior.Changed = RequestSync;
            OptionsView.Changed = RequestSync;
            OptionsSelection.Changed = RequestSync;
            GroupSummary.Changed = RequestSync;
        }
        public GridView(GridControl gridControl) : this() { GridControl = gridControl; }
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int RowHeight { get { return rowHeight; } set { rowHeight = value; RequestSync(); } }
        public int GroupCount { get { return GroupedColumnList.Count; } }
        public GridColumnReadOnlyCollection GroupedColumns { get { return new GridColumnReadOnlyCollection(GroupedColumnList); } }
        /// <summary>
        /// GetGroupRowDisplayText never reads this pattern and always writes the caption, a colon,
        /// the value and the summaries in parentheses, unlike DevExpress, which builds the group
        /// row text from GroupFormat.
        /// </summary>
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        /// <summary>
        /// Both calls are empty and IsGroupRowExpanded is true for any group row, so every group
        /// reports itself as expanded and OnRowPostPaint always draws the open glyph, unlike
        /// DevExpress, where groups start collapsed unless AutoExpandAllGroups is set and these
        /// calls expand or collapse them.
        /// </summary>
        public void ExpandAllGroups() { }
        public void CollapseAllGroups() { }
        public void ClearGrouping() { foreach (GridColumn c in GroupedColumnList) c.SetGroupIndexCore(-1); RefreshData(); }
        public void ClearSorting() { foreach (GridColumn c in Columns) if (c.SortOrder != ColumnSortOrder.None) { c.SortOrder = ColumnSortOrder.None; } }
        public bool IsGroupRowExpanded(int rowHandle) { return IsGroupRow(rowHandle); }

        /// <summary>Each group summary item with its value over the group's data rows.</summary>
        public Hashtable GetGroupSummaryValues(int rowHandle)
        {
            if (!IsGroupRow(rowHandle)) return null;
            Hashtable h = new Hashtable();
            foreach (GridGroupSummaryItem item in GroupSummary)
                h[item] = GridSummaryItem.Compute(item.SummaryType, this, item.FieldName, GroupDataHandles(rowHandle));
            return h;
        }
        public object GetGroupSummaryValue(int rowHandle, GridGroupSummaryItem item)
        {
            return IsGroupRow(rowHandle) ? GridSummaryItem.Compute(item.SummaryType, this, item.FieldName, GroupDataHandles(rowHandle)) : null;
        }
        /// <summary>The group summary item shown under that column (ShowInGroupColumnFooter, else same field) and its value.</summary>
        public DictionaryEntry GetRowSummaryItem(int rowHandle, GridColumn column)
        {
            if (!IsGroupRow(rowHandle) || column == null) return new DictionaryEntry();
            GridGroupSummaryItem found = GroupSummary.Cast<GridGroupSummaryItem>().FirstOrDefault(i => ReferenceEquals(i.ShowInGroupColumnFooter, column))
                ?? GroupSummary.Cast<GridGroupSummaryItem>().FirstOrDefault(i => i.ShowInGroupColumnFooter == null && !string.IsNullOrEmpty(i.FieldName) && i.FieldName == column.FieldName);
            if (found == null) return new DictionaryEntry();
            return new DictionaryEntry(found, GetGroupSummaryValue(rowHandle, found));
        }
        /// <summary>"Caption: value" of the group plus the texts of the group summaries not shown under a column.</summary>
        public string GetGroupRowDisplayText(int rowHandle)
        {
            ColumnView.GroupInfo g = GetGroup(rowHandle);
            if (g == null) return "";
            string text = g.Column.GetCaption() + ": " + DisplayText(g.Column, g.Value, -1, true);
            List<string> parts = new List<string>();
            foreach (GridGroupSummaryItem item in GroupSummary)
            {
                if (item.ShowInGroupColumnFooter != null || item.SummaryType == SummaryItemType.None) continue;
                parts.Add(item.GetDisplayText(GetGroupSummaryValue(rowHandle, item), true));
            }
            if (parts.Count > 0)
            {
                string s = string.Join(", ", parts.ToArray());
                text += " " + (s.StartsWith("(") ? s : "(" + s + ")");
            }
            return text;
        }
        internal override string GroupRowText(int rowHandle) { return GetGroupRowDisplayText(rowHandle); }

        public override int[] GetSelectedRows()
        {
            if (gridControl == null || !gridControl.IsHandleCreated || !OptionsSelection.MultiSelect) return base.GetSelectedRows();
            int[] rows = gridControl.Grid.SelectedCells.Cast<DataGridViewCell>().Select(c => GetVisibleRowHandle(c.RowIndex)).Distinct().OrderBy(h => h).ToArray();
            return rows.Length > 0 ? rows : base.GetSelectedRows();
        }

        public override void ShowPrintPreview()
        {
            List<GridColumn> cols = OrderedVisibleColumns();
            List<string[]> rows = new List<string[]>();
            foreach (int h in VisibleRowHandles)
                rows.Add(h < 0 ? new[] { GetGroupRowDisplayText(h) } : cols.Select(c => GetRowCellDisplayText(h, c)).ToArray());
            if (OptionsView.ShowFooter) rows.Add(cols.Select(c => c.SummaryText).ToArray());
            DevExpress.XtraPrinting.TablePreviewForm.ShowTable(gridControl != null ? gridControl.FindForm()?.Text : "", cols.Select(c => HeaderText(c).Replace("\n", " ")).ToArray(), rows);
        }

        // ---- DataGridView mirror ---------------------------------------------------------------------------
        bool CanEdit(GridColumn c)
        {
            return OptionsBehavior.Editable && !OptionsBehavior.ReadOnly && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;
        }
        internal override void SyncGrid(DataGridView g)
        {
            syncing++;
            try
            {
                images.Clear();
                styledRow = -1;
                List<GridColumn> cols = OrderedVisibleColumns();
                g.RowCount = 0;
                g.Columns.Clear();
                g.AutoSizeColumnsMode = OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                foreach (GridColumn c in cols)
                {
                    DataGridViewColumn dc;
                    if (c.ColumnEdit is RepositoryItemPictureEdit || c.ColumnType == typeof(byte[])) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom, DefaultCellStyle = { NullValue = null } };
                    else if (c.ColumnEdit is RepositoryItemHyperLinkEdit) dc = new DataGridViewLinkColumn();
                    else dc = new DataGridViewTextBoxColumn();
                    dc.HeaderText = HeaderText(c);
                    dc.Tag = c;
                    dc.Width = c.Width;
                    dc.MinimumWidth = Math.Max(2, Math.Min(c.MinWidth, c.Width));
                    dc.FillWeight = Math.Max(1, c.Width);
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !CanEdit(c);
                    if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    Type t = c.ColumnType;
                    if (t == typeof(decimal) || t == typeof(double) || t == typeof(int) || t == typeof(long) || t == typeof(float) || t == typeof(short))
                        dc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    g.Columns.Add(dc);
                }
                int lines = cols.Count == 0 ? 1 : cols.Max(c => HeaderText(c).Split('\n').Length);
                g.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                g.ColumnHeadersHeight = lines * (g.Font.Height + 3) + 6;
                g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
                g.RowHeadersVisible = OptionsView.ShowIndicator;
                g.MultiSelect = OptionsSelection.MultiSelect;
                g.ReadOnly = !OptionsBehavior.Editable || OptionsBehavior.ReadOnly;
                g.RowTemplate.Height = rowHeight > 0 ? rowHeight : 20;
                g.RowCount = cols.Count > 0 ? RowCount : 0;
                gridControl.Footer.Visible = OptionsView.ShowFooter;
                gridControl.Footer.Invalidate();
                PlaceCurrentCell(g);
                g.Invalidate();
            }
            finally { syncing--; }
        }
        internal override void OnFocusMoved()
        {
            if (gridControl != null && gridControl.IsHandleCreated && gridControl.HasMainView(this) && syncing == 0)
            {
                syncing++;
                try { PlaceCurrentCell(gridControl.Grid); }
                finally { syncing--; }
            }
        }
        void PlaceCurrentCell(DataGridView g)
        {
            int vi = GetVisibleIndex(FocusedRowHandle);
            if (vi < 0 || vi >= g.RowCount || g.ColumnCount == 0) return;
            int ci = 0;
            for (int i = 0; i < g.ColumnCount; i++) if (ReferenceEquals(g.Columns[i].Tag, FocusedColumn)) ci = i;
            try { g.CurrentCell = g[ci, vi]; }
            catch (InvalidOperationException) { }
        }
        GridColumn ColumnAt(DataGridView g, int index) { return index >= 0 && index < g.ColumnCount ? g.Columns[index].Tag as GridColumn : null; }

        internal void OnCellValueNeeded(DataGridView g, DataGridViewCellValueEventArgs e)
        {
            int h = GetVisibleRowHandle(e.RowIndex);
            GridColumn c = ColumnAt(g, e.ColumnIndex);
            if (c == null || h < 0) { e.Value = null; return; }
            if (g.Columns[e.ColumnIndex] is DataGridViewImageColumn)
            {
                long key = ((long)GetDataSourceRowIndex(h) << 16) + e.ColumnIndex;
                Image img;
                if (!images.TryGetValue(key, out img))
                {
                    byte[] bytes = GetRowCellValue(h, c) as byte[];
                    try { img = bytes != null && bytes.Length > 0 ? Image.FromStream(new MemoryStream(bytes)) : null; }
                    catch (ArgumentException) { img = null; }
                    images[key] = img;
                }
                e.Value = img;
                return;
            }
            // Merging only blanks the text of the lower cell, which keeps its own borders and
            // selection, unlike DevExpress, which paints one cell spanning all the merged rows.
            if (OptionsView.AllowCellMerge && IsMergedWithPrevious(e.RowIndex, h, c)) { e.Value = ""; return; }
            e.Value = GetRowCellDisplayText(h, c);
        }
        bool IsMergedWithPrevious(int visibleIndex, int h, GridColumn c)
        {
            if (c.OptionsColumn.AllowMerge == DefaultBoolean.False) return false;
            int prev = GetVisibleRowHandle(visibleIndex - 1);
            if (!IsDataRow(prev)) return false;
            object v1 = GetRowCellValue(prev, c), v2 = GetRowCellValue(h, c);
            CellMergeEventArgs me = new CellMergeEventArgs(c, prev, h, v1, v2);
            CellMerge?.Invoke(this, me);
            return me.Handled ? me.Merge : ColumnView.CompareValues(v1, v2) == 0;
        }
        internal void OnCellValuePushed(DataGridView g, DataGridViewCellValueEventArgs e)
        {
            int h = GetVisibleRowHandle(e.RowIndex);
            GridColumn c = ColumnAt(g, e.ColumnIndex);
            if (c != null && IsDataRow(h) && CanEdit(c)) SetRowCellValue(h, c, e.Value);
        }
        internal void OnCellFormatting(DataGridView g, DataGridViewCellFormattingEventArgs e)
        {
            int h = GetVisibleRowHandle(e.RowIndex);
            if (h < 0) return;
            if (styledRow != e.RowIndex)
            {
                styledRow = e.RowIndex;
                rowAppearance = new AppearanceObject();
                RowStyle?.Invoke(this, new RowStyleEventArgs(h, rowAppearance));
            }
            AppearanceObject a = rowAppearance;
            GridColumn c = ColumnAt(g, e.ColumnIndex);
            if (RowCellStyle != null && c != null)
            {
                a = new AppearanceObject();
                if (!rowAppearance.ForeColor.IsEmpty) a.ForeColor = rowAppearance.ForeColor;
                if (!rowAppearance.BackColor.IsEmpty) a.BackColor = rowAppearance.BackColor;
                RowCellStyle(this, new RowCellStyleEventArgs(h, c, GetRowCellValue(h, c), a));
            }
            if (!a.ForeColor.IsEmpty) { e.CellStyle.ForeColor = a.ForeColor; e.CellStyle.SelectionForeColor = a.ForeColor; }
            if (!a.BackColor.IsEmpty) e.CellStyle.BackColor = a.BackColor;
            if (a.Font != null) e.CellStyle.Font = a.Font;
            if (c != null && !c.AppearanceCell.ForeColor.IsEmpty) e.CellStyle.ForeColor = c.AppearanceCell.ForeColor;
            if (c != null && !c.AppearanceCell.BackColor.IsEmpty) e.CellStyle.BackColor = c.AppearanceCell.BackColor;
        }
        internal void OnCellPainting(DataGridView g, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            int h = GetVisibleRowHandle(e.RowIndex);
            if (h < 0)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(235, 235, 235))) e.Graphics.FillRectangle(b, e.CellBounds);
                e.Handled = true;
                return;
            }
            if (CustomDrawCell == null) return;
            GridColumn c = ColumnAt(g, e.ColumnIndex);
            string text = Convert.ToString(e.FormattedValue);
            AppearanceObject a = new AppearanceObject();
            RowCellCustomDrawEventArgs ce = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, a, h, c, GetRowCellValue(h, c), text);
            CustomDrawCell(this, ce);
            if (ce.Handled) { e.Handled = true; return; }
            if (ce.DisplayText != text || !a.ForeColor.IsEmpty || !a.BackColor.IsEmpty)
            {
                e.PaintBackground(e.CellBounds, (e.State & DataGridViewElementStates.Selected) != 0);
                if (!a.BackColor.IsEmpty) using (Brush b = new SolidBrush(a.BackColor)) e.Graphics.FillRectangle(b, Rectangle.Inflate(e.CellBounds, -1, -1));
                Color fore = !a.ForeColor.IsEmpty ? a.ForeColor : e.CellStyle.ForeColor;
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (e.CellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, ce.DisplayText ?? "", e.CellStyle.Font, Rectangle.Inflate(e.CellBounds, -2, 0), fore, flags);
                e.Handled = true;
            }
        }
        internal void OnRowPostPaint(DataGridView g, DataGridViewRowPostPaintEventArgs e)
        {
            int h = GetVisibleRowHandle(e.RowIndex);
            if (h >= 0) return;
            Rectangle r = e.RowBounds;
            if (g.RowHeadersVisible) { r.X += g.RowHeadersWidth; r.Width -= g.RowHeadersWidth; }
            r.X += 4 + GetRowLevel(h) * 16;
            using (Font f = new Font(g.Font, FontStyle.Bold))
                TextRenderer.DrawText(e.Graphics, "\u25BE " + GetGroupRowDisplayText(h), f, r, Color.Black, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
        }
        internal void OnFooterPaint(DataGridView g, PaintEventArgs e)
        {
            for (int i = 0; i < g.ColumnCount; i++)
            {
                GridColumn c = ColumnAt(g, i);
                Rectangle r = g.GetColumnDisplayRectangle(i, false);
                if (c == null || r.Width <= 0) continue;
                r = new Rectangle(r.X, 2, r.Width, e.ClipRectangle.Height > 0 ? 18 : 18);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                string text = c.SummaryText;
                TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | (g.Columns[i].DefaultCellStyle.Alignment == DataGridViewContentAlignment.MiddleRight ? TextFormatFlags.Right : TextFormatFlags.Left);
                TextRenderer.DrawText(e.Graphics, text, g.Font, Rectangle.Inflate(r, -3, 0), Color.Black, flags);
            }
        }
        internal void OnCellMouseDown(DataGridView g, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            int h = GetVisibleRowHandle(e.RowIndex);
            syncing++;
            try
            {
                FocusedRowHandle = h;
                GridColumn c = ColumnAt(g, e.ColumnIndex);
                if (c != null) FocusedColumn = c;
            }
            finally { syncing--; }
        }
        internal void OnCurrentCellChanged(DataGridView g)
        {
            if (syncing > 0 || g.CurrentCell == null) return;
            syncing++;
            try
            {
                FocusedRowHandle = GetVisibleRowHandle(g.CurrentCell.RowIndex);
                GridColumn c = ColumnAt(g, g.CurrentCell.ColumnIndex);
                if (c != null) FocusedColumn = c;
            }
            finally { syncing--; }
        }
        internal void OnCellDoubleClick(DataGridView g, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            Point p = g.PointToClient(Control.MousePosition);
            RaiseDoubleClick(new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0));
        }
        internal void OnCellContentClick(DataGridView g, DataGridViewCellEventArgs e)
        {
            GridColumn c = ColumnAt(g, e.ColumnIndex);
            if (e.RowIndex < 0 || c == null || !(c.ColumnEdit is RepositoryItemHyperLinkEdit) || !CanEdit(c)) return;
            FocusedRowHandle = GetVisibleRowHandle(e.RowIndex);
            FocusedColumn = c;
            c.ColumnEdit.RaiseClick(c.ColumnEdit, EventArgs.Empty);
        }
        internal void OnColumnHeaderMouseClick(DataGridView g, DataGridViewCellMouseEventArgs e)
        {
            GridColumn c = ColumnAt(g, e.ColumnIndex);
            // Each left click puts this column in ascending order, or in descending order when it
            // is already ascending, and clears every other sort except on grouped columns; Shift
            // and Ctrl are not checked, unlike DevExpress, where Shift+click adds a sort column
            // and Ctrl+click clears one.
            if (c == null || e.Button != MouseButtons.Left || !OptionsCustomization.AllowSort || !c.OptionsColumn.AllowSort) return;
            ColumnSortOrder next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (GridColumn o in Columns) if (!ReferenceEquals(o, c) && o.GroupIndex < 0 && o.SortOrder != ColumnSortOrder.None) o.SortOrder = ColumnSortOrder.None;
            c.SortOrder = next;
        }
        internal void OnColumnWidthChanged(DataGridView g, DataGridViewColumnEventArgs e)
        {
            if (syncing > 0) return;
            GridColumn c = e.Column.Tag as GridColumn;
            if (c != null && !OptionsView.ColumnAutoWidth) c.SetWidthCore(e.Column.Width);
            gridControl?.Footer.Invalidate();
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    using DevExpress.XtraGrid.Views.Grid;

    public class BandedGridColumn : GridColumn
    {
        internal GridBand ownerBand;
        public GridBand OwnerBand
        {
            get { return ownerBand; }
            set
            {
                if (ReferenceEquals(ownerBand, value)) return;
                if (ownerBand != null) ownerBand.Columns.RemoveCore(this);
                if (value != null) value.Columns.Add(this);
            }
        }
        /// <summary>
        /// Only stored: each record shows as a single line of cells and no shown code reads
        /// RowIndex or AutoFillDown, unlike DevExpress, where they set the column's row within its
        /// band and let it stretch down.
        /// </summary>
        public int RowIndex { get; set; }
        /// <summary>
        /// The getter gives the column's position in its band's list, and the setter ignores its
        /// value, unlike DevExpress, where setting ColVIndex moves the column within the band.
        /// </summary>
        public int ColVIndex { get { return ownerBand == null ? -1 : ownerBand.Columns.IndexOf(this); } set { } }
        public bool AutoFillDown { get; set; }
    }

    public class BandedGridColumnCollection : GridColumnCollection
    {
        public BandedGridColumnCollection() { }
        public BandedGridColumnCollection(ColumnView view) : base(view) { }
        public new BandedGridColumn this[int index] { get { return (BandedGridColumn)base[index]; } }
        public new BandedGridColumn this[string fieldName] { get { return (BandedGridColumn)base[fieldName]; } }
        public new BandedGridColumn ColumnByFieldName(string fieldName) { return (BandedGridColumn)base.ColumnByFieldName(fieldName); }
        public new BandedGridColumn ColumnByName(string columnName) { return (BandedGridColumn)base.ColumnByName(columnName); }
        public new BandedGridColumn AddField(string fieldName) { return (BandedGridColumn)base.AddField(fieldName); }
        public new BandedGridColumn AddVisible(string fieldName) { return (BandedGridColumn)base.AddVisible(fieldName); }
        public new BandedGridColumn AddVisible(string fieldName, string caption) { return (BandedGridColumn)base.AddVisible(fieldName, caption); }
    }

    public class GridBand
    {
        string caption = "";
        internal GridBandCollection owner;
        public GridBand()
        {
            Children = new GridBandCollection(null, this);
            Columns = new GridBandColumnCollection(this);
        }
        public string Caption { get { return caption; } set { caption = value ?? ""; View?.RequestSync(); } }
        public string Name { get; set; } = "";
        public bool Visible { get; set; } = true;
        public int Width { get; set; } = 75;
        public int RowCount { get; set; } = 1;
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandCollection Children { get; private set; }
        public GridBandColumnCollection Columns { get; private set; }
        public GridBand ParentBand { get { return owner != null ? owner.OwnerBand : null; } }
        public BandedGridView View { get { return owner != null ? owner.View : null; } }
        public int BandLevel { get { return ParentBand == null ? 0 : ParentBand.BandLevel + 1; } }
        public int Index { get { return owner != null ? owner.IndexOf(this) : -1; } }
        public bool HasChildren { get { return Children.Count > 0; } }
        public override string ToString() { return caption; }
    }

    public class GridBandCollection : CollectionBase
    {
        readonly BandedGridView view;
        internal readonly GridBand OwnerBand;
        public GridBandCollection() { }
        internal GridBandCollection(BandedGridView view, GridBand ownerBand) { this.view = view; OwnerBand = ownerBand; }
        public BandedGridView View { get { return view ?? (OwnerBand != null ? OwnerBand.View : null); } }
        public GridBand this[int index] { get { return (GridBand)List[index]; } }
        public GridBand this[string name] { get { foreach (GridBand b in List) if (b.Name == name || b.Caption == name) return b; return null; } }
        public int Add(GridBand band) { return List.Add(band); }
        public GridBand AddBand(string caption) { GridBand b = new GridBand { Caption = caption }; List.Add(b); return b; }
        public void AddRange(GridBand[] bands) { foreach (GridBand b in bands) List.Add(b); }
        public int IndexOf(GridBand band) { return List.IndexOf(band); }
        public void Remove(GridBand band) { List.Remove(band); }
        public int VisibleBandCount { get { return List.Cast<GridBand>().Count(b => b.Visible); } }
        protected override void OnInsertComplete(int index, object value) { ((GridBand)value).owner = this; View?.OnBandsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((GridBand)value).owner = null; View?.OnBandsChanged(); }
        protected override void OnClearComplete() { View?.OnBandsChanged(); }
    }

    public class GridBandColumnCollection : CollectionBase
    {
        readonly GridBand band;
        internal GridBandColumnCollection(GridBand band) { this.band = band; }
        public BandedGridColumn this[int index] { get { return (BandedGridColumn)List[index]; } }
        public int Add(BandedGridColumn column)
        {
            if (column.ownerBand != null && !ReferenceEquals(column.ownerBand, band)) column.ownerBand.Columns.RemoveCore(column);
            column.ownerBand = band;
            int i = List.Contains(column) ? List.IndexOf(column) : List.Add(column);
            band.View?.OnBandsChanged();
            return i;
        }
        public int IndexOf(BandedGridColumn column) { return List.IndexOf(column); }
        public void Remove(BandedGridColumn column) { RemoveCore(column); }
        internal void RemoveCore(BandedGridColumn column) { List.Remove(column); if (ReferenceEquals(column.ownerBand, band)) column.ownerBand = null; band.View?.OnBandsChanged(); }
        public int VisibleColumnCount { get { return List.Cast<BandedGridColumn>().Count(c => c.Visible); } }
    }

    /// <summary>A grid view whose columns sit in (nested) bands. Auto-populated fields "a$b$c" go in band a / band b.</summary>
    public class BandedGridView : GridView
    {
        bool autoBands;
        public BandedGridView() { Bands = new GridBandCollection(this, null); }
        public BandedGridView(GridControl gridControl) : this() { GridControl = gridControl; }
        protected override GridColumnCollection CreateColumnCollection() { return new BandedGridColumnCollection(); }
        protected internal override GridColumn CreateColumn() { return new BandedGridColumn(); }
        public new BandedGridColumnCollection Columns { get { return (BandedGridColumnCollection)base.Columns; } }
        public GridBandCollection Bands { get; private set; }
        /// <summary>
        /// Only stored: no separate band panel exists here, since band captions go into the column
        /// header text built by HeaderText.
        /// </summary>
        public int MinBandPanelRowCount { get; set; } = 1;
        public int BandPanelRowHeight { get; set; } = -1;
        internal void OnBandsChanged() { RequestSync(); }

        /// <summary>One column per field; a field "采购$数量" gets caption 数量 in band 采购 (nested for more "$").</summary>
        public override void PopulateColumns()
        {
            if (autoBands || Bands.Count == 0) { Bands.Clear(); autoBands = true; }
            base.PopulateColumns();
            if (!autoBands) return;
            GridBand plain = null;
            foreach (BandedGridColumn c in Columns)
            {
                string[] parts = c.FieldName.Split('$');
                if (parts.Length == 1)
                {
                    if (plain == null || Bands.Count == 0 || !ReferenceEquals(Bands[Bands.Count - 1], plain)) { plain = new GridBand(); Bands.Add(plain); }
                    plain.Columns.Add(c);
                    continue;
                }
                plain = null;
                GridBandCollection level = Bands;
                GridBand band = null;
                for (int i = 0; i < parts.Length - 1; i++)
                {
                    GridBand last = level.Count > 0 ? level[level.Count - 1] : null;
                    bool leaf = i == parts.Length - 2;
                    if (last == null || last.Caption != parts[i] || (leaf ? last.Children.Count > 0 : last.Columns.Count > 0))
                    {
                        last = new GridBand { Caption = parts[i] };
                        level.Add(last);
                    }
                    band = last;
                    level = band.Children;
                }
                c.Caption = parts[parts.Length - 1];
                band.Columns.Add(c);
            }
        }
        internal override void OnColumnsCleared()
        {
            if (autoBands) Bands.Clear();
            base.OnColumnsCleared();
        }
        internal override void OnColumnRemoving(GridColumn c)
        {
            BandedGridColumn bc = c as BandedGridColumn;
            if (bc != null && bc.ownerBand != null) bc.ownerBand.Columns.RemoveCore(bc);
            base.OnColumnRemoving(c);
        }
        /// <summary>Visible columns in band order (leaf bands left to right); columns outside bands follow.</summary>
        internal override List<GridColumn> OrderedVisibleColumns()
        {
            List<GridColumn> baseOrder = base.OrderedVisibleColumns();
            if (Bands.Count == 0) return baseOrder;
            List<GridColumn> result = new List<GridColumn>();
            AddBandColumns(Bands, baseOrder, result);
            foreach (GridColumn c in baseOrder) if (!result.Contains(c)) result.Add(c);
            return result;
        }
        void AddBandColumns(GridBandCollection bands, List<GridColumn> visible, List<GridColumn> result)
        {
            foreach (GridBand b in bands)
            {
                if (!b.Visible) continue;
                foreach (BandedGridColumn c in b.Columns.Cast<BandedGridColumn>().OrderBy(x => visible.IndexOf(x)))
                    if (visible.Contains(c)) result.Add(c);
                AddBandColumns(b.Children, visible, result);
            }
        }
        /// <summary>
        /// Bands are folded into each column's header text, so a column captioned c in band b under
        /// band a shows "a / b" on one line and "c" below it, unlike DevExpress, which draws each
        /// band as its own header cell spanning its columns.
        /// </summary>
        internal override string HeaderText(GridColumn c)
        {
            BandedGridColumn bc = c as BandedGridColumn;
            List<string> path = new List<string>();
            for (GridBand b = bc != null ? bc.OwnerBand : null; b != null; b = b.ParentBand)
                if (!string.IsNullOrEmpty(b.Caption)) path.Insert(0, b.Caption);
            // A band that only repeats its column's caption adds no header line.
            if (path.Count > 0 && path[path.Count - 1] == c.GetCaption()) path.RemoveAt(path.Count - 1);
            return path.Count == 0 ? c.GetCaption() : string.Join(" / ", path.ToArray()) + "\n" + c.GetCaption();
        }
    }
}
