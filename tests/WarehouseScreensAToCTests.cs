/*
 * Opens the warehouse report screens from the main window, sets their conditions from name=value
 * strings and queries them. One theory checks the row count each listed screen returns. The facts
 * go further: they double-click report cells to open the detail window and check which bills it
 * lists, or they check pickers, required-condition messages, size layout and a computed column.
 * Drill-downs run through Ui.WhileModal, which reads the detail window while it is open and then
 * closes it, so one form can be drilled into several times. RowOf, Pick and Leave cover finding a
 * row, ticking rows in a picker dialog and leaving a box.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    /// <summary>002 screens AvailableBalanceReport, Rpt_* and RptAgentHPYZ … RptCustomerPerformance: each opened from the start, queried with its conditions.</summary>
    [Collection("ui")]
    public class WarehouseScreensAToCTests
    {
        /// <summary>
        /// The date range 1 May to 30 June 2024, for screens whose date editors are named dateBegin
        /// and dateEnd; it is appended into several condition strings.
        /// </summary>
        private const string MayJune = "dateBegin=2024-05-01;dateEnd=2024-06-30";
        /// <summary>
        /// Bill dates over the same two months, with both posted-date editors emptied; an empty
        /// value unticks a CalraVia date editor or clears a DevExpress one, so only the bill dates
        /// are set.
        /// </summary>
        private const string Carton = "BillDateBegin=2024-05-01;BillDateEnd=2024-06-30;PostedDateBegin=;PostedDateEnd=";

        /// <summary>
        /// Each case gives a screen, its conditions and the exact row count expected. Pairs are
        /// applied left to right, so popupEditE1 chooses the output items before the other boxes
        /// are set; an empty popupEditE1 moves every item back and chooses none. A '#n' value picks
        /// by index in a radio group or combo box. RptCarton appears twice, once by delivery
        /// warehouse and once with two modes given for chkOutMode.
        /// </summary>
        [Theory]
        [InlineData("AvailableBalanceReport", "cTreCustomer=C01", 1)]
        [InlineData("Rpt_BalanceTotal", "popupEditE1=VIP卡号,姓名,累计余额;deBegin=2024-05-01;dateEnd=2024-06-30;bmsVip=V0001", 1)]
        [InlineData("Rpt_CustomerInfo", "popupEditE1=店铺编号,店铺简称;cTreCustomer=C01,C02", 2)]
        [InlineData("Rpt_GoodsInfo", "popupEditE1=货号,吊牌价;bmsGoods=G1001,G2001", 2)]
        [InlineData("Rpt_ReceivableDetail", "cTreCustomer=C01;dateBegin=2024-05-01;dateEnd=2024-05-31", 4)]
        [InlineData("Rpt_SupplyInfo", "popupEditE1=供应商编号,供应商简称;bmsSupply=S02", 1)]
        [InlineData("Rpt_Warehouse_Delivery1", "popupEditE1=店铺编号,货号,数量;" + MayJune + ";bmsWarehouse=W01", 2)]
        [InlineData("Rpt_Warehouse_Delivery3", "popupEditE1=调出仓库,货号,数量;" + MayJune + ";bmsWarehouseOut=W02", 2)]
        [InlineData("Rpt_Warehouse_IO", "pemWarehouse=W01;" + MayJune + ";popupEditE1=货号,进货数量,发货数量", 2)]
        [InlineData("Rpt_Warehouse_Pureceipt2", "popupEditE1=调入仓库,货号,数量;" + MayJune + ";bmsGoods=G1001", 1)]
        [InlineData("Rpt_Warehouse_Pureturn", "popupEditE1=供应商编号,货号,数量;" + MayJune + ";bmsSupply=S01", 2)]
        [InlineData("Rpt_Warehouse_UseableStock", "popupEditE1=仓库编号,货号,吊牌额;bmsWarehouse=W02", 2)]
        [InlineData("Rpt_WarehouseInfo", "popupEditE1=仓库编号,仓库名称;bmsWarehouse=W01,W03", 2)]
        [InlineData("RptAgentHPYZ", "popupEditE1=货号,采购数,销售;bmsGoods=G2001", 1)]
        [InlineData("RptAgentPurenotice1", "popupEditE1=仓库编号,货号,数量;BillDateBegin=2024-05-01;BillDateEnd=2024-06-30;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;bmsWarehouse=W01", 2)]
        [InlineData("RptAgentPuReturn", "popupEditE1=退货仓库编号,货号,数量;BillDateBegin=2024-05-01;BillDateEnd=2024-06-30;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;bmsGoods=G1001", 1)]
        [InlineData("RptApplyOut", "popupEditE1=调出仓库编号,货号,数量;" + MayJune + ";bmsWarehouseOut=W01", 2)]
        [InlineData("RptApplyOutTrack", MayJune + ";bmsGoods=G1001", 1)]
        [InlineData("RptArrival", "popupEditE1=供应商编号,货号,数量;bmsSupply=S01", 2)]
        [InlineData("RptAssignScalarAutoUsableStock", "popupEditE1=;bssWarehouse=W01;bmsGoods=G1001", 1)]
        [InlineData("RptBarcode", "popupEditE1=货号,条形码;bmsGoods=G1001", 3)]
        [InlineData("RptChargesEx", "popupEditE1=店铺编号,费用金额;" + MayJune + ";cTreCustomer=C01", 1)]
        [InlineData("RptCarton", Carton + ";bmsDeliveryWarehouse=W01", 2)]
        [InlineData("RptCarton", Carton + ";chkOutMode=调出装箱,仓库收退货装箱;bmsWarehouse=W01", 2)]
        [InlineData("RptCheck", "popupEditE1=店铺编号,货号,数量;" + MayJune + ";cTreCustomer=C02", 2)]
        [InlineData("RptCIOS", "popupEditE1=货号,数量;" + MayJune + ";bmsGoods=G1001", 1)]
        [InlineData("RptCJCC12_EX", "popupEditE1=店铺编号,货号,数量;" + MayJune + ";cTreCustomer=C01", 1)]
        [InlineData("RptCommissionIO", "popupEditE1=货号,数量;" + MayJune + ";bmsGoods=G1001", 1)]
        [InlineData("RptCompanyCostPlan", "popupEditE1=货号,成本价;bmsGoods=G1001", 1)]
        [InlineData("RptCostAdjust", "popupEditE1=货号,调整金额;dateBegin=2024-05-01;dateEnd=2024-05-12", 3)]
        [InlineData("RptCostSummary", "pesCostAccount=CA01;cbEndDate=#1;popupEditE1=季节", 3)]
        [InlineData("RptCustcxhdpgu", "popupEditE1=店铺编号,货号;cTreCustomer=C01", 1)]
        [InlineData("RptCustomerAccountGather", "cTreCustomer=C01;detBeginDate=2024-05-01;detEndDate=2024-06-30", 1)]
        [InlineData("RptCustomerAccountPeriod", "cTreCustomer=C01", 1)]
        [InlineData("RptCustomerAssignScalar", "bmsWarehouse=W02", 3)]
        [InlineData("RptCustomerCategoryPerformanceGuide", "cTreCustomer=C01;" + MayJune, 1)]
        [InlineData("RptCustomerLowestPrice", "popupEditE1=店铺编号,货号,最低零售价", 6)]
        [InlineData("RptCustomerPerformance", "popupEditE1=店铺编号,货品编号;cTreCustomer=C02", 2)]
        public void Screen_QueriesRowsOfItsConditions(string screen, string conditions, int rows)
        {
            // QueryScreen closes the form even when the query throws; a null table means a message
            // came instead of data, and the messages are joined into the assert's text so the
            // failure shows why.
            DataTable table = Ui.QueryScreen(screen, conditions);
            Assert.True(table != null, screen + ": " + string.Join(" / ", Ui.Messages));
            Assert.Equal(rows, table.Rows.Count);
        }

        /// <summary>
        /// Index of the first row whose value in the column reads as the given text, or -1; a
        /// DBNull value reads as an empty string.
        /// </summary>
        private static int RowOf(DataTable table, string column, string value)
        {
            return table.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r[column]) == value);
        }

        /// <summary>Picks rows of a picker in its dialog as a user does: ticks the rows whose key is given, then OK.</summary>
        private static string[] Pick(Torvoza.Controls.SelectButtonEdit picker, params string[] keys)
        {
            // Opens the picker's select dialog and, while it is modal, takes each row's key from
            // column 1 of the view behind the dialog's first DataGridView.
            return Ui.WhileModal<Torvoza.Controls.SelectDialog, string[]>(() => picker.ShowSelectDialog(), dialog =>
            {
                DataView rows = (DataView)Ui.All(dialog).OfType<DataGridView>().First().DataSource;
                // Every key the dialog lists is kept before ticking, and that list is returned, so
                // tests can check what the picker offered rather than what was ticked.
                string[] listed = rows.Cast<DataRowView>().Select(r => Convert.ToString(r.Row[1])).ToArray();
                // The matching rows are copied into a list before SetChecked runs, so ticking
                // cannot change the sequence being walked; keys the dialog does not list are
                // passed over.
                foreach (DataRowView row in rows.Cast<DataRowView>().Where(r => keys.Contains(Convert.ToString(r.Row[1]))).ToList())
                    dialog.SetChecked(row.Row, true);
                Ui.All(dialog).OfType<Button>().First(b => b.Text == "确定").PerformClick();
                return listed;
            });
        }

        /// <summary>The user leaves the box: its Validating handlers run.</summary>
        private static void Leave(Control control)
        {
            // Calls the protected OnValidating by reflection with a fresh CancelEventArgs, so
            // Validating handlers run without focus moving; any Cancel they set is not looked at.
            typeof(Control).GetMethod("OnValidating", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(control, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        [Fact]
        public void RptAssignScalarBalance_ListsTheQuotasOfTheWarehouse_AndDrillsDownToTheDeliveriesOfASize()
        {
            Form form = Ui.Open("RptAssignScalarBalance");
            var warehouse = Ui.Find<Torvoza.Controls.SelectControl>(form, "sltWarehouse");
            var quota = Ui.Find<Torvoza.Controls.ButtonEditMultiSelect>(form, "bmsAssignScalar");
            Pick(warehouse, "W01");
            // Leaving the warehouse box runs its Validating handlers after the pick; the query
            // then stops at a message because no quota is chosen yet.
            Leave(warehouse);
            Assert.Null(Ui.Query(form));
            Assert.Contains("请选择对应额度！", Ui.Messages);

            Assert.Equal(new[] { "A01", "A02" }, Pick(quota, "A01"));
            // Only 尺码 is chosen as an output item; the asserts still read 额度编号, 货号 and 可用余额 from
            // the rows.
            Ui.SetConditions(form, "popupEditE1=尺码");
            DataTable rows = Ui.Query(form);
            Assert.Equal("A01", Distinct(rows, "额度编号"));
            Assert.Equal("L,M", Distinct(rows, "尺码"));
            // Ticking A01, out of the offered A01 and A02, limits the rows to that quota, with
            // sizes L and M and a free balance of 150 in total.
            Assert.Equal(150m, rows.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["可用余额"])));

            // This is the row for G1001 size M; double-clicking its 发货数 cell opens a DetailForm
            // whose distinct delivery bills are FH001 and FH002.
            int row = rows.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r["货号"]) == "G1001" && Convert.ToString(r["尺码"]) == "M");
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, row, "发货数"),
                detail => Distinct(detail.GridControl.DataSource, "发货单号"));
            Assert.Equal("FH001,FH002", bills);
            form.Close();
        }

        [Fact]
        public void Rpt_Warehouse_UseableStock_DrillsDownToTheOccupyingBillsOfThePickedWarehouses()
        {
            Form form = Ui.Open("Rpt_Warehouse_UseableStock");
            // Without 仓库编号 the row stands for all picked warehouses: they go to the detail as a zipped DataSet.
            Ui.SetConditions(form, "popupEditE1=货号,颜色,内长;bmsWarehouse=W01;chkSize=1");
            // W01 with chkSize ticked gives goods G1001 and G1002, and G1001 has 13 occupied.
            DataTable rows = Ui.Query(form);
            Assert.Equal("G1001,G1002", Distinct(rows, "货号"));
            Assert.Equal(13m, Convert.ToDecimal(rows.Rows[RowOf(rows, "货号", "G1001")]["占用数"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // Drilling into the occupied count of G1001 lists the bills PH101 and PH102.
            string bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, RowOf(rows, "货号", "G1001"), "占用数"),
                detail => Distinct(detail.GridControl.DataSource, "单号"));
            Assert.Equal("PH101,PH102", bills);
            form.Close();
        }

        [Fact]
        public void Rpt_Warehouse_UseableStock_ByWarehouseNameDrillsDownToThatWarehousesBills()
        {
            Form form = Ui.Open("Rpt_Warehouse_UseableStock");
            // 仓库名称 without 仓库编号 and no warehouse picked: the screen zips the warehouse it looks up by name.
            Ui.SetConditions(form, "popupEditE1=仓库名称,货号,颜色,内长");
            DataTable rows = Ui.Query(form);
            // The 华南仓 row has 6 occupied; its drill-down must show exactly one bill, PH103, with
            // that same quantity of 6.
            int row = RowOf(rows, "仓库名称", "华南仓");
            Assert.Equal(6m, Convert.ToDecimal(rows.Rows[row]["占用数"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, row, "占用数"),
                detail => detail.GridControl.DataSource.Rows.Cast<DataRow>().Select(r => r["单号"] + "|" + r["数量"]).ToArray());
            Assert.Equal(new[] { "PH103|6" }, bills);
            form.Close();
        }

        [Fact]
        public void RptCJCC12_EX_DrillsDownToTheBillsOfTheClickedMovement()
        {
            Form form = Ui.Open("RptCJCC12_EX");
            // Only May and shop C01; the 数量 item comes out in columns such as 店铺核销$数量 and
            // 收仓库出货$数量.
            Ui.SetConditions(form, "popupEditE1=店铺编号,货号,颜色编号,数量;dateBegin=2024-05-01;dateEnd=2024-05-31;cTreCustomer=C01");
            DataTable rows = Ui.Query(form);
            int row = RowOf(rows, "颜色编号", "01");
            // Colour 01 has 5 under 店铺核销 and 30 under 收仓库出货 on the same row.
            Assert.Equal(5m, Convert.ToDecimal(rows.Rows[row]["店铺核销$数量"]));
            Assert.Equal(30m, Convert.ToDecimal(rows.Rows[row]["收仓库出货$数量"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // Drilling into the 店铺核销 cell lists just that movement's bills, K0007 and K0008.
            string bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, row, "店铺核销$数量"),
                detail => Distinct(detail.GridControl.DataSource, "单号"));
            Assert.Equal("K0007,K0008", bills);
            form.Close();
        }

        [Fact]
        public void RptCustomerAccountGather_DrillsDownByMovementKind()
        {
            Form form = Ui.Open("RptCustomerAccountGather");
            // Shop C01 over May and June: the first row shows 3650 shipped and a closing balance
            // of 1300.
            Ui.SetConditions(form, "cTreCustomer=C01;detBeginDate=2024-05-01;detEndDate=2024-06-30");
            DataTable rows = Ui.Query(form);
            Assert.Equal(3650m, Convert.ToDecimal(rows.Rows[0]["出货"]));
            Assert.Equal(1300m, Convert.ToDecimal(rows.Rows[0]["本期结存"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // Two drill-downs on the same row: WhileModal snapshots the open forms each time, so
            // the second call finds the new detail window. 出货 gives FH001 and FH002, and 退货 gives
            // TH001.
            string shipped = Ui.WhileModal<CalraVia.Generic.DetailForm, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "出货"),
                detail => Distinct(detail.GridControl.DataSource, "单号"));
            Assert.Equal("FH001,FH002", shipped);
            string returned = Ui.WhileModal<CalraVia.Generic.DetailForm, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "退货"),
                detail => Distinct(detail.GridControl.DataSource, "单号"));
            Assert.Equal("TH001", returned);
            form.Close();
        }

        [Fact]
        public void Rpt_BalanceTotal_DrillsDownToTheCardsSpending()
        {
            Form form = Ui.Open("Rpt_BalanceTotal");
            // Card V0001 over May and June has an accumulated balance of 643; its 消费减额 cell drills
            // down to bills K0001 and K0005.
            Ui.SetConditions(form, "popupEditE1=VIP卡号,姓名,余额调整,消费减额,累计余额;deBegin=2024-05-01;dateEnd=2024-06-30;bmsVip=V0001");
            DataTable rows = Ui.Query(form);
            Assert.Equal(643m, Convert.ToDecimal(rows.Rows[0]["累计余额"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "消费减额"),
                detail => Distinct(detail.GridControl.DataSource, "单号"));
            Assert.Equal("K0001,K0005", bills);
            form.Close();
        }

        [Fact]
        public void Rpt_BalanceTotal_WithoutTheCardColumnDrillsDownToAllCardsSpending()
        {
            Form form = Ui.Open("Rpt_BalanceTotal");
            // With no card column and no card picked, the 消费减额 total is 855, and the detail's 金额
            // must add up to the same 855, so the detail holds every card's spending.
            Ui.SetConditions(form, "popupEditE1=余额调整,消费减额;deBegin=2024-05-01;dateEnd=2024-06-30");
            DataTable rows = Ui.Query(form);
            Assert.Equal(855m, Convert.ToDecimal(rows.Rows[0]["消费减额"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            decimal total = Ui.WhileModal<CalraVia.Generic.DetailForm, decimal>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "消费减额"),
                detail => detail.GridControl.DataSource.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["金额"])));
            Assert.Equal(855m, total);
            form.Close();
        }

        [Fact]
        public void RptCustomerAssignScalar_ListsTheQuotasOfThePickedWarehouse_AndQueriesThePickedOne()
        {
            Form form = Ui.Open("RptCustomerAssignScalar");
            var warehouse = Ui.Find<Torvoza.Controls.ButtonEditMultiSelect>(form, "bmsWarehouse");
            // The warehouse is typed in through SetConditions, and then its Validated handlers are
            // run by reflection, where Leave raises Validating; after that, the quota picker
            // offers A01 and A02.
            Ui.SetConditions(form, "bmsWarehouse=W01");
            typeof(Control).GetMethod("OnValidated", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(warehouse, new object[] { EventArgs.Empty });
            var quota = Ui.Find<Torvoza.Controls.SelectButtonEdit>(form, "chkAssignScalar");
            Assert.Equal(new[] { "A01", "A02" }, Pick(quota, "A02"));

            // With A02 ticked, the rows hold only that quota, for shops C01 and C03.
            DataTable rows = Ui.Query(form);
            Assert.Equal("A02", Distinct(rows, "额度编号"));
            Assert.Equal("C01,C03", Distinct(rows, "店铺编号"));
            form.Close();
        }

        [Fact]
        public void RptCheck_OffersTheWeatherOfTheBills_AndFiltersBySaleType()
        {
            Form form = Ui.Open("RptCheck");
            // The weather items are offered because the server's Check table has a Weather column.
            Ui.SetConditions(form, "popupEditE1=店铺编号,货号,天气,数量;" + MayJune + ";cTreCustomer=C01");
            DataTable rows = Ui.Query(form);
            Assert.Equal("G1001", Distinct(rows, "货号"));
            // Distinct sorts ordinally, so the two weathers come out as 晴,雷阵雨.
            Assert.Equal("晴,雷阵雨", Distinct(rows, "天气"));

            // Online shipping is left out until the user ticks it.
            Ui.SetConditions(form, "chkCheckType=正常销售,预售直发,预售自提,线上发货");
            // The earlier conditions stay on the open form; ticking 线上发货 along with the other
            // three kinds adds G1002 to the goods.
            rows = Ui.Query(form);
            Assert.Equal("G1001,G1002", Distinct(rows, "货号"));
            form.Close();
        }

        [Fact]
        public void RptAgentPuReturn_OffersTheMaterialPriceWhenTheOptionIsOn()
        {
            // QueryScreen opens, queries and closes the screen; the first row's 物料金额 for G1001 is
            // 680.
            DataTable rows = Ui.QueryScreen("RptAgentPuReturn", "popupEditE1=退货仓库编号,货号,物料金额;BillDateBegin=2024-05-01;BillDateEnd=2024-06-30;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;bmsGoods=G1001");
            Assert.Equal(680m, Convert.ToDecimal(rows.Rows[0]["物料金额"]));
        }

        [Fact]
        public void Rpt_ReceivableDetail_AsksForTheShop()
        {
            // With dates but no shop, no grid data comes and the message 请选择店铺 is raised.
            Assert.Null(Ui.QueryScreen("Rpt_ReceivableDetail", "dateBegin=2024-05-01;dateEnd=2024-05-31"));
            Assert.Contains("请选择店铺", Ui.Messages);
        }

        [Fact]
        public void Rpt_ReceivableDetail_OpensTheLinesOfTheClickedBill()
        {
            Form form = Ui.Open("Rpt_ReceivableDetail");
            Ui.SetConditions(form, "cTreCustomer=C01;dateBegin=2024-05-01;dateEnd=2024-05-31");
            DataTable rows = Ui.Query(form);
            // May's receivable rows for C01 hold four bills; double-clicking the bill number of
            // F0001 opens Rpt_Detail with that bill's goods, G1001 and G1002.
            Assert.Equal("F0001,F0002,H0001,R0001", Distinct(rows, "单号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string goods = Ui.WhileModal<CalraVia.Warehouse.Rpt_Detail, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, RowOf(rows, "单号", "F0001"), "单号"),
                detail => Distinct(detail.dorvitecGridControl1.DataSource, "货号"));
            Assert.Equal("G1001,G1002", goods);
            form.Close();
        }

        [Fact]
        public void RptCarton_GivesSizesAcrossOrDownAsItsBoxSays()
        {
            // The string ends in chkSize= so that 0 or 1 can be appended; SetConditions ticks a
            // check box only for 1. Each QueryScreen call opens a fresh form.
            string conditions = Carton + ";bmsDeliveryWarehouse=W01;popupEditE1=颜色,尺码;chkSize=";
            DataTable across = Ui.QueryScreen("RptCarton", conditions + "0");
            // Sizes across give size columns such as S1; sizes down give a 尺码 column and no S1.
            Assert.Contains("S1", across.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            DataTable down = Ui.QueryScreen("RptCarton", conditions + "1");
            Assert.Contains("尺码", down.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.DoesNotContain("S1", down.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void RptAssignScalarAutoUsableStock_DrillsDownToTheFreeReservedBillsOfTheRowsColour()
        {
            Form form = Ui.Open("RptAssignScalarAutoUsableStock");
            Ui.SetConditions(form, "bssWarehouse=W01;bmsGoods=G1001;popupEditE1=颜色编号");
            DataTable rows = Ui.Query(form);
            // This is the row for colour 01; its 自由占用 cell drills down into a DetailForm.
            int row = rows.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r["颜色编号"]) == "01");
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // The first XtraGrid GridControl under the detail form is read, with its rows kept in
            // grid order as bill|size|free-reserved quantity: bill B0001 reserves 10 of size M and
            // 5 of size S.
            string[] bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, row, "自由占用"),
                detail => ((DataTable)Ui.All(detail).OfType<DevExpress.XtraGrid.GridControl>().First().DataSource).Rows.Cast<DataRow>()
                    .Select(r => r["单据编号"] + "|" + r["尺码"] + "|" + r["自由占用"]).ToArray());
            Assert.Equal(new[] { "B0001|M|10", "B0001|S|5" }, bills);
            form.Close();
        }

        [Fact]
        public void RptCheck_QuantityPerBillKeepsItsDecimals()
        {
            Form form = Ui.Open("RptCheck");
            Ui.SetConditions(form, "popupEditE1=连单率");
            // ResultValue is the table of chosen items; the FieldName of the 连单率 row is the SQL
            // expression that is run below.
            DataTable chosen = Ui.Find<CalraVia.Component.PopupEditE>(form, "popupEditE1").ResultValue;
            form.Close();
            // The item's SQL over five items in two bills, whole-number quantities as the server holds them.
            using (var db = new Mono.Data.Sqlite.SqliteConnection("Data Source=:memory:"))
            {
                db.Open();
                var cmd = db.CreateCommand();
                // Over two bills with integer quantities 3 and 2, five items in two bills must
                // give 2.5, which SQLite's integer division would cut to 2.
                cmd.CommandText = "SELECT " + chosen.Select("FieldCaption='连单率'")[0]["FieldName"] +
                    " FROM (SELECT 'B1' AS CheckID, 3 AS Quantity UNION ALL SELECT 'B2', 2) a";
                Assert.Equal(2.5m, Convert.ToDecimal(cmd.ExecuteScalar()));
            }
        }

        [Fact]
        public void RptCustomerAccountPeriod_BlankEndDateCountsUpToToday()
        {
            // An empty detEndDate leaves the end date blank; C01 then gives a single row with 数量
            // 34.
            DataTable rows = Ui.QueryScreen("RptCustomerAccountPeriod", "cTreCustomer=C01;detEndDate=");
            Assert.Equal(new[] { "34" }, Column(rows, "数量"));
        }

        [Fact]
        public void Rpt_Warehouse_UseableStock_QueryWithoutWarehouseDrillsDownWithoutTheEarlierPick()
        {
            Form form = Ui.Open("Rpt_Warehouse_UseableStock");
            // The first query has W01 picked; then the warehouse box is cleared and the same form
            // is queried again.
            Ui.SetConditions(form, "popupEditE1=仓库名称,货号,颜色,内长;bmsWarehouse=W01");
            Ui.Query(form);
            Ui.SetConditions(form, "bmsWarehouse=");
            DataTable rows = Ui.Query(form);
            // The drill-down on 华南仓 must still show only PH103 with 6, as on a fresh form, so the
            // W01 pick from the first query does not carry into the detail.
            int row = RowOf(rows, "仓库名称", "华南仓");
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, row, "占用数"),
                detail => detail.GridControl.DataSource.Rows.Cast<DataRow>().Select(r => r["单号"] + "|" + r["数量"]).ToArray());
            Assert.Equal(new[] { "PH103|6" }, bills);
            form.Close();
        }
    }
}
