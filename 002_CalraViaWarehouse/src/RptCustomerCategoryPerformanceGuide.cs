/*
 * Backs a report query form. On Load it localizes its captions, sets up the date pickers, wires
 * the query button and fills the output-column picker from the operator's saved choices. Clicking
 * query packs the customer filter, the checked dates and the chosen output columns into a DataSet
 * named after the module. It then fetches the report through the agent and binds the first
 * returned table to the grid. Any exception in that path is shown in a message box.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using Excel = Microsoft.Office.Interop.Excel;
using Reg = DorvitecControls;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Generic;
using Torvoza.Fgs.Agent;
using System.Reflection;
using Torvoza.Eip.BusinessControl;
namespace CalraVia.Warehouse
{
    public partial class RptCustomerCategoryPerformanceGuide : XtraForm
    {
        private const string Module_Name = "RptCustomerCategoryPerformanceGuide";

        /// <summary>
        /// 多语言
        /// </summary>
        private void locale()
        {
            // Each lookup below passes the designer text as its fallback.
            PropertyCollection language = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(language, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        private void initialize()
        {
            locale();
            // Called with true here at setup; the query handler calls it again with false under
            // its filter-check region.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();
        }
        private void initializeExportItem()
        {
            DataSet outSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = outSet.Tables[0];
            if (outSet.Tables.Count >= 2)
                popupEditE1.DataTable2 = outSet.Tables[1];

            DataTable allTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddCustItem(allTable, "CT.", "店铺资料");
            // Clone copies only the schema, so selectTable starts empty with the same columns as
            // allTable.
            DataTable selectTable = allTable.Clone();
            DataTable savedTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach(DataRow row in savedTable.Rows)
            {
                // A saved row's Caption is matched against the ID column, and single quotes are
                // doubled so the filter expression stays valid: O'Neil becomes ID = 'O''Neil'.
                DataRow[] rows = allTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                if (rows.Length == 0)
                {
                    // Saved items that are no longer among the available ones are skipped.
                    continue;
                }
                DataRow rowSelect = rows[0];
                // Each match moves from allTable to selectTable, so an item shows in only one of
                // the picker's two lists.
                selectTable.ImportRow(rowSelect);
                allTable.Rows.Remove(rowSelect);
            }
            popupEditE1.DataTable1 = allTable;
            popupEditE1.DataTable2 = selectTable;
        }

        private DataSet getConditonDataSet()
        {
            DataSet dsCondition = new DataSet(Module_Name);
            // The customer table is added only when a selection exists; the copy is renamed so the
            // server can find it as CustomerFilter.
            if (cTreCustomer.SelectData != null)
            {
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                dsCondition.Tables.Add(dt);
            }

            // Only checked dates become filters, sent as the control's text.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateEnd", dateEnd.Text);

            // The cast assumes ResultValue holds a DataTable. A failure here surfaces through the
            // query handler's catch.
            DataTable outItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";
            dsCondition.Tables.Add(outItemTable);

            // All rows are marked unchanged before the set is sent.
            dsCondition.AcceptChanges();
            return dsCondition;
        }
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                #region 过滤条件检测
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                #endregion

                DataSet dsCondition = getConditonDataSet();
                DataSet dsGridData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // If no table comes back, the grid keeps its previous data.
                if (dsGridData.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = dsGridData.Tables[0];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        public RptCustomerCategoryPerformanceGuide()
        {
            InitializeComponent();
            // Overrides the designer's setting: the export button shows only when the operator has
            // the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void CustomerCategoryPerformanceGuide_Load(object sender, EventArgs e)
        {
            // Setup runs on Load rather than in the constructor, after InitializeComponent has
            // built the controls.
            initialize();
            this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("月份");
        }

    }
}
