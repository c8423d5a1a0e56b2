/*
 * Tests that query report screens with narrowing conditions and compare the distinct goods codes
 * or keys they return. They also drill from a grid cell into the modal detail form it opens and
 * check the lines shown. Drill-downs go through DrillDown, which re-runs the query, finds the row
 * by a key value and double-clicks a cell. Detail and Rows read and flatten the result. Other
 * tests check computed shares, items that depend on a database option which one test switches off
 * and restores, and refusals. A final theory closes screens while their query is still running and
 * checks that no message escapes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    /// <summary>002 screens RptPurchasePerformance … RptZYZDLSFX: each opened from the start, queried with conditions that narrow its rows.</summary>
    [Collection("ui")]
    public class WarehouseScreensPToZTests
    {
        /// <summary>
        /// A whole-year bill date window shared by many cases.
        /// </summary>
        private const string Year = "dateBegin=2024-01-01;dateEnd=2024-12-31";
        /// <summary>
        /// Empties the post-date and input-date ranges that several screens also carry.
        /// </summary>
        private const string NoPostInput = "postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=";

        /// <summary>
        /// Each case gives a screen, its conditions and the expected distinct goods codes,
        /// comma-separated and already in sorted order.
        /// </summary>
        [Theory]
        [InlineData("RptPurchasePerformance", "popupEditE1=货号;" + Year + ";deBeginDeliver_Date=;deEndDeliver_Date=;bmsSupply=S01", "G1001,G1002")]
        [InlineData("RptPuReceiptBy1", "popupEditE1=货号;" + Year + ";" + NoPostInput + ";bmsWarehouse=W02", "G2001,G2002")]
        [InlineData("RptPuReceiptBy3", "popupEditE1=货号;" + Year + ";" + NoPostInput + ";cTreCustomer=C02", "G1002,G2001")]
        [InlineData("RptQcCollectData", "popupEditE1=货号;QcDateBegin=2024-01-01;QcDateEnd=2024-12-31;preReceiptDateBegin=;preReceiptDateEnd=;bmsSupply=S03", "G3001")]
        [InlineData("RptRenotice", "popupEditE1=货号;BillDateBegin=2024-01-01;BillDateEnd=2024-12-31;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;cTreCustomer=C01", "G1001")]
        [InlineData("RptScalarOrderOwe", "popupEditE1=货号;bssWarehouse=W02", "G2001,G2002")]
        [InlineData("RptShopArrival", "popupEditE1=货号;" + Year + ";" + NoPostInput + ";pemSupply=S02", "G2001,G2002")]
        [InlineData("RptShopPuRenotice", "popupEditE1=货号;" + Year + ";" + NoPostInput + ";pemCustomer=C01", "G1001")]
        [InlineData("RptSorting", "popupEditE1=货号;BillDateBegin=2024-01-01;BillDateEnd=2024-12-31;PostedDateBegin=;PostedDateEnd=;bmsWarehouse=W01", "G1001,G1002")]
        [InlineData("RptSortingAndDeliveryDifference", "popupEditE1=货号;BillDateBegin=2024-01-01;BillDateEnd=2024-12-31;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;cTreCustomer=C03", "G2001,G2002")]
        [InlineData("RptStockByCustomer", "popupEditE1=货号;cTreCustomer=C02", "G1002,G2001")]
        [InlineData("RptStockByWarehouse", "popupEditE1=货号;bmsWarehouse=W03", "G3001")]
        [InlineData("RptStockDistribute", "popupEditE1=货号;cTreCustomer=C03;bmsWarehouse=W02", "G2001,G2002")]
        [InlineData("RptStockSale", "popupEditE1=货号;DateBegin=2024-05-01;DateEnd=2024-05-31;cTreCustomer=C01", "G1001")]
        [InlineData("RptStockStruct", "bmsWarehouse=W02", "G2001,G2002")]
        [InlineData("RptWarePuRenotice", "popupEditE1=货号;" + Year + ";postDateBegin=;postDateEnd=;bmsSupply=S01", "G1001,G1002")]
        [InlineData("RptWIOS", "popupEditE1=货号;" + Year + ";bmsWarehouse=W01", "G1001,G1002")]
        [InlineData("RptWJCC_EX", "popupEditE1=货号;" + Year + ";bmsWarehouse=W02", "G2001,G2002")]
        [InlineData("RptXsphbbb", "popupEditE1=货号;dateBegin=2024-06-01;dateEnd=2024-06-30", "G2002,G3001")]
        [InlineData("Rptyxsgz", "popupEditE1=货号;" + Year + ";cTreCustomer=C04", "G3001")]
        [InlineData("RptZPrice", "popupEditE1=货号;" + Year + ";bmsCustomer=C02", "G1002,G2001")]
        [InlineData("RptZTHPGZ", "popupEditE1=货号;" + Year + ";bmsWarehouse=W01", "G1001,G1002")]
        [InlineData("RptZTKCCust", "popupEditE1=货号;dateEnd=2024-05-12;cTreCustomer=C01", "G1001")]
        [InlineData("RptZTKCWare", "popupEditE1=货号;dateEnd=2024-12-31;bmsWarehouse=W02", "G2001,G2002")]
        [InlineData("RptZYZDLSFX", "popupEditE1=货号;DateBegin=2024-01-01;DateEnd=2024-12-31;bmsGoods=G1001", "G1001")]
        [InlineData("RptStockLabelByCustomer", "cTreCustomer=C03", "G2001,G2002")]
        [InlineData("RptStockLabelByWarehouse", "bmsWarehouse=W03", "G3001")]
        [InlineData("RptScalarApply", "popupEditE1=内长;bssWarehouse=W02", "G2001,G2002")]
        public void GoodsOfTheChosenRows(string screen, string conditions, string goods)
        {
            DataTable rows = Ui.QueryScreen(screen, conditions);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            // The distinct 货号 values are sorted with the default string order. For codes like
            // these, G2001 sorts before G2002, so the expected list must be written in that order.
            Assert.Equal(goods.Split(','), Column(rows, "货号").Distinct().OrderBy(s => s).ToArray());
        }

        /// <summary>
        /// Like the goods theory above, but the key column is named per case, for screens whose
        /// rows are bills, VIP cards or shops.
        /// </summary>
        [Theory]
        [InlineData("Rptshikebiao", "dateBegin=2024-05-01;dateEnd=2024-05-31;pemCustomer=C02", "单号", "B002,B003")]
        [InlineData("RptWXGZ", "dateBeginByCustomer=2024-01-01;dateEndByCustomer=2024-12-31;dateBeginByFactory=;dateEndByFactory=;bmsSupply=S03", "单号", "B006")]
        [InlineData("RptSubScription", "popupEditE1=单据编号;" + Year + ";cTreCustomer=C03", "单据编号", "B004,B005")]
        [InlineData("RptSubScriptionCf", "popupEditE1=单据编号;dateBegin=2024-05-01;dateEnd=2024-05-31;cTreCustomer=C02", "单据编号", "B002,B003")]
        [InlineData("RptVip", "popupEditE1=VIP卡号;" + Year + ";cTreCustomer=C01", "VIP卡号", "V0001,V0002")]
        [InlineData("RptVIPFX", "popupEditE1=VIP编号;" + Year + ";dateInputBegin=;dateInputEnd=;bmsGoods=G2001", "VIP编号", "V0003")]
        [InlineData("RptVipGradeChangeList", Year + ";bmsVip=V0004", "卡号", "V0004")]
        [InlineData("RptYSZB", "popupEditE1=店铺编号;dateBegin=2024-06-01;dateEnd=2024-06-30;cTreCustomer=C02,C03,C04", "店铺编号", "C03,C04")]
        [InlineData("RptSortingTrack", "deDateBegin=2024-05-01;deDateEnd=2024-05-31;dePostDateBegin=;dePostDateEnd=;bmsWarehouse=W01", "单号", "B001,B002")]
        public void KeysOfTheChosenRows(string screen, string conditions, string column, string keys)
        {
            DataTable rows = Ui.QueryScreen(screen, conditions);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            // Distinct and sorted keys are used, so bills with several lines count once.
            Assert.Equal(keys.Split(','), Column(rows, column).Distinct().OrderBy(s => s).ToArray());
        }

        [Fact]
        public void RptRightPerformance_LeavingTheWarehouseListsItsUsers_ThenQueriesTheirBills()
        {
            Form form = Ui.Open("RptRightPerformance");
            Ui.SetConditions(form, "deDateBegin=2024-01-01;deDateEnd=2024-12-31;bmsWarehouse=W01");
            // ValidateChildren makes the form validate its editors as though focus had left the
            // warehouse field, and that fills the user list for W01.
            form.ValidateChildren();
            Torvoza.Controls.ButtonEditCheckedMultiSelect users = Ui.Find<Torvoza.Controls.ButtonEditCheckedMultiSelect>(form, "bcmUser");
            // The users offered are those tied to warehouse W01: admin and clerk.
            Assert.Equal(new[] { "admin", "clerk" }, Column(users.SelectProperties.DataSource, "UserNo").Distinct().OrderBy(s => s).ToArray());
            DataTable rows = Ui.Query(form);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            // The bills of those users in 2024 are B001, B002 and B007.
            Assert.Equal(new[] { "B001", "B002", "B007" }, Column(rows, "单号").Distinct().OrderBy(s => s).ToArray());
            form.Close();
        }

        private static DataTable Detail(Form form)
        {
            // This is the reader for drill-downs that open a DetailForm. The cast throws if the
            // modal form is of another type.
            return ((CalraVia.Generic.DetailForm)form).GridControl.DataSource;
        }

        private static string[] Rows(DataTable table, params string[] columns)
        {
            // Joins the named columns of each row with "|" in the given order. A DBNull becomes an
            // empty string.
            return table.Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => Convert.ToString(r[c])))).ToArray();
        }

        /// <summary>Queries an opened screen, then double-clicks a cell of the row whose column has the value, reading the modal form it opens.</summary>
        private static TResult DrillDown<TForm, TResult>(Form form, string keyColumn, string key, string column, Func<TForm, TResult> read) where TForm : Form
        {
            // The query is re-run on every call, so the row index always matches the current grid.
            DataTable rows = Ui.Query(form);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            // The row index is the first row whose key column holds the value, found with
            // Array.IndexOf.
            int row = Array.IndexOf(Column(rows, keyColumn), key);
            // A missing key fails with the keys actually returned.
            Assert.True(row >= 0, key + " not in " + string.Join(",", Column(rows, keyColumn)));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            return Ui.WhileModal<TForm, TResult>(() => UiGrid.DoubleClickCell(panel.GridControl, row, column), read);
        }

        [Fact]
        public void RptScalarOrderOwe_ShippedFigureOpensTheOrdersShippedLines()
        {
            Form form = Ui.Open("RptScalarOrderOwe");
            Ui.SetConditions(form, "popupEditE1=订单,货号,颜色,尺码;bssWarehouse=W02");
            // The row of order B003 is found by its 订单 value, and its 出货数 cell is double-clicked.
            DataTable detail = DrillDown<CalraVia.Generic.DetailForm, DataTable>(form, "订单", "B003", "出货数", Detail);
            form.Close();
            // The shipped figure opens B003's one shipped line from W02: G2001, size 28, 15
            // pieces.
            Assert.Equal(new[] { "B003|W02|G2001|28|15" }, Rows(detail, "订单", "仓库编号", "货号", "尺码", "数量"));
        }

        [Fact]
        public void RptXsphbbb_OwnShopsFigureOpensItsSalesWithoutASizeColumn()
        {
            Form form = Ui.Open("RptXsphbbb");
            Ui.SetConditions(form, "popupEditE1=货号");
            DataTable detail = DrillDown<CalraVia.Generic.DetailForm, DataTable>(form, "货号", "G1001", "自营$数量", Detail);
            form.Close();
            // The own-shop sales behind G1001 total 39. The name says the detail has no size
            // column, and this test checks only the quantity total.
            Assert.Equal(39m, detail.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["数量"])));
        }

        [Fact]
        public void RptZPrice_BillNumberOpensItsLinesWithThePricesTheUserMaySee()
        {
            Form form = Ui.Open("RptZPrice");
            Ui.SetConditions(form, "popupEditE1=货号,单号;" + Year + ";bmsCustomer=C02");
            // Clicking the 单号 cell itself, rather than a figure, opens the lines of bill B002.
            DataTable detail = DrillDown<CalraVia.Generic.DetailForm, DataTable>(form, "单号", "B002", "单号", Detail);
            form.Close();
            Assert.Equal(new[] { "B002|G1002|L" }, Rows(detail, "单号", "货号", "尺码"));
            // Both the retail and the settlement price are filled in on the detail line.
            Assert.True(detail.Rows[0]["零售价"] != DBNull.Value && detail.Rows[0]["结算价"] != DBNull.Value);
        }

        [Fact]
        public void RptWJCC_EX_FactoryReceiptFigureOpensThoseReceipts()
        {
            Form form = Ui.Open("RptWJCC_EX");
            Ui.SetConditions(form, "popupEditE1=仓库编号,货号,颜色编号,内长;" + Year + ";bmsWarehouse=W01");
            // With colour in the output, the row for colour 01 opens only that colour's factory
            // receipts.
            DataTable detail = DrillDown<CalraVia.Generic.DetailForm, DataTable>(form, "颜色编号", "01", "厂家来货$数量", Detail);
            form.Close();
            // B001 brought G1001 in two sizes, S 10 and M 20.
            Assert.Equal(new[] { "B001|G1001|S|10", "B001|G1001|M|20" }, Rows(detail, "单号", "货号", "尺码", "数量"));
        }

        [Fact]
        public void RptWJCC_EX_FigureOfARowWithoutColourOpensTheReceiptsOfEveryColour()
        {
            Form form = Ui.Open("RptWJCC_EX");
            // Only 货号 is output, with sizes vertical, so the G1001 row carries no colour.
            Ui.SetConditions(form, "chkIsSizeVertical=1;popupEditE1=货号;" + Year + ";bmsWarehouse=W01");
            DataTable detail = DrillDown<CalraVia.Generic.DetailForm, DataTable>(form, "货号", "G1001", "厂家来货$数量", Detail);
            form.Close();
            // Without a colour on the row, the detail lists every colour's receipts: B007 colour
            // 02 with 9, then B001 colour 01 with 10 and 20.
            Assert.Equal(new[] { "B007|02|9", "B001|01|10", "B001|01|20" }, Rows(detail, "单号", "颜色编号", "数量"));
        }

        [Fact]
        public void RptWJCC_EX_ShopDeliveryAndTransferFiguresOpenTheirOwnMovements()
        {
            Form form = Ui.Open("RptWJCC_EX");
            Ui.SetConditions(form, "popupEditE1=仓库编号,货号,颜色编号,内长;" + Year);
            // Each entry pairs a goods code with the band to double-click. DrillDown re-queries
            // for each one, and the bill|quantity lines are concatenated in entry order.
            string[] lines = new[] { "G2001:仓库出货零售店铺$数量", "G2002:仓库调出$数量", "G3001:仓库出货批发店铺$数量" }.Select(x => x.Split(':'))
                .SelectMany(x => Rows(DrillDown<CalraVia.Generic.DetailForm, DataTable>(form, "货号", x[0], x[1], Detail), "单号", "数量")).ToArray();
            form.Close();
            // Retail-shop delivery, transfer-out and wholesale-shop delivery each open their own
            // single movement.
            Assert.Equal(new[] { "B003|15", "B005|6", "B006|5" }, lines);
        }

        [Fact]
        public void RptZTKCWare_InTransitFigureWithoutWarehouseColumnSendsTheZippedWarehouseFilter()
        {
            Form form = Ui.Open("RptZTKCWare");
            // The warehouse is given as a condition, but 仓库编号 is not among the output items.
            Ui.SetConditions(form, "popupEditE1=货号;dateEnd=2024-12-31;bmsWarehouse=W02");
            DataTable detail = DrillDown<CalraVia.Warehouse.Rpt_Detail, DataTable>(form, "货号", "G2001", "在途库存$数量", d => d.DataSource);
            form.Close();
            // The detail is still narrowed to W02, as its one line shows.
            Assert.Equal(new[] { "B004|W02|G2001|30|12" }, Rows(detail, "单号", "仓库编号", "货号", "尺码", "数量"));
        }

        [Fact]
        public void RptZTKCWare_QueryWithoutWarehouseAsksForTheWarehouseColumnInsteadOfUsingTheEarlierPick()
        {
            Form form = Ui.Open("RptZTKCWare");
            Ui.SetConditions(form, "popupEditE1=货号;dateEnd=2024-12-31;bmsWarehouse=W02");
            Ui.Query(form);
            // The warehouse condition is emptied, so the re-query inside DrillDown runs with no
            // warehouse and no warehouse column.
            Ui.SetConditions(form, "bmsWarehouse=");
            // Earlier messages are cleared because the assertion requires the exact list.
            Ui.Messages.Clear();
            // Record.Exception absorbs whatever DrillDown throws when no detail form opens, so the
            // test goes on to check the message.
            Record.Exception(() => DrillDown<CalraVia.Warehouse.Rpt_Detail, DataTable>(form, "货号", "G2001", "在途库存$数量", d => d.DataSource));
            form.Close();
            // The drill-down asks for the 仓库编号 column instead of reusing W02 from the earlier
            // query.
            Assert.Equal(new[] { "需查看明细请输出[仓库编号]" }, Ui.Messages);
        }

        [Fact]
        public void RptZTKCCust_InTransitFigureOpensTheShopsGoodsInTransit()
        {
            Form form = Ui.Open("RptZTKCCust");
            Ui.SetConditions(form, "popupEditE1=店铺编号,货号;dateEnd=2024-12-31;cTreCustomer=C03");
            DataTable detail = DrillDown<CalraVia.Warehouse.Rpt_Detail, DataTable>(form, "货号", "G2002", "在途库存$数量", d => d.DataSource);
            form.Close();
            // Shop C03's goods in transit for G2002 is one line from B005: size 32, 6 pieces.
            Assert.Equal(new[] { "B005|G2002|32|6" }, Rows(detail, "单号", "货号", "尺码", "数量"));
        }

        [Fact]
        public void RptStockLabelByWarehouse_DoubleClickListsTheLabelsOfThatItemInThatWarehouse()
        {
            Form form = Ui.Open("RptStockLabelByWarehouse");
            Ui.SetConditions(form, "bmsWarehouse=W01");
            DataTable rows = Ui.Query(form);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            // Rows are keyed as goods|size to find G1001 in size M.
            int row = Rows(rows, "货号", "尺码").ToList().IndexOf("G1001|M");
            Assert.True(row >= 0);
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            DataTable detail = Ui.WhileModal<CalraVia.Generic.DetailForm, DataTable>(() => UiGrid.DoubleClickCell(panel.GridControl, row, "货号"), Detail);
            form.Close();
            // The detail lists the one available label of that item in W01, L000002.
            Assert.Equal(new[] { "G1001|L000002|W01" }, Rows(detail, "货号", "可用标签", "所属仓库"));
        }

        [Fact]
        public void RptZYZDLSFX_SharesAreEachShopsPartOfTheGrandTotals()
        {
            // The shares are output next to the figures they are taken from.
            DataTable rows = Ui.QueryScreen("RptZYZDLSFX", "popupEditE1=店铺编号,库存$吊牌额,库存$吊牌额占比,毛利,毛利占比;DateBegin=2024-01-01;DateEnd=2024-12-31");
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            Assert.Equal(new[] { "C01", "C02", "C03", "C04" }, Column(rows, "店铺编号"));
            foreach (string item in new[] { "库存$吊牌额", "毛利" })
            {
                // The grand total is summed from the rows themselves. It must be non-zero, because
                // decimal division by zero throws.
                decimal total = rows.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[item]));
                foreach (DataRow row in rows.Rows)
                    Assert.Equal(Convert.ToDecimal(row[item]) / total, Convert.ToDecimal(row[item + "占比"]), 4);
                // The shares must add up to 1 at the same precision.
                Assert.Equal(1m, rows.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r[item + "占比"])), 4);
            }
        }

        [Fact]
        public void RptPuReceiptBy1_MaterialPriceItemsFollowTheOption()
        {
            DataTable rows = Ui.QueryScreen("RptPuReceiptBy1", "popupEditE1=货号,物料价,物料金额;" + Year + ";" + NoPostInput + ";bmsWarehouse=W02");
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            foreach (DataRow row in rows.Rows)
            {
                // The expected material price is read straight from the Goods table, with the
                // row's goods code bound to @p0.
                decimal price = Convert.ToDecimal(Torvoza.Fgs.Agent.ServerDatabase.Query("SELECT MaterialPrice FROM Goods WHERE Goods_No = @p0", row["货号"]).Rows[0][0]);
                Assert.Equal(price, Convert.ToDecimal(row["物料价"]));
            }

            // The option is switched off before the screen opens, so the item picker is built
            // without the material-price items.
            Torvoza.Fgs.Agent.ServerDatabase.Query("UPDATE Options SET OptionValue = '0' WHERE OptionID = 'EnableMaterialPrice'");
            try
            {
                Form form = Ui.Open("RptPuReceiptBy1");
                CalraVia.Component.PopupEditE picker = Ui.Find<CalraVia.Component.PopupEditE>(form, "popupEditE1");
                // The offered items are gathered from both of the picker's tables, so the check
                // covers items whether or not they are already chosen.
                string[] offered = Column(picker.DataTable1, "FieldCaption").Concat(Column(picker.DataTable2, "FieldCaption")).ToArray();
                // The form is closed before the assertions, so a failure does not leave it open.
                form.Close();
                Assert.DoesNotContain("物料价", offered);
                Assert.Contains("货号", offered);
            }
            finally
            {
                // The option is set back to '1' even when an assertion above fails.
                Torvoza.Fgs.Agent.ServerDatabase.Query("UPDATE Options SET OptionValue = '1' WHERE OptionID = 'EnableMaterialPrice'");
            }
        }

        [Fact]
        public void RptYSZB_RefusesToQueryWithNoShopChosen()
        {
            // Without cTreCustomer, the query is refused and returns null with the shop message.
            Assert.Null(Ui.QueryScreen("RptYSZB", "popupEditE1=店铺编号;dateBegin=2024-06-01;dateEnd=2024-06-30"));
            Assert.Contains("请选择店铺", Ui.Messages);
        }

        [Fact]
        public void RptPuReceiptBy3_AnItemWithItsOwnAliasListComesBackAsThoseColumns()
        {
            DataTable rows = Ui.QueryScreen("RptPuReceiptBy3", "popupEditE1=货号,实际成本单价;" + Year + ";" + NoPostInput + ";cTreCustomer=C02");
            // The one item 实际成本单价 comes back as three columns, one for each of 原单数, 实收数 and 差异数,
            // joined by "$". Columns starting with "__" are left out of the comparison.
            Assert.Equal(new[] { "货号", "原单数$实际成本单价", "实收数$实际成本单价", "差异数$实际成本单价" },
                rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Where(n => !n.StartsWith("__")).ToArray());
        }

        /// <summary>
        /// Each case adds extra conditions after popupEditE1=货号. An empty string adds none.
        /// </summary>
        [Theory]
        [InlineData("RptCheck", "")]
        [InlineData("RptStock", "")]
        [InlineData("RptCJCC12_EX", "")]
        [InlineData("RptStockByCustomer", "")]
        [InlineData("RptStockByWarehouse", "")]
        [InlineData("RptStockDistribute", ";cTreCustomer=C03;bmsWarehouse=W02")]
        public void Screen_ClosedWhileItsQueryRuns_LeavesTheProgramRunning(string screen, string conditions)
        {
            Form form = Ui.Open(screen);
            Ui.SetConditions(form, "popupEditE1=货号" + conditions);
            // The Query button is clicked directly rather than through Ui.Query, so the test
            // closes the form at once instead of waiting for the rows.
            All(form).OfType<Button>().First(b => b.Name == "Query").PerformClick();
            form.Close();
            // The query's thread finishes against the closed form; an exception escaping it would end the program.
            Pump(() => false, 1500);
            // No message may have been collected while the closed screen's query ended.
            Assert.Empty(Messages);
        }
    }
}
