/*
 * Runs the cost report. The constructor builds the controls and then wires the query button, the
 * date pickers, the output-item lists and a fixed list of bill types. On query, the handler
 * requires a cost account, a bill type and at least one output item. It then builds a condition
 * DataSet from the form, sends it with the module key and operator to Report.GetRptData, binds the
 * "ReportData" table to the grid and formats the price and amount columns. Module_Name is set once
 * in Initialize and read by the export-item lookup, the saved-item lookup and the report call, so
 * Initialize must run before any of them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using DorvitecControls;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip.DefinitionManager;

namespace CalraVia.Warehouse
{
    public partial class RptFICost : XtraForm
    {
        /// <summary>
        /// Module key, null until Initialize sets it; used for report, export-item and saved-item
        /// lookups and as the condition DataSet name.
        /// </summary>
        private string Module_Name;
        public RptFICost()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since every step touches controls the designer
            // creates.
            Initialize();
        }

        private void Initialize()
        {
            this.Module_Name = "RptFICost";

            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // Replaces the module set in the designer with this form's key.
            this.popupEditE1.Module = this.Module_Name;
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, this.lblEndDate.Text);
            // Runs after Module_Name is set, because the export-item and saved-item lookups are
            // keyed by it.
            this.initializeExportItem();
            // Overrides the designer's visible setting, so the export button depends only on the
            // AllowToExcel right.
            this.queryPanel1.ExportButtonVisible= RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            // The chosen caption itself, trimmed, becomes the BillType filter value; no separate
            // code is mapped.
            this.cmbBillType.Properties.Items.Add("厂家来货");
            this.cmbBillType.Properties.Items.Add("仓库调入");
            this.cmbBillType.Properties.Items.Add("店铺采购收货");
            this.cmbBillType.Properties.Items.Add("店铺调入");
            this.cmbBillType.Properties.Items.Add("店铺收货");
            this.cmbBillType.Properties.Items.Add("采购退货");
            this.cmbBillType.Properties.Items.Add("店铺采购退货");
            this.cmbBillType.Properties.Items.Add("仓库出货");
            this.cmbBillType.Properties.Items.Add("仓库调出");
            this.cmbBillType.Properties.Items.Add("店铺调出");
            this.cmbBillType.Properties.Items.Add("店铺退货");
            this.cmbBillType.Properties.Items.Add("店铺核销");
            this.cmbBillType.Properties.Items.Add("仓库收退货");
            this.cmbBillType.Properties.Items.Add("仓库损益");
            this.cmbBillType.Properties.Items.Add("店铺损益");
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null or empty account result stops the query before anything is sent.
                string sCostAccount = ConvertService.ConvertToString(this.pesCostAccount.ResultValue);
                if (string.IsNullOrEmpty(sCostAccount))
                {
                    XtraMessageBox.Show("请选择成本户口", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                // Makes the bill type required here, although GetConditonDataSet would simply omit
                // an empty one.
                if (this.cmbBillType.Text.Length == 0)
                {
                    XtraMessageBox.Show("请选择单据类型", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                } 

                // Works on a copy of the selected-items table; a table with no rows stops the
                // query.
                DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                if (dtOutItem == null || dtOutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);  
                    return;
                }
                                         
                ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);
                DataSet ConditonDataSet = this.GetConditonDataSet();
                // Sends the conditions together with the current operator; the result is expected
                // to hold a table named "ReportData".
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(this.Module_Name, ConditonDataSet, ReportHelper.Operator);

                // With no tables the grid keeps its previous data; if tables exist but none is
                // named "ReportData", the string indexer returns null and the grid is cleared.
                if (ds.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
                // Column names match the captions added in initializeExportItem: the first list
                // holds price columns, the last holds amount columns.
                Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView,
                                                    "吊牌价,计划成本价,实际成本价",
                                                    "",
                                                    "吊牌额,结算额,计划成本额,实际成本额");
            }
            catch (Exception ex)
            {
                // Any failure, including one from the report service, is shown as an information
                // box, and the handler returns without further changes.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);  
            }
        }

        private void initializeExportItem()
        {
            DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(this.Module_Name, false, true);
            this.popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = dsExportItem.Tables[1];

            #region 获取导出列
            // Builds every pickable output item as a caption plus an SQL expression; SUM entries
            // aggregate per group, and they are the only ones whose last flag is false.
            DataTable dtAllExportItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtAllExportItem, "出货方编号", "A.OutItemID", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "出货方简称", "A.OutItemName", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "收货方编号", "A.ReceiveItemID", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "收货方简称", "A.ReceiveItemName", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "单据日期", "A.CostIODate", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "货品名称", "A.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "数量", "SUM(A.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "吊牌价", "A.DpPrice", true, true);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "吊牌额", "SUM(A.Quantity * A.DpPrice)", true, false);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "结算额", "SUM(A.BalanceAmount)", true, false);
            ConditionGeneric.OutItemAdd(dtAllExportItem, "不含税额", "SUM(A.NotTaxAmount)", true, false);
           // Cost columns exist only with the BrowseCostPrice right, so users without it cannot
           // pick them and saved picks of them are dropped below.
           if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
           {
               ConditionGeneric.OutItemAdd(dtAllExportItem, "计划成本价", "A.PlanPrice", true, true);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "计划成本额", "SUM(A.Quantity * A.PlanPrice)", true, false);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "物料成本价", "A.MaterialPrice", true, true);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "物料成本金额", "SUM(a.Quantity * A.MaterialPrice)", true, false);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "加工成本价", "A.MachiningPrice", true, true);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "加工成本金额", "SUM(a.Quantity * A.MachiningPrice)", true, false);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "实际成本价", "A.CostPrice", true, true);
               ConditionGeneric.OutItemAdd(dtAllExportItem, "实际成本额", "SUM(A.CostAmount)", true, false);
           }
            #endregion
            // Clone copies only the schema, giving an empty selected list with the same columns.
            DataTable dtSelectExportItem = dtAllExportItem.Clone();
            DataTable dtSavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            // Moves each saved item from the available list to the selected list in saved order,
            // matching the saved Caption against ID. For example, a saved "货号" row moves that item
            // across, while a saved "实际成本价" is skipped when the cost right is missing.
            foreach (DataRow dr in dtSavedOutItem.Rows)
            {
                DataRow[] drAllItem = dtAllExportItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drAllItem.Length ==  0) 
                    continue;
                DataRow drItem = drAllItem[0];
                dtSelectExportItem.ImportRow(drItem);
                // Removing the item keeps it from appearing in both lists at once.
                dtAllExportItem.Rows.Remove(drItem);
            }

            // These two tables replace the ones loaded from GetExportItemDataSet above.
            this.popupEditE1.DataTable1 = dtAllExportItem;
            this.popupEditE1.DataTable2 = dtSelectExportItem;
        }

        private DataSet GetConditonDataSet()
        {
            // The DataSet is named after the module, and the OutItem table plus the filter tables
            // go into it.
            DataSet ds = new DataSet(this.Module_Name);

            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);
  	
            string sCostAccount = ConvertService.ConvertToString(this.pesCostAccount.ResultValue);
            ConditionGeneric.AppendOtherFilterTable(ds, "CostAccount", sCostAccount);
            // BillType is appended only when text is present; CostAccount is always appended, even
            // when empty.
            if (this.cmbBillType.Text.Length != 0) ConditionGeneric.AppendOtherFilterTable(ds, "BillType", this.cmbBillType.Text.Trim());

            // A blank date becomes today at midnight and is written back to the control, so the
            // form shows the value that was used; ToString formats it with the current culture.
            if (this.dateBegin.Text.Trim().Length == 0) this.dateBegin.DateTime = DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(ds, "BeginDate", this.dateBegin.DateTime.ToString());
            if (this.dateEnd.Text.Trim().Length == 0) this.dateEnd.DateTime = DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(ds, "EndDate", this.dateEnd.DateTime.ToString());

            // Marks every row unchanged before the DataSet is returned.
            ds.AcceptChanges();
            return ds;
        }
    }
}
