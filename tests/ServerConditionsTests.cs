using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    /// <summary>Conditions the server stand-in must answer as the screens mean them.</summary>
    [Collection("ui")]
    public class ServerConditionsTests
    {
        // Value lists: the pickers' text goes as a plain comma-separated OtherFilter value.
        [Fact]
        public void RptStockDistribute_CountsEachWarehouseOfTheList()
        {
            // Two warehouses in one comma list for shop C03; the goods of both, G2001 and G2002,
            // must come back.
            DataTable rows = QueryScreen("RptStockDistribute", "popupEditE1=货号;cTreCustomer=C03;bmsWarehouse=W01,W02");
            Assert.Equal("G2001,G2002", Distinct(rows, "货号"));
        }

        // Filter-table columns: GoodsFilter carries Goods_No after FilterName.
        [Fact]
        public void RptStockByWarehouse_RestrictsToTheChosenGoods()
        {
            DataTable rows = QueryScreen("RptStockByWarehouse", "popupEditE1=货号,数量;chkIsVertical=1;bmsGoods=G1001,G2001");
            Assert.Equal("G1001,G2001", Distinct(rows, "货号"));
        }

        // Per-screen sources: the view has the column the picker restricts; the screen's own end date.
        [Theory]
        [InlineData("RptPreReceiptTrack", "popupEditE1=原始单号;dateBegin=;dateEnd=;cTreCustomer=C02", "原始单号", "M-B0002,M-B0003")]
        [InlineData("RptCostAdjust", "popupEditE1=调整单号,调整金额;dateBegin=;dateEnd=;pemCostAccount=CA02", "调整单号", "B0003,B0005")]
        [InlineData("RptCostAdjust", "popupEditE1=调整单号,调整金额;dateBegin=2024-05-03;dateEnd=2024-05-09", "调整单号", "B0002")]
        [InlineData("RptCompanyCostPlan", "popupEditE1=货号,成本价;pemCompany=CV02", "货号", "G2001,G2002")]
        public void Screen_QueriesTheRowsOfItsPickerAndDates(string screen, string conditions, string column, string expected)
        {
            DataTable rows = QueryScreen(screen, conditions);
            Assert.True(rows != null, screen + ": " + string.Join(" / ", Messages));
            Assert.Equal(expected, Distinct(rows, column));
        }

        // Balances brought forward (BroughtForward copies of the movements).
        [Fact]
        public void Rpt_VipBalance_CountsTheCardsOpeningBalanceOnce()
        {
            DataTable rows = QueryScreen("Rpt_VipBalance", "popupEditE1=卡号,期初余额,余额;bmsVip=V0003;dateBegin=2024-05-01;dateEnd=2024-05-31;dateCardBegin=;dateCardEnd=");
            // Both figures are rounded to two places, so the comparison ignores anything below
            // cents.
            Assert.Equal(500m, Math.Round(Convert.ToDecimal(rows.Rows[0]["期初余额"]), 2));
            Assert.Equal(70m, Math.Round(Convert.ToDecimal(rows.Rows[0]["余额"]), 2));
        }

        [Fact]
        public void Rpt_VipBalance_DrillDownAddsUpToTheCardsRowWithItsShopChosen()
        {
            Form form = Open("Rpt_VipBalance");
            SetConditions(form, "popupEditE1=店铺编号,卡号,提货面额;bmsVip=V0001;dateBegin=2024-05-01;dateEnd=2024-06-30;dateCardBegin=;dateCardEnd=");
            DataTable rows = Query(form);
            // One row for the card, so the cell double-clicked below is in row 0.
            Assert.Equal(1, rows.Rows.Count);
            DorvitecControls.ReportQueryPanel panel = Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            // The double-click on the 提货面额 cell is expected to open Rpt_Detail; the handler sums
            // 金额 over the detail rows whose 业务类型 is 提货, and that sum must equal the cell to two
            // places.
            decimal pickups = WhileModal<CalraVia.Warehouse.Rpt_Detail, decimal>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "提货面额"),
                detail => detail.dorvitecGridControl1.DataSource.Rows.Cast<DataRow>()
                    .Where(r => Convert.ToString(r["业务类型"]) == "提货").Sum(r => Convert.ToDecimal(r["金额"])));
            Assert.Equal(Math.Round(Convert.ToDecimal(rows.Rows[0]["提货面额"]), 2), Math.Round(pickups, 2));
            form.Close();
        }

        [Fact]
        public void RptCustomerAccountGather_BringsForwardTheMovementsBeforeTheBeginDate()
        {
            DataTable rows = QueryScreen("RptCustomerAccountGather", "cTreCustomer=C01;detBeginDate=2024-06-01;detEndDate=2024-12-31");
            // Only the first row is read; the picker holds the single shop C01, and movements
            // dated before detBeginDate must show only in 上期结存, expected to be 1510.
            DataRow row = rows.Rows[0];
            Assert.Equal(1510m, Convert.ToDecimal(row["上期结存"]));
            // 1510 + 出货 600 - 调出 210
            Assert.Equal(1900m, Convert.ToDecimal(row["本期结存"]));
        }
    }
}
