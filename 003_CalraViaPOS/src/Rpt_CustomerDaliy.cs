/*
 * Runs a per-channel daily report into two grids and exports both to a two-sheet Excel XML
 * workbook. Pressing 统计 checks that a channel is chosen, builds a fresh condition DataSet from the
 * date, channel and goods controls for each of two report modules, loads the first result into
 * gridControlEx1 (whose footer and group sums resetSummaryItem rebuilds) and the second into
 * gridControlEx2. Pressing 导出 asks for a file name, creates the shared gve export helper for the
 * first grid, then writes SpreadsheetML by hand: one worksheet per non-empty grid with header
 * rows, data or grouped rows with group totals, a footer of column summaries and frozen panes. The
 * gve field must be set before ExportToXlsBySpecialTreatment runs, and that method swaps it to the
 * second grid's helper partway through.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using DorvitecControls;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Warehouse;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using Dorvitec.Generic;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.BandedGrid;
using System.Collections;
using System.Data;
using DevExpress.Data;
using System.IO;
using Torvoza.Eip.Controls;
using GenericBusiness = Dorvitec.GenericBusiness;

namespace CalraVia.POS
{
    public partial class Rpt_CustomerDaliy : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Process-wide object taken from GlobalDorvitec.GlobalDorvitecObject; only its
        /// RightListObject is read here, to gate the export button and the 吊牌价 column.
        /// </summary>
        private Dorvitec.Generic.GlobalDorvitec _GlobalDorvitec;
        /// <summary>
        /// Names the condition DataSet and is the report module queried for gridControlEx1; the
        /// second grid uses the fixed module name RptCustomerDaliy2.
        /// </summary>
        const string Module_Name = "RptCustomerDaliy";
        /// <summary>
        /// Export helper used for XML encoding, numeric-column checks, header lines and band
        /// layout; it is created for the first grid in GridViewExportToExcelBySpecialTreatment and
        /// replaced by one for the second grid when the second sheet starts.
        /// </summary>
        Torvoza.Common.GridViewExport gve;
        /// <summary>
        /// Builds the designer controls, applies rights and date defaults through initialize, then
        /// makes the channel picker a single-select customer query and sets up the goods
        /// multi-select. initialize runs RestrictCurrentCustomer on cTreCustomer before its
        /// FormSelect is replaced here.
        /// </summary>
        public Rpt_CustomerDaliy()
        {
            InitializeComponent();
            _GlobalDorvitec = Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject;
            initialize();
            this.cTreCustomer.Caption = "渠道选择";
            this.cTreCustomer.FormSelect = new FormSelect();
            this.cTreCustomer.FormSelect.QueryControl = new QueryCustomer();
            this.cTreCustomer.FormSelect.IsMultiSelect = false;

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void locale() 
        {
        }

        private void initialize()
        {
            locale();
            // Sets up the date pair with true here; each Query call runs the same helper with
            // false.
            ConditionGeneric.SetDateTimeControl(deFrom, deTo, true);
            // Export is only clickable when the user holds the AllowToExcel module right.
            this.btnExport.Enabled = _GlobalDorvitec.RightListObject.IsHaveModuleRight("AllowToExcel");
            Torvoza.Report.Common.ReportCommon.RestrictCurrentCustomer(this.cTreCustomer);
            initializeExportItem();
        }

        private void initializeExportItem()
        {
        }

        /// <summary>
        /// 设置查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // A new condition set is built on every call, so each Query gets its own; the date
            // filters are the editors' display text, not DateTime values.
            DataSet myConditonDataSet = new DataSet(Module_Name);
            ReportHelper.AppendFilterText(myConditonDataSet, "dateFrom", this.deFrom.Text);
            ReportHelper.AppendFilterText(myConditonDataSet, "dateTo", this.deTo.Text);
            // The picker's data table holds ID/Data pairs; the row whose ID is customer_id carries
            // the chosen customer's ID in its Data column.
            DataRow[] rows = ((DataSet)this.cTreCustomer.GetData()).Tables[0].Select("ID = '" + "customer_id" + "'");
            if (rows != null && rows.Length != 0)
            {
                // No CustomerID filter is added when no row matches or the picker text is empty;
                // CheckData stops the empty case before any query.
                if (!string.IsNullOrEmpty(this.cTreCustomer.Text))
                {
                    if (Torvoza.Fgs.Agent.Right.HasRightForCustomer(Torvoza.Common.GlobalObject.UserID, rows[0]["Data"].ToString(), false))
                    {
                        ReportHelper.AppendFilterText(myConditonDataSet, "CustomerID", rows[0]["Data"].ToString());

                    }
                    else
                    {
                        // Without the right, a space-filled value is sent in place of the chosen
                        // ID, so the selected customer's ID never reaches the report.
                        ReportHelper.AppendFilterText(myConditonDataSet,"CustomerID","       ");
                    }
                    
                }
            }
            // Added only when the goods control returns a table; a copy, not the control's own
            // table, is renamed Goods and handed on, so the control's table is left unchanged.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goods.TableName = "Goods";
                ReportHelper.AppendFilterTable(myConditonDataSet, goods);
            }
            // Marks every appended row as unchanged before the set is passed to the report call.
            myConditonDataSet.AcceptChanges();
            return myConditonDataSet;
        }
        private bool CheckData()
        {
            // Text is trimmed, so a channel of only spaces also fails; on failure the user is told
            // and focus returns to the picker.
            if (this.cTreCustomer.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请输入店铺", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.cTreCustomer.Focus();
                return false;
            }
            return true;
            
        }

        /// <summary>
        /// 执行查询操作
        /// 用户可以指定是否进行汇总及是否导出(若true则指定的查询条件一定要在当前父窗体的条件数据集ConditionDataSet 中）
        /// </summary>
        /// <param name="needExport">true为导出查询，false为不导出查询</param>
        private void Query(string module, CalraVia.Component.GridControlEx dg, DataSet conditonDataSet, bool needExport, bool needSize)
        {
            // Overload used for gridControlEx2; with needExport the condition set must hold
            // ExportSelect_Table, otherwise it throws before any query.
            if (needExport && !(conditonDataSet.Tables.Contains("ExportSelect_Table"))) throw new Exception(ReportHelper.Generic_NeedExportItem);

            // 默认的起始日期与截止日期
            ConditionGeneric.SetDateTimeControl(deFrom, deTo, false);

            // Tables[0] is the grid data; with needSize, Tables[1] supplies the size list from its
            // first column and Tables[2] a size count from its first cell.
            DataSet ds = ReportBusiness.GetReportDataSet(module, false, conditonDataSet);    // 获得处理好的DataSet
            if (ds != null && ds.Tables.Count >= 1)
            {
                // Only the RptCustomerDaliy2 result drops columns; any other module's result is
                // bound as returned.
                if (module == "RptCustomerDaliy2")
                {
                    
                    // When the filter-days option is 1 or more, the month-to-date sales columns
                    // are dropped. The fixed caption row in the export leaves out "本月累计销售" on
                    // the same condition, so the two must be kept in step.
                    if (GenericBusiness.Utility.GetFindBillFilterDays() >= 1)
                    {
                        // Columns.Remove throws if a named column is absent, so the
                        // RptCustomerDaliy2 result must carry both columns whenever the option is
                        // on.
                        ds.Tables[0].Columns.Remove("本月累计销售$数量");
                        ds.Tables[0].Columns.Remove("本月累计销售$金额");
                    }

                }
                dg.DataSource = ds.Tables[0];       // 加载数据表
            }
            // The size list and count are replaced only when those tables have rows; otherwise the
            // grid keeps its earlier values.
            if (needSize)
            {
                if (ds.Tables.Count >= 2 && ds.Tables[1].Rows.Count >= 1)
                {
                    ArrayList al = new ArrayList();
                    foreach (DataRow dr in ds.Tables[1].Rows)
                        al.Add(dr[0].ToString());
                    dg.SizeList = al;
                }

                // The first cell is cast straight to int, so it must hold a boxed Int32.
                if (ds.Tables.Count >= 3 && ds.Tables[2].Rows.Count >= 1)
                    dg.SizeCount = (int)ds.Tables[2].Rows[0][0];
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Queries both modules in turn; each getConditonDataSet call runs as an argument before
        /// its Query body, so the date text it captures predates the SetDateTimeControl call inside
        /// Query.
        /// </summary>
        private void btnInquire_Click(object sender, EventArgs e)
        {
            if (!CheckData()) return;

            // Moves the start date to the value GetFromDateByOptions returns and drops its time
            // part, before the condition sets read deFrom's text.
            this.deFrom.DateTime = Utility.GetFromDateByOptions(this.deFrom.DateTime).Date;

            // gridControlEx1 is a DorvitecGridControl, so this binds to the second Query overload,
            // which ignores needSize; gridControlEx2 binds to the GridControlEx overload.
            Query(Module_Name, gridControlEx1, getConditonDataSet(), false, true);
            Query("RptCustomerDaliy2", gridControlEx2, getConditonDataSet(), false, false);
            // Runs after loading because the columns come from the new data source; a column named
            // 吊牌价 must exist in the first result.
            this.gridControlEx1.GridView.Columns["吊牌价"].Visible = _GlobalDorvitec.RightListObject.IsHaveModuleRight("BrowseDpPrice");
            // Size_Class is present only in some results, hence the null check; it stays in the
            // data, where the export looks for it, but is hidden.
            if (this.gridControlEx1.GridView.Columns["Size_Class"] != null)
                this.gridControlEx1.GridView.Columns["Size_Class"].Visible = false;
        }

        /// <summary>
        /// Overload used for gridControlEx1: binds the first result table and then rebuilds the
        /// summaries.
        /// </summary>
        private void Query(string module, DorvitecGridControl dg, DataSet conditonDataSet, bool needExport, bool needSize)
        {
            if (needExport && !(conditonDataSet.Tables.Contains("ExportSelect_Table"))) throw new Exception(ReportHelper.Generic_NeedExportItem);

            // 默认的起始日期与截止日期
            ConditionGeneric.SetDateTimeControl(deFrom, deTo, false);

            DataSet ds = ReportBusiness.GetReportDataSet(module, false, conditonDataSet);    // 获得处理好的DataSet
            // A fourth result table with rows replaces the grid's SizeTable; otherwise the
            // previous one stays.
            if (ds != null && ds.Tables.Count >= 4 && ds.Tables[3].Rows.Count >= 1)
            {
                dg.SizeTable = ds.Tables[3];
            }
            if (ds != null && ds.Tables.Count >= 1)
            {
                if (module == "RptCustomerDaliy2")
                {

                    if (GenericBusiness.Utility.GetFindBillFilterDays() >= 1)
                    {
                        ds.Tables[0].Columns.Remove("本月累计销售$数量");
                        ds.Tables[0].Columns.Remove("本月累计销售$金额");
                    }

                }
                dg.DataSource = ds.Tables[0];       // 加载数据表
            }

            // Always rebuilds the sums on gridControlEx1, whichever grid was passed, so it depends
            // on that grid's freshly bound columns.
            resetSummaryItem();
        }

        /// <summary>
        /// 设置合计项
        /// </summary>
        private void resetSummaryItem()
        {
            // Fields left out of both the footer sum and the group sums.
            string[] needSummaryfields = new string[] { "公司计划成本价", "吊牌价", "折让价", "折扣"};
            
            //需要在组行里计算的列
            this.gridControlEx1.GridView.GroupSummary.Clear();
            // For each numeric column not in the exclusion list, turns on a footer Sum and adds a
            // matching group Sum; e.g. a Decimal column gets {0:G}, an Int32 column {0:N0}, while
            // a string column or 吊牌价 is skipped.
            foreach (BandedGridColumn col in this.gridControlEx1.GridView.Columns)
            {
                string formatString = "{0:N0}";
                // Picks the group-sum format from the column's CLR type name; Single shares the
                // integer {0:N0} format, and any other type leaves the column unsummed.
                switch (col.ColumnType.Name)
                {
                    case "Int16":
                    case "Int32":
                    case "Int64":
                    case "Single":
                        formatString = "{0:N0}";
                        break;
                    case "Double":
                    case "Decimal":
                        formatString = "{0:G}";
                        break;
                    default: //非数值型不处理
                        continue;
                }
                if (needSummaryfields != null)
                {
                    bool isContinueLoop = false;
                    foreach (string f in needSummaryfields)
                    {
                        if (f.Equals(col.FieldName))
                        {
                            isContinueLoop = true;
                            break;
                        }
                    }

                    if (isContinueLoop) continue;//排除不需要累计的列
                }
                

                // Sets the column's own footer summary, which the export later reads through
                // SummaryItem.SummaryType and SummaryText.
                col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;

                this.gridControlEx1.GridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, col.FieldName, col, formatString));

            }

            // This Count item appends a parenthesised part to every group row's text; the grouped
            // export relies on that '(' and ')' both to detect group rows and to cut the group
            // label in WriteGroupTotalRow.
            this.gridControlEx1.GridView.GroupSummary.Add(new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "", null, "(记录数 = {0:N0})"));
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Export goes ahead if either grid has a row; only when both data sources are null or
            // empty is the user told there is nothing to export.
            DataTable gridView1 = this.gridControlEx1.DataSource;
            DataTable gridView2 = this.gridControlEx2.DataSource;
            if ((gridView1 == null || gridView1.Rows.Count <= 0) && (gridView2 == null || gridView2.Rows.Count <= 0))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("没有需要导出的数据！", "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            GridViewExportToExcelBySpecialTreatment(this.gridControlEx1.GridView,this.gridControlEx2.GridView);
        }


        /// <summary>
        /// 导出到Execl（特定处理(用两张表分别导出两个Sheet)
        /// </summary>
        public void GridViewExportToExcelBySpecialTreatment(GridView gridView,GridView gridView2)
        {
            // Returns without showing a dialog when both views report zero rows.
            if (gridView.RowCount == 0 && gridView2.RowCount == 0)
                return;

            // The default name ends in .xls, though what gets written is SpreadsheetML XML rather
            // than the binary xls format.
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.FileName = "Book1.xls";
            dialog.DefaultExt = "xls";

            dialog.Filter = "Excel files (*.xls)|*.xls|All files (*.*)|*.*";
            string filename = "";
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // gve must exist before ExportToXlsBySpecialTreatment, which reads it for the
                // first sheet's headers, bands and cell typing.
                gve = new Torvoza.Common.GridViewExport(gridView);
                gridView.OptionsPrint.AutoWidth = false;

                filename = dialog.FileName;
                // When the grid has a Size_Class column, the helper gets a size table derived from
                // the bound goods data.
                if (gridView.Columns["Size_Class"] != null)
                    gve.SizeTable = Torvoza.Eip.BusinessCommon.GetSizeTableByGoods((DataTable)gridView.GridControl.DataSource);
                ExportToXlsBySpecialTreatment(filename, true, gridView,gridView2);
            }
        }

        public void ExportToXlsBySpecialTreatment(string fileName, bool open, GridView gridView,GridView gridView2)
        {

            // Expanding all groups first makes every group's child rows reachable when the grouped
            // branch walks them.
            gridView.ExpandAllGroups();
            int _Cols = gridView.VisibleColumns.Count;
            // Writes an XML Spreadsheet 2003 workbook in UTF-8, overwriting any existing file; the
            // using block closes the file before it is opened below.
            using (TextWriter writer = new StreamWriter(fileName, false, System.Text.Encoding.UTF8))
            {
                // borders1 and borders2 hold the same thin grey border set; borders1 goes into the
                // cell styles, borders2 into the Footer style.
                StringBuilder borders1 = new StringBuilder();
                borders1.AppendLine("<Borders>");
                borders1.AppendLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders1.AppendLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders1.AppendLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders1.AppendLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders1.AppendLine("</Borders>");

                StringBuilder borders2 = new StringBuilder();
                borders2.AppendLine("<Borders>");
                borders2.AppendLine("<Border ss:Position=\"Bottom\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders2.AppendLine("<Border ss:Position=\"Left\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders2.AppendLine("<Border ss:Position=\"Right\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders2.AppendLine("<Border ss:Position=\"Top\" ss:LineStyle=\"Continuous\" ss:Weight=\"1\" ss:Color=\"#808080\"/>");
                borders2.AppendLine("</Borders>");

                writer.WriteLine("<?xml version=\"1.0\"?>");
                writer.WriteLine("<?mso-application progid=\"Excel.Sheet\"?>");
                writer.WriteLine("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\"");
                writer.WriteLine("xmlns:o=\"urn:schemas-microsoft-com:office:office\"");
                writer.WriteLine("xmlns:x=\"urn:schemas-microsoft-com:office:excel\"");
                writer.WriteLine("xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\"");
                writer.WriteLine("xmlns:html=\"http://www.w3.org/TR/REC-html40\">");
                // Cells below refer to these IDs: MyDefault for data, Band for captions, MyHeader
                // for header lines, Footer for totals, Percent for percentage values and Title for
                // the second sheet's optional title.
                writer.WriteLine("<Styles>");
                writer.WriteLine("<Style ss:ID=\"MyDefault\">"); //MyDefault起到公共Style的作用
                writer.WriteLine("<Font ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine(borders1);
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"Band\">");
                writer.WriteLine(borders1);
                writer.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/>");
                writer.WriteLine("<Font ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"BandQuantityCell\">");
                writer.WriteLine(borders1);
                writer.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/>");
                writer.WriteLine("<Font ss:Color=\"#0000FF\" ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"Title\">");
                writer.WriteLine("<Font ss:Size=\"22\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine("<Alignment ss:Horizontal=\"Center\" ss:Vertical=\"Center\"/>");
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"MyHeader\">");
                writer.WriteLine("<Font ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine("<Alignment ss:Horizontal=\"Left\" ss:Vertical=\"Center\"/>");
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"Footer\">");
                writer.WriteLine(borders2);
                writer.WriteLine("<Font ss:Color=\"#0000FF\" ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"Percent\"><Interior/><NumberFormat ss:Format=\"0.00%\"/>");
                writer.WriteLine("<Font ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine(borders1);
                writer.WriteLine("</Style>");
                writer.WriteLine("<Style ss:ID=\"EmptyNumber\"><Interior/><NumberFormat ss:Format=\"#\"/>");
                writer.WriteLine("<Font ss:Size=\"9\" ss:FontName=\"Tahoma\" x:Family=\"Swiss\"/>");
                writer.WriteLine(borders1);
                writer.WriteLine("</Style>");
                writer.WriteLine("</Styles>");

                // The first sheet is named Sheet1 and the name switches to Sheet2 only once that
                // sheet is written, so if the first view is empty the second view's sheet becomes
                // Sheet1.
                string _SheetName = "Sheet1";
                if (gridView.RowCount != 0)
                {
                    writer.WriteLine("<Worksheet ss:Name=\"{0}\">", _SheetName);
                    writer.WriteLine("<Table>");


                    _SheetName = "Sheet2";

                    // Column elements are written ahead of every Row, as the Table element
                    // expects.
                    XlsWriteColumnProps(writer, gridView);
                    // _lines counts header rows written so far, starting from 1; rowOfSplit below
                    // is one less than its final value.
                    int _lines = 1;
                    if (gridView.OptionsView.ShowColumnHeaders)
                    {
                        _lines += XlsWriteHeader(writer, gridView);
                        // Compares the runtime type's direct base class, so only a view class
                        // derived straight from BandedGridView takes the banded path; others get
                        // one flat caption row.
                        if (gridView.GetType().BaseType.Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
                        {
                            int maxLevel = gve.MaxBandLevel;
                            DataTable bandInfo = gve.GetBandInfo(maxLevel);
                            // Each band level from 1 to the highest becomes one row of merged
                            // caption cells, placed by ColumnIndex and spanned by ColumnSpan and
                            // RowSpan.
                            int maxBandLevel = (int)bandInfo.Compute("MAX(BandLevel)", "");
                            for (int bandLevel = 1; bandLevel <= maxBandLevel; bandLevel++)
                            {
                                _lines++;
                                DataRow[] bandRows = bandInfo.Select(string.Format("BandLevel={0}", bandLevel));
                                writer.WriteLine("<Row ss:AutoFitHeight=\"1\" rowIndex=\"{0}\">", _lines);
                                foreach (DataRow bandRow in bandRows)
                                {
                                    string _styleId = "Band";
                                    writer.WriteLine("<Cell ss:StyleID=\"{0}\" ss:MergeAcross=\"{1}\" ss:MergeDown=\"{2}\" ss:Index=\"{3}\">",
                                        new object[] { _styleId, bandRow["ColumnSpan"], bandRow["RowSpan"], bandRow["ColumnIndex"] });
                                    writer.WriteLine("<Data ss:Type=\"String\">{0}</Data>", gve.EncodeXml(bandRow["Caption"].ToString()));
                                    writer.WriteLine("</Cell>");

                                }
                                writer.WriteLine("</Row>");
                            }

                        }
                        else
                        {
                            writer.WriteLine("<Row ss:AutoFitHeight=\"1\" rowIndex=\"{0}\">", _lines);
                            foreach (GridColumn column in gridView.VisibleColumns)
                            {

                                string _styleId = "Band";
                                writer.WriteLine("<Cell ss:StyleID=\"{0}\">", _styleId);
                                writer.WriteLine("<Data ss:Type=\"String\">{0}</Data>", gve.EncodeXml(column.GetCaption()));
                                writer.WriteLine("</Cell>");
                            }
                            writer.WriteLine("</Row>");
                        }

                    }
                    // Freeze point: with two header lines and two band levels, _lines ends at 5
                    // and the split falls under row 4; with column headers hidden it is 0.
                    int rowOfSplit = _lines - 1;
                    if (gridView.GroupCount == 0)
                    {
                        // Without grouping, visible data rows are walked in display order from
                        // handle -1 until GetNextVisibleRow yields an invalid handle.
                        for (int i = gridView.GetNextVisibleRow(-1); gridView.IsValidRowHandle(i); i = gridView.GetNextVisibleRow(i))
                        {
                            writer.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                            foreach (GridColumn column in gridView.VisibleColumns)
                            {
                                string _styleId = "MyDefault";
                                string _cellText = gridView.GetRowCellDisplayText(i, column).Trim();
                                bool isNumberic = gve.IsNumericColumn(column.FieldName);
                                // A numeric cell shown with % is written from the raw row value
                                // under the Percent style, so a stored 0.125 shown as 12.50% goes
                                // out as 0.125 and the 0.00% format displays it; a DBNull value
                                // gives empty text.
                                if (isNumberic && _cellText.Contains("%"))
                                {
                                    object _value = gridView.GetDataRow(i)[column.FieldName];
                                    if (_value != null)
                                        _cellText = _value.ToString();
                                    else
                                        _cellText = "0.00";
                                    _styleId = "Percent";
                                }
                                writer.WriteLine("<Cell ss:StyleID=\"{0}\">", _styleId);
                                bool isEmptyStr = string.IsNullOrEmpty(_cellText.ToString());
                                // Empty text is always typed String, since an empty Number cell is
                                // not valid data; non-numeric columns are String as well.
                                writer.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", (isNumberic && !isEmptyStr ? "Number" : "String"), gve.EncodeXml(_cellText));
                                writer.WriteLine("</Cell>");
                            }
                            writer.WriteLine("</Row>");
                        }
                    }
                    else
                    {
                        // Group rows have negative handles -1, -2 and so on; each pass writes one
                        // top-level group with its subtree and advances i by the group rows
                        // WriteGroupDetailRow counted, e.g. a top group with three subgroups gives
                        // count 4 and moves i from 1 to 5.
                        int levelCount = gridView.GroupCount;
                        int count = 0;
                        for (int i = 1; i <= (gridView.RowCount * levelCount); )
                        {
                            string summaryText = gridView.GetGroupRowDisplayText(i * -1);
                            // A handle whose text lacks parentheses is taken as past the last
                            // group and ends the walk; RowCount times GroupCount only caps i.
                            if (summaryText.Contains("(") && summaryText.Contains(")"))
                            {
                                int groupRowHandle = -i;
                                // The level passed on is the deepest group level index, so groups
                                // at that level write data rows and shallower ones recurse.
                                int level = levelCount - 1; //导出的总层级 与 展示的层级有差距
                                WriteGroupDetailRow(writer, groupRowHandle, level, gridView, ref count);
                                i = i + count;
                                count = 0;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }


                    // Footer row: each visible column with a summary type gets its displayed
                    // SummaryText, the others an empty String cell.
                    writer.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                    foreach (GridColumn column in gridView.VisibleColumns)
                    {
                        if (!column.Visible)
                            continue;

                        writer.WriteLine("<Cell ss:StyleID=\"Footer\">");
                        string _cellText = string.Empty;
                        if (column.SummaryItem.SummaryType != SummaryItemType.None)
                            _cellText = column.SummaryText;
                        bool isEmptyStr = string.IsNullOrEmpty(_cellText.ToString());
                        writer.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", (gve.IsNumericColumn(column.FieldName) && !isEmptyStr ? "Number" : "String"), gve.EncodeXml(_cellText));
                        writer.WriteLine("</Cell>");
                    }
                    writer.WriteLine("</Row>");
                    writer.WriteLine("</Table>");
                    // Freezes the panes under the header rows and makes the lower pane active.
                    writer.WriteLine("<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
                    writer.WriteLine("<Selected/><FreezePanes/><FrozenNoSplit/><DoNotDisplayZeros/>");
                    writer.WriteLine("<SplitHorizontal>{0}</SplitHorizontal>", rowOfSplit);
                    writer.WriteLine("<TopRowBottomPane>{0}</TopRowBottomPane>", rowOfSplit);
                    writer.WriteLine("<ActivePane>2</ActivePane>");
                    writer.WriteLine("</WorksheetOptions>");
                    writer.WriteLine("</Worksheet>");
                }
                // The second grid's sheet is written only when it has rows; gve and gridView are
                // switched to it, so every helper call from here on uses the second view.
                if (gridView2.RowCount != 0)//导出另外一张表
                {
                    gve = new Torvoza.Common.GridViewExport(gridView2);

                    gridView = gridView2;

                    gridView.ExpandAllGroups();
                    _Cols = gridView.VisibleColumns.Count;
                    writer.WriteLine("<Worksheet ss:Name=\"{0}\">", _SheetName);
                    writer.WriteLine("<Table>");
                    XlsWriteColumnProps(writer, gridView2);
                    int _lines = 1;
                    // The optional title row is merged with MergeAcross of _Cols - 1, spanning
                    // exactly the visible columns, and counts as a header line.
                    if (!string.IsNullOrWhiteSpace(gve.XlsExportTitle))
                    {
                        writer.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                        writer.WriteLine("<Cell ss:StyleID=\"Title\" ss:MergeAcross=\"{0}\">", _Cols - 1);
                        writer.WriteLine("<Data ss:Type=\"String\">{0}</Data>", gve.XlsExportTitle);
                        writer.WriteLine("</Cell>");
                        writer.WriteLine("</Row>");
                        _lines++;
                    }

                    //特殊处理（只用于特定的需求）
                    writer.WriteLine("<Row ss:AutoFitHeight=\"1\">");

                    //有关视图的处理（处理得差强人意吧） 放到详细（Excel）中去
                    string[] netViewName = { "", "上日结存", "赠送", "本日销售","本日线上订单发货", "本日线上订单退货", "本日预售", "本月累计销售", "本日收货", "本日调出", "本日调入", "本日退货", "本日结存" };
                    int preIndex = 1;
                    int width;
                    // Writes a fixed caption row in list order instead of band data; MergeAcross
                    // of width spans width+1 cells, so the blank first caption covers 2 columns
                    // and 本日销售 covers 3.
                    foreach (string name in netViewName)
                    {
                        // Skips 本月累计销售 under the same filter-days condition that removes its
                        // columns in Query.
                        if (name == "本月累计销售" && GenericBusiness.Utility.GetFindBillFilterDays() >= 1)
                            continue;
                        width = 1;
                        if (name == "本日销售" || name == "本日线上订单发货" || name == "本日线上订单退货" || name == "本日预售")
                        {
                            width = 2;
                        }
                        writer.WriteLine("<Cell ss:StyleID=\"Band\"  ss:MergeAcross=\"{0}\" >",width);
                        writer.WriteLine("<Data ss:Type=\"String\">{0}</Data>", name);
                        writer.WriteLine("</Cell>");
                        preIndex += 2;
                    }
                    writer.WriteLine("</Row>");

                    if (gridView2.OptionsView.ShowColumnHeaders)
                    {
                        _lines += XlsWriteHeader(writer, gridView2);
                        if (gridView2.GetType().BaseType.Equals(typeof(DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)))
                        {
                            int maxLevel = gve.MaxBandLevel;
                            DataTable bandInfo = gve.GetBandInfo(maxLevel);
                            int maxBandLevel = (int)bandInfo.Compute("MAX(BandLevel)", "");
                            for (int bandLevel = 1; bandLevel <= maxBandLevel; bandLevel++)
                            {
                                _lines++;
                                DataRow[] bandRows = bandInfo.Select(string.Format("BandLevel={0}", bandLevel));
                                writer.WriteLine("<Row ss:AutoFitHeight=\"1\" rowIndex=\"{0}\">", _lines);
                                foreach (DataRow bandRow in bandRows)
                                {
                                    string _styleId = "Band";
                                    writer.WriteLine("<Cell ss:StyleID=\"{0}\" ss:MergeAcross=\"{1}\" ss:MergeDown=\"{2}\" ss:Index=\"{3}\">",
                                        new object[] { _styleId, bandRow["ColumnSpan"], bandRow["RowSpan"], bandRow["ColumnIndex"] });
                                    writer.WriteLine("<Data ss:Type=\"String\">{0}</Data>", gve.EncodeXml(bandRow["Caption"].ToString()));
                                    writer.WriteLine("</Cell>");

                                }
                                writer.WriteLine("</Row>");
                            }

                        }
                        else
                        {
                            writer.WriteLine("<Row ss:AutoFitHeight=\"1\" rowIndex=\"{0}\">", _lines);
                            foreach (GridColumn column in gridView2.VisibleColumns)
                            {

                                string _styleId = "Band";
                                writer.WriteLine("<Cell ss:StyleID=\"{0}\">", _styleId);
                                writer.WriteLine("<Data ss:Type=\"String\">{0}</Data>", gve.EncodeXml(column.GetCaption()));
                                writer.WriteLine("</Cell>");
                            }
                            writer.WriteLine("</Row>");
                        }

                    }
                    // Counts the title and header rows added to _lines; the fixed caption row is
                    // not added to _lines.
                    int rowOfSplit = _lines - 1;
                    if (gridView2.GroupCount == 0)
                    {
                        for (int i = gridView2.GetNextVisibleRow(-1); gridView2.IsValidRowHandle(i); i = gridView2.GetNextVisibleRow(i))
                        {
                            writer.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                            foreach (GridColumn column in gridView2.VisibleColumns)
                            {
                                string _styleId = "MyDefault";
                                string _cellText = gridView2.GetRowCellDisplayText(i, column).Trim();
                                bool isNumberic = gve.IsNumericColumn(column.FieldName);
                                if (isNumberic && _cellText.Contains("%"))
                                {
                                    object _value = gridView2.GetDataRow(i)[column.FieldName];
                                    if (_value != null)
                                        _cellText = _value.ToString();
                                    else
                                        _cellText = "0.00";
                                    _styleId = "Percent";
                                }
                                writer.WriteLine("<Cell ss:StyleID=\"{0}\">", _styleId);
                                bool isEmptyStr = string.IsNullOrEmpty(_cellText.ToString());
                                writer.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", (isNumberic && !isEmptyStr ? "Number" : "String"), gve.EncodeXml(_cellText));
                                writer.WriteLine("</Cell>");
                            }
                            writer.WriteLine("</Row>");
                        }
                    }
                    else
                    {
                        // Same group walk as on the first sheet, run against gridView2 and its
                        // helper.
                        int levelCount = gridView2.GroupCount;
                        int count = 0;
                        for (int i = 1; i <= (gridView2.RowCount * levelCount); )
                        {
                            string summaryText = gridView2.GetGroupRowDisplayText(i * -1);
                            if (summaryText.Contains("(") && summaryText.Contains(")"))
                            {
                                int groupRowHandle = -i;
                                int level = levelCount - 1; //导出的总层级 与 展示的层级有差距
                                WriteGroupDetailRow(writer, groupRowHandle, level, gridView2, ref count);
                                i = i + count;
                                count = 0;
                            }
                            else
                            {
                                break;
                            }
                        }
                    }


                    writer.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                    foreach (GridColumn column in gridView2.VisibleColumns)
                    {
                        if (!column.Visible)
                            continue;

                        writer.WriteLine("<Cell ss:StyleID=\"Footer\">");
                        string _cellText = string.Empty;
                        if (column.SummaryItem.SummaryType != SummaryItemType.None)
                            _cellText = column.SummaryText;
                        bool isEmptyStr = string.IsNullOrEmpty(_cellText.ToString());
                        writer.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", (gve.IsNumericColumn(column.FieldName) && !isEmptyStr ? "Number" : "String"), gve.EncodeXml(_cellText));
                        writer.WriteLine("</Cell>");
                    }
                    writer.WriteLine("</Row>");
                    writer.WriteLine("</Table>");
                    writer.WriteLine("<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">");
                    writer.WriteLine("<Selected/><FreezePanes/><FrozenNoSplit/><DoNotDisplayZeros/>");
                    writer.WriteLine("<SplitHorizontal>{0}</SplitHorizontal>", rowOfSplit);
                    writer.WriteLine("<TopRowBottomPane>{0}</TopRowBottomPane>", rowOfSplit);
                    writer.WriteLine("<ActivePane>2</ActivePane>");
                    writer.WriteLine("</WorksheetOptions>");
                    writer.WriteLine("</Worksheet>");
                }

                writer.WriteLine("</Workbook>");
            }

            // With open set, the saved file is launched through a new process after the writer has
            // been closed.
            if (open)
            {
                System.Diagnostics.Process excelProcess = new System.Diagnostics.Process();
                excelProcess.StartInfo.FileName = fileName;
                excelProcess.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
                excelProcess.Start();
            }
        }

        /// <summary>
        /// Writes each of gve's XlsHeader lines as its own row merged across all visible columns
        /// and returns how many were written, which the caller adds to _lines; it reads the current
        /// gve, so the helper must belong to the view being exported.
        /// </summary>
        protected virtual int XlsWriteHeader(TextWriter tw, GridView view)
        {
            int _Cols = view.VisibleColumns.Count;
            foreach (string line in gve.XlsHeader)
            {
                tw.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                tw.WriteLine("<Cell ss:StyleID=\"MyHeader\" ss:MergeAcross=\"{0}\">", _Cols - 1);
                tw.WriteLine("<Data ss:Type=\"String\">{0}</Data>", gve.EncodeXml(line));
                tw.WriteLine("</Cell>");
                tw.WriteLine("</Row>");
            }
            return gve.XlsHeader.Count;
        }
        /// <summary>
        /// Emits one Column element per visible column, a fixed 35-point width for size fields and
        /// the default width otherwise, and returns the column count.
        /// </summary>
        protected int XlsWriteColumnProps(TextWriter tw, GridView view)
        {
            int _Cols = 0;
            foreach (GridColumn column in view.VisibleColumns)
            {
                if (Torvoza.Common.GridViewExport.IsSizeField(column.FieldName))
                {
                    tw.WriteLine("<Column ss:AutoFitWidth=\"0\" ss:Width=\"35\"/>");

                }
                else
                {
                    tw.WriteLine("<Column />");
                }

                _Cols++;
            }
            return _Cols;
        }
        /// <summary>
        /// Writes a group depth first: above LevelCount it descends into child groups, at
        /// LevelCount it writes the data rows; either way a total row follows the last child and
        /// RowIndex grows by one for this group row, which the caller uses to skip handles.
        /// </summary>
        private void WriteGroupDetailRow(TextWriter tw, int GroupRowHandle, int LevelCount, GridView gridView, ref int RowIndex)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = gridView;

            // GetRowLevel is 0 for top groups; e.g. with two grouping columns LevelCount is 1, so
            // top groups recurse and second-level groups write data rows.
            if (gv.GetRowLevel(GroupRowHandle) < LevelCount)
            {

                int childRows = gv.GetChildRowCount(GroupRowHandle);
                for (int i = 0; i < childRows; i++)
                {
                    int rowIndex = gv.GetChildRowHandle(GroupRowHandle, i);
                    this.WriteGroupDetailRow(tw, rowIndex, LevelCount, gridView, ref RowIndex);

                    //写入组合计
                    if (i == childRows - 1)
                    {
                        // The total is written after the last child's own output, so each subtotal
                        // follows its details.
                        WriteGroupTotalRow(tw, GroupRowHandle, gridView);
                    }
                }
                RowIndex++;
            }
            else
            {
                // Deepest level: each child is a data row written with the same cell rules as the
                // ungrouped path.
                int childRows = gv.GetChildRowCount(GroupRowHandle);
                for (int i = 0; i < childRows; i++)
                {
                    int rowIndex = gv.GetChildRowHandle(GroupRowHandle, i);
                    int rowhandle = rowIndex;
                    // Stops at the first child handle that is not a valid row.
                    if (!gv.IsValidRowHandle(rowhandle))
                        break;
                    tw.WriteLine("<Row ss:AutoFitHeight=\"1\">");
                    foreach (GridColumn column in gv.VisibleColumns)
                    {
                        string _styleId = "MyDefault";
                        string _cellText = gv.GetRowCellDisplayText(rowhandle, column).Trim();
                        bool isNumberic = gve.IsNumericColumn(column.FieldName);
                        if (isNumberic && _cellText.Contains("%"))
                        {
                            object _value = gv.GetDataRow(rowhandle)[column.FieldName];
                            if (_value != null)
                                _cellText = _value.ToString();
                            else
                                _cellText = "0.00";
                            _styleId = "Percent";
                        }
                        tw.WriteLine("<Cell ss:StyleID=\"{0}\">", _styleId);
                        bool isEmptyStr = string.IsNullOrEmpty(_cellText.ToString());
                        tw.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", (isNumberic && !isEmptyStr ? "Number" : "String"), gve.EncodeXml(_cellText));
                        tw.WriteLine("</Cell>");
                    }
                    tw.WriteLine("</Row>");

                    //写入组合计
                    if (i == childRows - 1)
                    {
                        WriteGroupTotalRow(tw, GroupRowHandle, gridView);
                    }
                }
                RowIndex++;
            }
        }
        /// <summary>
        /// Writes one Footer-styled total row for a group: the group label in the first visible
        /// column and, for columns with a summary type, the group's raw summary value.
        /// </summary>
        private void WriteGroupTotalRow(TextWriter tw, int GroupRowHandle, GridView gridView)
        {
            DevExpress.XtraGrid.Views.Grid.GridView gv = gridView;

            tw.WriteLine("<Row ss:AutoFitHeight=\"1\">");
            foreach (GridColumn column in gv.VisibleColumns)
            {

                tw.WriteLine("<Cell ss:StyleID=\"Footer\">");
                if (column.VisibleIndex == 0)
                {
                    string text = gv.GetGroupRowDisplayText(GroupRowHandle);
                    // Cuts at the last '(' so the label drops the trailing summary part; e.g. 'A
                    // (记录数 = 3)' becomes 'A '. The text must contain '(', which the Count group
                    // summary supplies.
                    text = text.Substring(0, text.LastIndexOf("("));
                    tw.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", "String", gve.EncodeXml(text));
                    tw.WriteLine("</Cell>");
                    continue;
                }

                string _cellText = string.Empty;
                if (column.SummaryItem.SummaryType != SummaryItemType.None)
                {
                    // The summary item found for this group and column is the key into the group's
                    // value table; the value is written unformatted, not with the item's display
                    // format.
                    DictionaryEntry entry = gv.GetRowSummaryItem(GroupRowHandle, column);
                    if (entry.Key != null)
                    {
                        DevExpress.XtraGrid.GridGroupSummaryItem summaryItem = (DevExpress.XtraGrid.GridGroupSummaryItem)(entry.Key);

                        Hashtable groupSummaryValues = gv.GetGroupSummaryValues(GroupRowHandle);
                        if (groupSummaryValues != null)
                        {
                            if (groupSummaryValues[summaryItem] != null)
                                _cellText = groupSummaryValues[summaryItem].ToString();
                        }
                    }
                }
                bool isEmptyStr = string.IsNullOrEmpty(_cellText.ToString());
                tw.WriteLine("<Data ss:Type=\"{0}\">{1}</Data>", (gve.IsNumericColumn(column.FieldName) && !isEmptyStr ? "Number" : "String"), gve.EncodeXml(_cellText));
                tw.WriteLine("</Cell>");

            }
            tw.WriteLine("</Row>");
        }

        private void Rpt_CustomerDaliy_Load(object sender, EventArgs e)
        {

        }

    }
}
