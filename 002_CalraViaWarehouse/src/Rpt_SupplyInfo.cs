/*
 * Builds a supplier information report window: the user picks suppliers in a multi-select box and
 * output columns in a popup editor, and the query sends both to the report service and shows the
 * returned table in the panel's grid. The constructor creates the controls first, then localizes
 * captions, hooks the query button and fills the output column lists. Those lists come from a
 * fixed set of SQL column expressions, split by the operator's saved choices. Module_Name is the
 * shared key for the saved items, the condition DataSet and the report request.
 */
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using CalraVia.Component;
using Torvoza.Controls;
using DevExpress.XtraBars.Docking;
using DorvitecControls;
using Torvoza.Eip;

namespace CalraVia.Warehouse
{
    public class Rpt_SupplyInfo : XtraForm
    {
        private const string Module_Name = "Rpt_SupplyInfo";

        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private ReportQueryPanel reportQueryPanel1;
        private LabelControl lblOutput;
        private LabelControl labelControl1;
        private ButtonEditMultiSelect bmsSupply;
        private PopupEditE popupEditE1;
        private IContainer components = null;

        #region 初始化方法
        /// <summary>
        /// InitializeComponent must run first, because initialize reads and sets properties on the
        /// controls it creates.
        /// </summary>
        public Rpt_SupplyInfo()
        {
            InitializeComponent();

            initialize();
        }

        /// <summary>
        /// Each caption lookup receives the current designer text, so this runs after
        /// InitializeComponent has set that text.
        /// </summary>
        void locale()
        {
            PropertyCollection locale = Util.GetLocaleStrings("Rpt_Rpt_SupplyInfo");
            this.Text = Util.GetItem(locale, "Title", this.Text);

            // 设置条件查询栏上的文字描述
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Company, this.dockPanel1.Text);
            this.bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, this.bmsSupply.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        /// <summary>
        /// The query handler is attached here, so the grid can only be filled through the panel's
        /// query button.
        /// </summary>
        void initialize()
        {
            locale();

            this.reportQueryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            // The export button stays visible only when the operator has the "AllowToExcel" module
            // right.
            this.reportQueryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            this.WindowState = FormWindowState.Maximized;

            BusinessControlComm.InitSupplyMultiSelectControl(this.bmsSupply, false, null, Torvoza.Eip.SupplySelectFilter.BalanceMathodEnum.UnionSet);
        }
        private void initializeExportItem()
        {
            // These tables are assigned from the export item DataSet first; the end of this method
            // assigns both editor tables again from the locally built lists.
            DataSet ds = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count > 1)
                this.popupEditE1.DataTable2 = ds.Tables[1];

            // Each item pairs a display caption with the SQL expression selected for it, and all
            // columns here come from the table aliased "a".
            DataTable dataTable1 = ConditionGeneric.CreateOutItemTable();
            // 基本资料
            ConditionGeneric.OutItemAdd(dataTable1, "供应商编号", "a.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商简称", "a.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商名称", "a.Supply_Na", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商地址", "a.Address", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商电话一", "a.Tele1", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商电话二", "a.Tele2", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商邮编", "a.Zipcode", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商传真", "a.Fax", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商联系人", "a.KeyMan", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商电子邮箱", "a.E_mail", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商开户行", "a.Bank", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商银行帐号", "a.Accounts", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商开户姓名", "a.AccountsName", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商网址", "a.WebAddress", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商状态", "a.Status", true, true);
            // The cast is part of the expression, so at most 4000 characters of the remark reach
            // the report.
            ConditionGeneric.OutItemAdd(dataTable1, "供应商备注", "CAST(a.Remark AS VARCHAR(4000))", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商收件人", "a.Recipients", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商区域", "a.Region", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商组", "a.[Group]", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商省", "a.Province", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商城市", "a.City", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商类别", "a.Sort", true, true);

            // Without the "BrowseCostPrice" right the tax rate item is never created, so it can
            // appear in neither list, even if it was saved earlier.
            if (AccessRightManager.IsHaveRight("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTable1, "供应商税率", "a.TaxRate", true, true);
            }

            ConditionGeneric.OutItemAdd(dataTable1, "供应商跟单人", "a.ProcessUser", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商付款方式", "a.Payment", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商性质", "a.xingzhi", true, true);
            ConditionGeneric.OutItemAdd(dataTable1, "供应商公司编号", "a.Company_ID", true, true);

            // Adds the company columns under the "e." alias prefix and the given group caption.
            ConditionGeneric.OutItemAddCompany(dataTable1, "e.", "公司资料");

            // Clone copies only the schema, so dataTable2 starts empty with the same columns as
            // dataTable1.
            DataTable dataTable2 = dataTable1.Clone();
            DataTable dataSavedTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow row in dataSavedTable.Rows)
            {
                // Saved captions are matched against the ID column, with single quotes doubled for
                // the filter syntax, so a caption O'Neil becomes 'O''Neil'.
                DataRow[] newRows = dataTable1.Select(string.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                // Saved entries with no matching item are skipped, and so are repeated ones,
                // because the first match was already removed.
                if (newRows.Length == 0)
                    continue;

                DataRow newRow = newRows[0];
                dataTable2.ImportRow(newRow);
                // Removing the row moves the item, so each item ends up in only one of the two
                // lists, and dataTable2 keeps the order of the saved rows.
                dataTable1.Rows.Remove(newRow);
            }
            this.popupEditE1.DataTable1 = dataTable1;
            this.popupEditE1.DataTable2 = dataTable2;
        }

        #endregion 初始化方法


        /// <summary>
        /// Collects the query conditions into a DataSet named after the module, for the report
        /// service.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet condDataSet = new DataSet(Module_Name);

            // When the selector returns null, no SupplyFilter table is added to the conditions.
            if (this.bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The tables are copied because a DataTable can belong to only one DataSet at a
                // time.
                DataTable supplyFilter = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                supplyFilter.TableName = "SupplyFilter";
                condDataSet.Tables.Add(supplyFilter);
            }

            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            condDataSet.Tables.Add(dtOutItem);


            // Accepting changes marks every row as unchanged before the conditions are sent.
            condDataSet.AcceptChanges();

            return condDataSet;
        }

        // 查询
        void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                // An empty output selection stops the query with a prompt, so no request is sent
                // without columns.
                if (dtOutItem == null || dtOutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                DataSet condDataSet = this.getConditonDataSet();

                // The module name, the condition tables and the operator are sent together, and
                // the result comes back as a DataSet.
                DataSet resultDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condDataSet,
                ReportHelper.Operator);

                if (resultDataSet.Tables.Count > 0)
                {
                    // 画主网格
                    this.reportQueryPanel1.GridControl.DataSource = resultDataSet.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while reading the selection, querying or binding is shown as a
                // message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a filter panel docked at the top, with the supplier selector and output editor,
        /// above a report panel that fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.popupEditE1 = new PopupEditE();
            this.bmsSupply = new ButtonEditMultiSelect();
            this.lblOutput = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.reportQueryPanel1 = new ReportQueryPanel();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] {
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
            this.dockPanel1.Dock = DockingStyle.Top;
            this.dockPanel1.ID = new Guid("c6147fae-63fb-4134-a43a-7971042c00f3");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new Size(769, 105);
            this.dockPanel1.Size = new Size(769, 105);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Location = new Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(761, 78);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(95, 38);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(560, 22);
            this.popupEditE1.TabIndex = 2;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.Location = new Point(95, 11);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new Size(225, 20);
            this.bmsSupply.TabIndex = 1;
            // 
            // lblOutput
            // 
            this.lblOutput.Location = new Point(65, 38);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(24, 14);
            this.lblOutput.TabIndex = 0;
            this.lblOutput.Text = "输出";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(29, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(60, 14);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "供应商编号";
            // 
            // reportQueryPanel1
            // 
            this.reportQueryPanel1.CloseButtonVisible = true;
            this.reportQueryPanel1.Dock = DockStyle.Fill;
            this.reportQueryPanel1.ExportButtonVisible = true;
            this.reportQueryPanel1.Locale = null;
            this.reportQueryPanel1.Location = new Point(0, 105);
            this.reportQueryPanel1.Name = "reportQueryPanel1";
            this.reportQueryPanel1.PrintButtonVisible = false;
            this.reportQueryPanel1.QueryButtonVisible = true;
            this.reportQueryPanel1.Size = new Size(769, 262);
            this.reportQueryPanel1.TabIndex = 1;
            // 
            // Rpt_SupplyInfo
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(769, 367);
            this.Controls.Add(this.reportQueryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "供应商资料";
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
