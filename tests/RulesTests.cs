using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Fgs.Agent;
using Xunit;
using WarehouseCondition = CalraVia.Warehouse.ConditionGeneric;
using PosCondition = CalraVia.POS.ConditionGeneric;

namespace CalraVia.Tests
{
    /// <summary>The rules the screens' jobs rest on: the condition tables, the server's answer to them, saved choices, rights.</summary>
    [Collection("ui")]
    public class RulesTests
    {
        static RulesTests()
        {
            Ui.Messages.Clear(); // makes sure the test database and the sign-in are set up
        }

        private static DataSet StockConditions(params string[] captions)
        {
            DataTable items = WarehouseCondition.CreateOutItemTable();
            WarehouseCondition.OutItemAdd(items, "货号", "t1.Goods_No", true, true);
            WarehouseCondition.OutItemAdd(items, "尺码", "#尺码#", false, false);
            WarehouseCondition.OutItemAdd(items, "数量", "#数量#", false, false);
            DataTable chosen = items.Clone();
            foreach (string caption in captions) chosen.ImportRow(items.Select("FieldCaption = '" + caption + "'")[0]);
            DataSet ds = new DataSet("RptStock");
            ds.Tables.Add(chosen);
            return ds;
        }

        private static DataTable Filter(string name, string key, params string[] values)
        {
            DataTable table = new DataTable(name);
            table.Columns.Add(key);
            foreach (string value in values) table.Rows.Add(value);
            return table;
        }

        [Fact]
        public void OutItemTables_HaveTheRootRowAndItemsUnderIt_InBothParts()
        {
            DataTable warehouse = WarehouseCondition.CreateOutItemTable();
            WarehouseCondition.OutItemAdd(warehouse, "货号", "t1.Goods_No", true, true);
            WarehouseCondition.OutItemAdd(warehouse, "仓库", "w.Warehouse_Na");
            WarehouseCondition.OutItemAdd(warehouse, "最大数量", "MAX(t1.Qty)", true);
            Assert.Equal(new object[] { "输出项目", "", "", "输出项目", false, false }, warehouse.Rows[0].ItemArray);
            Assert.Equal(new object[] { "输出项目货号", "输出项目", "t1.Goods_No", "货号", true, true }, warehouse.Rows[1].ItemArray);
            Assert.Equal(new object[] { true, true }, new[] { warehouse.Rows[2]["IsAllowAs"], warehouse.Rows[2]["IsGroup"] });
            Assert.Equal(new object[] { true, false }, new[] { warehouse.Rows[3]["IsAllowAs"], warehouse.Rows[3]["IsGroup"] });

            DataTable pos = PosCondition.CreateOutItemTable();
            PosCondition.OutItemAdd(pos, "货号", "g.Goods_No");
            Assert.Equal(new object[] { "输出项目货号", "输出项目", "g.Goods_No", "货号", true, true }, pos.Rows[1].ItemArray);
        }

        [Fact]
        public void OtherFilter_IsMadeOnFirstUseAndTakesARowPerCall()
        {
            DataSet ds = new DataSet();
            WarehouseCondition.AppendOtherFilterTable(ds, "DateBegin", "2024-05-01");
            PosCondition.AppendOtherFilterTable(ds, "Posted", "1");
            DataTable filter = ds.Tables["OtherFilter"];
            Assert.Equal(new[] { "ID", "Data" }, filter.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "DateBegin=2024-05-01", "Posted=1" }, filter.Rows.Cast<DataRow>().Select(r => r["ID"] + "=" + r["Data"]));
        }

        [Fact]
        public void GetRptData_GroupsSumsAndRestrictsByFilterTablesAndOtherFilterIds()
        {
            DataSet ds = StockConditions("货号", "尺码", "数量");
            ds.Tables.Add(Filter("WarehouseFilter", "Warehouse_No", "W01"));
            WarehouseCondition.AppendOtherFilterTable(ds, "issizevertical", "1");
            WarehouseCondition.AppendOtherFilterTable(ds, "NoSuchFlag", "1");
            DataTable rows = Report.GetRptData("RptStock", ds, "admin").Tables["ReportData"];
            Assert.Equal(new[] { "货号", "尺码", "数量" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(20m, rows.Select("货号 = 'G1001' AND 尺码 = 'M'").Sum(r => Convert.ToDecimal(r["数量"])));

            WarehouseCondition.AppendOtherFilterTable(ds, "EndDate", "2024-03-01");
            rows = Report.GetRptData("RptStock", ds, "admin").Tables["ReportData"];
            Assert.Equal(30m, rows.Select("货号 = 'G1001' AND 尺码 = 'M'").Sum(r => Convert.ToDecimal(r["数量"])));
            Assert.Empty(rows.Select("货号 = 'G2001'"));
        }

        [Fact]
        public void GetRptData_BeginAndEndIdsBoundADateColumnWhateverTheirCase()
        {
            DataSet ds = new DataSet("RptVipInteralDetail");
            ds.Tables.Add(PosCondition.CreateOutItemTable());
            PosCondition.AppendOtherFilterTable(ds, "datebegin", "2024-05-01");
            PosCondition.AppendOtherFilterTable(ds, "DATEEND", "2024-05-31");
            DataTable rows = Report.GetRptData("RptVipInteralDetail", ds, "admin").Tables["ReportData"];
            Assert.Equal(259m + 298m - 200m, Convert.ToDecimal(rows.Select("卡号 = 'V0001'")[0]["净增积分"]));
        }

        [Fact]
        public void GetRptData_SizesAcrossGiveAColumnPerSizePositionAndTheSizeClassTable()
        {
            DataSet ds = StockConditions("货号", "尺码", "数量");
            ds.Tables.Add(Filter("GoodsFilter", "Goods_No", "G1001", "G2001"));
            WarehouseCondition.AppendOtherFilterTable(ds, "IsSizeVertical", "0");
            DataSet answer = Report.GetRptData("RptStock", ds, "admin");
            DataTable rows = answer.Tables["ReportData"];
            Assert.DoesNotContain("尺码", rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            DataRow g1001 = rows.Select("货号 = 'G1001'")[0];
            DataRow sizes = answer.Tables["SizeClass"].Select("Size_Class = '" + g1001["__SizeClass__"] + "'")[0];
            Assert.Equal("M", sizes["S2"]);
            Assert.Equal(30m, Convert.ToDecimal(g1001["S2"]));
        }

        [Fact]
        public void GetRptData_AnItemThatListsItsOwnAliasesComesBackAsTheListedColumns()
        {
            DataTable items = WarehouseCondition.CreateOutItemTable();
            WarehouseCondition.OutItemAdd(items, "货号", "g.Goods_No", true, true);
            WarehouseCondition.OutItemAdd(items, "实际成本单价", "sum(b.CostPrice) as 原单数$实际成本单价,sum(b.CostPrice) as 实收数$实际成本单价", false, false);
            DataSet ds = new DataSet("RptPuReceiptBy3");
            ds.Tables.Add(items);
            DataTable rows = Report.GetRptData("RptPuReceiptBy3", ds, "admin").Tables["ReportData"];
            Assert.Equal(new[] { "货号", "原单数$实际成本单价", "实收数$实际成本单价" }, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
        }

        [Fact]
        public void SavedOutputItems_ArePerOperatorAndASaveReplacesTheLast()
        {
            DataTable items = WarehouseCondition.CreateOutItemTable();
            WarehouseCondition.OutItemAdd(items, "货号", "t1.Goods_No", true, true);
            WarehouseCondition.OutItemAdd(items, "数量", "#数量#", false, false);
            Report.SaveOutItem("clerk", "RulesTests", items);
            items.Rows.RemoveAt(2);
            Report.SaveOutItem("clerk", "RulesTests", items);
            Assert.Equal(new[] { "输出项目", "输出项目货号" }, Report.GetSavedOutItem("clerk", "RulesTests").Rows.Cast<DataRow>().Select(r => r["Caption"]));
            Assert.Empty(Report.GetSavedOutItem("admin", "RulesTests").Rows.Cast<DataRow>());
        }

        [Fact]
        public void Rights_ComeFromTheSignedInOperatorsData()
        {
            try
            {
                Program.SignIn("clerk");
                Form form = Ui.Open("RptStock");
                Assert.False(Ui.Find<DorvitecControls.ReportQueryPanel>(form, "queryPanel1").ExportButtonVisible);
                form.Close();
            }
            finally
            {
                Program.SignIn("admin");
            }
            Form again = Ui.Open("RptStock");
            Assert.True(Ui.Find<DorvitecControls.ReportQueryPanel>(again, "queryPanel1").ExportButtonVisible);
            again.Close();
        }
    }
}
