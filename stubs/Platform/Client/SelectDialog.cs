// Stand-in for the ERP platform's picker dialog: lists the picker's master rows with a tick box per
// row, a quick search, and the filter controls the screen added; OK hands the ticked keys back.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torvoza.Controls
{
    public class SelectDialog : Form
    {
        private const string CheckColumn = "__Chosen__";
        private readonly SelectButtonEdit owner;
        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox txtSearch = new TextBox();
        private readonly HashSet<string> checkedKeys = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly List<string> order = new List<string>();
        private DataTable rows;

        public SelectDialog(SelectButtonEdit owner)
        {
            this.owner = owner;
            Text = string.IsNullOrEmpty(owner.Caption) ? "选择" : owner.Caption;
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 480);
            MinimizeBox = false;
            ShowInTaskbar = false;

            FlowLayoutPanel filterPanel = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true, WrapContents = true };
            foreach (object entry in owner.FormMultiSelect.FilterProperties.AlFilterControls)
            {
                DorvitecControl holder = entry as DorvitecControl;
                if (holder != null && holder.Control != null) filterPanel.Controls.Add(holder.Control);
            }
            filterPanel.Controls.Add(new Label { Text = "查找", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            txtSearch.Width = 200;
            txtSearch.TextChanged += (sender, e) => ApplySearch();
            filterPanel.Controls.Add(txtSearch);

            grid.Dock = DockStyle.Fill;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.AutoGenerateColumns = true;
            grid.CellContentClick += Grid_CellContentClick;
            grid.CellDoubleClick += Grid_CellDoubleClick;
            grid.DataBindingComplete += (sender, e) => FormatColumns();

            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            Button btnOk = new Button { Text = "确定" };
            btnOk.Click += (sender, e) => { DialogResult = DialogResult.OK; };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOk);
            if (!owner.SelectProperties.IsSingleSelect)
            {
                Button btnNone = new Button { Text = "全清" };
                btnNone.Click += (sender, e) => SetAllShownChecked(false);
                Button btnAll = new Button { Text = "全选" };
                btnAll.Click += (sender, e) => SetAllShownChecked(true);
                buttons.Controls.Add(btnNone);
                buttons.Controls.Add(btnAll);
            }
            AcceptButton = btnOk;
            CancelButton = btnCancel;

            Controls.Add(grid);
            Controls.Add(filterPanel);
            Controls.Add(buttons);

            foreach (string key in owner.SelectProperties.SelectedKeys)
            {
                if (checkedKeys.Add(key)) order.Add(key);
            }
            LoadRows();
        }

        /// <summary>Keys of the ticked rows, in the order they were ticked.</summary>
        public IList<string> CheckedKeys
        {
            get { return order.Where(k => checkedKeys.Contains(k)).ToList(); }
        }

        /// <summary>(Re)reads the picker's data source into the list, keeping the ticks.</summary>
        public void LoadRows()
        {
            DataTable source = owner.SelectProperties.DataSource;
            rows = source == null ? new DataTable() : source.Copy();
            if (rows.Columns.Contains(CheckColumn)) rows.Columns.Remove(CheckColumn);
            rows.Columns.Add(CheckColumn, typeof(bool)).SetOrdinal(0);
            foreach (DataRow row in rows.Rows)
            {
                row[CheckColumn] = checkedKeys.Contains(KeyOf(row));
            }
            rows.AcceptChanges();
            grid.DataSource = new DataView(rows);
            ApplySearch();
        }

        private string KeyOf(DataRow row)
        {
            return rows.Columns.Count > 1 ? Torvoza.Core.ConvertService.ConvertToString(row[1]) : "";
        }

        private void FormatColumns()
        {
            var captions = owner.SelectProperties.DataSourceCaptions;
            bool useCaptions = captions != null && captions.Keys.Any(k => rows.Columns.Contains(k));
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (column.DataPropertyName == CheckColumn)
                {
                    column.HeaderText = "选择";
                    column.ReadOnly = false;
                    column.Width = 40;
                    continue;
                }
                column.ReadOnly = true;
                string caption;
                if (useCaptions)
                {
                    column.Visible = captions.TryGetValue(column.DataPropertyName, out caption);
                    if (column.Visible) column.HeaderText = caption;
                }
            }
        }

        private void ApplySearch()
        {
            DataView view = grid.DataSource as DataView;
            if (view == null) return;
            string text = txtSearch.Text.Trim();
            if (text == "")
            {
                view.RowFilter = "";
                return;
            }
            string escaped = text.Replace("'", "''").Replace("[", "[[]").Replace("*", "[*]").Replace("%", "[%]");
            var parts = rows.Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName != CheckColumn)
                .Select(c => string.Format("CONVERT([{0}], 'System.String') LIKE '%{1}%'", c.ColumnName.Replace("]", "\\]"), escaped));
            view.RowFilter = string.Join(" OR ", parts);
        }

        private void SetAllShownChecked(bool value)
        {
            grid.EndEdit();
            DataView view = grid.DataSource as DataView;
            if (view == null) return;
            foreach (DataRowView item in view)
            {
                SetChecked(item.Row, value);
            }
        }

        /// <summary>Ticks or unticks a row; a single-select list keeps one tick.</summary>
        public void SetChecked(DataRow row, bool value)
        {
            string key = KeyOf(row);
            if (value && owner.SelectProperties.IsSingleSelect)
            {
                checkedKeys.Clear();
                order.Clear();
                foreach (DataRow other in rows.Rows)
                {
                    if (other != row && (bool)other[CheckColumn]) other[CheckColumn] = false;
                }
            }
            row[CheckColumn] = value;
            if (value)
            {
                if (checkedKeys.Add(key)) order.Add(key);
            }
            else
            {
                checkedKeys.Remove(key);
                order.Remove(key);
            }
        }

        private void Grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grid.Columns[e.ColumnIndex].DataPropertyName != CheckColumn) return;
            DataRowView item = grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (item == null) return;
            grid.CancelEdit();
            SetChecked(item.Row, !(bool)item.Row[CheckColumn]);
            grid.InvalidateRow(e.RowIndex);
        }

        private void Grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || grid.Columns[e.ColumnIndex].DataPropertyName == CheckColumn) return;
            DataRowView item = grid.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (item == null) return;
            if (owner.SelectProperties.IsSingleSelect)
            {
                SetChecked(item.Row, true);
                DialogResult = DialogResult.OK;
            }
            else
            {
                SetChecked(item.Row, !(bool)item.Row[CheckColumn]);
            }
        }
    }
}
