/*
 * A report form that gathers filter choices (a shop tree, a multi-select of goods, bill and posted
 * date ranges, a posted-status radio group) and a set of output columns, packs them into a DataSet
 * of named tables, and sends that set to Torvoza.Fgs.Agent.Report.GetRptData. The first table
 * returned becomes the query panel's grid source. The constructor builds the controls, then
 * initialize localizes captions, sets default dates, fills the output-column picker and hooks the
 * query button. The picker's two tables carry the output columns into each query.
 */
namespace CalraVia.POS
{
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Dorvitec;
    using Dorvitec.Generic;
    using Dorvitec.GenericBusiness;
    using CalraVia.Component;
    using CalraVia.Define;
    using CalraVia.Generic;
    using CalraVia.Warehouse;
    using Torvoza.Controls;
    using Torvoza.Core;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;
    using DorvitecControls;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DevExpress.XtraLayout;
    using Torvoza.Eip.Controls;

    public class RptSPromoType : XtraForm
    {
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DockPanel panelContainer1;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private LabelControl lblCustomerIn;
        private PopupEditE popupEditE1;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private LabelControl lblGoods;
        private ButtonEditMultiSelect bmsGoods;
        private CustomerTreeButtonEdit customerTreeIn;
        private CalraVia.Component.DateEdit datePostedEndDate;
        private CalraVia.Component.DateEdit datePostedBegin;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private RadioGroup rgPost;
        private System.ComponentModel.IContainer components = null;
        private const string Module_Name = "RptSPromoType";

        public RptSPromoType()
        {
            // initialize sets properties on controls created here, so this call must come first.
            this.InitializeComponent();
            this.initialize();
        }

        /// <summary>
        /// Each lookup passes the current text as its fallback, so a caption keeps its designer
        /// text when no localized entry is found.
        /// </summary>
        private void locale()
        {
            PropertyCollection strings = Util.GetLocaleStrings("Rpt_RptSPromoType");
            this.Text = Util.GetItem(strings, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomerIn.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            this.queryPanel1.Locale = ReportHelper.Locale;
        }

        private void initialize()
        {
            this.locale();
            this.popupEditE1.Module = "RptSPromoType";
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            // The posted-from date starts one month before today and is then replaced by whatever
            // Utility.GetFromDateByOptions returns for it.
            this.datePostedBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.datePostedBegin.DateTime = Utility.GetFromDateByOptions(this.datePostedBegin.DateTime);
            this.datePostedEndDate.DateTime = DateTime.Today;
            // Both posted dates start unchecked, and getConditonDataSet only sends checked dates,
            // so by default no posted-date filter goes out.
            this.datePostedBegin.Checked = false;
            this.datePostedEndDate.Checked = false;
            this.initializeExportItem();
            this.queryPanel1.QueryClick += new EventHandler(this.queryPanel1_QueryClick);
            // The export button shows only when the operator has the AllowToExcel right,
            // overriding the designer's default of visible.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.customerTreeIn.UseCurrentShopWhenPos = true;
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }

        /// <summary>
        /// Builds the output-column picker: DataTable1 holds the columns still available and
        /// DataTable2 the ones selected, restored from the operator's saved choices for this
        /// report.
        /// </summary>
        private void initializeExportItem()
        {
            // This writes a shared static value, so it holds for every user of DecimalPalces once
            // this form is built.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable table1 = ConditionGeneric.CreateOutItemTable();
            // Each item pairs a caption with a column expression prefixed by the alias cs. or g.
            ConditionGeneric.OutItemAdd(table1, "店铺编号", "cs.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(table1, "店铺简称", "cs.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(table1, "货号", "g.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(table1, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAddCustItem(table1, "cs.", "渠道资料");
            // When UIModuleNet has an Agoods_Year row, operators without that right get the goods
            // items minus YEAR; in every other case all goods items are added.
            if (Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count > 0)
            {
                if (!RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                {
                    ConditionGeneric.OutItemAddGoodsItem(table1, "g.", "货品档案", new string[] { "YEAR" });
                }
                else
                {
                    ConditionGeneric.OutItemAddGoodsItem(table1, "g.", "货品档案");
                }
            }
            else
            {
                ConditionGeneric.OutItemAddGoodsItem(table1, "g.", "货品档案");
            }
            // Clone copies only the schema, so the selected table starts empty.
            DataTable table = table1.Clone();
            // Each saved entry is matched to an available row whose ID equals its Caption; a match
            // moves from available to selected, so the selection follows the saved order. Example:
            // saved B then A moves B, then A, leaving only the unsaved columns in DataTable1.
            // Saved entries with no match are skipped.
            foreach (DataRow row in Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, "RptSPromoType").Rows)
            {
                DataRow[] rowArray = table1.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rowArray.Length != 0)
                {
                    DataRow row2 = rowArray[0];
                    table.ImportRow(row2);
                    table1.Rows.Remove(row2);
                }
            }
            this.popupEditE1.DataTable1 = table1;
            this.popupEditE1.DataTable2 = table;
        }

        /// <summary>
        /// The table names CustomerFilter, GoodsFilter and OutItem, along with the filter keys
        /// appended below, are the request GetRptData receives.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet set = new DataSet("RptSPromoType");
            // The shop filter goes out only when a selection exists and has at least one row.
            if (this.customerTreeIn.SelectData != null)
            {
                DataTable table = this.customerTreeIn.SelectData.Copy();
                if (GenericObject.IsHasRow(table))
                {
                    table.TableName = "CustomerFilter";
                    set.Tables.Add(table);
                }
            }
            // Unlike the shop filter, the goods table is added whenever it is non-null, with no
            // row check.
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table3 = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table3.TableName = "GoodsFilter";
                set.Tables.Add(table3);
            }
            // Dates are sent as the control's display text, and only when the control is checked.
            if (this.dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "BillBeginDate", this.dateBegin.Text);
            }
            if (this.dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "BillEndDate", this.dateEnd.Text);
            }
            if (this.datePostedBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "PostedBeginDate", this.datePostedBegin.Text);
            }
            if (this.datePostedEndDate.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "PostedEndDate", this.datePostedEndDate.Text);
            }
            // The radio value maps to Posted as 1 → "1", 2 → "0", 0 → "2"; any other value adds no
            // Posted entry.
            if (ConvertService.ConvertToInt(this.rgPost.EditValue) == 1)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "Posted", "1");
            }
            else if (ConvertService.ConvertToInt(this.rgPost.EditValue) == 2)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "Posted", "0");
            }
            else if (ConvertService.ConvertToInt(this.rgPost.EditValue) == 0)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "Posted", "2");
            }
            // A copy is sent, so later changes to the request leave the picker's table untouched.
            DataTable table4 = ((DataTable) this.popupEditE1.ResultValue).Copy();
            table4.TableName = "OutItem";
            set.Tables.Add(table4);
            set.AcceptChanges();
            return set;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: two tabbed dock panels (main filters, posted filters) are docked at the top, and
        /// the query panel fills the rest. rgPost offers the values 0, 1 and 2 that
        /// getConditonDataSet maps. All four date boxes start checked, and initialize then unchecks
        /// the posted pair.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DockManager(this.components);
            this.panelContainer1 = new DockPanel();
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.customerTreeIn = new CustomerTreeButtonEdit();
            this.bmsGoods = new ButtonEditMultiSelect();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomerIn = new LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.lblBeginDate = new LabelControl();
            this.lblEndDate = new LabelControl();
            this.lblGoods = new LabelControl();
            this.dockPanel2 = new DockPanel();
            this.dockPanel2_Container = new ControlContainer();
            this.labelControl2 = new LabelControl();
            this.rgPost = new RadioGroup();
            this.datePostedEndDate = new CalraVia.Component.DateEdit();
            this.datePostedBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new LabelControl();
            this.queryPanel1 = new ReportQueryPanel();
            this.dockManager1.BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.customerTreeIn.Properties.BeginInit();
            this.bmsGoods.Properties.BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.rgPost.Properties.BeginInit();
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
            this.panelContainer1.Location = new Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new Size(0x347, 0xc0);
            this.panelContainer1.Size = new Size(0x347, 0xc0);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new Point(4, 0x17);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new Size(0x341, 0x8d);
            this.dockPanel1.Size = new Size(0x33f, 0x89);
            this.dockPanel1.Text = "过滤条件";
            this.dockPanel1_Container.Controls.Add(this.customerTreeIn);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomerIn);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(0x33f, 0x89);
            this.dockPanel1_Container.TabIndex = 0;
            this.customerTreeIn.EditValue = "";
            this.customerTreeIn.IsByCustomerGroup = false;
            this.customerTreeIn.Location = new Point(0x5b, 0x15);
            this.customerTreeIn.Name = "customerTreeIn";
            this.customerTreeIn.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.customerTreeIn.Properties.ReadOnly = true;
            this.customerTreeIn.SelectData = null;
            this.customerTreeIn.Size = new Size(0x8f, 20);
            this.customerTreeIn.TabIndex = 50;
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new Point(0x156, 0x16);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsGoods.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new Size(0x8f, 20);
            this.bmsGoods.TabIndex = 0x18;
            this.dateEnd.BorderStyle = BorderStyles.HotFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new Point(0x156, 0x31);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new Size(0x8f, 0x1b);
            this.dateEnd.TabIndex = 0x10;
            this.lblOutput.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOutput.Location = new Point(13, 0x53);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(0x47, 0x18);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            this.dateBegin.BorderStyle = BorderStyles.HotFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new Point(0x5b, 0x31);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new Size(0x8f, 0x1b);
            this.dateBegin.TabIndex = 0x11;
            this.lblCustomerIn.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblCustomerIn.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCustomerIn.Location = new Point(13, 0x13);
            this.lblCustomerIn.Name = "lblCustomerIn";
            this.lblCustomerIn.Size = new Size(0x47, 0x18);
            this.lblCustomerIn.TabIndex = 10;
            this.lblCustomerIn.Text = "店铺编号";
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = ReportHelper.DataValueType.DevExpressTreeList;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(0x5b, 0x54);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(0x18a, 0x18);
            this.popupEditE1.TabIndex = 15;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new Point(13, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new Size(0x47, 0x18);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            this.lblEndDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblEndDate.Location = new Point(0x108, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new Size(0x47, 0x18);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            this.lblGoods.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblGoods.Location = new Point(0x108, 0x18);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new Size(0x47, 0x18);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DockingStyle.Fill;
            this.dockPanel2.ID = new Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new Point(4, 0x17);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new Size(0x341, 0x8d);
            this.dockPanel2.Size = new Size(0x33f, 0x89);
            this.dockPanel2.Text = "其他条件";
            this.dockPanel2_Container.Controls.Add(this.labelControl2);
            this.dockPanel2_Container.Controls.Add(this.rgPost);
            this.dockPanel2_Container.Controls.Add(this.datePostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.datePostedBegin);
            this.dockPanel2_Container.Controls.Add(this.labelControl1);
            this.dockPanel2_Container.Location = new Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new Size(0x33f, 0x89);
            this.dockPanel2_Container.TabIndex = 0;
            this.labelControl2.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl2.Location = new Point(0x106, 0x13);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(0x47, 0x18);
            this.labelControl2.TabIndex = 0x13;
            this.labelControl2.Text = "审核截止日期";
            this.rgPost.EditValue = 0;
            this.rgPost.Location = new Point(9, 60);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new RadioGroupItem[] { new RadioGroupItem(0, "全部"), new RadioGroupItem(1, "审核"), new RadioGroupItem(2, "未审核") });
            this.rgPost.Size = new Size(0xdf, 0x1d);
            this.rgPost.TabIndex = 0x16;
            this.datePostedEndDate.BorderStyle = BorderStyles.HotFlat;
            this.datePostedEndDate.Checked = true;
            this.datePostedEndDate.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.datePostedEndDate.Location = new Point(340, 0x12);
            this.datePostedEndDate.Name = "datePostedEndDate";
            this.datePostedEndDate.Size = new Size(0x8f, 0x1b);
            this.datePostedEndDate.TabIndex = 20;
            this.datePostedBegin.BorderStyle = BorderStyles.HotFlat;
            this.datePostedBegin.Checked = true;
            this.datePostedBegin.DateTime = new DateTime(0x7d8, 3, 10, 0, 0, 0, 0);
            this.datePostedBegin.Location = new Point(0x59, 0x12);
            this.datePostedBegin.Name = "datePostedBegin";
            this.datePostedBegin.Size = new Size(0x8f, 0x1b);
            this.datePostedBegin.TabIndex = 0x15;
            this.labelControl1.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl1.Location = new Point(11, 0x13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(0x47, 0x18);
            this.labelControl1.TabIndex = 0x12;
            this.labelControl1.Text = "审核开始日期";
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 0xc0);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(0x347, 0x106);
            this.queryPanel1.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x347, 0x1c6);
            base.Controls.Add(this.queryPanel1);
            base.Controls.Add(this.panelContainer1);
            base.Name = "RptSPromoType";
            this.Text = "促销类型分析报表";
            this.dockManager1.EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.customerTreeIn.Properties.EndInit();
            this.bmsGoods.Properties.EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.rgPost.Properties.EndInit();
            base.ResumeLayout(false);
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            // The date pair passes through SetDateTimeControl again before the conditions are
            // read, this time with false rather than the true used at startup.
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);
            DataTable outItem = ((DataTable) this.popupEditE1.ResultValue).Copy();
            outItem.TableName = "OutItem";
            // With no output columns selected, the query stops here and the service is never
            // called.
            if (outItem.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }
            string waitingString = "正在统计数据";
            string caption = "正在操作数据，请等待";
            // Locale "C" switches both wait texts to English; any other locale keeps the defaults.
            if (ReportHelper.Locale == "C")
            {
                caption = "Waiting for query...";
                waitingString = "Waiting for query...";
            }
            DevExpress.Utils.WaitDialogForm form = new DevExpress.Utils.WaitDialogForm(string.Empty, caption);
            try
            {
                form.Caption = waitingString;
                // Building the conditions sits inside the try, so its failures are reported the
                // same way as service failures.
                DataSet conditonDataSet = this.getConditonDataSet();
                DataSet rptData = Torvoza.Fgs.Agent.Report.GetRptData("RptSPromoType", conditonDataSet, ReportHelper.Operator);
                // Only the first returned table is shown. With no tables, the grid keeps its
                // previous data source.
                if (rptData.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = rptData.Tables[0];
                }
            }
            catch (Exception exception)
            {
                // Errors are shown to the user and not rethrown; the finally block still closes
                // the wait dialog.
                MessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
