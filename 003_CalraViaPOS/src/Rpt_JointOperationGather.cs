/*
 * Builds a joint-operation receivables summary report form: the user picks customers, a date range
 * and output columns, and a query sends these conditions to the report service and shows the
 * returned table in the grid. Initialize runs once from the constructor and sets the module name
 * that every later call keys on. It restricts the customer picker to joint-operation customers,
 * sets default dates, and loads the output-item lists. On each query click, GetConditonDataSet
 * packs the current selections into named tables, and the result replaces the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    public partial class Rpt_JointOperationGather :  DevExpress.XtraEditors.XtraForm
    {
        public Rpt_JointOperationGather()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it overwrites designer values, such as the
            // picker's Module, with this form's settings.
            Initialize();
        }

        private string Module_Name;

        private void Initialize()
        {
            // Every report call, saved output-item lookup and the condition DataSet's name use
            // this key, so it must be set before anything below runs.
            Module_Name = "Rpt_JointOperationGather";

            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            this.popupEditE1.Module = Module_Name;
            this.lblCustomer.Text= ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, this.lblEndDate.Text);

            DataSet _filterDataSet = Torvoza.Eip.BusinessCommon.GetFilterDataSet();
            DataTable _customerFilterTable = _filterDataSet.Tables[0];
            // Adds an IsJointOperation = "1" filter row to the first table, so the customer tree
            // offers only customers matching that flag.
            Torvoza.Eip.BusinessCommon.AddFilter("IsJointOperation", (Object)"1", _customerFilterTable);
            this.cTreCustomer.DsAppendFilter = _filterDataSet;

            // The default range runs from one month before today to today, for example from 15
            // March to 15 April.
            this.detBeginDate.DateTime = DateTime.Today.AddMonths(-1);
            this.detEndDate.DateTime = DateTime.Today;

            initializeExportItem();

            // The export button shows only when the AllowToExcel right check returns true.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            DataTable outItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";

            // An empty output selection stops the query before any service call.
            if (outItemTable.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }

            try
            {
                DataSet dataSet = GetConditonDataSet();
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(this.Module_Name, dataSet, ReportHelper.Operator);
                // The grid is rebound only when the service returned tables, so an empty result
                // leaves the previous rows on screen.
                if (ds.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Service or binding failures are shown in a message box, and the form stays
                // usable.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void initializeExportItem()
        {
            DataSet dataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = dataSet.Tables[0];
            // These server-supplied tables are replaced by the locally built lists at the end of
            // this method.
            if (dataSet.Tables.Count >= 2) this.popupEditE1.DataTable2 = dataSet.Tables[1];

            DataTable unSelectedIterms = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(unSelectedIterms, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "店铺简称", "C.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "信用额", "a.Credit", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "上期结存", "a.PreviousHReceivableAmount", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "本期销售", "a.ShopSaleAmount", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "回款", "a.Payment", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "费用", "a.Charge", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "应收余额", "a.CurrentHReceivableAmount", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "库存数量", "a.StockQuantity", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "库存吊牌额", "a.StockDpAmount", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "库存结算额", "a.StockBalanceAmount", true, true);
            ConditionGeneric.OutItemAdd(unSelectedIterms, "库存限额", "a.StockLimitAmount", true, true);
            // Adds further candidate items from the customer data under the "C." prefix, apart
            // from the three named fields.
            ConditionGeneric.OutItemAddCustItem(unSelectedIterms, "C.", "店铺资料", new string[3] { "Customer_ID", "Abbrev", "Credit" });

            // Clone copies only the schema, so the selected list starts empty with matching
            // columns.
            DataTable selectItems = unSelectedIterms.Clone();

            DataTable outItems = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow outItem in outItems.Rows)
            {
                // Each saved Caption is matched against the ID column, and single quotes are
                // doubled so a quote inside a value cannot break the Select filter expression.
                DataRow[] rows = unSelectedIterms.Select(String.Format("ID = '{0}'", outItem["Caption"].ToString().Replace("'", "''")));
                if (rows.Length == 0)
                {
                    // Saved items that are no longer offered are skipped.
                    continue;
                }
                DataRow row = rows[0];
                // ImportRow copies the row first, so removing it from the unselected list
                // afterwards loses nothing; selected items keep their saved order.
                selectItems.ImportRow(row);
                unSelectedIterms.Rows.Remove(row);
            }
            popupEditE1.DataTable1 = unSelectedIterms;
            popupEditE1.DataTable2 = selectItems;
        }

        private DataSet GetConditonDataSet()
        {
            DataSet dataSet = new DataSet(Module_Name);

            // The CustomerFilter table is added only when customers are picked; otherwise the
            // request carries no customer restriction.
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable customer_Table = ((DataTable)this.cTreCustomer.SelectData).Copy();
                customer_Table.TableName = "CustomerFilter";
                dataSet.Tables.Add(customer_Table);
            }

            DataTable outItem_Table = ((DataTable)popupEditE1.ResultValue).Copy();
            outItem_Table.TableName = "OutItem";
            dataSet.Tables.Add(outItem_Table);

            // An empty date box is filled with today before it is read, so DateBegin and DateEnd
            // always have a value, written with DateTime.ToString in the current culture.
            if (this.detBeginDate.Text.Trim().Length == 0) this.detBeginDate.DateTime = DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(dataSet, "DateBegin", this.detBeginDate.DateTime.ToString());

            if (this.detEndDate.Text.Trim().Length == 0) this.detEndDate.DateTime = DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(dataSet, "DateEnd", this.detEndDate.DateTime.ToString());

            // Marks every added row as unchanged before the DataSet is sent to the service.
            dataSet.AcceptChanges();

            return dataSet;
        }
    }
}
