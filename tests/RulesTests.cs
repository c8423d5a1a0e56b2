/*
 * Checks the building blocks the report screens share, the output-item and OtherFilter tables made
 * by both the Warehouse and the POS ConditionGeneric, and that the export button follows the
 * operator signed in. All tests run as admin except inside the try of the rights test, whose
 * finally signs back in as admin.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using WarehouseCondition = CalraVia.Warehouse.ConditionGeneric;
using PosCondition = CalraVia.POS.ConditionGeneric;

namespace CalraVia.Tests
{
    /// <summary>The rules the screens' jobs rest on: the condition tables they build, the rights of the signed-in operator.</summary>
    [Collection("ui")]
    public class RulesTests
    {
        static RulesTests()
        {
            Ui.Messages.Clear(); // makes sure the test database and the sign-in are set up
        }

        [Fact]
        public void OutItemTables_HaveTheRootRowAndItemsUnderIt_InBothParts()
        {
            DataTable warehouse = WarehouseCondition.CreateOutItemTable();
            WarehouseCondition.OutItemAdd(warehouse, "货号", "t1.Goods_No", true, true);
            WarehouseCondition.OutItemAdd(warehouse, "仓库", "w.Warehouse_Na");
            WarehouseCondition.OutItemAdd(warehouse, "最大数量", "MAX(t1.Qty)", true);
            // Row 0 is the root: key and caption both 输出项目, no parent, no expression, both flags
            // false. Each item row's key is the root caption followed by the item caption, with
            // the root as parent.
            Assert.Equal(new object[] { "输出项目", "", "", "输出项目", false, false }, warehouse.Rows[0].ItemArray);
            Assert.Equal(new object[] { "输出项目货号", "输出项目", "t1.Goods_No", "货号", true, true }, warehouse.Rows[1].ItemArray);
            // An item added with only caption and expression gets both flags true; passing only
            // the first flag as true leaves IsGroup false.
            Assert.Equal(new object[] { true, true }, new[] { warehouse.Rows[2]["IsAllowAs"], warehouse.Rows[2]["IsGroup"] });
            Assert.Equal(new object[] { true, false }, new[] { warehouse.Rows[3]["IsAllowAs"], warehouse.Rows[3]["IsGroup"] });

            DataTable pos = PosCondition.CreateOutItemTable();
            PosCondition.OutItemAdd(pos, "货号", "g.Goods_No");
            // The POS builder gives the same row as the Warehouse one for an item added without
            // flags.
            Assert.Equal(new object[] { "输出项目货号", "输出项目", "g.Goods_No", "货号", true, true }, pos.Rows[1].ItemArray);
        }

        [Fact]
        public void OtherFilter_IsMadeOnFirstUseAndTakesARowPerCall()
        {
            DataSet ds = new DataSet();
            WarehouseCondition.AppendOtherFilterTable(ds, "DateBegin", "2024-05-01");
            PosCondition.AppendOtherFilterTable(ds, "Posted", "1");
            // The first call creates the table in the DataSet and the second, from the POS
            // builder, appends to that same table, with columns ID and Data in that order.
            DataTable filter = ds.Tables["OtherFilter"];
            Assert.Equal(new[] { "ID", "Data" }, filter.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            Assert.Equal(new[] { "DateBegin=2024-05-01", "Posted=1" }, filter.Rows.Cast<DataRow>().Select(r => r["ID"] + "=" + r["Data"]));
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
            // A new form is opened after switching back, and for admin it must show the export
            // button.
            Form again = Ui.Open("RptStock");
            Assert.True(Ui.Find<DorvitecControls.ReportQueryPanel>(again, "queryPanel1").ExportButtonVisible);
            again.Close();
        }
    }
}
