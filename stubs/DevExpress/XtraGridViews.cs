// Stand-in for DevExpress.XtraGrid.Views (Base, Grid, BandedGrid): the views keep row/column state computed from
// the bound list (filter via CustomRowFilter, grouping by GroupIndex, sorting, summaries) without a window, and
// mirror it into the GridControl's DataGridView when there is one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle) { PrevFocusedRowHandle = prevFocusedRowHandle; FocusedRowHandle = focusedRowHandle; }
        public int PrevFocusedRowHandle { get; private set; }
        public int FocusedRowHandle { get; private set; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class FocusedColumnChangedEventArgs : EventArgs
    {
        public FocusedColumnChangedEventArgs(GridColumn prevFocusedColumn, GridColumn focusedColumn) { PrevFocusedColumn = prevFocusedColumn; FocusedColumn = focusedColumn; }
        public GridColumn PrevFocusedColumn { get; private set; }
        public GridColumn FocusedColumn { get; private set; }
    }
    public delegate void FocusedColumnChangedEventHandler(object sender, FocusedColumnChangedEventArgs e);

    /// <summary>Asked for each list row when rows are (re)loaded; Handled + Visible decide whether it is shown.</summary>
    public class RowFilterEventArgs : HandledEventArgs
    {
        public RowFilterEventArgs(int listSourceRow, bool visible) { ListSourceRow = listSourceRow; Visible = visible; }
        public int ListSourceRow { get; private set; }
        public bool Visible { get; set; }
    }
    public delegate void RowFilterEventHandler(object sender, RowFilterEventArgs e);

    public class RowObjectEventArgs : EventArgs
    {
        public RowObjectEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; private set; }
    }

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText, int listSourceRowIndex)
        { Column = column; Value = value; DisplayText = displayText; ListSourceRowIndex = listSourceRowIndex; }
        public GridColumn Column { get; private set; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
        public int ListSourceRowIndex { get; private set; }
        public bool IsForGroupRow { get; internal set; }
    }
    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : HandledEventArgs
    {
        public RowCellCustomDrawEventArgs(Graphics graphics, Rectangle bounds, AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
        { Graphics = graphics; Bounds = bounds; Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText; }
        public Graphics Graphics { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int RowHandle { get; private set; }
        public GridColumn Column { get; private set; }
        public object CellValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public abstract class ViewOptions
    {
        internal Action Changed;
        protected void OnChanged() { Changed?.Invoke(); }
    }

    public class ColumnViewOptionsBehavior : ViewOptions
    {
        bool editable = true, readOnly;
        public bool Editable { get { return editable; } set { editable = value; OnChanged(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnChanged(); } }
        public bool AllowIncrementalSearch { get; set; }
        public bool FocusLeaveOnTab { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }

    public class ColumnViewOptionsView : ViewOptions
    {
        bool showColumnHeaders = true;
        public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; OnChanged(); } }
    }

    public class BaseView : Component, ISupportInitialize
    {
        internal GridControl gridControl;
        public string Name { get; set; } = "";
        public object Tag { get; set; }
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (ReferenceEquals(gridControl, value)) return;
                if (value != null && !value.HasMainView(this)) value.MainView = this;
                else gridControl = value;
            }
        }
        internal void AttachTo(GridControl g) { gridControl = g; RequestSync(); }
        internal void Detach() { gridControl = null; }
        public virtual void BeginInit() { }
        public virtual void EndInit() { }
        /// <summary>
        /// BeginUpdate does nothing in this stub, and EndUpdate only schedules a grid refresh; in
        /// DevExpress, BeginUpdate holds off repainting until the matching EndUpdate.
        /// </summary>
        public virtual void BeginUpdate() { }
        public virtual void EndUpdate() { RequestSync(); }
        public virtual void LayoutChanged() { RequestSync(); }
        public virtual void RefreshData() { }
        /// <summary>
        /// The base ExportToXls does nothing in this stub, while DevExpress writes the view's data
        /// to an XLS file; only ColumnView's override below produces a file.
        /// </summary>
        public virtual void ExportToXls(string filePath) { }
        /// <summary>
        /// ShowPrintPreview does nothing in this stub; in DevExpress it opens a print preview
        /// window for the view.
        /// </summary>
        public virtual void ShowPrintPreview() { }
        public void Invalidate() { RequestSync(); }

        bool syncPending;
        /// <summary>Schedules one refresh of the DataGridView (done at once when there is no message loop need).</summary>
        internal void RequestSync()
        {
            GridControl g = gridControl;
            if (g == null || !g.HasMainView(this) || !g.IsHandleCreated || syncPending) return;
            syncPending = true;
            try { g.BeginInvoke((MethodInvoker)SyncNow); }
            catch (InvalidOperationException) { syncPending = false; }
        }
        internal void SyncNow()
        {
            syncPending = false;
            if (gridControl != null && gridControl.HasMainView(this)) SyncGrid(gridControl.Grid);
        }
        internal virtual void SyncGrid(DataGridView g) { }
    }

    /// <summary>
    /// Rows of a bound list. Row handles: data rows 0..DataRowCount-1 in display order, group rows -1, -2, ... in
    /// display order. Visible indexes run over group and data rows as shown (groups are always expanded).
    /// </summary>
    public class ColumnView : BaseView
    {
        internal class GroupInfo
        {
            public int Handle, Level, Start, End, Parent;
            public GridColumn Column;
            public object Value;
            public readonly List<int> Children = new List<int>();
        }

        IList list;
        IBindingList boundList;
        PropertyDescriptorCollection props;
        readonly List<int> dataRows = new List<int>();
        readonly List<GroupInfo> groups = new List<GroupInfo>();
        readonly List<int> visibleRows = new List<int>();
        readonly List<GridColumn> visibleOrder = new List<GridColumn>();
        Dictionary<GridSummaryItem, object> summaryCache = new Dictionary<GridSummaryItem, object>();
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        bool autoPopulated, refreshing;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event RowFilterEventHandler CustomRowFilter;
        public event CellValueChangedEventHandler CellValueChanged;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyEventHandler KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        public event EventHandler LostFocus;
        public event EventHandler GotFocus;
        public event EventHandler DataSourceChanged;

        public ColumnView()
        {
            columns = CreateColumnCollection();
            columns.View = this;
        }
        readonly GridColumnCollection columns;
        protected virtual GridColumnCollection CreateColumnCollection() { return new GridColumnCollection(); }
        protected internal virtual GridColumn CreateColumn() { return new GridColumn(); }
        public GridColumnCollection Columns { get { return columns; } }
        public object DataSource { get { return list; } }

        // ---- list binding -------------------------------------------------------------------------------
        internal void SetList(IList newList)
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            list = newList;
            boundList = newList as IBindingList;
            props = newList == null ? null : ListBindingHelper.GetListItemProperties(newList);
            if (boundList != null) boundList.ListChanged += OnListChanged;
            if (props != null)
            {
                if (columns.Count == 0) { PopulateColumns(); autoPopulated = true; }
                else if (autoPopulated && !SameFields()) PopulateColumns();
            }
            focusedRowHandle = GridControl.InvalidRowHandle;
            RefreshData();
            DataSourceChanged?.Invoke(this, EventArgs.Empty);
        }
        bool SameFields()
        {
            if (props.Count != columns.Count) return false;
            for (int i = 0; i < props.Count; i++) if (columns[i].FieldName != props[i].Name) return false;
            return true;
        }
        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            GridControl g = gridControl;
            if (g != null && g.IsHandleCreated && g.InvokeRequired)
            {
                g.BeginInvoke((MethodInvoker)(() => HandleListChanged(e)));
                return;
            }
            HandleListChanged(e);
        }
        void HandleListChanged(ListChangedEventArgs e)
        {
            if (refreshing) return;
            if (e.ListChangedType == ListChangedType.ItemChanged) { summaryCache.Clear(); RequestSync(); return; }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
                || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
                if (props != null && autoPopulated && !SameFields()) PopulateColumns();
            }
            RefreshData();
        }
        /// <summary>Makes one visible column per field of the bound list (replacing the columns there are).</summary>
        public virtual void PopulateColumns()
        {
            columns.Clear();
            if (props == null) return;
            foreach (PropertyDescriptor p in props)
            {
                GridColumn c = CreateColumn();
                c.FieldName = p.Name;
                c.Caption = p.DisplayName;
                c.VisibleIndex = int.MaxValue;
                columns.Add(c);
            }
        }
        public void PopulateColumns(object dataSource) { if (gridControl != null) SetList(gridControl.ListOf(dataSource)); }
        internal Type GetFieldType(string field)
        {
            PropertyDescriptor p = props == null || string.IsNullOrEmpty(field) ? null : props.Find(field, false);
            return p != null ? p.PropertyType : typeof(object);
        }
        object ValueAt(int listIndex, string field)
        {
            if (list == null || listIndex < 0 || listIndex >= list.Count || props == null || string.IsNullOrEmpty(field)) return null;
            PropertyDescriptor p = props.Find(field, false);
            return p == null ? null : p.GetValue(list[listIndex]);
        }

        /// <summary>Re-reads the list: filter (CustomRowFilter), sort by group then sort columns, build group rows.</summary>
        public override void RefreshData()
        {
            int focusedListIndex = GetDataSourceRowIndex(focusedRowHandle);
            int prevHandle = focusedRowHandle;
            refreshing = true;
            try
            {
                dataRows.Clear(); groups.Clear(); visibleRows.Clear(); summaryCache.Clear();
                int n = list == null ? 0 : list.Count;
                for (int i = 0; i < n; i++)
                {
                    bool show = true;
                    if (CustomRowFilter != null)
                    {
                        RowFilterEventArgs e = new RowFilterEventArgs(i, true);
                        CustomRowFilter(this, e);
                        if (e.Handled) show = e.Visible;
                    }
                    if (show) dataRows.Add(i);
                }
                List<GridColumn> keys = GroupedColumnList.Concat(columns.Cast<GridColumn>().Where(c => c.GroupIndex < 0 && c.SortOrder != ColumnSortOrder.None)).ToList();
                if (keys.Count > 0)
                {
                    int[] order = dataRows.ToArray();
                    List<KeyValuePair<int, int>> idx = order.Select((li, pos) => new KeyValuePair<int, int>(li, pos)).ToList();
                    idx.Sort((a, b) =>
                    {
                        foreach (GridColumn c in keys)
                        {
                            int r = CompareValues(ValueAt(a.Key, c.FieldName), ValueAt(b.Key, c.FieldName));
                            if (c.SortOrder == ColumnSortOrder.Descending) r = -r;
                            if (r != 0) return r;
                        }
                        return a.Value.CompareTo(b.Value);
                    });
                    dataRows.Clear();
                    dataRows.AddRange(idx.Select(p => p.Key));
                }
                List<GridColumn> grouped = GroupedColumnList;
                // Every group row and every data row beneath it goes into visibleRows, so groups
                // here are always expanded and RowCount counts them all; in DevExpress, group rows
                // start collapsed unless automatic expansion is turned on, and the rows of a
                // collapsed group are not visible rows.
                if (grouped.Count == 0) for (int i = 0; i < dataRows.Count; i++) visibleRows.Add(i);
                else BuildGroups(grouped, 0, 0, dataRows.Count, null);
            }
            finally { refreshing = false; }
            int newHandle = focusedListIndex >= 0 ? GetRowHandle(focusedListIndex) : GridControl.InvalidRowHandle;
            if (newHandle == GridControl.InvalidRowHandle && visibleRows.Count > 0) newHandle = visibleRows[0];
            focusedRowHandle = newHandle;
            if (focusedColumn == null || !visibleOrder.Contains(focusedColumn)) focusedColumn = visibleOrder.FirstOrDefault();
            if (prevHandle != newHandle || focusedListIndex != GetDataSourceRowIndex(newHandle))
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prevHandle, newHandle));
            RequestSync();
        }
        void BuildGroups(List<GridColumn> grouped, int level, int start, int end, GroupInfo parent)
        {
            GridColumn col = grouped[level];
            int i = start;
            while (i < end)
            {
                object v = ValueAt(dataRows[i], col.FieldName);
                int j = i + 1;
                while (j < end && CompareValues(ValueAt(dataRows[j], col.FieldName), v) == 0) j++;
                GroupInfo g = new GroupInfo { Handle = -(groups.Count + 1), Level = level, Column = col, Value = v, Start = i, End = j, Parent = parent == null ? GridControl.InvalidRowHandle : parent.Handle };
                groups.Add(g);
                visibleRows.Add(g.Handle);
                if (parent != null) parent.Children.Add(g.Handle);
                if (level + 1 < grouped.Count) BuildGroups(grouped, level + 1, i, j, g);
                else for (int k = i; k < j; k++) { g.Children.Add(k); visibleRows.Add(k); }
                i = j;
            }
        }
        internal static int CompareValues(object a, object b)
        {
            bool na = a == null || a == DBNull.Value, nb = b == null || b == DBNull.Value;
            if (na || nb) return na == nb ? 0 : na ? -1 : 1;
            try
            {
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                if (IsNumber(a) && IsNumber(b)) return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
            }
            catch (Exception) { }
            return string.CompareOrdinal(a.ToString(), b.ToString());
        }
        static bool IsNumber(object o) { return o is int || o is long || o is decimal || o is double || o is float || o is short || o is byte; }

        // ---- row handles ---------------------------------------------------------------------------------
        public int RowCount { get { return visibleRows.Count; } }
        public int DataRowCount { get { return dataRows.Count; } }
        public bool IsDataRow(int rowHandle) { return rowHandle >= 0 && rowHandle < dataRows.Count; }
        public bool IsGroupRow(int rowHandle) { return rowHandle < 0 && rowHandle != GridControl.InvalidRowHandle && -rowHandle - 1 < groups.Count; }
        public bool IsValidRowHandle(int rowHandle) { return IsDataRow(rowHandle) || IsGroupRow(rowHandle); }
        GroupInfo Group(int rowHandle) { return IsGroupRow(rowHandle) ? groups[-rowHandle - 1] : null; }
        public int GetVisibleIndex(int rowHandle) { return visibleRows.IndexOf(rowHandle); }
        public int GetVisibleRowHandle(int rowVisibleIndex) { return rowVisibleIndex >= 0 && rowVisibleIndex < visibleRows.Count ? visibleRows[rowVisibleIndex] : GridControl.InvalidRowHandle; }
        public int GetNextVisibleRow(int rowVisibleIndex) { return rowVisibleIndex + 1 < visibleRows.Count && rowVisibleIndex + 1 >= 0 ? rowVisibleIndex + 1 : GridControl.InvalidRowHandle; }
        public int GetPrevVisibleRow(int rowVisibleIndex) { return rowVisibleIndex - 1 >= 0 && rowVisibleIndex - 1 < visibleRows.Count ? rowVisibleIndex - 1 : GridControl.InvalidRowHandle; }
        public int GetDataSourceRowIndex(int rowHandle) { return IsDataRow(rowHandle) ? dataRows[rowHandle] : GridControl.InvalidRowHandle; }
        public int GetRowHandle(int dataSourceIndex) { int i = dataRows.IndexOf(dataSourceIndex); return i >= 0 ? i : GridControl.InvalidRowHandle; }
        public object GetRow(int rowHandle) { return IsDataRow(rowHandle) && dataRows[rowHandle] < list.Count ? list[dataRows[rowHandle]] : null; }
        public DataRow GetDataRow(int rowHandle) { DataRowView v = GetRow(rowHandle) as DataRowView; return v != null ? v.Row : null; }
        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            if (IsDataRow(rowHandle)) return ValueAt(dataRows[rowHandle], fieldName);
            GroupInfo g = Group(rowHandle);
            return g != null && g.Column.FieldName == fieldName ? g.Value : null;
        }
        public object GetRowCellValue(int rowHandle, GridColumn column) { return column == null ? null : GetRowCellValue(rowHandle, column.FieldName); }
        public string GetRowCellDisplayText(int rowHandle, string fieldName)
        {
            GridColumn c = columns.ColumnByFieldName(fieldName);
            return c != null ? GetRowCellDisplayText(rowHandle, c) : FormatInfo.DefaultText(GetRowCellValue(rowHandle, fieldName));
        }
        public string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null) return "";
            return DisplayText(column, GetRowCellValue(rowHandle, column), GetDataSourceRowIndex(rowHandle), IsGroupRow(rowHandle));
        }
        internal string DisplayText(GridColumn column, object v, int listIndex, bool forGroup)
        {
            string text = v is byte[] ? "" : column.DisplayFormat.GetDisplayText(v);
            if (CustomColumnDisplayText != null)
            {
                CustomColumnDisplayTextEventArgs e = new CustomColumnDisplayTextEventArgs(column, v, text, listIndex) { IsForGroupRow = forGroup };
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            if (!IsDataRow(rowHandle) || props == null) return;
            PropertyDescriptor p = props.Find(fieldName, false);
            if (p == null) return;
            object row = list[dataRows[rowHandle]];
            p.SetValue(row, ConvertTo(value, p.PropertyType));
            IEditableObject eo = row as IEditableObject;
            if (eo != null) eo.EndEdit();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, columns.ColumnByFieldName(fieldName), value));
            summaryCache.Clear();
            RequestSync();
        }
        public void SetRowCellValue(int rowHandle, GridColumn column, object value) { if (column != null) SetRowCellValue(rowHandle, column.FieldName, value); }
        static object ConvertTo(object value, Type type)
        {
            if (value == null || value == DBNull.Value || (value is string && (string)value == "" && type != typeof(string))) return DBNull.Value;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value) || t == typeof(object)) return value;
            try { return Convert.ChangeType(value, t, CultureInfo.CurrentCulture); }
            catch (Exception) { return value; }
        }

        // ---- focus ---------------------------------------------------------------------------------------
        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set
            {
                if (value == focusedRowHandle || (!IsValidRowHandle(value) && value != GridControl.InvalidRowHandle)) return;
                int prev = focusedRowHandle;
                focusedRowHandle = value;
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, value));
                OnFocusMoved();
            }
        }
        public GridColumn FocusedColumn
        {
            get { return focusedColumn; }
            set
            {
                if (ReferenceEquals(value, focusedColumn)) return;
                GridColumn prev = focusedColumn;
                focusedColumn = value;
                FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(prev, value));
                OnFocusMoved();
            }
        }
        internal virtual void OnFocusMoved() { }
        public object FocusedValue { get { return GetFocusedValue(); } }
        public object GetFocusedValue() { return GetRowCellValue(focusedRowHandle, focusedColumn); }
        public string GetFocusedDisplayText() { return GetRowCellDisplayText(focusedRowHandle, focusedColumn); }
        public object GetFocusedRow() { return GetRow(focusedRowHandle); }
        public DataRow GetFocusedDataRow() { return GetDataRow(focusedRowHandle); }
        public object GetFocusedRowCellValue(string fieldName) { return GetRowCellValue(focusedRowHandle, fieldName); }
        public object GetFocusedRowCellValue(GridColumn column) { return GetRowCellValue(focusedRowHandle, column); }
        public string GetFocusedRowCellDisplayText(string fieldName) { return GetRowCellDisplayText(focusedRowHandle, fieldName); }
        public int GetFocusedDataSourceRowIndex() { return GetDataSourceRowIndex(focusedRowHandle); }
        public void MoveFirst() { if (visibleRows.Count > 0) FocusedRowHandle = visibleRows[0]; }
        public void MoveLast() { if (visibleRows.Count > 0) FocusedRowHandle = visibleRows[visibleRows.Count - 1]; }
        public void MoveNext() { int vi = GetVisibleIndex(focusedRowHandle); if (vi + 1 < visibleRows.Count) FocusedRowHandle = visibleRows[vi + 1]; }
        public void MovePrev() { int vi = GetVisibleIndex(focusedRowHandle); if (vi > 0) FocusedRowHandle = visibleRows[vi - 1]; }
        public virtual int[] GetSelectedRows() { return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0]; }
        public int SelectedRowsCount { get { return GetSelectedRows().Length; } }

        // ---- columns -------------------------------------------------------------------------------------
        public GridColumnReadOnlyCollection VisibleColumns { get { return new GridColumnReadOnlyCollection(OrderedVisibleColumns()); } }
        internal virtual List<GridColumn> OrderedVisibleColumns() { return new List<GridColumn>(visibleOrder); }
        internal int GetVisibleIndex(GridColumn c) { return visibleOrder.IndexOf(c); }
        internal void SetVisibleIndex(GridColumn c, int index)
        {
            visibleOrder.Remove(c);
            if (index >= 0) visibleOrder.Insert(Math.Min(index, visibleOrder.Count), c);
            if (focusedColumn == null || !visibleOrder.Contains(focusedColumn)) focusedColumn = visibleOrder.FirstOrDefault();
            RequestSync();
        }
        internal virtual void OnColumnAdded(GridColumn c)
        {
            c.view = this;
            if (c.PendingVisibleIndex >= 0) visibleOrder.Insert(Math.Min(c.PendingVisibleIndex, visibleOrder.Count), c);
            if (focusedColumn == null) focusedColumn = visibleOrder.FirstOrDefault();
            if (c.GroupIndex >= 0) OnGroupingChanged();
            RequestSync();
        }
        internal virtual void OnColumnRemoving(GridColumn c) { visibleOrder.Remove(c); c.view = null; }
        internal virtual void OnColumnRemoved(GridColumn c)
        {
            OnColumnRemoving(c);
            if (ReferenceEquals(focusedColumn, c)) focusedColumn = visibleOrder.FirstOrDefault();
            if (c.GroupIndex >= 0) OnGroupingChanged();
            RequestSync();
        }
        internal virtual void OnColumnsCleared()
        {
            visibleOrder.Clear();
            focusedColumn = null;
            autoPopulated = false;
            summaryCache.Clear();
            if (groups.Count > 0) RefreshData(); else RequestSync();
        }
        internal void OnColumnFieldChanged(GridColumn c) { summaryCache.Clear(); RequestSync(); }
        internal void OnSummaryChanged() { summaryCache.Clear(); RequestSync(); }
        internal void OnGroupingChanged() { if (!refreshing && list != null) RefreshData(); }
        internal List<GridColumn> GroupedColumnList
        {
            get { return columns.Cast<GridColumn>().Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList(); }
        }

        // ---- summaries -----------------------------------------------------------------------------------
        internal object GetColumnSummaryValue(GridColumnSummaryItem item)
        {
            object v;
            if (summaryCache.TryGetValue(item, out v)) return v;
            v = GridSummaryItem.Compute(item.SummaryType, this, item.EffectiveField, Enumerable.Range(0, dataRows.Count));
            summaryCache[item] = v;
            return v;
        }
        public virtual void UpdateSummary() { summaryCache.Clear(); RequestSync(); }
        public virtual void CloseEditor() { if (gridControl != null && gridControl.Grid.IsCurrentCellInEditMode) gridControl.Grid.EndEdit(); }
        /// <summary>
        /// PostEditor always returns true in this stub; DevExpress returns false when the edited
        /// value fails validation and is not posted.
        /// </summary>
        public virtual bool PostEditor() { CloseEditor(); return true; }
        public virtual void ShowEditor() { if (gridControl != null) gridControl.Grid.BeginEdit(true); }
        /// <summary>
        /// UpdateCurrentRow always reports success in this stub; in DevExpress it returns false
        /// when the row fails validation.
        /// </summary>
        public virtual bool UpdateCurrentRow()
        {
            CloseEditor();
            IEditableObject eo = GetRow(focusedRowHandle) as IEditableObject;
            if (eo != null) eo.EndEdit();
            return true;
        }

        // ---- group rows ----------------------------------------------------------------------------------
        internal List<GroupInfo> Groups { get { return groups; } }
        internal GroupInfo GetGroup(int rowHandle) { return Group(rowHandle); }
        public int GetRowLevel(int rowHandle)
        {
            GroupInfo g = Group(rowHandle);
            if (g != null) return g.Level;
            return IsDataRow(rowHandle) ? GroupedColumnList.Count : 0;
        }
        public int GetChildRowCount(int rowHandle) { GroupInfo g = Group(rowHandle); return g == null ? 0 : g.Children.Count; }
        public int GetChildRowHandle(int rowHandle, int childIndex)
        {
            GroupInfo g = Group(rowHandle);
            return g != null && childIndex >= 0 && childIndex < g.Children.Count ? g.Children[childIndex] : GridControl.InvalidRowHandle;
        }
        public int GetParentRowHandle(int rowHandle)
        {
            GroupInfo g = Group(rowHandle);
            if (g != null) return g.Parent;
            if (!IsDataRow(rowHandle)) return GridControl.InvalidRowHandle;
            foreach (GroupInfo x in groups) if (x.Children.Contains(rowHandle)) return x.Handle;
            return GridControl.InvalidRowHandle;
        }
        internal IEnumerable<int> GroupDataHandles(int rowHandle)
        {
            GroupInfo g = Group(rowHandle);
            return g == null ? Enumerable.Empty<int>() : Enumerable.Range(g.Start, g.End - g.Start);
        }

        // ---- sizing & export -----------------------------------------------------------------------------
        internal Font GridFont { get { return gridControl != null ? gridControl.Font : Control.DefaultFont; } }
        public virtual void BestFitColumns() { foreach (GridColumn c in OrderedVisibleColumns()) BestFitColumn(c); }
        internal virtual string HeaderText(GridColumn c) { return c.GetCaption(); }
        internal void BestFitColumn(GridColumn c)
        {
            Font f = GridFont;
            int w = 0;
            foreach (string line in HeaderText(c).Split('\n')) w = Math.Max(w, TextRenderer.MeasureText(line, f).Width + 14);
            int n = Math.Min(dataRows.Count, 1000);
            for (int h = 0; h < n; h++) w = Math.Max(w, TextRenderer.MeasureText(GetRowCellDisplayText(h, c), f).Width + 10);
            c.Width = Math.Max(c.MinWidth, w);
        }

        /// <summary>Visible columns' captions, then every shown row (group rows as their text), then the footer.</summary>
        public override void ExportToXls(string filePath)
        {
            List<GridColumn> cols = OrderedVisibleColumns();
            NPOI.HSSF.UserModel.HSSFWorkbook wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            NPOI.SS.UserModel.ISheet sheet = wb.CreateSheet(string.IsNullOrEmpty(Name) ? "Sheet1" : Name);
            int r = 0;
            NPOI.SS.UserModel.IRow hr = sheet.CreateRow(r++);
            for (int i = 0; i < cols.Count; i++) hr.CreateCell(i).SetCellValue(HeaderText(cols[i]).Replace("\n", " "));
            foreach (int h in visibleRows)
            {
                NPOI.SS.UserModel.IRow row = sheet.CreateRow(r++);
                if (h < 0) { row.CreateCell(0).SetCellValue(GroupRowText(h)); continue; }
                for (int i = 0; i < cols.Count; i++)
                {
                    object v = GetRowCellValue(h, cols[i]);
                    NPOI.SS.UserModel.ICell cell = row.CreateCell(i);
                    if (IsNumber(v) && string.IsNullOrEmpty(cols[i].DisplayFormat.FormatString) && CustomColumnDisplayText == null) cell.SetCellValue(Convert.ToDouble(v));
                    else cell.SetCellValue(GetRowCellDisplayText(h, cols[i]));
                }
            }
            if (cols.Any(c => c.SummaryItem.SummaryType != SummaryItemType.None))
            {
                NPOI.SS.UserModel.IRow fr = sheet.CreateRow(r++);
                for (int i = 0; i < cols.Count; i++) fr.CreateCell(i).SetCellValue(cols[i].SummaryText);
            }
            for (int i = 0; i < cols.Count; i++) sheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, cols[i].Width / 7)) * 256);
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write)) wb.Write(fs);
        }
        internal virtual string GroupRowText(int rowHandle) { return ""; }
        internal IList<int> VisibleRowHandles { get { return visibleRows; } }
        internal void RaiseDoubleClick(EventArgs e) { DoubleClick?.Invoke(this, e); }
        internal void RaiseClick(EventArgs e) { Click?.Invoke(this, e); }
        internal void RaiseKeyDown(KeyEventArgs e) { KeyDown?.Invoke(this, e); }
        internal void RaiseKeyUp(KeyEventArgs e) { KeyUp?.Invoke(this, e); }
        internal void RaiseKeyPress(KeyPressEventArgs e) { KeyPress?.Invoke(this, e); }
        internal void RaiseMouseDown(MouseEventArgs e) { MouseDown?.Invoke(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { MouseUp?.Invoke(this, e); }
        internal void RaiseLostFocus(EventArgs e) { LostFocus?.Invoke(this, e); }
        internal void RaiseGotFocus(EventArgs e) { GotFocus?.Invoke(this, e); }
        internal void RaiseCellValueChanged(int rowHandle, GridColumn c, object v) { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, c, v)); }
        internal bool HasCustomDisplayText { get { return CustomColumnDisplayText != null; } }
    }
}
