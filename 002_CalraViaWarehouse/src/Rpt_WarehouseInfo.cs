/*
 * Builds the warehouse-info report form. The constructor sets localized captions, hooks the query
 * button, fills the output-item picker and sets up the warehouse multi-select. When the user
 * queries, the chosen warehouses and output items are packed into a DataSet and sent with the
 * module name and operator to the report service. The returned ReportData table is then bound to
 * the grid. The export button is shown only when the "AllowToExcel" right check succeeds.
 */
using System;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using CalraVia.Component;
using CalraVia.Warehouse;
using CalraVia.Define;
using DorvitecConsole;
using DorvitecControls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraBars.Docking;
using Dorvitec.Windows;
namespace CalraVia.Warehouse
{
    /// <summary>
    /// 仓库资料
    /// </summary>
    public partial class Rpt_WarehouseInfo : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared key for locale strings, saved output items, the picker's module, the condition
        /// DataSet name and the report request.
        /// </summary>
        private const string Module_Name = "Rpt_WarehouseInfo";
        public Rpt_WarehouseInfo()
        {
            InitializeComponent();
            initialize();
            // Runs after the designer setup, so this right check replaces the designer's
            // ExportButtonVisible value.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region 初始化
        /// <summary>
        /// Each lookup is given the current designer text along with a module key, and its result
        /// replaces that caption.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection pl = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(pl, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);

            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

        }

        private void initialize()
        {
            locale();

            // Subscribed once here, in the constructor path.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;


            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, (DataSet)null);
        }


        private void initializeExportItem()
        {
            // Fills the picker with two tables. Example: if the available items are A, B and C and
            // the operator's saved list is C then A, dt keeps B and dt2 holds C, A in the saved
            // order.
            DataTable dt = ConditionGeneric.CreateOutItemTable();

            DecimalPalces.Discount_DecimalPlaces = 2;

            ConditionGeneric.OutItemAdd(dt, "仓库编号", "w.Warehouse_No",true,true);
            ConditionGeneric.OutItemAdd(dt, "仓库名称", "w.Warehouse_Na", true, true);


            ConditionGeneric.OutItemAddWarehouseItem(dt, "w.", "仓库资料");

            ConditionGeneric.OutItemAddCompany(dt, "e.", "公司资料");

            // Same columns as dt but no rows, so saved items can be moved in.
            DataTable dt2 = dt.Clone();

            DataTable dt1;
            dt1 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row1 in dt1.Rows)
            {
                DataRow[] rows = dt.Select(string.Format("ID = '{0}'", row1["Caption"].ToString()));
                // Skips saved captions with no matching ID, and duplicate saved captions, because
                // the first match has already been removed from dt.
                if (rows.Length == 0)
                    continue;

                DataRow row = rows[0];
                dt2.ImportRow(row);
                dt.Rows.Remove(row);
            }

            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dt2;

        }



        #endregion

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            DataTable dt;
            // The WarehouseFilter table is added only when the selection table is non-null;
            // otherwise the DataSet carries only OutItem.
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                dt = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "WarehouseFilter";
                ds.Tables.Add(dt);
            }

            dt = (DataTable)popupEditE1.ResultValue;
            // A DataTable can belong to only one DataSet, so a copy is renamed and added, leaving
            // the picker's own table unchanged.
            dt = dt.Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);

            ds.AcceptChanges();
            return ds;
        }


        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {

            DevExpress.Utils.WaitDialogForm waitDialog = null;
            try
            {

                // A null result and an empty result both show the same prompt and return before
                // the wait dialog is created.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();

                    return;
                }


                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }


                waitDialog = new DevExpress.Utils.WaitDialogForm();
                waitDialog.Caption = "正在统计数据......";

                DataSet ds_condition = getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds_condition, ReportHelper.Operator);
                // If the result has no ReportData table, the grid keeps its previous data source.
                if (ds.Tables["ReportData"] != null)
                {
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
                waitDialog.Caption = "完成";
            }
            finally
            {
                // Runs even when the report call throws, so the dialog is not left open; the
                // exception still propagates.
                if (waitDialog != null)
                    waitDialog.Close();

            }
        }

        private void Rpt_WarehouseInfo_Load(object sender, EventArgs e)
        {

        }
    }
}
