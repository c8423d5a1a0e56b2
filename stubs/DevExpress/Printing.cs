// Stand-in for DevExpress.XtraPrinting: the print preview of grids and pivot grids is a plain form that shows the
// table as pages (drawn with System.Drawing) and can send them to a printer through PrintDocument.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    /// <summary>Placeholder so the imported namespace exists; the preview itself is TablePreviewForm.</summary>
    public enum PrintingSystemCommand { Print, Preview }

    internal class TablePreviewForm : Form
    {
        readonly string title;
        readonly string[] headers;
        readonly List<string[]> rows;
        int nextRow;

        internal static void ShowTable(string title, string[] headers, List<string[]> rows)
        {
            using (TablePreviewForm f = new TablePreviewForm(title, headers, rows)) f.ShowDialog();
        }

        TablePreviewForm(string title, string[] headers, List<string[]> rows)
        {
            this.title = title ?? "";
            this.headers = headers;
            this.rows = rows;
            Text = "Print Preview";
            Size = new Size(900, 700);
            StartPosition = FormStartPosition.CenterScreen;
            PrintDocument doc = new PrintDocument();
            doc.DefaultPageSettings.Landscape = headers.Length > 8;
            doc.BeginPrint += (s, e) => nextRow = 0;
            doc.PrintPage += PrintPage;
            Panel pages = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
            Button print = new Button { Text = "Print", Dock = DockStyle.Top, Height = 28 };
            print.Click += (s, e) =>
            {
                try { using (PrintDialog d = new PrintDialog { Document = doc }) if (d.ShowDialog(this) == DialogResult.OK) doc.Print(); }
                catch (Exception ex) { MessageBox.Show(this, ex.Message, Text); }
            };
            Controls.Add(pages);
            Controls.Add(print);
            int y = 10;
            foreach (Bitmap page in RenderPages(doc.DefaultPageSettings.Landscape))
            {
                pages.Controls.Add(new PictureBox { Image = page, SizeMode = PictureBoxSizeMode.AutoSize, Location = new Point(10, y) });
                y += page.Height + 10;
            }
        }

        IEnumerable<Bitmap> RenderPages(bool landscape)
        {
            Size size = landscape ? new Size(1100, 850) : new Size(850, 1100);
            nextRow = 0;
            List<Bitmap> result = new List<Bitmap>();
            do
            {
                Bitmap bmp = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    DrawPage(g, new Rectangle(40, 40, size.Width - 80, size.Height - 80));
                }
                result.Add(bmp);
            } while (nextRow < rows.Count && result.Count < 200);
            return result;
        }

        void PrintPage(object sender, PrintPageEventArgs e)
        {
            DrawPage(e.Graphics, e.MarginBounds);
            e.HasMorePages = nextRow < rows.Count;
        }

        /// <summary>Draws the title (first page), the header row and as many rows as fit; advances nextRow.</summary>
        void DrawPage(Graphics g, Rectangle bounds)
        {
            using (Font font = new Font(FontFamily.GenericSansSerif, 8f))
            using (Font bold = new Font(FontFamily.GenericSansSerif, 8f, FontStyle.Bold))
            {
                int y = bounds.Top, rowH = font.Height + 4;
                if (nextRow == 0 && title.Length > 0)
                {
                    using (Font big = new Font(FontFamily.GenericSansSerif, 12f, FontStyle.Bold)) g.DrawString(title, big, Brushes.Black, bounds.Left, y);
                    y += 30;
                }
                int n = Math.Max(1, headers.Length);
                float w = (float)bounds.Width / n;
                for (int i = 0; i < headers.Length; i++)
                {
                    RectangleF r = new RectangleF(bounds.Left + i * w, y, w, rowH);
                    g.FillRectangle(Brushes.LightGray, r);
                    g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                    g.DrawString(headers[i], bold, Brushes.Black, r);
                }
                y += rowH;
                while (nextRow < rows.Count && y + rowH <= bounds.Bottom)
                {
                    string[] row = rows[nextRow++];
                    if (row.Length == 1 && n > 1) g.DrawString(row[0], bold, Brushes.Black, bounds.Left, y);
                    else
                        for (int i = 0; i < row.Length && i < n; i++)
                        {
                            RectangleF r = new RectangleF(bounds.Left + i * w, y, w, rowH);
                            g.DrawRectangle(Pens.Gray, r.X, r.Y, r.Width, r.Height);
                            g.DrawString(row[i], font, Brushes.Black, r);
                        }
                    y += rowH;
                }
            }
        }
    }
}
