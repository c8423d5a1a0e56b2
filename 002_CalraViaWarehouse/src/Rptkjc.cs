/*
 * A report form that collects filters (customer, goods, warehouse, end date, output columns),
 * sends them to the report service and shows the returned rows in the pivot query panel. Loading
 * the form runs initialize, which localizes captions, sets the end date to today, hooks the query
 * button and builds the output column lists with saved choices placed first. A query click checks
 * that output columns are chosen, packs the filters into a DataSet of named tables and binds the
 * returned "ReportData" table. Two pairs of price columns are offered only when the operator holds
 * the matching module right.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Component;
using System.Data;
using CalraVia.Define;
using Dorvitec.Generic;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using Regentsoft = Torvoza;

namespace CalraVia.Warehouse
{
    public partial class Rptkjc : DevExpress.XtraEditors.XtraForm
    {
        public Rptkjc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Serves as the form name, the localized string key, the key for saved output items, the
        /// DataSet name and the module id sent to GetRptData.
        /// </summary>
        private const string Module_Name = "Rptkjc";

        /// <summary>
        /// Replaces the designer captions with localized ones; each lookup is passed the current
        /// designer text.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection propStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(propStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            queryPanel1.locale();
        }

        /// <summary>
        /// Runs from the Load handler. The output popup's Module is set before its item tables are
        /// built.
        /// </summary>
        private void initialize()
        {
            locale();
            dateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.CurrentForm = this;
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        /// <summary>
        /// Builds two tables for the output popup: the available columns (DataTable1) and the
        /// chosen columns (DataTable2). Each item pairs a caption with a SQL expression; quantity
        /// and amount items are SUM aggregates and pass false as the last flag, where the other
        /// items pass true.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtItem, "货号", "t1.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "存货单位类型", "t1.存货单位类型", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "存货单位", "t1.存货单位", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "数量", "SUM(t1.Total)", true, false);

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "吊牌金额", "SUM(t1.Total * ISNULL(g.[UnitPrice],0) )", true, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "公司计划成本价", "t1.CompanyCostPlanPrice", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "公司计划成本金额", "SUM(t1.CompanyCostPlanAmount )", true, false);
            }
            ConditionGeneric.OutItemAddGoodsItem(dtItem, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so the chosen list starts empty with the same columns.
            DataTable dtResultItem = dtItem.Clone();
            DataTable dtSavedItem = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Moves each saved item from the available list to the chosen list in saved order; a
            // saved caption with no matching ID is skipped. For example, saved rows "数量" then "货号"
            // give a chosen list of 数量, 货号, and neither remains available.
            foreach (DataRow rowSaved in dtSavedItem.Rows)
            {
                DataRow[] itemRows = dtItem.Select(string.Format("ID = '{0}'", rowSaved["Caption"].ToString()));
                if (itemRows.Length == 0) continue;
                DataRow thisRow = itemRows[0];
                dtResultItem.ImportRow(thisRow);
                dtItem.Rows.Remove(thisRow);
            }
            popupEditE1.DataTable1 = dtItem;
            popupEditE1.DataTable2 = dtResultItem;
        }

        /// <summary>
        /// Adds a filter table only when that control has a selection. Each one is copied before
        /// being renamed, so the control's own table keeps its name.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ret = new DataSet(Module_Name);
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable cDataTable = cTreCustomer.SelectData.Copy();
                cDataTable.TableName = "CustomerFilter";
                ret.Tables.Add(cDataTable);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable gDataTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                gDataTable.TableName = "GoodsFilter";
                ret.Tables.Add(gDataTable);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable wDataTable = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                wDataTable.TableName = "WarehouseFilter";
                ret.Tables.Add(wDataTable);
            }

            // The end date is sent as the editor's display text, not as its DateTime value.
            ConditionGeneric.AppendOtherFilterTable(ret, "DateEnd", dateEnd.Text);

            // The caller has already checked that ResultValue is non-null and has rows.
            DataTable TableOutput = ((DataTable)popupEditE1.ResultValue).Copy(); TableOutput.TableName = "OutItem";
            ret.Tables.Add(TableOutput);
            ret.AcceptChanges();
            return ret;
        }

        /// <summary>
        /// The null check comes before the row count check so that the cast in the second check
        /// cannot fail on null.
        /// </summary>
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

                DataSet ds = getConditonDataSet();
                DataSet retDataSet = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // If no tables come back, the grid keeps its previous data.
                if (retDataSet.Tables.Count > 0)
                {
                    // DataTableCollection's string indexer returns null when no table has that
                    // name.
                    DataTable ReportData = retDataSet.Tables["ReportData"];
                    ConditionGeneric.SetGridHandStyle(ReportData, queryPanel1.GridControl);
                    this.queryPanel1.DataSource = ReportData;
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the filters or fetching the data is shown as a
                // message box, and the grid is left unchanged.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Rptkjc_Load(object sender, EventArgs e)
        {
            initialize();
        }
    }
}
