/*
 * Runs a warehouse-location report form. The user picks warehouses and goods in two multi-select
 * editors and output columns in a popup editor. Setup fills the popup with available columns and
 * moves the operator's saved columns into the chosen list. On Query, the current selections are
 * copied into one DataSet of named tables and sent, with the module name and operator, to the
 * report agent. The returned "ReportData" table is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using CalraVia.Component;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;


namespace CalraVia.Warehouse
{
    /// <summary>
    /// 类名：仓位查询报表
    /// </summary>
    public partial class RptLocationSearch : DevExpress.XtraEditors.XtraForm
    {
        #region 变量定义
        /// <summary>
        /// 模块名称
        /// </summary>
        private const string Module_Name = "RptLocationSearch";
        #endregion

        #region 构造函数
        /// <summary>
        /// 仓位查询报表构造函数
        /// </summary>
        public RptLocationSearch()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the designer texts and sets
            // properties on the controls that call creates.
            initialize();//初始化
        }
        #endregion

        #region 方法定义

        #region 初始化
        /// <summary>
        /// 多语言控制
        /// </summary>
        private void locale()
        {
            // Title text comes from this report's locale strings; the filter captions come from
            // the shared condition helper, keyed by field kind.
            PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptLocationSearch");
            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void initialize()
        {
            locale();
            // Until this handler is attached, the panel's Query button does nothing for this form.
            reportQueryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);          
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // Overrides the designer's visible export button with the operator's "AllowToExcel"
            // right.
            reportQueryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");             
            this.WindowState = FormWindowState.Maximized;
            //初始化货品和仓库控件
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        private void initializeExportItem()
        {
            // A second table, if returned, goes to DataTable2.
            DataSet exportItemDataSet = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(global::CalraVia.Warehouse.RptLocationSearch.Module_Name, false, true);
            popupEditE1.DataTable1 = exportItemDataSet.Tables[0];
            if (exportItemDataSet.Tables.Count > 1)
            {
                popupEditE1.DataTable2 = exportItemDataSet.Tables[1];
            }
            // Builds the full list of available output columns: seven fixed report fields under
            // the "A." prefix, then warehouse and goods detail groups.
            DataTable dataTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dataTable, "仓库编号", "A.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "仓库名称", "A.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "货号", "A.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "货品名称", "A.Goods_name", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "颜色编号", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "颜色说明", "A.Color", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "仓位", "A.Location", true, true);
            ConditionGeneric.OutItemAddWarehouseItem(dataTable, "WH.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(dataTable, "G.", "货品资料");
            // Clone copies only the schema, so the chosen-columns table starts empty but can
            // accept rows imported from the available table.
            DataTable dataTable2 = dataTable.Clone();
            DataTable savedReportColumns = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, global::CalraVia.Warehouse.RptLocationSearch.Module_Name);
            foreach (DataRow dataRow in savedReportColumns.Rows)
            {
                // Each saved Caption is looked up by ID in a filter expression, with single quotes
                // doubled so a value like O'Neil becomes 'O''Neil' and stays one literal.
                DataRow[] array = dataTable.Select(string.Format("ID = '{0}'", dataRow["Caption"].ToString().Replace("'", "''")));
                if (array.Length != 0)
                {
                    DataRow dataRow2 = array[0];
                    dataTable2.ImportRow(dataRow2);
                    // Removing the row after importing it keeps a column from showing in both
                    // lists. Chosen columns follow the order of the saved rows, and saved entries
                    // with no match are skipped.
                    dataTable.Rows.Remove(dataRow2);
                    
                }
            }
            popupEditE1.DataTable1 = dataTable;
            popupEditE1.DataTable2 = dataTable2;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>查询条件</returns>
        private DataSet getConditonDataSet()
        {
            DataSet dataSet = new DataSet(Module_Name);
            // Each filter table is added only when its editor returns a selection table; the copy
            // carries its own table name into the DataSet.
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                dtWarehouseFilter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWarehouseFilter.TableName = "WarehouseFilter";
                dataSet.Tables.Add(dtWarehouseFilter);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoodsFilter = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoodsFilter.TableName = "GoodsFilter";
                dataSet.Tables.Add(dtGoodsFilter);
            }
            // Relies on the caller having checked that ResultValue is non-null and has rows, as
            // QueryButtonPanel_QueryClick does.
            DataTable dataTable2 = ((DataTable)popupEditE1.ResultValue).Copy();
            dataTable2.TableName = "OutItem";
            dataSet.Tables.Add(dataTable2);
            // Marks every row unchanged, so the DataSet is sent with no pending row states.
            dataSet.AcceptChanges();
            return dataSet;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                var table = (DataTable)popupEditE1.ResultValue;
                if (table != null)
                {
                    table = table.Copy();
                }
                // A query with no output columns is stopped here, before any data is requested.
                if (table == null || table.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                DataSet getConditonDataSet = this.getConditonDataSet();
                DataSet rptData = Torvoza.Fgs.Agent.Report.GetRptData(global::CalraVia.Warehouse.RptLocationSearch.Module_Name, getConditonDataSet, ReportHelper.Operator);
                // When the agent returns no tables, the grid keeps its previous data. If no table
                // is named "ReportData", the lookup gives null and the grid is cleared.
                if (rptData.Tables.Count > 0)
                {
                    reportQueryPanel1.GridControl.DataSource = rptData.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any error from building the conditions or fetching data is shown with its
                // message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #endregion
    }
}
