/*
 * Builds the company cost plan report. The constructor lays out the filter panel and then wires
 * localization, the query handler, the output-item picker and the export right. A query checks
 * that output items were chosen, then packs the optional company and goods filters and the chosen
 * output items into one DataSet. It sends that DataSet to the report agent and binds the returned
 * "ReportData" table to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;
using DorvitecConsole;
using Torvoza.Common.GenericCommon;
using DorvitecControls;

namespace CalraVia.Warehouse
{
    public partial class RptCompanyCostPlan : DevExpress.XtraEditors.XtraForm
    {
        #region 变量
        /// <summary>
        /// The form name, the locale key, the popup module, the saved-output lookup, the DataSet
        /// name and the report id passed to GetRptData all use this value, so changing it affects
        /// all of them together.
        /// </summary>
        private const string Module_Name = "RptCompanyCostPlan";
        #endregion

        public RptCompanyCostPlan()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because it reads and changes the controls
            // created there.
            initialize();
        }

        #region 系统函数

        /// <summary>
        /// 语言
        /// </summary>
        private void locale()
        {
            // The designer texts are passed as defaults, so a caption keeps its designer text when
            // no localized string is found.
            PropertyCollection pc = Util.GetLocaleStrings(string.Format("Rpt_{0}", Module_Name));
            this.Text = Util.GetItem(pc, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            pemCompany.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Company, pemCompany.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            locale();
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();

            // This replaces the designer's always-visible export button with a check of the
            // AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem()
        {
            // The table of all candidate output items; the saved choices are moved out of it
            // further down.
            DataTable dataTableExport = ConditionGeneric.CreateOutItemTable();

            //销售资料
            ConditionGeneric.OutItemAdd(dataTableExport, "公司编号", "a.Company_ID", true, true);
            ConditionGeneric.OutItemAdd(dataTableExport, "公司简称", "ct.Company_Abv", true, true);
            ConditionGeneric.OutItemAdd(dataTableExport, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dataTableExport, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dataTableExport, "成本价", "a.CostPrice", true, true);

            //基本资料
            ConditionGeneric.OutItemAddCompany(dataTableExport, "ct.", "公司资料");
            ConditionGeneric.OutItemAddGoodsItem(dataTableExport, "g.", "货品资料");

            // Clone copies only the schema, so the selected table starts empty but can accept
            // ImportRow.
            DataTable dataTableSelected = dataTableExport.Clone();

            DataTable dataTableSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dataRow in dataTableSaved.Rows)
            {
                // A saved row's Caption is matched against the ID column, with quotes doubled for
                // the filter expression (O'Neil becomes 'O''Neil'); saved entries with no match
                // are skipped.
                DataRow[] dataRowExports = dataTableExport.Select(string.Format("ID = '{0}'", dataRow["Caption"].ToString().Replace("'", "''")));
                if (dataRowExports.Length == 0)
                    continue;
                DataRow dataRowExport = dataRowExports[0];
                dataTableSelected.ImportRow(dataRowExport);
                // The row is removed from the available list so that no item appears in both
                // lists; the selected rows keep the saved order.
                dataTableExport.Rows.Remove(dataRowExport);
            }

            popupEditE1.DataTable1 = dataTableExport;
            popupEditE1.DataTable2 = dataTableSelected;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet dataSet = new DataSet(Module_Name);

            if (pemCompany.ResultValue != null)
            {
                // Copy leaves the control's own table unrenamed and lets the copy join this
                // DataSet.
                DataTable dataTable = ((DataTable)pemCompany.ResultValue).Copy();
                dataTable.TableName = "CompanyFilter";
                dataSet.Tables.Add(dataTable);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dataTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dataTable.TableName = "GoodsFilter";
                dataSet.Tables.Add(dataTable);
            }

            // This table is always added, and the caller must first check that ResultValue is
            // non-null.
            DataTable dataTableCurrencyList = ((DataTable)popupEditE1.ResultValue).Copy();
            dataTableCurrencyList.TableName = "OutItem";
            dataSet.Tables.Add(dataTableCurrencyList);

            dataSet.AcceptChanges();

            return dataSet;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both a missing result and an empty one stop the query before any call to the
                // report agent.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                DataSet dsPara = getConditonDataSet();
                DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsPara, ReportHelper.Operator);

                // The header is cleared first so repeated queries do not stack lines; it becomes,
                // for example, "公司:<company text>\t货号:<goods text>".
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("公司:{0}\t货号:{1}", pemCompany.EditText, bmsGoods.Text));

                // With no tables, the grid keeps its old data; a missing "ReportData" table yields
                // null and empties the grid.
                if (dataSet.Tables.Count > 0)
                    queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
            }
            catch (Exception ex)
            {
                // Any failure here, including one from the report agent, is shown only as a
                // message and leaves the grid unchanged.
                XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
