/*
 * Flattens every table of a data set into rows of text cells and shows them, page by page, in a
 * print preview dialog. ShowPrintPreview first builds a list of string arrays: for each table, a
 * header of column captions, then one array per row that is not marked deleted, then an empty
 * array. The PrintPage handler draws the module name as a title and then as many arrays as fit on
 * the page. The index of the next array to draw is a captured variable shared across pages, and
 * BeginPrint resets it to zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace CalraVia.Component
{
    /// <summary>
    /// Print preview of a data set without a report layout: a title line, then each table as
    /// columns of text, continuing on further pages.
    /// </summary>
    public static class ModulePrint
    {
        /// <summary>
        /// Shows the preview of ds. module names the document; caption is the window title.
        /// </summary>
        public static void ShowPrintPreview(string module, string reportFile, DataSet ds, string caption)
        {
            List<string[]> lines = new List<string[]>();
            if (ds != null)
            {
                foreach (DataTable dt in ds.Tables)
                {
                    string[] header = new string[dt.Columns.Count];
                    for (int i = 0; i < dt.Columns.Count; i++) header[i] = dt.Columns[i].Caption;
                    lines.Add(header);
                    foreach (DataRow dr in dt.Rows)
                    {
                        if (dr.RowState == DataRowState.Deleted) continue;
                        string[] cells = new string[dt.Columns.Count];
                        for (int i = 0; i < dt.Columns.Count; i++) cells[i] = Convert.ToString(dr[i]);
                        lines.Add(cells);
                    }
                    // The empty array prints as a blank line between tables: it has no cells to
                    // draw, but y still advances by one line height.
                    lines.Add(new string[0]);
                }
            }

            PrintDocument doc = new PrintDocument();
            doc.DocumentName = module;
            // Both handlers capture next, so its value carries over from one page to the next
            // within a single print pass.
            int next = 0;
            // Without this reset, a second pass over the same document would start past the last
            // line and print only a title.
            doc.BeginPrint += delegate { next = 0; };
            doc.PrintPage += delegate (object sender, PrintPageEventArgs e)
            {
                using (Font titleFont = new Font(FontFamily.GenericSansSerif, 14F, FontStyle.Bold))
                using (Font font = new Font(FontFamily.GenericSansSerif, 9F))
                {
                    float x = e.MarginBounds.Left;
                    float y = e.MarginBounds.Top;
                    e.Graphics.DrawString(module, titleFont, Brushes.Black, x, y);
                    y += titleFont.GetHeight(e.Graphics) + 8;
                    float lineHeight = font.GetHeight(e.Graphics) + 2;
                    // A line is drawn only if its full height still fits above the bottom margin.
                    // The title is redrawn at the top of every page.
                    while (next < lines.Count && y + lineHeight <= e.MarginBounds.Bottom)
                    {
                        string[] cells = lines[next];
                        // Each line splits the margin width evenly among its own cells, so tables
                        // with different column counts get different column widths. For example,
                        // 650 units over 5 cells gives 130 each. An empty spacer line gets width
                        // 0, which avoids dividing by zero.
                        float width = cells.Length == 0 ? 0 : (float)e.MarginBounds.Width / cells.Length;
                        for (int i = 0; i < cells.Length; i++)
                        {
                            RectangleF cell = new RectangleF(x + i * width, y, width, lineHeight);
                            e.Graphics.DrawString(cells[i], font, Brushes.Black, cell);
                        }
                        y += lineHeight;
                        next++;
                    }
                    // Another page is requested while any lines remain undrawn.
                    e.HasMorePages = next < lines.Count;
                }
            };

            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                dialog.Text = caption;
                dialog.Document = doc;
                dialog.ShowDialog();
            }
        }
    }
}
