/*
 * Builds a filter form for a sales-check report, sends its conditions to a report service and
 * shows the returned rows in a grid with goods pictures. The constructor runs InitializeComponent,
 * then initialize, which fills the check-type picker, applies localized captions, sets default
 * dates and builds the output-item lists, restoring the user's saved selection. Clicking query
 * validates the chosen output items, packs every filter into a DataSet via getConditonDataSet, and
 * binds the ReportData and SizeClass tables of the result to the grid. Moving the grid focus or
 * pressing Ctrl+3 reads the goods number and name from the focused row to display its picture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using CalraVia.Define;
using Torvoza.Eip;

using DorvitecControls;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 渠道核销统计
    /// </summary>
    public partial class RptGSCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key shared by the locale lookup, the saved output items, the output popup and the
        /// report request, so these must all use the same value.
        /// </summary>
        private const string Module_Name = "RptGSCheck";

        #region UI

        /// <summary>
        /// 确定文本以及Label
        /// </summary>
        private void locale()
        {
            // Each GetItem or GetCaption call falls back to the designer text passed as its last
            // argument when no localized entry exists.
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);

            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);

            // The panel and labels take their captions from shared condition definitions rather
            // than module strings, so they match the other reports.
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            #region 其他语种调整

            // Only the checkbox text is overridden for this locale; every other caption comes from
            // the lookups above.
            if (ReportHelper.Locale == "C")
            {
                checkBoxIsVertical.Text = "Size vertical";
            }

            #endregion
        }
        #endregion
        /// <summary>
        /// initialize must run after InitializeComponent because it configures controls the
        /// designer creates.
        /// </summary>
        public RptGSCheck()
        {
            InitializeComponent();
            initialize();
            // KeyPreview lets the form see key presses before the focused editor, so Ctrl+3 works
            // anywhere on the form.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptGSCheck_KeyDown);
            // Refreshes the picture whenever the grid's focused row moves, including when a new
            // result is bound.
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }

        #region 初始化

        private void initialize()
        {
            // The picker is set up first so that the data source, captions and preselection
            // assigned below apply to it.
            chkCheckType.NewMultiFrom();
            System.Data.DataTable dtCheckType = new DataTable("CheckType");
            dtCheckType.Columns.Add("ID");
            dtCheckType.Rows.Add(new object[] { "正常销售" });
            dtCheckType.Rows.Add(new object[] { "预售直发" });
            dtCheckType.Rows.Add(new object[]{"预售自提"});
            dtCheckType.Rows.Add(new object[] { "线上发货" });


            // Preselection table: it lists the first three sale types, so after startup 线上发货 is
            // available but unchecked.
            System.Data.DataTable dt = new System.Data.DataTable("CheckType");
            dt.Columns.Add("ID");
            dt.Rows.Add(new object[] { "正常销售" });
            dt.Rows.Add(new object[] { "预售直发" });
            dt.Rows.Add(new object[] { "预售自提" });


            //关键过滤字段
            Dictionary<string, string> captions1 =
               new Dictionary<string, string>();
            // Maps the ID column to the caption shown in the picker's list.
            captions1.Add("ID", "销售类型");
            chkCheckType.SelectProperties.DataSourceCaptions = captions1;
            //控件字段
            chkCheckType.SelectProperties.DataSource = dtCheckType;
            //已经选择的值
            chkCheckType.SelectProperties.SetSelectData(dt, new object[]{"ID"});

            // Rebuilds the editor text from the preselected rows so it shows them before the user
            // opens the picker.
            chkCheckType.ResetDisplayText();     
           
            locale();

            // Default range starts one month back; for example on 10 March it starts at 10
            // February before the adjustment below.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);

            dateBegin.Checked = true;
            // The adjusted date from GetFromDateByOptions replaces the one-month default; the same
            // call is repeated at query time.
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);

            dateEnd.DateTime = System.DateTime.Today;

            // The query button lives inside the query panel, so its click is wired here rather
            // than in the designer.
            queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;

            initializeExportItem();

            // The export button is shown only when the user holds the AllowToExcel right.
            queryPanel1.ExportButtonVisible =
                Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            cTreCustomer.UseCurrentShopWhenPos = true;

            // Prepares the goods multi-select whose selection becomes the GoodsFilter table.
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, true);
        }

        private void initializeExportItem()
        {
            // This value is formatted into the DECIMAL scale of the discount and turnover
            // expressions below, so it must be set first; with 2 the turnover becomes CAST(... AS
            // DECIMAL(30,2)).
            DecimalPalces.Discount_DecimalPlaces = 2;

            // Each row holds a caption and its SQL expression; the last flag is false on every SUM
            // expression and on the image and size placeholders, and true on the plain columns.
            System.Data.DataTable dtAll = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dtAll, "核销单号", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "手工单号", "CK.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "核销日期", "CONVERT(VARCHAR(10),CK.[CheckDate],120)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "核销年份", "CONVERT(VARCHAR(4),DATEPART(YEAR,CK.CheckDate))", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "核销月份", "MONTH(CK.CheckDate)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "核销时间", "CONVERT(VARCHAR(20),CK.CheckTime,120)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "核销小时", "DATEPART(HOUR,CK.CheckTime)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "店铺编号", "CK.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "销售类型", "a.销售类型", true, true);
            // Placeholder column of image type; its cells stay NULL and the picture export later
            // keys on this 图片 caption.
            ConditionGeneric.OutItemAdd(dtAll, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAdd(dtAll, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "内长", "a.Long", true, true);
            // Size placeholder marked false in both flags, unlike every other row.
            ConditionGeneric.OutItemAdd(dtAll, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtAll, "数量", "SUM(a.Quantity)", true, false);

            ConditionGeneric.OutItemAdd(dtAll, "VIP卡号", "CK.Vip_Card", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "VIP姓名", "vip.Name", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "VIP等级", "vip.VipGrade", true, true);

            // Each price group is offered only when the user holds the matching browse right, so
            // users without it cannot choose those columns.
            bool isCanDpPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice");
            if (isCanDpPrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
                

                ConditionGeneric.OutItemAdd(dtAll, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "渠道吊牌金额", "SUM(a.Quantity * vdp.DpPriceByRetail)", true, false);
            }
            bool isCanUnitPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice");
            if (isCanUnitPrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "零售额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);
            }

            bool isCanBalancePrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice");
            if (isCanBalancePrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "结算价", "a.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "结算额", "SUM(a.Quantity * IsNull(a.[BalancePrice],0) )", true, false);
            }
            bool isCanDiscountPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice");
            if (isCanDiscountPrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "折让价", "a.DiscountPrice", true, true);
                // With two decimal places this produces CAST(Sum(a.Quantity * a.DiscountPrice) AS
                // DECIMAL(30,2)).
                ConditionGeneric.OutItemAdd(dtAll, "生意额", string.Format("CAST(Sum(a.Quantity * a.DiscountPrice) AS DECIMAL(30,{0}))",DecimalPalces.Discount_DecimalPlaces), true, false);
            }

            ConditionGeneric.OutItemAdd(dtAll, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "原折让额", "SUM(isnull(a.Pre_DiscountPrice,0) * isnull(a.Quantity,0))", true, false);

            // The discount columns combine retail and discount prices, so they need both rights.
            if (isCanUnitPrice && isCanDiscountPrice)
            {
                // A zero or NULL retail price yields 0 instead of dividing; for example a discount
                // price of 80 on a price of 100 gives 0.80.
                ConditionGeneric.OutItemAdd(dtAll, "折扣", string.Format("CAST(CASE ISNULL(a.UnitPrice,0) WHEN 0 THEN 0 ELSE a.DiscountPrice/a.UnitPrice END AS DECIMAL(18,{0}))",DecimalPalces.Discount_DecimalPlaces), true, true);
                ConditionGeneric.OutItemAdd(dtAll, "让利价", "ISNULL(a.[UnitPrice],0)-ISNULL(a.[DiscountPrice],0)", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "让利额", "SUM(a.Quantity*(ISNULL(a.[UnitPrice],0)-ISNULL(a.[DiscountPrice],0)))", true, false);

            }
            if (isCanDpPrice && isCanDiscountPrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "渠道折让折扣", string.Format("CAST(CASE ISNULL(vdp.DpPriceByRetail,0) WHEN 0 THEN 0 ELSE a.DiscountPrice/vdp.DpPriceByRetail END AS DECIMAL(18,{0}))",DecimalPalces.Discount_DecimalPlaces), true, true);
                // Averages over the group rather than per line: sales of 2×90 and 1×60 at a
                // channel tag price of 100 give 240/300 = 0.80, and 0 when the tag total is 0.
                ConditionGeneric.OutItemAdd(dtAll, "渠道折让平均折扣", string.Format("cast(CASE WHEN SUM(a.Quantity * vdp.DpPriceByRetail)=0 THEN 0 ELSE SUM(a.DiscountPrice * a.Quantity)/SUM(a.Quantity * vdp.DpPriceByRetail) END as decimal(18,{0}))",DecimalPalces.Discount_DecimalPlaces), true, false);
            }
            
            bool isCanCostPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice");
            if (isCanCostPrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "计划成本金额", "SUM(a.Quantity * IsNull(vp.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(dtAll, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtAll, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtAll, "实际成本价", "a.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "实际成本金额", "SUM(a.Quantity * IsNull(a.CostPrice,0) )", true, false);
            }
            bool isCanCompanyCostPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice");
            if (isCanCompanyCostPrice)
            {
                ConditionGeneric.OutItemAdd(dtAll, "公司成本价", "a.CompanyCostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtAll, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);
            }

            ConditionGeneric.OutItemAdd(dtAll, "营业员编号", "a.BusiManID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "营业员姓名", "bm.Name", true, true);

            ConditionGeneric.OutItemAdd(dtAll, "销售方式", "a.[Status]", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "班次", "CK.ClassName", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "积分", "SUM(a.Integral)", true, false);
            ConditionGeneric.OutItemAdd(dtAll, "制单", "CK.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "天气", "CK.Weather", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "最低温度", "CK.Temperature1", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "最高温度", "CK.Temperature2", true, true);

            ConditionGeneric.OutItemAdd(dtAll, "备注", "CAST(CK.Remark AS VARCHAR(1000))", true, true);

            // Appends the customer fields under the ct. alias and the goods fields under g.,
            // leaving out UnitPrice, which the right-checked tag price columns above already
            // cover.
            ConditionGeneric.OutItemAddCustItem(dtAll, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtAll, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so dtSaved starts empty with the same columns as
            // dtAll.
            System.Data.DataTable dtSaved = dtAll.Clone();
            System.Data.DataTable dtFromDb = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Restores the user's saved choice: each saved caption found in dtAll is moved into
            // dtSaved in saved order, and captions no longer offered, such as price columns after
            // losing a right, are skipped.
            foreach (System.Data.DataRow dr in dtFromDb.Rows)
            {
                // Saved rows are matched on their Caption against the ID column of the output-item
                // table.
                System.Data.DataRow[] drs = dtAll.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0) continue;
                else
                {
                    System.Data.DataRow drN = drs[0];
                    dtSaved.ImportRow(drN);
                    dtAll.Rows.Remove(drN);
                }
            }

            // The remaining candidates go to DataTable1 and the restored selection to DataTable2,
            // so no item appears in both.
            popupEditE1.DataTable1 = dtAll;
            popupEditE1.DataTable2 = dtSaved;


        }

        #endregion

        #region Get data

        /// <summary>
        /// Gathers each filter as a named table in one DataSet; the report service receives it with
        /// the module name.
        /// </summary>
        private System.Data.DataSet getConditonDataSet()
        {
            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);

            // A customer filter table is added only when something was chosen; otherwise the
            // DataSet has no CustomerFilter table.
            if (this.cTreCustomer.SelectData != null)
            {
                System.Data.DataTable dt = this.cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }

            // The selected goods are copied before renaming so the control's own table keeps its
            // name.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }


            // An unchecked date editor adds no bound, leaving that end of the range open.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);

            // The vertical-size option is always sent, encoded as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");




            // The query handler has already rejected a null or empty output list, so this cast and
            // copy work on a non-empty table.
            System.Data.DataTable dtX = ((DataTable) this.popupEditE1.ResultValue).Copy();



            //如果存在货号或尺码类别项目，追加尺码类别列
            if (dtX.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                // When the goods number or size class is among the outputs, a hidden __SizeClass__
                // column computed as MIN(g.Size_Class) is added; the query handler names it as the
                // grid's size-class field and hides it.
                dtX.Rows.Add(new object[] {"输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false});
            }

            dtX.TableName = "OutItem";
            ds.Tables.Add(dtX);

            // The data source is set in initialize, so the sale-type filter is sent on every
            // query; GetSelectedDataTable(false) returns the checked types.
            if (chkCheckType.SelectProperties.DataSource != null)
            {
                System.Data.DataTable dtLeaveWare = chkCheckType.SelectProperties.GetSelectedDataTable(false);
                dtLeaveWare.TableName = "CheckTypeFilter";
                ds.Tables.Add(dtLeaveWare);
            }

            // Marks every row unchanged before the DataSet is passed to the report call.
            ds.AcceptChanges();

            return ds;
        }

        #endregion

        #region ButtonEvent

        /// <summary>
        /// Runs the report: normalizes the start date, checks that output items are chosen, fetches
        /// the data and binds it with export headers.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            // The wait dialog is closed in the finally block, so it disappears on success, on the
            // early returns and on errors.
            DevExpress.Utils.WaitDialogForm fd = new DevExpress.Utils.WaitDialogForm("", "正在统计数据");
            try
            {
                DateTime dt = new DateTime();

                // With the start date unchecked, a default DateTime is passed so the options can
                // still supply a start date.
                if (dateBegin.Checked)
                {
                    dt = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dt = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(new DateTime());
                }

                // A MinValue result means no start date applies; any other result checks the start
                // editor and overwrites its date before the filters are read.
                if (!dt.Equals(System.DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dt;
                }

                // A null result and an empty table are handled separately, with the same prompt
                // and focus on the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                if (((DataTable) popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                // Conditions are read only after the start date may have been reset above, so the
                // request uses the adjusted date.
                System.Data.DataSet ds = getConditonDataSet();
                System.Data.DataSet dsReturn = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, CalraVia.Define.ReportHelper.Operator);

                // Clears the previous headers so repeated queries do not stack lines at the top of
                // the exported sheet.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0} 货号:{1}", cTreCustomer.Text, bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));
                // An empty result leaves the grid showing the previous data.
                if (dsReturn.Tables.Count > 0)
                {
                    // The size-class settings are applied before DataSource is set so the grid can
                    // use them when binding ReportData.
                    queryPanel1.GridControl.SizeClassFieldName = "__SizeClass__";
                    queryPanel1.GridControl.AlwaysHidenColumns.Add("__SizeClass__");
                    queryPanel1.GridControl.SizeTable = dsReturn.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsReturn.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                // Runs for every path, including the early returns after the prompts.
                fd.Close();
            }
        }

        #endregion

        #region Get Pic
        /// <summary>
        /// Moving the focused row refreshes the picture, passing true where the keyboard shortcut
        /// passes false.
        /// </summary>
        void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            //带选中的图片
            ShowPic(true);
        }

        /// <summary>
        /// Does nothing when no row is focused; the flag is handed unchanged to the picture
        /// display.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
                return;
            string styleNo="";
            string GoodsName="";
            bool isFind = true;
            styleNo = "";
            GoodsName = "";
            // Column indexes are used to read the focused DataRow, so this relies on the grid
            // columns being in the same order as the row's columns.
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
               
                string fieldName = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (fieldName.Contains("货品名称"))
                {
                    GoodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                   
                }
                // Any column whose field name contains 货号 supplies the goods number; the picture
                // is shown at once if a goods name was already read from an earlier column.
                if (fieldName.Contains("货号"))
                {
                    styleNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (GoodsName != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, styleNo, GoodsName);
                    }

                }
               
            }
            // After the scan, any non-empty goods number triggers the picture, even when no goods
            // name column was found.
            if (styleNo != "")
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, styleNo, GoodsName);
            }

        }
        #endregion
        /// <summary>
        /// Ctrl+3 shows the picture of the focused row, passing false where the row-change handler
        /// passes true.
        /// </summary>
        private void RptGSCheck_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the main keyboard 3 and the numeric keypad 3 are accepted.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        /// <summary>
        /// Exports the grid to Excel, returning early when nothing has been queried or the result
        /// has no rows.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = queryPanel1.GridControl.DataSource;
            if (dt == null) return;
            if (dt.Rows.Count <= 0) return;
            // Picture export needs both the 图片 column for the image and the 货号 column to look it
            // up; otherwise the plain export is used.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true,"图片","货号");
            else Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
        }

        /// <summary>
        /// The picture export button is shown only to users with the AllowPictureToExcel right,
        /// checked when the form loads.
        /// </summary>
        private void RptGSCheck_Load(object sender, EventArgs e)
        {
            this.btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }
    }
}
