using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;

namespace CalraVia.Tests
{
    [Collection("ui")]
    public class FirstScreensTests
    {
        private static string[] Column(DataTable table, string column)
        {
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        [Fact]
        public void RptStock_QueriesStockOfThePickedWarehousesAndGoods_SizesAcrossOrDown()
        {
            Form form = Ui.Open("RptStock");
            Ui.ChooseOutput(Ui.Find<Control>(form, "popupEditE1"), "货号", "尺码", "数量");
            Ui.Find<CheckEdit>(form, "chkSize").Checked = false;

            DataTable all = Ui.Query(form);
            Ui.Find<Control>(form, "bmsWarehouse").Text = "W01";
            DataTable w01 = Ui.Query(form);
            Assert.True(all.Rows.Count > w01.Rows.Count);
            Assert.Equal(new[] { "G1001", "G2001" }, Column(w01, "货号").OrderBy(s => s).ToArray());
            Assert.Contains("S1", w01.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.DoesNotContain("尺码", w01.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            Ui.Find<Control>(form, "bmsGoods").Text = "G1001";
            Ui.Find<CheckEdit>(form, "chkSize").Checked = true;
            DataTable down = Ui.Query(form);
            Assert.Equal(new[] { "G1001" }, Column(down, "货号").Distinct().ToArray());
            Assert.Equal(new[] { "L", "M", "S" }, Column(down, "尺码").OrderBy(s => s).ToArray());
            Assert.Equal(65m, down.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["数量"])));
            form.Close();

            // The picker kept the choice for the next time the screen opens.
            form = Ui.Open("RptStock");
            DataTable chosen = ((CalraVia.Component.PopupEditE)Ui.Find<Control>(form, "popupEditE1")).DataTable2;
            Assert.Equal(new[] { "货号", "尺码", "数量" }, Column(chosen, "FieldCaption"));
            form.Close();
        }

        [Fact]
        public void RptStock_RefusesBarcodeWithSizesAcross()
        {
            Form form = Ui.Open("RptStock");
            Ui.ChooseOutput(Ui.Find<Control>(form, "popupEditE1"), "货号", "条形码");
            Ui.Find<CheckEdit>(form, "chkSize").Checked = false;
            Assert.Null(Ui.Query(form));
            Assert.Contains("输出条形码时，必须尺码竖排", Ui.Messages);
            form.Close();
        }

        [Fact]
        public void RptVipInteralDetail_QueriesPointsOfTheVipAndDrillsDownToItsRows()
        {
            Form form = Ui.Open("RptVipInteralDetail");
            Ui.Find<DateEdit>(form, "dateBegin").DateTime = new DateTime(2024, 5, 1);
            Ui.Find<DateEdit>(form, "dateEnd").DateTime = new DateTime(2024, 5, 31);
            DataTable may = Ui.Query(form);
            Assert.Equal(new[] { "V0001", "V0002", "V0003", "V0004" }, Column(may, "卡号").OrderBy(s => s).ToArray());

            Ui.Find<Control>(form, "bmsVip").Text = "V0001";
            DataTable one = Ui.Query(form);
            Assert.Equal(new[] { "V0001" }, Column(one, "卡号"));
            Assert.Equal(357m, Convert.ToDecimal(one.Rows[0]["净增积分"]));

            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] bills = Ui.WhileModal<CalraVia.Warehouse.Rpt_Detail, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "卡号"),
                detail => Column((DataTable)detail.dorvitecGridControl1.DataSource, "单据编号"));
            Assert.Equal(new[] { "D0001", "K0001", "K0005" }, bills.OrderBy(s => s).ToArray());
            form.Close();
        }
    }
}
