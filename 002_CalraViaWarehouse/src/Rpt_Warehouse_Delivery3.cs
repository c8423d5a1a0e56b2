/*
 * Builds and runs a warehouse transfer-out report as a query form. On load it localizes captions,
 * sets default dates, wires the query button and prepares the list of output fields, moving any
 * fields the operator saved earlier into the selected side. On query it checks the chosen output
 * fields, packs the filters and chosen fields into one named DataSet, and passes it to
 * Report.GetRptData. The first returned table is bound to the grid, and a SizeClass table is
 * applied too when the result has one. Focus moves in the grid, or Ctrl+3, show the picture for
 * the focused row's goods, and a second export button can export with pictures.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 仓库调出
    /// </summary>
    public partial class Rpt_Warehouse_Delivery3 : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Used as the report key for export items, saved output fields, the output-field popup and
        /// the GetRptData call, and as the condition DataSet's name, so these must all agree.
        /// </summary>
        private const string Module_Name = "Rpt_Warehouse_Delivery3";

        public Rpt_Warehouse_Delivery3()
        {
            InitializeComponent();
            // The standard export button is hidden unless the operator has the AllowToExcel right;
            // the picture export button is gated separately in the Load handler.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            // KeyPreview lets the form see Ctrl+3 before the focused editor handles it.
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(Rpt_Warehouse_Delivery3_KeyDown);
            this.queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
        }


        private void locale()
        {
            // The resource key is the literal prefix plus the form name, giving
            // "Rpt_Rpt_Warehouse_Delivery3".
            PropertyCollection ps = Util.GetLocaleStrings(("Rpt_" + "Rpt_Warehouse_Delivery3"));
            // Each lookup passes the current designer text as the fallback, so a missing
            // translation leaves the built-in caption unchanged.
            this.Text = Util.GetItem(ps, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);
            this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, this.lblMaker.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);
            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);
            this.lblWarehouse1.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse1, this.lblWarehouse1.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblWarehouse2.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse2, this.lblWarehouse2.Text);

            this.bmsWarehouseOut.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse1, this.bmsWarehouseOut.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.bmsWarehouseIn.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse2, this.bmsWarehouseIn.Caption);


            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            // Items are addressed by position, 0 All, 1 Posted, 2 Unposted, matching the designer
            // order; getConditonDataSet reads SelectedIndex with the same mapping, so both must
            // change together.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);

        }

        private void initialize()
        {
            locale();
            // The begin date starts one month before today, is switched on so it is sent as a
            // filter, and is then passed through the options helper, which may replace it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            // The end date gets today's value but stays unchecked from the designer, so it is not
            // sent as a filter until the user ticks it.
            dateEnd.DateTime = DateTime.Today;

            // The posted and input dates also start at today but stay unchecked, so by default
            // they add no condition.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            // The query handler is attached here, during Load, and not in the constructor, so
            // querying is only wired once initialize has run.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The popup's module is set before initializeExportItem fills its tables.
            popupEditE1.Module = Module_Name;

            initializeExportItem();

            // The goods control and the two warehouse controls start with no preset DataSet.
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, (DataSet)null, false); ;//初始化货品对象                               
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouseOut, false, (DataSet)null);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouseIn, false, (DataSet)null, false);//初始化仓库对象
        }
        private void initializeExportItem()
        {
            // These tables from the export-item DataSet are replaced at the end of this method by
            // outItem1 and dt_remove, which are the values the popup keeps.
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];



            // Each entry gives a caption, the SQL expression behind it and two flags. Plain
            // columns pass true, true; SUM aggregates and the picture column pass true, false; the
            // size placeholder passes false, false.
            DataTable outItem1 = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(outItem1, "单号", "a.DeliveryID", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "单据日期", "a.Delivery_Date", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "调出仓库", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "调出仓库名称", "W.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "调入仓库", "a.ToWarehouse_No", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "调入仓库名称", "wOut.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "仓库调出通知单", "de.ApplyOutId", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "内长", "a.[Long]", true, true);
            // "#尺码#" is a placeholder rather than a column expression, and it is the only entry
            // with both flags false.
            ConditionGeneric.OutItemAdd(outItem1, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(outItem1, "条形码", "bc.Barcode", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "数量", "SUM(a.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(outItem1, "折扣", "a.Discount", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "吊牌价", "A.DpPrice", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "吊牌额", "SUM(A.Quantity*A.DpPrice)", true, false);
            ConditionGeneric.OutItemAdd(outItem1, "零售价", "A.unitPrice", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "零售额", "SUM(A.Quantity*A.unitPrice)", true, false);
            ConditionGeneric.OutItemAdd(outItem1, "结算价", "A.balancePrice", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "结算额", "SUM(A.Quantity*A.balancePrice)", true, false);
            ConditionGeneric.OutItemAdd(outItem1, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "制单人姓名", "a.OperatorName", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "审核人", "A.PostUser", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "审核人姓名", "a.PostUserName", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "记账", "A.JiZhang", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "记账日期", "A.JiZhangDate", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "录入日期", "a.Input_Date", true, true);
            // Remark is cast to varchar(200), limiting its length in the output.
            ConditionGeneric.OutItemAdd(outItem1, "备注", "CAST(a.Remark AS varChar(200))", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "公司成本价", "a.CompanyCostPrice", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "公司成本金额", "SUM(A.Quantity * A.CompanyCostPrice)", true, false);
            // Actual, planned, material and machining cost fields are offered only with the
            // BrowseCostPrice right, so operators without it cannot select them.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(outItem1, "实际成本单价", "b.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(outItem1, "实际成本金额", "SUM(A.Quantity* IsNull(b.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(outItem1, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(outItem1, "计划成本金额", "SUM(A.Quantity * IsNull(vp.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(outItem1, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(outItem1, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(outItem1, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(outItem1, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }
            ConditionGeneric.OutItemAdd(outItem1, "税率", "a.TaxRate", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "不含税价", "a.NotTaxPrice", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "不含税金额", "SUM(a.Quantity * ISNULL(a.[NotTaxPrice],0) )", true, false);
            ConditionGeneric.OutItemAdd(outItem1, "出货人", "a.DeliveryUserNo", true, true);
            ConditionGeneric.OutItemAdd(outItem1, "扫描人", "a.ScanUserNo", true, true);
            // An empty image column is added so the grid has a picture field, which the picture
            // export in btnExportEx_Click looks for.
            ConditionGeneric.OutItemAdd(outItem1, "图片", "CAST(NULL AS IMAGE)", true, false);
            // Adds further field groups under the goods alias "g." and the two warehouse aliases,
            // with the receiving side on "wOut." and the shipping side on "W.", matching the
            // aliases used above.
            ConditionGeneric.OutItemAddGoodsItem(outItem1, "g.", "货品资料");
            ConditionGeneric.OutItemAddWarehouseItem(outItem1, "wOut.", "收货仓库资料");
            ConditionGeneric.OutItemAddWarehouseItem(outItem1, "W.", "出货仓库资料");



            // Clone copies only the schema, so dt_remove starts empty with the same columns as
            // outItem1 and will hold the already-selected fields.
            DataTable dt_remove = outItem1.Clone();
            DataTable outItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // For each field the operator saved before, the row whose ID equals the saved Caption
            // is copied to dt_remove and removed from outItem1. Saved names with no match are
            // skipped. The selected list follows the saved order, and each field appears on only
            // one side.
            foreach (DataRow dr in outItem.Rows)
            {
                DataRow[] rs = outItem1.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (rs.Length == 0) continue;
                DataRow r = rs[0];
                dt_remove.ImportRow(r);
                outItem1.Rows.Remove(r);
            }

            // DataTable1 holds the fields still available and DataTable2 the preselected ones.
            this.popupEditE1.DataTable1 = outItem1;
            this.popupEditE1.DataTable2 = dt_remove;

        }

   
        private DataSet getConditonDataSet()
        {
            // Each filter becomes a named table in this DataSet, and the DataSet name is the
            // report key.
            DataSet result=new DataSet(Module_Name);
            
            if (this.bmsWarehouseOut.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied because the control's table cannot be added to a second
                // DataSet, and renaming the control's own table would change it. An absent
                // selection adds no table.
                DataTable dt_OutWarehouseFilter=this.bmsWarehouseOut.SelectProperties.GetSelectedDataTable(true).Copy();//出货仓库过滤器
                dt_OutWarehouseFilter.TableName = "OutWarehouseFilter";
                result.Tables.Add(dt_OutWarehouseFilter);
            }
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt_GoodsFilter=this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();//商品过滤器
                dt_GoodsFilter.TableName = "GoodsFilter";
                result.Tables.Add(dt_GoodsFilter);
            }
            if (this.bmsWarehouseIn.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt_InWarehouseFilter=this.bmsWarehouseIn.SelectProperties.GetSelectedDataTable(true).Copy();//进货仓库过滤器
                dt_InWarehouseFilter.TableName = "InWarehouseFilter";
                result.Tables.Add(dt_InWarehouseFilter);
            }
            // Only checked date editors are sent, and their display text is passed, not the
            // DateTime value.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(result,"dateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(result, "dateEnd", dateEnd.Text);
            if (postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(result, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(result, "postDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(result, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(result, "inputDateEnd", inputDateEnd.Text);
            // Blank or whitespace-only bill number and maker are skipped, but a non-blank value is
            // sent untrimmed.
            if (!this.txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(result, "billID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(result, "Operator", this.txtMaker.Text);
            // Index 2 (Unposted) sends Posted = 0 and index 1 sends Posted = 1. Index 0 (All) adds
            // no Posted filter.
            if (this.rgPost.SelectedIndex == 2)
            {
                ConditionGeneric.AppendOtherFilterTable(result, "Posted", "0");
            }
            else if (this.rgPost.SelectedIndex == 1)
            {
                ConditionGeneric.AppendOtherFilterTable(result, "Posted", "1");
            }
           
            // IsVertical is always sent, as "1" or "0", unlike the optional filters above.
            ConditionGeneric.AppendOtherFilterTable(result, "IsVertical", this.chkIsVertical.Checked ? "1" : "0");		      

            // The cast assumes ResultValue is a non-null DataTable, which
            // QueryButtonPanel_QueryClick checks before calling this method.
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            result.Tables.Add(dt);

            // AcceptChanges marks all rows as unchanged before the set is returned.
            result.AcceptChanges();

            return result;
        
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both a null result and an empty selection are rejected with the same prompt, and
                // focus is returned to the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目",ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目",ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                DataTable dt_outItem = (DataTable)popupEditE1.ResultValue;
                // A barcode column is allowed only in vertical-size mode and only with all four of
                // goods number, color code, inner length and size. For example, choosing barcode
                // with goods number, color code and size but not inner length selects 3 rows, not
                // 4, so the query stops with a message.
                if (dt_outItem.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (this.chkIsVertical.Checked)
                    {
                        string filter = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (dt_outItem.Select(filter).Length != 4)
                        {
                            XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        popupEditE1.Focus();
                        return;
                    }
                }
                // If the helper returns anything other than DateTime.MinValue, the begin date is
                // switched on and overwritten before the conditions are built. This happens even
                // when the user had unchecked it, so the query then includes that begin date.
                DateTime defaultDate;
                if (dateBegin.Checked)
                {
                    defaultDate = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    defaultDate = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!defaultDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = defaultDate;
                }
                DataSet conditionDs = getConditonDataSet();
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDs, ReportHelper.Operator);
                // The grid is only rebound when the service returns at least one table. The
                // SizeClass table, when present, is assigned before the DataSource.
                if (ds.Tables.Count > 0)
                {
                    if (ds.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = ds.Tables[0];
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }

                // The balance price formatting runs after every query that gets this far,
                // including one that returned no tables.
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "结算价", "折扣", "结算额");

            }
            catch (Exception r)
            {
                // Any failure during validation, condition building or the service call is shown
                // as a message, and the grid keeps its previous data.
                XtraMessageBox.Show(r.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Row changes call ShowPic with true, while the Ctrl+3 shortcut calls it with false.
            ShowPic(true);
        }

        /// <summary>
        /// Returns at once when no data row is focused. Otherwise it scans the grid columns, taking
        /// values from the focused row for any column whose field name contains the goods-name or
        /// goods-number caption. The picture call uses the number, and the name found so far.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;
            string goodsNo, goodsName;
            goodsNo = "";
            goodsName = "";
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string filedname = queryPanel1.GridControl.GridView.Columns[i].FieldName;

                if (filedname.Contains("货品名称"))
                {
                    // The focused row is indexed by the grid column position i, which assumes the
                    // view's column order matches the row's column order.
                    goodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (filedname.Contains("货号"))
                {
                    goodsNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
                    }
                }
            }
            if (goodsNo != "") { BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName); }
        }

        private void Rpt_Warehouse_Delivery3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both the main-keyboard 3 and the keypad 3 are accepted with Ctrl.
            if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.D3 || e.KeyCode == System.Windows.Forms.Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        private void Rpt_Warehouse_Delivery3_Load(object sender, EventArgs e)
        {
            initialize();
            // The picture export button is governed by the AllowPictureToExcel right, checked
            // through AccessRightManager rather than RightAddList.
            this.btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the grid has no data or no rows.
            DataTable dt = this.queryPanel1.GridControl.DataSource;
            if (dt == null) return;
            if (dt.Rows.Count <= 0) return;

            // The picture export is used only when the result has both the picture column and the
            // goods-number column; otherwise the plain grid export runs.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage(this.queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel(this.queryPanel1.GridControl.GridView, true);
            }
        }
    }
}
