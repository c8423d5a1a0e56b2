// Stand-in for the ERP platform's spreadsheet export: writes a grid's columns (with `band$column`
// bands), header lines and rows to an .xls file through NPOI, optionally with goods pictures.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Torvoza.Common
{
    /// <summary>One column as it is exported: its data field, caption and band.</summary>
    public class ExportColumn
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public string Band { get; set; }
    }

    public static class SheetExport
    {
        /// <summary>Asks for a file name; null when the user cancels.</summary>
        public static string AskFileName(string defaultName)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = defaultName;
                dialog.DefaultExt = "xls";
                dialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
                return dialog.ShowDialog() == DialogResult.OK ? dialog.FileName : null;
            }
        }

        /// <summary>The view's shown columns over the data's fields, `band$column` names split into bands.</summary>
        public static IList<ExportColumn> ViewColumns(DevExpress.XtraGrid.Views.Grid.GridView view, DataTable data, char separator)
        {
            var result = new List<ExportColumn>();
            if (view == null || data == null) return result;
            foreach (DataColumn dataColumn in data.Columns)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = view.Columns[dataColumn.ColumnName];
                if (column == null || !column.Visible) continue;
                string band, caption;
                SplitBand(dataColumn.ColumnName, separator, out band, out caption);
                result.Add(new ExportColumn { FieldName = dataColumn.ColumnName, Caption = column.Caption, Band = band });
            }
            return result;
        }

        /// <summary>Splits a `band$column` field name into band and caption.</summary>
        public static void SplitBand(string name, char separator, out string band, out string caption)
        {
            int pos = name.LastIndexOf(separator);
            if (pos > 0 && pos < name.Length - 1)
            {
                band = name.Substring(0, pos);
                caption = name.Substring(pos + 1);
            }
            else
            {
                band = "";
                caption = name;
            }
        }

        /// <summary>
        /// Writes the sheet: header lines, a band row when any column has a band, the caption row and
        /// the data rows. With pictureField/goodsField set, the picture of each row's goods goes into
        /// the picture column.
        /// </summary>
        public static void Write(string fileName, string sheetName, IList<string> headerLines, IList<ExportColumn> columns,
            DataTable data, string pictureField, string goodsField)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(sheetName) ? "Sheet1" : sheetName);
            ICellStyle headStyle = workbook.CreateCellStyle();
            IFont bold = workbook.CreateFont();
            bold.IsBold = true;
            headStyle.SetFont(bold);
            headStyle.Alignment = NPOI.SS.UserModel.HorizontalAlignment.Center;
            headStyle.VerticalAlignment = VerticalAlignment.Center;

            int rowIndex = 0;
            int lastColumn = Math.Max(columns.Count - 1, 0);
            foreach (string line in headerLines ?? new string[0])
            {
                sheet.CreateRow(rowIndex).CreateCell(0).SetCellValue(line);
                if (lastColumn > 0) sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, 0, lastColumn));
                rowIndex++;
            }

            bool banded = columns.Any(c => !string.IsNullOrEmpty(c.Band));
            if (banded)
            {
                IRow bandRow = sheet.CreateRow(rowIndex);
                IRow captionRow = sheet.CreateRow(rowIndex + 1);
                int i = 0;
                while (i < columns.Count)
                {
                    string band = columns[i].Band ?? "";
                    if (band == "")
                    {
                        SetHead(bandRow, i, columns[i].Caption, headStyle);
                        SetHead(captionRow, i, "", headStyle);
                        sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex + 1, i, i));
                        i++;
                        continue;
                    }
                    int j = i;
                    while (j + 1 < columns.Count && (columns[j + 1].Band ?? "") == band) j++;
                    SetHead(bandRow, i, band, headStyle);
                    for (int k = i; k <= j; k++) SetHead(captionRow, k, columns[k].Caption, headStyle);
                    if (j > i) sheet.AddMergedRegion(new CellRangeAddress(rowIndex, rowIndex, i, j));
                    i = j + 1;
                }
                rowIndex += 2;
            }
            else
            {
                IRow captionRow = sheet.CreateRow(rowIndex);
                for (int i = 0; i < columns.Count; i++) SetHead(captionRow, i, columns[i].Caption, headStyle);
                rowIndex++;
            }
            sheet.CreateFreezePane(0, rowIndex);

            int pictureColumn = -1;
            if (!string.IsNullOrEmpty(pictureField))
            {
                for (int i = 0; i < columns.Count; i++)
                {
                    if (columns[i].FieldName == pictureField || columns[i].Caption == pictureField) pictureColumn = i;
                }
            }
            IDrawing drawing = pictureColumn >= 0 ? sheet.CreateDrawingPatriarch() : null;

            if (data != null)
            {
                foreach (DataRow dataRow in data.Rows)
                {
                    if (dataRow.RowState == DataRowState.Deleted) continue;
                    IRow row = sheet.CreateRow(rowIndex);
                    for (int i = 0; i < columns.Count; i++)
                    {
                        if (i == pictureColumn) continue;
                        string field = columns[i].FieldName;
                        if (!data.Columns.Contains(field)) continue;
                        SetValue(row.CreateCell(i), dataRow[field]);
                    }
                    if (drawing != null && !string.IsNullOrEmpty(goodsField) && data.Columns.Contains(goodsField))
                    {
                        byte[] picture = ReadPicture(Torvoza.Core.ConvertService.ConvertToString(dataRow[goodsField]));
                        if (picture != null)
                        {
                            row.HeightInPoints = 60;
                            int index = workbook.AddPicture(picture, PictureType.JPEG);
                            HSSFClientAnchor anchor = new HSSFClientAnchor(0, 0, 0, 0, pictureColumn, rowIndex, pictureColumn + 1, rowIndex + 1);
                            drawing.CreatePicture(anchor, index);
                        }
                    }
                    rowIndex++;
                }
            }
            for (int i = 0; i < columns.Count; i++)
            {
                if (i == pictureColumn) sheet.SetColumnWidth(i, 20 * 256);
                else sheet.AutoSizeColumn(i);
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        private static void SetHead(IRow row, int column, string text, ICellStyle style)
        {
            ICell cell = row.CreateCell(column);
            cell.SetCellValue(text ?? "");
            cell.CellStyle = style;
        }

        private static void SetValue(ICell cell, object value)
        {
            if (value == null || value == DBNull.Value) return;
            if (value is DateTime)
            {
                cell.SetCellValue(((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss").Replace(" 00:00:00", ""));
                return;
            }
            if (value is byte || value is short || value is int || value is long || value is float || value is double || value is decimal)
            {
                cell.SetCellValue(Convert.ToDouble(value));
                return;
            }
            cell.SetCellValue(value.ToString());
        }

        /// <summary>The goods picture (a local file or file URL the server names), or null.</summary>
        public static byte[] ReadPicture(string goodsNo)
        {
            if (string.IsNullOrEmpty(goodsNo)) return null;
            try
            {
                string url = Torvoza.Fgs.Agent.Goods.GetGoodsPictureUrl(goodsNo);
                if (string.IsNullOrEmpty(url)) return null;
                Uri uri;
                string path = Uri.TryCreate(url, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : url;
                if (File.Exists(path)) return File.ReadAllBytes(path);
                if (uri != null && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
                {
                    using (System.Net.WebClient client = new System.Net.WebClient())
                    {
                        return client.DownloadData(uri);
                    }
                }
            }
            catch (Exception)
            {
                // A missing or unreadable picture leaves the cell empty.
            }
            return null;
        }
    }
}
