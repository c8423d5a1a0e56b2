/*
 * Builds a stock-count report form filtered by warehouse and goods. On load it localizes captions,
 * presets the date ranges, sets up the multi-select pickers and builds the list of output columns,
 * restoring the operator's saved choice. When the query button is clicked, the active filters and
 * chosen columns are packed into a DataSet of named tables and sent to Report.GetRptData under the
 * module name. The returned ReportData table, plus an optional SizeClass table, is bound to the
 * query panel's grid. The query handler is only attached during Load, so queries work only after
 * the form has loaded.
 */
namespace CalraVia.Warehouse
{
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Dorvitec.Generic;
    using Dorvitec.GenericBusiness;
    using CalraVia.Component;
    using CalraVia.Define;
    using CalraVia.Generic;
    using Torvoza.Controls;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;
    using DorvitecControls;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DateEdit = CalraVia.Component.DateEdit;

    public class RptPdStockByWarehouse : XtraForm
    {
        /// <summary>
        /// Goods picker; when it returns a selection, a copy is added to the condition set as the
        /// GoodsFilter table.
        /// </summary>
        private ButtonEditMultiSelect bmsGoods;
        /// <summary>
        /// Warehouse picker; when it returns a selection, a copy is added to the condition set as
        /// the WarehouseFilter table.
        /// </summary>
        private ButtonEditMultiSelect bmsWarehouse;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        /// <summary>
        /// Document date range on the first tab. A date edit adds a filter only while its Checked
        /// box is ticked, so an unticked box means no bound on that side.
        /// </summary>
        private DateEdit dateBegin;
        private DateEdit dateEnd;
        /// <summary>
        /// Input-date range on the second tab, sent as InputDateBegin and InputDateEnd.
        /// </summary>
        private DateEdit inputDateBegin;
        private DateEdit inputDateEnd;
        /// <summary>
        /// Posted-date range on the second tab, sent as PostedDateBegin and PostedDateEnd.
        /// </summary>
        private DateEdit postDateBegin;
        private DateEdit postDateEnd;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private LabelControl lblInputBeginDate;
        private LabelControl lblInputEndDate;
        private LabelControl lblBillId;
        private LabelControl lblGoods;
        private LabelControl lblMaker;
        private LabelControl lblOutput;
        private LabelControl lblPostedBeginDate;
        private LabelControl lblPostedEndDate;
        private LabelControl lblWarehouse;
        /// <summary>
        /// Output-column chooser: DataTable1 holds the columns still available, DataTable2 the
        /// chosen ones, and ResultValue is read back as a DataTable at query time.
        /// </summary>
        private PopupEditE popupEditE1;
        /// <summary>
        /// Posting-status choice: index 0 sends no filter, index 1 sends Posted "1" and index 2
        /// sends Posted "0".
        /// </summary>
        private RadioGroup rgPost;
        private ReportQueryPanel queryPanel1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Key for the locale strings, which locale looks up with the Rpt_ prefix.
        /// </summary>
        private const string Module_Name = "RptPdStockByWarehouse";
        private DockPanel panelContainer1;
        private TextEdit txtBillID;
        private TextEdit txtMaker;
        /// <summary>
        /// Sent on every query as IsVerticalSize, "1" when ticked and "0" otherwise.
        /// </summary>
        private CheckEdit chkVerticalSize;

        public RptPdStockByWarehouse()
        {
            // InitializeComponent sets ExportButtonVisible to true, so this line must come after
            // it to hide export from operators without the AllowToExcel right.
            this.InitializeComponent();
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Replaces the title and the captions with localized text, passing each control's designer
        /// text along with its key.
        /// </summary>
        private void locale()
        {
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_" + Module_Name);
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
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
            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            // The radio items are addressed by fixed index, so their designer order (all, posted,
            // unposted) must match the indexes tested in getConditonDataSet and the query handler.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// Runs once from the Load handler. locale comes first so every caption is localized before
        /// the pickers and chooser are filled.
        /// </summary>
        private void initialize()
        {
            this.locale();
            // The begin date defaults to one month before today and is ticked. It is then passed
            // through Utility.GetFromDateByOptions, and the result becomes the shown date.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
            this.dateEnd.DateTime = DateTime.Today;
            // The posted and input ranges get the same one-month default, but their Checked state
            // stays as the designer left it (false), so they add no filter until the user ticks
            // them.
            this.postDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.postDateEnd.DateTime = DateTime.Today;
            this.inputDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.inputDateEnd.DateTime = DateTime.Today;
            // Attached here rather than in InitializeComponent, so query clicks only reach the
            // handler after Load.
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            // Uses the same module name as the saved-output lookup and the data query.
            this.popupEditE1.Module = "RptPdStockByWarehouse";
            this.initializeExportItem();
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, (DataSet)null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, (DataSet)null);
        }

        /// <summary>
        /// Each OutItemAdd registers a caption together with the SQL expression selected for it.
        /// The SUM expressions and the size placeholder pass false as the last flag, while plain
        /// columns pass true.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable itemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(itemTable, "单号", "a.PdStockID", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "盘点日期", "a.PdStock_Date", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "盘次", "a.PdTimes", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "仓位", "a.Location", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "等级", "a.Grade", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(itemTable, "数量", "SUM(a.Quantity)", true, false);
            // Price and cost columns are offered only to operators holding the matching right.
            // Without it they never reach the chooser, and a saved choice of them finds no match
            // below.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTable, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(itemTable, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTable, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(itemTable, "计划成本额", "SUM(a.Quantity * ISNULL(vp.CostPrice, 0) )", true, false);
                ConditionGeneric.OutItemAdd(itemTable, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(itemTable, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(itemTable, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(itemTable, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTable, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(itemTable, "公司计划成本金额", "SUM(a.Quantity * ISNULL(cpyp.CostPrice, 0) )", true, false);
                ConditionGeneric.OutItemAdd(itemTable, "公司成本价", "ccost.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(itemTable, "公司成本金额", "SUM(a.Quantity * ISNULL(ccost.CostPrice, 0) )", true, false);
            }
            ConditionGeneric.OutItemAdd(itemTable, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "制单人名称", "u2.UserName", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "审核人名称", "u.UserName", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "过帐", "a.IsPdStockAnalyse", true, true);
            ConditionGeneric.OutItemAdd(itemTable, "备注", "CAST(a.Remark AS VarChar(255))", true, true);
            ConditionGeneric.OutItemAddWarehouseItem(itemTable, "w.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(itemTable, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so selectTable starts empty with the same columns as
            // itemTable.
            DataTable selectTable = itemTable.Clone();
            DataTable savedOutItem = Report.GetSavedOutItem(ReportHelper.Operator, "RptPdStockByWarehouse");
            // Moves each saved output item for this operator from the available list to the chosen
            // list, in saved order. The saved row's Caption is matched against the ID column, and
            // a saved item with no match is skipped.
            foreach (DataRow row in savedOutItem.Rows)
            {
                DataRow[] rowArray = itemTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rowArray.Length != 0)
                {
                    DataRow dr = rowArray[0];
                    selectTable.ImportRow(dr);
                    // Removing the row keeps a column from appearing in both lists at once.
                    itemTable.Rows.Remove(dr);
                }
            }
            this.popupEditE1.DataTable1 = itemTable;
            this.popupEditE1.DataTable2 = selectTable;
        }

        /// <summary>
        /// Packs the active filters into one DataSet that the report call reads by table name.
        /// Picker selections become WarehouseFilter and GoodsFilter, each scalar filter goes
        /// through AppendOtherFilterTable as a key and a text value, and the chosen columns become
        /// OutItem.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet confitionDataSet = new DataSet("RptPdStockByWarehouse");
            // When GetSelectedDataTable returns null, no table is added. Otherwise it is copied,
            // because a DataTable can belong to only one DataSet, and renaming the copy leaves the
            // picker's own table untouched.
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                table.TableName = "WarehouseFilter";
                confitionDataSet.Tables.Add(table);
            }
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table2 = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table2.TableName = "GoodsFilter";
                confitionDataSet.Tables.Add(table2);
            }
            // Dates are sent as the editor's display text, not as DateTime values.
            if (this.dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "DateBegin", this.dateBegin.Text);
            }
            if (this.dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "DateEnd", this.dateEnd.Text);
            }
            if (this.postDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "PostedDateBegin", this.postDateBegin.Text);
            }
            if (this.postDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "PostedDateEnd", this.postDateEnd.Text);
            }
            if (this.inputDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "InputDateBegin", this.inputDateBegin.Text);
            }
            if (this.inputDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "InputDateEnd", this.inputDateEnd.Text);
            }
            // Blank or whitespace-only bill number and operator text are skipped; non-blank text
            // is sent untrimmed.
            if (!this.txtBillID.Text.Trim().Equals(""))
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "BillID", this.txtBillID.Text);
            }
            if (!this.txtMaker.Text.Trim().Equals(""))
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "Operator", this.txtMaker.Text);
            }
            if (this.rgPost.SelectedIndex == 1)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "Posted", "1");
            }
            if (this.rgPost.SelectedIndex == 2)
            {
                ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "Posted", "0");
            }
            // Unlike the other filters, this one is always added.
            ConditionGeneric.AppendOtherFilterTable(confitionDataSet, "IsVerticalSize", this.chkVerticalSize.Checked ? "1" : "0");
            // The query handler has already checked that ResultValue is a non-empty DataTable
            // before calling here.
            DataTable table3 = (DataTable)this.popupEditE1.ResultValue;
            table3 = table3.Copy();
            table3.TableName = "OutItem";
            confitionDataSet.Tables.Add(table3);
            // AcceptChanges marks every row Unchanged before the set is handed to the report call.
            confitionDataSet.AcceptChanges();
            return confitionDataSet;
        }

        /// <summary>
        /// Validates the output choice, normalizes the begin date, builds the condition set,
        /// fetches the data and binds it. Any exception in these steps is shown in a message box
        /// instead of propagating.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both a missing result and an empty selection show the same prompt, return focus
                // to the chooser and skip the query.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                }
                else if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                }
                else
                {
                    // On every query the begin date goes through GetFromDateByOptions again, with
                    // DateTime.MinValue passed when its box is unticked. Only a result other than
                    // MinValue is written back with the box ticked, so the condition set built
                    // next includes it.
                    DateTime dateTime;
                    if (this.dateBegin.Checked)
                    {
                        dateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                    }
                    else
                    {
                        dateTime = Utility.GetFromDateByOptions(DateTime.MinValue);
                    }
                    if (!dateTime.Equals(DateTime.MinValue))
                    {
                        this.dateBegin.Checked = true;
                        this.dateBegin.DateTime = dateTime;
                    }
                    DataSet set = this.getConditonDataSet();
                    DataSet set2 = Report.GetRptData("RptPdStockByWarehouse", set, ReportHelper.Operator);
                    // The export header is cleared first so repeated queries do not stack lines.
                    // The first line lists warehouse, goods and posting choice; the second lists
                    // the begin and end dates, blank for an unticked date.
                    this.queryPanel1.GridControl.XlsHeader.Clear();
                    this.queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}", this.bmsWarehouse.Text, this.bmsGoods.Text, this.rgPost.Properties.Items[this.rgPost.SelectedIndex].Description));
                    this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Checked ? this.dateBegin.Text : "", this.dateEnd.Checked ? this.dateEnd.Text : ""));
                    // An empty result set leaves the grid unchanged. When SizeClass is absent, the
                    // grid keeps whatever SizeTable it had before.
                    if (set2.Tables.Count > 0)
                    {
                        if (set2.Tables.Contains("SizeClass"))
                        {
                            this.queryPanel1.GridControl.SizeTable = set2.Tables["SizeClass"];
                        }
                        this.queryPanel1.GridControl.DataSource = set2.Tables["ReportData"];
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent; all runtime setup happens here rather than in the
        /// constructor.
        /// </summary>
        private void RptPdStockByWarehouse_Load(object sender, EventArgs e)
        {
            this.initialize();
        }

        /// <summary>
        /// The designer container owns the dock manager, so disposing it releases that before the
        /// base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a top-docked container holds two tabbed panels, filters and other
        /// conditions, which cannot float or dock elsewhere, and the query panel fills the space
        /// below. All date edits start unchecked. Layout is suspended and initialization begun
        /// before properties are set, then resumed at the end, and Load is wired to the handler
        /// that runs initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DockManager(this.components);
            this.panelContainer1 = new DockPanel();
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.bmsGoods = new ButtonEditMultiSelect();
            this.bmsWarehouse = new ButtonEditMultiSelect();
            this.chkVerticalSize = new CheckEdit();
            this.rgPost = new RadioGroup();
            this.dateEnd = new DateEdit();
            this.lblOutput = new LabelControl();
            this.dateBegin = new DateEdit();
            this.lblWarehouse = new LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.lblBeginDate = new LabelControl();
            this.lblEndDate = new LabelControl();
            this.lblGoods = new LabelControl();
            this.dockPanel2 = new DockPanel();
            this.dockPanel2_Container = new ControlContainer();
            this.txtBillID = new TextEdit();
            this.txtMaker = new TextEdit();
            this.inputDateBegin = new DateEdit();
            this.lblInputEndDate = new LabelControl();
            this.postDateEnd = new DateEdit();
            this.lblInputBeginDate = new LabelControl();
            this.inputDateEnd = new DateEdit();
            this.lblPostedEndDate = new LabelControl();
            this.lblMaker = new LabelControl();
            this.lblPostedBeginDate = new LabelControl();
            this.postDateBegin = new DateEdit();
            this.lblBillId = new LabelControl();
            this.queryPanel1 = new ReportQueryPanel();
            ((ISupportInitialize)this.dockManager1).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)this.bmsGoods.Properties).BeginInit();
            ((ISupportInitialize)this.bmsWarehouse.Properties).BeginInit();
            this.chkVerticalSize.Properties.BeginInit();
            this.rgPost.Properties.BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.txtBillID.Properties.BeginInit();
            this.txtMaker.Properties.BeginInit();
            base.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] { this.panelContainer1 });
            this.dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DockingStyle.Top;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new Guid("ff84977b-c85c-44cd-8f0c-b87df3602815");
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
            this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 182);
            this.panelContainer1.Size = new System.Drawing.Size(730, 182);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(4, 0x17);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(0x2d4, 0x73);
            this.dockPanel1.Size = new System.Drawing.Size(0x2d2, 0x7f);
            this.dockPanel1.Text = "过滤条件";
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.chkVerticalSize);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(0x2d2, 0x7f);
            this.dockPanel1_Container.TabIndex = 0;
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(0x130, 0x13);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsGoods.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(0x8f, 20);
            this.bmsGoods.TabIndex = 0x37;
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(0x4e, 0x13);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsWarehouse.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(0x8f, 20);
            this.bmsWarehouse.TabIndex = 0x36;
            this.chkVerticalSize.Location = new System.Drawing.Point(0x1cf, 0x12);
            this.chkVerticalSize.Name = "chkVerticalSize";
            this.chkVerticalSize.Properties.Caption = "尺码竖排";
            this.chkVerticalSize.Size = new System.Drawing.Size(0x53, 0x13);
            this.chkVerticalSize.TabIndex = 0x35;
            this.rgPost.Location = new System.Drawing.Point(0x1d1, 0x2f);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(null, "全部"), new RadioGroupItem(null, "审核"), new RadioGroupItem(null, "未审核") });
            this.rgPost.Size = new System.Drawing.Size(240, 0x1d);
            this.rgPost.TabIndex = 0x12;
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(0x130, 0x31);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(0x8f, 0x1b);
            this.dateEnd.TabIndex = 0x10;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(0, 0x53);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(0x4e, 0x31);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(0x8f, 0x1b);
            this.dateBegin.TabIndex = 0x11;
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblWarehouse.Location = new System.Drawing.Point(0, 0x10);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblWarehouse.TabIndex = 10;
            this.lblWarehouse.Text = "仓库编号";
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Integer;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(0x4e, 0x54);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(0x273, 0x18);
            this.popupEditE1.TabIndex = 15;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEndDate.Location = new System.Drawing.Point(0xe2, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGoods.Location = new System.Drawing.Point(0xe2, 0x10);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DockingStyle.Fill;
            this.dockPanel2.ID = new Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 0x17);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(0x2d4, 0x73);
            this.dockPanel2.Size = new System.Drawing.Size(0x2d2, 0x7f);
            this.dockPanel2.Text = "其他条件";
            this.dockPanel2_Container.Controls.Add(this.txtBillID);
            this.dockPanel2_Container.Controls.Add(this.txtMaker);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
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
            this.dockPanel2_Container.Size = new System.Drawing.Size(0x2d2, 0x7f);
            this.dockPanel2_Container.TabIndex = 0;
            this.txtBillID.Location = new System.Drawing.Point(0x5e, 0x56);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(0x8f, 20);
            this.txtBillID.TabIndex = 0x17;
            this.txtMaker.Location = new System.Drawing.Point(0x141, 0x56);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(0x8f, 20);
            this.txtMaker.TabIndex = 0x16;
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(0x5e, 20);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(0x8f, 0x1b);
            this.inputDateBegin.TabIndex = 20;
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInputEndDate.Location = new System.Drawing.Point(0xf3, 0x15);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止日期";
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(0x141, 0x36);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(0x8f, 0x1b);
            this.postDateEnd.TabIndex = 0x13;
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInputBeginDate.Location = new System.Drawing.Point(0x10, 0x15);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblInputBeginDate.TabIndex = 0x11;
            this.lblInputBeginDate.Text = "录入日期";
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(0x141, 20);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(0x8f, 0x1b);
            this.inputDateEnd.TabIndex = 0x12;
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPostedEndDate.Location = new System.Drawing.Point(0xf3, 0x37);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMaker.Location = new System.Drawing.Point(0xf7, 0x56);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(0x43, 0x18);
            this.lblMaker.TabIndex = 0x10;
            this.lblMaker.Text = "制单人";
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(0x10, 0x37);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblPostedBeginDate.TabIndex = 14;
            this.lblPostedBeginDate.Text = "审核日期";
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(0x5e, 0x36);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(0x8f, 0x1b);
            this.postDateBegin.TabIndex = 0x15;
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBillId.Location = new System.Drawing.Point(0x10, 0x56);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(0x47, 0x18);
            this.lblBillId.TabIndex = 15;
            this.lblBillId.Text = "单据编号";
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 0xb6);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 0x110);
            this.queryPanel1.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(730, 0x1c6);
            base.Controls.Add(this.queryPanel1);
            base.Controls.Add(this.panelContainer1);
            base.Name = "RptPdStockByWarehouse";
            this.Text = "仓库盘点";
            base.Load += new EventHandler(this.RptPdStockByWarehouse_Load);
            ((ISupportInitialize)this.dockManager1).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((ISupportInitialize)this.bmsGoods.Properties).EndInit();
            ((ISupportInitialize)this.bmsWarehouse.Properties).EndInit();
            this.chkVerticalSize.Properties.EndInit();
            this.rgPost.Properties.EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.txtBillID.Properties.EndInit();
            this.txtMaker.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
