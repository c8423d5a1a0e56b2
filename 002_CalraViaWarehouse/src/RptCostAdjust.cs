/*
 * Builds and runs the cost adjustment report on this form. When the form loads, it fills in
 * default dates, localizes the posting-status choices and loads the output-item picker, with the
 * user's saved items preselected. A click on the query button checks that at least one output item
 * is chosen, then packs the filters and output items into a DataSet named after the module. It
 * sends that DataSet to the report agent and binds the returned "ReportData" table to the query
 * panel's grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Dorvitec.Generic;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public partial class RptCostAdjust : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used both as the report key for the agent and for saved output items, and as the name of
        /// the condition DataSet.
        /// </summary>
        const string Module_Name = "RptCostAdjust";

        public RptCostAdjust()
        {
            InitializeComponent();
            // Hides the export button unless the current user has the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void locale()
        {
            dateEnd.DateTime = DateTime.Now.Date;
            // The default range ends today and starts one calendar month earlier, for example 15
            // Mar to 15 Feb.
            dateBegin.DateTime = dateEnd.DateTime.AddMonths(-1);
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        private void initialize()
        {
            locale();
            // Runs after locale so the date controls are set up with their default values already
            // filled in.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            initializeExportItem();
        }

        private void pesCostAccount_ValueChangedEvents(object sender, object oldValue, object newValue)
        {
        }

        private void initializeExportItem()
        {
            DataTable dtSourrce = ConditionGeneric.CreateOutItemTable();

            //传送 名称(备注), 字段名, 是否缺省, 是否可筛选
            ConditionGeneric.OutItemAdd(dtSourrce, "户口编号", "a.CostAccountNo", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "户口简称", "c.Abbrev", true, true);        
            ConditionGeneric.OutItemAdd(dtSourrce, "调整单号", "a.CostAdjustID", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "调整日期", "a.CostAdjustDate", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "货号", "b.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "品名", "g.Goods_Name", true, true);
            // The last argument is false only for this aggregate column, so it is offered as
            // output but not as a filter.
            ConditionGeneric.OutItemAdd(dtSourrce, "调整金额", "SUM(b.Amount)", true, false);
            ConditionGeneric.OutItemAdd(dtSourrce, "制单人", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "制单人姓名", "R.UserName", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "审核人", "A.PostUser", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "审核人名称", "RG.UserName", true, true);
            ConditionGeneric.OutItemAdd(dtSourrce, "说明", "b.Explain", true, true);

            // Appends the general goods columns under the "g." alias used by the goods-name item
            // above.
            ConditionGeneric.OutItemAddGoodsItem(dtSourrce, "g.", "货品资料");

            // Clone copies the schema only, so the selected list starts empty with the same
            // columns.
            DataTable dtSelected = dtSourrce.Clone();

            DataTable dtTemp = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow dr in dtTemp.Rows)
            {
                // Saved rows are matched by their Caption against the source ID column, and
                // unmatched saved entries are skipped; the selected list keeps the saved order.
                DataRow[] drs = dtSourrce.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));

                if (drs.Length == 0)
                    continue;

                DataRow objDr = drs[0];

                dtSelected.ImportRow(objDr);
                // Removing the row from the source list keeps any item from showing in both lists.
                dtSourrce.Rows.Remove(objDr);
            }

            popupEditE1.DataTable1 = dtSourrce;
            popupEditE1.DataTable2 = dtSelected;
        }

        private DataSet getConditonDataSet()
        {
            DataSet dstObj = new DataSet(Module_Name);

            if (pemCostAccount.ResultValue != null)
            {
                // Copying gives a table that belongs to no other DataSet and can be renamed
                // without touching the control's own table.
                DataTable dt = ((DataTable)pemCostAccount.ResultValue).Copy();
                dt.TableName = "CostAccountFilter";
                dstObj.Tables.Add(dt);
            }

            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dstObj, "DateBegin", dateBegin.Text);

            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dstObj, "DateEnd", dateEnd.Text);

            // Index 0 ("All") adds no Posted filter; index 1 sends "1" and index 2 sends "0".
            if (rgPost.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(dstObj, "Posted", "1");

            if (rgPost.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(dstObj, "Posted", "0");

            DataTable objectDataTable;

            // Assumes an output selection exists; the query handler checks this before calling.
            objectDataTable = ((DataTable)popupEditE1.ResultValue).Copy();
            objectDataTable.TableName = "OutItem";
            dstObj.Tables.Add(objectDataTable);

            dstObj.AcceptChanges();

            return dstObj;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                // Called with false before the conditions are read, unlike the true passed during
                // initialize.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                DataSet dtsCondition = getConditonDataSet();
                DataSet dtsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dtsCondition, ReportHelper.Operator);

                queryPanel1.GridControl.XlsHeader.Clear();

                // If no table comes back, the grid keeps the previous result, but its Excel header
                // has already been cleared.
                if (dtsData.Tables.Count < 1)
                    return;

                queryPanel1.GridControl.DataSource = dtsData.Tables["ReportData"];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void RptCostSummary_Load(object sender, EventArgs e)
        {
            initialize();
        }
    }
}
