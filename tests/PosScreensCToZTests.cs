/*
 * Runs report screens end to end from a condition string of control=value pairs separated by
 * semicolons, in which popupEditE1 names the output items, and compares the distinct values of one
 * result column with an expected comma-joined list. Single tests also reach into the screens'
 * controls: checked combo lists, the call-back link of the VIP grid and the message box raised
 * when no shop is picked. Tests that sign in as clerk with Program.SignIn go back to admin in a
 * finally block, so later tests of the shared ui collection, which xUnit runs one at a time, still
 * start as admin.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    /// <summary>003 screens RptCheckWeiXin … RptZYZDRJ: each opened from the main window, queried with conditions that narrow the answer.</summary>
    [Collection("ui")]
    public class PosScreensCToZTests
    {
        /// <summary>
        /// Shared prefix of a whole-month date range; it ends in a semicolon so further pairs can
        /// be appended straight after it.
        /// </summary>
        private const string May = "dateBegin=2024-05-01;dateEnd=2024-05-31;";

        /// <summary>
        /// Each case gives the screen, its conditions, the column read and the expected distinct
        /// values. A screen can appear more than once to test separate filters: RptSpromoCheck with
        /// rgPost=#1 gives K0001, K0002, K0003 and K0005, and with rgPost=#2 only K0004, so the two
        /// choices split the same bills between them. Cases without the May prefix set their own
        /// date keys, such as dateBillBegin or deCheckDateBegin, or no dates at all.
        /// </summary>
        [Theory]
        [InlineData("RptCheckWeiXin", May + "cTreCustomer=C01", "核销单号", "K0001,K0002")]
        [InlineData("RptConsumptionHabits", May + "popupEditE1=VIP发卡店铺;bmsCustomer=C02", "会员号", "V0003")]
        [InlineData("RptConsumptionPoints", May + "popupEditE1=VIP发卡店铺;bmsVip=V0001,V0003", "会员号", "V0001,V0003")]
        [InlineData("RptConsumptionPre", "popupEditE1=店铺编号,生意额;dateBegin=2024-05-01;dateEnd=2024-05-08", "店铺编号", "C01")]
        [InlineData("RptConsumptionTendency", May + "popupEditE1=VIP等级;bmsVip=V0003", "类别", "围巾,衬衫")]
        [InlineData("RptConsumptionVenues", May + "popupEditE1=生意额;bmsVip=V0003", "店铺编号", "C02")]
        [InlineData("RptDiscountTicketTrack", "popupEditE1=电子券单号,使用店铺;cTreCustomer=C01", "电子券单号", "T0001,T0002,T0007")]
        [InlineData("RptDressing", May + "popupEditE1=货号,尺码,数量;rgPost=#2", "货号", "G3001")]
        [InlineData("RptNoConsumption", "popupEditE1=VIP等级;dateBegin=2024-05-20;dateEnd=2024-06-30", "会员号", "V0004")]
        [InlineData("RptOrdersPro2", "popupEditE1=店铺编号,货号,数量;pemCustomer=C01", "货号", "G1001,G2001")]
        [InlineData("RptOrdersPro2", "popupEditE1=店铺编号,货号,订货类型;pemCustomer=C02;checkEditQi=0", "订货类型", "补货")]
        [InlineData("RptPointsSearch", "popupEditE1=VIP等级;dateEnd=2024-05-05", "会员号", "V0001,V0002")]
        [InlineData("RptRechargeTurnCard", "popupEditE1=单据编号,转出卡$金额;dateBillBegin=2024-05-01;dateBillEnd=2024-05-31;rgPost=#2", "单据编号", "Z0004")]
        [InlineData("RptShopApplyOutTrack", May + "popupEditE1=调出通知单号,货号,调出通知单数;pemGoods=G1001", "调出通知单号", "A0001")]
        [InlineData("RptShopBalance", May + "popupEditE1=损益单号,货号,数量;cTreCustomer=C01", "损益单号", "Y0001,Y0002")]
        [InlineData("RptShopDealereturn", May + "popupEditE1=退货单号,货号,数量;bmsWarehouse=W01", "退货单号", "R0001,R0003")]
        [InlineData("RptShopLoadIn", May + "popupEditE1=调入单号,货号,数量;customerTreeIn=C02", "调入单号", "I0003,I0004")]
        [InlineData("RptShopLoadOut", May + "popupEditE1=调出单号,货号,数量;bmsGoods=G1001", "调出单号", "T0001")]
        [InlineData("RptShopTinBy1", May + "popupEditE1=收货单号,货号,数量;bmsWarehouse=W02", "收货单号", "S0002,S0005")]
        [InlineData("RptSpromoCheck", May + "popupEditE1=单号,货号,生意额;rgPost=#2", "单号", "K0004")]
        [InlineData("RptSpromoCheck", May + "popupEditE1=单号,货号,生意额;rgPost=#1", "单号", "K0001,K0002,K0003,K0005")]
        [InlineData("RptSpromoCheckL", May + "popupEditE1=单号,货号,生意额;customerTreeIn=C02", "单号", "K0003,K0004")]
        [InlineData("RptSpromoGoodsMatch", May + "popupEditE1=促销单号,销售数量,来源;txtBillID=SP0002", "促销单号", "SP0002")]
        [InlineData("RptSpromoGSCheck", May + "popupEditE1=核销单号,数量;bmsGoods=G1001", "核销单号", "K0001")]
        [InlineData("RptSpromoGSCheck", May + "popupEditE1=核销单号,让利价;bmsGoods=G1001", "让利价", "10")]
        [InlineData("RptSPromoRet", May + "popupEditE1=促销单号,促销店铺编号;customerTreeIn=C01", "促销单号", "SP0001,SP0002")]
        [InlineData("RptSPromoType", May + "popupEditE1=店铺编号;customerTreeIn=C03", "促销类型", "折扣")]
        [InlineData("RptTokenCoilTrack", "popupEditE1=代用券号,状态,金额;deCheckDateBegin=2024-05-01;deCheckDateEnd=2024-05-31;cboState=使用", "代用券号", "Q0001,Q0002,Q0003,Q0005")]
        [InlineData("RptVipAddValue", "popupEditE1=增提单号,VIP卡号,实收金额;dateBillBegin=2024-05-01;dateBillEnd=2024-05-31;bmsVip=V0003", "增提单号", "VA0003,VA0004")]
        [InlineData("RptVipAmountDetail", May + "popupEditE1=VIP卡号,单号,发生金额;pemVip=V0001", "单号", "VA0001")]
        [InlineData("RptVipIntegralSale", May + "popupEditE1=VIP,消费积分;bmsVip=V0004", "消费积分", "600")]
        [InlineData("RptVipMonthConsume", "popupEditE1=VIP姓名;seYear=2024;bmsVip=V0002", "VIP姓名", "李强")]
        [InlineData("RptVipReCallBar", May + "popupEditE1=姓名,积分余额;bmsVip=V0001,V0002", "姓名", "张敏,李强")]
        [InlineData("RptZYZDRJ", May + "popupEditE1=日期,店铺编号,日结明细;customerTreeIn=C03", "日期", "2024-05-25")]
        // The second shop picker of the screens that send two customer tables.
        [InlineData("RptShopApplyOutTrack", May + "popupEditE1=调出通知单号,调入店铺编号;cTreCustomerIn=C01", "调出通知单号", "A0003,A0005")]
        [InlineData("RptShopLoadIn", May + "popupEditE1=调入单号,调出店铺编号;customerTreeOut=C01", "调入单号", "I0003,I0005")]
        [InlineData("RptShopLoadOut", May + "popupEditE1=调出单号,调入店铺编号;customerTreeIn=C01", "调出单号", "T0003,T0005")]
        [InlineData("RptDiscountTicketTrack", "popupEditE1=电子券单号,发放店铺;ctrSendCardCust=C01", "电子券单号", "T0003,T0005")]
        [InlineData("RptTokenCoilTrack", "popupEditE1=代用券号,发放店铺编号;deCheckDateBegin=2024-05-01;deCheckDateEnd=2024-05-31;ctrSendCardCust=C01", "代用券号", "Q0003,Q0005")]
        public void Screen_QueriesRowsThatFollowItsConditions(string screen, string conditions, string column, string expected)
        {
            DataTable rows = Ui.QueryScreen(screen, conditions);
            // The table must not be null; on failure the collected messages are joined into the
            // assertion text, so the screen's reason shows in the test output.
            Assert.True(rows != null, screen + ": " + string.Join(" / ", Ui.Messages));
            // The expected value is a single comma-joined string, so the distinct values must
            // match in content and in order.
            Assert.Equal(expected, Distinct(rows, column));
        }

        /// <summary>
        /// Each case is a condition the screen refuses: a missing start date, or barcode output
        /// without vertical sizes. The RptShopDealereturn case sets no vertical option at all.
        /// </summary>
        [Theory]
        [InlineData("RptNoConsumption", "popupEditE1=VIP等级;dateBegin=;dateEnd=2024-05-31", "请选择开始日期")]
        [InlineData("RptShopLoadIn", "popupEditE1=货号,条形码;checkBoxIsVertical=0", "输出条形码时，必须尺码竖排")]
        [InlineData("RptShopLoadOut", "popupEditE1=货号,条形码;checkBoxIsVertical=0", "输出条形码时，必须尺码竖排")]
        [InlineData("RptShopDealereturn", "popupEditE1=货号,条形码", "条形码必须在“尺码竖排”模式下才能输出,请检查!。")]
        public void Screen_RefusesAHarmlessMistakeWithItsMessage(string screen, string conditions, string message)
        {
            // A refusal is expected to give a null table, not an empty one.
            Assert.Null(Ui.QueryScreen(screen, conditions));
            // Contains on the message collection compares whole strings, so the text must equal
            // one message exactly, punctuation included.
            Assert.Contains(message, Ui.Messages);
        }

        [Fact]
        public void RptJoinInGrossProfit_QueriesTheChosenShopsGrossProfit()
        {
            Form form = Ui.Open("RptJoinInGrossProfit");
            Ui.SetConditions(form, May + "popupEditE1=品牌");
            // The shop picker hands back the key of the shop taken.
            Ui.Find<CalraVia.Component.PopupEditS>(form, "pemCustomerID").ResultValue = "C03";
            // The shop is set on the picker after SetConditions and before the query, so the
            // condition string carries no shop at all.
            DataTable rows = Ui.Query(form);
            form.Close();
            Assert.Equal("G2002", Distinct(rows, "货号"));
            // Only the first row's 毛利 is checked and it must be 340; the rows hold the single
            // goods G2002.
            Assert.Equal(340m, Convert.ToDecimal(rows.Rows[0]["毛利"]));
        }

        [Fact]
        public void RptVipReCallBar_CallBackLinkSavesTheRemarkShownByTheNextQuery()
        {
            Form form = Ui.Open("RptVipReCallBar");
            Ui.SetConditions(form, May + "popupEditE1=姓名,回访备注;bmsVip=V0002");
            DataTable rows = Ui.Query(form);
            // The query is narrowed to one VIP first, so grid row 0, clicked below, is that VIP's
            // row.
            Assert.Equal("V0002", Distinct(rows, "VIP"));

            // The DevExpress grid holds a WinForms DataGridView among its child controls, and the
            // 马上操作 column is found through the GridColumn stored in each DataGridView column's
            // Tag.
            DevExpress.XtraGrid.GridControl grid = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1").GridControl;
            DataGridView cells = grid.Controls.OfType<DataGridView>().First();
            int col = cells.Columns.Cast<DataGridViewColumn>().First(c => c.Tag is DevExpress.XtraGrid.Columns.GridColumn
                && ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "马上操作").Index;
            // OnCellContentClick is protected, so it is called through reflection to raise the
            // same event a click on the link cell of row 0 would raise. The handler given for the
            // InputForm fills in the remark and sets DialogResult to OK, which closes a form shown
            // with ShowDialog.
            Ui.WhileModal<CalraVia.Component.InputForm, bool>(
                () => typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(cells, new object[] { new DataGridViewCellEventArgs(col, 0) }),
                input =>
                {
                    input.InputString = "已电话回访";
                    input.DialogResult = DialogResult.OK;
                    return true;
                });
            Assert.Contains("保存成功！", Ui.Messages);

            // A second query on the same form must now show the typed remark in 回访备注.
            rows = Ui.Query(form);
            form.Close();
            Assert.Equal("已电话回访", Distinct(rows, "回访备注"));
        }

        /// <summary>
        /// Item descriptions in list order; the promotion tests compare them with fixed arrays, so
        /// the order counts.
        /// </summary>
        private static string[] Items(DevExpress.XtraEditors.CheckedComboBoxEdit list)
        {
            return Enumerable.Range(0, list.Properties.Items.Count).Select(i => list.Properties.Items[i].Description).ToArray();
        }

        /// <summary>
        /// Leaves exactly the item with that description checked; a description with no match
        /// leaves every item unchecked.
        /// </summary>
        private static void CheckOnly(DevExpress.XtraEditors.CheckedComboBoxEdit list, string description)
        {
            for (int i = 0; i < list.Properties.Items.Count; i++)
                list.Properties.Items[i].CheckState = list.Properties.Items[i].Description == description ? CheckState.Checked : CheckState.Unchecked;
        }

        [Fact]
        public void RptShopApplyOutTrack_SumsTheTotalsOfEachNoticeAndListsItsSizes()
        {
            // Per notice the row gives the notice quantity, the actual quantity and the
            // difference, which is actual minus notice: A0004 has 0 - 2 = -2. A decimal that keeps
            // a scale, such as 3.00, would print as 3.00 and fail to match 3.
            DataTable rows = Ui.QueryScreen("RptShopApplyOutTrack", May + "popupEditE1=调出通知单号,调出通知单数,实际调出数,实际调出差异数;cTreCustomerOut=C02");
            Assert.Equal(new[] { "A0003:3/3/0", "A0004:2/0/-2" }, rows.Rows.Cast<DataRow>().Select(r =>
                r["调出通知单号"] + ":" + Convert.ToDecimal(r["调出通知单数"]) + "/" + Convert.ToDecimal(r["实际调出数"]) + "/" + Convert.ToDecimal(r["实际调出差异数"])).ToArray());

            // With vertical sizes a notice splits into one row per size, asserted in order, here M
            // then L for goods G1001.
            rows = Ui.QueryScreen("RptShopApplyOutTrack", May + "popupEditE1=调出通知单号,货号,尺码,调出通知单数;checkBoxIsVertical=1;pemGoods=G1001");
            Assert.Equal(new[] { "A0001:M=2", "A0001:L=1" }, rows.Rows.Cast<DataRow>().Select(r =>
                r["调出通知单号"] + ":" + r["尺码"] + "=" + Convert.ToDecimal(r["调出通知单数"])).ToArray());
        }

        [Fact]
        public void RptSpromoGoodsMatch_ListsTheTypesAndSourcesAndQueriesTheCheckedOnes()
        {
            Form form = Ui.Open("RptSpromoGoodsMatch");
            var types = Ui.Find<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "checkedComboBoxEdit1");
            var sources = Ui.Find<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "checkedComboBoxEdit2");
            Assert.Equal(new[] { "满减", "折扣", "赠品" }, Items(types));
            Assert.True(sources.Visible);
            Assert.Equal(new[] { "门店", "线上商城", "小程序" }, Items(sources));

            Ui.SetConditions(form, May + "popupEditE1=促销单号,销售数量");
            CheckOnly(types, "折扣");
            Assert.Equal("SP0001,SP0002,SP0005", Distinct(Ui.Query(form), "促销单号"));
            // CheckOnly on the source list leaves the type list as it was, so the next query
            // applies both filters and only SP0005 remains of the three promotions found with 折扣
            // alone.
            CheckOnly(sources, "门店");
            DataTable rows = Ui.Query(form);
            form.Close();
            Assert.Equal("SP0005", Distinct(rows, "促销单号"));
        }

        [Fact]
        public void RptSPromoRet_QueriesOnlyThePromotionTypesLeftChecked()
        {
            Form form = Ui.Open("RptSPromoRet");
            var types = Ui.Find<DevExpress.XtraEditors.CheckedComboBoxEdit>(form, "checkedComboBoxEdit1");
            Assert.Equal(new[] { "满减", "折扣", "赠品" }, Items(types));
            // Every type starts checked, which is why the first query returns all five promotions.
            Assert.All(Enumerable.Range(0, types.Properties.Items.Count), i => Assert.Equal(CheckState.Checked, types.Properties.Items[i].CheckState));

            Ui.SetConditions(form, May + "popupEditE1=促销单号");
            Assert.Equal("SP0001,SP0002,SP0003,SP0004,SP0005", Distinct(Ui.Query(form), "促销单号"));
            CheckOnly(types, "折扣");
            DataTable rows = Ui.Query(form);
            form.Close();
            Assert.Equal("SP0002,SP0005", Distinct(rows, "促销单号"));
        }

        [Fact]
        public void RptSPromoType_OffersTheYearOnlyToAnOperatorHoldingAgoodsYear()
        {
            Func<string[]> offered = () =>
            {
                Form form = Ui.Open("RptSPromoType");
                // The DataTable reference is taken while the form is open; its rows are read after
                // the form is closed.
                DataTable items = Ui.Find<CalraVia.Component.PopupEditE>(form, "popupEditE1").DataTable1;
                form.Close();
                return items.Rows.Cast<DataRow>().Select(r => Convert.ToString(r["FieldCaption"])).ToArray();
            };
            Assert.Contains("年份", offered());
            Program.SignIn("clerk");
            try
            {
                // As clerk, 年份 must be gone while 系列 stays, so the list is cut item by item and
                // not emptied.
                string[] items = offered();
                Assert.DoesNotContain("年份", items);
                Assert.Contains("系列", items);
            }
            finally
            {
                Program.SignIn("admin");
            }
            // Back as admin, the year item works in a query; NotEqual against the empty string
            // requires the distinct years not to join into an empty string.
            DataTable rows = Ui.QueryScreen("RptSPromoType", May + "popupEditE1=店铺编号,年份;customerTreeIn=C03");
            Assert.Equal("C03", Distinct(rows, "店铺编号"));
            Assert.NotEqual("", Distinct(rows, "年份"));
        }

        [Fact]
        public void RptShopTinBy1AndRptShopDealereturn_ListTheWarehousesTheirOptionAllows()
        {
            // CheckReceiveControlWareRight = 1: the receiving screen lists only the clerk's warehouses (RightWarehouse);
            // CheckReturnControlWareRight = 0: the return screen lists every warehouse.
            Func<string, string> listed = screen =>
            {
                Form form = Ui.Open(screen);
                DataTable list = Ui.Find<Torvoza.Controls.SelectButtonEdit>(form, "bmsWarehouse").SelectProperties.DataSource;
                form.Close();
                return Distinct(list, "Warehouse_No");
            };
            Ui.Messages.Clear(); // the test database and the default sign-in are set up before signing in as clerk
            Program.SignIn("clerk");
            try
            {
                Assert.Equal("W01", listed("RptShopTinBy1"));
                Assert.Equal("W01,W02,W03", listed("RptShopDealereturn"));
            }
            finally
            {
                Program.SignIn("admin");
            }
        }

        [Fact]
        public void RptJoinInGrossProfit_AsksForTheShopInAMessageBox()
        {
            Form form = Ui.Open("RptJoinInGrossProfit");
            Ui.SetConditions(form, May + "popupEditE1=品牌");
            // The query button is matched by either of two names.
            Button query = Ui.All(form).OfType<Button>().First(b => b.Name == "Query" || b.Name == "btnQuery");
            // The first modal form is read instead of answered: its caption first, then every
            // non-public string field declared on its own type. GetFields with these flags skips
            // private fields of base classes.
            string[] shown = Ui.WhileModal<Form, string[]>(() => query.PerformClick(), box => new[] { box.Text }
                .Concat(box.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box))).ToArray());
            form.Close();
            // shown[0] is the caption; the prompt may be any of the field values after it.
            Assert.Equal("提示", shown[0]);
            Assert.Contains("请输入店铺", shown);
        }

    }
}
