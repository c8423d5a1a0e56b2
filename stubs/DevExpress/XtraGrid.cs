// Stand-in for DevExpress.XtraGrid (GridControl, summaries, columns, localization): the control hosts a
// DataGridView in virtual mode that shows what the MainView (XtraGridViews.cs) computes from the bound list.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Shows its MainView in a DataGridView. The view computes rows, groups and summaries from DataSource without
    /// needing a window; the DataGridView only mirrors it (synchronised when the control has a handle).
    /// </summary>
    public class GridControl : Control, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView Grid = new DataGridView();
        internal readonly Panel Footer = new Panel();
        object dataSource;
        string dataMember = "";
        BaseView mainView;
        public event EventHandler DataSourceChanged;

        public GridControl()
        {
            Grid.Dock = DockStyle.Fill;
            Grid.VirtualMode = true;
            Grid.AllowUserToAddRows = false;
            Grid.AllowUserToDeleteRows = false;
            Grid.AllowUserToResizeRows = false;
            Grid.AutoGenerateColumns = false;
            Grid.RowHeadersWidth = 24;
            Grid.BackgroundColor = SystemColors.Window;
            Grid.BorderStyle = BorderStyle.None;
            Grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
            Grid.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Grid.RowTemplate.Height = 20;
            Footer.Dock = DockStyle.Bottom;
            Footer.Height = 22;
            Footer.Visible = false;
            Footer.BackColor = SystemColors.Control;
            Controls.Add(Grid);
            Controls.Add(Footer);
            Grid.CellValueNeeded += (s, e) => GridMain?.OnCellValueNeeded(Grid, e);
            Grid.CellValuePushed += (s, e) => GridMain?.OnCellValuePushed(Grid, e);
            Grid.CellFormatting += (s, e) => GridMain?.OnCellFormatting(Grid, e);
            Grid.CellPainting += (s, e) => GridMain?.OnCellPainting(Grid, e);
            Grid.RowPostPaint += (s, e) => GridMain?.OnRowPostPaint(Grid, e);
            Grid.CellMouseDown += (s, e) => GridMain?.OnCellMouseDown(Grid, e);
            Grid.CurrentCellChanged += (s, e) => GridMain?.OnCurrentCellChanged(Grid);
            Grid.CellDoubleClick += (s, e) => GridMain?.OnCellDoubleClick(Grid, e);
            Grid.CellContentClick += (s, e) => GridMain?.OnCellContentClick(Grid, e);
            Grid.ColumnHeaderMouseClick += (s, e) => GridMain?.OnColumnHeaderMouseClick(Grid, e);
            Grid.ColumnWidthChanged += (s, e) => GridMain?.OnColumnWidthChanged(Grid, e);
            Grid.Scroll += (s, e) => Footer.Invalidate();
            Grid.DataError += (s, e) => e.ThrowException = false;
            Grid.Click += (s, e) => ColMain?.RaiseClick(e);
            Grid.KeyDown += (s, e) => ColMain?.RaiseKeyDown(e);
            Grid.KeyUp += (s, e) => ColMain?.RaiseKeyUp(e);
            Grid.KeyPress += (s, e) => ColMain?.RaiseKeyPress(e);
            Grid.MouseDown += (s, e) => ColMain?.RaiseMouseDown(e);
            Grid.MouseUp += (s, e) => ColMain?.RaiseMouseUp(e);
            Grid.LostFocus += (s, e) => ColMain?.RaiseLostFocus(e);
            Grid.GotFocus += (s, e) => ColMain?.RaiseGotFocus(e);
            Footer.Paint += (s, e) => GridMain?.OnFooterPaint(Grid, e);
            ViewCollection = new ViewRepositoryCollection();
            Size = new Size(400, 200);
        }

        public ViewRepositoryCollection ViewCollection { get; private set; }
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// Only stored: the constructor adds just the grid and the footer panel to Controls, so no
        /// navigator bar appears, unlike DevExpress, where true shows the embedded navigator below
        /// the rows.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }
        public bool ShowOnlyPredefinedDetails { get; set; }

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Bind();
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; Bind(); } }

        public BaseView MainView
        {
            get
            {
                if (mainView == null) MainView = CreateDefaultView();
                return mainView;
            }
            set
            {
                if (ReferenceEquals(mainView, value)) return;
                if (mainView != null) mainView.Detach();
                mainView = value;
                if (value != null)
                {
                    if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                    value.AttachTo(this);
                    Bind();
                }
            }
        }
        public BaseView DefaultView { get { return MainView; } }
        /// <summary>
        /// The getter always gives the main view and the setter ignores its value, unlike
        /// DevExpress, where the focused view follows focus into detail views and setting it moves
        /// focus there.
        /// </summary>
        public BaseView FocusedView { get { return MainView; } set { } }
        protected virtual BaseView CreateDefaultView() { return new GridView(); }
        internal bool HasMainView(BaseView v) { return ReferenceEquals(mainView, v); }
        GridView GridMain { get { return mainView as GridView; } }
        ColumnView ColMain { get { return mainView as ColumnView; } }

        void Bind()
        {
            ColumnView cv = MainView as ColumnView;
            if (cv != null) cv.SetList(ListOf(dataSource));
        }
        internal IList ListOf(object ds)
        {
            if (ds == null) return null;
            DataSet set = ds as DataSet;
            if (set != null)
            {
                if (set.Tables.Count == 0) return null;
                return (!string.IsNullOrEmpty(dataMember) && set.Tables.Contains(dataMember) ? set.Tables[dataMember] : set.Tables[0]).DefaultView;
            }
            DataTable table = ds as DataTable;
            if (table != null) return table.DefaultView;
            IListSource ls = ds as IListSource;
            if (ls != null) return ls.GetList();
            return ds as IList;
        }
        public void RefreshDataSource() { Bind(); }
        /// <summary>
        /// Empty in this stub, unlike DevExpress, where ForceInitialize makes the control finish
        /// its initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        /// <summary>
        /// BeginUpdate and EndUpdate do nothing here, unlike DevExpress, where BeginUpdate locks
        /// the control's updating and repainting and EndUpdate releases the lock and redraws.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void BeginInit() { }
        public void EndInit() { Bind(); }
        /// <summary>Writes the main view's rows to an .xls workbook (NPOI).</summary>
        public void ExportToXls(string filePath) { MainView.ExportToXls(filePath); }
        public void ShowPrintPreview() { MainView.ShowPrintPreview(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (mainView != null) mainView.SyncNow();
        }
    }

    public class ViewRepositoryCollection : CollectionBase
    {
        internal ViewRepositoryCollection() { }
        public BaseView this[int index] { get { return (BaseView)List[index]; } }
        public int Add(BaseView view) { return List.Add(view); }
        public void AddRange(BaseView[] views) { foreach (BaseView v in views) if (!List.Contains(v)) List.Add(v); }
        public bool Contains(BaseView view) { return List.Contains(view); }
        public void Remove(BaseView view) { List.Remove(view); }
    }

    public class GridSummaryItem
    {
        SummaryItemType summaryType = SummaryItemType.None;
        string displayFormat = "";
        string fieldName = "";
        internal Action Changed;
        public GridSummaryItem() { }
        public GridSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat)
        {
            this.summaryType = summaryType; this.fieldName = fieldName ?? ""; this.displayFormat = displayFormat ?? "";
        }
        public SummaryItemType SummaryType { get { return summaryType; } set { summaryType = value; Changed?.Invoke(); } }
        public string DisplayFormat { get { return displayFormat; } set { displayFormat = value ?? ""; Changed?.Invoke(); } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed?.Invoke(); } }
        public object Tag { get; set; }
        public void SetSummary(SummaryItemType summaryType, string displayFormat)
        {
            this.summaryType = summaryType; this.displayFormat = displayFormat ?? ""; Changed?.Invoke();
        }
        /// <summary>The text of a value: DisplayFormat applied ("{0:N2}" style or a plain .NET format), else the value.</summary>
        public virtual string GetDisplayText(object value, bool forGroupRow)
        {
            if (summaryType == SummaryItemType.None) return "";
            string f = displayFormat;
            if (string.IsNullOrEmpty(f)) return FormatInfo.DefaultText(value);
            try
            {
                if (f.Contains("{")) return string.Format(f, value);
                IFormattable fm = value as IFormattable;
                if (fm != null) return fm.ToString(f, null);
                return summaryType == SummaryItemType.Custom ? f : FormatInfo.DefaultText(value);
            }
            catch (FormatException)
            {
                return FormatInfo.DefaultText(value);
            }
        }

        /// <summary>Sum/Count/Average/Min/Max of a field over the given rows.</summary>
        internal static object Compute(SummaryItemType type, ColumnView view, string field, IEnumerable<int> dataHandles)
        {
            decimal sum = 0; int count = 0, numeric = 0;
            object min = null, max = null;
            bool isDecimal = false;
            foreach (int h in dataHandles)
            {
                object v = string.IsNullOrEmpty(field) ? null : view.GetRowCellValue(h, field);
                if (type == SummaryItemType.Count) { if (string.IsNullOrEmpty(field) || (v != null && v != DBNull.Value)) count++; continue; }
                if (v == null || v == DBNull.Value) continue;
                count++;
                if (type == SummaryItemType.Sum || type == SummaryItemType.Average)
                {
                    try { sum += Convert.ToDecimal(v); numeric++; isDecimal = true; }
                    catch (FormatException) { }
                    catch (InvalidCastException) { }
                    catch (OverflowException) { }
                }
                else if (type == SummaryItemType.Min || type == SummaryItemType.Max)
                {
                    try
                    {
                        if (min == null || Comparer.Default.Compare(v, min) < 0) min = v;
                        if (max == null || Comparer.Default.Compare(v, max) > 0) max = v;
                    }
                    catch (ArgumentException) { }
                }
            }
            switch (type)
            {
                case SummaryItemType.Sum: return sum;
                case SummaryItemType.Count: return count;
                case SummaryItemType.Average: return numeric == 0 || !isDecimal ? null : sum / numeric;
                case SummaryItemType.Min: return min;
                case SummaryItemType.Max: return max;
                default: return null;
            }
        }
    }

    /// <summary>A column's footer summary over all rows that pass the filter.</summary>
    public class GridColumnSummaryItem : GridSummaryItem
    {
        internal GridColumn Column;
        public GridColumnSummaryItem() { }
        public GridColumnSummaryItem(SummaryItemType summaryType, string fieldName, string displayFormat) : base(summaryType, fieldName, displayFormat) { }
        public object SummaryValue
        {
            get
            {
                if (Column == null || Column.View == null) return null;
                return Column.View.GetColumnSummaryValue(this);
            }
        }
        internal string EffectiveField { get { return !string.IsNullOrEmpty(FieldName) ? FieldName : Column != null ? Column.FieldName : ""; } }
        public string GetDisplayText()
        {
            object v = SummaryValue;
            if (string.IsNullOrEmpty(DisplayFormat) && Column != null && SummaryType != SummaryItemType.Count && v != null)
                return Column.DisplayFormat.GetDisplayText(v);
            return GetDisplayText(v, false);
        }
    }

    /// <summary>A summary computed per group row; shown in the group row text unless ShowInGroupColumnFooter is set.</summary>
    public class GridGroupSummaryItem : GridSummaryItem
    {
        public GridGroupSummaryItem() { }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter)
            : base(summaryType, fieldName, "") { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridGroupSummaryItem(SummaryItemType summaryType, string fieldName, GridColumn showInGroupColumnFooter, string displayFormat)
            : base(summaryType, fieldName, displayFormat) { ShowInGroupColumnFooter = showInGroupColumnFooter; }
        public GridColumn ShowInGroupColumnFooter { get; set; }
        public string ShowInGroupColumnFooterName { get { return ShowInGroupColumnFooter != null ? ShowInGroupColumnFooter.Name : ""; } }
        public override string GetDisplayText(object value, bool forGroupRow)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return SummaryType + "=" + FormatInfo.DefaultText(value);
            return base.GetDisplayText(value, forGroupRow);
        }
    }

    public class GridGroupSummaryItemCollection : CollectionBase
    {
        internal Action Changed;
        public GridGroupSummaryItem this[int index] { get { return (GridGroupSummaryItem)List[index]; } }
        public int Add(GridGroupSummaryItem item) { return List.Add(item); }
        public GridGroupSummaryItem Add(SummaryItemType type, string fieldName, GridColumn showInFooter, string displayFormat)
        {
            GridGroupSummaryItem i = new GridGroupSummaryItem(type, fieldName, showInFooter, displayFormat);
            List.Add(i);
            return i;
        }
        public void AddRange(GridGroupSummaryItem[] items) { foreach (GridGroupSummaryItem i in items) List.Add(i); }
        public void Remove(GridGroupSummaryItem item) { List.Remove(item); }
        protected override void OnInsertComplete(int index, object value) { ((GridSummaryItem)value).Changed = () => Changed?.Invoke(); Changed?.Invoke(); }
        protected override void OnRemoveComplete(int index, object value) { Changed?.Invoke(); }
        protected override void OnClearComplete() { Changed?.Invoke(); }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }

    public class OptionsColumn
    {
        internal Action Changed;
        bool allowEdit = true, readOnly;
        public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Changed?.Invoke(); } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Changed?.Invoke(); } }
        public bool AllowFocus { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowGroup { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public DefaultBoolean AllowMerge { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    /// <summary>A column of a view: field, caption, visibility/order, width, format, footer summary, grouping.</summary>
    public class GridColumn : Component
    {
        string fieldName = "", caption = "", name = "";
        int width = 75, groupIndex = -1, pendingVisibleIndex = -1;
        ColumnSortOrder sortOrder = ColumnSortOrder.None;
        RepositoryItem columnEdit;
        internal ColumnView view;

        public GridColumn()
        {
            SummaryItem = new GridColumnSummaryItem { Column = this };
            SummaryItem.Changed = () => view?.OnSummaryChanged();
            OptionsColumn.Changed = Changed;
        }
        public ColumnView View { get { return view; } }
        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; view?.OnColumnFieldChanged(this); } }
        public string Caption { get { return caption; } set { caption = value ?? ""; Changed(); } }
        public string Name { get { return name; } set { name = value ?? ""; } }
        public string GetCaption() { return string.IsNullOrEmpty(caption) ? fieldName : caption; }
        public string GetTextCaption() { return GetCaption(); }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public int Width { get { return width; } set { width = Math.Max(1, value); Changed(); } }
        internal void SetWidthCore(int value) { width = Math.Max(1, value); }
        public int MinWidth { get; set; } = 20;
        public int VisibleWidth { get { return Visible ? width : 0; } }
        /// <summary>
        /// Only stored: GridView.SyncGrid freezes no DataGridView column from it, so a Left or
        /// Right column scrolls with the rest, unlike DevExpress, which pins such columns to that
        /// edge.
        /// </summary>
        public FixedStyle Fixed { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public GridColumnSummaryItem SummaryItem { get; private set; }
        public string SummaryText { get { return SummaryItem.SummaryType == SummaryItemType.None ? "" : SummaryItem.GetDisplayText(); } }
        public RepositoryItem ColumnEdit { get { return columnEdit; } set { columnEdit = value; Changed(); } }
        /// <summary>
        /// Gives null while ColumnEdit is unset, unlike DevExpress, where RealColumnEdit then
        /// returns the default editor chosen for the column's data type.
        /// </summary>
        public RepositoryItem RealColumnEdit { get { return columnEdit; } }
        public Type ColumnType { get { return view != null ? view.GetFieldType(fieldName) : typeof(object); } }
        public int AbsoluteIndex { get { return view != null ? view.Columns.IndexOf(this) : -1; } }
        public int ColumnHandle { get { return AbsoluteIndex; } }
        public bool Visible
        {
            get { return VisibleIndex >= 0; }
            set
            {
                if (value == Visible) return;
                if (view == null) { pendingVisibleIndex = value ? int.MaxValue : -1; return; }
                view.SetVisibleIndex(this, value ? int.MaxValue : -1);
            }
        }
        public int VisibleIndex
        {
            get { return view != null ? view.GetVisibleIndex(this) : (pendingVisibleIndex == int.MaxValue ? 0 : pendingVisibleIndex); }
            set { if (view == null) pendingVisibleIndex = value; else view.SetVisibleIndex(this, value); }
        }
        internal int PendingVisibleIndex { get { return pendingVisibleIndex; } }
        public int GroupIndex
        {
            get { return groupIndex; }
            set { groupIndex = value; view?.OnGroupingChanged(); }
        }
        internal void SetGroupIndexCore(int value) { groupIndex = value; }
        public ColumnSortOrder SortOrder { get { return sortOrder; } set { sortOrder = value; view?.OnGroupingChanged(); } }
        /// <summary>
        /// Only stored: setting it neither notifies the view, as SortOrder does, nor changes
        /// SortOrder, unlike DevExpress, where SortIndex and SortOrder are kept in step and setting
        /// SortIndex sorts by the column.
        /// </summary>
        public int SortIndex { get; set; } = -1;
        public void BestFit() { view?.BestFitColumn(this); }
        void Changed() { view?.RequestSync(); }
        public override string ToString() { return GetCaption(); }
    }

    public enum ColumnSortOrder { None, Ascending, Descending }

    public class GridColumnCollection : CollectionBase
    {
        internal ColumnView View;
        public GridColumnCollection() { }
        public GridColumnCollection(ColumnView view) { View = view; }
        public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
        /// <summary>The column bound to that field (or, failing that, of that name); null when there is none.</summary>
        public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName) ?? ColumnByName(fieldName); } }
        public GridColumn ColumnByFieldName(string fieldName)
        {
            foreach (GridColumn c in List) if (c.FieldName == fieldName) return c;
            return null;
        }
        public GridColumn ColumnByName(string columnName)
        {
            foreach (GridColumn c in List) if (!string.IsNullOrEmpty(c.Name) && c.Name == columnName) return c;
            return null;
        }
        public int Add(GridColumn column) { return List.Add(column); }
        public void AddRange(GridColumn[] columns) { foreach (GridColumn c in columns) List.Add(c); }
        public GridColumn AddField(string fieldName)
        {
            GridColumn c = View != null ? View.CreateColumn() : new GridColumn();
            c.FieldName = fieldName;
            List.Add(c);
            return c;
        }
        public GridColumn AddVisible(string fieldName) { GridColumn c = AddField(fieldName); c.Visible = true; return c; }
        public GridColumn AddVisible(string fieldName, string caption) { GridColumn c = AddVisible(fieldName); c.Caption = caption; return c; }
        public int IndexOf(GridColumn column) { return List.IndexOf(column); }
        public bool Contains(GridColumn column) { return List.Contains(column); }
        public void Remove(GridColumn column) { List.Remove(column); }
        protected override void OnInsertComplete(int index, object value) { View?.OnColumnAdded((GridColumn)value); }
        protected override void OnRemoveComplete(int index, object value) { View?.OnColumnRemoved((GridColumn)value); }
        protected override void OnClear() { if (View != null) foreach (GridColumn c in List) View.OnColumnRemoving(c); }
        protected override void OnClearComplete() { View?.OnColumnsCleared(); }
    }

    public class GridColumnReadOnlyCollection : ReadOnlyCollectionBase
    {
        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> columns) { foreach (GridColumn c in columns) InnerList.Add(c); }
        public GridColumn this[int index] { get { return (GridColumn)InnerList[index]; } }
        public int IndexOf(GridColumn column) { return InnerList.IndexOf(column); }
        public bool Contains(GridColumn column) { return InnerList.Contains(column); }
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { GridGroupPanelText, MenuFooterSum, MenuFooterCount, MenuFooterAverage, MenuFooterMin, MenuFooterMax, MenuFooterNone, FindControlFindButton, FindControlClearButton, FilterPanelCustomizeButton, CheckboxSelectorColumnCaption }

    /// <summary>Texts of the grid; Active is the process-wide instance.</summary>
    public class GridLocalizer
    {
        static GridLocalizer active;
        public static GridLocalizer Active { get { return active ?? (active = new GridLocalizer()); } set { active = value; } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(GridStringId id)
        {
            switch (id)
            {
                case GridStringId.GridGroupPanelText: return "Drag a column header here to group by that column";
                case GridStringId.MenuFooterSum: return "Sum";
                case GridStringId.MenuFooterCount: return "Count";
                case GridStringId.MenuFooterAverage: return "Average";
                case GridStringId.MenuFooterMin: return "Min";
                case GridStringId.MenuFooterMax: return "Max";
                case GridStringId.MenuFooterNone: return "None";
                // Ids without a case here give their enum name, unlike DevExpress, whose localizer
                // has an English text for each id.
                default: return id.ToString();
            }
        }
    }
}
