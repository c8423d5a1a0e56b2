/*
 * A report form for "额度申请建议" data. The user must pick a warehouse and may also pick goods, scalar
 * entries and a vertical-size option. A query packs these choices and the chosen output columns
 * into a DataSet named after the module, sends it to Report.GetRptData, and binds the returned
 * "ReportData" table to the grid. Validating the warehouse fills in its name and reloads the
 * scalar list for that warehouse. Module_Name must be set before the output-column setup or any
 * query runs, because both pass it to the server.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvitecConsole.Generic;
using Dorvitec.Windows;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    public class RptScalarApply : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report key passed to the export-item, saved-output and report-data calls, and also used
        /// as the condition DataSet's name.
        /// </summary>
        private string Module_Name;
        /// <summary>
        /// Result of the last query; each query replaces it, and the grid is bound to its tables.
        /// </summary>
        private DataSet dsResult;

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblGoods_No;
        private DevExpress.XtraEditors.TextEdit txtWarehouse_Name;
        private DevExpress.XtraEditors.LabelControl lblWarehouse_Name;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.CheckEdit chkSize;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkScalar;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Controls.ButtonEditSingleSelect bssWarehouse;
        private System.ComponentModel.IContainer components = null;

        #region 初始化
        public RptScalarApply()
        {
            // Controls must exist before Initialize rewrites their captions and binds data to
            // them.
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            // Must be set before initializeExportItem, which reads it.
            Module_Name = "RptScalarApply";

            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bssWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bssWarehouse.Caption);
            lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            initializeExportItem();
            // The export button is shown only when the operator has the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // Refreshes the warehouse name and scalar list once the warehouse editor passes
            // validation.
            bssWarehouse.Validated += new EventHandler(popupWarehouse_Validated);

            //绑定控件数据源
            BusinessControlComm.InitWarehouseSingleSelectControl(bssWarehouse, true, null);
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                string warehouseID = string.Empty;
                if (bssWarehouse.SelectProperties.SelectedValue != null)
                    warehouseID = (string)bssWarehouse.SelectProperties.SelectedValue;

                // A null selection leaves warehouseID empty, so the query stops here with a prompt
                // and sends nothing to the server.
                if (string.IsNullOrEmpty(warehouseID))
                {
                    MessageBox.Show("请选择仓库!", "提示", MessageBoxButtons.OK);
                    return;
                }

                System.Data.DataSet conditionSet = GetConditonDataSet();
                dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionSet, ReportHelper.Operator);
                // If the server returns no tables, the grid keeps its old data. If "ReportData" is
                // missing, the indexer yields null and the grid is cleared.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    // The size table is optional and is attached only when the server sends one.
                    if (dsResult.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                }
            }
            catch (Exception ex)
            {
                // Any failure is shown as a message, and the grid keeps whatever it showed before.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 报表明细初始化
        /// <summary>
        /// Fills popupEditE1 with two lists: output columns still available and columns already
        /// chosen. The server tables assigned first are replaced at the end by the locally built
        /// ones.
        /// </summary>
        private void initializeExportItem()
        {
            DataSet dsData = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsData.Tables[0];
            if (dsData.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsData.Tables[1];

            //加入自定义条件所需栏位
            DataTable targetTable = ConditionGeneric.CreateOutItemTable();
            // Each entry adds a display caption and the field expression the server selects for
            // it.
            ConditionGeneric.OutItemAdd(targetTable, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(targetTable, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(targetTable, "内长", "A.Long", true, true);
            ConditionGeneric.OutItemAddGoodsItem(targetTable, "Goods.", "货品资料");

            Dictionary<string, string> srcTblCaption = new Dictionary<string, string>();
            // Captions for the only two columns that RefreashScalarControl keeps.
            srcTblCaption.Add("AssignScalarID", "额度编号");
            srcTblCaption.Add("Remark", "额度说明");
            chkScalar.SelectProperties.DataSourceCaptions = srcTblCaption;

            // Clone copies only the schema, so the chosen-columns table starts empty.
            DataTable SelectedTable = targetTable.Clone();
            System.Data.DataTable dtOutCust = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (System.Data.DataRow row in dtOutCust.Rows)
            {
                // The operator's saved items are matched by their Caption against the ID column,
                // and unmatched saved items are skipped.
                DataRow[] dr = targetTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (dr.Length == 0)
                {
                    continue;
                }
                DataRow resultRow = dr[0];
                SelectedTable.ImportRow(resultRow);
                // Moving the row means a column never appears in both lists.
                targetTable.Rows.Remove(resultRow);
            }

            popupEditE1.DataTable1 = targetTable;
            popupEditE1.DataTable2 = SelectedTable;
        }
        #endregion

        #region 组装查询用DataSet
        private DataSet GetConditonDataSet()
        {
            // Each table added below is named so the server can tell which filter it holds.
            DataSet condition = new DataSet(Module_Name);
            // 仓库过滤条件
            if (bssWarehouse.SelectProperties.SelectedValue != null)
            {
                string warehouseID = (string)bssWarehouse.SelectProperties.SelectedValue;
                ConditionGeneric.AppendOtherFilterTable(condition, "Warehouse_No", warehouseID);
            }
            // 货品过滤条件
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The copy is renamed and added, so the control's own table is left untouched.
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                condition.Tables.Add(dt);
            }
            // 额度过滤条件
            if (chkScalar.SelectProperties.DataSource != null)
            {
                DataTable dt = chkScalar.SelectProperties.GetSelectedDataTable(false);
                dt.TableName = "AssignScalarFilter";
                condition.Tables.Add(dt);
            }
            if (chkSize.Checked)
            {
                // Sent as "1" only when checked; otherwise no IsSizeVertical entry is added at
                // all.
                ConditionGeneric.AppendOtherFilterTable(condition, "IsSizeVertical", "1");
            }

            // The chosen output columns, copied so that renaming does not alter the editor's
            // table.
            DataTable targetTable = ((DataTable)popupEditE1.ResultValue).Copy();
            targetTable.TableName = "OutItem";
            condition.Tables.Add(targetTable);
            // Marks every row unchanged before sending.
            condition.AcceptChanges();
            return condition;
        }
        #endregion

        #region 事件处理
        private void popupWarehouse_Validated(object sender, EventArgs e)
        {
            string warehouseID = string.Empty;
            if (bssWarehouse.SelectProperties.SelectedValue != null)
                warehouseID = (string)bssWarehouse.SelectProperties.SelectedValue;

            // Cleared first, so an unknown ID or an empty lookup leaves the name blank.
            txtWarehouse_Name.Text = string.Empty;
            if (!string.IsNullOrEmpty(warehouseID))
            {
                DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "Warehouse_Na", "Warehouse_No", warehouseID);
                if (dt != null)
                    if (dt.Rows.Count > 0)
                        txtWarehouse_Name.Text = ConvertService.ConvertToString(dt.Rows[0][0]);
                // The scalar list is reloaded only when a warehouse ID is present.
                RefreashScalarControl();
            }
        }

        /// <summary>
        /// Loads the AssignScalar rows for the selected warehouse and keeps only AssignScalarID and
        /// Remark. Columns are collected first and removed afterwards, because removing inside the
        /// index loop would shift the positions. For example, with columns [A, AssignScalarID, B,
        /// Remark], the loop marks A and B and the table ends with two columns.
        /// </summary>
        private void RefreashScalarControl()
        {
            string warehouseID = string.Empty;
            if (bssWarehouse.SelectProperties.SelectedValue != null)
                warehouseID = (string)bssWarehouse.SelectProperties.SelectedValue;

            DataTable dt = Torvoza.Fgs.Agent.Generic.GetDataTable("AssignScalar", "Warehouse_No", warehouseID);
            List<DataColumn> removeCols = new List<DataColumn>();
            int indexID = dt.Columns.IndexOf("AssignScalarID");
            int indexRemark = dt.Columns.IndexOf("Remark");
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                if (i != indexID && i != indexRemark)
                {
                    removeCols.Add(dt.Columns[i]);
                }
            }
            foreach (DataColumn removeCol in removeCols)
            {
                dt.Columns.Remove(removeCol);
            }
            chkScalar.SelectProperties.DataSource = dt;
            // Resets the displayed text so no selection from the previous warehouse remains shown.
            chkScalar.ResetDisplayText();
            chkScalar.Text = "";

        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Disposes the components container, which owns dockManager1.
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
        /// Designer layout. The filter dockPanel1 is docked at the top, and queryPanel1 fills the
        /// rest. BeginInit and SuspendLayout calls are paired with the EndInit and ResumeLayout
        /// calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkScalar = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bssWarehouse = new Torvoza.Controls.ButtonEditSingleSelect();
            this.chkSize = new DevExpress.XtraEditors.CheckEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods_No = new DevExpress.XtraEditors.LabelControl();
            this.txtWarehouse_Name = new DevExpress.XtraEditors.TextEdit();
            this.lblWarehouse_Name = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bssWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_Name.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("9eefc952-edba-44c2-ae9f-76735bc7209b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 135);
            this.dockPanel1.Size = new System.Drawing.Size(877, 135);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.chkScalar);
            this.dockPanel1_Container.Controls.Add(this.bssWarehouse);
            this.dockPanel1_Container.Controls.Add(this.chkSize);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods_No);
            this.dockPanel1_Container.Controls.Add(this.txtWarehouse_Name);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse_Name);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 108);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(66, 39);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(163, 20);
            this.bmsGoods.TabIndex = 71;
            // 
            // chkScalar
            // 
            this.chkScalar.Caption = "";
            this.chkScalar.Location = new System.Drawing.Point(329, 39);
            this.chkScalar.Name = "chkScalar";
            this.chkScalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkScalar.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkScalar.Size = new System.Drawing.Size(174, 20);
            this.chkScalar.TabIndex = 4;
            // 
            // bssWarehouse
            // 
            this.bssWarehouse.Caption = "单选控件";
            this.bssWarehouse.Location = new System.Drawing.Point(66, 8);
            this.bssWarehouse.Name = "bssWarehouse";
            this.bssWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bssWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bssWarehouse.Size = new System.Drawing.Size(163, 20);
            this.bssWarehouse.TabIndex = 70;
            // 
            // chkSize
            // 
            this.chkSize.Location = new System.Drawing.Point(789, 70);
            this.chkSize.Name = "chkSize";
            this.chkSize.Properties.Caption = "尺码竖排";
            this.chkSize.Size = new System.Drawing.Size(80, 19);
            this.chkSize.TabIndex = 7;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.Location = new System.Drawing.Point(16, 72);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(28, 14);
            this.lblOutput.TabIndex = 77;
            this.lblOutput.Text = "输出:";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(66, 69);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(708, 22);
            this.popupEditE1.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Location = new System.Drawing.Point(259, 42);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "额度编号:";
            // 
            // lblGoods_No
            // 
            this.lblGoods_No.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods_No.Location = new System.Drawing.Point(16, 42);
            this.lblGoods_No.Name = "lblGoods_No";
            this.lblGoods_No.Size = new System.Drawing.Size(28, 14);
            this.lblGoods_No.TabIndex = 71;
            this.lblGoods_No.Text = "货号:";
            // 
            // txtWarehouse_Name
            // 
            this.txtWarehouse_Name.Location = new System.Drawing.Point(329, 9);
            this.txtWarehouse_Name.Name = "txtWarehouse_Name";
            this.txtWarehouse_Name.Properties.ReadOnly = true;
            this.txtWarehouse_Name.Size = new System.Drawing.Size(174, 20);
            this.txtWarehouse_Name.TabIndex = 1;
            // 
            // lblWarehouse_Name
            // 
            this.lblWarehouse_Name.Location = new System.Drawing.Point(259, 11);
            this.lblWarehouse_Name.Name = "lblWarehouse_Name";
            this.lblWarehouse_Name.Size = new System.Drawing.Size(52, 14);
            this.lblWarehouse_Name.TabIndex = 69;
            this.lblWarehouse_Name.Text = "仓库名称:";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(16, 11);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(28, 14);
            this.lblWarehouse.TabIndex = 68;
            this.lblWarehouse.Text = "仓库:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 135);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 313);
            this.queryPanel1.TabIndex = 8;
            // 
            // RptScalarApply
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 448);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptScalarApply";
            this.Text = "额度申请建议报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkScalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bssWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouse_Name.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
