/*
 * Receivable-summary report form: on load it localizes its captions, defaults the date range to
 * the month before today, wires the query button and builds the output-column lists. Each column
 * is a caption paired with a SQL expression. Columns saved earlier for this operator start out
 * selected, and the rest stay available. On query it checks for a store selection and at least one
 * output column, then packs the store filter, the date texts and the chosen columns into a
 * DataSet. It sends that DataSet to Report.GetRptData and binds the returned "ReportData" table to
 * the grid, along with export header lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dorvitec.Generic;
using DevExpress.XtraEditors;

using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Component;

using static Torvoza.Eip.AccessRightManager;
using Torvoza.Fgs.Agent;

using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 报表：Rpt_ReceivableSummary 进销存-应收汇总
    /// </summary>
    public class RptYSZB : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key shared by the locale lookup, the saved output items, the popup's Module, the
        /// report request and the form's Name, so changing it changes all five together.
        /// </summary>
        private const string Module_Name = "RptYSZB";

        public RptYSZB()
        {
            InitializeComponent();

            // Must run after InitializeComponent, which sets ExportButtonVisible to true; the
            // module-right check then overrides that default.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region 变量、初始化数据
        /// <summary>
        /// Each lookup receives the caption set in InitializeComponent as its last argument.
        /// </summary>
        private void locale()
        {
            PropertyCollection locale = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(locale, "Title", this.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

        }

        /// <summary>
        /// Runs from the Load event rather than the constructor, so locale, dates, the query
        /// handler and the output lists are set before the user can query. AddMonths(-1) clamps to
        /// the last day of the previous month when today's day does not exist there.
        /// </summary>
        private void initialize()
        {
            locale();
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            // 输出项目初始化
            popupEditE1.Module = RptYSZB.Module_Name;

            this.initializeExportItem();

        }
        #region 动态输出项目，并绑定数据
        /// <summary>
        /// 全局定义，方便后面取值的对应.
        /// </summary>
        private void initializeExportItem()
        {
            // Every money item wraps its column in SUM(ISNULL(x, 0)), so null values add as zero.
            // The store fields use plain ct. columns, and one caption maps to a token between #
            // signs instead of a column.
            DataTable exportItem = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(exportItem, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "店铺简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "信用额", "ct.credit", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "保证金", "ct.deposit", true, true);
            ConditionGeneric.OutItemAdd(exportItem, "上期结存日期", "#上期结存日期#", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "上期结存", "SUM(ISNULL(a.fsqjc, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "出货", "SUM(ISNULL(a.fch, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "出货吊牌额", "SUM(ISNULL(a.fchdp, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "退货", "SUM(ISNULL(a.fth, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "退货吊牌额", "SUM(ISNULL(a.fthdp, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "零售", "SUM(ISNULL(a.fls, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "零售吊牌额", "SUM(ISNULL(a.flsdp, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "费用", "SUM(ISNULL(a.ffee, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "回款", "SUM(ISNULL(a.fhk, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "零售费用", "SUM(ISNULL(a.flsfee, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "调拨出", "SUM(ISNULL(a.fdbc, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "调拨出吊牌额", "SUM(ISNULL(a.fdbcdp, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "维修销帐", "SUM(ISNULL(a.fwxxz, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "出料单", "SUM(ISNULL(a.fcld, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "收客户退料", "SUM(ISNULL(a.fsgystl, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "本期结存", "SUM(ISNULL(a.fbqjc, 0))", true, false);
            ConditionGeneric.OutItemAdd(exportItem, "订金余额", "SUM(ISNULL(a.fdj, 0))", true, false);

            // Adds further ct.-prefixed store fields, leaving out Credit and Deposit, which are
            // already listed above as ct.credit and ct.deposit.
            ConditionGeneric.OutItemAddCustItem(exportItem, "ct.", "店铺资料", new string[] { "Credit", "Deposit" });

            // Clone copies only the schema, so exportItem2 starts empty and becomes the selected
            // list.
            DataTable exportItem2 = exportItem.Clone();

            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dtSaved.Rows)
            {
                // Matches each saved Caption against the item ID; saved captions with no matching
                // item are skipped. For example, if 出货 and 回款 were saved, they move into
                // exportItem2 in that order, and exportItem keeps the other items.
                DataRow[] addingRows = exportItem.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (addingRows.Length == 0)
                {
                    continue;
                }
                DataRow addRow = addingRows[0];
                // ImportRow copies the row before it is removed, because a DataRow belongs to only
                // one table.
                exportItem2.ImportRow(addRow);
                exportItem.Rows.Remove(addRow);
            }

            // DataTable1 holds the available items and DataTable2 the selected ones.
            this.popupEditE1.DataTable1 = exportItem;
            this.popupEditE1.DataTable2 = exportItem2;
        }
        #endregion

        /// <summary>
        /// 获得筛选条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Builds a DataSet named after the module with a CustomerFilter table and an OutItem
            // table. DateBegin and DateEnd entries are added only when the date text is non-empty.
            // Copy detaches each table from its control.
            DataSet dataResult = new DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                DataTable dtCustomerFilter = cTreCustomer.SelectData.Copy();
                dtCustomerFilter.TableName = "CustomerFilter";//规定为“CustomerFilter”
                dataResult.Tables.Add(dtCustomerFilter);
            }
            if (this.dateBegin.Text != "") ConditionGeneric.AppendOtherFilterTable(dataResult, "DateBegin", this.dateBegin.Text);
            if (this.dateEnd.Text != "") ConditionGeneric.AppendOtherFilterTable(dataResult, "DateEnd", this.dateEnd.Text);

            // The cast relies on ResultValue being a non-null DataTable; the query handler checks
            // this before calling.
            DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();
            
            dtOut.TableName = "OutItem";
            dataResult.Tables.Add(dtOut);

            // Marks every row unchanged before the set is sent.
            dataResult.AcceptChanges();

            return dataResult;
        }

        #endregion


        #region 报表处理过程

        #region 查询按钮
        /// <summary>
        /// Validates in order: store selection null, store selection empty, output result null,
        /// output result empty. Each failure shows a message and returns without querying.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (cTreCustomer.SelectData == null)
                {
                    XtraMessageBox.Show("请选择店铺", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                if (cTreCustomer.SelectData.Rows.Count <= 0)
                {
                    XtraMessageBox.Show("请选择店铺", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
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

                DataSet ds = this.getConditonDataSet();
                // The server call receives the module key, the condition set and the current
                // operator.
                DataSet ds1 = Torvoza.Fgs.Agent.Report.GetRptData(RptYSZB.Module_Name, ds, ReportHelper.Operator);

                // Cleared first so that repeated queries do not pile up header lines in the
                // export.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}", cTreCustomer.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));

                if (ds1.Tables.Count > 0)
                {
                    // The name indexer returns null when no "ReportData" table is present, which
                    // leaves the grid with no data. A response with no tables leaves the previous
                    // data source in place.
                    queryPanel1.GridControl.DataSource = ds1.Tables["ReportData"];
                }


            }
            catch (Exception ex)
            {
                // Any exception from the checks above or from the server call ends up here as a
                // message box, and the grid is left unchanged.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        #endregion

        #region 其他事件

        /// <summary>
        /// Wired to Load in InitializeComponent.
        /// </summary>
        private void Rpt_ReceivableSummary_Load(object sender, EventArgs e)
        {
            this.initialize();
        }
        #endregion

        #region 窗体设计
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container and the components registered in it.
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
        /// Designer layout: a fixed top dock panel holds the filters and the query panel fills the
        /// rest. The fixed date values set here are replaced in initialize at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(730, 153);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 125);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 80);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 16;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(80, 82);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 17;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateEnd.Location = new System.Drawing.Point(304, 47);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(141, 21);
            this.dateEnd.TabIndex = 19;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateBegin.Location = new System.Drawing.Point(80, 47);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(141, 21);
            this.dateBegin.TabIndex = 19;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 8);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 47);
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
            this.lblEndDate.Location = new System.Drawing.Point(226, 47);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 153);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 301);
            this.queryPanel1.TabIndex = 1;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(80, 10);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 49;
            // 
            // RptYSZB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "应收汇总";
            this.Load += new System.EventHandler(this.Rpt_ReceivableSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Hosts the grid, its export header list and the query and export buttons.
        /// </summary>
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        /// <summary>
        /// Its SelectData table of selected stores drives both the validation and the
        /// CustomerFilter table.
        /// </summary>
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        #endregion
    }
}
