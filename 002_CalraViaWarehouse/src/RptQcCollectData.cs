/*
 * Builds and runs a quality-check summary report query. The constructor fills in captions, default
 * date ranges, the QC code picker and the lists of available and selected output columns. When the
 * query button is clicked, every filter control is packed into a DataSet of named tables and sent,
 * together with the module name and the operator, to the report service. The returned "ReportData"
 * table is bound to the grid. Module_Name is shared state: Initialize sets it first, and both
 * initializeExportItem and the query depend on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Reflection;
using DevExpress.XtraBars;
using Dorvitec.GenericBusiness;
using DorvitecControls;
using CalraVia.Component;
using Torvoza.Eip.BusinessControl;

namespace CalraVia.Warehouse
{
    public partial class RptQcCollectData : XtraForm
    {
        /// <summary>
        /// Module key that names the condition DataSet, selects the export-item lists and saved
        /// output columns, and travels with every report request.
        /// </summary>
        string Module_Name;

        public RptQcCollectData()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it overwrites designer values such as
            // captions, dates and the popup's Module on controls that must already exist.
            Initialize();
        }
        private void Initialize()
        {
            this.Module_Name = "RptQcCollectData";

            this.popupEditE1.Module = Module_Name;

            // Each caption comes from ConditionGeneric, which is given the designer text as its
            // second argument.
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            this.bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, this.bmsSupply.Caption);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            this.pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.pemGoods.Caption);

            //预收日期
            ConditionGeneric.SetDateTimeControl(preReceiptDateBegin, preReceiptDateEnd, true);

            //QC日期
            this.QcDateBegin.Checked = true;
            // The QC range starts one month before today and GetFromDateByOptions then adjusts
            // that start; for example, on 15 May the starting point is 15 April before adjustment.
            // QcDateEnd keeps the designer's Checked = false, so it is only sent once the user
            // ticks it.
            this.QcDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.QcDateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.QcDateBegin.DateTime);
            this.QcDateEnd.DateTime = DateTime.Today;

            //QC代码
            Dictionary<string, string> QcCodeCaptions = new Dictionary<string, string>();
            // Keys are column names of the QcSetting table loaded below; the values become the
            // picker's column headings.
            QcCodeCaptions["QCID"] = "QC代码";
            QcCodeCaptions["QCExplain"] = "QC说明";
            QcCodeCaptions["QCType"] = "QC类型";
            this.pemQcCode.SelectProperties.DataSourceCaptions = QcCodeCaptions;

            //QC代码
            this.pemQcCode.SelectProperties.DataSource = Torvoza.Fgs.Agent.Generic.GetTableData("QcSetting");
            // Called after the DataSource is replaced so that the editor's text matches the new
            // source.
            this.pemQcCode.ResetDisplayText();

            initializeExportItem();
            // Export is offered only when the current user holds the AllowToExcel right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(this.bmsSupply, false, null);
        }
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Called again, now with false, before the filter values are read into the
                // conditions.
                ConditionGeneric.SetDateTimeControl(preReceiptDateBegin, preReceiptDateEnd, false);

                DataSet ConditonDataSet = GetConditonDataSet();
                DataSet dsReport = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ConditonDataSet, CalraVia.Define.ReportHelper.Operator);

                // If the service returns no tables, the grid keeps its previous data. The
                // "SizeClass" table is attached only when the service includes it.
                if (dsReport.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = dsReport.Tables["ReportData"];
                    if (dsReport.Tables.Contains("SizeClass"))
                        this.queryPanel1.GridControl.SizeTable = dsReport.Tables["SizeClass"];
                }
            }
            catch (Exception ex)
            {
                // Any failure during building or fetching is shown as a message box, and the grid
                // is left as it was.
                XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void initializeExportItem()
        {
            // Tables from the service are assigned first; the lines at the end of this method
            // assign both properties again.
            DataSet dsOutItem = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            this.popupEditE1.DataTable1 = dsOutItem.Tables[0];

            if (dsOutItem.Tables.Count >= 2)
            {
                this.popupEditE1.DataTable2 = dsOutItem.Tables[1];
            }

            // Full list of candidate output columns, each given as a caption plus the field
            // expression. Two rows use their caption itself as the field.
            DataTable outItemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItemTable, "单据类型", "A.BillName", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "来货方编号", "A.OutItem", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "来货方简称", "A.OutItemName",  true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "原始单号", "A.OriginalID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "采购单", "A.Purchase_ID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "预收日期", "A.PreReceipt_Date", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "QC单号", "A.QualityCheckID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "送检比例", "送检比例", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "不合格率", "不合格率", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "QC代码", "A.QCID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "QC说明", "D.QCExplain",  true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "货号", "A.Goods_No",  true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "内长", "A.Long", true, true);
            ConditionGeneric.OutItemAddGoodsItem(outItemTable, "Goods.", "货品资料");

            // Clone copies only the schema, so the selected list starts empty with matching
            // columns.
            DataTable saveOutItem = outItemTable.Clone();
            DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);

            // Each saved column whose Caption matches an ID in the candidate list is moved from
            // the available list to the selected list. The selected list therefore follows the
            // saved order and no column is listed twice; saved entries with no match are skipped.
            foreach (DataRow dr in savedOutItem.Rows)
            {
                DataRow[] rows = outItemTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));

                if (rows.Length == 0)
                {
                    continue;
                }
                else
                {
                    DataRow row = rows[0];
                    saveOutItem.ImportRow(row);
                    outItemTable.Rows.Remove(row);
                }
            }

            // Left side holds the columns still available, right side holds those already chosen.
            this.popupEditE1.DataTable1 = outItemTable;
            this.popupEditE1.DataTable2 = saveOutItem;
        }
        private DataSet GetConditonDataSet()
        {
            // A filter table is added only when its control has a value, so an unset filter is
            // simply absent from the DataSet.
            DataSet dsCondition = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)
            {
                // Copied because a DataTable can belong to only one DataSet, and renaming it must
                // not alter the control's own table.
                DataTable custFilter = cTreCustomer.SelectData.Copy();
                custFilter.TableName = "CustomerFilter";
                dsCondition.Tables.Add(custFilter);
            }
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable warehouseFilter = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                warehouseFilter.TableName = "WarehouseFilter";
                dsCondition.Tables.Add(warehouseFilter);
            }
            if (this.bmsSupply.SelectProperties.GetSelectedDataTable(true) !=null)
            {
                DataTable supplyFilter = this.bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                supplyFilter.TableName = "SupplyFilter";
                dsCondition.Tables.Add(supplyFilter);
            }
            if (this.pemGoods.ResultValue != null)
            {
                DataTable goodsFilter = ((DataTable)(this.pemGoods.ResultValue)).Copy();
                goodsFilter.TableName = "GoodsFilter";
                dsCondition.Tables.Add(goodsFilter);
            }

            // Dates are sent as the controls' display text, and only for ticked date boxes.
            if (this.preReceiptDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "PreReceiptDateBegin", this.preReceiptDateBegin.Text);
            if (this.preReceiptDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "PreReceiptDateEnd", this.preReceiptDateEnd.Text);

            if (this.QcDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "QcDateBegin", this.QcDateBegin.Text);
            if (this.QcDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "QcDateEnd", this.QcDateEnd.Text);

            // The copy is always taken, but the table is added only when at least one code is
            // selected.
            DataTable QcCodes = this.pemQcCode.SelectProperties.GetSelectedDataTable(false).Copy();
            if (QcCodes.Rows.Count > 0)
            {
                QcCodes.TableName = "QcCodeFilter";
                dsCondition.Tables.Add(QcCodes);
            }

            // Always sent, as "1" or "0", unlike the optional filters above.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "ShowSize", cetShowSize.Checked ? "1" : "0");
            
            // Copy of the user's column choice. The pre-receipt ID is always appended, and
            // Goods.Size_Class is added under "__SizeClass__" when sizes are shown.
            DataTable dtOutItem = ((DataTable)(this.popupEditE1.ResultValue)).Copy();
            ConditionGeneric.OutItemAdd(dtOutItem, "预收单", "A.PreReceiptID", true, true);
            if (cetShowSize.Checked)
                ConditionGeneric.OutItemAdd(dtOutItem, "__SizeClass__", "Goods.Size_Class", true, true);
            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);

            // Marks every row as unchanged before the DataSet is handed to the report service.
            dsCondition.AcceptChanges();
            return dsCondition;
        }
    }
}
