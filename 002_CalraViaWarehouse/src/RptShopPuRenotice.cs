/*
 * Builds a report form for shop purchase return notices: the user sets filters and picks output
 * columns, and the form sends them to the report service and binds the result to a grid. The
 * constructor reads permissions and builds the controls. The Load handler localizes captions, sets
 * default dates and fills the output-column picker. Each query click checks that at least one
 * output column is chosen, packs every active filter and the chosen columns into one DataSet,
 * fetches the report and binds its "ReportData" table. Permission checks decide which price
 * columns the picker offers and whether export is shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPivotGrid;
using DorvitecControls;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Component;
using Torvoza.Fgs.Agent;
using Microsoft.Office.Interop.Excel;
using office = Microsoft.Office.Core;
using Torvoza.Eip.BusinessControl;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Card;


namespace CalraVia.Warehouse
{
    /// <summary>
    /// Form with a tabbed filter strip docked at the top and a ReportQueryPanel filling the rest.
    /// All work happens in event handlers wired in initialize and InitializeComponent.
    /// </summary>
    public class RptShopPuRenotice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key used five ways: locale lookup, the picker's permission module, the saved
        /// output-column lookup, the report name passed to GetRptData and the name of the condition
        /// DataSet.
        /// </summary>
        private const string Module_Name = "RptShopPuRenotice";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.TextEdit txtPostUser;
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
        private CalraVia.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.RadioGroup rgJiZhang;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private CalraVia.Component.PopupEditM2 pemSupply;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditM2 pemCustomer;
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;

        /// <summary>
        /// Decides whether the purchase price and amount columns are offered. The constructor
        /// overwrites the initializer from a permission check. The setter only has an effect if it
        /// is called before Load, because initializeExportItem reads the field then.
        /// </summary>
        private bool _IsShopReturnShowPurPrice = true;
        public bool IsShopReturnShowPurPrice
        {
            set { _IsShopReturnShowPurPrice = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The permission lookup can run before InitializeComponent because it touches no control.
        /// ExportButtonVisible must come after it, since queryPanel1 does not exist until then and
        /// the designer sets it to true.
        /// </summary>
        public RptShopPuRenotice()
        {
            _IsShopReturnShowPurPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShopReturnShowPurPrice");
            InitializeComponent();

            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Each caption lookup passes the designer text as a fallback, so a missing entry keeps the
        /// current text. The supplier label and picker are hidden, so getConditonDataSet adds a
        /// SupplyFilter only if pemSupply.ResultValue is non-null by other means. The rgPost item
        /// indexes 0, 1 and 2 must match the All, Posted and Unposted meaning used in
        /// getConditonDataSet.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection LocaleStrings = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(LocaleStrings, "Title", this.Text);
            this.lblSupply.Visible = false;
            this.pemSupply.Visible =false;

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);

            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.pemGoods.Caption);
            pemSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, this.pemSupply.Caption);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);

            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);

            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// Runs once from the Load handler. locale comes first so later steps see final captions.
        /// The posted and input ranges default to one month back through today. DateTime.AddMonths
        /// clamps the day, so March 31 gives February 28 or 29. These editors stay unchecked from
        /// the designer, so the defaults only filter once the user ticks them.
        /// </summary>
        private void initialize()
        {
            locale();

            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            this.postDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.postDateEnd.DateTime   = DateTime.Today;

            this.inputDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.inputDateEnd.DateTime   = DateTime.Today;
            
            //注册查询按钮的事件
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            //注册权限模块的名称
            this.popupEditE1.Module = Module_Name;
            
            // Called after popupEditE1.Module is set, so the picker has its module before its
            // tables are assigned.
            initializeExportItem();
        }

        /// <summary>
        /// Builds the full list of output columns, each a caption and an SQL expression. Pricing
        /// columns are added only when the matching permission holds. The user's saved selection is
        /// then split out. Clone copies only the schema, so emptyOutItem starts with no rows.
        /// </summary>
        private void initializeExportItem()
        {
            System.Data.DataTable allOutItem = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(allOutItem, "单号", "a.PuReNoticeID", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "单据日期", "a.Esti_Date", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "供应商编号", "a.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "供应商简称", "st.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "采购单号", "a.Purchase_ID", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "收货方式", "a.ReceiptMode", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "退货货品性质", "a.GoodsType", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "送货地址", "sa.Address", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "内长", "a.Long", true, true);
            //暂时禁用
            ConditionGeneric.OutItemAdd(allOutItem, "尺码", "#尺码#", false, false);
            // Quantity and the amount columns below are SUM aggregates. Their flags differ from
            // the plain fields, which all pass true, true.
            ConditionGeneric.OutItemAdd(allOutItem, "数量", "SUM(a.Quantity)", true, false);
            //20110218  单价走权限
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(allOutItem, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(allOutItem, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
            }
            // Gated by the field rather than a fresh permission check, so a value set through
            // IsShopReturnShowPurPrice before Load wins.
            if (_IsShopReturnShowPurPrice)
            {
            ConditionGeneric.OutItemAdd(allOutItem, "采购价", "a.Price", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "采购金额", "SUM(a.Quantity * ISNULL(a.[Price],0) )", true, false);
            }
            //20111030  不含税价走权限
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(allOutItem, "不含税价", "a.NotTaxPrice", true, true);
                ConditionGeneric.OutItemAdd(allOutItem, "不含税金额", "SUM(a.Quantity * ISNULL(a.[NotTaxPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(allOutItem, "税率", "a.TaxRate", true, true);
            }
            ConditionGeneric.OutItemAdd(allOutItem, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(allOutItem, "备注", "A.Remark", true, true);
            ConditionGeneric.OutItemAddSypplyItem(allOutItem, "st.", "供应商资料"); 
            ConditionGeneric.OutItemAddCustItem(allOutItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(allOutItem, "g.", "货品资料", 
                                                 new string[] {"UnitPrice" });

            // Receives the saved columns in saved order, while allOutItem keeps the rest, so each
            // column ends up in exactly one table.
            System.Data.DataTable emptyOutItem = allOutItem.Clone();

            System.Data.DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // The Select matches the ID column against the saved row's Caption value. A saved
            // entry that is no longer offered finds nothing and is skipped. An example is a price
            // column whose permission was withdrawn. A duplicate saved entry also finds nothing
            // the second time, because the first match was removed from allOutItem.
            foreach (System.Data.DataRow row in savedOutItem.Rows)
            {
                System.Data.DataRow[] foundRows
                    = allOutItem.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));

                if (foundRows.Length == 0) continue;

                DataRow foundRow = foundRows[0];
                emptyOutItem.ImportRow(foundRow);
                allOutItem.Rows.Remove(foundRow);
            }

            popupEditE1.DataTable1  = allOutItem;
            popupEditE1.DataTable2  = emptyOutItem;
        }

        /// <summary>
        /// Packs the query conditions for the report service. Each picker result is copied before
        /// renaming, so the picker's own table keeps its name. Filters only appear when active:
        /// date editors must be checked and text boxes non-blank. Trimming is used only for the
        /// blank test, and the untrimmed text is what gets sent.
        /// </summary>
        private System.Data.DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (pemSupply.ResultValue != null)
            {
                System.Data.DataTable sup = ((System.Data.DataTable)pemSupply.ResultValue).Copy();
                sup.TableName = "SupplyFilter";
                ds.Tables.Add(sup);
            }

            if (pemCustomer.ResultValue != null)
            {
                System.Data.DataTable cust = ((System.Data.DataTable)pemCustomer.ResultValue).Copy();
                cust.TableName = "CustomerFilter";
                ds.Tables.Add(cust);
            }

            if (pemGoods.ResultValue != null)
            {
                System.Data.DataTable goods = ((System.Data.DataTable)pemGoods.ResultValue).Copy();
                goods.TableName = "GoodsFilter";
                ds.Tables.Add(goods);
            }

            if (this.dateBegin.Checked)        ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin",        this.dateBegin.Text);
            if (this.dateEnd.Checked)          ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd",          this.dateEnd.Text);

            if (this.postDateBegin.Checked)    ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin",this.postDateBegin.Text);
            if (this.postDateEnd.Checked)      ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd",  this.postDateEnd.Text);

            if (this.inputDateBegin.Checked)   ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin",  this.inputDateBegin.Text);
            if (this.inputDateEnd.Checked)     ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd",    this.inputDateEnd.Text);

            if (!this.txtBillID.Text.Trim().Equals(""))      ConditionGeneric.AppendOtherFilterTable(ds, "BillID",    this.txtBillID.Text);

            if (!this.txtPostUser.Text.Trim().Equals(""))    ConditionGeneric.AppendOtherFilterTable(ds, "PostUser",  this.txtPostUser.Text);

            // Index 0 (All) adds no Posted entry at all. 1 sends "1" and 2 sends "0".
            if (this.rgPost.SelectedIndex == 1)                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            if (this.rgPost.SelectedIndex == 2)                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            if (chkIsVertical.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", "1");
            }
            // Casts without a null check. QueryButtonPanel_QueryClick guarantees a non-null,
            // non-empty selection before calling. The OutItem table is always added, unlike the
            // filters.
            System.Data.DataTable selectData = ((System.Data.DataTable)popupEditE1.ResultValue).Copy();
            selectData.TableName = "OutItem";

            ds.Tables.Add(selectData);

            // Marks every added row as unchanged before the DataSet is handed over.
            ds.AcceptChanges();

            return ds;
        }



        /// <summary>
        /// Validation, condition building, fetch and binding all sit in one try. Any exception,
        /// from the service or elsewhere, ends as a message box and leaves the grid as it was.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both the null case and the zero-row case stop the query and return focus to the
                // column picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((System.Data.DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                // Called with false here but true in initialize. It runs before getConditonDataSet
                // reads the dateBegin and dateEnd state.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                System.Data.DataSet conditionDataSet= getConditonDataSet();

                // The Excel header lines use the pickers' display text and the dates only if
                // checked, so an unchecked date shows as blank.
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataSet, ReportHelper.Operator);

                ((BaseGridControl)queryPanel1.GridControl).XlsHeader.Clear();
                ((BaseGridControl)queryPanel1.GridControl).XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}", this.pemCustomer.EditText, this.pemGoods.EditText, this.rgPost.Properties.Items[this.rgPost.SelectedIndex].Description));
                ((BaseGridControl)queryPanel1.GridControl).XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", (this.dateBegin.Checked ? this.dateBegin.Text : ""), (this.dateEnd.Checked ? this.dateEnd.Text : "")));

                // Tables are looked up by name, and the name indexer of DataTableCollection
                // returns null when a table is absent. A result without "ReportData" therefore
                // binds a null source. An empty DataSet leaves the previous result in the grid.
                if (ds.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];

                    ((BaseGridControl)queryPanel1.GridControl).DataSource = ds.Tables["ReportData"];
                }
            }
            catch (Exception exp)
            {
                XtraMessageBox.Show(exp.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so initialization runs after the constructor and
        /// after any property set by the caller in between.
        /// </summary>
        private void RptPuRenoticeByCustomer_Load(object sender, EventArgs e)
        {
            initialize();
        }

        /// <summary>
        /// Disposes the designer container, which owns dockManager1, then defers to the base form.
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
        /// Designer layout. Two tabbed dock panels sit in a top-docked container that cannot float
        /// or move to another side. The rgJiZhang radio group is created hidden. Every date editor
        /// starts unchecked. The form's Load event is hooked to the handler that calls initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.pemSupply = new CalraVia.Component.PopupEditM2();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
            this.rgJiZhang = new DevExpress.XtraEditors.RadioGroup();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtPostUser = new DevExpress.XtraEditors.TextEdit();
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
            this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgJiZhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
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
            this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 180);
            this.panelContainer1.Size = new System.Drawing.Size(881, 180);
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(724, 129);
            this.dockPanel1.Size = new System.Drawing.Size(873, 125);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.pemSupply);
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Controls.Add(this.rgJiZhang);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(873, 125);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(40, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(31, 24);
            this.lblCustomer.TabIndex = 17;
            this.lblCustomer.Text = "渠道";
            // 
            // pemSupply
            // 
            this.pemSupply.Caption = "供应商选择";
            this.pemSupply.DataTable1 = null;
            this.pemSupply.DataTable2 = null;
            this.pemSupply.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.pemSupply.EditText = "";
            this.pemSupply.ExtWhere = "";
            this.pemSupply.IsExcludeShutout = false;
            this.pemSupply.IsUseEditRight = false;
            this.pemSupply.IsUseRight = true;
            this.pemSupply.KeyName = "";
            this.pemSupply.Location = new System.Drawing.Point(307, 15);
            this.pemSupply.Module = "Supply";
            this.pemSupply.Name = "pemSupply";
            this.pemSupply.ReadOnly = true;
            this.pemSupply.ShowFilterPanel = true;
            this.pemSupply.Size = new System.Drawing.Size(143, 24);
            this.pemSupply.TabIndex = 17;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "渠道选择";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = false;
            this.pemCustomer.IsUseEditRight = false;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(78, 15);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(145, 24);
            this.pemCustomer.TabIndex = 18;
            // 
            // rgJiZhang
            // 
            this.rgJiZhang.Location = new System.Drawing.Point(472, 49);
            this.rgJiZhang.Name = "rgJiZhang";
            this.rgJiZhang.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已记账"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未记账")});
            this.rgJiZhang.Size = new System.Drawing.Size(240, 29);
            this.rgJiZhang.TabIndex = 19;
            this.rgJiZhang.Visible = false;
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(229, 12);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 24);
            this.lblSupply.TabIndex = 16;
            this.lblSupply.Text = "供应商";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(455, 82);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(70, 28);
            this.lblGoods.TabIndex = 19;
            this.lblGoods.Text = "货号";
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(531, 86);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(181, 24);
            this.pemGoods.TabIndex = 5;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(472, 10);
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
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(307, 50);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 84);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 50);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 86);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(371, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 51);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(229, 51);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(724, 129);
            this.dockPanel2.Size = new System.Drawing.Size(873, 125);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtPostUser);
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
            this.dockPanel2_Container.Size = new System.Drawing.Size(873, 125);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtPostUser
            // 
            this.txtPostUser.Location = new System.Drawing.Point(321, 86);
            this.txtPostUser.Name = "txtPostUser";
            this.txtPostUser.Size = new System.Drawing.Size(143, 20);
            this.txtPostUser.TabIndex = 22;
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
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 23;
            // 
            // lblInputEndDate
            // 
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 180);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(881, 274);
            this.queryPanel1.TabIndex = 1;
            // 
            // chkIsVertical
            // 
            this.chkIsVertical.Location = new System.Drawing.Point(729, 86);
            this.chkIsVertical.Name = "chkIsVertical";
            this.chkIsVertical.Properties.Caption = "尺码竖排";
            this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkIsVertical.TabIndex = 24;
            // 
            // RptShopPuRenotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(881, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "RptShopPuRenotice";
            this.Text = "渠道采购退货通知";
            this.Load += new System.EventHandler(this.RptPuRenoticeByCustomer_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgJiZhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
