using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace CalraVia.Tests
{
    /// <summary>003 report screens, part 2 of 2: each opened from the main window, queried with conditions that narrow the answer.</summary>
    [Collection("ui")]
    public class Screens11Tests
    {
        private const string May = "dateBegin=2024-05-01;dateEnd=2024-05-31;";

        private static string Values(DataTable table, string column)
        {
            return string.Join(",", table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).Distinct().OrderBy(s => s, StringComparer.Ordinal));
        }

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
        [InlineData("RptPointsSearch", "popupEditE1=VIP等级;dateEnd=2024-05-05", "会员号", "V0001,V0002")]
        [InlineData("RptRechargeTurnCard", "popupEditE1=单据编号,转出卡$金额;dateBillBegin=2024-05-01;dateBillEnd=2024-05-31;rgPost=#2", "单据编号", "Z0004")]
        [InlineData("RptShopApplyOutTrack", May + "popupEditE1=调出通知单号,货号,调出通知单数;pemGoods=G1001", "调出通知单号", "A0001")]
        [InlineData("RptShopBalance", May + "popupEditE1=损益单号,货号,数量;cTreCustomer=C01", "损益单号", "Y0001,Y0002")]
        [InlineData("RptShopDealereturn", May + "popupEditE1=退货单号,货号,数量;bmsWarehouse=W01", "退货单号", "R0001,R0003")]
        [InlineData("RptShopLoadIn", May + "popupEditE1=调入单号,货号,数量;customerTreeIn=C02", "调入单号", "I0003,I0004")]
        [InlineData("RptShopLoadOut", May + "popupEditE1=调出单号,货号,数量;bmsGoods=G1001", "调出单号", "T0001")]
        [InlineData("RptShopTinBy1", May + "popupEditE1=收货单号,货号,数量;bmsWarehouse=W02", "收货单号", "S0002,S0005")]
        [InlineData("RptSpromoCheck", May + "popupEditE1=单号,货号,生意额;rgPost=#2", "单号", "K0004")]
        [InlineData("RptSpromoCheckL", May + "popupEditE1=单号,货号,生意额;customerTreeIn=C02", "单号", "K0003,K0004")]
        [InlineData("RptSpromoGoodsMatch", May + "popupEditE1=促销单号,销售数量,来源;txtBillID=SP0002", "促销单号", "SP0002")]
        [InlineData("RptSpromoGSCheck", May + "popupEditE1=核销单号,数量;bmsGoods=G1001", "核销单号", "K0001")]
        [InlineData("RptSPromoRet", May + "popupEditE1=促销单号,促销店铺编号;customerTreeIn=C01", "促销单号", "SP0001,SP0002")]
        [InlineData("RptSPromoType", May + "popupEditE1=店铺编号;customerTreeIn=C03", "促销类型", "折扣")]
        [InlineData("RptTokenCoilTrack", "popupEditE1=代用券号,状态,金额;deCheckDateBegin=2024-05-01;deCheckDateEnd=2024-05-31;cboState=使用", "代用券号", "Q0001,Q0002,Q0003,Q0005")]
        [InlineData("RptVipAddValue", "popupEditE1=增提单号,VIP卡号,实收金额;dateBillBegin=2024-05-01;dateBillEnd=2024-05-31;bmsVip=V0003", "增提单号", "VA0003,VA0004")]
        [InlineData("RptVipAmountDetail", May + "popupEditE1=VIP卡号,单号,发生金额;pemVip=V0001", "单号", "VA0001")]
        [InlineData("RptVipIntegralSale", May + "popupEditE1=VIP,消费积分;bmsVip=V0004", "消费积分", "600")]
        [InlineData("RptVipMonthConsume", "popupEditE1=VIP姓名;seYear=2024;bmsVip=V0002", "VIP姓名", "李强")]
        [InlineData("RptVipReCallBar", May + "popupEditE1=姓名,积分余额;bmsVip=V0001,V0002", "姓名", "张敏,李强")]
        [InlineData("RptZYZDRJ", May + "popupEditE1=日期,店铺编号,日结明细;customerTreeIn=C03", "日期", "2024-05-25")]
        public void Screen_QueriesRowsThatFollowItsConditions(string screen, string conditions, string column, string expected)
        {
            DataTable rows = Ui.QueryScreen(screen, conditions);
            Assert.True(rows != null, screen + ": " + string.Join(" / ", Ui.Messages));
            Assert.Equal(expected, Values(rows, column));
        }

        [Theory]
        [InlineData("RptNoConsumption", "popupEditE1=VIP等级;dateBegin=;dateEnd=2024-05-31", "请选择开始日期")]
        [InlineData("RptShopLoadIn", "popupEditE1=货号,条形码;checkBoxIsVertical=0", "输出条形码时，必须尺码竖排")]
        [InlineData("RptShopLoadOut", "popupEditE1=货号,条形码;checkBoxIsVertical=0", "输出条形码时，必须尺码竖排")]
        [InlineData("RptShopDealereturn", "popupEditE1=货号,条形码", "条形码必须在“尺码竖排”模式下才能输出,请检查!。")]
        public void Screen_RefusesAHarmlessMistakeWithItsMessage(string screen, string conditions, string message)
        {
            Assert.Null(Ui.QueryScreen(screen, conditions));
            Assert.Contains(message, Ui.Messages);
        }

        [Fact]
        public void RptJoinInGrossProfit_QueriesTheChosenShopsGrossProfit()
        {
            Form form = Ui.Open("RptJoinInGrossProfit");
            Ui.SetConditions(form, May + "popupEditE1=品牌");
            // The shop picker hands back the key of the shop taken.
            Ui.Find<CalraVia.Component.PopupEditS>(form, "pemCustomerID").ResultValue = "C03";
            DataTable rows = Ui.Query(form);
            form.Close();
            Assert.Equal("G2002", Values(rows, "货号"));
            Assert.Equal(340m, Convert.ToDecimal(rows.Rows[0]["毛利"]));
        }

        [Fact]
        public void RptVipReCallBar_CallBackLinkSavesTheRemarkShownByTheNextQuery()
        {
            Form form = Ui.Open("RptVipReCallBar");
            Ui.SetConditions(form, May + "popupEditE1=姓名,回访备注;bmsVip=V0002");
            DataTable rows = Ui.Query(form);
            Assert.Equal("V0002", Values(rows, "VIP"));

            DevExpress.XtraGrid.GridControl grid = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1").GridControl;
            DataGridView cells = grid.Controls.OfType<DataGridView>().First();
            int col = cells.Columns.Cast<DataGridViewColumn>().First(c => c.Tag is DevExpress.XtraGrid.Columns.GridColumn
                && ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == "马上操作").Index;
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

            rows = Ui.Query(form);
            form.Close();
            Assert.Equal("已电话回访", Values(rows, "回访备注"));
        }
    }
}
