/*
 * Builds a report form with a filter panel of warehouse, customer, shipping-mode, assign-scalar
 * and output-column pickers, and shows the report in a query panel grid. The constructor runs
 * initialize, which localizes captions, wires the query and warehouse events, loads the
 * output-column lists and fills both checklists. When the warehouse selection is validated, the
 * assign-scalar list is rebuilt using only the chosen warehouses. On query, getConditonDataSet
 * packs each filter into a named table, Report.GetRptData is called with it, and the returned
 * tables are bound to the grid.
 */
using System;
using System.Windows.Forms;
using DorvitecControls;
using DevExpress.XtraEditors;
using CalraVia.Define;
using System.Data;
using Torvoza.Fgs.Agent;
using System.Collections.Generic;
using Torvoza.Eip;
using DevExpress.XtraGrid.Columns;
using CalraVia.Generic;
using Dorvitec.Generic;
using Torvoza.Common.GenericCommon;

namespace CalraVia.Warehouse
{
    public partial class RptCustomerAssignScalar : XtraForm
    {
        /// <summary>
        /// The same key drives the locale lookup ("Rpt_" + name), the export item lookup, the saved
        /// output items, the popup's Module and the report request, so changing it changes all of
        /// them.
        /// </summary>
        private const string Module_Name = "RptCustomerAssignScalar";

        public RptCustomerAssignScalar()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize reads and overwrites designer
            // captions and wires controls that are created there.
            this.initialize();
        }
        /// <summary>
        /// 语言
        /// </summary>
        private void locale()
        {
            // Each lookup below gets the current designer text as its fallback, so a caption keeps
            // that text when no localized entry is found.
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings("Rpt_" + Module_Name);

            //窗口名
            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);
            //dockPanel1
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        private void initialize()
        {
            this.locale();

            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;

            // Runs before InitWarehouseMultiSelectControl below, so the first assign-scalar list
            // is built before the warehouse control is set up; the Validated handler rebuilds it
            // later.
            this.initializeExportItem();
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            this.bmsWarehouse.Validated += new EventHandler(pemWarehouse_Validated);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        #region 导出项目相关
        private void initializeExportItem()
        {
            DataSet dataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            this.popupEditE1.DataTable1 = dataSet.Tables[0];
            if (dataSet.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = dataSet.Tables[1];

            InitOutModeControl();
            InitAssignScalarControl();
            
            // itemTable becomes the list of columns the user can still add: warehouse fields with
            // the "W." prefix and customer fields with the "C." prefix.
            DataTable itemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddWarehouseItem(itemTable, "W.", "仓库资料");
            ConditionGeneric.OutItemAddCustItem(itemTable, "C.", "店铺资料");

            // Clone copies only the schema, so the selected list starts empty with the same
            // columns.
            DataTable selectedItemTable = itemTable.Clone();
            DataTable savedDataTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in savedDataTable.Rows)
            {
                // Saved rows keep the item ID in their Caption column. Each match is moved from
                // itemTable to selectedItemTable, so selected items follow the saved order and
                // never show in both lists. Saved IDs that are unknown, or that repeat, find no
                // row and are skipped.
                DataRow[] drs = itemTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0)
                    continue;

                DataRow selectedRow = drs[0];
                selectedItemTable.ImportRow(selectedRow);
                itemTable.Rows.Remove(selectedRow);
            }

            // DataTable1 shows the available items and DataTable2 the selected ones. Both replace
            // the tables assigned at the top of the method.
            this.popupEditE1.DataTable1 = itemTable;
            this.popupEditE1.DataTable2 = selectedItemTable;

        }

        private void InitOutModeControl()
        {
            // The caption key must match the "Mode" column name of the table below.
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("Mode", "出货方式");
            this.chkOutMode.SelectProperties.DataSourceCaptions = captions;

            DataTable dt = new DataTable();
            dt.Columns.Add("Mode", typeof(string));

            DataRow newRow = dt.NewRow();
            newRow["Mode"] = "期货";
            dt.Rows.Add(newRow);

            newRow = dt.NewRow();
            newRow["Mode"] = "补货";
            dt.Rows.Add(newRow);

            newRow = dt.NewRow();
            newRow["Mode"] = "铺货";
            dt.Rows.Add(newRow);

            newRow = dt.NewRow();
            newRow["Mode"] = "买断";
            dt.Rows.Add(newRow);

            this.chkOutMode.SelectProperties.DataSource = null;
            this.chkOutMode.SelectProperties.DataSource = dt;
            this.chkOutMode.ResetDisplayText();
        }

        private void InitAssignScalarControl()
        {
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("AssignScalarID", "额度编号");
            captions.Add("Warehouse_No", "仓库编号");
            captions.Add("Warehouse_Na", "仓库名称");
            captions.Add("Remark", "额度说明");
            this.chkAssignScalar.SelectProperties.DataSourceCaptions = captions;

            DataTable dt = new DataTable();
            dt.Columns.Add("AssignScalarID", typeof(string));
            dt.Columns.Add("Warehouse_No", typeof(string));
            dt.Columns.Add("Warehouse_Na", typeof(string));
            dt.Columns.Add("Remark", typeof(string));

            DataSet inDataSet = Torvoza.Eip.BusinessCommon.GetFilterDataSet();

            // When the warehouse control returns a selected table, the first column of each row is
            // trimmed and added as an m_Warehouse_No filter. When it returns null, Find gets the
            // filter set with no warehouse filter.
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable tmpTable = inDataSet.Tables[0];
                DataTable tmpWarehouseTable = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true);
                foreach (DataRow dr in tmpWarehouseTable.Rows)
                {
                    string key = Convert.ToString(dr[0]).Trim();
                    Torvoza.Eip.BusinessCommon.AddFilter("m_Warehouse_No", key, tmpTable);
                }
                // Commits the added filter rows before the set is passed to Find.
                tmpTable.AcceptChanges();
            }


            DataSet resultDataSet = Torvoza.Fgs.Agent.AssignScalar.Find(inDataSet);

            // Only these four columns are copied, so they match the caption keys set above.
            foreach (DataRow dr in resultDataSet.Tables[0].Rows)
            {
                DataRow newRow = dt.NewRow();
                newRow["AssignScalarID"] = dr["AssignScalarID"];
                newRow["Warehouse_No"] = dr["Warehouse_No"];
                newRow["Warehouse_Na"] = dr["Warehouse_Na"];
                newRow["Remark"] = dr["Remark"];
                dt.Rows.Add(newRow);
            }

            this.chkAssignScalar.SelectProperties.DataSource = null;
            this.chkAssignScalar.SelectProperties.DataSource = dt;
            this.chkAssignScalar.ResetDisplayText();
        }
        #endregion

        #region 查询
        //得到查询条件
        private DataSet getConditonDataSet()
        {
            // Each filter is added as a table with a fixed name. The warehouse and customer tables
            // are left out when nothing is returned.
            DataSet inDataSet = new DataSet(Module_Name);

            //仓库
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copying lets the table be renamed without touching the control's own table. It
                // is also needed because a DataTable can belong to only one DataSet.
                DataTable dataTable = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dataTable.TableName = "WarehouseFilter";
                inDataSet.Tables.Add(dataTable);
            }

            if (this.cTreCustomer.SelectData != null)
            {
                DataTable selectdata1 = this.cTreCustomer.SelectData.Copy();
                selectdata1.TableName = "CustomerFilter";
                inDataSet.Tables.Add(selectdata1);
            }

            // After initialize has run, both checklists always have a DataSource, so this table
            // and the one below are always added. The returned tables are added without being
            // copied.
            if (this.chkOutMode.SelectProperties.DataSource != null)
            {
                DataTable dataTable = this.chkOutMode.SelectProperties.GetSelectedDataTable(false);
                dataTable.TableName = "OutModeFilter";
                inDataSet.Tables.Add(dataTable);
            }

            if (this.chkAssignScalar.SelectProperties.DataSource != null)
            {
                DataTable dataTable = this.chkAssignScalar.SelectProperties.GetSelectedDataTable(false);
                dataTable.TableName = "AssignScalarFilter";
                inDataSet.Tables.Add(dataTable);
            }

            //导出项目
            DataTable sellist1 = (DataTable)this.popupEditE1.ResultValue;
            // Copied for the same reasons as the warehouse table.
            sellist1 = sellist1.Copy();
            sellist1.TableName = "OutItem";
            inDataSet.Tables.Add(sellist1);

            // Marks all rows of every filter table as unchanged before the set is sent.
            inDataSet.AcceptChanges();
            return inDataSet;
        }
        #endregion

        #region 事件
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet inDataSet = getConditonDataSet();
                DataSet resultDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, inDataSet, ReportHelper.Operator);

                // The tables are read by name. The DataTableCollection indexer returns null for a
                // missing name, so a missing table binds null.
                if (resultDataSet.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = resultDataSet.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = resultDataSet.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // An error from building the conditions or from the request is shown as a message,
                // and the grid keeps its previous data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }


        /// <summary>
        /// 对仓库过滤
        /// </summary>
        private void pemWarehouse_Validated(object sender, EventArgs e)
        {
            // Rebuilds the assign-scalar list from the warehouses now selected, which replaces the
            // checklist's earlier data source.
            this.InitAssignScalarControl();
        }
        #endregion
    }
}
