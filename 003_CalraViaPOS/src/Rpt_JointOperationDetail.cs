/*
 * Builds a joint-operation detail report from a customer choice, a date range and a chosen set of
 * output columns, and shows the result in a grid. The constructor creates the controls, then
 * Initialize wires the query click, limits the customer picker, sets the default dates and fills
 * the output-item picker. On query, queryPanel1_QueryClick checks that at least one output item is
 * chosen, has GetConditonDataSet pack the filters into one DataSet, and sends it to
 * Report.GetRptData. Module_Name is set once and serves as the report key, the popup's module and
 * the key for saved output items.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using Regentsoft = Torvoza;

namespace CalraVia.POS
{
    public class Rpt_JointOperationDetail : DevExpress.XtraEditors.XtraForm
    {
        #region Initialize DevExpress Control
        /// <summary>
        /// Set in Initialize, before the module name is used by the popup, initializeExportItem and
        /// GetRptData.
        /// </summary>
        private string Module_Name;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.DateEdit detEndDate;
        private DevExpress.XtraEditors.DateEdit detBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private Regentsoft.Eip.CustomerTreeButtonEdit cTreCustomer;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        public Rpt_JointOperationDetail()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it uses the controls that method
            // creates.
            Initialize();
        }
        #endregion

        private void Initialize()
        {
            Module_Name = "Rpt_JointOperationDetail";
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // Replaces the module value the designer gives the popup, so saved output items are
            // read and kept under this form's key.
            popupEditE1.Module = Module_Name;

            // 设置显示的flag
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, this.lblEndDate.Text);

            // 只显示按联营使用的门店
            DataSet dsForFilter = Regentsoft.Eip.BusinessCommon.GetFilterDataSet();
            DataTable dtForFilter = dsForFilter.Tables[0];
            Regentsoft.Eip.BusinessCommon.AddFilter("IsJointOperation", "1", dtForFilter);
            // The customer tree takes its extra filter from this DataSet, which holds the
            // IsJointOperation = 1 row added to its first table.
            cTreCustomer.DsAppendFilter = dsForFilter;

            // AddMonths clamps the day, so on the 31st of a month the start date falls on the last
            // day of a shorter previous month.
            detBeginDate.DateTime = DateTime.Today.AddMonths(-1);
            detEndDate.DateTime = DateTime.Today;

            initializeExportItem();
            // The export button is shown only when the current user holds the AllowToExcel right.
            queryPanel1.ExportButtonVisible = 
                   Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            // Works on a copy so that renaming the table does not change the popup's own table. An
            // empty selection stops the query before any data is requested.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            if (dtOutItem.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }

            try
            {
                DataSet dsConditionFilter = GetConditonDataSet();
                DataSet dsReportDataProduce = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, dsConditionFilter, ReportHelper.Operator);
                // The grid is rebound only when the result has tables. The string indexer returns
                // null when no table is named ReportData.
                if (dsReportDataProduce.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsReportDataProduce.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or fetching data is shown in a message
                // box, and the grid keeps its previous data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void initializeExportItem()
        {
            DataSet dsExportItem = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsExportItem.Tables[0];
            // The second table is optional, so DataTable2 is set only when the result holds at
            // least two tables.
            if (dsExportItem.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsExportItem.Tables[1];

            DataTable dtSource = ConditionGeneric.CreateOutItemTable();
            //采用条件描述  表别名， 相应逻辑库字段名, 是否用在Group By, 是否默认选中
            ConditionGeneric.OutItemAdd(dtSource, "渠道编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "渠道简称", "c.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "单号", "a.BillID", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "日期", "a.BillDate", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "单据类型", "a.BillType", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "类型", "a.Type", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "货号", "a.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "吊牌价", "a.DpPrice", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "折让价", "a.DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "销售折扣", "a.SaleDiscount", true, true);
            ConditionGeneric.OutItemAdd(dtSource, "联营结算额", "a.SaleAmount", true, true);

            // Adds the customer fields under the C. prefix. The goods fields that follow use the
            // G. prefix.
            ConditionGeneric.OutItemAddCustItem(dtSource, "C.", "店铺资料", "Customer_ID", "Abbrev", "Credit");
            // Only when Agoods_Year is registered as a module and the user lacks that right is
            // YEAR passed as an extra argument. In every other case the goods items are added
            // without it.
            if(Regentsoft.Fgs.Agent.Generic.GetTableData("UIModuleNet","ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count>0)
            {
                if(!Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                    ConditionGeneric.OutItemAddGoodsItem(dtSource, "G.", "货品资料", "YEAR");
                else
                    ConditionGeneric.OutItemAddGoodsItem(dtSource, "G.", "货品资料");
            }
            else
                ConditionGeneric.OutItemAddGoodsItem(dtSource, "G.", "货品资料");

            //显示已经保存的输出选项
            DataTable dtTarget = dtSource.Clone();
            DataTable dtSavedOutItem = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved row whose Caption matches a source ID moves from dtSource to dtTarget, so
            // an item sits in only one list. For example, with twelve main items and two matching
            // saved captions, those two move to dtTarget and ten stay in dtSource. Captions with
            // no match are skipped.
            foreach (DataRow dr in dtSavedOutItem.Rows)
            {
                DataRow[] drs = dtSource.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length > 0)
                {
                    DataRow drSource = drs[0];
                    dtTarget.ImportRow(drSource);
                    dtSource.Rows.Remove(drSource);
                }
            }
            // These assignments replace whatever the export-item tables set above.
            popupEditE1.DataTable1 = dtSource;
            popupEditE1.DataTable2 = dtTarget;
        }


        private DataSet GetConditonDataSet()
        {
            DataSet dsConditionFilter = new DataSet(Module_Name);

            // A CustomerFilter table is added only when the tree holds a selection.
            if (cTreCustomer.SelectData != null)
            {
                DataTable _dataTable = cTreCustomer.SelectData.Copy();
                _dataTable.TableName = "CustomerFilter";
                dsConditionFilter.Tables.Add(_dataTable);
            }

            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsConditionFilter.Tables.Add(dtOutItem);

            // An empty date is reset to today in the editor itself, so the value sent is the one
            // shown on screen. The DateTime is passed as text in the current culture's format.
            if (detBeginDate.Text.Trim().Length == 0)
                detBeginDate.DateTime = System.DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(dsConditionFilter, "DateBegin", detBeginDate.DateTime.ToString());

            if (detEndDate.Text.Trim().Length == 0)
                detEndDate.DateTime = System.DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(dsConditionFilter, "DateEnd", detEndDate.DateTime.ToString());

            // Marks every row in the DataSet as unchanged before it is returned.
            dsConditionFilter.AcceptChanges();
            return dsConditionFilter;
        }



        #region Disposer & Component Initializer

        protected override void Dispose(bool disposing)
        {
            // The container owns dockManager1, so disposing it also releases the dock manager.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Regentsoft.Eip.CustomerTreeButtonEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.detEndDate = new DevExpress.XtraEditors.DateEdit();
            this.detBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("41cc6d25-375f-4830-90c0-e4bc0891caed");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(744, 115);
            this.dockPanel1.Size = new System.Drawing.Size(906, 115);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.detEndDate);
            this.dockPanel1_Container.Controls.Add(this.detBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(898, 88);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 8);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 50;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Int;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(77, 42);
            this.popupEditE1.Module = "RptCustomerAccountGather";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(509, 21);
            this.popupEditE1.TabIndex = 25;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(22, 42);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 21);
            this.lblOutput.TabIndex = 26;
            this.lblOutput.Text = "输出";
            // 
            // detEndDate
            // 
            this.detEndDate.EditValue = null;
            this.detEndDate.Location = new System.Drawing.Point(486, 8);
            this.detEndDate.Name = "detEndDate";
            this.detEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEndDate.Size = new System.Drawing.Size(100, 20);
            this.detEndDate.TabIndex = 24;
            // 
            // detBeginDate
            // 
            this.detBeginDate.EditValue = null;
            this.detBeginDate.Location = new System.Drawing.Point(298, 8);
            this.detBeginDate.Name = "detBeginDate";
            this.detBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBeginDate.Size = new System.Drawing.Size(100, 20);
            this.detBeginDate.TabIndex = 23;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(420, 11);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(48, 14);
            this.lblEndDate.TabIndex = 22;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(234, 11);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(48, 14);
            this.lblBeginDate.TabIndex = 21;
            this.lblBeginDate.Text = "起始日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCustomer.Location = new System.Drawing.Point(18, 11);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(48, 14);
            this.lblCustomer.TabIndex = 19;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 115);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(906, 353);
            this.queryPanel1.TabIndex = 5;
            // 
            // Rpt_JointOperationGather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(906, 468);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_JointOperationGather";
            this.Text = "联营应收汇总";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

    }
}
