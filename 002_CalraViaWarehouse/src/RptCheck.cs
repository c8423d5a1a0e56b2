/*
 * Builds a sales-check report form. The constructor lays out the controls, fills the sale-type
 * multi-select, localizes captions, sets default dates and builds a catalog of output items, each
 * pairing a caption with an SQL expression and gated by the user's rights. Clicking query
 * validates the chosen output items, then starts a worker thread. That thread marshals to the UI
 * thread to turn every filter control into a named table of a DataSet, calls the report service
 * off the UI thread, and posts the status text and result tables back through Invoke. The result
 * grid shows a goods picture when the focused row changes or on Ctrl+3, and the extra export
 * button exports images when both 图片 and 货号 columns exist.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;

using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 核销报表
    /// </summary>
    public partial class RptCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key shared by the locale lookup, the saved output items, the popup's module, the
        /// condition DataSet name and the report request, so renaming it changes all of them
        /// together.
        /// </summary>
        private const string Module_Name = "RptCheck";

        public RptCheck()
        {
            // Must run before initialize(), which writes to the controls created here.
            InitializeComponent();

            initialize();

            // KeyPreview lets the form receive Ctrl+3 even while a child control such as the grid
            // has focus.
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RptCheck_KeyDown);

            // Moving through the result grid refreshes the goods picture for the newly focused
            // row.
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
        }

        /// <summary>
        /// Every lookup passes the current text as its fallback, so the designer's Chinese captions
        /// stay in place when no localized string exists.
        /// </summary>
        private void locale()
        {
            PropertyCollection pcLocale = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(pcLocale, "Title", this.Text);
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
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            // Radio items are addressed by position: 0 all, 1 posted, 2 unposted.
            // getConditonDataSet relies on the same indices when it builds the Posted filter.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
            // Only when the locale is "C" does the vertical-size checkbox get an English caption;
            // every other locale keeps the designer text.
            if (ReportHelper.Locale == "C")
	        {
		        this.checkBoxIsVertical.Text = "Size vertical";
	        }
        }

        /// <summary>
        /// Setup that runs once from the constructor. Step order matters: the sale-type list is
        /// filled first, then captions are localized, default dates are set, the query handler is
        /// attached and the output-item catalog is built.
        /// </summary>
        private void initialize()
        {
            //初始化多选
            chkCheckType.NewMultiFrom();

            // The sale-type options: four values in a single ID column.
            DataTable dtFildtype = new DataTable("CheckType");
            dtFildtype.Columns.Add("ID");
            dtFildtype.Rows.Add(new object[] { "正常销售" });
            dtFildtype.Rows.Add(new object[] { "预售直发" });
            dtFildtype.Rows.Add(new object[] { "预售自提" });
            dtFildtype.Rows.Add(new object[] { "线上发货" });

            // The default selection is a second table of the same shape. It holds the first three
            // options, so 线上发货 starts unselected.
            DataTable dtdefaultFildType = new DataTable("CheckType");
            dtdefaultFildType.Columns.Add("ID");
            dtdefaultFildType.Rows.Add(new object[] { "正常销售" });
            dtdefaultFildType.Rows.Add(new object[] { "预售直发" });
            dtdefaultFildType.Rows.Add(new object[] { "预售自提" });


            // Maps the ID column to the visible header 销售类型 in the selection popup.
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("ID", "销售类型");
            chkCheckType.SelectProperties.DataSourceCaptions = captions;
            chkCheckType.SelectProperties.DataSource = dtFildtype;
            // Preselection matches on the ID column. ResetDisplayText then refreshes the editor
            // text so it reflects the defaults.
            chkCheckType.SelectProperties.SetSelectData(dtdefaultFildType, new object[] { "ID" });
            chkCheckType.ResetDisplayText();




            // Runs after the multi-select setup, so localizing the captions does not disturb the
            // sale-type data.
            locale();

            // The begin date defaults to the same day one month back, for example the 15th of the
            // previous month. GetFromDateByOptions then adjusts that date.
            this.dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
            this.dateEnd.DateTime = System.DateTime.Today;
            // The posted and input date ranges default to today. The designer leaves them
            // unchecked, so they are not sent as filters until the user ticks them.
            this.postDateBegin.DateTime = System.DateTime.Today;
            this.postDateEnd.DateTime = System.DateTime.Today;
            this.inputDateBegin.DateTime = System.DateTime.Today;
            this.inputDateEnd.DateTime = System.DateTime.Today;
            // Query clicks come from the shared query panel, not from a button on this form.
            this.queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);

            //initialize exportItem
            this.popupEditE1.Module = Module_Name;
            // The popup's Module is assigned before its two item tables are built and handed over.
            initializeExportItem();

            // The panel's built-in export is shown only to users with the AllowToExcel module
            // right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            this.cTreCustomer.UseCurrentShopWhenPos = true;
            // Goods and VIP multi-selects are configured by shared helpers. Their selections are
            // read later through GetSelectedDataTable.
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, true);
            BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, null, true);
        }

        /// <summary>
        /// Builds the output-item catalog. The user picks from it, and the server query is built
        /// from the picked expressions. Items appear in the order they are added. Price, cost and
        /// ratio items are added only for users who hold the matching rights.
        /// </summary>
        private void initializeExportItem()
        {
            // A shared static value; it sets the scale, 2, formatted into every numeric(18,{0})
            // and decimal(...,{0}) cast below.
            DecimalPalces.Discount_DecimalPlaces = 2;

            DataTable dt = ConditionGeneric.CreateOutItemTable();
            // Each call passes a caption, an SQL expression and two flags. Across this catalog the
            // last flag is false for the aggregate expressions (SUM, COUNT), the 尺码 marker and the
            // picture column, and true elsewhere.
            ConditionGeneric.OutItemAdd(dt, "单号", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dt, "电子扣卷", "a.DiscountTicketID", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "CK.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺编号", "CK.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "核销日期", "CK.CheckDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "核销年份", "YEAR(CK.CheckDate)", true, true);
            // Average ticket: the discounted total divided by the number of distinct checks. For
            // example, 600 over 3 checks gives 200.00.
            ConditionGeneric.OutItemAdd(dt, "客单价", "Convert(decimal(18,2),Sum(a.Quantity * a.DiscountPrice)/COUNT(DISTINCT a.CheckID))", true, false);
            ConditionGeneric.OutItemAdd(dt, "核销月份", "MONTH(CK.CheckDate)", true, true);
            ConditionGeneric.OutItemAdd(dt, "核销时间", "CONVERT(CHAR(20),CK.CheckTime,120)", true, true);
            ConditionGeneric.OutItemAdd(dt, "核销小时", "DATEPART(HOUR,CK.CheckTime)", true, true);
            ConditionGeneric.OutItemAdd(dt, "机器号", "CK.MachineId", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "a.Long", true, true);
            // The only entry that is a marker rather than an SQL expression, and the only one with
            // both flags false.
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "条形码", "bc.Barcode", true, true);
            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(a.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dt, "零售订单号", "a.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(dt, "授权人", "a.shouquanren", true, true);
            ConditionGeneric.OutItemAdd(dt, "平台名称", "a.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(dt, "预售仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "预售仓库名称", "wt.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "预售零售订单号", "a.预售零售订单号", true, true);

            //吊牌价
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌金额", "SUM(a.Quantity * ISNULL(vdp.DpPriceByRetail,0) )", true, false);
            }

            //零售价
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "零售额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);

                if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                {
                    // The channel retail discount per row: a retail price of 80 against a channel
                    // tag price of 100 gives 0.80. A zero or null tag price yields 0 instead of
                    // dividing by zero.
                    ConditionGeneric.OutItemAdd(dt, "渠道零售折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(vdp.DpPriceByRetail,0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(vdp.DpPriceByRetail,0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                    // A weighted average, not the mean of the row discounts: the summed retail
                    // amount divided by the summed channel tag amount.
                    ConditionGeneric.OutItemAdd(dt, "渠道零售平均折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(vdp.DpPriceByRetail,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(vdp.DpPriceByRetail,0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }

            //折让价
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "折让价", "a.DiscountPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "生意额", string.Format("cast(Sum(a.Quantity * a.DiscountPrice) as decimal(30,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
                {
                    // Discount is the discounted price over the retail price, so 60 over 100 gives
                    // 0.60. A zero retail price gives 0.
                    ConditionGeneric.OutItemAdd(dt, "折扣", string.Format("cast(CASE isnull(a.UnitPrice,0) WHEN 0 THEN 0 ELSE a.DiscountPrice/a.UnitPrice END as decimal(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(dt, "渠道折让折扣", string.Format("cast(CASE isnull(vdp.DpPriceByRetail,0) WHEN 0 THEN 0 ELSE a.DiscountPrice/vdp.DpPriceByRetail END as decimal(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, true);
                    // Divides summed discounted amounts by summed channel tag amounts, so lines
                    // with larger quantities weigh more.
                    ConditionGeneric.OutItemAdd(dt, "渠道折让平均折扣", string.Format("cast(CASE WHEN SUM(a.Quantity * vdp.DpPriceByRetail)=0 THEN 0 ELSE SUM(a.DiscountPrice * a.Quantity)/SUM(a.Quantity * vdp.DpPriceByRetail) END as decimal(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }

            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice") && RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                // Per-unit markdown is the retail price minus the discounted price, with nulls
                // treated as 0. Both price rights are required.
                ConditionGeneric.OutItemAdd(dt, "优惠价", "ISNULL(a.UnitPrice,0)-ISNULL(a.DiscountPrice,0)", true, true);
                ConditionGeneric.OutItemAdd(dt, "优惠额", "SUM(a.Quantity * (ISNULL(a.UnitPrice,0)-ISNULL(a.DiscountPrice,0)) )", true, false);
            }

            //结算价
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "结算价", "a.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "结算额", "SUM(a.Quantity * IsNull(a.[BalancePrice],0) )", true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
                {
                    // The mall settlement discount is the balance price over the discounted price.
                    // A zero discounted price gives 0.
                    ConditionGeneric.OutItemAdd(dt, "商场结算折扣", string.Format("cast(CASE isnull(a.DiscountPrice,0) WHEN 0 THEN 0 ELSE a.BalancePrice/a.DiscountPrice END as decimal(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(dt, "商场结算平均折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[BalancePrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }

            //不含税价
            if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "不含税价", "a.NotTaxPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "不含税金额", "SUM(a.Quantity * IsNull(a.[NotTaxPrice],0) )", true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    // The tax rate is shown only when the user holds both the tax-price right and
                    // the balance-price right.
                    ConditionGeneric.OutItemAdd(dt, "税率", "a.TaxRate", true, true);
                }
            }

            //成本价
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本金额", "SUM(a.Quantity * IsNull(vp.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "实际成本价", "co.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "实际成本金额", "SUM(a.Quantity * IsNull(co.CostPrice,0) )", true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
                {
                    // Gross profit uses the planned cost in vp.CostPrice, not the actual cost in
                    // co.CostPrice. For example, 2 units at 60 with cost 35 give 50.
                    ConditionGeneric.OutItemAdd(dt, "毛利", string.Format("CAST( SUM( a.Quantity * (ISNULL(a.DiscountPrice, 0) - ISNULL(vp.CostPrice, 0)) ) AS NUMERIC(18, {0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
                    // The margin rate is profit over discounted sales. With the figures above, 50
                    // over 120 = 0.4166…, which converts to 0.42 at the default scale of 2.
                    ConditionGeneric.OutItemAdd(dt, "毛利率", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * (ISNULL(a.DiscountPrice, 0) - ISNULL(vp.CostPrice, 0)) ),0)/IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }

            //公司成本价
            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "公司计划成本金额", "SUM(a.Quantity * IsNull(cpyp.CostPrice, 0) )", true, false);
                ConditionGeneric.OutItemAdd(dt, "公司成本价", "a.CompanyCostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);
            }

            ConditionGeneric.OutItemAdd(dt, "制单日期", "CK.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人", "CK.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人姓名", "ro.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "CK.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "CK.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人姓名", "rp.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "备注", "CAST(CK.Remark AS VarChar(255))", true, true);
            ConditionGeneric.OutItemAdd(dt, "商场小票单号", "CK.MarketCheckID", true, true);
            ConditionGeneric.OutItemAdd(dt, "商场VIP卡号", "CK.MarketVip", true, true);
            ConditionGeneric.OutItemAdd(dt, "商场促销单号", "CK.MarketSPromoID", true, true);
            // Weather columns are offered only when the Check table has a Weather column, so the
            // catalog follows the database schema at runtime.
            if (Torvoza.Fgs.Agent.Report.IsExistsTableColumn("Check", "Weather"))
            {
                ConditionGeneric.OutItemAdd(dt, "天气", "CK.Weather", true, true);
                ConditionGeneric.OutItemAdd(dt, "最低温度", "CK.Temperature1", true, true);
                ConditionGeneric.OutItemAdd(dt, "最高温度", "CK.Temperature2", true, true);
            }

            ConditionGeneric.OutItemAdd(dt, "开单数", "COUNT(DISTINCT a.CheckID)", true, false);
            // Items per check. The factor 1.0 forces decimal division, so 7 items over 3 checks
            // give 2.33 rather than 2.
            ConditionGeneric.OutItemAdd(dt, "连单率", string.Format("CAST(CASE COUNT(DISTINCT a.CheckID) WHEN 0 THEN 0 ELSE SUM(a.Quantity) * 1.0 / COUNT(DISTINCT a.CheckID) END AS NUMERIC(10, {0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt, "平均成交额", string.Format("CAST(CASE COUNT(DISTINCT a.CheckID) WHEN 0 THEN 0 ELSE SUM(a.Quantity * a.DiscountPrice)/COUNT(DISTINCT a.CheckID) END as numeric(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
            // Conversion rate: distinct checks over summed visitor counts. For example, 3 checks
            // and 12 visitors give 0.25. A zero visitor sum gives 0.
            ConditionGeneric.OutItemAdd(dt, "平均成交率", string.Format("CAST(CASE sum(IC.ISCount) WHEN 0 THEN 0 ELSE COUNT(DISTINCT a.CheckID)*1.0/sum(IC.ISCount) END AS Numeric(10,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt, "进店人数", "ic.ISCount", true, true);
            ConditionGeneric.OutItemAdd(dt, "班次", "CK.ClassName", true, true);
            ConditionGeneric.OutItemAdd(dt, "VIP卡号", "CK.Vip_Card", true, true);
            ConditionGeneric.OutItemAdd(dt, "VIP姓名", "VIP.Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "营业员编号", "a.BusiManID", true, true);
            ConditionGeneric.OutItemAdd(dt, "营业员姓名", "bm.Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "销售方式", "a.[Status]", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账", "CK.[JiZhang]", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账人", "CK.[JzOperator]", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账日期", "CK.[JzDate]", true, true);
            ConditionGeneric.OutItemAdd(dt, "退货核销单号", "CK.PaymentWay1", true, true);
            ConditionGeneric.OutItemAdd(dt, "说明", "a.Explain", true, true);
            ConditionGeneric.OutItemAdd(dt, "销售类型", "a.销售类型", true, true);
            // A typed null placeholder. The grid fills it with images through GridViewShowPicture
            // after data loads, and the extra export button looks for it by the caption 图片.
            ConditionGeneric.OutItemAdd(dt, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAdd(dt, "促销信息", "cs.Description", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺公司名称1", "com.Company_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺公司简称1", "com.Company_abv", true, true);

            // Appends whole field groups by SQL alias prefix. The string arrays name fields that
            // also appear among the explicit items above: g.UnitPrice for 吊牌价 and a.RetailOrderID
            // for 零售订单号.
            ConditionGeneric.OutItemAddCustItem(dt, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { 
				"UnitPrice"
            });
            ConditionGeneric.OutItemAddBusinessManItem(dt, "bm.", "营业员资料");
            ConditionGeneric.OutItemAddVIPItem(dt, "VIP.", "VIP资料");
            ConditionGeneric.OutItemAddEcommerceItem(dt, "ka.", "kb.", "kc.", "电商资料", new string[] { 
				"RetailOrderID"
                });

            // Clone copies only the schema. The clone becomes the list of preselected items.
            DataTable dtConditionOutItem = dt.Clone();//用于过滤条件输出项目
            DataTable dtUsedOutItemByUser = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtUsedOutItemByUser.Rows)
            {
                // Saved items are matched by caption against the catalog's ID. A saved caption
                // that is no longer in the catalog is skipped, for example a price item after its
                // right was revoked.
                DataRow[] findRows = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (findRows.Length == 0)
                    continue;

                DataRow findRow = findRows[0];
                dtConditionOutItem.ImportRow(findRow);
                // Moving the row, not copying it, keeps each item in exactly one of the two lists.
                // The preselected list follows the saved order.
                dt.Rows.Remove(findRow);
            }

            // The remaining items go in as the first table and the user's saved choices as the
            // second.
            this.popupEditE1.DataTable1 = dt;
            this.popupEditE1.DataTable2 = dtConditionOutItem;
        }

        /// <summary>
        /// Collects every filter into one DataSet, with one named table per condition. A condition
        /// that is not set adds no table. The caller runs it on the UI thread through Invoke
        /// because it reads control state.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (this.cTreCustomer.SelectData != null)
            {
                // The copy gives the DataSet its own table: a DataTable already owned by another
                // DataSet cannot be added, and later changes to the control's data stay out of the
                // request.
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }

            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "VipFilter";
                ds.Tables.Add(dt);
            }

            // The displayed text of each date is sent, not its DateTime value. An unchecked date
            // editor sends nothing.
            if (this.dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.Text);
            if (this.postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", this.postDateBegin.Text);
            if (this.postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", this.postDateEnd.Text);
            if (this.inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", this.inputDateBegin.Text);
            if (this.inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", this.inputDateEnd.Text);
            // A blank or whitespace-only value is omitted. Any other value is sent untrimmed.
            if (!this.txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "Operator", this.txtMaker.Text);
            // Index 1 sends Posted=1, index 2 sends Posted=0, and "all" (index 0) sends no Posted
            // filter.
            if (this.rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (this.rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            // Unlike the other options, IsVertical is always sent, as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", this.checkBoxIsVertical.Checked ? "1" : "0");

            // Copied so that adding the helper row below does not change the popup's own
            // selection. QueryClick has already checked that the value is non-null and non-empty.
            DataTable dtExportItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            // When goods number or size class is among the outputs, a helper item adds
            // MIN(g.Size_Class) under the field name __SizeClass__. SetRptDataValue uses that name
            // as the size-class field and hides the column. The six values must follow the column
            // order of the output-item table.
            if (dtExportItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                dtExportItem.Rows.Add(new object[] { "输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false });
            }
            dtExportItem.TableName = "OutItem";
            ds.Tables.Add(dtExportItem);

            // The sale-type selection goes out as CheckTypeFilter. DataSource is set in
            // initialize(), so this branch runs whenever the list has been filled.
            if (chkCheckType.SelectProperties.DataSource != null)
            {
                DataTable dtExportItemtypte = chkCheckType.SelectProperties.GetSelectedDataTable(false);
                dtExportItemtypte.TableName = "CheckTypeFilter";
                ds.Tables.Add(dtExportItemtypte);
            }

            // Marks every row as unchanged before the DataSet is sent.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Validates the input on the UI thread, then hands the slow work to a new thread. Every
        /// failed check shows a message, focuses the output popup and starts no query.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            lblRptStatus.Text = string.Empty;
            DateTime fdt = DateTime.MinValue;
            if (this.dateBegin.Checked)
            {
                // Re-applies the start-day option to the chosen begin date, so the filter matches
                // what the option requires.
                fdt = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
            }
            else
            {
                //如果没有选开始日期，需要需要考虑到是否设定了月/年的起始日，
                //所以需要取得Min日期 然后传给 GetFromDateByOptions
                //得到真正需要的日期进行匹配
                fdt = Utility.GetFromDateByOptions(DateTime.MinValue);
            }
            // If the options produce a real date even when no begin date was ticked, the begin
            // date is switched on and overwritten. The query then always carries that lower bound.
            if (!fdt.Equals(DateTime.MinValue))
            {
                this.dateBegin.Checked = true;
                this.dateBegin.DateTime = fdt;
            }
            if (this.popupEditE1.ResultValue == null)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.popupEditE1.Focus();
                return;
            }
            else if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.popupEditE1.Focus();
                return;
            }
            else
            {
                DataTable dtInput = ((DataTable)this.popupEditE1.ResultValue);
                // Barcode output is allowed only in vertical-size mode, and only with all four of
                // goods number, color, long and size. Fewer than 4 matching rows blocks the query.
                if (dtInput.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (this.checkBoxIsVertical.Checked)
                    {
                        string s = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        DataRow[] drNames = dtInput.Select(s);
                        if (drNames.Length != 4)
                        {
                            XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                // The report query runs off the UI thread so the form stays responsive.
                // RunWithInvoke disables the query panel while it works.
                new System.Threading.Thread(new System.Threading.ThreadStart(RunWithInvoke)).Start();
            }
        }

        /// <summary>
        /// 点击分行时自动显示图片
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Passes isRefresh=true; Ctrl+3 calls the same method with false.
            ShowPic(true);
        }

        /// <summary>
        /// Reads the focused data row by the position of each grid column. It takes the goods name
        /// and goods number from columns whose field names contain 货品名称 and 货号. A later matching
        /// column overwrites an earlier value. After the scan, a non-empty goods number shows the
        /// picture with whatever name was found, even an empty one.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            // Nothing to show when no data row has focus, for example before the first query or on
            // an empty result.
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;

            string strGoodsNo, goodsName;
            strGoodsNo = "";
            goodsName = "";
            for (int i = 0; i < this.queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string fieldName = this.queryPanel1.GridControl.GridView.Columns[i].FieldName;

                if (fieldName.Contains("货品名称"))
                {
                    goodsName = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (fieldName.Contains("货号"))
                {
                    strGoodsNo = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh,strGoodsNo,goodsName);
                    }
                }
            }

            if (strGoodsNo != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, goodsName);
            }
        }

        private void RptCheck_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Matches Ctrl with either the main-keyboard 3 or the numpad 3.
            if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.D3 || e.KeyCode == System.Windows.Forms.Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no data source or no rows. The image export needs both
        /// the 图片 and 货号 columns; otherwise it falls back to a plain Excel export.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt = this.queryPanel1.GridControl.DataSource;
            if (dt == null) return;

            if (dt.Rows.Count > 0)
            {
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

		private void RptCheck_Load(object sender, EventArgs e)
		{
			// The picture export is checked against a separate right, AllowPictureToExcel, through
			// a different rights API than the panel's plain export.
			this.btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
		}

        /// <summary>
        /// Runs on the worker thread. Every control access goes through Invoke, which blocks until
        /// the UI thread has run the delegate. So the condition DataSet is complete before
        /// GetRptData starts, and only the service call runs off the UI thread.
        /// </summary>
        private void RunWithInvoke()
        {
            try
            {
                this.Invoke(new SetControlEnable(SetControlEnableValue), false);
                this.Invoke(new SetRptStatus(SetRptStatusValue), "正在统计数据......");

                DataSet dsCondition = null;
                this.Invoke(new MethodInvoker(delegate { dsCondition = getConditonDataSet(); }));

                // The elapsed time covers only the service call. It is shown with the default
                // TimeSpan formatting.
                DateTime continueDateTime = DateTime.Now;
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                DateTime endDateTime = DateTime.Now;
                this.Invoke(new SetRptStatus(SetRptStatusValue), string.Format("检索完成，耗时{0}", (endDateTime - continueDateTime)));
                this.Invoke(new SetRptData(SetRptDataValue), dsResult);
            }
            catch (System.Exception ex)
            {
                // An exception from any step, including the Invoke calls, is shown to the user as
                // a message.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetException(SetExceptionValue), ex);
            }
            finally
            {
                // The finally block re-enables the query panel whether the query succeeded or
                // failed.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetControlEnable(SetControlEnableValue), new object[] { true });
            }
        }

		/// <summary>
		/// Each delegate type pairs with a UI-thread handler and exists so that RunWithInvoke can
		/// pass typed arguments through Invoke.
		/// </summary>
		private delegate void SetControlEnable(bool b);
		private void SetControlEnableValue(bool b)
		{
			queryPanel1.Enabled = b;
		}

		private delegate void SetException(System.Exception ex);
		private void SetExceptionValue(System.Exception ex)
		{
			XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private delegate void SetRptStatus(string message);
		private void SetRptStatusValue(string message)
		{
			lblRptStatus.Text = message;
		}

		private delegate void SetRptData(DataSet ds);
		/// <summary>
		/// Runs on the UI thread. It writes the export header line from the shop and goods texts,
		/// binds the result tables by name, and formats the settlement columns.
		/// </summary>
		private void SetRptDataValue(DataSet dsResult)
		{
			this.queryPanel1.GridControl.XlsHeader.Clear();
			this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", this.cTreCustomer.Text, this.bmsGoods.Text));
			// With no tables, the grid keeps its previous data, but the header has already been
			// replaced.
			if (dsResult.Tables.Count > 0)
			{
				// Size-class handling is set ahead of the data source. The field name matches the
				// helper item added in getConditonDataSet.
				this.queryPanel1.GridControl.SizeClassFieldName = "__SizeClass__";
				this.queryPanel1.GridControl.AlwaysHidenColumns.Add("__SizeClass__");
				// Both tables are looked up by name. The DataTableCollection string indexer
				// returns null for a missing name.
				this.queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
				this.queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];

				ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
			}

			// Settlement-price decimal formatting is applied even when nothing was bound. An empty
			// string stands for a column the second call does not touch.
			BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "结算价", "商场结算折扣", "结算额");
			BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "商场结算平均折扣", "");
		}
    }
}
