/*
 * A report form that collects a customer filter and a set of output columns, sends them to a
 * report service and shows the returned table in a grid. On Load, initialize sets the captions,
 * hooks up the query button and fills the output-column picker, which splits the available items
 * from those the operator saved before. A query click builds the condition DataSet from the
 * customer tree selection and the picker result, and any exception becomes a message box. The same
 * "RptXQ_1589" key is passed for locale strings, saved items and the report request.
 */
namespace CalraVia.Warehouse
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using CalraVia.Component;
    using CalraVia.Define;
    using CalraVia.Generic;
    using DorvitecControls;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class AvailableBalanceReport : DevExpress.XtraEditors.XtraForm
    {
        private const string Module_Name = "RptXQ_1589";
        private IContainer components = null;
        private DockManager dockManager1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private DockPanel dockPanel1;
        private ReportQueryPanel queryPanel1;
        private ControlContainer dockPanel1_Container;
        private CustomerTreeButtonEdit cTreCustomer;

        public AvailableBalanceReport()
        {
            this.InitializeComponent();
            // The export button starts visible in InitializeComponent and is shown only if the
            // operator has the "AllowToExcel" module right, so this line must run after it.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        public AvailableBalanceReport(BoolState isAgent)
        {
            this.InitializeComponent();
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void locale()
        {
            // Runs from initialize at Load, so the captions change only once the form is loading.
            PropertyCollection locale = CalraVia.Generic.Util.GetLocaleStrings("RptXQ_1589");
            this.Text = CalraVia.Generic.Util.GetItem(locale, "Title", this.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            this.locale();
            // The handler is attached at Load rather than in InitializeComponent, so the picker
            // tables are filled in the same step that enables queries.
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = "RptXQ_1589";
            this.initializeExportItem();
        }

        /// <summary>
        /// dataTable holds every available item and dataTable2, a schema-only Clone, holds the
        /// chosen ones. The Caption of each saved row is matched against ID, and a match moves that
        /// row from available to chosen, so no item sits in both. For example, if the saved rows
        /// are A and B and only A exists, A moves and B is dropped.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dataTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddCustItem(dataTable, "ct.", "店铺资料");
            DataTable dataTable2 = dataTable.Clone();
            DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, "RptXQ_1589");
            foreach (DataRow row in savedOutItem.Rows)
            {
                DataRow[] rowArray = dataTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rowArray.Length != 0)
                {
                    DataRow row3 = rowArray[0];
                    dataTable2.ImportRow(row3);
                    dataTable.Rows.Remove(row3);
                }
            }
            this.popupEditE1.DataTable1 = dataTable;
            this.popupEditE1.DataTable2 = dataTable2;
        }

        private DataSet getConditonDataSet()
        {
            DataSet set = new DataSet("RptXQ_1589");
            // CustomerFilter is added only when there is a selection, while OutItem is always
            // sent.
            if (this.cTreCustomer.SelectData != null)
            {
                // Copy gives the DataSet its own tables, since a DataTable can belong to only one
                // DataSet.
                DataTable table = this.cTreCustomer.SelectData.Copy();
                table.TableName = "CustomerFilter";
                set.Tables.Add(table);
            }
            // This assumes ResultValue is a DataTable, and any failure here is caught by the query
            // handler.
            DataTable table2 = ((DataTable)this.popupEditE1.ResultValue).Copy();
            table2.TableName = "OutItem";
            set.Tables.Add(table2);
            // Marks every row unchanged before the set is sent.
            set.AcceptChanges();
            return set;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet conditonDataSet = this.getConditonDataSet();
                DataSet rptData = Torvoza.Fgs.Agent.Report.GetRptData("RptXQ_1589", conditonDataSet, ReportHelper.Operator);
                // Without a "ReportData" table in the response, the grid keeps its previous
                // result.
                if (rptData.Tables["ReportData"] != null)
                {
                    this.queryPanel1.GridControl.DataSource = rptData.Tables["ReportData"];
                }
            }
            catch (Exception exception)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void AvailableBalanceReport_Load(object sender, EventArgs e)
        {
            this.initialize();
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
        /// The filter panel is docked at the top and cannot float, close or redock, and the query
        /// panel fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            this.dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new Size(730, 0x7c);
            this.dockPanel1.Text = "过滤条件";
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new Point(3, 0x19);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(0x2d4, 0x60);
            this.dockPanel1_Container.TabIndex = 0;
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new Point(3, 0x31);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(0x47, 0x18);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new Point(3, 0x11);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(0x47, 0x18);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(0x4e, 0x31);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(0x261, 0x18);
            this.popupEditE1.TabIndex = 15;
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 0x7c);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(730, 330);
            this.queryPanel1.TabIndex = 1;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new Point(0x4f, 0x13);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new Size(0x8f, 0x15);
            this.cTreCustomer.TabIndex = 0x31;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(730, 0x1c6);
            base.Controls.Add(this.queryPanel1);
            base.Controls.Add(this.dockPanel1);
            base.Name = "RptXQ_1589";
            this.Text = "可用余额报表";
            base.Load += new EventHandler(this.AvailableBalanceReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            base.ResumeLayout(false);
        }
    }
}
