/*
 * Two read-only grids show DataTable1 and DataTable2 through DataViews, with a column of move
 * buttons laid out between them. A move copies each picked source row into a new row of the other
 * table and then deletes the source row, so it leaves one grid and appears in the other. The up
 * and down buttons reorder DataTable2: they remove the current row, insert a copy at the
 * neighbouring index and rebind. HideFields and IsAutoFitColumns take effect when a table is
 * bound, so autofit must be set before the tables are assigned. HideFields also reapplies itself
 * to both grids whenever it is set.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVia.Component
{
    /// <summary>
    /// Two lists side by side: the available rows (DataTable1) and the chosen rows (DataTable2),
    /// with buttons moving the marked rows, or all rows, between them. A move deletes the row on
    /// one side and adds it on the other, so RejectChanges on both tables undoes it.
    /// </summary>
    public class MultiSelect : UserControl
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private string[] hideFields = new string[0];
        private bool canCancel = false;
        private bool isAutoFitColumns = true;
        private bool isShowUpDown = false;

        private readonly DataGridView grid1 = new DataGridView();
        private readonly DataGridView grid2 = new DataGridView();
        private readonly Label label1 = new Label();
        private readonly Label label2 = new Label();
        private readonly Button btnAdd = new Button();
        private readonly Button btnAddAll = new Button();
        private readonly Button btnRemove = new Button();
        private readonly Button btnRemoveAll = new Button();
        private readonly Button btnUp = new Button();
        private readonly Button btnDown = new Button();
        private readonly TableLayoutPanel layout = new TableLayoutPanel();

        public MultiSelect()
        {
            SetupGrid(grid1);
            SetupGrid(grid2);
            // Double-clicking a grid moves its marked rows, just like the single-arrow buttons.
            grid1.DoubleClick += delegate { MoveRows(grid1, dataTable1, dataTable2, false); };
            grid2.DoubleClick += delegate { MoveRows(grid2, dataTable2, dataTable1, false); };

            SetupButton(btnAdd, ">", delegate { MoveRows(grid1, dataTable1, dataTable2, false); });
            SetupButton(btnAddAll, ">>", delegate { MoveRows(grid1, dataTable1, dataTable2, true); });
            SetupButton(btnRemove, "<", delegate { MoveRows(grid2, dataTable2, dataTable1, false); });
            SetupButton(btnRemoveAll, "<<", delegate { MoveRows(grid2, dataTable2, dataTable1, true); });
            SetupButton(btnUp, "↑", delegate { MoveChosen(-1); });
            SetupButton(btnDown, "↓", delegate { MoveChosen(1); });
            // The up and down buttons stay hidden until IsShowUpDown is set to true.
            btnUp.Visible = btnDown.Visible = false;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.FlowDirection = FlowDirection.TopDown;
            buttons.Dock = DockStyle.Fill;
            // The top padding starts the button column 40 pixels down inside its cell.
            buttons.Padding = new Padding(0, 40, 0, 0);
            buttons.Controls.AddRange(new Control[] { btnAdd, btnAddAll, btnRemove, btnRemoveAll, btnUp, btnDown });

            label1.Dock = DockStyle.Fill;
            label2.Dock = DockStyle.Fill;
            label1.TextAlign = label2.TextAlign = ContentAlignment.MiddleLeft;

            layout.Dock = DockStyle.Fill;
            layout.ColumnCount = 3;
            layout.RowCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            // The fixed 50-pixel middle column holds the 40-pixel-wide buttons. The two grid
            // columns share the remaining width equally.
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layout.Controls.Add(label1, 0, 0);
            layout.Controls.Add(label2, 2, 0);
            layout.Controls.Add(grid1, 0, 1);
            layout.Controls.Add(buttons, 1, 1);
            layout.Controls.Add(grid2, 2, 1);
            this.Controls.Add(layout);
        }

        private static void SetupGrid(DataGridView grid)
        {
            grid.Dock = DockStyle.Fill;
            // Rows change only through the move and reorder buttons, never by editing the grids.
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = true;
        }

        private static void SetupButton(Button button, string text, EventHandler click)
        {
            button.Text = text;
            button.Size = new Size(40, 24);
            button.Click += click;
        }

        /// <summary>Available rows.</summary>
        public DataTable DataTable1
        {
            get { return dataTable1; }
            // Assigning a table rebinds grid1, which hides the HideFields columns and autofits if
            // that option is on.
            set { dataTable1 = value; Bind(grid1, value); }
        }

        /// <summary>Chosen rows.</summary>
        public DataTable DataTable2
        {
            get { return dataTable2; }
            set { dataTable2 = value; Bind(grid2, value); }
        }

        /// <summary>Columns not shown in either list.</summary>
        public string[] HideFields
        {
            get { return hideFields; }
            // A null list becomes an empty array so that ApplyHideFields can always loop over it.
            set { hideFields = value ?? new string[0]; ApplyHideFields(grid1); ApplyHideFields(grid2); }
        }

        public bool CanCancel
        {
            get { return canCancel; }
            set { canCancel = value; }
        }

        public string Caption1
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        public string Caption2
        {
            get { return label2.Text; }
            set { label2.Text = value; }
        }

        public bool IsAutoFitColumns
        {
            get { return isAutoFitColumns; }
            set { isAutoFitColumns = value; }
        }

        /// <summary>Shows the buttons moving a chosen row up or down.</summary>
        public bool IsShowUpDown
        {
            get { return isShowUpDown; }
            set { isShowUpDown = value; btnUp.Visible = btnDown.Visible = value; }
        }

        private void Bind(DataGridView grid, DataTable table)
        {
            // Each bind wraps the table in a fresh DataView. A DataView's default row-state filter
            // shows only current rows, so rows deleted by a move vanish from the grid but stay in
            // the table.
            grid.DataSource = table == null ? null : new DataView(table);
            ApplyHideFields(grid);
            // DisplayedCells sizes each column from the rows visible at bind time.
            if (isAutoFitColumns && table != null) grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells);
        }

        private void ApplyHideFields(DataGridView grid)
        {
            foreach (string f in hideFields)
            {
                // Columns are matched by name, and names the grid does not have are skipped.
                if (f != null && grid.Columns.Contains(f)) grid.Columns[f].Visible = false;
            }
        }

        /// <summary>
        /// Moves the marked rows (or all shown rows) of one list to the other. Columns are copied
        /// by name, or by position when the other table has no column of that name.
        /// </summary>
        private void MoveRows(DataGridView grid, DataTable from, DataTable to, bool all)
        {
            // Moves do nothing until both tables have been assigned.
            if (from == null || to == null) return;
            System.Collections.Generic.List<DataRow> rows = new System.Collections.Generic.List<DataRow>();
            if (all)
            {
                // The "all" case walks the grid's DataView, so it takes only the rows shown. Rows
                // are collected into a list first because deleting them changes the view being
                // enumerated.
                foreach (DataRowView drv in (DataView)grid.DataSource) rows.Add(drv.Row);
            }
            else
            {
                foreach (DataGridViewRow gr in grid.SelectedRows)
                {
                    DataRowView drv = gr.DataBoundItem as DataRowView;
                    if (drv != null) rows.Add(drv.Row);
                }
                // When no row is marked, the grid's current row is moved instead.
                if (rows.Count == 0 && grid.CurrentRow != null && grid.CurrentRow.DataBoundItem is DataRowView)
                    rows.Add(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
            }
            foreach (DataRow src in rows)
            {
                DataRow dst = to.NewRow();
                // Columns are copied by name where possible, otherwise by position. For example,
                // moving from (ID, Name) to (ID, Caption) copies ID to ID, and Name goes to
                // position 1, Caption, unless that column is read-only.
                for (int i = 0; i < from.Columns.Count; i++)
                {
                    string name = from.Columns[i].ColumnName;
                    if (to.Columns.Contains(name)) dst[name] = src[i];
                    else if (i < to.Columns.Count && !to.Columns[i].ReadOnly) dst[i] = src[i];
                }
                // A ConstraintException, such as a duplicate key in the target table, leaves the
                // target unchanged, but the source row is still deleted below.
                try
                {
                    to.Rows.Add(dst);
                }
                catch (ConstraintException)
                {
                    // Already on the other side: only taken off this side.
                }
                // A row that an earlier move added is removed outright by Delete. An original row
                // is only marked Deleted, which lets RejectChanges bring it back.
                src.Delete();
            }
        }

        /// <summary>
        /// Shifts the current row of the chosen list by step positions: -1 moves it up, 1 moves it
        /// down.
        /// </summary>
        private void MoveChosen(int step)
        {
            if (dataTable2 == null || grid2.CurrentRow == null) return;
            DataRowView drv = grid2.CurrentRow.DataBoundItem as DataRowView;
            if (drv == null) return;
            // The index counts every row in the collection, including rows marked deleted. For
            // example, a row at index 2 with step -1 targets index 1.
            int index = dataTable2.Rows.IndexOf(drv.Row);
            int target = index + step;
            // Moving the first row up or the last row down does nothing.
            if (target < 0 || target >= dataTable2.Rows.Count) return;
            object[] values = drv.Row.ItemArray;
            DataRow moved = dataTable2.NewRow();
            // The row is removed from the collection outright, and a new row with the same values
            // takes its place in the Added state.
            moved.ItemArray = values;
            dataTable2.Rows.Remove(drv.Row);
            dataTable2.Rows.InsertAt(moved, target);
            // Rebinding makes the grid show the table's new collection order.
            Bind(grid2, dataTable2);
        }
    }
}
