/*
 * Runs a plan completion-rate report form filtered by customer and year. Initialize sets the
 * module name, wires the query button, defaults the year to the current one, localizes the
 * customer label, builds the output-item lists and shows the export button only with the export
 * right. A query builds a DataSet with an optional CustomerFilter table, a Year filter and the
 * chosen OutItem table. It sends the set to the report agent and binds the returned table named
 * ReportData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraPrinting;
using Dorvitec.Generic;
using CalraVia.Component;
using Torvoza.Eip;
using Torvoza.Eip.Common;
using Torvoza.Eip.CommonControl;
using static Torvoza.Eip.BusinessCommon;
using DorvitecControls;
using CalraVia.Generic;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public class RptPlanCompleteRate : XtraForm
    {
        /// <summary>
        /// Set in Initialize, not at declaration, so it is null until Initialize runs; the picker,
        /// the export-item lookup and every query read it.
        /// </summary>
        private string Module_Name;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private ReportQueryPanel queryPanel1;
        private LabelControl lblCustomer;
        private LabelControl lblYear;
        private PopupEditE popupEditE1;
        private LabelControl lblOutput;
        private TextEdit txtYear;
        private CustomerTreeButtonEdit cTreCustomer;
        private IContainer components = null;

        public RptPlanCompleteRate()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            // Must come first, since each later step in Initialize reads Module_Name.
            this.Module_Name = "RptPlanCompleteRate";
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = Module_Name;

            // The year box starts at the current year, for example 2024 becomes "2024".
            txtYear.Text = DateTime.Now.Year.ToString();
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);

            initializeExportItem();

            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet conditonData = GetConditonDataSet();
                DataSet result = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonData, ReportHelper.Operator);
                if (result.Tables.Count > 0)
                {
                    // The string indexer returns null when no table is named ReportData, leaving
                    // the grid without data even though tables came back.
                    queryPanel1.GridControl.DataSource = result.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        private void initializeExportItem()
        {
            // The server-provided lists are assigned here, with the second table only when
            // present; the assignments at the end of this method replace both.
            DataSet result = ReportBusiness.GetExportItemDataSet(this.Module_Name, false, true);
            popupEditE1.DataTable1 = result.Tables[0];
            if (result.Tables.Count >= 2)
                popupEditE1.DataTable2 = result.Tables[1];

            DataTable temp1 = ConditionGeneric.CreateOutItemTable();
            // The available list holds only the customer item group, with expressions prefixed by
            // "Customer.".
            ConditionGeneric.OutItemAddCustItem(temp1, "Customer.", "店铺资料");

            DataTable temp2 = temp1.Clone();

            DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            // Saved items found in the available list move to the chosen list in saved order, and
            // unknown captions are skipped.
            foreach (DataRow row in savedOutItem.Rows)
            {
                DataRow[] rows = temp1.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0)
                {//该项已经不支持。
                    continue;
                }
                DataRow newRow = rows[0];
                temp2.ImportRow(newRow);
                temp1.Rows.Remove(newRow);
            }

            popupEditE1.DataTable1 = temp1;
            popupEditE1.DataTable2 = temp2;
        }
        private DataSet GetConditonDataSet()
        {
            DataSet conditionDataSet = new DataSet(this.Module_Name);
            // CustomerFilter is added only when a selection exists, and it is copied so it can
            // join this DataSet.
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable customerFilter = this.cTreCustomer.SelectData.Copy();
                customerFilter.TableName = "CustomerFilter";
                conditionDataSet.Tables.Add(customerFilter);
            }
            // A blank or whitespace year is reset in the textbox itself, so "  " becomes the
            // current year on screen and in the filter.
            if (txtYear.Text.Trim().Length == 0)
                txtYear.Text = DateTime.Now.Year.ToString();
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Year", txtYear.Text.Trim());
            
            // The chosen output items are cast and copied into the OutItem table.
            DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
            outItem.TableName = "OutItem";
            conditionDataSet.Tables.Add(outItem);
            
            // Marks every row unchanged before the set is sent.
            conditionDataSet.AcceptChanges();

            return conditionDataSet;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.cTreCustomer = new CustomerTreeButtonEdit();
            this.txtYear = new TextEdit();
            this.popupEditE1 = new PopupEditE();
            this.lblOutput = new LabelControl();
            this.lblYear = new LabelControl();
            this.lblCustomer = new LabelControl();
            this.queryPanel1 = new ReportQueryPanel();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((ISupportInitialize)(this.txtYear.Properties)).BeginInit();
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
            this.dockPanel1.ID = new Guid("447e5a9c-82d5-42a7-96d6-b4a4bcde8d48");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new Size(710, 101);
            this.dockPanel1.Size = new Size(710, 101);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.txtYear);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblYear);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(702, 74);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new Point(68, 6);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new Size(143, 20);
            this.cTreCustomer.TabIndex = 53;
            // 
            // txtYear
            // 
            this.txtYear.Location = new Point(263, 5);
            this.txtYear.Name = "txtYear";
            this.txtYear.Size = new Size(119, 20);
            this.txtYear.TabIndex = 13;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(68, 36);
            this.popupEditE1.Module = "RptPlanCompleteRate";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(504, 21);
            this.popupEditE1.TabIndex = 11;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOutput.Location = new Point(29, 38);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(26, 17);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblYear
            // 
            this.lblYear.Location = new Point(229, 10);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new Size(24, 14);
            this.lblYear.TabIndex = 9;
            this.lblYear.Text = "年份";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCustomer.Location = new Point(29, 7);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(26, 17);
            this.lblCustomer.TabIndex = 7;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 101);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(710, 362);
            this.queryPanel1.TabIndex = 2;
            // 
            // RptPlanCompleteRate
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(710, 463);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptPlanCompleteRate";
            this.Text = "计划达标率";
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((ISupportInitialize)(this.txtYear.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
