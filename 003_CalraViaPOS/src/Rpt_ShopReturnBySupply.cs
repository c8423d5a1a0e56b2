/*
 * Runs a report of return records that can be filtered by channel, goods, supplier, several date
 * ranges, bill ID, maker and posting state, and lists the columns the user chooses. The
 * constructor builds the controls, then initialize sets captions and default dates, wires the
 * query button and fills the output-column picker with available and previously saved columns.
 * When the user queries, QueryButtonPanel_QueryClick checks the column choice, getConditonDataSet
 * turns every active control into a table of a DataSet, and the Torvoza report agent returns the
 * data bound to the grid. Module_Name ties these steps together as the key for saved columns, the
 * DataSet name and the report ID.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using CalraVia.Define;
using DevExpress.XtraEditors.Filtering;
using DevExpress.XtraEditors;
using CalraVia.Component;
using Dorvitec.GenericBusiness;
using Dorvitec.Generic;
using CalraVia.Generic;
using CalraVia.Warehouse;
using DateEdit = CalraVia.Component.DateEdit;

namespace CalraVia.POS
{
    /// <summary>
    /// The filter controls sit on two tabbed dock panels above queryPanel1, whose grid shows the
    /// result and whose query button starts the report.
    /// </summary>
    public class Rpt_ShopReturnBySupply : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used as the key when loading saved output columns, as the output picker's module, as the
        /// condition DataSet's name and as the report ID passed to GetRptData.
        /// </summary>
        private const string Module_Name = "Rpt_ShopReturnBySupply";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private RadioGroup rgPost;
        private PopupEditM2 pemGoods;
        private DateEdit dateEnd;
        private LabelControl lblOutput;
        private DateEdit dateBegin;
        private LabelControl lblCustomer;
        private PopupEditE popupEditE1;
        private LabelControl lblBeginDate;
        private PopupEditM2 pemCustomer;
        private LabelControl lblEndDate;
        private LabelControl lblGoods;
        private TextEdit txtMaker;
        private DateEdit inputDateBegin;
        private TextEdit txtBillID;
        private LabelControl lblInputEndDate;
        private DateEdit postDateEnd;
        private LabelControl lblInputBeginDate;
        private DateEdit inputDateEnd;
        private LabelControl lblPostedEndDate;
        private LabelControl lblMaker;
        private LabelControl lblPostedBeginDate;
        private DateEdit postDateBegin;
        private LabelControl lblBillId;
        private LabelControl lblSupplier;
        private PopupEditM2 pemSupplier;
        /// <summary>
        /// Its state is always sent as the IsVertical condition, and it must be checked before a
        /// barcode column may be output.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkBoxIsVertical;


        

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because initialize reads and writes the controls it
        /// creates.
        /// </summary>
        public Rpt_ShopReturnBySupply()
        {
            InitializeComponent();
            initialize();
            // Overrides the "Customer" module the designer gave this picker.
            pemCustomer.Module = "SelfAgentCustomer";
        }

        #region Locale

        /// <summary>
        /// Each caption is replaced by the text ConditionGeneric returns for a condition key, with
        /// the designer text passed as the second argument.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Rpt_ShopReturnBySupply");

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
            popupEditE1.Caption =ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // The three radio items are addressed by index, so their designer order (all, posted,
            // unposted) must match the indexes that getConditonDataSet tests.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }
        #endregion

        /// <summary>
        /// The posting-date and input-date edits are set to today but stay unchecked from the
        /// designer, so they add no condition until the user ticks them.
        /// </summary>
        private void initialize()
        {
            locale();
            // The begin date starts one month back and is then adjusted by GetFromDateByOptions;
            // for example, on 15 May it is 15 April before that adjustment.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // Replaces the designer's always-visible export button with one shown only to
            // operators holding the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Builds the list of output columns. Each entry pairs a caption with the SQL expression it
        /// selects, using the aliases a, ct, s, g, vgc and bc. Columns saved earlier for this
        /// operator move to the default list.
        /// </summary>
        private void initializeExportItem()
        {
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable itmTable = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(itmTable, "退货单号", "a.DealereturnID", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "收货日期", "a.Return_Date", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "单据录入日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "供应商编号", "a.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "供应商简称", "s.Supply_Na", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "渠道采购退货通知单号", "a.RenoticeID", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "采购单号", "a.Purchase_ID", true, true); 
            ConditionGeneric.OutItemAdd(itmTable, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "内长", "a.Long", true, true);
            // The size column uses the placeholder expression "#尺码#" rather than a real column and
            // is the only entry here with both flags false.
            ConditionGeneric.OutItemAdd(itmTable, "尺码", "#尺码#", false, false); 
            ConditionGeneric.OutItemAdd(itmTable, "条形码", "bc.Barcode", true, true);

            // Aggregated SUM entries pass false as the last flag, while plain columns pass true.
            ConditionGeneric.OutItemAdd(itmTable, "数量", "SUM(a.Quantity)", true, false);   
            // The tag-price columns exist only for operators with BrowseDpPrice. IsNull turns a
            // missing price into 0, so three items with no price add 0 to the amount instead of
            // making the sum null.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(itmTable, "吊牌价", "G.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(itmTable, "吊牌金额", "SUM(a.Quantity * IsNull(G.UnitPrice,0))", true, false); 
            }
            // Purchase price and amount are offered only with the WareReturnShowPurPrice right.
            if (RightAddList.IsHaveModuleRightStatic("WareReturnShowPurPrice"))
            {
                ConditionGeneric.OutItemAdd(itmTable, "采购价", "a.[Price]", true, true);
                ConditionGeneric.OutItemAdd(itmTable, "采购额", "SUM(a.Quantity * IsNull(a.[Price],0))", true, false); 
            }
            ConditionGeneric.OutItemAdd(itmTable, "制单人名称", "a.OperatorUserName", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "审核", "a.Posted", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "审核人名称", "a.PostUserName", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "记账", "A.[JiZhang]", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "记账日期", "A.JiZhangDate", true, true);
            ConditionGeneric.OutItemAdd(itmTable, "备注", "CAST(A.Remark AS VarChar(255))", true, true);
            ConditionGeneric.OutItemAddCustItem(itmTable, "ct.", "店铺资料");
            // UnitPrice is excluded from the generic goods columns so the tag price stays
            // available only through the right-gated entry above.
            ConditionGeneric.OutItemAddGoodsItem(itmTable, "g.", "货品资料", new string[] { "UnitPrice" });
            ConditionGeneric.OutItemAddSypplyItem(itmTable, "s.", "供应商");
            // Clone copies only the schema, so the default list starts empty.
            DataTable dtDefOutItem = itmTable.Clone();
            DataTable savedItmTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved caption is looked up by ID among the available rows. A match is moved,
            // not copied, so a column never sits in both lists, and the default list keeps the
            // saved order. A saved column with no match, such as a price column the operator can
            // no longer see, is skipped.
            foreach (DataRow itmRow in savedItmTable.Rows)
            {
                DataRow[] rows = itmTable.Select(string.Format("ID = '{0}'", itmRow["Caption"].ToString()));
                if (rows.Length == 0)
                    continue;
                DataRow newRow = rows[0];
                dtDefOutItem.ImportRow(newRow);
                itmTable.Rows.Remove(newRow);
            }
            // DataTable1 holds the columns still available and DataTable2 holds the preselected
            // ones.
            popupEditE1.DataTable1 = itmTable;
            popupEditE1.DataTable2 = dtDefOutItem;  
        }

        /// <summary>
        /// Each active condition becomes one table in the returned DataSet. Empty pickers,
        /// unchecked dates and blank text add nothing, while IsVertical is always added. Bill ID
        /// and maker count as blank after trimming, but the untrimmed text is what gets sent.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // A null ResultValue means nothing was picked. Otherwise the table is renamed so the
            // report can tell customer, goods and supplier filters apart.
            DataTable customerFilter = (DataTable)pemCustomer.ResultValue;
            if (customerFilter != null)
            {   
                customerFilter.TableName = "CustomerFilter";
                ReportHelper.AppendFilterTable(ds, customerFilter);
            }
            DataTable goodsFilter = (DataTable)pemGoods.ResultValue;
            if (goodsFilter != null)
            {
                goodsFilter.TableName = "GoodsFilter";
                ReportHelper.AppendFilterTable(ds, goodsFilter);
            }
            DataTable SupplyFilter = (DataTable)pemSupplier.ResultValue;
            if (SupplyFilter != null)
            {
                SupplyFilter.TableName = "SupplyFilter";
                ReportHelper.AppendFilterTable(ds, SupplyFilter);
            }

            // Dates are sent as the control's displayed text, not as DateTime values, so the text
            // format reaches the report as shown.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);

            //审核日期
            if (postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "postDateEnd", postDateEnd.Text);

            //单据录入日期
            if (inputDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "inputDateEnd", inputDateEnd.Text);

            //单据编号
            if (!txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(ds, "billID", txtBillID.Text);

            //制单人
            if (!txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(ds, "operator", txtMaker.Text);

            //审核状态
            if (rgPost.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(ds, "posted", "1");
            // Index 0 (all) adds no posted condition; index 1 sends "1" (above) and index 2 sends
            // "0".
            if (rgPost.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(ds, "posted", "0");

            //尺码竖排
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", chkBoxIsVertical.Checked ? "1" : "0");

            // Working on a copy keeps the hidden size-class row out of the picker's own table.
            // That row is added when goods number or size class is output, so the report also gets
            // MIN(g.Size_Class) under the field __SizeClass__. Its six values are positional and
            // follow the column order of the output-item table.
            DataTable outItemResult = ((DataTable)popupEditE1.ResultValue).Copy();
            if (outItemResult.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                outItemResult.Rows.Add(new object[] { "输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false });
            }

            outItemResult.TableName = "OutItem";
            ds.Tables.Add(outItemResult);

            // Marks every row unchanged before the DataSet is sent.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Stops with a prompt if no output column is chosen. Then it normalizes the begin date,
        /// enforces the barcode rules, sends the conditions and binds the result. Any exception,
        /// including one from the report call, is shown in a message box and leaves the grid as it
        /// was.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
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

                // With the begin date unchecked, MinValue is passed in. If GetFromDateByOptions
                // still returns a real date, the begin date is checked and set to it, so the query
                // is bounded anyway.
                DateTime monthToDate;
                if (dateBegin.Checked)
                {
                    monthToDate = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    monthToDate = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!monthToDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = monthToDate;
                }
                DataTable t = (DataTable)popupEditE1.ResultValue;
                // A barcode column is allowed only in vertical-size mode and only with color,
                // inner length and size all selected. The filter must match exactly three rows.
                if (t.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (this.chkBoxIsVertical.Checked)
                    {
                        string filter = "FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (t.Select(filter).Length != 3)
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
                DataSet ds = getConditonDataSet();
                DataSet result = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // If no tables come back, the grid keeps its previous contents. Otherwise the
                // size-class table is given to the grid together with the report rows.
                if (result.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = result.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = result.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Only an explicit Dispose call releases the component container, which owns the dock
            // manager. base.Dispose then releases the form itself.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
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
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxIsVertical.Properties)).BeginInit();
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
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.NoQutoe;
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
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(0, 118);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.lblSupplier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.NoQutoe;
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
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.pemSupplier.DataValueType = CalraVia.Define.ReportHelper.DataValueType.NoQutoe;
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
            this.pemCustomer.DataValueType = CalraVia.Define.ReportHelper.DataValueType.NoQutoe;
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
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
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
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 210);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 244);
            this.queryPanel1.TabIndex = 1;
            // 
            // chkBoxIsVertical
            // 
            this.chkBoxIsVertical.Location = new System.Drawing.Point(580, 119);
            this.chkBoxIsVertical.Name = "chkBoxIsVertical";
            this.chkBoxIsVertical.Properties.Caption = "尺码竖排";
            this.chkBoxIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkBoxIsVertical.TabIndex = 19;
            // 
            // Rpt_ShopReturnBySupply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "Rpt_ShopReturnBySupply";
            this.Text = "渠道采购退货";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBoxIsVertical.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
