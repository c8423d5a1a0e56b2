/*
 * Provides a report query form for check records (alias a) joined with store, goods, staff and
 * promotion fields. The constructor localizes captions and sets default date and time filters. It
 * then fills the output-column picker with SQL expressions gated by the operator's module rights,
 * moving any saved selection into the chosen list. On a query click, the handler requires at least
 * one output column and packs the active filters and chosen columns into a DataSet named
 * Module_Name. It sends that DataSet with the operator to the report agent and binds the returned
 * "SizeClass" and "ReportData" tables to the panel grid.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Torvoza.Core;
using DorvitecControls;
using CalraVia.Component;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using CalraVia.Warehouse;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    /// <summary>
    /// Report form with two tabbed dock panels of filters above a query panel whose grid shows the
    /// results.
    /// </summary>
    public class RptSpromoCheckL : XtraForm
    {
        /// <summary>
        /// Shared key for the output picker, the saved-column lookup, the request DataSet name, the
        /// report call and the form name. Changing it detaches saved column choices from this form.
        /// </summary>
        private const string Module_Name = "RptSpromoCheckL";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// Posting filter; its item values 0, 1 and 2 are translated into the "Posted" filter in
        /// getConditonDataSet.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomerIn;
        /// <summary>
        /// Output-column picker. Its ResultValue is read as a DataTable of chosen columns when
        /// querying.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtMaker;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        /// <summary>
        /// Posted-date range end; it starts unchecked, so it filters only when the user ticks it.
        /// </summary>
        private CalraVia.Component.DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        /// <summary>
        /// Time-of-day range end, sent as "CheckTimeEnd"; it starts unchecked like inputDateBegin.
        /// </summary>
        private CalraVia.Component.DateEdit inputDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        /// <summary>
        /// Store picker whose SelectData table, when it has rows, becomes the "CustomerFilter"
        /// table.
        /// </summary>
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeIn;
        private CalraVia.Component.DateEdit inputDateBegin;
        /// <summary>
        /// Designer container disposed in Dispose; the dock manager is created inside it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because initialize and locale read and write the
        /// controls it creates.
        /// </summary>
        public RptSpromoCheckL()
        {
            InitializeComponent();
            initialize();
        }
        /// <summary>
        /// Replaces each caption with a localized one, passing the current designer text as the
        /// fallback. An untranslated key therefore keeps the Chinese default.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection propCollcection = Util.GetLocaleStrings("Rpt_RptSpromoCheckL");
            this.Text = Util.GetItem(propCollcection, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomerIn.Text);

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // Indexes 0 to 2 follow the item order added in InitializeComponent; reordering those
            // items would mislabel them here.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);

            queryPanel1.Locale = ReportHelper.Locale;
        }
        /// <summary>
        /// Order matters: captions are localized first, then defaults are set. The output items are
        /// built before the query handler is attached, so a click never sees an empty picker.
        /// </summary>
        private void initialize()
        {
            locale();
            // Called with true here and with false just before each query; both date controls keep
            // their designer Checked state of true.
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            postDateBegin.DateTime = System.DateTime.Today;
            postDateEnd.DateTime = System.DateTime.Today;
            // Shows only the time part, so the begin and end controls act as a time-of-day window.
            inputDateBegin.Control.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            // Convert.ToDateTime on a time-only string yields today's date at that time. This
            // gives a default window of 00:00:00 to 23:59:59.
            inputDateBegin.DateTime = Convert.ToDateTime("00:00:00");
            inputDateEnd.Control.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            inputDateEnd.DateTime = Convert.ToDateTime("23:59:59");
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            queryPanel1.QueryClick += new System.EventHandler(queryPanel1_QueryClick);
            // The export button appears only for operators holding the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            customerTreeIn.UseCurrentShopWhenPos = true;
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }

        /// <summary>
        /// Builds the list of selectable output columns as caption and SQL expression pairs.
        /// Aggregate expressions (SUM, COUNT) pass false as the last flag, while plain columns pass
        /// true. Price, cost and tax columns are added only for the matching rights. The operator's
        /// saved selection is then moved from the available table into the chosen table.
        /// </summary>
        private void initializeExportItem()
        {
            // Sets a shared static precision of 2, which every String.Format below bakes into its
            // SQL. For example, Numeric(18,{0}) becomes Numeric(18,2).
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable tbDefault = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(tbDefault, "单号", "a.checkID", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "店铺编号", "a.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "核销日期", "a.[CheckDate]", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "核销月份", "MONTH(a.CheckDate)", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "核销时间", "CONVERT(CHAR(20),a.CheckTime,120)", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "核销小时", "DATEPART(HOUR,a.CheckTime)", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "机器号", "a.MachineId", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "内长", "a.[Long]", true, true);
            // Placeholder expression with both flags false, unlike every other column here.
            ConditionGeneric.OutItemAdd(tbDefault, "尺码", "#尺码#", false, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(tbDefault, "吊牌价", "g.[unitprice]", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "吊牌金额", "SUM(a.Quantity * IsNull(g.[UnitPrice],0) )", true, false);

                ConditionGeneric.OutItemAdd(tbDefault, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "渠道吊牌金额", "SUM(a.Quantity * vdp.DpPriceByRetail)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(tbDefault, "零售价", "a.[UnitPrice]", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "零售额", "SUM(a.Quantity * IsNull(a.[UnitPrice],0) )", true, false);
                // Channel discount columns need both BrowseUnitPrice and BrowseDpPrice, because
                // they divide the retail price by the channel tag price.
                if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                {
                    // The CASE guards against a zero or null divisor and returns 0 instead.
                    // Example: UnitPrice 80 over DpPriceByRetail 100 gives 0.80.
                    ConditionGeneric.OutItemAdd(tbDefault, "渠道零售折扣", String.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(vdp.DpPriceByRetail,0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(vdp.DpPriceByRetail,0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                    // This is a ratio of sums, not an average of ratios. Example: 2 units at
                    // 80/100 and 1 at 50/100 give 210/300 = 0.70.
                    ConditionGeneric.OutItemAdd(tbDefault, "渠道零售平均折扣", String.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(vdp.DpPriceByRetail,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(vdp.DpPriceByRetail,0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(tbDefault, "折让价", "a.DiscountPrice", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "生意额", String.Format("cast(Sum(a.Quantity * a.DiscountPrice) as decimal(30,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
                // Settlement columns need both BrowseDiscountPrice and BrowseUnitPrice.
                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
                {
                    ConditionGeneric.OutItemAdd(tbDefault, "结算价", "a.BalancePrice", true, true);
                    // A null or zero DiscountPrice yields 0 rather than a division error. Example:
                    // BalancePrice 72 over DiscountPrice 90 gives 0.80.
                    ConditionGeneric.OutItemAdd(tbDefault, "商场结算折扣", String.Format("cast(CASE isnull(a.DiscountPrice,0) WHEN 0 THEN 0 ELSE a.BalancePrice/a.DiscountPrice END as decimal(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(tbDefault, "商场结算平均折扣", String.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[BalancePrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }
            if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(tbDefault, "不含税价", "a.[NotTaxPrice]", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "不含税金额", "SUM(a.Quantity * IsNull(a.[NotTaxPrice],0) )", true, false);
                // TaxRate is shown only when ShowTaxPrice and BrowseBalancePrice are both granted.
                if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    ConditionGeneric.OutItemAdd(tbDefault, "税率", "a.TaxRate", true, true);
                }
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(tbDefault, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "计划成本金额", "SUM(a.Quantity * vp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(tbDefault, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(tbDefault, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
                ConditionGeneric.OutItemAdd(tbDefault, "实际成本价", "a.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "实际成本金额", "SUM(a.Quantity * a.CostPrice )", true, false);
                ConditionGeneric.OutItemAdd(tbDefault, "公司成本价", "a.CompanyCostPrice", true, true);
                ConditionGeneric.OutItemAdd(tbDefault, "公司成本金额", "SUM(a.Quantity * a.CompanyCostPrice )", true, false);
            }
            ConditionGeneric.OutItemAdd(tbDefault, "制单日期", "a.[Input_Date]", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "审核日期", "a.[PostedDate]", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "天气", "a.Weather", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "最低温度", "a.Temperature1", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "最高温度", "a.Temperature2", true, true);
            // Counts distinct check IDs, so lines from one check count once.
            ConditionGeneric.OutItemAdd(tbDefault, "开单数", "COUNT(distinct a.CheckID)", true, false);
            // Total sales divided by the distinct check count, with 0 when there are no checks.
            // Example: 900 over 3 checks gives 300.00.
            ConditionGeneric.OutItemAdd(tbDefault, "平均成交额", String.Format("cast(CASE COUNT(distinct a.CheckID) WHEN 0 THEN 0 ELSE Sum(a.Quantity*a.DiscountPrice)/COUNT(distinct a.CheckID) END as numeric(18,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(tbDefault, "进店人数", "ic.ISCount", true, true);
            // The *1.0 forces decimal rather than integer division. Example: 3 checks over 12
            // visitors gives 0.25; a visitor sum of 0 yields 0.
            ConditionGeneric.OutItemAdd(tbDefault, "平均成交率", String.Format("CAST(CASE sum(IC.ISCount) WHEN 0 THEN 0 ELSE COUNT(distinct a.CheckID)*1.0/sum(IC.ISCount) END AS Numeric(10,{0}))", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(tbDefault, "班次", "a.ClassName", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "VIP卡号", "a.Vip_Card", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "营业员编号", "a.BusiManID", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "营业员姓名", "bm.Name", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "销售方式", "a.[Status]", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "备注", "a.Remark", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "记账", "a.JiZhang", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "记账人", "a.JzOperator", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "促销单号", "sp.SPromoID", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "促销手工单号", "sp.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "促销类型", "st.SPromoType", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "促销类型编号", "st.SPromoTypeID", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "促销描述", "sp.DESCRIPTION", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "促销备注", "sp.Remark", true, true);
            // Drops the final character of the option text, or yields an empty string when it is
            // empty or null. Example: "A,B," becomes "A,B".
            ConditionGeneric.OutItemAdd(tbDefault, "促销选项", "CASE WHEN LEN(ISNULL(XX.选项,''))=0 THEN '' ELSE SUBSTRING(xx.选项,1,LEN(XX.选项)-1) END ", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(tbDefault, "原折让额", "sum(isnull(a.Pre_DiscountPrice,0) * a.Quantity )", true, false);

            // Appends further store, goods and VIP fields under the given alias prefixes; the
            // goods set excludes UnitPrice.
            ConditionGeneric.OutItemAddCustItem(tbDefault, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(tbDefault, "g.", "货品资料", new string[1] { "UnitPrice" });
            ConditionGeneric.OutItemAddVIPItem(tbDefault, "VIP.", "VIP资料");

            // Clone copies only the schema, giving an empty table to receive the saved columns.
            DataTable outTemp = tbDefault.Clone();
            DataTable tbSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            // Walks the saved columns in their stored order, so the chosen list keeps the user's
            // previous ordering.
            foreach (DataRow dr in tbSaved.Rows)
            {
                DataRow[] drSel = tbDefault.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                // Saved captions that are not offered now are skipped, for example a column whose
                // right the operator no longer holds.
                if (drSel.Length == 0)
                    continue;
                DataRow newDr = drSel[0];
                outTemp.ImportRow(newDr);
                // Removing the matched row keeps each column in exactly one of the two tables.
                tbDefault.Rows.Remove(newDr);
            }
            // DataTable1 receives the columns still available and DataTable2 the ones already
            // chosen.
            popupEditE1.DataTable1 = tbDefault;
            popupEditE1.DataTable2 = outTemp;

        }

        /// <summary>
        /// Collects only the active filters into named tables. Unticked dates, blank text boxes and
        /// empty store selections add nothing, so the report agent sees only what the user set.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            if (customerTreeIn.SelectData != null)
            {
                // The control's table is copied, because a DataTable can belong to only one
                // DataSet and renaming it would alter the control's data.
                DataTable dt = customerTreeIn.SelectData.Copy();
                if (GenericObject.IsHasRow(dt))
                {
                    dt.TableName = "CustomerFilter";
                    ds.Tables.Add(dt);
                }
            }

            // Unlike the store filter, this adds the goods table whenever it is non-null, even
            // with zero rows. GetSelectedDataTable is called twice.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }

            // Each date filter sends the control's Text, not its DateTime value.
            if (dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "CheckDateBegin", dateBegin.Text);
            }
            if (dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "CheckDateEnd", dateEnd.Text);
            }
            if (postDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
            }
            if (postDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
            }
            // The time-of-day controls map to the CheckTimeBegin and CheckTimeEnd keys, not to
            // input dates.
            if (inputDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "CheckTimeBegin", inputDateBegin.Text);
            }
            if (inputDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "CheckTimeEnd", inputDateEnd.Text);
            }
            // Whitespace-only input is ignored, but a non-blank value is sent untrimmed.
            if (!txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(ds, "CheckID", txtBillID.Text);

            if (!txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(ds, "Operator", txtMaker.Text);

            // Maps radio values to filter codes: 1 sends "1", 2 sends "0", and 0 (all) sends "2".
            // Any other value adds no Posted filter.
            if (ConvertService.ConvertToInt(this.rgPost.EditValue) == 1)
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (ConvertService.ConvertToInt(this.rgPost.EditValue) == 2)
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");
            else if (ConvertService.ConvertToInt(this.rgPost.EditValue) == 0)
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "2");
            // The chosen output columns travel with the filters as the "OutItem" table.
            DataTable dt2 = ((DataTable)popupEditE1.ResultValue).Copy();
            dt2.TableName = "OutItem";
            ds.Tables.Add(dt2);
            // Marks every added row as unchanged before the DataSet is handed to the report call.
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// Runs the query: validates the output selection, builds the conditions, calls the agent
        /// and binds the result. Any exception is shown to the user, and the wait dialog is always
        /// closed.
        /// </summary>
        void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            // With no chosen columns, the user is warned and nothing is sent.
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

            string msgTitle = "正在统计数据";
            string text = "正在操作数据，请等待";
            // Locale "C" switches the wait messages to English; any other locale keeps the Chinese
            // text.
            if (ReportHelper.Locale == "C")
            {
                text = "Waiting for query...";
                msgTitle = "Waiting for query...";
            }
            DevExpress.Utils.WaitDialogForm waitForm = new DevExpress.Utils.WaitDialogForm("", text);
            try
            {
                waitForm.Caption = msgTitle;
                DataSet ds = getConditonDataSet();
                DataSet dsOut = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The grid is rebound only when the agent returns tables. The named lookups expect
                // "SizeClass" and "ReportData" tables.
                if (dsOut.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = dsOut.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dsOut.Tables["ReportData"];
                }
            }
            catch (Exception er)
            {
                // Any failure while building conditions or fetching data is shown as an
                // information message. The form stays open with its previous grid contents.
                MessageBox.Show(er.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Closing in finally keeps the wait dialog from staying open after an error.
                waitForm.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container, which holds the dock manager, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It creates the two tabbed filter panels and the result query panel. It
        /// also defines the rgPost values 0, 1 and 2, and leaves the posted-date and time controls
        /// unchecked while both check-date controls start checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.customerTreeIn = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomerIn = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
            this.txtMaker = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.inputDateEnd = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("ff84977b-c85c-44cd-8f0c-b87df3602815");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(839, 192);
            this.panelContainer1.Size = new System.Drawing.Size(839, 192);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(833, 141);
            this.dockPanel1.Size = new System.Drawing.Size(831, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.customerTreeIn);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomerIn);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(831, 137);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // customerTreeIn
            // 
            this.customerTreeIn.EditValue = "";
            this.customerTreeIn.IsByCustomerGroup = false;
            this.customerTreeIn.Location = new System.Drawing.Point(91, 21);
            this.customerTreeIn.Name = "customerTreeIn";
            this.customerTreeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeIn.Properties.ReadOnly = true;
            this.customerTreeIn.SelectData = null;
            this.customerTreeIn.Size = new System.Drawing.Size(143, 20);
            this.customerTreeIn.TabIndex = 50;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(342, 22);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 24;
            // 
            // rgPost
            // 
            this.rgPost.EditValue = 0;
            this.rgPost.Location = new System.Drawing.Point(503, 47);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 18;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(342, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(13, 83);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(91, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblCustomerIn
            // 
            this.lblCustomerIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomerIn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomerIn.Location = new System.Drawing.Point(13, 19);
            this.lblCustomerIn.Name = "lblCustomerIn";
            this.lblCustomerIn.Size = new System.Drawing.Size(71, 24);
            this.lblCustomerIn.TabIndex = 10;
            this.lblCustomerIn.Text = "店铺编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(91, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(394, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(13, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(264, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(264, 24);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(833, 141);
            this.dockPanel2.Size = new System.Drawing.Size(831, 137);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
            this.dockPanel2_Container.Controls.Add(this.txtMaker);
            this.dockPanel2_Container.Controls.Add(this.txtBillID);
            this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblMaker);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblBillId);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(831, 137);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(94, 21);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(143, 27);
            this.inputDateBegin.TabIndex = 24;
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(321, 86);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(143, 20);
            this.txtMaker.TabIndex = 22;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(94, 86);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 23;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(243, 22);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止时间";
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(321, 54);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(143, 27);
            this.postDateEnd.TabIndex = 19;
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(16, 22);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 17;
            this.lblInputBeginDate.Text = "开始时间";
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(321, 21);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(143, 27);
            this.inputDateEnd.TabIndex = 18;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(243, 55);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaker.Location = new System.Drawing.Point(243, 86);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 16;
            this.lblMaker.Text = "审核人";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(16, 55);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedBeginDate.TabIndex = 14;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(94, 54);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(143, 27);
            this.postDateBegin.TabIndex = 21;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(16, 86);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 24);
            this.lblBillId.TabIndex = 15;
            this.lblBillId.Text = "单据编号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 192);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(839, 262);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptSpromoCheckL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = Module_Name;
            this.Text = "店铺零售报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
