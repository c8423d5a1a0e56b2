/*
 * Windows form for a shop-receiving report grouped by supplier: it collects filter conditions,
 * lets the user pick output columns, sends both to Torvoza.Fgs.Agent.Report.GetRptData and shows
 * the returned tables in the query panel's grid. The constructor builds the controls, then
 * initialize localizes captions, sets default dates, wires the query button and fills the
 * output-item picker from the user's saved layout. On each query click the handler validates the
 * chosen outputs, getConditonDataSet packs every active filter plus the output list into one
 * DataSet, and the result is bound to the grid. The filter controls are the only state shared
 * between these steps.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using WarehouseCondition = CalraVia.Warehouse.ConditionGeneric;

namespace CalraVia.POS
{
    public class Rpt_ShopReceiveBySupply : XtraForm
    {
        /// <summary>
        /// Used as the form name, the saved-output-item key, the report module passed to GetRptData
        /// and the output picker's Module, so all four stay linked through this one value.
        /// </summary>
        private const string Module_Name = "Rpt_ShopReceiveBySupply";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private CalraVia.Component.PopupEditM2 pemCustomer;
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
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private CalraVia.Component.PopupEditM2 pemSupplier;
        private DevExpress.XtraEditors.CheckEdit chkBoxIsVertical;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because initialize and locale read and overwrite the
        /// designer-created controls.
        /// </summary>
        public Rpt_ShopReceiveBySupply()
        {
            InitializeComponent();
            initialize();


            // Set after initialize, so it replaces the designer value "Customer"; locale only
            // reads this picker's Caption, so the order does not affect it.
            pemCustomer.Module = "SelfAgentCustomer";
        }

        /// <summary>
        /// Each caption is passed to ConditionGeneric together with its current designer text, so
        /// that text is what the lookup gets back as its fallback.
        /// </summary>
        private void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_Rpt_ShopReceiveBySupply");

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
            lblSupplier.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupplier.Text);

            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            pemSupplier.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, pemSupplier.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // Items are addressed by position, so the three radio items must stay in the order
            // All, Posted, Unposted; getConditonDataSet relies on the same indices.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);

            // Under locale "C" the checkbox gets a fixed English caption in place of the designer
            // text.
            if (ReportHelper.Locale == "C")
            {
                chkBoxIsVertical.Text = "Size vertical";

            }
        }

        /// <summary>
        /// Runs once from the constructor, so the query handler is attached exactly once.
        /// </summary>
        private void initialize()
        {
            locale();

            // The begin date starts one month back and is then passed through
            // GetFromDateByOptions, whose result becomes the shown default; end date is today.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime);

            this.dateEnd.DateTime = DateTime.Today;

            // Posted and input date ranges default to today, but the designer leaves these editors
            // unchecked, so they filter nothing until the user ticks them.
            this.postDateBegin.DateTime = DateTime.Today;
            this.postDateEnd.DateTime = DateTime.Today;

            this.inputDateBegin.DateTime = DateTime.Today;
            this.inputDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);


            popupEditE1.Module = Module_Name;

            initializeExportItem();

            // Overrides the designer's visible export button: it is shown only when the operator
            // has the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

        }

        /// <summary>
        /// Builds the full catalogue of output columns, each a caption with an SQL expression, then
        /// splits it into available and displayed lists from the user's saved choice.
        /// </summary>
        private void initializeExportItem()
        {
            // Assigns a shared static, so the two-decimal setting reaches any other code that
            // reads it, not just this form.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable dt = WarehouseCondition.CreateOutItemTable();

            WarehouseCondition.OutItemAdd(dt, "收货单号", "a.ShopTinID");
            WarehouseCondition.OutItemAdd(dt, "手工单号", "a.Manual_ID");
            WarehouseCondition.OutItemAdd(dt, "收货日期", "a.Tin_Date");
            WarehouseCondition.OutItemAdd(dt, "录入日期", "a.Input_Date");
            WarehouseCondition.OutItemAdd(dt, "店铺编号", "a.TInShop");
            WarehouseCondition.OutItemAdd(dt, "店铺简称", "ct.Abbrev");
            WarehouseCondition.OutItemAdd(dt, "供应商编号", "a.Supply_No");
            WarehouseCondition.OutItemAdd(dt, "供应商简称", "s.Supply_Na");
            WarehouseCondition.OutItemAdd(dt, "渠道采购到货通知单号", "a.ArrivalID");
            WarehouseCondition.OutItemAdd(dt, "采购单号", "a.Purchase_ID");
            WarehouseCondition.OutItemAdd(dt, "货号", "a.Goods_no");
            WarehouseCondition.OutItemAdd(dt, "货品名称", "g.Goods_Name");
            WarehouseCondition.OutItemAdd(dt, "颜色编号", "a.ColorID");
            WarehouseCondition.OutItemAdd(dt, "颜色说明", "vgc.Color");
            WarehouseCondition.OutItemAdd(dt, "内长", "a.Long");
            // The size column uses the "#尺码#" placeholder instead of a field expression; the
            // quantity line below uses an aggregate SUM, as do the amount columns.
            WarehouseCondition.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "条形码", "bc.Barcode");
            WarehouseCondition.OutItemAdd(dt, "数量", "SUM(a.Quantity)", true, false);

            // “查看货品调拨价（吊牌价）”权限判断            
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                // Tag price and tag amount are offered only to operators with the BrowseDpPrice
                // right; the amount treats a null price as 0.
                WarehouseCondition.OutItemAdd(dt, "吊牌价", "G.UnitPrice");
                WarehouseCondition.OutItemAdd(dt, "吊牌金额", "SUM(a.Quantity * IsNull(G.UnitPrice,0))", true, false);
            }

            // Purchase price and amount follow the same pattern under the WareReceiveShowPurPrice
            // right.
            if (RightAddList.IsHaveModuleRightStatic("WareReceiveShowPurPrice"))
            {
                WarehouseCondition.OutItemAdd(dt, "采购价", "a.[Price]");
                WarehouseCondition.OutItemAdd(dt, "采购额", "SUM(a.Quantity * IsNull(a.[Price],0))", true, false);
            }
            WarehouseCondition.OutItemAdd(dt, "制单人名称", "a.OperatorUserName");
            WarehouseCondition.OutItemAdd(dt, "制单人", "a.Operator");
            WarehouseCondition.OutItemAdd(dt, "审核", "a.Posted");
            WarehouseCondition.OutItemAdd(dt, "审核日期", "a.PostedDate");
            WarehouseCondition.OutItemAdd(dt, "审核人", "a.Postuser");
            WarehouseCondition.OutItemAdd(dt, "审核人名称", "a.PostUserName");
            ConditionGeneric.OutItemAdd(dt, "记账", "A.[JiZhang]");
            ConditionGeneric.OutItemAdd(dt, "记账人", "A.JiZhangOperator");
            ConditionGeneric.OutItemAdd(dt, "记账日期", "A.JiZhangDate");
            WarehouseCondition.OutItemAdd(dt, "备注", "CONVERT(VarChar(2000),a.remark)");

            // 增加自定义（自编码）项目
            WarehouseCondition.OutItemAddCustItem(dt, "ct.", "店铺资料");
            // UnitPrice is passed here in a string array; it is the same goods column that the
            // tag-price items above add only under BrowseDpPrice.
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });
            WarehouseCondition.OutItemAddSypplyItem(dt, "s.", "供应商");


            // Clone copies only the schema, so the displayed list starts empty and is filled from
            // the saved items.
            DataTable dtDisplayItem = dt.Clone();


            // Saved items are walked in their stored order, which becomes the display order; a
            // saved caption with no matching ID is skipped, for example a price column the
            // operator no longer has the right to see.
            DataTable dt1 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dt1.Rows)
            {
                DataRow[] rows = dt.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0)
                {
                    continue;
                }
                DataRow itemRow = rows[0];
                dtDisplayItem.ImportRow(itemRow);
                // ImportRow copies the row before Remove deletes it, so each item ends up in
                // exactly one of the two lists.
                dt.Rows.Remove(itemRow);
            }
            this.popupEditE1.DataTable1 = dt;
            this.popupEditE1.DataTable2 = dtDisplayItem;

        }

        /// <summary>
        /// Returns a DataSet named after the module holding the picker filters, the scalar filters,
        /// the IsVertical flag and an "OutItem" table; the table names are the keys the report call
        /// reads.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dataSource = new DataSet(Module_Name);

            // A picker with no selection yields null and adds no filter table; a selection is
            // renamed so the report can find it by name.
            DataTable dtCustomer = (DataTable)pemCustomer.ResultValue;
            if (dtCustomer != null)
            {
                dtCustomer.TableName = "CustomerFilter";
                ReportHelper.AppendFilterTable(dataSource, dtCustomer);
            }

            DataTable dtGoods = (DataTable)pemGoods.ResultValue;
            if (dtGoods != null)
            {
                dtGoods.TableName = "GoodsFilter";
                ReportHelper.AppendFilterTable(dataSource, dtGoods);
            }

            DataTable dtSupplier = (DataTable)pemSupplier.ResultValue;
            if (dtSupplier != null)
            {
                dtSupplier.TableName = "SupplyFilter";
                ReportHelper.AppendFilterTable(dataSource, dtSupplier);
            }

            // Only ticked date editors contribute, and each sends its display Text rather than its
            // DateTime value.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "dateEnd", dateEnd.Text);
            if (postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "postDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "inputDateEnd", inputDateEnd.Text);

            // Blank or whitespace-only bill ID and maker are ignored; non-blank values are sent
            // untrimmed.
            if (!txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSource, "billID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSource, "operator", txtMaker.Text);

            // Index 0 (All) adds no posted filter; index 1 sends "1" and index 2 sends "0".
            if (rgPost.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "posted", "1");
            else if (rgPost.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(dataSource, "posted", "0");

            // Unlike the other conditions this flag is always sent, as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(dataSource, "IsVertical", chkBoxIsVertical.Checked ? "1" : "0");

            //输出项目
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();

            // When the goods number or size-class column is selected, a hidden MIN(g.Size_Class)
            // item is appended; the six values are positional, so they follow the column order of
            // the out-item table. Working on the Copy keeps the picker's own table free of this
            // extra row.
            if (dtOutItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                //增加"不可视的"字段： 尺码类别
                dtOutItem.Rows.Add(
                    new object[]{
                    "输出项目__SizeClass__"
                    ,"输出项目"
                    ,"MIN(g.Size_Class)"
                    ,"__SizeClass__"
                    ,true
                    ,false
                    });
            }
            dtOutItem.TableName = "OutItem";
            dataSource.Tables.Add(dtOutItem);

            // Marks every row in the set as unchanged before it is sent.
            dataSource.AcceptChanges();
            return dataSource;
        }

        /// <summary>
        /// Any exception from validation, condition building or the report call is caught here and
        /// shown as a message box, leaving the grid as it was.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and an empty table both get the same prompt and focus the output
                // picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }


                // When dateBegin is unticked, MinValue is passed instead; any result other than
                // MinValue re-ticks the editor and overwrites its date, so the begin date can
                // become active even if the user cleared it.
                DateTime dtTmp;
                if (this.dateBegin.Checked)
                {
                    dtTmp = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                }
                else
                {
                    dtTmp = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dtTmp.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = dtTmp;
                }

                DataTable dtOutItem = (DataTable)popupEditE1.ResultValue;

                // Barcode output is allowed only in vertical-size mode and only with colour ID,
                // inner length and size all selected; for example, colour and size alone give a
                // count of 2 and the query stops.
                if ((dtOutItem.Select("FieldCaption='条形码'").Length == 1))
                {
                    if (chkBoxIsVertical.Checked)
                    {
                        string filter = "FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if ((dtOutItem.Select(filter).Length != 3))
                        {
                            XtraMessageBox.Show("条形码必须和 颜色、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;
                    }
                }

                // Built after validation so the hidden size-class item and the possibly re-ticked
                // begin date are both included.
                DataSet ds = getConditonDataSet();

                DataSet dsRet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The grid is updated only when tables come back; the "SizeClass" and "ReportData"
                // tables are looked up by name, and a missing one gives null.
                if (dsRet.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = dsRet.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dsRet.Tables["ReportData"];
                }
            }
            catch (Exception e1)
            {
                XtraMessageBox.Show(e1.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a tabbed dock container at the top holds the main and other-condition
        /// panels, and the query panel fills the rest. The fixed dates set here are overwritten in
        /// initialize, and the vertical-size checkbox starts unticked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkBoxIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.pemSupplier = new CalraVia.Component.PopupEditM2();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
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
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxIsVertical.Properties)).BeginInit();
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
            this.panelContainer1.Size = new System.Drawing.Size(730, 210);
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
            this.dockPanel1.Size = new System.Drawing.Size(724, 159);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkBoxIsVertical);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblSupplier);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.pemSupplier);
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 159);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkBoxIsVertical
            // 
            this.chkBoxIsVertical.Location = new System.Drawing.Point(571, 120);
            this.chkBoxIsVertical.Name = "chkBoxIsVertical";
            this.chkBoxIsVertical.Properties.Caption = "尺码竖排";
            this.chkBoxIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkBoxIsVertical.TabIndex = 19;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(78, 83);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 18;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = default(ReportHelper.DataValueType);
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(316, 16);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(143, 24);
            this.pemGoods.TabIndex = 13;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(316, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 118);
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
            // lblSupplier
            // 
            this.lblSupplier.Appearance.Options.UseTextOptions = true;
            this.lblSupplier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupplier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupplier.Location = new System.Drawing.Point(484, 15);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(71, 24);
            this.lblSupplier.TabIndex = 10;
            this.lblSupplier.Text = "供应商";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 119);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(477, 24);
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
            // pemSupplier
            // 
            this.pemSupplier.Caption = "";
            this.pemSupplier.DataTable1 = null;
            this.pemSupplier.DataTable2 = null;
            this.pemSupplier.DataValueType = default(ReportHelper.DataValueType);
            this.pemSupplier.EditText = "";
            this.pemSupplier.ExtWhere = "";
            this.pemSupplier.IsExcludeShutout = false;
            this.pemSupplier.IsUseEditRight = false;
            this.pemSupplier.IsUseRight = true;
            this.pemSupplier.KeyName = "";
            this.pemSupplier.Location = new System.Drawing.Point(562, 15);
            this.pemSupplier.Module = "Supply";
            this.pemSupplier.Name = "pemSupplier";
            this.pemSupplier.ReadOnly = true;
            this.pemSupplier.ShowFilterPanel = true;
            this.pemSupplier.Size = new System.Drawing.Size(143, 24);
            this.pemSupplier.TabIndex = 14;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = default(ReportHelper.DataValueType);
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = false;
            this.pemCustomer.IsUseEditRight = false;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(78, 16);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(143, 24);
            this.pemCustomer.TabIndex = 14;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(238, 50);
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
            this.lblGoods.Location = new System.Drawing.Point(238, 16);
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
            this.dockPanel2.Size = new System.Drawing.Size(724, 159);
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
            this.dockPanel2_Container.Size = new System.Drawing.Size(724, 159);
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 210);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 244);
            this.queryPanel1.TabIndex = 1;
            // 
            // Rpt_ShopReceiveBySupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = Module_Name;
            this.Text = "渠道采购收货";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
