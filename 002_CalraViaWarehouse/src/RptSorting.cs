/*
 * Implements a sorting-bill (配货单) query report. The user sets filters in a docked panel, and a
 * query click turns them into a DataSet of filter tables plus the chosen output columns, sends it
 * to the report service under the module name, and binds the returned ReportData table to the
 * grid. At construction, initialize localizes captions, sets default date ranges, wires the query
 * handler, checks export rights and builds the selectable output columns, moving the operator's
 * last saved selection into the chosen list. Before each query the output selection and begin date
 * are checked, and results can be exported to Excel with or without pictures.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using CalraVia.Define;
using Dorvitec;
using System.Data;
using GenericBusiness = Dorvitec.GenericBusiness;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 配货单查询
    /// </summary> 
    public partial class RptSorting : DevExpress.XtraEditors.XtraForm
    {
        #region 变量定义

        /// <summary>
        /// Module key shared by the output picker, the export item lookup, the saved output items,
        /// GetRptData and the condition DataSet name, so all of them must use the same value.
        /// </summary>
        private const string Module_Name = "RptSorting";

        /// <summary>
        /// Read once when the form object is created, before the constructor body runs; its scale
        /// is spliced into the numeric(10,n) and DECIMAL(12,n) casts of the discount output
        /// expressions.
        /// </summary>
        private int Discount_DecimalPlaces = Torvoza.Fgs.Agent.Generic.GetFieldScale("SortingGoods", "Discount");

        #endregion

        #region 构造窗体
        /// <summary>
        /// constructor
        /// </summary>
        public RptSorting()
        {
            // The designer controls must exist before initialize reads or sets them, so this call
            // has to come first.
            InitializeComponent();
            initialize();
        }

        #region 国际化资源处理

        /// <summary>
        /// 窗体国际化资源处理
        /// </summary>
        private void locale()
        {
            // Each GetItem call passes the current text or a placeholder as its last argument;
            // noGoods and msgCaption set here are the texts DoEditTextValidating shows when a
            // goods number is rejected.
            System.Data.PropertyCollection ps = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptSorting");//这是表单名称
            this.Text = CalraVia.Generic.Util.GetItem(ps, "Title", this.Text);

            noGoods = CalraVia.Generic.Util.GetItem(ps, "NoGoods", "NoGoods");
            msgCaption = CalraVia.Generic.Util.GetItem(ps, "MsgCaption", "MsgCaption");
             
            #region 条件资源国际化

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            
            #endregion

            #region 设定默认项

            //审核状态  
            radioGroupPostStatus.SelectedIndex = 2;
            //完成状态
            radioGroupFinishStatus.SelectedIndex=2;
            #endregion
        }
        #endregion

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void initialize()
        {
            // locale runs first so translated captions and the 全部 default of both radio groups are
            // in place before dates and output items are set up.
            locale();
            // Both date ranges default to the seven days before today through today, with the
            // begin date also checked on.
            BillDateEnd.DateTime = System.DateTime.Today;
            BillDateBegin.DateTime = System.DateTime.Today.AddDays(-7);

            PostedDateEnd.DateTime = System.DateTime.Today;
            PostedDateBegin.DateTime = System.DateTime.Today.AddDays(-7);

            BillDateBegin.Checked = true;
            // The begin date is passed through GetFromDateByOptions, which may replace the
            // seven-day default; the query handler repeats this call before every query.
            BillDateBegin.DateTime = GenericBusiness.Utility.GetFromDateByOptions(BillDateBegin.DateTime);
            BillDateEnd.Checked = true;

            // The query panel's button is the only path into QueryButtonPanel_QueryClick.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;

            initializeExportItem();

            #region 添加导出按钮的权限

            // The plain export button needs the AllowToExcel module right, while the picture
            // export button is checked through a different rights helper with AllowPictureToExcel.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            btnPic.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");

            #endregion

            // These multi-selects supply the tables that getConditonDataSet reads through
            // GetSelectedDataTable(true) for the goods and warehouse filters.
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);


        }

        /// <summary>
        /// 初始化可输出项
        /// </summary>
        private void initializeExportItem()
        {
            // Table 0 is read without a check; a second table is assigned only when the returned
            // set has at least two tables.
            DataSet ExportItemDataSet = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ExportItemDataSet.Tables[0];
            if (ExportItemDataSet.Tables.Count >= 2)
                popupEditE1.DataTable2 = ExportItemDataSet.Tables[1];

            #region 定义输出列表

            DataTable dtOutItem = ConditionGeneric.CreateOutItemTable();

            #region 输出项(初始化输出项)

            //输出项
            ConditionGeneric.OutItemAdd(dtOutItem, "配货单号", "a.SortingID", true, true);
            // Each item pairs a caption with the SQL expression behind it; every SUM(...) item and
            // the picture placeholder pass false as the last argument, while plain columns pass
            // true.
            ConditionGeneric.OutItemAdd(dtOutItem, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "配货日期", "a.Sorting_Date", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "对应订货单", "a.OrderID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "配货类型", "a.TYPE", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "配货状态", "a.SortingStatus", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "出货仓库", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "店铺简称", "ct.ABBREV", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "送货地址", "ca.address", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "货运方式", "a.FreightMode", true, true);

            ConditionGeneric.OutItemAdd(dtOutItem, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "货品名称", "G.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "说明", "a.[Explain]", true, true);

            ConditionGeneric.OutItemAdd(dtOutItem, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "内长", "a.[Long]", true, true);
            // A token rather than a column, with both flags false; the query handler looks this
            // item up by its caption 尺码 when checking barcode output.
            ConditionGeneric.OutItemAdd(dtOutItem, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "条形码", "bc.Barcode", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "数量", "SUM(a.Quantity)", true, false);

            // Tag price columns are offered only with the BrowseDpPrice right, so users without it
            // cannot pick them.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价", "g.[unitprice]", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "吊牌金额", "SUM(a.Quantity * IsNull(g.[UnitPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(dtOutItem, "渠道吊牌价", "vdp.DpPriceByBatch", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "渠道吊牌金额", "SUM(a.Quantity * vdp.DpPriceByBatch)", true, false);
            }

            // Untaxed price and amount need the ShowTaxPrice right; the tax rate below is always
            // offered.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOutItem, "不含税价", "a.[NotTaxPrice]", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "不含税金额", "SUM(a.Quantity * IsNull(a.[NotTaxPrice],0) )", true, false);

            }
            ConditionGeneric.OutItemAdd(dtOutItem, "税率", "a.[TaxRate]", true, true);

            // All balance price and discount columns need the BrowseBalancePrice right.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                // Per-row discount is balance price over tag price, e.g. 150 / 200 = 0.75; a null
                // or zero tag price yields 0 instead of a division.
                ConditionGeneric.OutItemAdd(dtOutItem, "结算折扣", String.Format("cast(CASE WHEN IsNull(G.[UnitPrice],0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(G.[UnitPrice],0) ELSE 0 END as numeric(10,{0}))", Discount_DecimalPlaces), true, true);
                // Weighted over the group: rows of 2 at tag 100 and balance 80 plus 1 at tag 200
                // and balance 100 give 260 / 400 = 0.65; a zero tag sum yields 0.
                ConditionGeneric.OutItemAdd(dtOutItem, "结算平均折扣", String.Format("cast(CASE WHEN IsNull(SUM(a.Quantity * IsNull(G.[UnitPrice],0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(G.[UnitPrice],0) ),0) ELSE 0 END as Numeric(10,{0}))", Discount_DecimalPlaces), true, false);
                ConditionGeneric.OutItemAdd(dtOutItem, "结算价", "a.[UnitPrice]", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "结算金额", "SUM(a.Quantity * IsNull(a.[UnitPrice],0) )", true, false);
                // The channel discount needs both BrowseBalancePrice and BrowseDpPrice, since it
                // uses the channel tag price.
                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
                {
                    // Divides by vdp.DpPriceByRetail and gives 0 when that price is null or zero.
                    ConditionGeneric.OutItemAdd(dtOutItem, "渠道结算折扣", String.Format("CAST(CASE WHEN IsNull(vdp.[DpPriceByRetail],0)<>0 THEN a.[Unitprice]/vdp.[DpPriceByRetail] ELSE 0 END AS DECIMAL(12,{0}))", Discount_DecimalPlaces), true, true);
                }
            }
            

            ConditionGeneric.OutItemAdd(dtOutItem, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "审核时间", "a.PostedTime", true, true);

            ConditionGeneric.OutItemAdd(dtOutItem, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "制单人名称", "ou.UserName", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "审核人名称", "pu.UserName", true, true);

            // Cost columns need the BrowseCostPrice right.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOutItem, "计划成本", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "成本金额", "SUM(a.Quantity*vp.CostPrice )", true, false);

            }
            ConditionGeneric.OutItemAdd(dtOutItem, "备注", "a.Remark", true, true);
            // An empty IMAGE column; btnPic_Click exports with pictures only when the result holds
            // this 图片 column together with 货号.
            ConditionGeneric.OutItemAdd(dtOutItem, "图片", "CAST(NULL AS IMAGE)", true, false);

            // Appends further customer, goods and warehouse fields under the ct., g. and w.
            // aliases used by the items above.
            ConditionGeneric.OutItemAddCustItem(dtOutItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtOutItem, "g.", "货品资料", new string[]{"UnitPrice"});
            ConditionGeneric.OutItemAddWarehouseItem(dtOutItem, "w.", "仓库资料");
            #endregion

            #endregion

            #region 上次设置项对UI设定

            // Clone copies the columns but no rows, so the chosen list starts empty with the same
            // schema.
            DataTable dtSelect = dtOutItem.Clone();
            DataTable LastSetItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow LastSetItemRow in LastSetItem.Rows)
            {
                // Saved rows are matched by their Caption value against the ID column of the
                // available items.
                DataRow[] rowToMove = dtOutItem.Select(string.Format("ID = '{0}'", LastSetItemRow["Caption"].ToString()));
                if (rowToMove.Length == 0)
                {
                    continue;//这里继续而不终止,以免一些已修改的列因表单不能正确显示
                }

                DataRow itemRow = rowToMove[0];

                // The row is copied into the chosen list before it is removed, so each item ends
                // up in exactly one list and the chosen list keeps the saved order.
                dtSelect.ImportRow(itemRow);
                dtOutItem.Rows.Remove(itemRow);
            }
            // These assignments replace the tables set from the export item DataSet at the top of
            // this method.
            popupEditE1.DataTable1 = dtOutItem;
            popupEditE1.DataTable2 = dtSelect;

            #endregion
        }

        #endregion

        #region 得到查询条件

        /// <summary>
        /// Builds the condition set sent to GetRptData: customer, goods and warehouse tables only
        /// when a selection exists, named filters through AppendOtherFilterTable, and the chosen
        /// output items as table OutItem.
        /// </summary>
        DataSet getConditonDataSet()
        {

            DataSet dsRtn = new DataSet(Module_Name);

            #region 传递店铺筛选

            if (cTreCustomer.SelectData != null)
            {
                // A DataTable can belong to only one DataSet, so a copy is renamed and added,
                // leaving the control's own table untouched.
                DataTable dtTemp1 = cTreCustomer.SelectData.Copy();
                dtTemp1.TableName = "CustomerFilter";
                dsRtn.Tables.Add(dtTemp1);
            }

            #endregion

            #region 传递货品多选筛选
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The same selection table is fetched a second time here to copy it.
                DataTable dtTemp2 = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtTemp2.TableName = "GoodsFilter";
                dsRtn.Tables.Add(dtTemp2);
            }
            #endregion

            #region 传递仓库筛选
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtTemp3 = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtTemp3.TableName = "WarehouseFilter";
                dsRtn.Tables.Add(dtTemp3);
            }
            #endregion

            #region 传递单据筛选
            //审核状态
            if (radioGroupPostStatus.SelectedIndex != 2)
            {
                // Index 2 is 全部 and sends no filter; otherwise the index itself is sent, so 未审核
                // gives "0" and 已审核 gives "1".
                string Posted = radioGroupPostStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "Posted", Posted);
            }
            //完成状态
            if (radioGroupFinishStatus.SelectedIndex != 2)
            {
                // Same scheme: 未完成 sends "0", 已完成 sends "1", 全部 sends nothing.
                string Finish = radioGroupFinishStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "Flag", Finish);
            }
            //单号
            if (!string.IsNullOrEmpty(textBoxBillNo.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "BillNo",this.textBoxBillNo.Text.Trim());  
            }
            //审核人
            if (!string.IsNullOrEmpty(textBoxPostUser.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "PostUser", this.textBoxPostUser.Text.Trim());
            }

            if (BillDateBegin.Checked)
            {
                // Dates are sent as the control's displayed text, trimmed, and only when that
                // date's checkbox is on.
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "BillDateBegin", BillDateBegin.Text.Trim());
            }
            if (BillDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "BillDateEnd", BillDateEnd.Text.Trim());
            }

            if (PostedDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "PostedDateBegin", PostedDateBegin.Text.Trim());
            }
            if (PostedDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsRtn, "PostedDateEnd", PostedDateEnd.Text.Trim());
            }


            #endregion

            #region 传递配货方式筛选

            // All eight flags are always sent as "True" or "False": chk1 to chk4 are 期货, 补货, 铺货
            // and 买断, and chk5 to chk8 are 可备, 换货, 非可备 and 非换货.
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk1", checkEdit1.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk2", checkEdit2.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk3", checkEdit3.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk4", checkEdit4.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk5", checkEdit5.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk6", checkEdit6.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk7", checkEdit7.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "chk8", checkEdit8.Checked.ToString());
            #endregion

            #region 尺码竖排
            // Sent as "1" or "0", unlike the True/False text of the checkbox flags above.
            ConditionGeneric.AppendOtherFilterTable(dsRtn, "IsVerticalSize", chkVerticalSize.Checked? "1":"0");

            #endregion




            // The picker's result is cast to DataTable and copied for the same one-DataSet rule as
            // the filter tables.
            DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOut.TableName = "OutItem";
            dsRtn.Tables.Add(dtOut);

            // Marks every row in the set as unchanged before it is handed to the report call.
            dsRtn.AcceptChanges();

            return dsRtn;
        }

        #endregion

        #region 存储过程

        /// <summary>
        /// 快速查询按钮事件
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">事件参数</param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {

            try
            {
                #region 验证输出项是否为空

                // The query stops with a prompt when no output item is chosen.
                DataTable OutItem = ((DataTable)popupEditE1.ResultValue).Copy();

                if (OutItem == null || OutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                #endregion

                #region 如果有条形码，验证是否同时输出了尺码

                DataTable dtOutItem = (DataTable)popupEditE1.ResultValue;
                // A barcode needs 尺码竖排 on and all four of 货号, 颜色编号, 内长 and 尺码 chosen; leaving out
                // 内长, for example, gives 3 matches and stops the query.
                if (dtOutItem.Select("FieldCaption='条形码'").Length==1)
                {
                    if (chkVerticalSize.Checked)
                    {
                        string strFilter = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (dtOutItem.Select(strFilter).Length != 4)
                        {
                            XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;  
                    }
                }


                #endregion

                #region 验证查询选项是否正确

                //limit_Year 第一步:处理当前年头的查询选项
                DateTime boundDateTime;
                // An unchecked begin date is represented by DateTime.MinValue when asking for the
                // bound.
                if (BillDateBegin.Checked)
                {
                    boundDateTime = GenericBusiness.Utility.GetFromDateByOptions(BillDateBegin.DateTime);//可能为原BillDateBegin.DateTime
                }
                else
                {
                    boundDateTime = GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // Any bound other than MinValue switches the begin date on and overwrites it, even
                // if the user had unchecked it, so the query can differ from what was shown before
                // the click.
                if (!boundDateTime.Equals(DateTime.MinValue))
                {
                    BillDateBegin.Checked = true;
                    BillDateBegin.DateTime = boundDateTime;
                }
                
                #endregion

                // Built after the date adjustment, so the adjusted begin date is what gets sent.
                DataSet conditonDataSet = getConditonDataSet();
                DataSet resultDataSet =Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonDataSet,ReportHelper.Operator);

                #region 加载店铺详细信息
                // Cleared first so export headers from earlier queries do not pile up.
                queryPanel1.GridControl.XlsHeader.Clear();

                queryPanel1.GridControl.XlsHeader.Add(
                    string.Format("店铺:{0}\t货号:{1}\t仓库:{2}",
                                   cTreCustomer.Text,
                                   bmsGoods.Text,
                                   bmsWarehouse.Text
                                  ));

                // A blank stands in for each unchecked date.
                queryPanel1.GridControl.XlsHeader.Add(
                    string.Format("开始日期:{0} 截止日期:{1}",
                                   BillDateBegin.Checked ? BillDateBegin.Text : "",
                                   BillDateEnd.Checked ? BillDateEnd.Text : "")
                                  );
                #endregion

                #region 加载数据表格

                // The grid is rebound only when tables come back; the optional SizeClass table is
                // set before the data source.
                if (resultDataSet.Tables.Count > 0)
                {
                    if (resultDataSet.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = resultDataSet.Tables["SizeClass"];

                    queryPanel1.GridControl.DataSource = resultDataSet.Tables["ReportData"];

                    #region 添加图片处理代码
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                    #endregion
                }
                #endregion

                #region 金额格式化输出
                // Formatting is matched by column caption; empty strings fill the slots with no
                // matching column.
                Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "结算价", "结算折扣", "结算金额");
                Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "", "结算平均折扣", "");
                Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "", "渠道结算折扣", "");


                #endregion 
            }
            catch (Exception ex)
            {
                // Any failure during checking, querying or binding ends here as a message box.
                XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #region 货品编辑

        /// <summary>
        /// 货品编辑输入验证
        /// </summary>
        /// <param name="sender">事件发生者</param>
        /// <param name="e">事件参数</param>
        private void pemGoods_OnEditTextValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A result of -1 cancels validation so focus stays in the editor; any other result
            // records the text so it is not checked again.
            if (DoEditTextValidating() == -1)
            {
                e.Cancel = true;
            }
            else
            {
                lastEditText = bmsGoods.Text;
            } 
        }

           /// <summary>
           /// Returns 0 when the text matches the selection, was blank and is restored, or is
           /// unchanged since the last check; 1 when new text passes the goods check; -1 when it
           /// fails.
           /// </summary>
           private int DoEditTextValidating()
        {
               //如果编辑框的文本和选中的文本框不相同
               if (bmsGoods.Text != bmsGoods.SelectedText)
            {
                //如果编辑文本框为空并且用户在释放focus之前没有进行操作
                if (bmsGoods.Text.Trim() == "")
                {
                    // Blank text puts the selected text back instead of clearing the filter.
                    bmsGoods.Text = bmsGoods.SelectedText;
                }
                //如果编辑发生变化 则验证货号有效性
                else if (lastEditText != bmsGoods.Text)
                {
                    //验证货号有效性
                    if (!CalraVia.Generic.ReportBusiness.GetGoodsByUser(ReportHelper.Operator,bmsGoods.Text))
                    {
                        // Uses the localized texts loaded in locale.
                        XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        bmsGoods.SelectAll();
                        bmsGoods.Focus();
                        return -1;
                    }                    
                    
                    return 1;
                }
            }
            return 0;
        }
        #endregion





        /// <summary>
        /// Last goods text that passed validation, compared in DoEditTextValidating to skip
        /// rechecking.
        /// </summary>
        private string lastEditText = "";
        /// <summary>
        /// Placeholders that locale replaces with localized strings.
        /// </summary>
        private string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";

        private void btnPic_Click(object sender, EventArgs e)
        {
            DataTable dt = queryPanel1.GridControl.DataSource;

            // Nothing is exported before a query has bound data or when it returned no rows.
            if (dt == null)
                return;

            //如果没有数据不进行后续导出操作
            if (!(dt.Rows.Count > 0))
            {
                return;
            }

            // Picture export needs both 图片 and 货号 in the result; otherwise the grid is exported as
            // a plain Excel file.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                queryPanel1.GridControl.ExportToXlsByImage("图片","货号");
            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView);  
            }
        }
    }
}
