using System.Data;
using Xunit;

namespace CalraVia.Tests
{
    /// <summary>Screens of issue 7 (002, part 1): each opened from the start, queried with its conditions.</summary>
    [Collection("ui")]
    public class Screens7Tests
    {
        private const string May = "dateBegin=2024-05-01;dateEnd=2024-06-30";

        [Theory]
        [InlineData("AvailableBalanceReport", "cTreCustomer=C01", 1)]
        [InlineData("Rpt_BalanceTotal", "popupEditE1=VIP卡号,姓名,累计余额;deBegin=2024-05-01;dateEnd=2024-06-30;bmsVip=V0001", 1)]
        [InlineData("Rpt_CustomerInfo", "popupEditE1=店铺编号,店铺简称;cTreCustomer=C01,C02", 2)]
        [InlineData("Rpt_GoodsInfo", "popupEditE1=货号,吊牌价;bmsGoods=G1001,G2001", 2)]
        [InlineData("Rpt_SupplyInfo", "popupEditE1=供应商编号,供应商简称;bmsSupply=S02", 1)]
        [InlineData("Rpt_Warehouse_Delivery1", "popupEditE1=店铺编号,货号,数量;" + May + ";bmsWarehouse=W01", 2)]
        [InlineData("Rpt_Warehouse_Delivery3", "popupEditE1=调出仓库,货号,数量;" + May + ";bmsWarehouseOut=W02", 2)]
        [InlineData("Rpt_Warehouse_Pureceipt2", "popupEditE1=调入仓库,货号,数量;" + May + ";bmsGoods=G1001", 1)]
        [InlineData("Rpt_Warehouse_Pureturn", "popupEditE1=供应商编号,货号,数量;" + May + ";bmsSupply=S01", 2)]
        [InlineData("Rpt_Warehouse_UseableStock", "popupEditE1=仓库编号,货号,吊牌额;bmsWarehouse=W02", 2)]
        [InlineData("Rpt_WarehouseInfo", "popupEditE1=仓库编号,仓库名称;bmsWarehouse=W01,W03", 2)]
        [InlineData("RptAgentHPYZ", "popupEditE1=货号,采购数,销售;bmsGoods=G2001", 1)]
        [InlineData("RptAgentPurenotice1", "popupEditE1=仓库编号,货号,数量;BillDateBegin=2024-05-01;BillDateEnd=2024-06-30;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;bmsWarehouse=W01", 2)]
        [InlineData("RptAgentPuReturn", "popupEditE1=退货仓库编号,货号,数量;BillDateBegin=2024-05-01;BillDateEnd=2024-06-30;PostedDateBegin=;PostedDateEnd=;radioGroupPostStatus=#2;bmsGoods=G1001", 1)]
        [InlineData("RptApplyOut", "popupEditE1=调出仓库编号,货号,数量;" + May + ";bmsWarehouseOut=W01", 2)]
        [InlineData("RptApplyOutTrack", May + ";bmsGoods=G1001", 1)]
        [InlineData("RptArrival", "popupEditE1=供应商编号,货号,数量;bmsSupply=S01", 2)]
        [InlineData("RptAssignScalarAutoUsableStock", "bssWarehouse=W01;bmsGoods=G1001", 1)]
        [InlineData("RptBarcode", "popupEditE1=货号,条形码;bmsGoods=G1001", 3)]
        [InlineData("RptChargesEx", "popupEditE1=店铺编号,费用金额;" + May + ";cTreCustomer=C01", 1)]
        [InlineData("RptCheck", "popupEditE1=店铺编号,货号,数量;" + May + ";cTreCustomer=C02", 2)]
        [InlineData("RptCIOS", "popupEditE1=货号,数量;" + May + ";bmsGoods=G1001", 1)]
        [InlineData("RptCJCC12_EX", "popupEditE1=店铺编号,货号,数量;" + May + ";cTreCustomer=C01", 1)]
        [InlineData("RptCommissionIO", "popupEditE1=货号,数量;" + May + ";bmsGoods=G1001", 1)]
        [InlineData("RptCompanyCostPlan", "popupEditE1=货号,成本价;bmsGoods=G1001", 1)]
        [InlineData("RptCostAdjust", "popupEditE1=货号,调整金额;dateBegin=2024-05-01;dateEnd=2024-05-12", 3)]
        [InlineData("RptCustcxhdpgu", "popupEditE1=店铺编号,货号;cTreCustomer=C01", 1)]
        [InlineData("RptCustomerAccountGather", "cTreCustomer=C01;detBeginDate=2024-05-01;detEndDate=2024-06-30", 1)]
        [InlineData("RptCustomerAccountPeriod", "cTreCustomer=C01", 1)]
        [InlineData("RptCustomerAssignScalar", "bmsWarehouse=W02", 3)]
        [InlineData("RptCustomerCategoryPerformanceGuide", "cTreCustomer=C01;" + May, 1)]
        [InlineData("RptCustomerLowestPrice", "popupEditE1=店铺编号,货号,最低零售价", 6)]
        [InlineData("RptCustomerPerformance", "popupEditE1=店铺编号,货品编号;cTreCustomer=C02", 2)]
        public void Screen_QueriesRowsOfItsConditions(string screen, string conditions, int rows)
        {
            DataTable table = Ui.QueryScreen(screen, conditions);
            Assert.True(table != null, screen + ": " + string.Join(" / ", Ui.Messages));
            Assert.Equal(rows, table.Rows.Count);
        }
    }
}
