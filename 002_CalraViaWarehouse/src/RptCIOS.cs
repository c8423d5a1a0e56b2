/*
 * A report form for channel stock movement. A docked filter panel collects customers, goods, a
 * date range, a size-layout flag and a list of output columns. On query, these are packed into a
 * DataSet and sent with the module name to Report.GetRptData. The returned SizeClass and
 * ReportData tables are bound to the query panel's grid. The constructor must build the controls
 * before initialize localizes them, sets defaults and loads the output items this operator saved
 * earlier.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using DorvitecConsole;

using DorvitecControls;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Eip.DefinitionManager;
using Torvoza.Fgs.Agent;
using Regentsoft = Torvoza;

using Dorvitec;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    /// <summary>批发渠道商进出存报表</summary>
    public class RptCIOS : DevExpress.XtraEditors.XtraForm
    {
        #region 成员变量......
        /// <summary>
        /// Used as the DataSet name, the popup's module, the key for saved output items and the
        /// report identifier passed to GetRptData.
        /// </summary>
        private const string Module_Name = "RptCIOS";
        #endregion
        #region 构造函数
        /// <summary>初始化渠道日期进出存报表</summary>
        public RptCIOS()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because initialize reads and assigns controls that
            // are null until the designer code creates them.
            initialize();
        }
        #endregion

        #region 私有函数
        /// <summary>本地化处理</summary>
        private void locale()
        {
            System.Data.PropertyCollection locale = Util.GetLocaleStrings("Rpt_RptCIOS");
            this.Text = Util.GetItem(locale, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);

            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        /// <summary>初始化</summary>
        private void initialize()
        {
            locale();

            // Starts one month before today (for example 15 March becomes 15 February), then the
            // options-based adjustment below decides the actual default start date.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);//默认开始日期为开始期初日期
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

            // Query runs only through this handler; the form has no other path to fetch data.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();

            //查询/导出按钮设置
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //--货号 多选控件
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        /// <summary>
        /// Builds the pool of available output items, then moves the operator's saved choices into
        /// a second table. The popup shows the first table as available and the second as chosen.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable outItemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItemTable, "日期", "t1.BillDate", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "货号", "t1.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "内长", "t1.Long", true, true);
            // Entries written as #...# with false flags, unlike the column expressions above, are
            // passed as placeholders rather than table columns.
            ConditionGeneric.OutItemAdd(outItemTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(outItemTable, "数量", "#数量#", false, false);
            // Tag price and tag amount are offered only to operators holding the BrowseDpPrice
            // right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(outItemTable, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(outItemTable, "吊牌额", "#吊牌额#", false, false);
            }
            // UnitPrice is passed as an exclusion, so it is not added a second time alongside the
            // rights-gated price item above.
            ConditionGeneric.OutItemAddGoodsItem(outItemTable, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so the selected table starts empty with matching
            // columns.
            DataTable outItemSelectedTable = outItemTable.Clone();
            DataTable moduleSaved = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in moduleSaved.Rows)
            {
                // The saved Caption is matched against the ID column, with single quotes doubled
                // for the filter syntax, so O'Neil becomes 'O''Neil'. Saved entries with no match,
                // such as price items for an operator without the right, are skipped.
                DataRow[] rows = outItemTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                if (rows.Length == 0) continue;
                DataRow destRow = rows[0];
                outItemSelectedTable.ImportRow(destRow);
                // Each item is removed from the pool after import, so it never appears in both
                // lists, and selected items keep their saved order.
                outItemTable.Rows.Remove(destRow);
            }
            popupEditE1.DataTable1 = outItemTable;
            popupEditE1.DataTable2 = outItemSelectedTable;
        }

        /// <summary>
        /// Customer and goods tables are added only when a selection exists, so an empty selection
        /// sends no filter table. Each is copied first because a DataTable can belong to only one
        /// DataSet and renaming the control's own table would affect the control.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dataSet = new DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                dataSet.Tables.Add(dt);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                dataSet.Tables.Add(dt);
            }

            ConditionGeneric.AppendOtherFilterTable(dataSet, "dateBegin", this.dateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(dataSet, "dateEnd", this.dateEnd.Text);
            // The size-layout option travels as the string "1" or "0", not as a boolean.
            ConditionGeneric.AppendOtherFilterTable(dataSet, "IsSizeVertical", this.chkIsSizeVertical.Checked ? "1" : "0");

            // The caller has already rejected a null or empty ResultValue, so this cast and copy
            // see at least one row.
            DataTable resultTable = ((DataTable)popupEditE1.ResultValue).Copy();
            resultTable.TableName = "OutItem";
            dataSet.Tables.Add(resultTable);

            // Marks every added row as unchanged before the set is sent.
            dataSet.AcceptChanges();
            return dataSet;
        }
        #endregion

        #region 事件函数
        /// <summary>查询处理</summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and a result with zero rows are rejected with the same prompt, and
                // focus returns to the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                // DateTime.MinValue means no adjustment applies, so the date the user entered is
                // kept.
                DateTime fromDate = Utility.GetFromDateByOptions(dateBegin.DateTime);
                if (!fromDate.Equals(DateTime.MinValue))
                {
                    dateBegin.DateTime = fromDate;
                }

                DataSet dataSet = getConditonDataSet();
                DataSet reportDataData = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, dataSet, ReportHelper.Operator);

                // The Excel export header is cleared on every query so lines from earlier queries
                // do not pile up.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", this.cTreCustomer.Text, this.bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Text, this.dateEnd.Text));
                if (reportDataData.Tables.Count > 0)
                {
                    // The size table is assigned before DataSource so the grid has size classes
                    // when it builds its columns.
                    queryPanel1.GridControl.SizeTable = reportDataData.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = reportDataData.Tables["ReportData"];
                }
                foreach (DataColumn dc in reportDataData.Tables["ReportData"].Columns)
                {
                    // Columns whose names contain $库存$ get no footer summary, while other columns
                    // keep the grid's default summaries.
                    if (dc.ColumnName.Contains("$库存$"))
                    {
                        ((BandedGridView)queryPanel1.GridControl.GridView).Columns[dc.ColumnName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in validation, the server call or grid binding ends up here as a
                // message box, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 窗体设计器生成的代码
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private Regentsoft.Controls.ButtonEditMultiSelect bmsGoods;
        private Regentsoft.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.CheckEdit chkIsSizeVertical;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the components container, which owns dockManager1 because the designer
        /// constructs it with that container.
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
        /// The filter panel is docked to the top with close, float and other dock positions turned
        /// off, and the query panel fills the rest. The fixed dates set here are overwritten by
        /// initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Regentsoft.Controls.ButtonEditMultiSelect();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.cTreCustomer = new Regentsoft.Eip.CustomerTreeButtonEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.chkIsSizeVertical = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).BeginInit();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 162);
            this.dockPanel1.Size = new System.Drawing.Size(730, 162);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsSizeVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 135);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(304, 19);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 53;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2011, 10, 24, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 51);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 20);
            this.dateEnd.TabIndex = 23;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 20);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 54;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2011, 10, 24, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 51);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(143, 20);
            this.dateBegin.TabIndex = 22;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 82);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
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
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 83);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 162);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 292);
            this.queryPanel1.TabIndex = 1;
            // 
            // chkIsSizeVertical
            // 
            this.chkIsSizeVertical.Location = new System.Drawing.Point(463, 84);
            this.chkIsSizeVertical.Name = "chkIsSizeVertical";
            this.chkIsSizeVertical.Properties.Caption = "尺码竖排";
            this.chkIsSizeVertical.Size = new System.Drawing.Size(93, 19);
            this.chkIsSizeVertical.TabIndex = 63;
            // 
            // RptCIOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptCIOS";
            this.Text = "渠道日期进出存报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
