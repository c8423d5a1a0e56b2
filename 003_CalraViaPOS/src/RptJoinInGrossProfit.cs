/*
 * Sets up a report query form: the constructor prepares the date controls, hooks the query button
 * and fills the output-column picker, and each query click checks the shop choice, packs the
 * filters and chosen columns into a DataSet and binds the returned table to the grid. The picker
 * holds two tables, the columns still available and the columns already chosen, with the chosen
 * set restored from the operator's saved choices. Module_Name is used as the picker's module, the
 * DataSet name and the report key, so all three refer to the same report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CalraVia.Define;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    public partial class RptJoinInGrossProfit : DevExpress.XtraEditors.XtraForm
    {
        private const string Module_Name = "RptJoinInGrossProfit";

        public RptJoinInGrossProfit()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize reads designer-created controls
            // such as dateBegin and popupEditE1.
            initialize();
        }

        private void locale()
        {
        }

        private void initialize()
        {
            locale();

            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
        }

        private void initializeExportItem()
        {
            DataTable itemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(itemTable, "授权", "g.Authorisation", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "品牌", "g.Brand", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "类别", "g.Category", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "录入日期", "g.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "项目", "g.Item", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "上市时间", "g.NewOld", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "款型", "g.Pattern", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "图片", "g.picture", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "系列", "g.range", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "季节", "g.season", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "性别", "g.sex", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "尺码类别", "g.size_class", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "单位", "g.unit", true, true);
            
            //年份
            if (Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count > 0)
            {
                // When the Agoods_Year module row exists, the year column is offered only to
                // operators holding that right; when no such row exists, the else branch always
                // offers it.
                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                  ConditionGeneric.OutItemAdd(itemTable, "年份", "g.year", true, true);
            }
            else
            {
                ConditionGeneric.OutItemAdd(itemTable, "年份", "g.year", true, true);
            }
           

            // Clone copies only the schema, so itemTable2 starts empty with the same columns and
            // fills with the saved selections below.
            DataTable itemTable2 = itemTable.Clone();

            DataTable table = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in table.Rows)
            {
                // Each saved Caption is matched against the ID column; captions with no match,
                // such as year withheld by the right check, are skipped. Moving the row keeps each
                // column in exactly one of the two lists.
                DataRow[] rows = itemTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                DataRow row1 = rows[0];
                itemTable2.ImportRow(row1);
                itemTable.Rows.Remove(row1);
            }

            popupEditE1.DataTable1 = itemTable;
            popupEditE1.DataTable2 = itemTable2;
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            if (pemGoods.ResultValue != null)
            {
                // Copied so that renaming the table to GoodsFilter does not change the table held
                // by the goods picker.
                DataTable table1 = ((DataTable)pemGoods.ResultValue).Copy();
                table1.TableName = "GoodsFilter";
                ds.Tables.Add(table1);
            }
            // An unchecked date adds no filter row, so the request carries no bound on that side.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);
            if (!pemCustomerID.ResultValue.ToString().Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(ds, "CustomerID", pemCustomerID.ResultValue.ToString().Trim());
            DataTable itemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            itemTable.TableName = "OutItem";
            ds.Tables.Add(itemTable);
            ds.AcceptChanges();

            return ds;
        }
        
        private bool CheckData()
        {
            // The report needs a shop; an empty or whitespace-only value stops the query and
            // returns focus to the shop picker.
            if (pemCustomerID.ResultValue.ToString().Trim() == "")
            {
                MessageBox.Show("请输入店铺", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                pemCustomerID.Focus();
                return false;
            }
            else
                return true;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataTable itemTable = ((DataTable)popupEditE1.ResultValue).Copy();
                if (!CheckData())
                {
                    return;
                }
                CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                DataSet ds = getConditonDataSet();
                // The result may hold an optional SizeClass table, which is passed to the grid
                // before ReportData is bound; if no tables come back, the grid keeps its previous
                // data.
                DataSet table = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                if (table.Tables.Count > 0)
                {
                    if (table.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = table.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = table.Tables["ReportData"];
                }
            }
            catch (Exception err)
            {
                // Any exception from validation, the report call or binding is only shown as a
                // message, leaving the grid as it was.
                MessageBox.Show(err.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
