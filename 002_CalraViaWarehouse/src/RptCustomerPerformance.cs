/*
 * Runs a customer performance report form. The user picks customers, goods and output columns, and
 * the query sends these as one DataSet to a report service keyed by Module_Name, then binds the
 * returned "ReportData" table to the query panel's grid. The constructor builds the controls
 * first, then Initialize wires the query click, sets captions and export rights, and loads the
 * output-item picker. Module_Name is shared state: it names the picker's module, the condition
 * DataSet, the saved-item lookup and the report request.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraEditors;
using CalraVia.Define;
using CalraVia.Component;
using DorvitecVip;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    public class RptCustomerPerformance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in Initialize, and used as the report key, the saved-output-item key and the
        /// condition DataSet name.
        /// </summary>
        private string Module_Name;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private System.ComponentModel.IContainer components = null;

        public RptCustomerPerformance()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because Initialize reads and configures controls
            // created there.
            Initialize();
        }

        private void Initialize()
        {
            Module_Name = "RptCustomerPerformance";
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = Module_Name;

            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, lblGoods.Text);
            bmsGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, bmsGoods.Text);

            initializeExportItem();

            // The export button is shown only when the module right check for "AllowToExcel"
            // returns true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();

                // With no output columns chosen, the user gets an information message and no
                // request is sent.
                if (dt == null || dt.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }


                DataSet conditionDataSet = GetConditonDataSet();
                DataSet resultDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataSet, ReportHelper.Operator);

                // When no tables come back, the grid keeps its previous data; when tables exist
                // but none is named "ReportData", the name indexer returns null and the grid is
                // cleared.
                if (resultDataSet.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = resultDataSet.Tables["ReportData"];
                }
            }
            catch (System.Exception ex)
            {
                // Any failure while building conditions or fetching data only shows its message,
                // leaving the grid as it was.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void initializeExportItem()
        {
            DataSet savedOutItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = savedOutItem.Tables[0];

            if (savedOutItem.Tables.Count >= 2)
            {
                popupEditE1.DataTable2 = savedOutItem.Tables[1];
            }

            // Candidate output items are the four fixed customer and goods columns, followed by
            // the customer and goods field groups with their field prefixes.
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "店铺编号", "Customer.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "Customer.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品编号", "Goods.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "Goods.Goods_Name", true, true);

            ConditionGeneric.OutItemAddCustItem(dt, "Customer.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "Goods.", "货品资料");

            DataTable dtSaved = dt.Clone();
            DataTable dtSaveMst = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Moves each saved item out of the candidate list into dtSaved, so an item appears in
            // only one table. For example, with three saved rows of which one has no matching ID,
            // dtSaved gets two rows in saved order, and dt loses those two.
            foreach (DataRow dataSaved in dtSaveMst.Rows)
            {
                DataRow[] findRows = dt.Select(String.Format("ID = '{0}'", dataSaved["Caption"].ToString()));
                if (findRows.Length == 0) { continue; }
                DataRow foundRow = findRows[0];
                dtSaved.ImportRow(foundRow);
                dt.Rows.Remove(foundRow);
            }

            // 赋值
            popupEditE1.DataTable1 = dt;
            // DataTable1 receives the remaining candidates and DataTable2 the previously saved
            // items.
            popupEditE1.DataTable2 = dtSaved;
        }

        private DataSet GetConditonDataSet()
        {
            // Filter tables are added only when a selection exists, but the "OutItem" table is
            // always added.
            DataSet ds = new DataSet(Module_Name);

            DataTable customer;
            if (cTreCustomer.SelectData != null)
            {
                // Copying lets the table be renamed and added to this DataSet without changing or
                // detaching the control's own table.
                customer = cTreCustomer.SelectData.Copy();
                customer.TableName = "CustomerFilter";
                ds.Tables.Add(customer);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goods.TableName = "GoodsFilter";
                ds.Tables.Add(goods);
            }

            DataTable outputData = ((DataTable)popupEditE1.ResultValue).Copy();

            outputData.TableName = "OutItem";
            ds.Tables.Add(outputData);

            // Marks every row as Unchanged before the DataSet is sent.
            ds.AcceptChanges();

            return ds;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel at the top, 114 pixels high, and lets the query panel fill the
        /// rest. The customer editor is read-only and the goods text editor is disabled, so values
        /// arrive only through their buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("30d55eff-d3ab-459a-bfd8-91b8b6f73c76");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(709, 114);
            this.dockPanel1.Size = new System.Drawing.Size(709, 114);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(701, 87);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(275, 14);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 53;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(218, 16);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 16);
            this.lblGoods.TabIndex = 31;
            this.lblGoods.Text = "货号";
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(72, 14);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 54;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(72, 47);
            this.popupEditE1.Module = "RptCustomerPerformance";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(518, 21);
            this.popupEditE1.TabIndex = 29;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(16, 47);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 21);
            this.lblOutput.TabIndex = 30;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(18, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(42, 16);
            this.lblCustomer.TabIndex = 27;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 114);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(709, 358);
            this.queryPanel1.TabIndex = 6;
            // 
            // RptCustomerPerformance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(709, 472);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptCustomerPerformance";
            this.Text = "渠道业绩报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
