// Stand-in for Microsoft Office's Excel interop (Microsoft.Office.Interop.Excel): the members that
// CalraVia.Component's ExcelHelper calls. Cells are kept in memory; a workbook is read from and
// written to .xls files through NPOI.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFileFormat { xlWorkbookNormal = -4143 }
    public enum XlSaveAsAccessMode { xlNoChange = 1, xlShared = 2, xlExclusive = 3 }
    public enum XlSheetVisibility { xlSheetVisible = -1, xlSheetHidden = 0, xlSheetVeryHidden = 2 }
    public enum XlHAlign { xlHAlignLeft = -4131, xlHAlignCenter = -4108, xlHAlignRight = -4152 }
    public enum XlInsertShiftDirection { xlShiftDown = -4121, xlShiftToRight = -4161 }
    public enum XlLineStyle { xlContinuous = 1, xlLineStyleNone = -4142 }

    public static class Constants
    {
        public const int xlLeft = -4131;
    }

    public class ApplicationClass
    {
        private readonly Workbooks workbooks;

        public ApplicationClass()
        {
            workbooks = new Workbooks(this);
            ActiveWindow = new Window(this);
        }

        public Workbooks Workbooks { get { return workbooks; } }
        public bool DisplayAlerts { get; set; } = true;
        public Window ActiveWindow { get; private set; }
        internal Range ActiveCell { get; set; }

        public void Quit()
        {
            workbooks.Close();
        }
    }

    public class Window
    {
        private readonly ApplicationClass application;

        internal Window(ApplicationClass application)
        {
            this.application = application;
        }

        /// <summary>Freezes the rows above and the columns left of the active cell.</summary>
        public bool FreezePanes
        {
            get { return application.ActiveCell != null && application.ActiveCell.Sheet.FreezeRow > 0; }
            set
            {
                Range cell = application.ActiveCell;
                if (cell == null) return;
                cell.Sheet.FreezeRow = value ? cell.Row1 - 1 : 0;
                cell.Sheet.FreezeColumn = value ? cell.Column1 - 1 : 0;
            }
        }
    }

    public class Workbooks
    {
        private readonly ApplicationClass application;
        private readonly List<Workbook> open = new List<Workbook>();

        internal Workbooks(ApplicationClass application)
        {
            this.application = application;
        }

        /// <summary>A new workbook with three empty sheets.</summary>
        public Workbook Add(object template)
        {
            Workbook workbook = new Workbook(application, null);
            for (int i = 1; i <= 3; i++) workbook.Worksheets.AddSheet("Sheet" + i);
            open.Add(workbook);
            return workbook;
        }

        /// <summary>Reads a workbook file (its sheets and cell values).</summary>
        public Workbook Open(string fileName, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru, object local, object corruptLoad)
        {
            Workbook workbook = new Workbook(application, fileName);
            IWorkbook file;
            using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                file = WorkbookFactory.Create(stream);
            }
            for (int s = 0; s < file.NumberOfSheets; s++)
            {
                ISheet source = file.GetSheetAt(s);
                Worksheet sheet = workbook.Worksheets.AddSheet(source.SheetName);
                for (int r = source.FirstRowNum; r <= source.LastRowNum; r++)
                {
                    IRow row = source.GetRow(r);
                    if (row == null) continue;
                    foreach (ICell cell in row.Cells)
                    {
                        object value = null;
                        CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                        if (type == CellType.Numeric) value = cell.NumericCellValue;
                        else if (type == CellType.Boolean) value = cell.BooleanCellValue;
                        else if (type == CellType.String) value = cell.StringCellValue;
                        if (value != null) sheet.Cell(r + 1, cell.ColumnIndex + 1).Value = value;
                    }
                }
            }
            open.Add(workbook);
            return workbook;
        }

        public void Close()
        {
            open.Clear();
        }
    }

    public class Workbook
    {
        private readonly Sheets worksheets;
        private string fileName;

        internal Workbook(ApplicationClass application, string fileName)
        {
            Application = application;
            this.fileName = fileName;
            worksheets = new Sheets(this);
        }

        internal ApplicationClass Application { get; private set; }

        public Sheets Worksheets { get { return worksheets; } }

        public void SaveAs(object fileName, object fileFormat, object password, object writeResPassword,
            object readOnlyRecommended, object createBackup, XlSaveAsAccessMode accessMode, object conflictResolution,
            object addToMru, object textCodepage, object textVisualLayout, object local)
        {
            // SaveAs ignores fileFormat, the passwords and accessMode, and always writes .xls
            // through NPOI. Excel honours the requested format and access mode.
            this.fileName = fileName.ToString();
            Save();
        }

        /// <summary>Writes the workbook to its file as .xls.</summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(fileName)) throw new InvalidOperationException("The workbook has no file name.");
            HSSFWorkbook file = new HSSFWorkbook();
            for (int i = 1; i <= worksheets.Count; i++) worksheets.Get(i).WriteTo(file);
            for (int i = 1; i <= worksheets.Count; i++)
            {
                // A very hidden sheet is saved here as only hidden. Excel keeps the very hidden
                // state.
                if (!worksheets.Get(i).IsVisible) file.SetSheetHidden(i - 1, SheetState.Hidden);
            }
            int firstVisible = Enumerable.Range(1, worksheets.Count).FirstOrDefault(i => worksheets.Get(i).IsVisible);
            if (firstVisible > 0) { file.SetActiveSheet(firstVisible - 1); file.SetSelectedTab(firstVisible - 1); }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                file.Write(stream);
            }
        }

        /// <summary>
        /// Close does nothing in this stub and ignores saveChanges. In Excel it closes the
        /// workbook, and saves it first when saveChanges is true.
        /// </summary>
        public void Close(object saveChanges, object fileName, object routeWorkbook)
        {
        }
    }

    public class Sheets
    {
        private readonly Workbook workbook;
        private readonly List<Worksheet> sheets = new List<Worksheet>();

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count { get { return sheets.Count; } }

        /// <summary>Sheet by 1-based position or by name.</summary>
        public object this[object index]
        {
            get
            {
                if (index is int) return Get((int)index);
                string name = index.ToString();
                Worksheet sheet = sheets.FirstOrDefault(s => s.Name == name);
                // An unknown sheet name throws ArgumentException here. Excel raises a
                // COMException.
                if (sheet == null) throw new ArgumentException("No sheet named " + name);
                return sheet;
            }
        }

        internal Worksheet Get(int position)
        {
            return sheets[position - 1];
        }

        internal Worksheet AddSheet(string name)
        {
            Worksheet sheet = new Worksheet(workbook, name);
            sheets.Add(sheet);
            return sheet;
        }
    }

    internal class CellData
    {
        public object Value;
        public bool Bold;
        public double FontSize;
        public bool Center;
        public bool TextFormat;
        public bool Border;
    }

    public class Worksheet
    {
        private Dictionary<long, CellData> cells = new Dictionary<long, CellData>();
        private Dictionary<int, double> rowHeights = new Dictionary<int, double>();
        private readonly List<int[]> merges = new List<int[]>();

        internal Worksheet(Workbook workbook, string name)
        {
            Workbook = workbook;
            Name = name;
        }

        internal Workbook Workbook { get; private set; }
        internal int FreezeRow { get; set; }
        internal int FreezeColumn { get; set; }
        internal bool IsVisible { get { return Visible == XlSheetVisibility.xlSheetVisible; } }

        public string Name { get; set; }
        public XlSheetVisibility Visible { get; set; } = XlSheetVisibility.xlSheetVisible;

        /// <summary>Cells[row, column] gives a one-cell Range.</summary>
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }

        /// <summary>
        /// Worksheet.Columns gives the used range here. In Excel it covers every column of the
        /// sheet.
        /// </summary>
        public Range Columns { get { return UsedRange; } }

        /// <summary>From A1 to the last row and column holding a value.</summary>
        public Range UsedRange
        {
            get
            {
                // The used range here always starts at A1. In Excel it starts at the first used
                // cell.
                int rows = 1, cols = 1;
                foreach (var pair in cells.Where(p => p.Value.Value != null))
                {
                    rows = Math.Max(rows, (int)(pair.Key >> 20));
                    cols = Math.Max(cols, (int)(pair.Key & 0xFFFFF));
                }
                return new Range(this, 1, 1, rows, cols);
            }
        }

        public Range get_Range(object cell1, object cell2)
        {
            // Only Range arguments are accepted. Excel also takes address strings such as "A1:B2",
            // which fail this cast.
            Range a = (Range)cell1;
            Range b = cell2 == null || cell2 == Type.Missing ? a : (Range)cell2;
            return new Range(this, Math.Min(a.Row1, b.Row1), Math.Min(a.Column1, b.Column1), Math.Max(a.Row2, b.Row2), Math.Max(a.Column2, b.Column2));
        }

        private static long Key(int row, int column)
        {
            return ((long)row << 20) | (uint)column;
        }

        internal CellData Cell(int row, int column)
        {
            CellData data;
            long key = Key(row, column);
            if (!cells.TryGetValue(key, out data)) cells[key] = data = new CellData();
            return data;
        }

        internal CellData Peek(int row, int column)
        {
            CellData data;
            return cells.TryGetValue(Key(row, column), out data) ? data : null;
        }

        internal double GetRowHeight(int row)
        {
            double height;
            return rowHeights.TryGetValue(row, out height) ? height : 15;
        }

        internal void SetRowHeight(int row, double height)
        {
            rowHeights[row] = height;
        }

        internal void ClearFormats(Range range)
        {
            foreach (var pair in cells)
            {
                int row = (int)(pair.Key >> 20), column = (int)(pair.Key & 0xFFFFF);
                if (range.Contains(row, column))
                {
                    pair.Value.Bold = false; pair.Value.FontSize = 0; pair.Value.Center = false;
                    pair.Value.TextFormat = false; pair.Value.Border = false;
                }
            }
        }

        internal void Merge(int row1, int column1, int row2, int column2)
        {
            if (row1 == row2 && column1 == column2) return;
            merges.RemoveAll(m => m[0] <= row2 && row1 <= m[2] && m[1] <= column2 && column1 <= m[3]);
            merges.Add(new[] { row1, column1, row2, column2 });
        }

        /// <summary>Inserts count empty rows at the given row; rows below move down.</summary>
        internal void InsertRows(int row, int count)
        {
            var moved = new Dictionary<long, CellData>();
            foreach (var pair in cells)
            {
                int r = (int)(pair.Key >> 20), c = (int)(pair.Key & 0xFFFFF);
                moved[Key(r >= row ? r + count : r, c)] = pair.Value;
            }
            cells = moved;
            rowHeights = rowHeights.ToDictionary(p => p.Key >= row ? p.Key + count : p.Key, p => p.Value);
            foreach (int[] m in merges)
            {
                if (m[0] >= row) m[0] += count;
                if (m[2] >= row) m[2] += count;
            }
            if (FreezeRow >= row) FreezeRow += count;
        }

        internal void AutoFit()
        {
        }

        internal void WriteTo(HSSFWorkbook file)
        {
            ISheet sheet = file.CreateSheet(Name);
            var styles = new Dictionary<string, ICellStyle>();
            foreach (var pair in cells.OrderBy(p => p.Key))
            {
                int r = (int)(pair.Key >> 20), c = (int)(pair.Key & 0xFFFFF);
                CellData data = pair.Value;
                if (data.Value == null && !data.Border) continue;
                IRow row = sheet.GetRow(r - 1) ?? sheet.CreateRow(r - 1);
                ICell cell = row.CreateCell(c - 1);
                if (data.Value is double || data.Value is int || data.Value is decimal || data.Value is float || data.Value is long)
                    cell.SetCellValue(Convert.ToDouble(data.Value));
                else if (data.Value is bool) cell.SetCellValue((bool)data.Value);
                else if (data.Value != null) cell.SetCellValue(data.Value.ToString());
                string styleKey = string.Format("{0}|{1}|{2}|{3}|{4}", data.Bold, data.FontSize, data.Center, data.TextFormat, data.Border);
                ICellStyle style;
                if (!styles.TryGetValue(styleKey, out style))
                {
                    style = file.CreateCellStyle();
                    IFont font = file.CreateFont();
                    font.IsBold = data.Bold;
                    if (data.FontSize > 0) font.FontHeightInPoints = data.FontSize;
                    style.SetFont(font);
                    if (data.Center) style.Alignment = HorizontalAlignment.Center;
                    if (data.TextFormat) style.DataFormat = file.CreateDataFormat().GetFormat("@");
                    if (data.Border)
                    {
                        style.BorderTop = style.BorderBottom = style.BorderLeft = style.BorderRight = BorderStyle.Thin;
                    }
                    styles[styleKey] = style;
                }
                cell.CellStyle = style;
            }
            foreach (var height in rowHeights)
            {
                IRow row = sheet.GetRow(height.Key - 1) ?? sheet.CreateRow(height.Key - 1);
                row.HeightInPoints = (float)height.Value;
            }
            foreach (int[] m in merges) sheet.AddMergedRegion(new CellRangeAddress(m[0] - 1, m[2] - 1, m[1] - 1, m[3] - 1));
            if (FreezeRow > 0 || FreezeColumn > 0) sheet.CreateFreezePane(FreezeColumn, FreezeRow);
        }
    }

    public class Range
    {
        internal Range(Worksheet sheet, int row1, int column1, int row2, int column2)
        {
            Sheet = sheet;
            Row1 = row1; Column1 = column1; Row2 = row2; Column2 = column2;
        }

        internal Worksheet Sheet { get; private set; }
        internal int Row1 { get; private set; }
        internal int Column1 { get; private set; }
        internal int Row2 { get; private set; }
        internal int Column2 { get; private set; }

        internal bool Contains(int row, int column)
        {
            return row >= Row1 && row <= Row2 && column >= Column1 && column <= Column2;
        }

        private IEnumerable<CellData> AllCells()
        {
            for (int r = Row1; r <= Row2; r++)
                for (int c = Column1; c <= Column2; c++)
                    yield return Sheet.Cell(r, c);
        }

        /// <summary>[row, column] relative to the range's top-left cell (1-based); a missing column means the whole row.</summary>
        public object this[object row, object column]
        {
            get
            {
                int r = Row1 + Convert.ToInt32(row) - 1;
                // Given only a row index, this stub returns that whole row of the range. Excel's
                // Item instead counts cells across the range in order.
                if (column == null || column == Type.Missing) return new Range(Sheet, r, Column1, r, Column2);
                int c = Column1 + Convert.ToInt32(column) - 1;
                return new Range(Sheet, r, c, r, c);
            }
        }

        /// <summary>Cells in the range; rows of a Rows range, columns of a Columns range.</summary>
        public virtual int Count { get { return (Row2 - Row1 + 1) * (Column2 - Column1 + 1); } }

        public Range Rows { get { return new RowsRange(Sheet, Row1, Column1, Row2, Column2); } }

        public Range Columns { get { return new ColumnsRange(Sheet, Row1, Column1, Row2, Column2); } }

        public object Value2
        {
            // Value2 reads only the top-left cell, even for a multi-cell range. Excel returns a
            // two-dimensional array for such a range.
            get { CellData data = Sheet.Peek(Row1, Column1); return data == null ? null : data.Value; }
            set { foreach (CellData data in AllCells()) data.Value = value; }
        }

        /// <summary>The shown text of the top-left cell.</summary>
        public object Text
        {
            // No number format is applied to the text. Excel's Text shows the formatted value.
            get { object value = Value2; return value == null ? "" : Convert.ToString(value); }
        }

        public RangeFont Font { get { return new RangeFont(this); } }

        public Borders Borders { get { return new Borders(this); } }

        public object HorizontalAlignment
        {
            // Any alignment other than centre reads back as xlLeft, and setting right alignment
            // only clears centring. Excel keeps each alignment, and a new cell defaults to
            // general.
            get { CellData data = Sheet.Peek(Row1, Column1); return data != null && data.Center ? (int)XlHAlign.xlHAlignCenter : Constants.xlLeft; }
            set
            {
                bool center = Convert.ToInt32(value) == (int)XlHAlign.xlHAlignCenter;
                foreach (CellData data in AllCells()) data.Center = center;
            }
        }

        public object RowHeight
        {
            get { return Sheet.GetRowHeight(Row1); }
            set { for (int r = Row1; r <= Row2; r++) Sheet.SetRowHeight(r, Convert.ToDouble(value)); }
        }

        public object NumberFormatLocal
        {
            get { CellData data = Sheet.Peek(Row1, Column1); return data != null && data.TextFormat ? "@" : "G/通用格式"; }
            // Only "@" is kept here, and any other format clears it. The getter returns one fixed
            // general format, unlike Excel, which keeps and reports any format.
            set { bool text = "@".Equals(value); foreach (CellData data in AllCells()) data.TextFormat = text; }
        }

        /// <summary>Merges the range (each row on its own when across is true).</summary>
        public void Merge(object across)
        {
            if (across is bool && (bool)across)
            {
                for (int r = Row1; r <= Row2; r++) Sheet.Merge(r, Column1, r, Column2);
            }
            else
            {
                Sheet.Merge(Row1, Column1, Row2, Column2);
            }
        }

        public object ClearFormats()
        {
            Sheet.ClearFormats(this);
            return true;
        }

        public object Activate()
        {
            Sheet.Workbook.Application.ActiveCell = this;
            return true;
        }

        /// <summary>Shifting down inserts as many empty rows as the range spans, at its first row.</summary>
        public object Insert(object shift, object copyOrigin)
        {
            // Insert ignores shift and copyOrigin and always inserts whole rows across every
            // column. In Excel, xlShiftDown moves only the cells under the range's columns, and
            // xlShiftToRight moves cells right.
            Sheet.InsertRows(Row1, Row2 - Row1 + 1);
            return true;
        }

        /// <summary>
        /// AutoFit does nothing here. Excel sizes the rows or columns to their contents.
        /// </summary>
        public object AutoFit()
        {
            Sheet.AutoFit();
            return true;
        }
    }

    internal class RowsRange : Range
    {
        internal RowsRange(Worksheet sheet, int row1, int column1, int row2, int column2) : base(sheet, row1, column1, row2, column2) { }
        public override int Count { get { return Row2 - Row1 + 1; } }
    }

    internal class ColumnsRange : Range
    {
        internal ColumnsRange(Worksheet sheet, int row1, int column1, int row2, int column2) : base(sheet, row1, column1, row2, column2) { }
        public override int Count { get { return Column2 - Column1 + 1; } }
    }

    public class RangeFont
    {
        private readonly Range range;
        internal RangeFont(Range range) { this.range = range; }

        public object Bold
        {
            get { CellData data = range.Sheet.Peek(range.Row1, range.Column1); return data != null && data.Bold; }
            set { bool bold = Convert.ToBoolean(value); ForEach(d => d.Bold = bold); }
        }

        public object Size
        {
            get { CellData data = range.Sheet.Peek(range.Row1, range.Column1); return data == null || data.FontSize == 0 ? 11.0 : data.FontSize; }
            set { double size = Convert.ToDouble(value); ForEach(d => d.FontSize = size); }
        }

        private void ForEach(Action<CellData> action)
        {
            for (int r = range.Row1; r <= range.Row2; r++)
                for (int c = range.Column1; c <= range.Column2; c++)
                    action(range.Sheet.Cell(r, c));
        }
    }

    public class Borders
    {
        private readonly Range range;
        internal Borders(Range range) { this.range = range; }

        public object LineStyle
        {
            // The getter always reports xlContinuous. In the setter, any other style removes the
            // border instead of applying that style as Excel would.
            get { return XlLineStyle.xlContinuous; }
            set
            {
                bool on = Convert.ToInt32(value) == (int)XlLineStyle.xlContinuous;
                for (int r = range.Row1; r <= range.Row2; r++)
                    for (int c = range.Column1; c <= range.Column2; c++)
                        range.Sheet.Cell(r, c).Border = on;
            }
        }
    }
}

// Stand-in for Microsoft Office's core interop namespace: imported (as an unused alias) by a report screen, no type used.
namespace Microsoft.Office.Core { public static class OfficeCoreNamespace { } }
