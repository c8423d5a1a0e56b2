/*
 * Drives report screens through the Ui helpers: a screen is opened, its conditions are set from
 * "name=value;..." strings, it is queried, and the distinct values of one result column are
 * compared with a comma-separated list. Modal dialogs such as drill-downs, save dialogs and
 * pickers are handled by Ui.WhileModal, which runs an action that opens the dialog and then a
 * callback on it. Sign-in and ReportHelper.Locale are shared process state, so tests that change
 * them restore them in finally. The xUnit collection "ui" keeps these tests from running in
 * parallel with one another.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    /// <summary>003 screens Rpt_* and RptCardDetailGoods … RptCheckAlipayDetail: each opened from the start, queried with conditions.</summary>
    [Collection("ui")]
    public class PosScreensAToCTests
    {
        /// <summary>
        /// A bill-date range covering all of May 2024; MayJune below runs to the end of June.
        /// </summary>
        private const string May = "dateBegin=2024-05-01;dateEnd=2024-05-31";
        private const string MayJune = "dateBegin=2024-05-01;dateEnd=2024-06-30";
        /// <summary>
        /// Sets the posting-date and input-date pickers to empty values, appended beside a
        /// bill-date range.
        /// </summary>
        private const string NoOtherDates = "postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=";

        /// <summary>
        /// Each row gives the screen, its conditions, the column to check and that column's
        /// expected distinct values; the two MoveIn, MoveOut, MoveOutTrack and CustomerVIP rows
        /// show that different pickers on one screen give different bills.
        /// </summary>
        [Theory]
        [InlineData("Rpt_BuAdvice", "popupWarehouse=W01;pemCustomer=C01;" + May + ";popupEditE1=店铺编号,货号,建议补货数量", "货号", "G1001,G1002")]
        [InlineData("Rpt_CheckProfit", "pemGoods=G2001;DateBegin=2024-05-01;DateEnd=2024-05-31;popupEditE1=店铺编号,生意额,利润额", "店铺编号", "C02")]
        [InlineData("Rpt_Customer_Accept", "pemWarehouse=W02;" + MayJune + ";" + NoOtherDates + ";popupEditE1=收货单号,货号,数量", "收货单号", "A03,A04,A08")]
        [InlineData("Rpt_Customer_Back", "pemCustomer=C02;rgPost=#1;" + MayJune + ";" + NoOtherDates + ";popupEditE1=退货单号,数量", "退货单号", "R03")]
        [InlineData("Rpt_Customer_Balance", "pemGoods=G1001;" + May + ";" + NoOtherDates + ";popupEditE1=盘点单号,盈亏数量", "盘点单号", "P01,P06")]
        [InlineData("Rpt_Customer_IO", "pemCustomer=C03;" + May + ";popupEditE1=货号,期末数量", "货号", "G1001,G3001")]
        [InlineData("Rpt_Customer_MoveIn", "pemCustomer1=C01;" + MayJune + ";" + NoOtherDates + ";popupEditE1=调拨单号,调入店铺编号,数量", "调拨单号", "I01,I02,I08")]
        [InlineData("Rpt_Customer_MoveIn", "pemCustomer2=C01;" + MayJune + ";" + NoOtherDates + ";popupEditE1=调拨单号,调入店铺编号,数量", "调拨单号", "I03,I05")]
        [InlineData("Rpt_Customer_MoveOut", "pemCustomer1=C01;" + MayJune + ";" + NoOtherDates + ";popupEditE1=调拨单号,调出店铺编号,数量", "调拨单号", "O01,O02,O08")]
        [InlineData("Rpt_Customer_MoveOut", "pemCustomer2=C04;" + MayJune + ";" + NoOtherDates + ";popupEditE1=调拨单号,调出店铺编号,数量", "调拨单号", "O04,O08")]
        [InlineData("Rpt_Customer_Sale", "txtMaker=clerk;" + MayJune + ";" + NoOtherDates + ";popupEditE1=销售单号,生意额", "销售单号", "S03,S04,S06")]
        [InlineData("Rpt_Customer_Stock", "pemGoods=G3001;popupEditE1=店铺编号,货号,库存数量", "店铺编号", "C01,C03")]
        [InlineData("Rpt_Customer_Stocktake", "pemCustomer=C02;" + May + ";" + NoOtherDates + ";popupEditE1=盘点单号,盘点数量", "盘点单号", "D03,D04")]
        [InlineData("Rpt_CustomerVIP", "bmsVip=V0003;" + MayJune + ";popupEditE1=卡号,VIP姓名,消费金额", "卡号", "V0003")]
        [InlineData("Rpt_CustomerVIP", "dateBegin=2024-06-01;dateEnd=2024-06-30;popupEditE1=卡号,消费金额", "卡号", "V0001,V0002")]
        [InlineData("Rpt_CustZK", "cTreCustomer=C01;bssGoods=G1001;dateBegin=2024-04-30", "单号", "A0101,O0101,S0101")]
        [InlineData("Rpt_JointOperationDetail", "cTreCustomer=C01;detBeginDate=2024-05-01;detEndDate=2024-06-30;popupEditE1=单号,货号,联营结算额", "单号", "J01,J02,J08")]
        [InlineData("Rpt_JointOperationGather", "detBeginDate=2024-05-01;detEndDate=2024-05-31;popupEditE1=店铺编号,本期销售,应收余额", "店铺编号", "C01,C02,C03")]
        [InlineData("Rpt_MoveOutTrack", "cTreCustomer1=C02;" + MayJune + ";postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;popupEditE1=调出单号,货号,尺码,数量", "调出单号", "M03,M04")]
        [InlineData("Rpt_MoveOutTrack", "cTreCustomer2=C01;" + MayJune + ";postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;popupEditE1=调出单号,调入店铺编号,数量", "调出单号", "M03,M05")]
        [InlineData("Rpt_PDDiffCustomer", "datePD=2024-06-30;popupEditE1=店铺编号,货号,差异数量", "店铺编号", "C01,C04")]
        [InlineData("Rpt_RenoticeTrack", "bmsWarehouse=W02;" + MayJune + ";postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;popupEditE1=退通知单号,货号,数量", "退通知单号", "N03,N04,N08")]
        [InlineData("Rpt_SalesMan_SaleByScale", "cTreCustomer=C02;" + May + ";popupEditE1=营业员编号,日期,分摊生意额", "日期", "2024-05-10")]
        [InlineData("Rpt_SalesmanAchievement", "bmsGoods=G3001;pemBuisnessMan=E04;" + MayJune + ";popupEditE1=营业员编号,货号,数量", "营业员编号", "E04")]
        [InlineData("Rpt_ScBackstore", "bmsGoods=G1001;" + May + ";" + NoOtherDates + ";popupEditE1=退仓单号,货号,数量", "退仓单号", "W01,W06")]
        [InlineData("Rpt_ShopMoney", "cTreCustomer=C03;" + May + ";popupEditE1=单号,生意额", "单号", "K05,K06")]
        [InlineData("Rpt_ShopReceiveBySupply", "pemSupplier=S02;" + MayJune + ";" + NoOtherDates + ";popupEditE1=收货单号,货号,数量", "收货单号", "A03,A04,A07")]
        [InlineData("Rpt_ShopReturnBySupply", "pemSupplier=S03;" + MayJune + ";" + NoOtherDates + ";popupEditE1=退货单号,货号,数量", "退货单号", "T05,T08")]
        [InlineData("Rpt_VipBalance", "bmsVip=V0003,V0004;" + May + ";dateCardBegin=;dateCardEnd=;popupEditE1=卡号,余额", "卡号", "V0003,V0004")]
        [InlineData("Rpt_VipConsume_Qyery", "pemCustomerVIP=V0001;" + MayJune + ";popupEditE1=卡号,货号,生意额", "货号", "G1001,G2001")]
        [InlineData("Rpt_VipIntegral", "cTreCustomer=C01;" + MayJune + ";popupEditE1=VIP编号,VIP姓名", "VIP编号", "V0001,V0002")]
        [InlineData("RptCardDetailGoods", "pemCustomer=C01;" + MayJune + ";popupEditE1=年份", "单号", "D01,D02,D08")]
        [InlineData("RptChangeCardTrack", "bmsVip=V0001;" + MayJune + ";popupEditE1=VIP新卡号,操作日期,换卡积分", "操作日期", "2024-05-02,2024-06-03")]
        [InlineData("RptCheckAlipay", "cTreCustomer=C02;" + MayJune, "核销单号", "Z0003,Z0005")]
        [InlineData("RptCheckAlipayDetail", "bmsCustomer=C04;" + MayJune + ";popupEditE1=核销单号,支付宝金额", "核销单号", "Z07")]
        public void Screen_QueriesRowsOfItsConditions(string screen, string conditions, string column, string expected)
        {
            // A null table means the screen didn't query, so the messages it showed are put into
            // the failure text.
            DataTable rows = Ui.QueryScreen(screen, conditions);
            Assert.True(rows != null, screen + ": no rows; messages: " + string.Join(" | ", Ui.Messages));
            Assert.Equal(expected, Distinct(rows, column));
        }
        [Fact]
        public void Rpt_BuAdvice_AsksForTheWarehouse()
        {
            // Without popupWarehouse the query is refused: no table comes back, and the warning is
            // recorded.
            Assert.Null(Ui.QueryScreen("Rpt_BuAdvice", "pemCustomer=C01;" + May + ";popupEditE1=货号,建议补货数量"));
            Assert.Contains("仓库不能为空!", Ui.Messages);
        }

        [Fact]
        public void Rpt_CustomerDaliy_FillsBothGridsForTheShop_AndAsksForAShop()
        {
            // Rpt_CustomerDaliy is driven by its own btnInquire button and two grids rather than
            // through QueryScreen.
            Form form = Ui.Open("Rpt_CustomerDaliy");
            Ui.Click(form, "btnInquire");
            // The first inquiry has no shop set, so it only raises the warning.
            Assert.Contains("请输入店铺", Ui.Messages);

            Ui.SetConditions(form, "cTreCustomer=C01;deFrom=2024-05-01;deTo=2024-05-31");
            Ui.Click(form, "btnInquire");
            DataTable lines = Ui.Find<DorvitecControls.DorvitecGridControl>(form, "gridControlEx1").DataSource;
            DataTable totals = Ui.Find<CalraVia.Component.GridControlEx>(form, "gridControlEx2").DataSource;
            Assert.Equal("G1001,G1002,G2001,G3001", Distinct(lines, "货号"));
            // The size columns are added to the lines grid, so at least a column named S1 is
            // present.
            Assert.Contains("S1", lines.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal("C01", Distinct(totals, "店铺编号"));
            // The month-to-date sales quantities of the totals grid sum to 6 for shop C01 in May.
            Assert.Equal(6m, totals.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["本月累计销售$数量"])));

            // Only deFrom changes; the shop and deTo stay as set before, so moving the start to
            // 2024-05-05 drops G1002 from the lines.
            Ui.SetConditions(form, "deFrom=2024-05-05");
            Ui.Click(form, "btnInquire");
            lines = Ui.Find<DorvitecControls.DorvitecGridControl>(form, "gridControlEx1").DataSource;
            Assert.Equal("G1001,G2001,G3001", Distinct(lines, "货号"));
            form.Close();
        }

        [Fact]
        public void Rpt_CustomerDaliy_ExportsSizesWithoutSalesAsEmptyTextCells()
        {
            Form form = Ui.Open("Rpt_CustomerDaliy");
            Ui.SetConditions(form, "cTreCustomer=C01;deFrom=2024-05-01;deTo=2024-05-31");
            Ui.Click(form, "btnInquire");
            // A unique temp path, so the export doesn't meet a file left by an earlier run.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            try
            {
                // The export's save dialog offers "Book1.xls" in its file-name box; the test
                // writes its own path there and presses Save.
                Ui.WhileModal<Form, bool>(() => Ui.Click(form, "btnExport"), dialog =>
                {
                    Ui.All(dialog).OfType<ComboBox>().First(c => c.Text == "Book1.xls").Text = file;
                    Ui.All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                    return true;
                });
            }
            catch (System.ComponentModel.Win32Exception)
            {
                // The written file is then opened through the desktop, which has no program for .xls here.
            }
            // The form is closed before the file is read, whether or not the export threw.
            form.Close();
            string xml = System.IO.File.ReadAllText(file);
            // The export is an XML spreadsheet: it must hold numeric cells, but no empty numeric
            // cell, because sizes without sales are expected to be written as empty text cells.
            Assert.Contains("<Data ss:Type=\"Number\">", xml);
            Assert.DoesNotContain("<Data ss:Type=\"Number\"></Data>", xml);
        }

        [Fact]
        public void Rpt_CustZK_OpensTheBillOfTheClickedRow_AndAsksForShopAndGoods()
        {
            Form form = Ui.Open("Rpt_CustZK");
            Ui.SetConditions(form, "cTreCustomer=C01");
            // With only the shop set, the query is refused and the form reports that shop or goods
            // is missing.
            Assert.Null(Ui.Query(form));
            Assert.Contains("店铺或者货号都不能为空", Ui.Messages);

            // The shop stays set from before; goods and start date are added to it.
            Ui.SetConditions(form, "bssGoods=G1001;dateBegin=2024-04-30");
            DataTable rows = Ui.Query(form);
            // The drill-down is triggered by row index, so the index of bill A0101 is looked up
            // first.
            int row = rows.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r["单号"]) == "A0101");
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // Double-clicking the bill cell opens Rpt_DetailsZK modally; its size column gives
            // "L,M".
            string sizes = Ui.WhileModal<CalraVia.Component.Rpt_DetailsZK, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, row, "单号"),
                detail => Distinct(detail.GridControl.DataSource, "尺码"));
            Assert.Equal("L,M", sizes);
            form.Close();
        }

        [Fact]
        public void Rpt_VipBalance_DrillsDownToTheCardsMovementsAndThePickupBill()
        {
            Form form = Ui.Open("Rpt_VipBalance");
            Ui.SetConditions(form, "bmsVip=V0003;" + May + ";dateCardBegin=;dateCardEnd=;popupEditE1=卡号,余额");
            // Checks first that the card query returns only card V0003, the row that is then
            // double-clicked.
            DataTable rows = Ui.Query(form);
            Assert.Equal("V0003", Distinct(rows, "卡号"));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string goods = null;
            // A two-level drill-down: the card row opens Rpt_Detail with the card's movements, and
            // inside that dialog the pickup bill V03 opens Rpt_CheckDetail.
            string bills = Ui.WhileModal<CalraVia.Warehouse.Rpt_Detail, string>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "卡号"),
                detail =>
                {
                    DataTable moves = detail.dorvitecGridControl1.DataSource;
                    int pickup = moves.Rows.Cast<DataRow>().ToList().FindIndex(r => Convert.ToString(r["单据编号"]) == "V03");
                    // The nested dialog's result is kept in the outer variable goods, because the
                    // outer callback returns the movement bills.
                    goods = Ui.WhileModal<CalraVia.Generic.Rpt_CheckDetail, string>(
                        () => UiGrid.DoubleClickCell(detail.dorvitecGridControl1, pickup, "单据编号"),
                        bill => Distinct(bill.GridControl.DataSource, "货号"));
                    return Distinct(moves, "单据编号");
                });
            Assert.Equal("V03,V04,Z03,Z04", bills);
            Assert.Equal("G2001", goods);
            form.Close();
        }

        /// <summary>Signs the operator in through the program's sign-in, on the tests' server database that Ui's start sets.</summary>
        private static void SignIn(string userId)
        {
            // Forces Ui's static constructor to run, so the tests' server database is set before
            // Program.SignIn uses it, even if no Ui member has been touched yet.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(Ui).TypeHandle);
            Program.SignIn(userId);
        }

        [Fact]
        public void Rpt_JiaoJieBan_OpensForTheSignedInShopAndQueriesTheChosenShift()
        {
            // Signs in as the shop operator xihu; the finally block signs admin back in so later
            // tests in the collection keep the admin session.
            SignIn("xihu");
            try
            {
                Form form = Ui.Open("Rpt_JiaoJieBan");
                Ui.SetConditions(form, "deShopDate=2024-05-10;cbxUserShift=#1");
                // The shift chosen for 2024-05-10 is checked by its single employee, E02.
                Assert.Equal("E02", Distinct(Ui.Query(form), "Employee_ID"));
                form.Close();
            }
            finally
            {
                Program.SignIn("admin");
            }
        }

        [Fact]
        public void ShopOperator_SignsInAtItsShopsTerminal_WhereCustomerPickersStartAtTheShop()
        {
            SignIn("xihu");
            try
            {
                // No shop condition is given, yet only C01 comes back, because the shop operator's
                // customer pickers start at its shop.
                DataTable rows = Ui.QueryScreen("RptShopBalance", May + ";popupEditE1=损益单号,店铺编号");
                Assert.Equal("C01", Distinct(rows, "店铺编号"));
            }
            finally
            {
                Program.SignIn("admin");
            }
        }

        /// <summary>Chooses rows of a PopupEditM3 by key in its two-list dialog, as a user does.</summary>
        private static void PickRows(Form form, string name, params string[] keys)
        {
            // The named control is a container; the ButtonEdit inside it opens the selection
            // dialog through its first button.
            DevExpress.XtraEditors.ButtonEdit edit = Ui.All(Ui.Find<Control>(form, name)).OfType<DevExpress.XtraEditors.ButtonEdit>().First();
            // FormMultiSelect2 has an available list, a ">" button that moves selected rows
            // across, and a "确定" button that confirms.
            Ui.WhileModal<CalraVia.Component.FormMultiSelect2, bool>(() => edit.PerformClick(edit.Properties.Buttons[0]), dialog =>
            {
                DataGridView available = Ui.All(dialog).OfType<DataGridView>().First();
                // Clears any selection already present, so only rows whose first cell is one of
                // the keys are moved.
                available.ClearSelection();
                foreach (DataGridViewRow row in available.Rows) row.Selected = keys.Contains(Convert.ToString(row.Cells[0].Value));
                Ui.All(dialog).OfType<Button>().First(b => b.Text == ">").PerformClick();
                Ui.All(dialog).OfType<Button>().First(b => b.Text == "确定").PerformClick();
                return true;
            });
        }

        [Fact]
        public void RptCardDetailGoods_KeepsTheChosenPayments()
        {
            Form form = Ui.Open("RptCardDetailGoods");
            Ui.SetConditions(form, MayJune + ";popupEditE1=年份");
            // Payment rows 01 and 03 are picked; the query then keeps only bills paid in those two
            // ways, D01, D03, D05 and D07.
            PickRows(form, "ccbePayment", "01", "03");
            DataTable rows = Ui.Query(form);
            Assert.Equal("D01,D03,D05,D07", Distinct(rows, "单号"));
            Assert.Equal("储值卡,现金", Distinct(rows, "付款方式"));
            form.Close();
        }

        [Fact]
        public void Rpt_JiaoJieBan_PrintPreviewsTheChosenShift_AndAsksForAShop()
        {
            SignIn("xihu");
            try
            {
                Form form = Ui.Open("Rpt_JiaoJieBan");
                Ui.SetConditions(form, "deShopDate=2024-05-10;cbxUserShift=#1");
                // Under Mono without an installed printer the pages themselves can't be laid out (PageSettings.PaperSize
                // throws InvalidPrinterException), so the preview is checked as opened on the shift's document.
                string document = Ui.WhileModal<PrintPreviewDialog, string>(() => Ui.Click(form, "btnPrint"),
                    dialog => dialog.Text + "/" + dialog.Document.DocumentName);
                Assert.Equal("打印/ShopClass", document);
                // A preview of a valid shift raises no messages.
                Assert.Empty(Ui.Messages);

                // Clearing the customer picker makes the next print refuse, with the shop warning.
                Ui.SetConditions(form, "popupCustomer=");
                Ui.Click(form, "btnPrint");
                Assert.Contains("请输入店铺。", Ui.Messages);
                form.Close();
            }
            finally
            {
                Program.SignIn("admin");
            }
        }

        [Fact]
        public void Rpt_CheckProfit_QueriesWithTheChineseLocale_AndRenamesTheExpenseForEnglish()
        {
            // Locale starts empty, and the captions are then the Chinese output items as chosen.
            Assert.Equal("", CalraVia.Define.ReportHelper.Locale);
            DataTable rows = Ui.QueryScreen("Rpt_CheckProfit", "cTreCustomer=C01;DateBegin=2024-05-01;DateEnd=2024-06-30;popupEditE1=店铺编号,经营费用,利润额");
            Assert.Equal(new[] { "店铺编号", "经营费用", "利润额" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Shop C01's expense for May and June is 120.
            Assert.Equal(120m, Convert.ToDecimal(rows.Rows[0]["经营费用"]));

            // Locale is static, so setting it to "C" affects every later query until the finally
            // block resets it; under it the expense column is renamed "Manage Fee" while the other
            // captions stay.
            CalraVia.Define.ReportHelper.Locale = "C";
            try
            {
                rows = Ui.QueryScreen("Rpt_CheckProfit", "cTreCustomer=C01;DateBegin=2024-05-01;DateEnd=2024-06-30;popupEditE1=店铺编号,经营费用,利润额");
                Assert.Equal(new[] { "店铺编号", "Manage Fee", "利润额" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
            finally
            {
                CalraVia.Define.ReportHelper.Locale = "";
            }
        }

    }
}
