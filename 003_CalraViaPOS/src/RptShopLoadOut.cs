/*
 * Builds a report window for shop transfer-out bills. The window gathers filter choices and output
 * columns and sends them to the report service, then shows the returned rows in a grid. On load it
 * localizes captions, sets default dates, and builds the list of output columns. Price and cost
 * columns appear only when the user holds the matching right, and the user's saved column choice
 * is restored. The query handler checks the chosen output columns, packs every filter into a
 * DataSet, fetches the report by the module name and binds the result. Moving the grid focus, or
 * pressing Ctrl+3, shows the goods picture for the focused row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;

using Dorvitec.Windows;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using DorvitecConsole;
using DorvitecPrint;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Generic;
using CalraVia.Define;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace CalraVia.POS
{
	/// <summary>
	/// RptShopLoadOut 的摘要说明。
	/// </summary>
    public class RptShopLoadOut : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Key shared by the output-column popup, the saved-column lookup, the report request and
        /// the form's Name, so these four stay in step.
        /// </summary>
        private const string Module_Name = "RptShopLoadOut";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// Item order is fixed by the designer: 0 all, 1 posted, 2 unposted; locale and
        /// getConditonDataSet both index by that order.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomerIn;
        /// <summary>
        /// Holds both the offered and the chosen output columns; its ResultValue is read as a
        /// DataTable of chosen items when querying.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtMaker;
        private CalraVia.Component.DateEdit inputDateBegin;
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
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        /// <summary>
        /// When unticked, barcode output is refused by the query handler and barcode rows are
        /// stripped from the condition set.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkBoxIsVertical;
        /// <summary>
        /// Transfer-in and transfer-out filter ticks; their change handlers keep at least one of
        /// the two ticked.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkInCustomer;
        private DevExpress.XtraEditors.CheckEdit chkOutCustomer;
        private CustomerTreeButtonEdit customerTreeIn;
        private CustomerTreeButtonEdit customerTreeOut;
        private System.ComponentModel.IContainer components = null;
        #region 构造方法及窗体事件


        /// <summary>
        /// InitializeComponent must run before initialize, because initialize reads and configures
        /// the designer-created controls.
        /// </summary>
        public RptShopLoadOut()
        {

            #region -->构建器构建窗体方法
            InitializeComponent();
            this.initialize();

            // KeyPreview lets the form see Ctrl+3 before the focused control does.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptShopTinBy1_KeyDown);
            // Refreshes the goods picture whenever the grid's focused row changes.
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);

            #endregion
        }

        /// <summary>
        /// 语言处理
        /// </summary>
        private void locale()
        {
            // Each caption call is handed the current designer text next to its key, so the
            // designer text travels with the lookup.
            System.Data.PropertyCollection locales = Util.GetLocaleStrings("Rpt_RptShopLoadOut");

            this.Text = Util.GetItem(locales, "Title", this.Text);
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
            this.lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer2, this.lblCustomerIn.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer1, this.lblWarehouse.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            // Indexes 0 to 2 follow the designer's radio item order.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);

            this.queryPanel1.Locale = CalraVia.Define.ReportHelper.Locale;
            // Under the "C" locale the vertical-size checkbox gets a fixed English caption, set
            // after the lookups above.
            if (CalraVia.Define.ReportHelper.Locale == "C")
            {
                checkBoxIsVertical.Text = "Size vertical";
            }
        }
      
        
        /// <summary>
        /// Called once from the constructor; it localizes first, then sets defaults, builds output
        /// columns and wires the query button.
        /// </summary>
        private void initialize()
        {
            this.locale();

            // AddMonths clamps to the month's last day, for example 31 March gives 28 or 29
            // February; the result then passes through GetFromDateByOptions.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);

            this.dateEnd.DateTime = DateTime.Today;
            // Posted and input dates get today's value, but their designer Checked state is false,
            // so they add no filter until the user ticks them.
            this.postDateBegin.DateTime = DateTime.Today;
            this.postDateEnd.DateTime = DateTime.Today;
            this.inputDateBegin.DateTime = DateTime.Today;
            this.inputDateEnd.DateTime = DateTime.Today;

            this.popupEditE1.Module = Module_Name;

            this.initializeExportItem();

            // The grid is filled only through this handler.
            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            //授权控制是否可以导出excel
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            this.customerTreeOut.UseCurrentShopWhenPos = true;

            this.customerTreeIn.IsByCustomerGroup = true;
            this.customerTreeIn.IsUseRight = false;
            // Sets up the goods multi-select picker that getConditonDataSet later reads.
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

        }

        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem()
        {
            // Assigned on the Warehouse type itself, not on this form instance.
            CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces = 2;
            //输出项目
            DataTable dtOutItem = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
            // Each call adds one offered column: a caption, an SQL expression over aliases such as
            // a., g., ct. and ou., and two flags. The last flag is false only for the SUM
            // expressions and the size placeholder.
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出单号", "a.ShopToutID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "手工单号", "a.Manual_ID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出日期", "a.Tout_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调入店铺编号", "a.TinShop", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调入店铺简称", "ct.Abbrev", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出店铺编号", "a.ToutShop", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出店铺简称", "ou.Abbrev", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "录入日期", "a.InPut_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "货号", "a.Goods_no", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "货品名称", "g.Goods_Name", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "颜色编号", "a.ColorID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "颜色说明", "vgc.Color", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "内长", "a.Long", true, true);
            // A placeholder rather than an SQL column; it passes false for both flags.
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "尺码", "#尺码#", false, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "条形码", "bar.barCode", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "数量", "SUM(a.Quantity)", true, false);

            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "渠道吊牌价", "vdp.DpPriceByBatch", true, true);
                // Amount columns sum quantity times price per group; ISNULL counts a missing price
                // as 0, so 3 pieces with no channel price add 0 rather than nulling the sum.
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "渠道吊牌金额", "SUM(a.Quantity * ISNULL(vdp.[DpPriceByBatch],0) )", true, false);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价", "g.UnitPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "吊牌额", "SUM(a.Quantity * g.UnitPrice)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "零售价", "a.UnitPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "零售额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出结算价", "a.BalancePrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出折扣", "a.LoadOutDiscount", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调出结算额", "SUM(a.Quantity * ISNULL(a.[BalancePrice],0) )", true, false);

                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调入结算价", "a.InPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调入折扣", "a.Discount", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "调入结算额", "SUM(a.Quantity * ISNULL(a.[InPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOutItem, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "计划成本金额", "SUM(a.Quantity * IsNull(vp.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(dtOutItem, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtOutItem, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }

            // This pair is gated by a different right check, AccessRightManager with "ReadRec",
            // not the module-right helper used above.
            if (AccessRightManager.IsHaveRight("BrowseCompanyCostPrice", "ReadRec"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "公司成本价", "a.CompanyCostPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);

                ConditionGeneric.OutItemAdd(dtOutItem, "公司计划成本价", "a.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOutItem, "公司计划成本金额", "SUM(a.Quantity * IsNull(a.CostPrice,0) )", true, false);
            }

            // Posting, maker, bookkeeping and remark columns are offered to every user, after any
            // right-gated columns.
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "审核", "a.Posted", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "制单人", "a.Operator", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "制单人名称", "ru.UserName", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "审核日期", "a.PostedDate", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "审核人", "a.Postuser", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "审核人名称", "u.UserName", true, true);

            ConditionGeneric.OutItemAdd(dtOutItem, "记账", "A.[JiZhang]", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "记账日期", "A.JiZhangDate", true, true);

            // SQL Server's CAST to VarChar(255) cuts remarks longer than 255 characters.
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "备注", "CAST(A.Remark AS VarChar(255))", true, true);

            // The prefixes match the table aliases used in the expressions above.
            CalraVia.Warehouse.ConditionGeneric.OutItemAddCustItem(dtOutItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddCustItem_TinShop(dtOutItem, "ou.", "调入店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtOutItem, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so dtUse starts empty with the same columns as
            // dtOutItem.
            DataTable dtUse = dtOutItem.Clone();
            //取得保存的输出项目
            DataTable dtSave = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            DataRow[] DrFind;
            // Restores the user's saved selection in saved order. Each saved Caption is matched
            // against the offered item IDs. A saved item that is no longer offered, for example a
            // price column whose right was withdrawn, finds no match and is skipped; a duplicate
            // finds nothing the second time.
            foreach (DataRow R in dtSave.Rows)
            {
                DrFind = dtOutItem.Select(string.Format("ID = '{0}'", R["Caption"].ToString()));
                if (DrFind.Length == 0)
                {
                    continue;
                }

                DataRow rowFind = DrFind[0];
                // ImportRow copies the row into dtUse before the original leaves the offered list,
                // so every matched item ends up in exactly one of the two tables.
                dtUse.ImportRow(rowFind);
                dtOutItem.Rows.Remove(rowFind);
            }

            // The popup receives the remaining offered items and the restored selection.
            this.popupEditE1.DataTable1 = dtOutItem;
            this.popupEditE1.DataTable2 = dtUse;
       
        
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // The DataSet is named after the module; each filter becomes a named table, or an
            // entry added through AppendOtherFilterTable.
            DataSet dsCondition = new DataSet(Module_Name);
          
          #region 受当前登录用户查看的店铺或仓库影响
            //---------------如果 查询店铺没有值，就用当前登录用户默认店铺--------------
            DataTable dtCustInfo = customerTreeIn.SelectData;
            // Only in the SelfRuned version mode, and only with the transfer-in filter ticked,
            // does an empty selection fall back to the tree's default data. The select form is
            // created on demand first, because the default comes from its tree.
            if (chkInCustomer.Checked && GlobalDorvitec.VersionMode == VersionMode.SelfRuned)
            {
                if (!GenericObject.IsHasRow(dtCustInfo))
                {
                    if (this.customerTreeIn.SelectForm == null)
                    {
                        this.customerTreeIn.NewCustomerTreeForm();
                    }
                    dtCustInfo = this.customerTreeIn.SelectForm.customerTree1.GetDefaultData();
                }
            }
           #endregion
          
          
            // The selection is copied so that renaming the table does not rename the control's own
            // table; a null selection adds no in-side table.
            if (chkInCustomer.Checked && dtCustInfo != null)
			{
                DataTable dtCustomerFilter =   dtCustInfo.Copy();
                dtCustomerFilter.TableName = "CustomerFilterIn";
                dsCondition.Tables.Add(dtCustomerFilter);
			}

            // A null result means no goods filter, and no GoodsFilter table is added.
            DataTable dtGoodsFilter = bmsGoods.SelectProperties.GetSelectedDataTable(true);
            if (dtGoodsFilter != null)
            {
                dtGoodsFilter = dtGoodsFilter.Copy();
                dtGoodsFilter.TableName = "GoodsFilter";
                dsCondition.Tables.Add(dtGoodsFilter);
            }
            // As with the in-side filter, the table is added only when the box is ticked and
            // something is selected.
            if (chkOutCustomer.Checked && this.customerTreeOut.SelectData != null)
            {
                DataTable dtCustomerOut = this.customerTreeOut.SelectData.Copy();
                dtCustomerOut.TableName = "CustomerFilterOut";
                dsCondition.Tables.Add(dtCustomerOut);
            }

            // Only ticked dates are sent, and they are sent as the editor's display text, not as a
            // DateTime.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "InputDateEnd", inputDateEnd.Text);
            // Whitespace-only input adds no filter; otherwise the untrimmed text is sent.
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dsCondition, "BillID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dsCondition, "Operator", txtMaker.Text);

            // Index 0 (all) sends no Posted entry at all, so the server sees no posting filter.
            if (this.rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(dsCondition, "Posted", "1");
            else if (this.rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(dsCondition, "Posted", "0");


            // These three flags are always sent, as "1" or "0", whatever else was chosen.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "IsVertical", (checkBoxIsVertical.Checked ? "1" : "0"));
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "FilterCustomerOut", (chkOutCustomer.Checked ? "1" : "0"));
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "FilterCustomerIn", (chkInCustomer.Checked ? "1" : "0"));

            // The copy keeps the extra size-class row below out of the popup's own result table.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            if (dtOutItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
	        {
                // When goods number or size class is output, a hidden __SizeClass__ item with
                // MIN(g.Size_Class) is appended. Rows.Add takes the array by position, so the six
                // values must follow the out-item table's column order.
                dtOutItem.Rows.Add(new object[] { "输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false });
	        }

            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);

            // With horizontal sizes, barcode rows are removed. After RemoveAt the index steps back
            // so the next row, now at the same index, is still checked; for rows [A, 条形码, 条形码]
            // both barcode rows go.
            if (!checkBoxIsVertical.Checked)
            {
                for (int i = 0; i < dtOutItem.Rows.Count; i++)
                {
                    if (dtOutItem.Rows[i]["FieldCaption"].ToString() == "条形码")
                    {
                        dtOutItem.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }

            // Marks every row unchanged before the set is handed to the report call.
            dsCondition.AcceptChanges();
            return dsCondition;
        }

        #endregion

        /// <summary>
        /// Validates the output columns, builds the condition set, fetches the report, sets export
        /// header lines and binds the grid. Validation failures return early inside the try, so the
        /// finally block still closes the wait dialog.
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
       
            string caption_查询数据 = "正在统计数据";
           

            string caption_请等待 = "正在操作数据，请等待";

            if (CalraVia.Define.ReportHelper.Locale == "C")
            {
                caption_请等待 = "Waiting for query...";
                caption_查询数据 = "Waiting for query...";
            }

            // The dialog is created before the try, so the finally block can always close it.
            DevExpress.Utils.WaitDialogForm wdf = new DevExpress.Utils.WaitDialogForm("", caption_请等待);

            try
            {
                wdf.Caption = caption_查询数据;

                //校验开始日期
                DateTime dt开始日期 ;
                // An unticked start date passes DateTime.MinValue through GetFromDateByOptions. A
                // non-MinValue result ticks the box and writes that date back, so an option-driven
                // start date forces the filter on before conditions are read.
                if (this.dateBegin.Checked)
                {
                    dt开始日期 = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                }
                else
                {
                    dt开始日期 = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
              
               if (!dt开始日期.Equals(DateTime.MinValue))
               {
                   this.dateBegin.Checked = true;
                   this.dateBegin.DateTime = dt开始日期;
               }
               

                string caption_请选择输出项目 = "请选择输出项目";
                if (CalraVia.Define.ReportHelper.Locale == "C")
                {
                    caption_请选择输出项目 = "Please select output item first";
                }
                //1.校验输出项目
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(caption_请选择输出项目, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                //输出项目为0项错误
                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    // An empty selection is rejected the same way as a null one, with the same
                    // message and focus.
                    XtraMessageBox.Show(caption_请选择输出项目, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (!checkBoxIsVertical.Checked)
                {
                    // With horizontal sizes, any output caption containing 条形码 stops the query.
                    if (((DataTable)this.popupEditE1.ResultValue).Select("FieldCaption like '%条形码%'").Length != 0)
                    {
                        XtraMessageBox.Show("输出条形码时，必须尺码竖排", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;
                    }
                }
             
                //2.取得获取数据的条件
                DataSet dsCondition = getConditonDataSet();

                //3.取得查询结果
                DataSet dsQueryResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, CalraVia.Define.ReportHelper.Operator);

                // The header lines describe the filters used, for the export; they are cleared
                // first so repeated queries don't pile up lines.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t仓库:{2}\t审核标志:{3}", this.customerTreeIn.Text, this.bmsGoods.Text,this.customerTreeOut.Text,this.rgPost.Properties.Items[this.rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", (dateBegin.Checked ? dateBegin.Text : ""), (dateEnd.Checked ? dateEnd.Text : "")));
                // With no tables returned, the grid keeps whatever it showed before.
                if (dsQueryResult.Tables.Count > 0)
                {
                    // The size-class table is set before the data source is bound.
                    queryPanel1.GridControl.SizeTable = dsQueryResult.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsQueryResult.Tables["ReportData"];
                }
                //格式化结算价小数位
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "调出结算价", "", "调出结算额");
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "调入结算价", "", "调入结算额");
            
            }
            catch (Exception eq)
            {
                // Any failure in building, fetching or binding is shown as a message; the handler
                // then returns normally.
                MessageBox.Show(eq.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                wdf.Close();
            }
        }

        /// <summary>
        /// 调出渠道校验选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkOutCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // If unticking this box leaves both filters off, the transfer-in box is re-ticked.
            // That fires its own handler, which finds one box ticked and stops.
            customerTreeOut.Enabled = chkOutCustomer.Checked;
            if (!chkInCustomer.Checked && !chkOutCustomer.Checked)
            {
                chkInCustomer.Checked = true;
            }
        }
        /// <summary>
        /// 调入渠道校验选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkInCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the transfer-out handler: at least one direction filter always stays
            // ticked.
            customerTreeIn.Enabled = chkInCustomer.Checked;
            if (!chkInCustomer.Checked && !chkOutCustomer.Checked)
            {
                chkOutCustomer.Checked = true;
            }
        }

        #region 显示图片相关的事件方法
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Focus changes pass true; the Ctrl+3 shortcut passes false.
            this.ShowPic(true);
        }

        private void ShowPic(bool isRefresh)
        {
            // Nothing is shown when no data row has focus.
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
            {
                return;
            }
            else
            {
                string GoodsNo, GoodsName;
                GoodsNo = "";
                GoodsName = "";

                // Column FieldNames are matched by substring, and the focused row is read at the
                // same index i. For each match the later column wins.
                for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
                {
                    string title = queryPanel1.GridControl.GridView.Columns[i].FieldName;

                    if (title.Contains("货品名称"))
                    {
                        GoodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    }

                    if (title.Contains("货号"))
                    {
                        GoodsNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                        if (GoodsName != "")
                        {
                            // The picture is shown inside the loop once a goods number is read
                            // after a non-empty name.
                            BusinessControlComm.ShowPicture(isRefresh, GoodsNo, GoodsName);
                        }
                    }
                }

                // It is shown again after the loop whenever a goods number was found, even if no
                // name column exists.
                if (GoodsNo != "")
                {
                    BusinessControlComm.ShowPicture(isRefresh, GoodsNo, GoodsName);
                }

            }
        }

        private void RptShopTinBy1_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the main-row digit 3 and the keypad 3 count.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }


        #endregion
    
    
         #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container holds the dock manager and is disposed only on an explicit
            // dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkBoxIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.chkInCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.chkOutCustomer = new DevExpress.XtraEditors.CheckEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomerIn = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtMaker = new DevExpress.XtraEditors.TextEdit();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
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
            this.customerTreeOut = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.customerTreeIn = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).BeginInit();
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
            this.panelContainer1.Size = new System.Drawing.Size(790, 192);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(784, 141);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.customerTreeIn);
            this.dockPanel1_Container.Controls.Add(this.customerTreeOut);
            this.dockPanel1_Container.Controls.Add(this.checkBoxIsVertical);
            this.dockPanel1_Container.Controls.Add(this.chkInCustomer);
            this.dockPanel1_Container.Controls.Add(this.chkOutCustomer);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblCustomerIn);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(784, 141);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.Location = new System.Drawing.Point(510, 85);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Properties.AutoWidth = true;
            this.checkBoxIsVertical.Properties.Caption = "尺码竖排";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(71, 19);
            this.checkBoxIsVertical.TabIndex = 26;
            // 
            // chkInCustomer
            // 
            this.chkInCustomer.EditValue = true;
            this.chkInCustomer.Location = new System.Drawing.Point(271, 20);
            this.chkInCustomer.Name = "chkInCustomer";
            this.chkInCustomer.Properties.AutoWidth = true;
            this.chkInCustomer.Properties.Caption = "";
            this.chkInCustomer.Size = new System.Drawing.Size(23, 19);
            this.chkInCustomer.TabIndex = 26;
            this.chkInCustomer.CheckedChanged += new System.EventHandler(this.chkInCustomer_CheckedChanged);
            // 
            // chkOutCustomer
            // 
            this.chkOutCustomer.EditValue = true;
            this.chkOutCustomer.Location = new System.Drawing.Point(18, 20);
            this.chkOutCustomer.Name = "chkOutCustomer";
            this.chkOutCustomer.Properties.AutoWidth = true;
            this.chkOutCustomer.Properties.Caption = "";
            this.chkOutCustomer.Size = new System.Drawing.Size(23, 19);
            this.chkOutCustomer.TabIndex = 26;
            this.chkOutCustomer.CheckedChanged += new System.EventHandler(this.chkOutCustomer_CheckedChanged);
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(608, 19);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 25;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(512, 47);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 18;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(351, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(18, 83);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(96, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.Options.UseTextOptions = true;
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarehouse.Location = new System.Drawing.Point(19, 17);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse.TabIndex = 10;
            this.lblWarehouse.Text = "调出渠道";
            // 
            // lblCustomerIn
            // 
            this.lblCustomerIn.Appearance.Options.UseTextOptions = true;
            this.lblCustomerIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomerIn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomerIn.Location = new System.Drawing.Point(274, 17);
            this.lblCustomerIn.Name = "lblCustomerIn";
            this.lblCustomerIn.Size = new System.Drawing.Size(71, 24);
            this.lblCustomerIn.TabIndex = 10;
            this.lblCustomerIn.Text = "调入渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Char;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(96, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(398, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBeginDate.Location = new System.Drawing.Point(18, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEndDate.Location = new System.Drawing.Point(273, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(531, 17);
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
            this.dockPanel2.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Size = new System.Drawing.Size(784, 141);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtMaker);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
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
            this.dockPanel2_Container.Size = new System.Drawing.Size(784, 141);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(321, 86);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(143, 21);
            this.txtMaker.TabIndex = 22;
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(94, 20);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(143, 27);
            this.inputDateBegin.TabIndex = 20;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(94, 86);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 21);
            this.txtBillID.TabIndex = 23;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.Options.UseTextOptions = true;
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInputEndDate.Location = new System.Drawing.Point(243, 21);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止日期";
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(321, 54);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(143, 27);
            this.postDateEnd.TabIndex = 19;
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInputBeginDate.Location = new System.Drawing.Point(16, 21);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 17;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(321, 20);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(143, 27);
            this.inputDateEnd.TabIndex = 18;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.Options.UseTextOptions = true;
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPostedEndDate.Location = new System.Drawing.Point(243, 55);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.Options.UseTextOptions = true;
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMaker.Location = new System.Drawing.Point(243, 86);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 16;
            this.lblMaker.Text = "制单人";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(16, 55);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedBeginDate.TabIndex = 14;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(94, 54);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(143, 27);
            this.postDateBegin.TabIndex = 21;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.Options.UseTextOptions = true;
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.queryPanel1.Size = new System.Drawing.Size(790, 262);
            this.queryPanel1.TabIndex = 1;
            // 
            // customerTreeOut
            // 
            this.customerTreeOut.EditValue = "";
            this.customerTreeOut.Location = new System.Drawing.Point(96, 19);
            this.customerTreeOut.Name = "customerTreeOut";
            this.customerTreeOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeOut.Properties.ReadOnly = true;
            this.customerTreeOut.SelectData = null;
            this.customerTreeOut.Size = new System.Drawing.Size(143, 21);
            this.customerTreeOut.TabIndex = 49;
            // 
            // customerTreeIn
            // 
            this.customerTreeIn.EditValue = "";
            this.customerTreeIn.Location = new System.Drawing.Point(351, 19);
            this.customerTreeIn.Name = "customerTreeIn";
            this.customerTreeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeIn.Properties.ReadOnly = true;
            this.customerTreeIn.SelectData = null;
            this.customerTreeIn.Size = new System.Drawing.Size(143, 21);
            this.customerTreeIn.TabIndex = 49;
            // 
            // RptShopLoadOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = Module_Name;
            this.Text = "渠道调出";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


    }
}
