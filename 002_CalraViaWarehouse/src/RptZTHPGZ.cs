/*
 * Collects filters for a report: customer, goods, warehouse, four bill-type boxes, three
 * receipt-state boxes, a date range, a vertical-size option and a chosen set of output columns.
 * The Load event runs initialize, which sets captions, default dates, the query handler and the
 * output-column picker, restoring the operator's saved column choice. On Query, the picks are
 * checked and packed into a DataSet of named tables, then sent with the module name and operator
 * to Report.GetRptData. The returned "SizeClass" and "ReportData" tables are bound to the query
 * panel's grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Controls;
using CalraVia.Define;
using DevExpress.XtraEditors;


using Torvoza.Fgs.Agent;
using Torvoza.Eip;


namespace CalraVia.Warehouse
{
    /// <summary>
    /// 功能：在途货品跟踪
    /// </summary>
    public partial class RptZTHPGZ : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key for locale strings, the condition DataSet name, the saved output columns, the
        /// picker module and the report fetch, so changing it changes all five together.
        /// </summary>
        private const string Module_Name = "RptZTHPGZ";

        public RptZTHPGZ()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the AllowToExcel right replaces the designer's
            // visible export button.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Each lookup is passed the caption's current designer text next to its key, and the
        /// result replaces that caption.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection resource = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);

            this.Text = CalraVia.Generic.Util.GetItem(resource, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);

            bmsWarehouse.Caption=ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

        /// <summary>
        /// Runs once per Load; popupEditE1.Module is set before initializeExportItem fills the
        /// picker for the same module.
        /// </summary>
        private void initialize()
        {
            locale();

            // Called with true here and again with false in the query handler before conditions
            // are read.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            //货号
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false,null,false);


            //选择仓库（通用）
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        /// <summary>
        /// Builds the full list of output columns, each with a caption, an expression for the
        /// report query and two flags, then splits it into available and selected lists for the
        /// picker.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable exportItem = ConditionGeneric.CreateOutItemTable();

            #region 添加列
            //发出
            ConditionGeneric.OutItemAdd(exportItem, "单据类型", "a.ctype", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "出货单据", "a.cbillout", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "出货日期", "a.ddateout", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "出货审核日期", "max(a.posteddate)", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "出货单位", "a.cunitout", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "出货手工单", "a.cmanualidout", true, true);
            //收货
            ConditionGeneric.OutItemAdd(exportItem, "收货单据", "a.cbillin", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "收货日期", "a.ddatein", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "收货单位", "a.cunitin", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "收货单位性质", "ct.mathod", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "收货审核日期", "convert(char(10),a.inposteddate,120)", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "收货手工单", "a.cmanualidin", true, true);
            //明细
            ConditionGeneric.OutItemAdd(exportItem, "货号", "a.cgoods", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "品名", "g.goods_name", true, true);
            // Columns behind a right are only added when the operator holds it, so a saved choice
            // naming a missing column is dropped by the empty-match check below.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("CostPlan")) //计划成本
            {
                ConditionGeneric.OutItemAdd(exportItem, "计划成本", "vp.CostPrice", true, true);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice")) //吊牌价、吊牌额
            {
                ConditionGeneric.OutItemAdd(exportItem, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(exportItem, "吊牌额", "#吊牌额#", false, false);
            }
            ConditionGeneric.OutItemAdd(exportItem, "颜色", "a.ccolor", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "颜色说明", "gc.color", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "内长", "a.clong", true, true);
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice")) //公司成本金额
            {
                ConditionGeneric.OutItemAdd(exportItem, "公司成本金额", "#公司成本金额#", false, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice")) //结算额
            {
                ConditionGeneric.OutItemAdd(exportItem, "结算额", "#结算额#", false, false);
            }
            ConditionGeneric.OutItemAdd(exportItem, "尺码", "#尺码#", false, false);

            // UnitPrice is passed here; that same field is already added above only under the
            // BrowseDpPrice right.
            ConditionGeneric.OutItemAddGoodsItem(exportItem, "g.", "货品资料",new string[]{"UnitPrice"});
            #endregion

            // Clone copies the columns but no rows, so the selected list starts empty.
            DataTable resultData = exportItem.Clone();
            DataTable saveData = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Saved rows are walked in their stored order, so the selected list keeps it; for a
            // save holding 货号 then 颜色, resultData gets those two rows in that order and exportItem
            // loses them.
            foreach (DataRow dr in saveData.Rows)
            {
                DataRow[] drr = exportItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drr.Length == 0) continue;

                DataRow targetDataRow = drr[0];

                resultData.ImportRow(targetDataRow);

                // Removing the matched row keeps each column in only one of the two lists.
                exportItem.Rows.Remove(targetDataRow);
            }

            popupEditE1.DataTable1 = exportItem;
            popupEditE1.DataTable2 = resultData;


        }

        /// <summary>
        /// Builds the conditions: optional filter tables, then one entry per checkbox as "1" or
        /// "0", the dates as their displayed text, and the OutItem table.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet result = new DataSet(Module_Name);


            // Copied so renaming the table leaves the control's own table untouched; no table is
            // added when nothing is selected.
            if (cTreCustomer.SelectData != null)
            {
                System.Data.DataTable resultTable = cTreCustomer.SelectData.Copy();
                resultTable.TableName = "CustomerFilter";
                result.Tables.Add(resultTable);
            }

            //货号
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable resultTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                resultTable.TableName = "GoodsFilter";

                result.Tables.Add(resultTable);
            }
            
            //仓库
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable resultTable = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                resultTable.TableName = "WarehouseFilter";

                result.Tables.Add(resultTable);
            }

            ConditionGeneric.AppendOtherFilterTable(result, "IsContainsDeliveryToCustomer", (checkEditIsContainsDeliveryToCustomer.Checked) ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(result, "IsContainsDeliveryToWarehouse", (checkEditIsContainsDeliveryToWarehouse.Checked) ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(result, "IsContainsShopReturn", (checkEditIsContainsShopReturn.Checked) ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(result, "IsContainsShopTOut", (checkEditIsContainsShopTOut.Checked) ? "1" : "0");

            ConditionGeneric.AppendOtherFilterTable(result, "IsUnReceipt", (checkEditIsUnReceipt.Checked) ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(result, "IsHasDiff", (checkEditIsHasDiff.Checked) ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(result, "IsComplete", (checkEditIsComplete.Checked) ? "1" : "0");

            ConditionGeneric.AppendOtherFilterTable(result, "DateBegin", dateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(result, "DateEnd", dateEnd.Text);

            ConditionGeneric.AppendOtherFilterTable(result, "IsVertical", (checkBoxIsVertical.Checked) ? "1" : "0");

            // Needs ResultValue to be a non-null DataTable, which the query handler checks before
            // calling.
            System.Data.DataTable outItemResult = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemResult.TableName = "OutItem";
            result.Tables.Add(outItemResult);

            // Marks every added row as unchanged before the DataSet is sent.
            result.AcceptChanges();

            return result;
        }

        /// <summary>
        /// Checks run in order and each failure shows a message and returns before any fetch; any
        /// exception during the query is shown as its message.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                // A non-null but empty column list is refused as well as a null one.
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                // At least one receipt state is required; the four bill-type boxes have no such
                // check and may all be unchecked.
                if (!checkEditIsComplete.Checked && !checkEditIsHasDiff.Checked && !checkEditIsUnReceipt.Checked)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请至少选择一种收货状态", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Runs before getConditonDataSet so the date text it reads is the adjusted value.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                DataSet conditionData = getConditonDataSet();
                DataSet reportData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionData, ReportHelper.Operator);

                // Cleared first so repeated queries do not stack header lines in the export.
                queryPanel1.GridControl.XlsHeader.Clear();

                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t仓库:{2}", cTreCustomer.Text,bmsGoods.Text,bmsWarehouse.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));

                // When no tables come back the grid is not rebound and keeps the previous result.
                if (reportData.Tables.Count > 0)
                {
                    // SizeClass is set before DataSource, so the size table is in place when the
                    // grid is bound.
                    queryPanel1.GridControl.SizeTable = reportData.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = reportData.Tables["ReportData"];

                    //格式化结算金额
                    Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "发出$结算额");
                    Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "收货$结算额");
                    Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "差额$结算额");
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; all setup beyond the designer happens here.
        /// </summary>
        private void RptStock_Load(object sender, EventArgs e)
        {
            initialize();
        }


    }
}
