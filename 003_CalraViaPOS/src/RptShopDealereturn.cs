/*
 * Builds a query form for return records that collects shop, goods, warehouse, date, bill, maker
 * and posting filters plus a chosen set of output columns, sends them to the report service and
 * shows the rows in a grid. The constructor runs InitializeComponent and then initialize, which
 * sets up the pickers, localizes captions, sets default dates, fills the output-item picker and
 * hooks the query button. When the query button is clicked, the choices are checked,
 * getConditonDataSet packs each filter into its own DataTable, and GetRptData returns the
 * SizeClass and ReportData tables that are bound to the grid. The output-item picker is the shared
 * state here: initialize fills its two tables, and the query reads its ResultValue. Moving to
 * another grid row, or pressing Ctrl+3, shows the goods picture for the focused row.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;

using Torvoza.Eip;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Component;
using Torvoza.Eip.Controls;
using CalraVia.Warehouse;
using DevExpress.XtraGrid.Views.Base;

namespace CalraVia.POS
{
    /// <summary>
    /// RptShopDealereturn 的摘要说明。
    /// </summary>
    public class RptShopDealereturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as the DataSet name, the picker's Module, the key for the operator's saved output
        /// items and the report id passed to GetRptData, so renaming it unlinks saved selections
        /// and the report.
        /// </summary>
        private const string Module_Name = "RptShopDealereturn";
        #region DockPanel
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Hosts the result grid and the query and export buttons; its QueryClick drives the
        /// report, and its grid's focused row drives the picture.
        /// </summary>
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// Items are addressed by position: 0 is all, 1 is posted, 2 is unposted; locale and
        /// getConditonDataSet both depend on this order.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        /// <summary>
        /// DataTable1 holds the output items still available and DataTable2 the ones selected;
        /// ResultValue is read as a DataTable of the chosen items when the query runs.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        #endregion

        /// <summary>
        /// The second tab's date editors start unchecked in the designer, so they add no filter
        /// until the user ticks them.
        /// </summary>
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
        /// <summary>
        /// Sent to the server as IsVertical "1" or "0", and barcode output is only allowed when it
        /// is ticked.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxIsVertical;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;

        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        /// <summary>
        /// Its SelectData table, when not null, is copied into the conditions as CustomerFilter.
        /// </summary>
        private CustomerTreeButtonEdit cTreCustomer;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// InitializeComponent must run before initialize, because initialize reads and sets the
        /// designer-created controls.
        /// </summary>
        public RptShopDealereturn()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            initialize();
            // KeyPreview lets the form's KeyDown see Ctrl+3 even while a child editor has focus.
            base.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptShopTinBy1_KeyDown);
            // Every change of the focused result row refreshes the goods picture through
            // ShowPic(true).
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }

        //本地化
        private void locale()
        {
            // Each caption call receives the key together with the control's current designer
            // text, and the result replaces that text.
            PropertyCollection oLocale = Util.GetLocaleStrings("Rpt_RptShopDealereturn");
            this.Text = Util.GetItem(oLocale, "Title", this.Text);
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

            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // The three radio descriptions are fetched by index, so they must stay in the all,
            // posted, unposted order.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
            queryPanel1.Locale = ReportHelper.Locale;

            // Locale "C" switches to the English strings; the vertical-size checkbox has no
            // ConditionGeneric key, so its text is set directly.
            if (ReportHelper.Locale == "C")
            {
                checkBoxIsVertical.Text = "Size vertical";
            }
        }

        private void initialize()
        {
            // Lets the shop picker fall back to the current shop when running under POS.
            cTreCustomer.UseCurrentShopWhenPos = true;

            Dorvitec.Generic.WebServiceDorvitecGeneric webService = new Dorvitec.Generic.WebServiceDorvitecGeneric();
            // The only effect of this server option is the last argument of the warehouse picker
            // setup: "1" passes true, and any other value, including null, passes false.
            string checkReturnControlWareRight = webService.GetOptions("CheckReturnControlWareRight");
            if (checkReturnControlWareRight == "1")
            {
                BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null, true);
            }
            else
            {
                BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null, false);
            }

            // Captions are localized here, before default dates and output items are filled.
            locale();
            // The default start is one month before today and is then passed through
            // GetFromDateByOptions; for example, opening the form on 15 March gives 15 February
            // before that adjustment.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            // The posting and input dates default to today but stay unchecked, so they only matter
            // once the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;
            // Gives the picker the same module key under which the saved output items are stored.
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);


            // Replaces the designer's always-visible export button with the AllowToExcel right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null,false);
        }

        /// <summary>
        /// Builds the list of available output columns from caption, SQL expression and two flags,
        /// then moves the operator's saved choices into the selected list. Aggregate expressions
        /// such as SUM(a.Quantity) pass false as the last flag, while plain columns pass true.
        /// </summary>
        private void initializeExportItem()
        {
            // Sets a shared static decimal-places value each time the form is built.
            DecimalPalces.Discount_DecimalPlaces = 2;

            DataTable dt = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dt, "退货单号", "a.DealereturnID", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "退货日期", "a.Return_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "录入日期", "a.InPut_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "a.Long", true, true);
            // A placeholder expression rather than a column, with both flags false.
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "条形码", "bc.Barcode", true, true);

            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(a.Quantity)", true, false);

            // Price and cost columns exist only for users holding the matching right; without it
            // they cannot be picked, and saved selections naming them are dropped by the loop
            // below.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "实际成本价", "b.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "实际成本金额", "SUM(a.Quantity * IsNull(b.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "co.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本额", "SUM(a.Quantity) * co.CostPrice", true, false);
                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本额", "SUM(a.Quantity* vp.MaterialPrice) ", true, false);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本额", "SUM(a.Quantity* vp.MachiningPrice) ", true, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌金额", "SUM(a.Quantity * ISNULL(vdp.[DpPriceByRetail],0) )", true, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "零售额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "结算价", "a.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "结算额", "SUM(a.Quantity * ISNULL(a.[BalancePrice],0) )", true, false);
            }
            // This right is checked through AccessRightManager with "ReadRec", unlike the
            // RightAddList checks above.
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("BrowseCompanyCostPrice", "ReadRec"))
            {
                ConditionGeneric.OutItemAdd(dt, "公司成本价", "a.CompanyCostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(dt, "公司计划成本价", "a.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "公司计划成本金额", "SUM(a.Quantity * IsNull(a.CostPrice,0) )", true, false);
            }
            ConditionGeneric.OutItemAdd(dt, "审核", "a.Posted", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人名称", "ou.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人名称", "pu.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账", "A.[JiZhang]", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账日期", "A.JiZhangDate", true, true);

            // The cast makes the remark expression return a VarChar of at most 255 characters.
            ConditionGeneric.OutItemAdd(dt, "备注", "CAST(A.Remark AS VarChar(255))", true, true);

            // Adds the extra field groups for shops, goods and warehouses; the prefixes ct., g.
            // and w. must match the aliases used in the expressions above.
            ConditionGeneric.OutItemAddCustItem(dt, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料");
            ConditionGeneric.OutItemAddWarehouseItem(dt, "w.", "仓库资料");

            // Same schema and no rows, so imported rows fit as they are.
            DataTable dtSelected = dt.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dtSaved.Rows)
            {
                //从可选输出项目中查找保存的输出项目，移到已选输出项目中
                DataRow[] foundRows = dt.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                // Saved items no longer offered, for example a price column after a right was
                // withdrawn, are skipped without a message.
                if (foundRows.Length == 0) continue;
                DataRow foundRow = foundRows[0];
                dtSelected.ImportRow(foundRow);
                dt.Rows.Remove(foundRow);
            }
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtSelected;
        }

        /// <summary>
        /// Each condition becomes its own named table in one DataSet named after the module, and
        /// only conditions that are set are added, except IsVertical.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            //门市过滤条件
            if (cTreCustomer.SelectData != null)
            {
                // A DataTable can belong to only one DataSet, so the filter is copied before it is
                // renamed and added.
                DataTable dtShopFilter = cTreCustomer.SelectData.Copy();
                dtShopFilter.TableName = "CustomerFilter";
                ds.Tables.Add(dtShopFilter);
            }

            //货号过滤条件
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtFilter = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtFilter.TableName = "GoodsFilter";
                ds.Tables.Add(dtFilter);
            }

            //仓库过滤条件
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtWarehouseFilter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWarehouseFilter.TableName = "WarehouseFilter";
                ds.Tables.Add(dtWarehouseFilter);
            }

            //日期起始
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", inputDateEnd.Text);

            //单据编号
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);

            //制单人
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "Operator", txtMaker.Text);

            //审核
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");

            //输出项目
            DataTable dttmpExport = ((DataTable)popupEditE1.ResultValue).Copy();

            #region 统计尺码大类
            // If the goods number or size class is among the output items, a hidden
            // MIN(g.Size_Class) item captioned __SizeClass__ is added; for example, choosing goods
            // number and quantity sends three items. The six values must follow the out-item
            // table's column order.
            if (dttmpExport.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                dttmpExport.Rows.Add(new object[] { "输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false });
            }
            #endregion

            dttmpExport.TableName = "OutItem";
            ds.Tables.Add(dttmpExport);

            // Marks every row as unchanged before the set is sent.
            ds.AcceptChanges();

            return ds;
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            #region 进度条

            string Caption = "正在统计数据";
            string Description = "正在操作数据，请等待";

            if (CalraVia.Define.ReportHelper.Locale == "C")
            {
                Description = "Waiting for query...";
                Caption = "Waiting for query...";
            }
            // Created before the try, so the finally closes it on every path, including the early
            // returns after validation messages.
            DevExpress.Utils.WaitDialogForm df = new DevExpress.Utils.WaitDialogForm("", Description);
            #endregion
            try
            {
                df.Caption = Caption;

                //检查日期条件
                DateTime dtmpDateBegin;
                // An unticked start date passes MinValue to GetFromDateByOptions; any other result
                // ticks the editor and writes the date back, so an enforced start date is both
                // shown and sent.
                if (dateBegin.Checked)
                {
                    dtmpDateBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dtmpDateBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dtmpDateBegin.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dtmpDateBegin;
                }

                string sTip = "请选择输出项目";
                if (CalraVia.Define.ReportHelper.Locale == "C")
                {
                    sTip = "Please select output item first";
                }
                //检查输入条件
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(sTip, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(sTip, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                //检查输入条件
                DataTable dttmpExport = (DataTable)popupEditE1.ResultValue;

                // Barcode output requires vertical-size mode and all four of goods number, color
                // id, inner length and size. For example, barcode, goods number and size give a
                // count of 2, not 4, and the query is rejected.
                if (dttmpExport.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (checkBoxIsVertical.Checked)
                    {
                        string s = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (dttmpExport.Select(s).Length != 4)
                        {
                            XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        popupEditE1.Focus();
                        return;
                    }
                }

                DataSet dsCondition = getConditonDataSet();
                // The server receives the module id, the condition set and the current operator.
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

                // These header lines go into exports: the first holds shop, goods, warehouse and
                // the posting choice, the second the date range, left blank for unticked dates.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t仓库:{2}\t审核标志:{3}", cTreCustomer.Text, bmsGoods.Text, bmsWarehouse.Text, rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));
                // The grid is rebound only when tables come back; otherwise the previous result
                // stays on screen.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }

                // Applies balance-price decimal formatting to the 结算价 and 结算额 columns, even when
                // no new result was bound.
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "结算价", "", "结算额");
            }
            catch (Exception ex)
            {
                // Any failure in validation, in building the conditions or in the service call
                // shows its message and leaves the form open.
                MessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            { df.Close(); }
        }

        private void ShopDealereturn_Load(object sender, System.EventArgs e)
        {

        }
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }
        /// <summary>
        /// Scans the grid's columns for field names containing 货品名称 or 货号 and reads the focused
        /// DataRow at the same index i, so grid column order must match the row's column order.
        /// With goods number before name, the picture is shown once after the loop; with name
        /// first, it is shown inside the loop and again after it.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            // An empty grid, or one without a focused row, shows nothing.
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
            {
                return;
            }

            string sGoodsNo, sGoodsName;

            // Never read.
            bool haveFind = true;

            sGoodsNo = "";
            sGoodsName = "";

            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string fieldname = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (fieldname.Contains("货品名称"))
                {
                    sGoodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }

                if (fieldname.Contains("货号"))
                {
                    sGoodsNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (sGoodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, sGoodsNo, sGoodsName);
                    }
                }


            }

            if (sGoodsNo != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, sGoodsNo, sGoodsName);
            }
        }

        /// <summary>
        /// Ctrl+3 on either the top-row or the numeric-pad key shows the picture with isRefresh
        /// false, unlike the row-change path.
        /// </summary>
        private void RptShopTinBy1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container created in InitializeComponent owns the dock manager, so
            // disposing it releases the docking panels.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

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
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.checkBoxIsVertical = new System.Windows.Forms.CheckBox();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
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
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.checkBoxIsVertical);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 141);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(305, 16);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 23;

            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.AutoSize = true;
            this.checkBoxIsVertical.Location = new System.Drawing.Point(465, 86);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(74, 18);
            this.checkBoxIsVertical.TabIndex = 22;
            this.checkBoxIsVertical.Text = "尺码竖排";
            this.checkBoxIsVertical.UseVisualStyleBackColor = true;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(465, 47);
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
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 83);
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
            this.dateBegin.Location = new System.Drawing.Point(78, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.Options.UseTextOptions = true;
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(485, 13);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse.TabIndex = 10;
            this.lblWarehouse.Text = "仓库";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 13);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.ValueMember;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(226, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(228, 13);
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
            this.dockPanel2.Size = new System.Drawing.Size(724, 141);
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
            this.dockPanel2_Container.Size = new System.Drawing.Size(724, 141);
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
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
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
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(243, 21);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止日期";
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
            this.lblInputBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(16, 21);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 17;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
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
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.lblBillId.Appearance.Options.UseTextOptions = true;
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
            this.queryPanel1.Size = new System.Drawing.Size(730, 262);
            this.queryPanel1.TabIndex = 1;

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
            this.panelContainer1.Size = new System.Drawing.Size(730, 192);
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
            this.dockPanel1.Size = new System.Drawing.Size(724, 141);
            this.dockPanel1.Text = "过滤条件";
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(562, 15);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(143, 21);
            this.bmsWarehouse.TabIndex = 51;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(79, 17);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 52;

            // 
            // ShopDealereturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "RptShopDealereturn";
            this.Text = "渠道退货";
            this.Load += new System.EventHandler(this.ShopDealereturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
