/*
 * Shows a report of sale check lines (bill, shop, goods, prices, costs, staff) together with
 * promotion fields. The user sets shop, goods, date, time, bill and posted filters, and picks the
 * output columns. The constructor builds the controls, localizes the captions and fills the column
 * picker, restoring the columns last saved for this module. On a query click, the form checks that
 * columns were chosen and packs each filter into a DataSet. It then sends that DataSet to
 * Report.GetRptData and binds the SizeClass and ReportData tables it returns to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Component;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Controls;
using Torvoza.Core;
using DorvitecControls;
using DorvitecConsole;
using Dorvitec.Generic;
using CalraVia.Warehouse;


namespace CalraVia.POS
{
    public class RptSpromoCheck : DevExpress.XtraEditors.XtraForm
    {
        #region 声明
        /// <summary>
        /// 本模块名称
        /// </summary>
        private const string Module_Name = "RptSpromoCheck";

        #endregion

        #region 初始化
        public RptSpromoCheck()
        {
            // Designer setup must come first, because initialize and locale use controls and
            // rgPost radio items that exist only after InitializeComponent has run.
            InitializeComponent();
            initialize();
        }
        #region 语言
        private void locale()
        {            
            PropertyCollection pMessage = Util.GetLocaleStrings("Rpt_RptSpromoCheck");
            this.Text = Util.GetItem(pMessage, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text); //单据编号
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);//审核人
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);//开始日期
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);//结束日期
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);//审核开始日
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);//审核结束日
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);//开始时间
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);//截止时间
            lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomerIn.Text);  //店铺        
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text); //货号
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);// "输出"
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // Items are addressed by position 0, 1, 2 in the order InitializeComponent adds them.
            // Adding or reordering radio items would put these captions on the wrong buttons.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);

            // The grid panel gets the same locale code that queryPanel1_QueryClick compares with
            // "C".
            queryPanel1.Locale = ReportHelper.Locale;

        }
        #endregion 语言
        private void initialize()
        {            
            locale(); //增加语言处理
            //查询条件初始化
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);//开始结束日期

            // The posted-date editors default to today but start unchecked in the designer, so
            // they filter nothing until the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;

            // The values below carry today's date with only the time part meant to matter.
            inputDateBegin.Control.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            inputDateBegin.DateTime = Convert.ToDateTime("00:00:00");
            inputDateEnd.Control.Properties.DisplayFormat.FormatString = "HH:mm:ss";
            inputDateEnd.DateTime = Convert.ToDateTime("23:59:59");
          
            //输出项目初始化
            popupEditE1.Module = Module_Name;
            // Runs after the picker's Module is set. It checks the operator's rights once, so the
            // column list reflects the rights held when the form was created.
            initializeExportItem();
            
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // The export button is shown only for operators holding AllowToExcel.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel"); //是否出现导出按钮控制

            customerTreeIn.UseCurrentShopWhenPos = true;
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false);

        }

        #region 初始化输出栏位
        /// <summary>
        /// 初始化输出栏位
        /// </summary>
        private void initializeExportItem()
        {                      
            // Every string.Format below puts this value into {0}, so ratios come out as
            // Numeric(18,2) or decimal(30,2). Because it is a static member, any other reader sees
            // 2 from now on.
            CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable dtExp = ConditionGeneric.CreateOutItemTable();
            // Each call adds a picker row that pairs a caption with the SQL expression producing
            // it. Plain columns pass no flags, while aggregate expressions such as SUM and COUNT
            // pass true,false.
            ConditionGeneric.OutItemAdd(dtExp, "单号", "a.checkID");
            ConditionGeneric.OutItemAdd(dtExp, "手工单号", "a.Manual_ID");
            ConditionGeneric.OutItemAdd(dtExp, "店铺编号", "a.Customer_Id");
            ConditionGeneric.OutItemAdd(dtExp, "店铺简称", "ct.Abbrev");
            ConditionGeneric.OutItemAdd(dtExp, "核销日期", "a.[CheckDate]");
            ConditionGeneric.OutItemAdd(dtExp, "核销月份", "MONTH(a.CheckDate)");
            ConditionGeneric.OutItemAdd(dtExp, "核销时间", "CONVERT(CHAR(20),a.CheckTime,120)");
            ConditionGeneric.OutItemAdd(dtExp, "核销小时", "DATEPART(HOUR,a.CheckTime)");
            ConditionGeneric.OutItemAdd(dtExp, "机器号", "a.MachineId");
            ConditionGeneric.OutItemAdd(dtExp, "货号", "a.Goods_no");
            ConditionGeneric.OutItemAdd(dtExp, "货品名称", "g.Goods_Name");
            ConditionGeneric.OutItemAdd(dtExp, "颜色编号", "a.[ColorID]");
            ConditionGeneric.OutItemAdd(dtExp, "颜色说明", "vgc.[Color]");
            ConditionGeneric.OutItemAdd(dtExp, "内长", "a.[Long]");
            ConditionGeneric.OutItemAdd(dtExp, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtExp, "数量", "a.[Quantity]");            
            // Price columns are gated by rights. A column built from two kinds of price is nested,
            // so it appears only when both rights are held; for example, 渠道零售折扣 needs
            // BrowseUnitPrice and BrowseDpPrice.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExp, "吊牌价", "g.[unitprice]");  
                ConditionGeneric.OutItemAdd(dtExp, "吊牌金额", "SUM(a.Quantity * IsNull(g.[UnitPrice],0) )", true, false);  
                ConditionGeneric.OutItemAdd(dtExp, "渠道吊牌价", "vdp.DpPriceByRetail");                  
                ConditionGeneric.OutItemAdd(dtExp, "渠道吊牌金额", "SUM(a.Quantity * vdp.DpPriceByRetail)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExp, "零售价", "a.[UnitPrice]");                
                ConditionGeneric.OutItemAdd(dtExp, "零售额", "SUM(a.Quantity * IsNull(a.[UnitPrice],0) )", true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                {
                    // Per-row ratio guarded by CASE: a UnitPrice of 80 over a channel tag price of
                    // 100 gives 0.80. A null or zero tag price yields 0 instead of a divide error.
                    ConditionGeneric.OutItemAdd(dtExp, "渠道零售折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(vdp.DpPriceByRetail,0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(vdp.DpPriceByRetail,0) ELSE 0 END)", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, true);
                    // This is a weighted average, not a mean of row ratios. Rows of 2 × 80 and 1 ×
                    // 50, each against a tag price of 100, give 210/300 = 0.70.
                    ConditionGeneric.OutItemAdd(dtExp, "渠道零售平均折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(vdp.DpPriceByRetail,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(vdp.DpPriceByRetail,0) ),0) ELSE 0 END)", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, false);
                
                }
               
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExp, "折让价", "a.DiscountPrice");
                ConditionGeneric.OutItemAdd(dtExp, "生意额", string.Format("cast(Sum(a.Quantity * a.DiscountPrice) as decimal(30,{0}))", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, false);
                
                
                if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
                {
                    ConditionGeneric.OutItemAdd(dtExp, "结算价", "a.BalancePrice");
                    // Settlement price over discount price per row, for example 70/100 = 0.70. It
                    // returns 0 when DiscountPrice is null or 0.
                    ConditionGeneric.OutItemAdd(dtExp, "商场结算折扣", string.Format("cast(CASE isnull(a.DiscountPrice,0) WHEN 0 THEN 0 ELSE a.BalancePrice/a.DiscountPrice END as decimal(18,{0}))", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(dtExp, "商场结算平均折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[BalancePrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(a.DiscountPrice,0) ),0) ELSE 0 END)", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, false);
                }
            }
            if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExp, "不含税价", "a.[NotTaxPrice]");                
                ConditionGeneric.OutItemAdd(dtExp, "不含税金额", "SUM(a.Quantity * IsNull(a.[NotTaxPrice],0) )", true, false);
                // The tax rate needs both ShowTaxPrice and BrowseBalancePrice.
                if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {                    
                    ConditionGeneric.OutItemAdd(dtExp, "税率", "a.TaxRate");
                }
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {                    
                ConditionGeneric.OutItemAdd(dtExp, "计划成本价", "vp.CostPrice");
                ConditionGeneric.OutItemAdd(dtExp, "计划成本金额", "SUM(a.Quantity * vp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExp, "物料成本价", "vp.MaterialPrice");
                ConditionGeneric.OutItemAdd(dtExp, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExp, "加工成本价", "vp.MachiningPrice");
                ConditionGeneric.OutItemAdd(dtExp, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExp, "实际成本价", "a.CostPrice");
                ConditionGeneric.OutItemAdd(dtExp, "实际成本金额", "SUM(a.Quantity * a.CostPrice )", true, false);
                ConditionGeneric.OutItemAdd(dtExp, "公司成本价", "a.CompanyCostPrice");
                ConditionGeneric.OutItemAdd(dtExp, "公司成本金额", "SUM(a.Quantity * a.CompanyCostPrice )", true, false);
            }

            ConditionGeneric.OutItemAdd(dtExp, "制单日期", "a.[Input_Date]");            
            ConditionGeneric.OutItemAdd(dtExp, "制单人", "a.Operator");
            ConditionGeneric.OutItemAdd(dtExp, "审核日期", "a.[PostedDate]");          
            ConditionGeneric.OutItemAdd(dtExp, "审核人", "a.Postuser");
            ConditionGeneric.OutItemAdd(dtExp, "天气", "a.Weather");
            ConditionGeneric.OutItemAdd(dtExp, "最低温度", "a.Temperature1");
            ConditionGeneric.OutItemAdd(dtExp, "最高温度", "a.Temperature2");
            // Counts distinct check IDs, so a bill with several lines counts once. The two
            // averages below divide by this same count.
            ConditionGeneric.OutItemAdd(dtExp, "开单数", "COUNT(distinct a.CheckID)", true, false);            
            // Example: three bills totalling 600 at discount price give 200.00. A group with no
            // bills returns 0.
            ConditionGeneric.OutItemAdd(dtExp, "平均成交额", string.Format("cast(CASE COUNT(distinct a.CheckID) WHEN 0 THEN 0 ELSE Sum(a.Quantity*a.DiscountPrice)/COUNT(distinct a.CheckID) END as numeric(18,{0}))", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dtExp, "进店人数", "ic.ISCount");
            // The *1.0 makes the division decimal, because SQL Server truncates integer division.
            // For example, 3 bills over 12 visitors gives 0.25 rather than 0, and a visitor sum of
            // 0 returns 0.
            ConditionGeneric.OutItemAdd(dtExp, "平均成交率", string.Format("CAST(CASE sum(IC.ISCount) WHEN 0 THEN 0 ELSE COUNT(distinct a.CheckID)*1.0/sum(IC.ISCount) END AS Numeric(10,{0}))", CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dtExp, "班次", "a.ClassName");
            ConditionGeneric.OutItemAdd(dtExp, "VIP卡号", "a.Vip_Card");
            ConditionGeneric.OutItemAdd(dtExp, "营业员编号", "a.BusiManID");
            ConditionGeneric.OutItemAdd(dtExp, "营业员姓名", "bm.Name");
            ConditionGeneric.OutItemAdd(dtExp, "销售方式", "a.[Status]");
            ConditionGeneric.OutItemAdd(dtExp, "备注", "a.Remark");
            ConditionGeneric.OutItemAdd(dtExp, "记账", "a.JiZhang");
            ConditionGeneric.OutItemAdd(dtExp, "记账人", "a.JzOperator");
            
            //增加促销的栏位
            ConditionGeneric.OutItemAdd(dtExp, "促销单号", "sp.SPromoID");
            ConditionGeneric.OutItemAdd(dtExp, "生效日期", "spx.TakeEffectDate");
            ConditionGeneric.OutItemAdd(dtExp, "失效日期", "spx.LapseDate");
            ConditionGeneric.OutItemAdd(dtExp, "促销手工单号", "sp.Manual_ID");
            ConditionGeneric.OutItemAdd(dtExp, "促销类型", "sP.SPromoType");
            ConditionGeneric.OutItemAdd(dtExp, "促销类型编号", "sP.SPromoTypeID");
            ConditionGeneric.OutItemAdd(dtExp, "促销描述", "sp.DESCRIPTION");
            ConditionGeneric.OutItemAdd(dtExp, "促销备注", "sp.Remark");
            ConditionGeneric.OutItemAdd(dtExp, "促销选项", "sp.[Options] ");
            ConditionGeneric.OutItemAdd(dtExp, "原折让价", "a.Pre_DiscountPrice");
            ConditionGeneric.OutItemAdd(dtExp, "原折让额", "SUM(a.Quantity * IsNull(a.Pre_DiscountPrice,0) )", true, false);

            // Appends the shop's custom fields under the ct. prefix.
            ConditionGeneric.OutItemAddCustItem(dtExp, "ct.", "店铺资料");            // 店铺自定义栏位
            
            // Checks whether a module row named Agoods_Year exists. YEAR joins the array only when
            // that row exists and the operator lacks the right. UnitPrice is passed in every
            // branch, and g.[unitprice] is already offered above under BrowseDpPrice.
            DataTable dtSysPara = Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0];
            if (dtSysPara.Rows.Count > 0)
            {
                if (!Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                {   //剔除无权限的Year
                    ConditionGeneric.OutItemAddGoodsItem(dtExp, "g.", "货品资料", new string[] { "YEAR", "UnitPrice" });
                }
                else
                    ConditionGeneric.OutItemAddGoodsItem(dtExp, "g.", "货品资料", new string[] { "UnitPrice" });
            }
            else
            {
                ConditionGeneric.OutItemAddGoodsItem(dtExp, "g.", "货品资料", new string[] { "UnitPrice" });
            }            
            ConditionGeneric.OutItemAddVIPItem(dtExp, "vip.", "VIP资料");

            //查询出上个模块保存在数据库中的OutItem数据           
            DataTable dtExpNew = dtExp.Clone();
            // Fetches the columns this operator last saved for this module.
            DataTable dtExpOld = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            
            // Moves each saved column, in saved order, from the available table to the chosen one.
            // A saved entry with no match, such as a column whose right is gone, is skipped.
            // Example: saving 货号 then 数量 leaves DataTable2 with those two in that order and
            // DataTable1 with the rest.
            foreach (DataRow drExpOld in dtExpOld.Rows)
            {
                // Matches the saved row's Caption value against the picker table's ID column.
                DataRow[] dr = dtExp.Select(string.Format("ID = '{0}'", drExpOld["Caption"].ToString()));
                

                if (dr.Length == 0)
                {
                    continue;
                }
                DataRow drExp = dr[0];
                // ImportRow copies the row into dtExpNew before it is removed from dtExp, so each
                // column sits in exactly one of the two lists.
                dtExpNew.ImportRow(drExp);
                dtExp.Rows.Remove(drExp);
            }
            // DataTable1 holds the columns still available and DataTable2 the chosen ones. A query
            // later reads the picker's ResultValue.
            this.popupEditE1.DataTable1 = dtExp;
            this.popupEditE1.DataTable2 = dtExpNew;

        }
        #endregion

        #endregion

        #region 设置查询条件
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {            
            // Each filter travels as its own named table or through AppendOtherFilterTable.
            // Filters that are empty or unchecked are left out of the set entirely.
            DataSet dsTable = new DataSet(Module_Name);
            DataTable dt;

            //店铺
            if (customerTreeIn.SelectData != null)
            {
                // Tables are copied because a DataTable can belong to only one DataSet, and
                // renaming the control's own table would change it as well. The shop filter is
                // added only when it has rows.
                DataTable dtBrand = customerTreeIn.SelectData.Copy();
                if (GenericObject.IsHasRow(dtBrand))
                {
                    dtBrand.TableName = "CustomerFilter";
                    dsTable.Tables.Add(dtBrand);
                }
            }
            //货号
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Unlike the shop filter, the goods selection is added whenever it is non-null,
                // with no row check.
                DataTable dtSupplier = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtSupplier.TableName = "GoodsFilter";
                dsTable.Tables.Add(dtSupplier);
            }
                                  
            // Only checked editors contribute, and each sends its Text, so the value arrives in
            // the editor's display format.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "CheckDateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "CheckDateEnd", dateEnd.Text);
            if (postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "CheckTimeBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "CheckTimeEnd", inputDateEnd.Text);
            // Blank or whitespace-only text adds no filter, while non-blank text is sent
            // untrimmed.
            if (!txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dsTable, "CheckID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dsTable, "Operator", txtMaker.Text);
            // rgPost values map to the Posted filter as 1 → "1", 2 → "0", 0 → "2"; the designer
            // gives the middle item the value 1, so it takes the posted branch.
            // Any other value adds no Posted filter at all.
            if (ConvertService.ConvertToInt(rgPost.EditValue) == 1)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "Posted", "1");
            else if (ConvertService.ConvertToInt(rgPost.EditValue) == 2)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "Posted", "0");
            else if (ConvertService.ConvertToInt(rgPost.EditValue) == 0)
                ConditionGeneric.AppendOtherFilterTable(dsTable, "Posted", "2");

            //输出项目
            dt = ((DataTable)popupEditE1.ResultValue).Copy();
            // This is a copy of the picker's chosen-column table, so the control's own table keeps
            // its name and stays out of this DataSet.
            dt.TableName = "OutItem";
            dsTable.Tables.Add(dt);
            
            // Marks every row in the set as unchanged before it is returned.
            dsTable.AcceptChanges();

            return dsTable;
        }
        #endregion

        #region 执行查询
        /// <summary>
        /// 执行查询
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            //判断输出栏位是否有输出
            DataTable dtExp = ((DataTable)popupEditE1.ResultValue).Copy();
            // This copy serves only the empty check; getConditonDataSet takes its own copy for the
            // request.
            dtExp.TableName = "OutItem";//输出项目
            if (dtExp.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!","提示");
                return;
            }

            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
            string msgTip = "正在统计数据";
            string caption = "正在操作数据，请等待";
            // Locale "C" switches both wait texts to English; every other locale keeps the Chinese
            // texts.
            if (ReportHelper.Locale == "C")
            {
                caption = "Waiting for query...";
                msgTip = "Waiting for query...";
            }
            //添加查询提示
            DevExpress.Utils.WaitDialogForm dlgWait = new DevExpress.Utils.WaitDialogForm("", caption);
            try
            {
                dlgWait.Caption = msgTip;
                //获取查询条件
                DataSet ds = getConditonDataSet();
                DataSet dsReport = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // If the result has no tables, the grid keeps whatever the previous query bound.
                if (dsReport.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dsReport.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsReport.Tables["ReportData"];
                }

            }
            catch (Exception ex)
            {
                // Any failure is reported in a message box instead of propagating, so the form
                // stays open.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                dlgWait.Close();
            }
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns dockManager1, which was created against it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// The fixed dates set here are replaced in initialize for the posted-date and time
        /// editors. Only dateBegin and dateEnd start checked, so by default only the check-date
        /// range is sent. rgPost starts on its 全部 item.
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
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "审核", true, 1),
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.id;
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
            // RptSpromoCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(839, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "RptSpromoCheck";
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
        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// Radio values 0, 1 and 2 stand for all, posted and unposted. Both locale and
        /// getConditonDataSet depend on these three values.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomerIn;
        /// <summary>
        /// Column picker: initializeExportItem fills DataTable1 and DataTable2, and ResultValue
        /// supplies the chosen columns at query time.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtMaker;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private CalraVia.Component.DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit inputDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        /// <summary>
        /// Goods multi-select, set up in initialize. Its selected table becomes GoodsFilter.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        /// <summary>
        /// SelectData starts null, and a null or empty selection sends no CustomerFilter.
        /// </summary>
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeIn;
        private CalraVia.Component.DateEdit inputDateBegin;
        /// <summary>
        /// Disposed in Dispose, together with the dockManager1 it contains.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
