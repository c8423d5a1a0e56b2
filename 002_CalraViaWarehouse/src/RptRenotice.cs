/*
 * A return-notice query form that turns the user's filter choices into a DataSet, asks the report
 * service for rows and shows them in the query panel's grid. The constructor runs initialize,
 * which localizes captions and sets the default dates. It then builds the output-column list,
 * gated by user rights, moves previously saved columns to the chosen side and hooks the query
 * button. On a query click, QueryButtonPanel_QueryClick requires at least one output column and
 * may move the bill start date. It then calls getConditonDataSet to pack every active filter and
 * the chosen columns into named tables, and binds the returned SizeClass and ReportData tables to
 * the grid. DoEditTextValidating checks typed goods text against the server and remembers the last
 * accepted text in lastEditText.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Torvoza.Eip;
using Dorvitec.GenericBusiness;
using CalraVia.Generic;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public partial class RptRenotice : XtraForm
    {
        /// <summary>
        /// One key for everything module-wide: it is the form Name, the locale lookup key, the
        /// export-item and saved-layout key, popupEditE1.Module and the report id passed to
        /// GetRptData.
        /// </summary>
        private const string Module_Name = "RptRenotice";
        #region 变量
        /// <summary>
        /// Last goods text that passed validation, so DoEditTextValidating skips the server lookup
        /// when the user leaves the text unchanged.
        /// </summary>
        private string lastEditText = "";
        /// <summary>
        /// Message text and caption shown when a typed goods number is not found; locale() replaces
        /// these defaults with localized strings.
        /// </summary>
        private string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";
        #endregion

        #region 方法
        /// <summary>
        /// 构造函数
        /// </summary>
        public RptRenotice()
        {

            // InitializeComponent must run first because initialize reads and writes the
            // designer-created controls.
            InitializeComponent();
            initialize();

            // The designer makes dockPanel2 the active child of the tabbed panelContainer1;
            // dockPanel1, the filter conditions, is shown here afterwards.
            dockPanel1.Show();

            // At index 2 getConditonDataSet adds no Posted, waster or Flag filter, so a query run
            // right after opening is not limited by any status.
            radioGroupPostStatus.SelectedIndex = 2;
            radioGroupWaster.SelectedIndex = 2;
            radioGroupFlag.SelectedIndex = 2;
        }

        private void locale()
        {
            // Each lookup below passes the current caption or default as the fallback value, so
            // designer text stays when no localized entry is given.
            PropertyCollection dict = Util.GetLocaleStrings(Module_Name);

            Text = Util.GetItem(dict, "Title", Text);
            noGoods = Util.GetItem(dict, "NoGoods", "NoGoods");
            msgCaption = Util.GetItem(dict, "MsgCaption", "MsgCaption");
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            // locale runs before initializeExportItem so the localized strings are in place before
            // the export items are built.
            locale();
            // Must be set before initializeExportItem, because every discount and tax-free amount
            // SQL expression embeds this scale through string.Format.
            DecimalPalces.Discount_DecimalPlaces = Torvoza.Fgs.Agent.Generic.GetFieldScale("RenoticeGoods", "Discount");
            DecimalPalces.Percentage_DecimalPlaces = 2;

            // The begin date starts one month back and is then passed through
            // GetFromDateByOptions, the same adjustment the query click applies again.
            BillDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            BillDateBegin.Checked = true;
            BillDateBegin.DateTime = Utility.GetFromDateByOptions(BillDateBegin.DateTime);
            // Only BillDateBegin is checked here; BillDateEnd and both posted dates keep the
            // designer's Checked = false, so they filter nothing until the user ticks them.
            BillDateEnd.DateTime = DateTime.Today;

            PostedDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            PostedDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            // Set before initializeExportItem fills the popup's tables, so the control already
            // knows its module.
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // The export button stays visible only for users with the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

            // Index 2 is "全部" in all three groups; the constructor sets the same index again
            // after it calls initialize.
            radioGroupFlag.SelectedIndex = 2;
            radioGroupPostStatus.SelectedIndex = 2;
            radioGroupWaster.SelectedIndex = 2;

        }
        private void initializeExportItem()
        {
            DataSet dsReportColumn = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsReportColumn.Tables[0];
            if (dsReportColumn.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsReportColumn.Tables[1];

            // Each OutItemAdd adds a caption, an SQL expression and two flags; every SUM
            // expression passes false as the last flag, while plain columns pass true.
            DataTable dt = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dt, "单号", "a.RenoticeID", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "a.Manual_ID", true, true);

            ConditionGeneric.OutItemAdd(dt, "退货通知日期", "a.Esti_date", true, true);
            ConditionGeneric.OutItemAdd(dt, "退货方式", "a.ReturnMode", true, true);
            ConditionGeneric.OutItemAdd(dt, "退货类型", "a.ReturnType", true, true);
            ConditionGeneric.OutItemAdd(dt, "次品", "case when a.Waster = 1 then '次品' else '非次品' end", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "Ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "退货地址", "ca.address", true, true);

            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "a.[Long]", true, true);
            // The size item carries a marker text instead of an SQL expression, and both flags are
            // false.
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(a.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dt, "已完成", "A.Flag", true, true);
            // Tag-price columns are offered only with BrowseDpPrice; the discount columns further
            // down need this right as well, because they divide by g.UnitPrice.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.unitprice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌金额", "SUM(a.Quantity * IsNull(g.[UnitPrice],0))", true, false);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌价", "vdp.DpPriceByBatch", true, true);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌金额", "SUM(a.Quantity * vdp.DpPriceByBatch)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "零售金额", "SUM(a.Quantity * IsNull(a.[UnitPrice],0))", true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                {
                    // Line discount = retail / tag price, for example 80 / 100 = 0.80, rounded to
                    // Discount_DecimalPlaces; a tag price of 0 or NULL yields 0 instead of a
                    // division by zero.
                    ConditionGeneric.OutItemAdd(dt, "零售折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(G.[UnitPrice],0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(G.[UnitPrice],0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                    // A ratio of sums, not a mean of line discounts: 2 pieces at 80/100 plus 1 at
                    // 50/100 give (160+50)/(200+100) = 0.70, where the plain mean would be 0.65.
                    ConditionGeneric.OutItemAdd(dt, "零售平均折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(G.[UnitPrice],0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(G.[UnitPrice],0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "结算价", "a.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "结算金额", "SUM(a.Quantity * IsNull(a.[BalancePrice], 0))", true, false);
                ConditionGeneric.OutItemAdd(dt, "不含税价", "a.NotTaxPrice", true, true);
                // The tax-free amount is cast to the same scale as the discounts.
                ConditionGeneric.OutItemAdd(dt, "不含税金额", string.Format("CAST(SUM(a.Quantity * IsNull(a.[NotTaxPrice],0) ) AS DECIMAL(30,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                {
                    ConditionGeneric.OutItemAdd(dt, "结算折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(G.[UnitPrice],0)<>0 THEN IsNull(a.[BalancePrice],0)/IsNull(G.[UnitPrice],0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(dt, "结算平均折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(G.[UnitPrice],0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[BalancePrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(G.[UnitPrice],0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                    // The channel discount divides by vdp.DpPriceByRetail rather than by the goods
                    // tag price.
                    ConditionGeneric.OutItemAdd(dt, "渠道结算折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(vdp.DpPriceByRetail,0)<>0 THEN IsNull(a.[BalancePrice],0)/IsNull(vdp.DpPriceByRetail,0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                }
            }
            ConditionGeneric.OutItemAdd(dt, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "备注", "a.Remark", true, true);
            // Cost columns appear only with the BrowseCostPrice right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本金额", "SUM(a.Quantity * vp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }

            // The prefixes match the table aliases used in the expressions above (w., ct., g.).
            ConditionGeneric.OutItemAddWarehouseItem(dt, "w.", "仓库资料");
            ConditionGeneric.OutItemAddCustItem(dt, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });


            #region InitializeExportItemDone
            // Saved choices are moved into a copy of the table with the same schema, in saved
            // order. A saved caption with no matching ID is skipped, for example when a right no
            // longer grants that column. A duplicate is skipped the second time because its row
            // was already removed.
            DataTable dtTemp = dt.Clone();
            DataTable dtSavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow myDR in dtSavedOutItem.Rows)
            {
                DataRow[] drs = dt.Select(String.Format("ID = '{0}'", myDR["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow drN = drs[0];
                dtTemp.ImportRow(drN);
                dt.Rows.Remove(drN);

            }
            // DataTable1 ends up holding the still-available items, and DataTable2 holds the
            // preselected ones.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtTemp;
            #endregion
        }

        private DataSet getConditonDataSet()
        {
            // Every filter travels as a named table in this DataSet, and the server side reads the
            // filters by those table names.
            DataSet ds = new DataSet(Module_Name);

            //数据过滤,其他
            if (cTreCustomer.SelectData != null)
            {
                // Copied because a DataTable can belong to only one DataSet; renaming the copy
                // also leaves the control's own table untouched.
                DataTable dtCust = cTreCustomer.SelectData.Copy();
                dtCust.TableName = "CustomerFilter";
                ds.Tables.Add(dtCust);
            }
            //数据过滤
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }

            // The radio index is sent as text: picking "已审核" (index 1) sends Posted = "1"; index 2
            // (all) sends nothing.
            if (radioGroupPostStatus.SelectedIndex != 2)
            {
                string postStatus = radioGroupPostStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", postStatus);
            }

            if (radioGroupFlag.SelectedIndex != 2)
            {
                string strFlagStatus = radioGroupFlag.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "Flag", strFlagStatus);
            }

            if (radioGroupWaster.SelectedIndex != 2)
            {
                string wasterStatus = radioGroupWaster.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "waster", wasterStatus);
            }

            if (!string.IsNullOrEmpty(textBoxBillNo.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillID", textBoxBillNo.Text.Trim());
            }

            if (!string.IsNullOrEmpty(textBoxPostUser.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", textBoxPostUser.Text.Trim());
            }

            // Dates are sent as the editor's display text, and only when their box is checked.
            if (BillDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", BillDateBegin.Text.Trim());
            }

            if (BillDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", BillDateEnd.Text.Trim());
            }

            if (PostedDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", PostedDateBegin.Text.Trim());
            }

            if (PostedDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", PostedDateEnd.Text.Trim());
            }
            // Unlike the other filters, IsVertical is always sent, as "1" or "0", taken from the
            // size-layout check box.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", chkIsVertical.Checked ? "1" : "0");

            // The chosen output columns travel as the OutItem table; AcceptChanges marks all rows
            // as unchanged before the DataSet is sent.
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);
            ds.AcceptChanges();

            return ds;

        }

        #endregion

        #region 事件

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
                // With no output columns chosen the query stops after a prompt, and the grid keeps
                // its previous data.
                if (dtOutItem == null || dtOutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // 将开始时间向前扩展，否则管理库存月结时开始时刻为当天0点，会漏查刚录入的调整单！
                DateTime fromPeriodStart;
                if (BillDateBegin.Checked)
                {
                    fromPeriodStart = Utility.GetFromDateByOptions(BillDateBegin.DateTime);
                }
                else
                {
                    fromPeriodStart = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // When the adjusted date is not MinValue, the begin box is checked and updated
                // even if the user left it unchecked, so the widened date is both sent and
                // displayed.
                if (!fromPeriodStart.Equals(DateTime.MinValue))
                {
                    BillDateBegin.Checked = true;
                    BillDateBegin.DateTime = fromPeriodStart;
                }

                DataSet dsCondition = getConditonDataSet();
                DataSet dsReportData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // Cleared first so the export header does not grow with each query; the date line
                // shows empty text for any unchecked end of the range.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", cTreCustomer.Text, bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(
                    string.Format("开始日期:{0} 截止日期:{1}", BillDateBegin.Checked ? BillDateBegin.Text : "",
                        BillDateEnd.Checked ? BillDateEnd.Text : ""));
                // The result tables are picked by name: SizeClass feeds the size layout and
                // ReportData feeds the rows.
                if (dsReportData.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dsReportData.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsReportData.Tables["ReportData"];
                }

                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)this.queryPanel1.GridControl.GridView;
                // Balance price columns are formatted by caption; empty strings stand for columns
                // this call does not cover.
                BusinessCommon.BillFormatBalancePriceDecimal(view, "结算价", "结算折扣", "结算金额");
                BusinessCommon.BillFormatBalancePriceDecimal(view, "", "结算平均折扣", "");
                BusinessCommon.BillFormatBalancePriceDecimal(view, "", "渠道结算折扣", "");

            }
            catch (Exception ex)
            {
                // Any failure while building conditions, fetching or binding ends in this message
                // box instead of leaving the handler.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        private void pemGoods_OnEditTextValidating(object sender, CancelEventArgs e)
        {
            // A return of -1 cancels validation so focus stays in the goods box; any other result
            // records the text as last accepted.
            if (DoEditTextValidating() == -1) e.Cancel = true;
            else lastEditText = bmsGoods.Text;
        }

        /// <summary>
        /// Returns 0 when the text equals the selection, when blank text is restored to the
        /// selection, or when it is unchanged since the last accepted text. Returns 1 when the
        /// server confirms the goods for the operator, and -1 after the not-found message, with the
        /// text selected and focused.
        /// </summary>
        private int DoEditTextValidating()
        {
            if (bmsGoods.Text != bmsGoods.SelectedText)
            {
                if (bmsGoods.Text.Trim() == "")
                {
                    bmsGoods.Text = bmsGoods.SelectedText;
                }
                else
                {
                    if (lastEditText != bmsGoods.Text)
                    {
                        if (!ReportBusiness.GetGoodsByUser(ReportHelper.Operator, bmsGoods.Text))
                        {
                            XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            bmsGoods.SelectAll();
                            bmsGoods.Focus();
                            return -1;
                        }
                        return 1;
                    }
                }
            }
            return 0;
        }

        #endregion

        /// <summary>
        /// Wired to dockPanel2's Click in the designer; clicking that panel does nothing.
        /// </summary>
        private void dockPanel2_Click(object sender, EventArgs e)
        {

        }


    }
}
