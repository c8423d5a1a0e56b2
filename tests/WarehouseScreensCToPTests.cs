/*
 * Tests that open report screens through the Ui helper, fill their conditions and query them. They
 * then check the rows that come back, the detail form a double-clicked cell opens, the pivot
 * layout and its export, and the messages a refused query leaves. Conditions are written as
 * "name=value" pairs joined by ";". An empty value clears that control. Each test follows the same
 * order: Ui.Open or Ui.QueryScreen, then SetConditions and Query, then Find on "queryPanel1" to
 * reach the grid for drill-downs, and finally Close. Ui.Messages is shared state that collects the
 * messages a screen shows, and the tests read it to learn why a query returned null.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    /// <summary>002 screens RptCustomerSaleStructAnalysis … RptPurchaseDiffProduceByBill: each opened from the start, queried with conditions that narrow the rows.</summary>
    [Collection("ui")]
    public class WarehouseScreensCToPTests
    {
        /// <summary>
        /// Each case names a screen, its conditions and the exact number of rows expected.
        /// popupEditE1 lists the output items, and a "$" in an item joins a band and its figure.
        /// RptPaycharge appears twice: emptying the post dates with rgPost=#1 gives 3 rows, and a
        /// post window of 2024-05-10…2024-05-31 gives 2.
        /// </summary>
        [Theory]
        [InlineData("RptCustomerSaleStructAnalysis", "popupEditE1=店铺编号,货品编号;bmsGoods=G1001", 2)]
        [InlineData("RptCustPPrice", "bmsGoods=G2001", 2)]
        [InlineData("RptCustRPrice", "popupEditE1=店铺编号,货号,渠道结算价;bmsGoods=G1001,G1002", 3)]
        [InlineData("RptDepositBalance", "popupEditE1=订金收入ID,金额;dateBegin=2024-05-01;dateEnd=2024-05-31", 3)]
        [InlineData("RptFICost", "popupEditE1=货号,数量;cmbBillType=#7;dateBegin=2024-05-01;dateEnd=2024-06-30;pesCostAccount=CA01", 1)]
        [InlineData("RptGoodsIntegrateAnalysis", "popupEditE1=年份;bmsGoods=G1001,G2001", 2)]
        [InlineData("RptGoodsLabelStatus", "bmsGoods=G1001;InputDateBegin=2024-05-01;InputDateEnd=2024-06-30", 3)]
        [InlineData("RptGoodsLabelTrack", "popupEditE1=年份;txtLabel=L000001;dateBegin=2024-05-01;dateEnd=2024-06-30", 2)]
        [InlineData("RptGSCheck", "popupEditE1=货号,数量;checkBoxIsVertical=1;dateBegin=2024-05-01;dateEnd=2024-06-30", 4)]
        [InlineData("RptGSSALE", "popupEditE1=客户编号,吊牌额;chkVerticalSize=1;dateBegin=2024-06-01;dateEnd=2024-06-30", 2)]
        [InlineData("RptHPYZ", "popupEditE1=货号,采购数;bmsGoods=G1001,G2002", 2)]
        [InlineData("RptKHCH", "popupEditE1=客户编号,数量;bmsGoods=G2001", 1)]
        [InlineData("Rptkjc", "popupEditE1=货号,数量;dateEnd=2024-05-31", 3)]
        [InlineData("RptLabelException", "popupEditE1=标签,单据编号;dataEdit_start=2024-05-01;dataEdit_end=2024-05-31", 5)]
        [InlineData("RptLocationSearch", "popupEditE1=仓库编号,货号;bmsWarehouse=W01", 2)]
        [InlineData("RptLogData", "deLogTimeBegin=2024-05-06;deLogTimeEnd=2024-05-07", 3)]
        [InlineData("Rptlsxc", "popupEditE1=店铺编号,销售数;dateBegin=2024-05-01;dateEnd=2024-05-31", 2)]
        [InlineData("RptOrder", "popupEditE1=单号,数量;checkBoxIsVertical=1;dateBegin=2024-05-01;dateEnd=2024-06-30;postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=", 2)]
        [InlineData("RptOrderLogOwe", "popupEditE1=店铺编号,数量;chkVerticalSize=1;bmsWarehouse=W02", 2)]
        [InlineData("RptOrderLogOweByBill", "popupEditE1=订货单号,数量;chkVerticalSize=1;dateBegin=2024-03-01;dateEnd=2024-03-31", 2)]
        [InlineData("RptOrdersPro1", "popupEditE1=订单号,数量;chkVerticalSize=1;orderDateBegin=2024-05-01;orderDateEnd=2024-05-31;deliveryDateBegin=;deliveryDateEnd=", 3)]
        [InlineData("RptOrdersTrack", "popupEditE1=订货单号,订货$数量;dateBegin=;dateEnd=;OrderDateBegin=2024-06-01;OrderDateEnd=2024-06-30;DeliveryDateBegin=;DeliveryDateEnd=", 3)]
        [InlineData("RptOrderUnReceipt", "popupEditE1=颜色编号,数量;checkBoxIsVertical=1;txtMode=补货", 2)]
        [InlineData("RptPaycharge", "popupEditE1=费用单号,费用金额;dateBegin=2024-05-01;dateEnd=2024-06-30;deBeginPost=;deEndPost=;rgPost=#1", 3)]
        [InlineData("RptPaycharge", "popupEditE1=费用单号,费用金额;dateBegin=2024-05-01;dateEnd=2024-06-30;deBeginPost=2024-05-10;deEndPost=2024-05-31", 2)]
        [InlineData("RptPDDiffCustomer", "popupEditE1=店铺编号,尺码,数量;chkIsSizeVertical=0;datePD=2024-05-31", 3)]
        [InlineData("RptPDDiffWarehouse", "popupEditE1=仓库编号,数量;chkIsSizeVertical=1;datePD=2024-05-31", 2)]
        [InlineData("RptPdStockByWarehouse", "popupEditE1=单号,数量;chkVerticalSize=1;dateBegin=2024-05-01;dateEnd=2024-06-30;postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;bmsWarehouse=W02", 2)]
        [InlineData("RptPHZT", "dateBegin=2024-06-01;dateEnd=2024-06-30", 3)]
        [InlineData("RptPlan", "popupEditE1=货号,成本价;bmsGoods=G1001,G3001", 2)]
        [InlineData("RptPlanCompleteRate", "popupEditE1=店铺区域;txtYear=2024", 4)]
        [InlineData("RptPreAssignGoodsTrack", "popupEditE1=年份;chkSize=1;dateBegin=2024-05-01;dateEnd=2024-05-31", 3)]
        [InlineData("RptPrepayCharge", "popupEditE1=单据编号,金额;bmsSupply=S02;dateBegin=2024-06-01;dateEnd=2024-06-30", 1)]
        [InlineData("RptPrepayChargeCF", "popupEditE1=单据编号,金额;bmsSupply=S02;dateBegin=2024-06-01;dateEnd=2024-06-30", 1)]
        [InlineData("RptPreReceiptTrack", "popupEditE1=来货方编号;cetShowSize=0;dateBegin=2024-05-01;dateEnd=2024-05-31", 2)]
        [InlineData("RptProcCostPriceCom", "bssGoods=G2001;dateEnd=2024-05-31;popupCompany=CV02", 2)]
        [InlineData("RptPurchase", "popupEditE1=单据编号,数量;chkVerticalSize=1;dateBegin=2024-05-01;dateEnd=2024-06-30;postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;bmsSupply=S01", 3)]
        [InlineData("RptPurchaseDiffProduce", "popupEditE1=供应商编号,货号;checkBoxIsVertical=1;bmsSupply=S02", 2)]
        [InlineData("RptPurchaseDiffProduceByBill", "popupEditE1=采购单号,货号;checkBoxIsVertical=1;dePurchaseDateBegin=2024-01-01;dePurchaseDateEnd=2024-02-15", 4)]
        public void Screen_QueriesRowsOfItsConditions(string screen, string conditions, int rows)
        {
            // QueryScreen opens the screen, applies the conditions and queries it. It returns null
            // when the screen refuses the query, as the refusal tests further down rely on.
            DataTable result = Ui.QueryScreen(screen, conditions);
            // A null result is reported together with the collected messages, so a failure shows
            // the screen's own reason instead of a bare null check.
            Assert.True(result != null, screen + ": no rows, messages: " + string.Join(" | ", Ui.Messages));
            Assert.Equal(rows, result.Rows.Count);
        }

        [Fact]
        public void RptOrdersTrack_DrillsDownFromTheOrderBandToTheOrderLines()
        {
            // The output items include 订货$数量, because the drill-down below double-clicks that
            // band's cell and it must exist as a grid column.
            Form form = Ui.Open("RptOrdersTrack");
            Ui.SetConditions(form, "popupEditE1=订货单号,订货日期,店铺编号,货号,颜色编号,订货$数量;dateBegin=;dateEnd=;OrderDateBegin=2024-05-01;OrderDateEnd=2024-05-31;DeliveryDateBegin=;DeliveryDateEnd=");
            DataTable rows = Ui.Query(form);
            // May 2024 orders come back as three bills in this order, so row 0 of the grid is
            // B0001.
            Assert.Equal(new[] { "B0001", "B0002", "B0003" }, Column(rows, "订货单号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // WhileModal runs the double-click, which is expected to open an Rpt_Detail form
            // modally. It then returns what the reader takes from that form, here the 尺码 column of
            // the detail grid.
            string[] sizes = Ui.WhileModal<CalraVia.Warehouse.Rpt_Detail, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "订货$数量"),
                detail => Column(detail.dorvitecGridControl1.DataSource, "尺码"));
            // B0001's order lines cover only sizes L and M, in that order.
            Assert.Equal(new[] { "L", "M" }, sizes);
            form.Close();
        }

        [Fact]
        public void RptPurchaseDiffProduce_DrillsDownFromThePurchaseBandToItsBills()
        {
            Form form = Ui.Open("RptPurchaseDiffProduce");
            // checkBoxIsVertical=0 together with 尺码 in the output items puts sizes in rows, so
            // each row is one goods/colour/size line.
            Ui.SetConditions(form, "popupEditE1=供应商编号,货号,颜色编号,内长,尺码,数量;checkBoxIsVertical=0;bmsSupply=S02");
            DataTable rows = Ui.Query(form);
            // Supplier S02 gives rows for G2001 then G2002, so row 0 is G2001.
            Assert.Equal(new[] { "G2001", "G2002" }, Column(rows, "货号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "采购$数量"),
                detail => Column(detail.GridControl.DataSource, "单据编号"));
            // The two detail lines both come from bill B0003, which shows that the drill-down
            // narrows to the bills behind that one row's purchase figure.
            Assert.Equal(new[] { "B0003", "B0003" }, bills);
            form.Close();
        }

        [Fact]
        public void RptGoodsIntegrateAnalysis_DrillsDownFromAPurchaseCellToTheGoodsBills()
        {
            Form form = Ui.Open("RptGoodsIntegrateAnalysis");
            Ui.SetConditions(form, "popupEditE1=年份;bmsGoods=G1001,G2001");
            DataTable rows = Ui.Query(form);
            Assert.Equal(new[] { "G1001", "G2001" }, Column(rows, "货号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // Row 1 is G2001, as the assertion above fixes. The reader returns the detail grid's
            // whole DataTable so that several columns can be checked.
            DataTable detail = Ui.WhileModal<CalraVia.Generic.DetailForm, DataTable>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 1, "采购$数量"),
                d => d.GridControl.DataSource);
            // Every detail line belongs to the clicked row's goods, G2001, and none to G1001 in
            // row 0.
            Assert.Equal(new[] { "G2001", "G2001" }, Column(detail, "货号"));
            // The sizes are sorted ordinally before comparing because the test does not depend on
            // the order of the detail lines.
            Assert.Equal(new[] { "30", "32" }, Column(detail, "尺码").OrderBy(x => x, StringComparer.Ordinal).ToArray());
            // Distinct collapses the 类型 column to its single value, which shows that a purchase
            // cell opens only purchase lines.
            Assert.Equal(new[] { "Purchase" }, Column(detail, "类型").Distinct().ToArray());
            form.Close();
        }

        [Fact]
        public void RptGoodsIntegrateAnalysis_EachBandOpensTheLinesThatAddUpToItsFigure()
        {
            Form form = Ui.Open("RptGoodsIntegrateAnalysis");
            Ui.SetConditions(form, "popupEditE1=年份;bmsGoods=G1001,G2001");
            DataTable rows = Ui.Query(form);
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // These three bands are the figures whose detail lines must add up to the value shown
            // in the grid.
            string[] bands = { "期货$数量", "补货$数量", "采购$数量" };
            // For each band, row 0's cell is double-clicked and the 数量 of every line in the opened
            // detail is summed. Convert.ToDecimal accepts whatever numeric type the column holds.
            decimal[] totals = bands.Select(band => Ui.WhileModal<CalraVia.Generic.DetailForm, decimal>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, band),
                d => d.GridControl.DataSource.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["数量"])))).ToArray();
            // The form is closed before the assertion, so a mismatch still leaves no screen open.
            form.Close();
            // Each band's figure in row 0 must equal its detail sum. For example, if 期货$数量 shows
            // 12 and its detail lines hold 5 and 7, the sum is 12.
            Assert.Equal(bands.Select(band => Convert.ToDecimal(rows.Rows[0][band])).ToArray(), totals);
        }

        [Fact]
        public void RptHPYZ_DrillsDownFromAFigureToTheBillsOfTheRowsGoodsAndColour()
        {
            Form form = Ui.Open("RptHPYZ");
            Ui.SetConditions(form, "popupEditE1=货号,颜色编号,采购数;bmsGoods=G1001");
            DataTable rows = Ui.Query(form);
            // Rows are keyed as goods|colour. G1001 comes back in two colours, 01 then 02, so row
            // 1 is colour 02.
            Assert.Equal(new[] { "G1001|01", "G1001|02" }, rows.Rows.Cast<DataRow>().Select(r => r["货号"] + "|" + r["颜色编号"]).ToArray());
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // The cell clicked is row 1's 采购数, the figure for G1001 colour 02.
            DataTable detail = Ui.WhileModal<CalraVia.Generic.DetailForm, DataTable>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 1, "采购数"),
                d => d.GridControl.DataSource);
            // Only bill B0006 comes back, and the next line checks that it is colour 02, so the
            // detail is narrowed by both the row's goods and its colour, not by goods alone.
            Assert.Equal(new[] { "B0006" }, Column(detail, "单据编号"));
            Assert.Equal(new[] { "02" }, Column(detail, "颜色编号"));
            Assert.Equal(new[] { "采购数" }, Column(detail, "类型"));
            form.Close();
        }

        [Fact]
        public void RptPurchaseDiffProduceByBill_DrillsDownFromTheArrivalBandToTheRowsLines()
        {
            Form form = Ui.Open("RptPurchaseDiffProduceByBill");
            Ui.SetConditions(form, "popupEditE1=采购单号,供应商编号,货号,颜色编号;checkBoxIsVertical=1;dePurchaseDateBegin=2024-01-01;dePurchaseDateEnd=2024-02-15");
            DataTable rows = Ui.Query(form);
            // The purchase window 2024-01-01…2024-02-15 yields four rows, so row 2 is G2001.
            Assert.Equal(new[] { "G1001", "G1002", "G2001", "G2002" }, Column(rows, "货号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // 到货通知$数量 is the arrival-notice band, and its cell on row 2 opens that row's notice
            // lines.
            DataTable detail = Ui.WhileModal<CalraVia.Generic.DetailForm, DataTable>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 2, "到货通知$数量"),
                d => d.GridControl.DataSource);
            Assert.Equal(new[] { "P0002" }, Column(detail, "单据编号"));
            // Each detail line is flattened as supplier|goods|colour|size|quantity. The single
            // line S02|G2001|03|30|12 comes from P0002.
            Assert.Equal(new[] { "S02|G2001|03|30|12" }, detail.Rows.Cast<DataRow>()
                .Select(r => r["供应商编号"] + "|" + r["货号"] + "|" + r["颜色编号"] + "|" + r["尺码"] + "|" + r["数量"]).ToArray());
            form.Close();
        }

        /// <summary>The pivot as the grid shows it, once the pivot has drawn its latest change.</summary>
        private static DataTable PivotShown(Control pivot)
        {
            // The condition never returns true, so this pumps messages for the whole timeout. That
            // gives the pivot time to apply and draw a field move before its table is read.
            Ui.Pump(() => false, 300);
            // The first DataGridView among the controls Ui.All finds under the pivot holds what is
            // shown. The cast expects its DataSource to be a DataTable.
            return (DataTable)Ui.All(pivot).OfType<DataGridView>().First().DataSource;
        }

        /// <summary>Drags a field's header onto the strip captioned area as the mouse does: press on the header, move,
        /// release over the strip; the pressed header holds the mouse, so WinForms hands it the move and the release.</summary>
        private static void DragHeader(Control pivot, string field, string area)
        {
            // The header is found by its exact caption. Single throws if no label or several
            // labels carry that text.
            Control header = Ui.All(pivot).OfType<Label>().Single(l => l.Text == field);
            // Each area strip is identified by a label captioned with the area name followed by
            // ":". The strip itself is that label's parent.
            Control strip = Ui.All(pivot).OfType<Label>().Single(l => l.Text == area + ":").Parent;
            // The drop point is 5 pixels inside the strip's right edge, halfway down. It is
            // converted from the strip to screen coordinates and then into the header's own
            // coordinates, because the header receives the move and release events.
            System.Drawing.Point to = header.PointToClient(strip.PointToScreen(new System.Drawing.Point(strip.Width - 5, strip.Height / 2)));
            // The three steps run in this fixed order: press at (3,3) inside the header with one
            // click, move to the drop point with zero clicks, then release there with one click.
            foreach (var step in new[] { Tuple.Create("OnMouseDown", 3, 3, 1), Tuple.Create("OnMouseMove", to.X, to.Y, 0), Tuple.Create("OnMouseUp", to.X, to.Y, 1) })
                typeof(Control).GetMethod(step.Item1, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(header, new object[] { new MouseEventArgs(MouseButtons.Left, step.Item4, step.Item2, step.Item3, 0) });
        }

        private static string[] Lines(DataTable table)
        {
            // Each row becomes its values joined by "|". The invariant culture keeps numbers the
            // same under any current culture. A DBNull converts to an empty string, which is why
            // an empty pivot cell shows as "||".
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
        }

        [Fact]
        public void Rptkjc_PivotShowsStockByTheFieldsPutInItsAreas_AndExportsIt()
        {
            Form form = Ui.Open("Rptkjc");
            Ui.SetConditions(form, "popupEditE1=货号,存货单位,数量;dateEnd=2024-05-31");
            DataTable rows = Ui.Query(form);
            // The three stock rows at 2024-05-31 are the source data the pivot aggregates.
            Assert.Equal(3, rows.Rows.Count);
            CalraVia.Component.PivotQueryPanel panel = Ui.Find<CalraVia.Component.PivotQueryPanel>(form, "queryPanel1");
            DevExpress.XtraPivotGrid.PivotGridControl pivot = panel.GridControl;
            // The screen starts with 数量 as the summed data field and 存货单位 in the filter area.
            Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.DataArea, pivot.Fields["数量"].Area);
            Assert.Equal(DevExpress.XtraPivotGrid.PivotArea.FilterArea, pivot.Fields["存货单位"].Area);
            // With no row or column fields, the pivot shows a single grand-total cell, 28.
            Assert.Equal(new[] { "28" }, Lines(PivotShown(pivot)));

            // Moving 存货单位 to the row area and 货号 to the column area spreads the 28 by warehouse
            // and goods.
            DragHeader(pivot, "存货单位", "行字段区");
            DragHeader(pivot, "货号", "列字段区");
            DataTable shown = PivotShown(pivot);
            // The first column is the row field, followed by one column per goods code.
            Assert.Equal(new[] { "存货单位", "G1001", "G1002", "G2001" }, shown.Columns.Cast<DataColumn>().Take(4).Select(c => c.ColumnName).ToArray());
            // 华南仓 holds only G2001 (9), so its G1001 and G1002 cells are empty and its total is 9.
            // 总仓 holds 15 + 4 = 19.
            Assert.Equal(new[] { "华南仓|||9|9", "总仓|15|4||19" }, Lines(shown).Take(2).ToArray());
            // The grand-total row sums each goods column (15, 4, 9) and ends with 28, which equals
            // 9 + 19.
            Assert.EndsWith("|15|4|9|28", Lines(shown)[2]);

            // The .xls files already in the temp folder are listed first, so that the export's
            // file can be told apart afterwards.
            string[] before = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "*.xls");
            // The pivot export writes a temporary workbook and then asks the system to open it.
            Ui.Click(panel, "btnExport");
            // The new file must be the only one named with 32 lowercase hex digits plus .xls.
            // Single fails if the export wrote none or several.
            string file = System.IO.Directory.GetFiles(System.IO.Path.GetTempPath(), "*.xls").Except(before)
                .Single(f => System.Text.RegularExpressions.Regex.IsMatch(System.IO.Path.GetFileName(f), "^[0-9a-f]{32}\\.xls$"));
            // The form is closed before the workbook is read. The file on disk already holds the
            // export.
            form.Close();
            NPOI.SS.UserModel.ISheet sheet;
            // NPOI reads the workbook in the older HSSF .xls format, and the checks use only its
            // first sheet.
            using (var stream = System.IO.File.OpenRead(file)) sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
            // Each sheet row is joined with "|", and a missing row becomes an empty line so that
            // the indexes still match the sheet's row numbers.
            string[] lines = Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i))
                .Select(r => r == null ? "" : string.Join("|", r.Cells.Select(c => c.ToString()))).ToArray();
            Assert.StartsWith("存货单位|G1001|G1002|G2001", lines[0]);
            // Row 2 of the export carries the same 总仓 line the pivot showed on screen.
            Assert.Equal("总仓|15|4||19", lines[2]);
        }

        [Fact]
        public void Rptlsxc_PivotShowsSalesByShopArea()
        {
            Form form = Ui.Open("Rptlsxc");
            Ui.SetConditions(form, "popupEditE1=店铺区域,货号,销售数;dateBegin=2024-05-01;dateEnd=2024-06-30");
            DataTable rows = Ui.Query(form);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            CalraVia.Component.PivotQueryPanel panel = Ui.Find<CalraVia.Component.PivotQueryPanel>(form, "queryPanel1");
            DevExpress.XtraPivotGrid.PivotGridControl pivot = panel.GridControl;
            // The area is set in code here rather than dragged, which puts the shop area into the
            // row area.
            pivot.Fields["店铺区域"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            string[] shown = Lines(PivotShown(pivot));
            // 华东 sells 28 and 华南 17 in May–June.
            Assert.Equal(new[] { "华东|28", "华南|17" }, shown.Take(2).ToArray());
            // The total row's last value is 45, which is 28 + 17.
            Assert.EndsWith("|45", shown[2]);

            // Only dateEnd changes. The other conditions set earlier stay on the form, which
            // narrows the window to May.
            Ui.SetConditions(form, "dateEnd=2024-05-31");
            Ui.Query(form);
            // The area is set again after re-querying so the shown table has the same layout as
            // before.
            pivot.Fields["店铺区域"].Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            // 华东 still shows 28 in May alone, so all of that region's May–June sales fall in May.
            Assert.Equal(new[] { "华东|28" }, Lines(PivotShown(pivot)).Take(1).ToArray());
            form.Close();
        }

        [Fact]
        public void RptOrder_ListsTheOrderModesAndNarrowsByModeAndOrderType()
        {
            Form form = Ui.Open("RptOrder");
            ComboBox mode = Ui.Find<ComboBox>(form, "comboBoxMode");
            // The mode list comes from the combo box's DataTable, 'Mode' column, in this order.
            Assert.Equal(new[] { "期货", "补货", "铺货", "买断" }, Column((DataTable)mode.DataSource, "Mode"));
            Ui.SetConditions(form, "popupEditE1=单号,数量;checkBoxIsVertical=1;dateBegin=2024-05-01;dateEnd=2024-06-30;postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=");
            // With the mode the screen starts with, the window yields B0001 and B0006.
            Assert.Equal(new[] { "B0001", "B0006" }, Column(Ui.Query(form), "单号"));
            // Index 1 is 补货 in the list above, and choosing it gives a different pair of orders.
            mode.SelectedIndex = 1;
            Assert.Equal(new[] { "B0002", "B0003" }, Column(Ui.Query(form), "单号"));
            // Emptying the combo box removes the mode filter, so all six orders in the window come
            // back.
            Ui.SetConditions(form, "comboBoxMode=");
            Assert.Equal(new[] { "B0001", "B0002", "B0003", "B0004", "B0005", "B0006" }, Column(Ui.Query(form), "单号"));
            // With no mode chosen, clearing these two check boxes leaves B0004 and B0005.
            Ui.SetConditions(form, "checkEditQi=0;checkEditBu=0");
            Assert.Equal(new[] { "B0004", "B0005" }, Column(Ui.Query(form), "单号"));
            form.Close();
        }

        [Fact]
        public void RptOrderLogOweByBill_PickerListsTheOrdersOfTheConditions_AndThePickedOrderNarrowsTheRows()
        {
            Form form = Ui.Open("RptOrderLogOweByBill");
            Ui.SetConditions(form, "popupEditE1=订货单号,数量;chkVerticalSize=1;dateBegin=2024-03-01;dateEnd=2024-04-30");
            Torvoza.Controls.ButtonEditMultiSelect orders = Ui.Find<Torvoza.Controls.ButtonEditMultiSelect>(form, "bmsOrder");
            // The picker's select dialog is opened modally each time. The reader takes the OrderID
            // list from the picker's data source, so it reflects the conditions in force when the
            // dialog opens.
            Func<string[]> listed = () => Ui.WhileModal<Form, string[]>(() => orders.ShowSelectDialog(),
                dialog => Column(orders.SelectProperties.DataSource, "OrderID"));
            Assert.Equal(new[] { "O0001", "O0002", "O0003" }, listed());
            Ui.SetConditions(form, "checkEditBu=0");
            // Clearing checkEditBu drops O0002 from the picker's list.
            Assert.Equal(new[] { "O0001", "O0003" }, listed());
            // The report itself lists unposted orders too (O0004); the picker lists posted ones only.
            Assert.Equal(new[] { "O0001", "O0003", "O0004" }, Column(Ui.Query(form), "订货单号"));
            // Picking one order in bmsOrder narrows the report to that order.
            Ui.SetConditions(form, "bmsOrder=O0003");
            Assert.Equal(new[] { "O0003" }, Column(Ui.Query(form), "订货单号"));
            form.Close();
        }

        [Fact]
        public void RptHPYZ_RefusesTheStockSalesRatioWithoutItsSources()
        {
            // A stock-sales ratio alone is refused: QueryScreen returns null and leaves the
            // message naming the items that must also be output.
            Assert.Null(Ui.QueryScreen("RptHPYZ", "popupEditE1=货号,库销比"));
            Assert.Contains("输出库销比时必须同时输出自营库存,仓库库存,销售", Ui.Messages);
        }

        [Fact]
        public void Rptkjc_RefusesAQueryWithoutOutputItems()
        {
            Form form = Ui.Open("Rptkjc");
            // popupEditE1 is a composite control, and the first ButtonEdit inside it opens the
            // output-item dialog.
            DevExpress.XtraEditors.ButtonEdit edit = Ui.All(Ui.Find<Control>(form, "popupEditE1")).OfType<DevExpress.XtraEditors.ButtonEdit>().First();
            // All chosen items back, then OK: nothing chosen.
            Ui.WhileModal<Form, bool>(() => edit.PerformClick(edit.Properties.Buttons[0]), dialog =>
            {
                Ui.All(dialog).OfType<Button>().First(b => b.Text == "<<").PerformClick();
                Ui.All(dialog).OfType<Button>().First(b => b.Text == "确定").PerformClick();
                return true;
            });
            // With no output items, Query returns null and shows the message asking for items.
            Assert.Null(Ui.Query(form));
            Assert.Contains("请选择输出项目", Ui.Messages);
            form.Close();
        }

        // The purchase column is offered because the prepayment table has Purchase_ID (IsExistColumn).
        [Theory]
        [InlineData("RptPrepayCharge")]
        [InlineData("RptPrepayChargeCF")]
        public void PrepayCharge_OffersThePurchaseColumnOfItsBills(string screen)
        {
            // Suppliers S01 and S02 over May–June give lines for purchases P0001 and P0002.
            // Distinct is needed because several lines can share a purchase.
            DataTable rows = Ui.QueryScreen(screen, "popupEditE1=采购单,金额;bmsSupply=S01,S02;dateBegin=2024-05-01;dateEnd=2024-06-30");
            Assert.Equal(new[] { "P0001", "P0002" }, Column(rows, "采购单").Distinct().ToArray());
        }

        [Fact]
        public void RptGSCheck_CheckTypesNarrowTheSales()
        {
            string conditions = "popupEditE1=销售类型,数量;checkBoxIsVertical=1;dateBegin=2024-05-01;dateEnd=2024-06-30";
            // The screen starts with every type but 线上发货 chosen.
            Assert.Equal(new[] { "正常销售", "预售直发" }, Column(Ui.QueryScreen("RptGSCheck", conditions), "销售类型").OrderBy(x => x, StringComparer.Ordinal).ToArray());
            // Naming types in chkCheckType replaces the starting choice, so 线上发货 now appears.
            DataTable two = Ui.QueryScreen("RptGSCheck", conditions + ";chkCheckType=预售直发,线上发货");
            // Quantities are shown as decimals and sorted ordinally, which makes the check
            // independent of row order and of how the number is typed.
            Assert.Equal(new[] { "线上发货|2", "预售直发|8" }, two.Rows.Cast<DataRow>().Select(r => r["销售类型"] + "|" + Convert.ToDecimal(r["数量"])).OrderBy(x => x, StringComparer.Ordinal).ToArray());
        }

        [Fact]
        public void RptLogData_ListsItsChoicesFromTheLog_AndTheChosenOnesNarrowTheEntries()
        {
            Form form = Ui.Open("RptLogData");
            Torvoza.Controls.ButtonEditCheckedMultiSelect action = Ui.Find<Torvoza.Controls.ButtonEditCheckedMultiSelect>(form, "chkAction");
            // The action choices are read from the log's data. They are sorted ordinally because
            // their listing order is not checked.
            Assert.Equal(new[] { "审核", "新增", "查询", "登录" }, Column(action.SelectProperties.DataSource, "Action").OrderBy(x => x, StringComparer.Ordinal).ToArray());
            DevExpress.XtraEditors.ComboBoxEdit logType = Ui.Find<DevExpress.XtraEditors.ComboBoxEdit>(form, "cboLogTypeID");
            // The log type combo offers exactly these two items, in this order.
            Assert.Equal(new[] { "消息", "错误" }, logType.Properties.Items.Cast<object>().Select(Convert.ToString).ToArray());
            Ui.SetConditions(form, "deLogTimeBegin=2024-05-01;deLogTimeEnd=2024-05-31");
            // May 2024 holds four log entries.
            Assert.Equal(4, Ui.Query(form).Rows.Count);
            // Conditions add up on the same form, so the action filter applies within May.
            Ui.SetConditions(form, "chkAction=审核");
            Assert.Equal(new[] { "审核采购单 P0001" }, Column(Ui.Query(form), "日志内容"));
            // The action filter is emptied before the source filter is set, so only POS entries
            // remain.
            Ui.SetConditions(form, "chkAction=;chkSource=POS");
            Assert.Equal(new[] { "新增零售单" }, Column(Ui.Query(form), "日志内容"));
            // The source filter is emptied and the type is set to 错误, which leaves the one error
            // entry.
            Ui.SetConditions(form, "chkSource=;cboLogTypeID=错误");
            Assert.Equal(new[] { "库存查询超时" }, Column(Ui.Query(form), "日志内容"));
            form.Close();
        }
    }
}
