/*
 * Runs a report query form: a docked top panel collects filters (shop tree, goods multi-select,
 * begin/end dates, bill number, posting status) and the list of output columns, and a grid panel
 * below shows the results. The constructor builds the controls and then runs initialize, which
 * localizes captions, sets default dates, wires the query button and goods filter, and loads the
 * output-item lists with the user's saved choices first. On each query click,
 * QueryButtonPanel_QueryClick checks that output items are chosen and calls getConditonDataSet to
 * pack the filters into named tables. It sends them with Module_Name to Report.GetRptData, then
 * binds the returned "SizeClass" and "ReportData" tables to the grid.
 */
#region Using Directives
using Torvoza.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DorvitecControls;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.Controls;
using DevExpress.XtraEditors;

using Dorvitec.Generic;

#endregion
namespace CalraVia.POS
{
	/// <summary>
	/// Form
	/// </summary>
    public class RptDressing : DevExpress.XtraEditors.XtraForm
    {
        #region Private Member

        /// <summary>
        /// Serves as the report key in four places: the popup's module, the saved output-item
        /// lookup, the condition DataSet name and the GetRptData call. Changing it in one place
        /// breaks the link between them.
        /// </summary>
        private const string Module_Name = "RptDressing";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private ButtonEditMultiSelect bmsGoods;
        private CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public RptDressing()
        {
            // Must run before initialize, which reads and assigns properties on every control
            // created here.
            InitializeComponent();

            this.initialize();
            // Lets the form receive key events before the focused child control does.
            this.KeyPreview = true;
        }
        #endregion

		#region Private Method

        //语言
        private void locale()
        {
            // Each caption lookup passes the designer text as the fallback, so a missing resource
            // entry leaves the control's current text unchanged.
            System.Data.PropertyCollection resource = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptDressing");

            this.Text = CalraVia.Generic.Util.GetItem(resource, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // Indexes 0, 1 and 2 follow the All, Posted and Unposted order built in
            // InitializeComponent. getConditonDataSet maps the same indexes to filter values, so
            // reordering the items breaks both places.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        //初始界面的数据
        private void initialize()
        {
            cTreCustomer.UseCurrentShopWhenPos = true;

            this.locale();

            // The default start is one month before today, e.g. a form opened on 15 May starts at
            // 15 April. The result is then passed through GetFromDateByOptions, which returns the
            // value that is actually used.
            this.dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);

            this.dateEnd.DateTime = System.DateTime.Today;

            // Subscribed only here, and initialize runs once per form, so each click runs the
            // query once.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;
            //初始化输出项
            this.initializeExportItem();

            // Overrides the designer's visible export button with the result of the "AllowToExcel"
            // right check.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //初始化货号多选
            DorvitecControl control = new DorvitecControl();
            // The goods filter is wrapped in a DorvitecControl and registered with the
            // multi-select form. When the filter's data source changes,
            // GoodsFilter_DatsSourceChanged passes that data to bmsGoods.
            GoodsSelectFilter filter = new GoodsSelectFilter();
            filter.DatsSourceChanged += GoodsFilter_DatsSourceChanged;
            control.Control = filter;
            bmsGoods.FormMultiSelect.FilterProperties.AlFilterControls.Add(control);
            bmsGoods.SelectProperties.DataSourceCaptions = filter.GetGridCaption();


        }

        private void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            // The cast holds because this handler is attached only to the GoodsSelectFilter
            // created in initialize.
            GoodsSelectFilter m = (GoodsSelectFilter)sender;
            this.bmsGoods.SelectProperties.DataSource = m.DataSource;
        }

        //列出输出项，将报表输出项中的可用的排在前面
        private void initializeExportItem()
        {
            // Builds the full catalogue of output items, each with a caption, an SQL expression
            // and two flags. The aggregate rows (SUM of quantity and amount) pass false as the
            // last flag. The size row's expression is the token "#尺码#", not a column, and both of
            // its flags are false.
            DataTable dtAll = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtAll, "试衣单", "a.DressingID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "日期", "a.Dressing_Date", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "店铺简称", "ct.Abbrev", true, true);

            ConditionGeneric.OutItemAdd(dtAll, "试衣时间", "a.Dressing_Time", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "VIP卡号", "a.VIP", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "VIP名称", "v.Name", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "营业员", "a.BuisnessManID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "营业员名称", "b.Name", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtAll, "数量", "SUM(a.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtAll, "零售价", "a.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "零售金额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);

            ConditionGeneric.OutItemAdd(dtAll, "试衣评价", "a.Grade", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "价格评价", "a.DressingPrice", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "面料评价", "a.DressingMaterial", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "款式评价", "a.DressingPattern", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "色彩评价", "a.DressingColour", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "销售政策评价", "a.DressingSalePolicy", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "是否购买", "a.IsBuy", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "核销单号", "a.CheckID", true, true);
            // The cast caps Remark at 255 characters in the output.
            ConditionGeneric.OutItemAdd(dtAll, "说明", "CAST(a.Remark AS VarChar(255))", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "录入日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "审核日期", "a.PostedDate", true, true);

            ConditionGeneric.OutItemAdd(dtAll, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "审核人", "a.Postuser", true, true);
           

            // Adds the custom shop fields under the "ct." alias used by the shop columns above.
            ConditionGeneric.OutItemAddCustItem(dtAll, "ct.", "店铺资料");
            // When a UIModuleNet row with ModuleID 'Agoods_Year' exists and the user lacks that
            // right, the goods items are added with an extra "YEAR" argument. In every other case
            // the plain goods-item call is used.
            if (Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count > 0)
            {
                if (!Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                {
                    ConditionGeneric.OutItemAddGoodsItem(dtAll, "g.", "货品资料", new string[] { "YEAR" });
                }
                else
                {
                    ConditionGeneric.OutItemAddGoodsItem(dtAll, "g.", "货品资料");
                }
            }
            else
            {
                ConditionGeneric.OutItemAddGoodsItem(dtAll, "g.", "货品资料");
            }

            // Clone copies only the schema, so dtExport starts empty but can import rows from
            // dtAll.
            DataTable dtExport = dtAll.Clone();

            // Each saved row's Caption is matched against dtAll's ID column, with apostrophes
            // doubled so the filter expression stays valid (O'Neil becomes 'O''Neil'). Each match
            // moves from dtAll to dtExport in saved order, and saved entries with no match are
            // skipped. DataTable1 ends up with the unchosen items and DataTable2 with the chosen
            // ones.
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dtSaved.Rows)
            {
                DataRow[] rows = dtAll.Select(string.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                if (rows.Length == 0)
                    continue;

                DataRow rowExFound = rows[0];
                dtExport.ImportRow(rowExFound);
                dtAll.Rows.Remove(rowExFound);
            }
            popupEditE1.DataTable1 = dtAll;
            popupEditE1.DataTable2 = dtExport;

        }

        //获取条件对应的数据集，上传到服务端组织SQL语句
        private DataSet getConditonDataSet()
        {
            // Each filter becomes a named table only when it is set, so an unset filter adds no
            // table to the DataSet.
            DataSet dataSetCondition = new DataSet(Module_Name);

            //渠道(指定多条)
            if (cTreCustomer.SelectData != null)
            {
                // The copy keeps the TableName change from affecting the control's own table.
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                dataSetCondition.Tables.Add(dt);
            }

            //货号(指定多条)
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is fetched a second time and copied, so the DataSet's
                // "GoodsFilter" table is separate from the control's data.
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                dataSetCondition.Tables.Add(dt);
            }

            //开始日期
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "DateBegin", this.dateBegin.Text);

            //截止日期
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "DateEnd", this.dateEnd.Text);

            // An all-blank bill number is skipped, but a non-blank one is sent untrimmed.
            if (!this.txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "BillID", this.txtBillID.Text);

            //审核状态
            if (rgPost.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "Posted", "1");
            // Index 0 (All) adds no "Posted" table; index 1 sends "1" and index 2 sends "0".
            if (rgPost.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(dataSetCondition, "Posted", "0");

            //输出项目
            DataTable outItems = ((DataTable)popupEditE1.ResultValue).Copy();

            // If the output includes the 货号 or 尺码类别 caption, a MIN(g.Size_Class) row aliased
            // __SizeClass__ is appended. Rows.Add fills values by position, so these six values
            // must follow the OutItem table's column order.
            if (outItems.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                outItems.Rows.Add("输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false);
            }
            outItems.TableName = "OutItem";
            dataSetCondition.Tables.Add(outItems);

            // Marks every row as unchanged before the DataSet is handed to the report call.
            dataSetCondition.AcceptChanges();

            return dataSetCondition;
        }

        //执行查询
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {

                // A null result and an empty result both stop the query with the same prompt and
                // return focus to the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                DataTable outItems = (DataTable)popupEditE1.ResultValue;

                DataSet dataSetCondition = this.getConditonDataSet();
                DataSet data = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataSetCondition, CalraVia.Define.ReportHelper.Operator);
                // The header lines are cleared before each query so they don't pile up across
                // runs. An unticked date is written as an empty string in the second line.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t审核标志:{2}", cTreCustomer.Text, bmsGoods.Text, rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
                    dateBegin.Checked ? dateBegin.Text : "",
                    dateEnd.Checked ? dateEnd.Text : ""
                    ));

                // Binds only when tables came back; the size and data tables are looked up by
                // name, and with no tables the grid keeps its previous data.
                if (data.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = data.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = data.Tables["ReportData"];

                }
            }
            catch (Exception ex)
            {
                // Any failure while building conditions, fetching or binding is shown as a message
                // box, and the grid is not reset.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }



        #endregion
        #region Clean Up Resources
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes the dock manager created with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent

        /// <summary>
        /// 方法
        /// </summary>
        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.cTreCustomer = new global::Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.bmsGoods = new global::Torvoza.Controls.ButtonEditMultiSelect();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(730, 157);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.txtBillID);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblBillId);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 129);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(519, 51);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 21);
            this.txtBillID.TabIndex = 25;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(79, 18);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 53;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.Options.UseTextOptions = true;
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(453, 49);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(59, 24);
            this.lblBillId.TabIndex = 24;
            this.lblBillId.Text = "单据编号";
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(304, 17);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 26;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(465, 16);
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Code;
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
            this.lblGoods.Location = new System.Drawing.Point(226, 16);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 157);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 297);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptDressing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptDressing";
            this.Text = "试衣统计";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
