/*
 * Runs a label report: the user picks labels, optional start and end dates, an optional bill
 * number and a set of output columns, and a query packs these into a DataSet that goes with the
 * module name and current operator to Report.GetRptData. The constructor builds the controls, then
 * initialize wires the query click, fills the output-column picker and sets up the label
 * multi-select. The picker starts from a fixed list of six items, with any previously saved items
 * moved to the selected side. A query refuses to run until at least one output column is chosen,
 * and the returned "ReportData" table is bound to the query panel's grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using DorvitecControls;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.BusinessControl;
using Torvoza.Controls;

namespace CalraVia.Warehouse
{
    public class RptLabelException : XtraForm
    {
        /// <summary>
        /// The same string names the condition DataSet, keys the saved output-item template, sets
        /// the picker's module and identifies the report in GetRptData, so all of these must agree.
        /// </summary>
        private const string Module_Name = "RptLabelException";
        private DataTable selectLabelFilter = null;//标签过滤条件


        
        public RptLabelException()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize uses controls created there.
            initialize();
        }

        private void initialize()
        {
            //设置时间控件的初始值
            ConditionGeneric.SetDateTimeControl(dataEdit_start, dataEdit_end, true);

            this.popupEditE1.Module = Module_Name;
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            initializeExportItem();
            // The export button shows only when the "AllowToExcel" right check passes.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitLabelMultiSelectControl(this.bmsLabel, (DataSet)null, true);

        }

        private void initializeExportItem()
        {
            //所有导出项目
            DataTable sorceTable = ConditionGeneric.CreateOutItemTable();
            //第一步：往下拉列表中添加导出项目
            ConditionGeneric.OutItemAdd(sorceTable, "标签", "a.标签", true, true);
            ConditionGeneric.OutItemAdd(sorceTable, "最后一次单据类型", "a.最后一次单据类型", true, true);
            ConditionGeneric.OutItemAdd(sorceTable, "单据编号", "a.单据编号", true, true);
            ConditionGeneric.OutItemAdd(sorceTable, "更新日期", "a.更新日期", true, true);
            ConditionGeneric.OutItemAdd(sorceTable, "错误状态", "a.错误状态", true, true);
            ConditionGeneric.OutItemAdd(sorceTable, "正确状态", "a.正确状态", true, true);

            // Clone copies only the schema, so the selected list starts empty with the same
            // columns as the full list.
            DataTable selectTable = sorceTable.Clone();  //定义已经 定义过的表
            DataTable dtExportTemplate = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            //第二步：如果系统中有保存默认项目，显示出来
            foreach (DataRow row in dtExportTemplate.Rows)
            {
                // Saved entries are matched by their Caption against the ID column, and saved
                // captions with no match are skipped.
                DataRow[] rows = sorceTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                DataRow dr = rows[0];
                // Each matched row is moved, not copied, so an item sits in only one list. For
                // example, two matching saved entries leave two rows selected and four available.
                selectTable.ImportRow(dr);
                sorceTable.Rows.Remove(dr);
            }

            popupEditE1.DataTable1 = sorceTable;
            popupEditE1.DataTable2 = selectTable;
        }

        private void btnLabel_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Builds the request from the label selection, the checked date fields, the trimmed bill
        /// number and the output columns. Each filter is added only when it has a value.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet conditionDataset = new DataSet(Module_Name);
            if (this.bmsLabel.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The table is copied because an ADO.NET DataTable can belong to only one DataSet,
                // and adding the control's own table would throw.
                DataTable dtLabelFilter = this.bmsLabel.SelectProperties.GetSelectedDataTable(true).Copy();
                dtLabelFilter.TableName = "LabelFilter";
                conditionDataset.Tables.Add(dtLabelFilter);
            }

            if (this.dataEdit_start.Checked == true)//起始日期
                ConditionGeneric.AppendOtherFilterTable(conditionDataset, "dateBegin", this.dataEdit_start.Text);

            if (this.dataEdit_end.Checked == true)//截止日期
                ConditionGeneric.AppendOtherFilterTable(conditionDataset, "dateEnd", this.dataEdit_end.Text);

            // The bill number is trimmed, and a blank value sends no billId filter at all.
            if (!string.IsNullOrWhiteSpace(this.txtBillID.Text.Trim()))
                ConditionGeneric.AppendOtherFilterTable(conditionDataset, "billId", this.txtBillID.Text.Trim());

            // The query handler has already checked that ResultValue is non-null and has rows. The
            // Copy is needed for the same single-DataSet reason as the label table.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();//输出字段
            dtOutItem.TableName = "OutItem";
            conditionDataset.Tables.Add(dtOutItem);
            conditionDataset.AcceptChanges();

            return conditionDataset;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            string title = "正在统计数据";
            string waitTitle = "正在操作数据，请等待";
            // Locale "C" switches the wait and prompt texts to English.
            if (ReportHelper.Locale == "C")
            {
                waitTitle = "Waiting for query...";
                title = "Waiting for query...";
            }

            // The dialog is created before try so that finally closes it on every path, including
            // the early return when no output column is selected.
            WaitDialogForm waitForm = new WaitDialogForm("", waitTitle);
            try
            {
                waitForm.Caption = title;

                string msg = "请选择输出项目";
                if (ReportHelper.Locale == "C")
                {
                    msg = "Please select output item first";
                }
                if (this.popupEditE1.ResultValue == null ||
                    ((System.Data.DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, ReportHelper.Generic_Tip,
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.popupEditE1.Focus();
                    return;
                }

                //设置时间控件的值
                ConditionGeneric.SetDateTimeControl(dataEdit_start, dataEdit_end, false);

                DataSet conditionDataset = getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataset, ReportHelper.Operator);

                // If none of the returned tables is named "ReportData", the name lookup yields
                // null and the grid is cleared. A null ds throws here and the catch below reports
                // it.
                if (ds.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the conditions or fetching the report is shown as a
                // message, and the form stays open.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                waitForm.Close();
            }
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ReportQueryPanel queryPanel1;
        private LabelControl labelControl1;
        private DockPanel dockPanel2;
        private ControlContainer dockPanel2_Container;
        private LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit dataEdit_start;
        private LabelControl lblInputEndDate;
        private CalraVia.Component.DateEdit dataEdit_end;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private LabelControl lblBillId;
        private LabelControl labeloutput;
        private ButtonEditMultiSelect bmsLabel;


        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on an explicit dispose. The base call then
            // handles the form's own controls.
            if (disposing && (components != null))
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
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labeloutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.dataEdit_start = new CalraVia.Component.DateEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.dataEdit_end = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsLabel = new ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsLabel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel2});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel2.FloatSize = new System.Drawing.Size(675, 200);
            this.dockPanel2.ID = new System.Guid("fa7767b4-797c-4424-91d9-251a9dea961b");
            this.dockPanel2.Location = new System.Drawing.Point(0, 79);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(0, 0);
            this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel2.SavedIndex = 1;
            this.dockPanel2.Size = new System.Drawing.Size(738, 116);
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(732, 88);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("dcffd630-ecd4-4e37-9ceb-8c431beb03c1");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(633, 118);
            this.dockPanel1.Size = new System.Drawing.Size(738, 118);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsLabel);
            this.dockPanel1_Container.Controls.Add(this.labeloutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.txtBillID);
            this.dockPanel1_Container.Controls.Add(this.lblBillId);
            this.dockPanel1_Container.Controls.Add(this.dataEdit_start);
            this.dockPanel1_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel1_Container.Controls.Add(this.dataEdit_end);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(730, 91);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // labeloutput
            // 
            this.labeloutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labeloutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labeloutput.Location = new System.Drawing.Point(254, 50);
            this.labeloutput.Name = "labeloutput";
            this.labeloutput.Size = new System.Drawing.Size(69, 28);
            this.labeloutput.TabIndex = 38;
            this.labeloutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Name;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(329, 55);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(300, 24);
            this.popupEditE1.TabIndex = 5;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(65, 54);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(167, 20);
            this.txtBillID.TabIndex = 37;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBillId.Location = new System.Drawing.Point(-16, 46);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(69, 28);
            this.lblBillId.TabIndex = 36;
            this.lblBillId.Text = "单据编号";
            // 
            // dataEdit_start
            // 
            this.dataEdit_start.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataEdit_start.Checked = false;
            this.dataEdit_start.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataEdit_start.Location = new System.Drawing.Point(329, 10);
            this.dataEdit_start.Name = "dataEdit_start";
            this.dataEdit_start.Size = new System.Drawing.Size(126, 31);
            this.dataEdit_start.TabIndex = 35;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInputEndDate.Location = new System.Drawing.Point(442, 11);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(83, 28);
            this.lblInputEndDate.TabIndex = 33;
            this.lblInputEndDate.Text = "结束时间";
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblInputBeginDate.Location = new System.Drawing.Point(240, 10);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(83, 28);
            this.lblInputBeginDate.TabIndex = 30;
            this.lblInputBeginDate.Text = "开始时间";
            // 
            // dataEdit_end
            // 
            this.dataEdit_end.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataEdit_end.Checked = false;
            this.dataEdit_end.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataEdit_end.Location = new System.Drawing.Point(531, 10);
            this.dataEdit_end.Name = "dataEdit_end";
            this.dataEdit_end.Size = new System.Drawing.Size(126, 31);
            this.dataEdit_end.TabIndex = 34;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(28, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(24, 14);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "标签";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 118);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(738, 385);
            this.queryPanel1.TabIndex = 2;
            // 
            // bmsLabel
            // 
            this.bmsLabel.Caption = "多选控件";
            this.bmsLabel.EnterMoveNextControl = true;
            this.bmsLabel.Location = new System.Drawing.Point(65, 14);
            this.bmsLabel.Name = "bmsLabel";
            this.bmsLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsLabel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsLabel.Size = new System.Drawing.Size(143, 20);
            this.bmsLabel.TabIndex = 70;
            // 
            // RptLabelException
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(738, 503);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptLabelException";
            this.Text = "标签异常报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsLabel.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion


    }
}
