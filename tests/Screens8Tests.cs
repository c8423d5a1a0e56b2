using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVia.Tests
{
    /// <summary>Screens of issue 8 (002, part 2 of 3): each opened from the start, queried with conditions that narrow the rows.</summary>
    [Collection("ui")]
    public class Screens8Tests
    {
        [Theory]
        [InlineData("RptCustomerSaleStructAnalysis", "popupEditE1=店铺编号,货品编号;bmsGoods=G1001", 2)]
        [InlineData("RptCustPPrice", "bmsGoods=G2001", 2)]
        [InlineData("RptCustRPrice", "popupEditE1=店铺编号,货号,渠道结算价;bmsGoods=G1001,G1002", 3)]
        [InlineData("RptDepositBalance", "popupEditE1=订金收入ID,金额;dateBegin=2024-05-01;dateEnd=2024-05-31", 3)]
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
        [InlineData("RptPDDiffCustomer", "popupEditE1=店铺编号,尺码,数量;chkIsSizeVertical=0;datePD=2024-05-31", 3)]
        [InlineData("RptPDDiffWarehouse", "popupEditE1=仓库编号,数量;chkIsSizeVertical=1;datePD=2024-05-31", 2)]
        [InlineData("RptPdStockByWarehouse", "popupEditE1=单号,数量;chkVerticalSize=1;dateBegin=2024-05-01;dateEnd=2024-06-30;postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;bmsWarehouse=W02", 2)]
        [InlineData("RptPHZT", "dateBegin=2024-06-01;dateEnd=2024-06-30", 3)]
        [InlineData("RptPlan", "popupEditE1=货号,成本价;bmsGoods=G1001,G3001", 2)]
        [InlineData("RptPlanCompleteRate", "popupEditE1=店铺区域;txtYear=2024", 4)]
        [InlineData("RptPreAssignGoodsTrack", "popupEditE1=年份;chkSize=1;dateBegin=2024-05-01;dateEnd=2024-05-31", 3)]
        [InlineData("RptPrepayCharge", "popupEditE1=单据编号,金额;bmsSupply=S02", 2)]
        [InlineData("RptPrepayChargeCF", "popupEditE1=单据编号,金额;bmsSupply=S02", 2)]
        [InlineData("RptPreReceiptTrack", "popupEditE1=来货方编号;cetShowSize=0;dateBegin=2024-05-01;dateEnd=2024-05-31", 2)]
                [InlineData("RptPurchase", "popupEditE1=单据编号,数量;chkVerticalSize=1;dateBegin=2024-05-01;dateEnd=2024-06-30;postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=;bmsSupply=S01", 3)]
        [InlineData("RptPurchaseDiffProduce", "popupEditE1=供应商编号,货号;checkBoxIsVertical=1;bmsSupply=S02", 2)]
        [InlineData("RptPurchaseDiffProduceByBill", "popupEditE1=采购单号,货号;checkBoxIsVertical=1;dePurchaseDateBegin=2024-01-01;dePurchaseDateEnd=2024-02-15", 4)]
        public void Screen_QueriesRowsOfItsConditions(string screen, string conditions, int rows)
        {
            DataTable result = Ui.QueryScreen(screen, conditions);
            Assert.True(result != null, screen + ": no rows, messages: " + string.Join(" | ", Ui.Messages));
            Assert.Equal(rows, result.Rows.Count);
        }

        private static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        // The cost account / company pickers (PopupEditS) hand back the picked key as ResultValue.
        [Theory]
        [InlineData("RptFICost", "pesCostAccount", "CA01", "popupEditE1=货号,数量;cmbBillType=#7;dateBegin=2024-05-01;dateEnd=2024-06-30", 1)]
        [InlineData("RptProcCostPriceCom", "popupCompany", "CV02", "bssGoods=G2001;dateEnd=2024-05-31", 2)]
        public void Screen_WithPickedAccount_QueriesItsRows(string screen, string picker, string key, string conditions, int rows)
        {
            Form form = Ui.Open(screen);
            try
            {
                Ui.SetConditions(form, conditions);
                Ui.Find<CalraVia.Component.PopupEditS>(form, picker).ResultValue = key;
                DataTable result = Ui.Query(form);
                Assert.True(result != null, screen + ": no rows, messages: " + string.Join(" | ", Ui.Messages));
                Assert.Equal(rows, result.Rows.Count);
            }
            finally
            {
                form.Close();
            }
        }

        [Fact]
        public void RptOrdersTrack_DrillsDownFromTheOrderBandToTheOrderLines()
        {
            Form form = Ui.Open("RptOrdersTrack");
            Ui.SetConditions(form, "popupEditE1=订货单号,订货日期,店铺编号,货号,颜色编号,订货$数量;dateBegin=;dateEnd=;OrderDateBegin=2024-05-01;OrderDateEnd=2024-05-31;DeliveryDateBegin=;DeliveryDateEnd=");
            DataTable rows = Ui.Query(form);
            Assert.Equal(new[] { "B0001", "B0002", "B0003" }, Column(rows, "订货单号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] sizes = Ui.WhileModal<CalraVia.Warehouse.Rpt_Detail, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "订货$数量"),
                detail => Column((DataTable)detail.dorvitecGridControl1.DataSource, "尺码"));
            Assert.Equal(new[] { "L", "M" }, sizes);
            form.Close();
        }

        [Fact]
        public void RptPurchaseDiffProduce_DrillsDownFromThePurchaseBandToItsBills()
        {
            Form form = Ui.Open("RptPurchaseDiffProduce");
            Ui.SetConditions(form, "popupEditE1=供应商编号,货号,颜色编号,内长,尺码,数量;checkBoxIsVertical=0;bmsSupply=S02");
            DataTable rows = Ui.Query(form);
            Assert.Equal(new[] { "G2001", "G2002" }, Column(rows, "货号"));
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] bills = Ui.WhileModal<CalraVia.Generic.DetailForm, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "采购$数量"),
                detail => Column((DataTable)detail.GridControl.DataSource, "单据编号"));
            Assert.Equal(new[] { "B0003", "B0003" }, bills);
            form.Close();
        }
    }
}
