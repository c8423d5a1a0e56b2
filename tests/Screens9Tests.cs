using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVia.Tests
{
    /// <summary>Screens of issue 9 (002, part 3): each opened from the start, queried with conditions that narrow its rows.</summary>
    [Collection("ui")]
    public class Screens9Tests
    {
        private const string Year = "dateBegin=2024-01-01;dateEnd=2024-12-31";
        private const string NoPostInput = "postDateBegin=;postDateEnd=;inputDateBegin=;inputDateEnd=";

        private static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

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
            Assert.Equal(goods.Split(','), Column(rows, "货号").Distinct().OrderBy(s => s).ToArray());
        }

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
            Assert.Equal(keys.Split(','), Column(rows, column).Distinct().OrderBy(s => s).ToArray());
        }

        [Fact]
        public void RptRightPerformance_LeavingTheWarehouseListsItsUsers_ThenQueriesTheirBills()
        {
            Form form = Ui.Open("RptRightPerformance");
            Ui.SetConditions(form, "deDateBegin=2024-01-01;deDateEnd=2024-12-31;bmsWarehouse=W01");
            form.ValidateChildren();
            Torvoza.Controls.ButtonEditCheckedMultiSelect users = Ui.Find<Torvoza.Controls.ButtonEditCheckedMultiSelect>(form, "bcmUser");
            Assert.Equal(new[] { "admin", "clerk" }, Column(users.SelectProperties.DataSource, "UserNo").Distinct().OrderBy(s => s).ToArray());
            DataTable rows = Ui.Query(form);
            Assert.True(rows != null, string.Join(" | ", Ui.Messages));
            Assert.Equal(new[] { "B001", "B002", "B007" }, Column(rows, "单号").Distinct().OrderBy(s => s).ToArray());
            form.Close();
        }
    }
}
