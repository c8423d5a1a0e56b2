/*
 * Builds a receivables report from a customer selection, an end date and the chosen output
 * columns, and shows the returned "ReportData" table in the query panel's grid. The constructor
 * runs the designer layout and then Initialize, which wires the query button, sets the end date to
 * today, sets the label captions, fills the output-item picker and shows the export button only
 * when the export right is held. On each query click, GetConditonDataSet packs the conditions into
 * a DataSet named after the module, and the report agent is called with that set and the current
 * operator.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DataTable = System.Data.DataTable;

using CalraVia.Define;
using DorvitecControls;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;


using static Torvoza.Eip.LanguageManager;
using Torvoza.Eip.MessageManager;

using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Eip.DefinitionManager;
using static Torvoza.Eip.AccessRightManager;
using Torvoza.Common.GenericCommon;
using DorvitecControls.Grid;
using CalraVia.Component;

namespace CalraVia.Warehouse
{
    public partial class RptCustomerAccountPeriod : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key used for the report request, the export-item load and the saved-item lookup;
        /// Initialize sets it before initializeExportItem reads it.
        /// </summary>
        private string Module_Name;
        public RptCustomerAccountPeriod()
        {
            InitializeComponent();
            // Initialize must follow InitializeComponent because it uses the controls the designer
            // creates.
            Initialize();
        }
        private void Initialize()
        {
            Module_Name = "RptCustomerAccountPeriod";
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            this.popupEditE1.Module = Module_Name;

            this.detEndDate.DateTime = System.DateTime.Now.Date;

            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, lblEndDate.Text);


            initializeExportItem();
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        #region LoadDataSource
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet dsConditon = GetConditonDataSet();
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsConditon, ReportHelper.Operator);
                // If no tables come back, the grid keeps showing the previous result.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Errors from building the conditions or from the agent call are shown in a
                // message box and the grid is left unchanged.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
        }
        #endregion

        #region --popupEditE 输出项--
        private void initializeExportItem()
        {
            //加载选项
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            #region DataTable1 every exportItem

            this.popupEditE1.DataTable1 = ds.Tables[0];

            if (ds.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ds.Tables[1];

            #endregion

            #region  输出项添加栏位
            DataTable dtAllItem = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAddCustItem(dtAllItem, "Customer.", "店铺资料");

            // Clone copies only the schema, so the selected list starts empty but has the same
            // columns.
            DataTable dtSelectedItem = dtAllItem.Clone();

            DataTable dtLastSelected = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Each saved row's Caption is matched against ID in the available list, and a match
            // moves from available to selected in saved order; for example, saved captions A and X
            // where only A exists give a selected list of just A.
            foreach (DataRow dr in dtLastSelected.Rows)
            {

                DataRow[] drFIND = dtAllItem.Select((string.Format("ID = '{0}'", dr["Caption"].ToString())));

                if (drFIND.Length == 0)
                    continue;
                DataRow drSelected = drFIND[0];
                dtSelectedItem.ImportRow(drSelected);
                // Removing the row keeps an item from showing in both lists at once.
                dtAllItem.Rows.Remove(drSelected);
            }
            this.popupEditE1.DataTable1 = dtAllItem;
            this.popupEditE1.DataTable2 = dtSelectedItem;
            #endregion
        }
        #endregion
        #region --GetConditonDataSet- 条件面板--
        private DataSet GetConditonDataSet()
        {
            DataSet dsConditon = new DataSet(this.Module_Name);

            // With no customer chosen, no CustomerFilter table is sent.
            if (this.cTreCustomer.SelectData != null)
            {
                // A DataTable can belong to only one DataSet, so a copy is renamed and added
                // instead of the control's own table.
                DataTable dtCustomer = this.cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                dsConditon.Tables.Add(dtCustomer);

            }
            //输出项
            DataTable dtExportItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            // The output columns travel to the agent as a table named OutItem.
            dtExportItem.TableName = "OutItem";
            dsConditon.Tables.Add(dtExportItem);


            // When the date box is blank, the current date is set before
            // DateTime is read, so the query is not sent without an end date.
            if (this.detEndDate.Text.Trim().Length == 0)
                this.detEndDate.DateTime = System.DateTime.Now.Date;
            // The date is sent as text in the current culture's DateTime format.
            ConditionGeneric.AppendOtherFilterTable(dsConditon, "EndDate", this.detEndDate.DateTime.ToString());

            // AcceptChanges marks every row as unchanged before the set is sent.
            dsConditon.AcceptChanges();
            return dsConditon;
        }
        #endregion


    }
}
