/*
 * Tests the stock report and the VIP points report the way an operator uses them: choosing output
 * items, setting conditions, querying, exporting to a spreadsheet and double-clicking a cell to
 * open the detail window. Each test opens its screen from the main window and closes it at the
 * end. The stock test also signs in as a second operator and then back in as admin.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Xunit;
using static CalraVia.Tests.Ui;

namespace CalraVia.Tests
{
    [Collection("ui")]
    public class StockAndVipPointsTests
    {
        [Fact]
        public void RptStock_QueriesStockOfThePickedWarehousesAndGoods_SizesAcrossOrDown()
        {
            Form form = Ui.Open("RptStock");
            // ChooseOutput moves every item back, then moves these three across in order; with
            // chkSize unticked, sizes become columns such as S1 instead of a 尺码 column.
            Ui.ChooseOutput(Ui.Find<Control>(form, "popupEditE1"), "货号", "尺码", "数量");
            Ui.Find<CheckEdit>(form, "chkSize").Checked = false;

            // With no warehouse picked, more rows come back than for W01 alone.
            DataTable all = Ui.Query(form);
            Ui.Find<Control>(form, "bmsWarehouse").Text = "W01";
            DataTable w01 = Ui.Query(form);
            Assert.True(all.Rows.Count > w01.Rows.Count);
            Assert.Equal(new[] { "G1001", "G2001" }, Column(w01, "货号").OrderBy(s => s).ToArray());
            Assert.Contains("S1", w01.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.DoesNotContain("尺码", w01.Columns.Cast<DataColumn>().Select(c => c.ColumnName));

            // G1001 with chkSize ticked gives one row per size, L, M and S, whose quantities add
            // up to 65.
            Ui.Find<Control>(form, "bmsGoods").Text = "G1001";
            Ui.Find<CheckEdit>(form, "chkSize").Checked = true;
            DataTable down = Ui.Query(form);
            Assert.Equal(new[] { "G1001" }, Column(down, "货号").Distinct().ToArray());
            Assert.Equal(new[] { "L", "M", "S" }, Column(down, "尺码").OrderBy(s => s).ToArray());
            Assert.Equal(65m, down.Rows.Cast<DataRow>().Sum(r => Convert.ToDecimal(r["数量"])));
            form.Close();

            // The picker kept the choice for the next time the screen opens, for this operator only.
            form = Ui.Open("RptStock");
            DataTable chosen = ((CalraVia.Component.PopupEditE)Ui.Find<Control>(form, "popupEditE1")).DataTable2;
            Assert.Equal(new[] { "货号", "尺码", "数量" }, Column(chosen, "FieldCaption"));
            form.Close();
            // Another operator sees no chosen items; the finally block restores admin even when an
            // assert fails, so later tests do not run as clerk.
            Program.SignIn("clerk");
            try
            {
                form = Ui.Open("RptStock");
                Assert.Empty(Column(((CalraVia.Component.PopupEditE)Ui.Find<Control>(form, "popupEditE1")).DataTable2, "FieldCaption"));
                form.Close();
            }
            finally
            {
                Program.SignIn("admin");
            }
        }

        [Fact]
        public void RptStock_ExportsTheGridWithItsHeaderToTheSpreadsheetTheUserNames()
        {
            Form form = Ui.Open("RptStock");
            Ui.SetConditions(form, "popupEditE1=货号,数量;chkSize=1;bmsWarehouse=W01");
            DataTable rows = Ui.Query(form);
            // A GUID-named file in the temp folder, so no earlier file is hit.
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xls");
            // The save dialog is found by its file-name combo box showing the default Book1.xls;
            // the temp path replaces that name before Save is clicked.
            Ui.WhileModal<Form, bool>(() => Ui.Click(form, "Export"), dialog =>
            {
                Ui.All(dialog).OfType<ComboBox>().First(c => c.Text == "Book1.xls").Text = file;
                Ui.All(dialog).OfType<Button>().First(b => b.Text == "Save").PerformClick();
                return true;
            });
            form.Close();

            NPOI.SS.UserModel.ISheet sheet;
            using (var stream = System.IO.File.OpenRead(file)) sheet = new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
            // Rows NPOI has no record for become empty strings, so an index into lines stays the
            // sheet row number.
            string[] lines = Enumerable.Range(0, sheet.LastRowNum + 1).Select(i => sheet.GetRow(i))
                .Select(r => r == null ? "" : string.Join("|", r.Cells.Select(c => c.ToString()))).ToArray();
            Assert.StartsWith("店铺:", lines[0]);
            // The caption row must follow the 店铺: header, and the rows after it must equal the
            // queried rows in order.
            int header = Array.IndexOf(lines, "货号|数量");
            Assert.True(header > 0, string.Join("\n", lines));
            Assert.Equal(rows.Rows.Cast<DataRow>().Select(r => r["货号"] + "|" + r["数量"]), lines.Skip(header + 1).Take(rows.Rows.Count));
        }

        [Fact]
        public void RptStock_RefusesBarcodeWithSizesAcross()
        {
            Form form = Ui.Open("RptStock");
            Ui.ChooseOutput(Ui.Find<Control>(form, "popupEditE1"), "货号", "条形码");
            Ui.Find<CheckEdit>(form, "chkSize").Checked = false;
            // Query returns null because only a message box came; its text is in Messages.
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

            // Double-clicking the card cell of row 0 opens the modal Rpt_Detail; its grid's bills
            // are read while the window is open.
            DorvitecControls.ReportQueryPanel panel = Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1");
            string[] bills = Ui.WhileModal<CalraVia.Warehouse.Rpt_Detail, string[]>(
                () => UiGrid.DoubleClickCell(panel.GridControl, 0, "卡号"),
                detail => Column(detail.dorvitecGridControl1.DataSource, "单据编号"));
            Assert.Equal(new[] { "D0001", "K0001", "K0005" }, bills.OrderBy(s => s).ToArray());
            form.Close();
        }
    }
}
