// Stand-in for the ERP platform's report query panel (DorvitecControls.ReportQueryPanel, also known as
// SolmeVo.ReportQueryPanel): a button bar Query / Export / Print / Close above the report grid.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Torvoza.Common;

namespace DorvitecControls
{
    public class ReportQueryPanel : UserControl
    {
        private readonly FlowLayoutPanel buttonBar = new FlowLayoutPanel();
        private readonly Button btnQuery = new Button();
        private readonly Button btnExport = new Button();
        private readonly Button btnPrint = new Button();
        private readonly Button btnClose = new Button();
        private readonly DorvitecGridControl gridControl = new DorvitecGridControl();
        private string locale;
        private int printRow;

        public ReportQueryPanel()
        {
            buttonBar.Dock = DockStyle.Top;
            buttonBar.AutoSize = true;
            buttonBar.WrapContents = false;
            foreach (Button button in new[] { btnQuery, btnExport, btnPrint, btnClose })
            {
                button.AutoSize = true;
                buttonBar.Controls.Add(button);
            }
            btnQuery.Name = "Query";
            btnExport.Name = "Export";
            btnPrint.Name = "Print";
            btnClose.Name = "Close";
            btnQuery.Click += (sender, e) => OnQueryClick(EventArgs.Empty);
            btnExport.Click += (sender, e) => Export();
            btnPrint.Click += (sender, e) => PrintPreview();
            btnClose.Click += (sender, e) => { Form form = FindForm(); if (form != null) form.Close(); };
            gridControl.Dock = DockStyle.Fill;
            Controls.Add(gridControl);
            Controls.Add(buttonBar);
            Locale = null;
        }

        /// <summary>Raised by the Query button.</summary>
        public event EventHandler QueryClick;

        protected virtual void OnQueryClick(EventArgs e)
        {
            EventHandler handler = QueryClick;
            if (handler != null) handler(this, e);
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public BaseGridControl GridControl
        {
            get { return gridControl; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView GridView
        {
            get { return gridControl.GridView; }
        }

        public bool QueryButtonVisible
        {
            get { return btnQuery.Visible; }
            set { btnQuery.Visible = value; }
        }

        public bool ExportButtonVisible
        {
            get { return btnExport.Visible; }
            set { btnExport.Visible = value; }
        }

        public bool PrintButtonVisible
        {
            get { return btnPrint.Visible; }
            set { btnPrint.Visible = value; }
        }

        public bool CloseButtonVisible
        {
            get { return btnClose.Visible; }
            set { btnClose.Visible = value; }
        }

        /// <summary>"E" shows English button texts; anything else the Chinese ones.</summary>
        public string Locale
        {
            get { return locale; }
            set
            {
                locale = value;
                bool english = value == "E";
                btnQuery.Text = english ? "Query" : "查询";
                btnExport.Text = english ? "Export" : "导出";
                btnPrint.Text = english ? "Print" : "打印";
                btnClose.Text = english ? "Close" : "关闭";
            }
        }

        /// <summary>Writes the grid with its header lines to a spreadsheet the user names.</summary>
        public void Export()
        {
            if (!btnExport.Visible) return;
            DataTable data = gridControl.DataSource;
            if (data == null || data.Rows.Count == 0) return;
            string fileName = SheetExport.AskFileName("Book1.xls");
            if (fileName == null) return;
            try
            {
                gridControl.ExportToXls(fileName);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>Shows a print preview of the grid's header lines and shown columns.</summary>
        public void PrintPreview()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintPreviewDialog preview = new PrintPreviewDialog())
            {
                document.BeginPrint += (sender, e) => printRow = 0;
                document.PrintPage += PrintPage;
                preview.Document = document;
                preview.ShowDialog(FindForm());
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            var columns = gridControl.GetExportColumns();
            DataTable data = gridControl.DataSource;
            using (Font font = new Font(Font.FontFamily, 9f))
            {
                float y = e.MarginBounds.Top;
                float lineHeight = font.GetHeight(e.Graphics) + 2;
                float width = columns.Count == 0 ? e.MarginBounds.Width : e.MarginBounds.Width / (float)columns.Count;
                if (printRow == 0)
                {
                    foreach (string line in gridControl.XlsHeader)
                    {
                        e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += lineHeight;
                    }
                }
                for (int i = 0; i < columns.Count; i++)
                {
                    string caption = string.IsNullOrEmpty(columns[i].Band) ? columns[i].Caption : columns[i].Band + " " + columns[i].Caption;
                    e.Graphics.DrawString(caption, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * width, y, width, lineHeight));
                }
                y += lineHeight;
                int count = data == null ? 0 : data.Rows.Count;
                while (printRow < count && y + lineHeight <= e.MarginBounds.Bottom)
                {
                    DataRow row = data.Rows[printRow];
                    for (int i = 0; i < columns.Count; i++)
                    {
                        string text = Torvoza.Core.ConvertService.ConvertToString(row[columns[i].FieldName]);
                        e.Graphics.DrawString(text, font, Brushes.Black, new RectangleF(e.MarginBounds.Left + i * width, y, width, lineHeight));
                    }
                    y += lineHeight;
                    printRow++;
                }
                e.HasMorePages = printRow < count;
            }
        }
    }
}

namespace SolmeVo
{
    /// <summary>The same query panel under its other namespace.</summary>
    public class ReportQueryPanel : DorvitecControls.ReportQueryPanel
    {
    }
}
