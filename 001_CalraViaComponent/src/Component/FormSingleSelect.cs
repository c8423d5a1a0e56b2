/*
 * Shows the rows of a module's report query in a read-only grid inside a modal dialog. The query
 * runs through ReportBusiness when the form loads and again whenever Enter is pressed in the
 * keyword box. A trimmed, non-blank keyword is sent as a text filter. After an OK close the caller
 * reads SelectedRow.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Component
{
    /// <summary>
    /// Dialog of PopupEditS: the list of a picker module with a keyword field; OK (or a
    /// double-click) takes the focused row.
    /// </summary>
    internal class FormSingleSelect : DevExpress.XtraEditors.XtraForm
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly TextBox txtKeyword = new TextBox();
        private readonly string module;
        private readonly bool isUseRight;
        private readonly string extWhere;

        public FormSingleSelect(string module, bool isUseRight, bool showFilterPanel, string extWhere)
        {
            this.module = module;
            this.isUseRight = isUseRight;
            this.extWhere = extWhere;
            this.Size = new Size(480, 400);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.AllowUserToDeleteRows = false;
            grid.RowHeadersVisible = false;
            grid.MultiSelect = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // A double-click closes with OK only when a data row is current, so double-clicking an
            // empty grid does nothing.
            grid.DoubleClick += delegate { if (SelectedRow != null) { this.DialogResult = DialogResult.OK; this.Close(); } };

            // When the panel is hidden the keyword stays empty, so every load runs without the
            // keyword filter.
            Panel filter = new Panel { Dock = DockStyle.Top, Height = 30, Visible = showFilterPanel };
            filter.Controls.Add(new Label { Text = "关键字", Location = new Point(6, 8), Size = new Size(50, 16) });
            txtKeyword.Location = new Point(60, 4);
            txtKeyword.Width = 200;
            txtKeyword.KeyDown += delegate (object sender, KeyEventArgs e)
            {
                // SuppressKeyPress keeps the Enter from also reaching the text box as a key press.
                if (e.KeyCode == Keys.Enter) { e.SuppressKeyPress = true; LoadList(); }
            };
            filter.Controls.Add(txtKeyword);

            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Size = new Size(75, 25) };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            this.Controls.Add(grid);
            this.Controls.Add(filter);
            this.Controls.Add(buttons);
            // No AcceptButton is set, so Enter in the keyword box reloads the list rather than
            // closing the dialog.
            this.CancelButton = btnCancel;
        }

        /// <summary>The focused row, or null.</summary>
        public DataRow SelectedRow
        {
            get
            {
                // CurrentRow is null when the grid has no rows. DataBoundItem is a DataRowView
                // only while the grid is bound to a DataTable.
                if (grid.CurrentRow == null) return null;
                DataRowView drv = grid.CurrentRow.DataBoundItem as DataRowView;
                return drv == null ? null : drv.Row;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The first query runs here, after base.OnLoad has raised Load, rather than in the
            // constructor.
            LoadList();
        }

        private void LoadList()
        {
            // A fresh DataSet named after the module carries the filter on each load. With a blank
            // keyword it goes out with no tables.
            DataSet filterSet = new DataSet(module);
            if (txtKeyword.Text.Trim().Length > 0)
                ReportHelper.AppendFilterText(filterSet, ReportBusiness.KeywordFilter, txtKeyword.Text.Trim());
            // isUseRight chooses which of the two ReportBusiness calls runs, and both get the same
            // module, filter set and extWhere.
            DataSet ds = isUseRight
                ? ReportBusiness.GetReportDataSet(module, false, filterSet, extWhere)
                : ReportBusiness.GetReportDataSet2(module, false, filterSet, extWhere);
            // An empty result clears the grid, and each load replaces the data source, so the
            // current row starts over.
            grid.DataSource = ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }
    }
}
