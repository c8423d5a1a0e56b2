/*
 * QueryButtonPanel is a top-docked strip of four auto-sized buttons; only Query is wired inside
 * it, and it forwards clicks to QueryClick. QueryPanel docks that strip above a GridControlEx and
 * wires the other three buttons. Export writes the grid to an .xls file named after CurrentForm.
 * Print copies the grid's table, drops hidden columns, applies the grid captions and passes the
 * copy to ModulePrint. Close closes CurrentForm. Button captions come from the base locale strings
 * at construction, and the export button is hidden on load for operators without the export right.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Component
{
    /// <summary>
    /// Button bar of a QueryPanel: Query raises QueryClick for the screen; the other buttons act
    /// on the panel's grid.
    /// </summary>
    public class QueryButtonPanel : FlowLayoutPanel
    {
        /// <summary>
        /// The buttons are internal so that QueryPanel, in the same assembly, can attach its own
        /// Click handlers.
        /// </summary>
        internal readonly Button btnQuery = new Button();
        internal readonly Button btnExport = new Button();
        internal readonly Button btnPrint = new Button();
        internal readonly Button btnClose = new Button();

        /// <summary>Raised by the Query button; the panel runs no query itself.</summary>
        public event EventHandler QueryClick;

        public QueryButtonPanel()
        {
            this.Dock = DockStyle.Top;
            this.AutoSize = true;
            this.WrapContents = false;
            btnQuery.Name = "btnQuery";
            btnExport.Name = "btnExport";
            btnPrint.Name = "btnPrint";
            btnClose.Name = "btnClose";
            foreach (Button button in new Button[] { btnQuery, btnExport, btnPrint, btnClose })
            {
                button.AutoSize = true;
                this.Controls.Add(button);
            }
            // The handler forwards the Query button itself as sender, and does nothing when no one
            // has subscribed.
            btnQuery.Click += delegate (object sender, EventArgs e) { if (QueryClick != null) QueryClick(sender, e); };
        }
    }

    /// <summary>
    /// Query panel of the screens that query through ComponentHelper: a button bar above a
    /// GridControlEx. Export writes the grid to a spreadsheet (only for holders of the
    /// AllowToExcel right), Print previews it, Close closes CurrentForm.
    /// </summary>
    public class QueryPanel : UserControl
    {
        private readonly QueryButtonPanel queryButtonPanel = new QueryButtonPanel();
        private readonly GridControlEx gridControlEx = new GridControlEx();
        private Form currentForm;

        public QueryPanel()
        {
            gridControlEx.Dock = DockStyle.Fill;
            // Adding the fill grid before the top strip lets docking place the strip along the top
            // edge first, so the grid fills only the space left below it.
            this.Controls.Add(gridControlEx);
            this.Controls.Add(queryButtonPanel);
            queryButtonPanel.btnExport.Click += delegate { Export(); };
            queryButtonPanel.btnPrint.Click += delegate { Print(); };
            // Close does nothing while CurrentForm is unset.
            queryButtonPanel.btnClose.Click += delegate { if (currentForm != null) currentForm.Close(); };
            locale();
        }

        /// <summary>
        /// Both inner parts are hidden from the designer's property grid and from
        /// designer-generated code.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public QueryButtonPanel QueryButtonPanel
        {
            get { return queryButtonPanel; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public GridControlEx GridControlEx
        {
            get { return gridControlEx; }
        }

        /// <summary>The form Close closes and whose caption heads the export.</summary>
        public Form CurrentForm
        {
            get { return currentForm; }
            set { currentForm = value; }
        }

        /// <summary>The rows of the grid.</summary>
        public DataTable DataSource
        {
            get { return gridControlEx.DataSource; }
            set { gridControlEx.DataSource = value; }
        }

        /// <summary>Button captions from the base locale strings.</summary>
        public void locale()
        {
            // The third argument is the caption used when the locale strings have no such key.
            queryButtonPanel.btnPrint.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Print", "Print");
            queryButtonPanel.btnExport.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Export", "Export");
            queryButtonPanel.btnQuery.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Query", "Query");
            queryButtonPanel.btnClose.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Close", "Close");
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The export right is checked when the panel loads, against the operator current at
            // that time. The button then stays hidden for the life of the panel.
            if (!ReportBusiness.AllowToExcel(ReportHelper.Operator)) queryButtonPanel.btnExport.Visible = false;
        }

        private void Export()
        {
            DataTable data = gridControlEx.DataSource;
            // A missing or empty table only shows the no-data message.
            if (data == null || data.Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ReportHelper.Export_NoData, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The suggested file name is the form caption plus ".xls", for example "Sales" becomes
            // "Sales.xls". It falls back to "Book1.xls" when no form is set. A null answer ends
            // the export without writing anything.
            string fileName = Torvoza.Common.SheetExport.AskFileName((currentForm != null ? currentForm.Text : "Book1") + ".xls");
            if (fileName == null) return;
            try
            {
                gridControlEx.ExportToXls(fileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Print()
        {
            DataTable data = gridControlEx.DataSource;
            if (data == null) return;
            DataSet ds = new DataSet();
            // Working on a copy keeps the grid's own table, columns and captions unchanged.
            DataTable copy = data.Copy();
            // The loop runs backwards because RemoveAt shifts the indexes of every later column.
            for (int i = copy.Columns.Count - 1; i >= 0; i--)
            {
                // Table columns with no matching grid column are kept under their own caption.
                DevExpress.XtraGrid.Columns.GridColumn column = gridControlEx.GridView.Columns[copy.Columns[i].ColumnName];
                if (column != null && !column.Visible) copy.Columns.RemoveAt(i);
                else if (column != null && !string.IsNullOrEmpty(column.Caption)) copy.Columns[i].Caption = column.Caption;
            }
            ds.Tables.Add(copy);
            string title = currentForm != null ? currentForm.Text : string.Empty;
            // The form caption serves as both the printed title and the preview window's title.
            ModulePrint.ShowPrintPreview(title, string.Empty, ds, title);
        }
    }
}
