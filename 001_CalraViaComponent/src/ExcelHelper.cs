/*
 * Exports a banded DevExpress grid to a temporary .xls file and opens it with the shell, and
 * exports a pivot grid the same way through its built-in exporter. For the banded grid, Excel
 * automation first creates an empty workbook. OLE DB then writes a table of raw rows plus a
 * summary row into it. Excel automation reopens the file to build a multi-row header, write size
 * labels, merge cells, and add a title, a date row, filter rows and frozen panes. Header cells
 * carry a leading "$" as a temporary marker between the merge passes.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text.RegularExpressions;
using System.Text;
using System.Data.Common;
using System.Data.OleDb;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Helpers;
using System.IO;
using DevExpress.Utils;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using CalraVia.Define;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using System.Diagnostics;
using DevExpress.XtraTreeList.Columns;

namespace CalraVia.Component
{
    public class ExcelHelper
    {
        /// <summary>
        /// Text lines written one per row under the export date, each through ToString; when empty,
        /// no filter rows are added and the frozen-pane row shifts up accordingly.
        /// </summary>
        private ArrayList filterString = new ArrayList();
        public ArrayList FilterString
        {
            get { return filterString; }
            set { filterString = value; }
        }

        private void getArraySize(string goodsTable, ref ArrayList arSize, ref int sizeClassCount, ref int sizeCount)
        {
        }

        /// <summary>
        /// Collects visible columns depth-first, descending only into bands that have children, so
        /// columns come out in on-screen left-to-right order. The resulting order fixes both the
        /// SQL column order and the worksheet column index used later.
        /// </summary>
        private void setArrayCol(GridBandCollection gbc, ref ArrayList arCol)
        {
            for (int i = 0; i < gbc.Count; i++)
            {
                // Only leaf bands own columns here; a band with children contributes solely
                // through its descendants.
                if (gbc[i].Children.Count == 0)
                {
                    for (int j = 0; j < gbc[i].Columns.Count; j++)
                    {
                        if (gbc[i].Columns[j].Visible) arCol.Add(gbc[i].Columns[j]);
                    }
                }
                else
                {
                    setArrayCol(gbc[i].Children, ref arCol);
                }
            }
        }

        /// <summary>
        /// Starts from the grid's header-row count and drops one row when size fields exist or
        /// there is only one band. For each size column it then takes sizeClassCount plus the
        /// number of "$" in its field name and keeps the maximum. Example: sizeClassCount 2 and
        /// field "Qty$S1" give 2 + 1 = 3 header rows, if that exceeds the adjusted base.
        /// </summary>
        private int getHeadRows(GridControlEx dg, int sizeClassCount, ArrayList arCol)
        {
            int headrows = dg.HeadRows - 1;

            if (dg.ExistSizeField)
                headrows--;
            else if (dg.GridView.Bands.Count == 1) 
                headrows--;

            if (dg.ExistSizeField == true)
            {
                for (int i = 0; i < arCol.Count; i++)
                {
                    int sz = sizeClassCount;
                    BandedGridColumn bc = (BandedGridColumn)arCol[i];
                    if (!isSizeField(bc.FieldName)) continue;
                    string sOrg = bc.FieldName;
                    int indexOfS = sOrg.IndexOf("$");
                    // Counts "$" separators; each one marks an extra header level above the size
                    // rows.
                    while (indexOfS != -1)
                    {
                        sz++;
                        sOrg = sOrg.Substring(indexOfS + 1);
                        indexOfS = sOrg.IndexOf("$");
                    }
                    if (sz > headrows)
                        headrows = sz;
                }
            }

            return headrows;
        }

        /// <summary>
        /// Treats a field as a size column when the text after its last "s" (case-insensitive) is
        /// one or more digits. Examples: "Qty$S12" ends in "12", so it is true; "Sales" ends in
        /// "s", so it is false; "s1a" gives "1a", so it is false.
        /// </summary>
        private bool isSizeField(string fieldName)
        {
            int index = fieldName.ToLower().LastIndexOf("s");
            if (index == -1) return false;
            // A trailing "s" leaves nothing to test, so the field is rejected before Substring.
            if (index >= fieldName.Length - 1) return false;
            string s1 = fieldName.Substring(index + 1);
            return Regex.IsMatch(s1, "^[0-9]+$");
        }

        /// <summary>
        /// Runs the whole banded-grid export. On an empty grid it only shows a message. On any
        /// failure inside the try it shows the exception text and skips opening the file. Rows come
        /// from GetDataRow, so the grid must be bound to a DataTable-like source.
        /// </summary>
        public void toExcel(GridControlEx dg, string stitle, string sheetName)
        {
            #region checkExportData

            if (dg.GridView.RowCount <= 0)
            {
                XtraMessageBox.Show(ReportHelper.Export_NoData, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            string table = "CalraVia";//存放导出的导出
            // Placeholder row height; it is replaced by the summary row's height before the date
            // and filter rows reuse it.
            object hw = 10;
            WaitDialogForm wait = new WaitDialogForm("", ReportHelper.Export_Waiting);
            #endregion

            #region 获得了要投出的列的数目

            // When the first band is the only one and has child bands, export starts below it, so
            // a single wrapping band does not become a header row. Otherwise the top-level bands
            // are used.
            GridBandCollection gb = dg.GridView.Bands[0].Children;
            if (gb.Count == 0 || dg.GridView.Bands.Count > 1)
                gb = dg.GridView.Bands;
            ArrayList arCol = new ArrayList();
            setArrayCol(gb, ref arCol);
            #endregion

            #region 获得尺码数据的行数和列数

            // Both stay zero without size fields, so getHeadRows and the size-filling loop add
            // nothing for sizes.
            int sizeClassCount = 0, sizeCount = 0;
            ArrayList arSize = new ArrayList();

            if (dg.ExistSizeField)
            {
                wait.Caption = ReportHelper.Export_GetSize;

                // Each entry is one size-class row of comma-separated labels, written later one
                // label per cell.
                arSize = dg.SizeList;
                sizeClassCount = arSize.Count;//尺码表的行数
                sizeCount = dg.SizeCount;//尺码的列数
            }

            #endregion

            wait.Caption = ReportHelper.Export_GetHeaderCount;
            int headrows = getHeadRows(dg, sizeClassCount, arCol);//得到，该报表的标题一共有几行加上尺码部分

            #region 生成一个临时的xls文件，用来存放导出的数据

            wait.Caption = ReportHelper.Export_CreateFile;
            // A GUID name keeps concurrent exports from colliding in the temp folder.
            string filename = Path.GetTempPath() + Guid.NewGuid().ToString().Replace("-", "") + ".xls";
            Excel.ApplicationClass oXL = null;
            Excel.Workbook oWB = null;

            try
            {
                oXL = new Excel.ApplicationClass();
                oWB = oXL.Workbooks.Add(System.Reflection.Missing.Value);
                // Saving an empty workbook gives the Jet provider a real Excel file to attach to.
                // It is then closed and released so Excel does not hold it while OLE DB writes.
                oWB.SaveAs(filename, Excel.XlFileFormat.xlWorkbookNormal, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                Marshal.ReleaseComObject(oWB);
                oWB = null;

                #region 通过OLE的方式给文件赋值

                wait.Caption = ReportHelper.Export_FillData;

                #region 先创建表格

                // The Jet Excel provider maps CREATE TABLE to a new worksheet named after the
                // table, with field names as its first-row headers.
                StringBuilder sb = new StringBuilder();
                sb.Append("CREATE TABLE [");
                sb.Append(table + "] ( ");

                // Floating-point and decimal columns become float, integer types become int, and
                // everything else, dates included, becomes varchar.
                for (int i = 0; i < arCol.Count; i++)
                {
                    BandedGridColumn bc = (BandedGridColumn)arCol[i];
                    string fieldName = bc.FieldName;
                    switch (bc.ColumnType.Name)
                    {
                        case "Double":
                        case "Decimal":
                            sb.Append(string.Format("[{0}] float,", fieldName));
                            break;
                        case "Int16":
                        case "Int32":
                        case "Int64":
                        case "UInt16":
                        case "UInt32":
                        case "UInt64":
                            sb.Append(string.Format("[{0}] int,", fieldName));
                            break;
                        default:
                            sb.Append(string.Format("[{0}] varchar,", fieldName));
                            break;
                    }
                }
                // Drops the trailing comma left by the loop.
                sb.Remove(sb.Length - 1, 1);
                sb.Append(")");

                string connectionString = " Provider = Microsoft.Jet.OLEDB.4.0 ; Data Source = " + filename + ";Extended Properties=Excel 5.0";
                using (OleDbConnection myOleDbConnection = new OleDbConnection(connectionString))
                {

                    OleDbCommand myOleDbCommand = new OleDbCommand();
                    myOleDbCommand.Connection = myOleDbConnection;
                    myOleDbCommand.CommandText = sb.ToString();
                    myOleDbConnection.Open();
                    myOleDbCommand.ExecuteNonQuery();
                    #endregion

                    wait.Caption = ReportHelper.Export_InsertData;

                    #region 插入数据

                    // Reuses the builder for an INSERT with one parameter per column, in the same
                    // order as arCol.
                    sb.Remove(0, sb.Length);
                    sb.Append("INSERT INTO [");
                    sb.Append(table + "] ( ");
                    for (int i = 0; i < arCol.Count; i++)
                    {
                        BandedGridColumn bc = (BandedGridColumn)arCol[i];
                        sb.Append("[" + bc.FieldName + "],");
                    }
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(") values (");

                    for (int i = 0; i < arCol.Count; i++)
                    {
                        BandedGridColumn bc = (BandedGridColumn)arCol[i];
                        sb.Append("@p" + i.ToString() + ",");
                    }
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(")");
                    myOleDbCommand.CommandText = sb.ToString();
                    OleDbParameterCollection pa = myOleDbCommand.Parameters;

                    for (int i = 0; i < arCol.Count; i++)
                    {
                        BandedGridColumn bc = (BandedGridColumn)arCol[i];
                        // Parameters are matched to columns by index j below, so their addition
                        // order must follow arCol.
                        pa.Add(new OleDbParameter("@p" + i.ToString() + ",", OleDbType.VarChar, 1000));
                    }

                    // DataRowCount covers only data rows, so group rows are not exported.
                    for (int i = 0; i < dg.GridView.DataRowCount; i++)
                    {
                        for (int j = 0; j < pa.Count; j++)
                        {
                            string value = dg.GridView.GetRowCellDisplayText(i, (((BandedGridColumn)arCol[j]).FieldName));
                            // Empty display text becomes a database null, so the cell stays blank
                            // instead of holding an empty string.
                            if (string.IsNullOrEmpty(value))
                            {
                                pa[j].Value = Convert.DBNull;
                            }
                            else if (((BandedGridColumn)arCol[j]).ColumnType == typeof(DateTime))
                            {
                                //导出到Excel日期无法反映正确的日期格式
                                //http://www.devexpress.com/Support/Center/p/K18617.aspx RowDateTimeIssue
                                pa[j].Value = value;
                            }
                            else
                            {
                                // Other columns use the raw underlying value, not the formatted
                                // display text, so numbers land as numbers.
                                pa[j].Value = dg.GridView.GetDataRow(i)[((BandedGridColumn)arCol[j]).FieldName];
                            }
                        }
                        // Prepares once on the first row, then re-executes with new parameter
                        // values for every later row.
                        if (i == 0) myOleDbCommand.Prepare();//首次执行时先预设值，可以节省时间
                        myOleDbCommand.ExecuteNonQuery();
                    }

                    #endregion
                    #region  合计行
                    // Writes one extra row from each column's footer summary text; a missing
                    // summary is stored as "0" and blanked in Excel later.
                    for (int j = 0; j < pa.Count; j++)
                    {
                        string value = dg.GridView.Columns[((BandedGridColumn)arCol[j]).FieldName].SummaryText;
                        pa[j].Value = value == "" ? "0" : value;
                    }

                    myOleDbCommand.ExecuteNonQuery();

                    #endregion
                }
                #endregion
                wait.Caption = ReportHelper.Export_SetStyle;

                // Reopens the filled file through Excel automation for formatting, which OLE DB
                // cannot do.
                oWB = oXL.Workbooks.Open(filename,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing,
                    Type.Missing);

                // Names are collected first, so hiding sheets does not change the collection being
                // iterated.
                ArrayList sheetNames = new ArrayList();
                for (int i = 1; i <= oWB.Worksheets.Count; i++)
                    sheetNames.Add(((Excel.Worksheet)oWB.Worksheets[i]).Name);

                for (int i = 0; i < sheetNames.Count; i++)
                {
                    string sName = sheetNames[i].ToString();
                    // Hides every sheet except the exported one, such as the default sheets of the
                    // new workbook.
                    if (sheetNames[i].ToString() != table)
                    {
                        ((Excel.Worksheet)oWB.Worksheets[sheetNames[i].ToString()]).Visible = Excel.XlSheetVisibility.xlSheetHidden;
                    }
                }

                wait.Caption = ReportHelper.Export_FillStyle;

                Excel.Worksheet sheet = (Excel.Worksheet)oWB.Worksheets[table];

                // Clears any formatting OLE DB left, so the styling below starts from plain cells.
                sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[sheet.UsedRange.Rows.Count, sheet.UsedRange.Columns.Count]).ClearFormats();

                // The last used row is the summary row added after the data.
                Excel.Range range = sheet.get_Range(sheet.Cells[sheet.UsedRange.Rows.Count, 1], sheet.Cells[sheet.UsedRange.Rows.Count, sheet.UsedRange.Columns.Count]);

                // Keeps this plain row height for the date and filter rows inserted at the end.
                hw = range.RowHeight;//存储默认行高

                sheet.UsedRange.Borders.LineStyle = Excel.XlLineStyle.xlContinuous;
                range.Font.Bold = true;

                // Blanks summary cells showing "0", which also removes the "0" stored for columns
                // that had no summary.
                for (int i = 1; i <= sheet.UsedRange.Columns.Count; i++)
                {
                    range = sheet.get_Range(sheet.Cells[sheet.UsedRange.Rows.Count, i], sheet.Cells[sheet.UsedRange.Rows.Count, i]);
                    if (((object)range.Text).Equals("0"))
                        range.Value2 = "";//删除合计行的内容为0的
                }

                // Size field names end in "$" plus the size part, which is cut from the first-row
                // header text. Example: "Amt$Qty$S1" becomes "Amt$Qty", leaving its group levels
                // for the merge pass.
                if (dg.ExistSizeField)
                {
                    for (int i = 0; i < arCol.Count; i++)
                    {
                        BandedGridColumn bc = (BandedGridColumn)arCol[i];
                        if (isSizeField(bc.FieldName))
                        {
                            string fName = ((Excel.Range)sheet.Cells[1, i + 1]).Value2.ToString();
                            int indexOfDollar = fName.LastIndexOf("$");
                            if (indexOfDollar == -1) continue;
                            fName = fName.Substring(0, indexOfDollar);
                            ((Excel.Range)sheet.Cells[1, i + 1]).Value2 = fName;
                        }
                    }
                }

                ((Excel.Range)sheet.UsedRange.Rows[1, Type.Missing]).Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value); ;

                // Row 1 is now a new empty row; it becomes the title, merged across all used
                // columns.
                range = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[1, sheet.UsedRange.Columns.Count]);
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Merge(true);
                range.Font.Size = 20;
                range.Value2 = stitle;
                oXL.DisplayAlerts = false;


                #region 插入表头
                // Inserts headrows - 1 rows above the first data row, so the header spans rows 2
                // to headrows + 1.
                range = sheet.get_Range(sheet.Cells[3, 1], sheet.Cells[3, sheet.UsedRange.Columns.Count]);
                for (int i = 1; i <= headrows - 1; i++)
                    range.Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value);

                #endregion
                #region  填充尺码内容
                ArrayList sizeFieldPosition = new ArrayList();
                bool bFirst = false;
                wait.Caption = ReportHelper.Export_FillSize;
                // The first size class goes on the bottom header row, and each later class goes
                // one row higher.
                int nStart = headrows + 1;
                for (int i = 0; i < arSize.Count; nStart--, i++)
                {
                    for (int j = 0; j < arCol.Count; j++)
                    {
                        BandedGridColumn bc = (BandedGridColumn)arCol[j];
                        if (!isSizeField(bc.FieldName)) continue;
                        // Records each size column's 1-based sheet position during the first class
                        // only. The merge pass uses these positions to tell size blocks apart.
                        if (!bFirst) sizeFieldPosition.Add(j + 1);
                        int pos = 1;
                        int countSize = 1;
                        string sOrg = arSize[i].ToString();
                        pos = sOrg.IndexOf(",");
                        // A single label fills the first cell of the block. The remaining
                        // sizeCount - 1 cells are blanked unless the cell next to it is already
                        // empty.
                        if (pos == -1)
                        {
                            range = (Excel.Range)sheet.Cells[nStart, j + countSize];
                            range.NumberFormatLocal = "@";
                            range.Value2 = sOrg;
                            // If the neighbour cell is already empty, nothing needs clearing and
                            // the block is skipped.
                            if (((Excel.Range)sheet.Cells[nStart, j + countSize + 1]).Text.ToString().Equals(""))
                            {
                                j += sizeCount - 1;
                                continue;
                            }
                            for (int k = j + countSize + 1; k <= j + sizeCount; k++)
                                ((Excel.Range)sheet.Cells[nStart, k]).Value2 = "";
                        }
                        else
                        {
                            // Writes each comma-separated label into the next cell. Example:
                            // "S,M,L" at j = 4 fills columns 5, 6 and 7, leaving countSize at 3.
                            // With sizeCount 5, columns 8 and 9 are then blanked.
                            while (pos != -1)
                            {
                                range = (Excel.Range)sheet.Cells[nStart, j + countSize];
                                range.NumberFormatLocal = "@";
                                range.Value2 = sOrg.Substring(0, pos);
                                sOrg = sOrg.Substring(pos + 1);
                                pos = sOrg.IndexOf(",");
                                countSize++;
                            }
                            range = (Excel.Range)sheet.Cells[nStart, j + countSize];
                            range.NumberFormatLocal = "@";
                            range.Value2 = sOrg;

                            if (((Excel.Range)sheet.Cells[nStart, j + countSize + 1]).Text.ToString().Equals(""))
                            {
                                j += sizeCount - 1;
                                continue;
                            }

                            for (int k = j + countSize + 1; k <= j + sizeCount; k++)
                                ((Excel.Range)sheet.Cells[nStart, k]).Value2 = "";
                        }

                        // Skips the rest of this size block, assuming its sizeCount size columns
                        // sit next to each other.
                        j += sizeCount - 1;

                    }
                    bFirst = true;
                }
                #endregion
                #region  合并表头
                string tmpStr = "";
                int dollarIndex = -1;
                wait.Caption = ReportHelper.Export_MergeRow;
                int posSizeRange = 0;

                // Splits stacked header text and marks cells for horizontal merging. "Sales$Qty"
                // in a row becomes "$Sales" there and "Qty" in the row below, and the loop then
                // reads that new value. The "$" prefix flags a group label to merge with equal
                // neighbours.
                for (int i = 1; i <= sheet.UsedRange.Columns.Count; i++)
                {
                    bool bSizeFlag = false;
                    if (dg.ExistSizeField)
                    {
                        // Checks whether column i falls inside the current size block; on its last
                        // column, the pointer moves to the next block if there is one.
                        if (i >= (int)sizeFieldPosition[posSizeRange] && i < (int)sizeFieldPosition[posSizeRange] + sizeCount)
                        {
                            bSizeFlag = true;
                            if (i + 1 == (int)sizeFieldPosition[posSizeRange] + sizeCount)
                                if (posSizeRange < sizeFieldPosition.Count - 1) posSizeRange++;
                        }
                    }
                    if (bSizeFlag)
                    {
                        for (int j = 2; j <= headrows + 1; j++)
                        {
                            object val = ((Excel.Range)sheet.Cells[j, i]).Value2;
                            if (val == null)
                                continue;
                            tmpStr = val.ToString();
                            dollarIndex = tmpStr.IndexOf("$");
                            if (dollarIndex != -1)
                            {
                                ((Excel.Range)sheet.Cells[j, i]).Value2 = "$" + tmpStr.Substring(0, dollarIndex);
                                ((Excel.Range)sheet.Cells[j + 1, i]).Value2 = tmpStr.Substring(dollarIndex + 1);
                            }
                            else
                            {
                                // Plain labels above the size-class rows get the "$" marker too,
                                // so size-group headings can merge across the block. The size
                                // labels themselves are left untouched.
                                if (tmpStr.Length >= 1 && j <= headrows + 1 - sizeClassCount)
                                {
                                    ((Excel.Range)sheet.Cells[j, i]).Value2 = "$" + tmpStr;
                                }
                            }
                        }
                    }
                    else
                    {
                        for (int j = 2; j <= headrows + 1; j++)
                        {
                            object val = ((Excel.Range)sheet.Cells[j, i]).Value2;
                            if (val == null) continue;
                            tmpStr = val.ToString();
                            dollarIndex = tmpStr.IndexOf("$");
                            if (dollarIndex != -1)
                            {
                                ((Excel.Range)sheet.Cells[j, i]).Value2 = "$" + tmpStr.Substring(0, dollarIndex);
                                ((Excel.Range)sheet.Cells[j + 1, i]).Value2 = tmpStr.Substring(dollarIndex + 1);
                            }
                            else
                            {
                                // For a non-size column, the first plain label is the lowest
                                // header text. If the bottom header cell is empty, it is merged
                                // down to the last header row.
                                BandedGridColumn bc = (BandedGridColumn)arCol[i - 1];
                                val = ((Excel.Range)sheet.Cells[headrows + 1, i]).Value2;
                                if (val == null || val.ToString().Equals(""))
                                    sheet.get_Range(sheet.Cells[j, i], sheet.Cells[headrows + 1, i]).Merge(false);
                                break;
                            }
                        }
                    }

                }
                wait.Caption = ReportHelper.Export_MergeColumn;
                string tempeStr1 = tmpStr;
                // Works from the bottom header row up, scanning each row right to left. tmpStr
                // carries the left neighbour's text, so a run of equal "$" labels merges pair by
                // pair. Marked cells that find no equal neighbour just lose their "$".
                int headerRow = headrows + 1;
                for (; headerRow >= 2; headerRow--)
                {
                    tmpStr = "";
                    bool flagOfDollar = false;
                    for (int i = sheet.UsedRange.Columns.Count; i >= 2; i--)
                    {
                        object val = ((Excel.Range)sheet.Cells[headerRow, i]).Value2;
                        if (val == null) continue;
                        // An empty carry means no run is in progress, so the current cell is read
                        // fresh.
                        if (tmpStr == "") flagOfDollar = false;
                        if (!flagOfDollar)
                        {
                            tempeStr1 = val.ToString();
                            if (tempeStr1 == "") continue;
                            if (tempeStr1.Substring(0, 1) != "$")
                            {
                                tmpStr = "";
                                continue;
                            }
                            else
                                flagOfDollar = true;
                        }
                        else
                        {
                            // Inside a run, the carried "$" text stands for the cell, because the
                            // merge already rewrote the cell without its marker.
                            tempeStr1 = tmpStr;
                            if (tempeStr1 == "" || tempeStr1.Substring(0, 1) != "$")
                            {
                                tmpStr = "";
                                continue;
                            }
                        }
                        // The top header row has no parent row, so only the neighbour's text
                        // decides the merge.
                        if (headerRow == 2)
                        {
                            val = ((Excel.Range)sheet.Cells[headerRow, i - 1]).Value2;

                            if (val == null)
                            {
                                tmpStr = "";
                                if (tempeStr1.Substring(0, 1) == "$")
                                    ((Excel.Range)sheet.Cells[headerRow, i]).Value2 = tempeStr1.Substring(1);
                            }
                            else
                            {
                                tmpStr = val.ToString();

                                if (tmpStr.Equals(tempeStr1))
                                {
                                    sheet.get_Range(sheet.Cells[headerRow, i - 1], sheet.Cells[headerRow, i]).Merge(false);
                                    ((Excel.Range)sheet.Cells[headerRow, i - 1]).Value2 = tempeStr1.Substring(1);
                                }
                                else
                                {
                                    tmpStr = "";
                                    if (tempeStr1.Substring(0, 1) == "$")
                                        ((Excel.Range)sheet.Cells[headerRow, i]).Value2 = tempeStr1.Substring(1);
                                }

                            }
                        }
                        else
                        {
                            // Below the top row, two equal labels merge only if the cells above
                            // them are equal too. This keeps groups under different parents apart.
                            val = ((Excel.Range)sheet.Cells[headerRow, i - 1]).Value2;
                            object val2 = ((Excel.Range)sheet.Cells[headerRow - 1, i]).Value2;
                            object val3 = ((Excel.Range)sheet.Cells[headerRow - 1, i - 1]).Value2;
                            if (val == null || val2 == null || val3 == null)
                            {
                                tmpStr = "";
                                if (tempeStr1.Substring(0, 1) == "$")
                                    ((Excel.Range)sheet.Cells[headerRow, i]).Value2 = tempeStr1.Substring(1);
                            }
                            else
                            {
                                tmpStr = val.ToString();

                                if (tmpStr.Equals(tempeStr1) && val2.ToString().Equals(val3.ToString()))
                                {
                                    sheet.get_Range(sheet.Cells[headerRow, i - 1], sheet.Cells[headerRow, i]).Merge(false);
                                    ((Excel.Range)sheet.Cells[headerRow, i - 1]).Value2 = tempeStr1.Substring(1);
                                }
                                else
                                {
                                    tmpStr = "";
                                    if (tempeStr1.Substring(0, 1) == "$")
                                        ((Excel.Range)sheet.Cells[headerRow, i]).Value2 = tempeStr1.Substring(1);
                                }
                            }
                        }
                    }
                }
                //删除$
                for (headerRow = 2; headerRow <= headrows + 1; headerRow++)
                {
                    object val = ((Excel.Range)sheet.Cells[headerRow, 1]).Value2;
                    if (val != null)
                        tempeStr1 = val.ToString();
                    if (tempeStr1.Length >= 2)
                        if (tempeStr1.Substring(0, 1) == "$")
                            ((Excel.Range)sheet.Cells[headerRow, 1]).Value2 = tempeStr1.Substring(1);
                }
                #endregion
                wait.Caption = ReportHelper.Export_AutoFit;
                sheet.Columns.AutoFit();

                wait.Caption = ReportHelper.Export_FixHeader;

                #region 设置标题居中，和标题样式
                // Centers and bolds the title and every header row.
                range = sheet.get_Range(sheet.Cells[1, 1], sheet.Cells[(headrows + 1), sheet.UsedRange.Columns.Count]);
                range.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                range.Font.Bold = true;

                #endregion
                #region 添加行信息

                ((Excel.Range)sheet.UsedRange.Rows[2, Type.Missing]).Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value); ;

                Excel.Range rg = sheet.get_Range(sheet.Cells[2, 1], sheet.Cells[2, 1]);
                rg.RowHeight = hw;
                rg.HorizontalAlignment = Excel.Constants.xlLeft;
                rg.Font.Size = 10;
                rg.Value2 = ReportHelper.Export_Date + ":" + (System.DateTime.Now.ToLocalTime());

                // Each filter line is inserted as its own row starting at row 3, pushing the
                // header and data further down.
                if (filterString.Count >= 1)
                {
                    int headPos = 3;

                    for (int i = 0; i < filterString.Count; i++)
                    {
                        ((Excel.Range)sheet.UsedRange.Rows[headPos + i, Type.Missing]).Insert(Excel.XlInsertShiftDirection.xlShiftDown, System.Reflection.Missing.Value); ;
                        Excel.Range rr = sheet.get_Range(sheet.Cells[headPos + i, 1], sheet.Cells[headPos + i, 1]);
                        rr.Font.Size = 10;
                        rr.RowHeight = hw;
                        rr.Value2 = filterString[i].ToString();
                        rr.HorizontalAlignment = Excel.Constants.xlLeft;
                    }

                }


                // Data starts at headrows + 3 + filter count: title, date, filters, then headrows
                // header rows. Example: headrows 2 and one filter give row 6. Freezing there keeps
                // everything above visible while scrolling.
                sheet.get_Range(sheet.Cells[headrows + (filterString.Count >= 1 ? filterString.Count + 3 : 3), 1], sheet.Cells[headrows + (filterString.Count >= 1 ? filterString.Count + 3 : 3), 1]).Activate();
                oXL.ActiveWindow.FreezePanes = true;

                // The sheet keeps the table name unless a non-empty sheet name is given.
                if (sheetName != null && !sheetName.Equals(""))
                    ((Excel.Worksheet)oWB.Worksheets[table]).Name = sheetName;

                #endregion

                wait.Caption = ReportHelper.Export_AutoFit;
                oWB.Save();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            finally
            {
                // Closes the workbook and quits Excel before releasing the COM objects. This runs
                // after both success and failure, so no Excel process is left holding the file.
                wait.Close();
                if (oWB != null)
                    oWB.Close(Type.Missing, Type.Missing, Type.Missing);
                if (oXL != null)
                {
                    oXL.Workbooks.Close();
                    oXL.Quit();
                }

                if (oWB != null)
                    Marshal.ReleaseComObject(oWB);
                if (oXL != null)
                    Marshal.ReleaseComObject(oXL);
                oWB = null;
                oXL = null;

            }

            #endregion

            // Opens the saved file with the shell "Open" verb, in whatever program handles .xls
            // files.
            Process pro = new Process();
            pro.StartInfo.FileName = filename;
            pro.StartInfo.Verb = "Open";
            pro.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
            pro.Start();

            // Forces a collection so leftover runtime-callable wrappers for Excel objects are
            // finalized.
            GC.Collect();

        }

        /// <summary>
        /// Writes the pivot grid straight to a temporary .xls file with the grid's own exporter and
        /// opens it with the shell "Open" verb. Any failure is shown as a message.
        /// </summary>
        public void toExcel(PivotGridEx dg, string stitle, string sheetName)
        {
            try
            {
                string emailFileName = Path.GetTempPath() + Guid.NewGuid().ToString().Replace("-", "") + ".xls";
                dg.ExportToXls(emailFileName);

                Process pro = new Process();
                pro.StartInfo.FileName = emailFileName;
                pro.StartInfo.Verb = "Open";
                pro.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                pro.Start();

            }
            catch (Exception e)
            {
                XtraMessageBox.Show(e.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }
    }
}
