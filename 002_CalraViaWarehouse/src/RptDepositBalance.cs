/*
 * Runs a deposit balance report form: the user picks customers, optional begin and end dates and
 * the output columns, and the matching rows are shown in the query panel's grid. The constructor
 * builds the controls, then wires the query button, loads the output item lists and sets export
 * visibility. On query, the handler checks that at least one output item is chosen. It then packs
 * the controls' values into a condition DataSet, sends it with the module name and operator to
 * GetRptData, and binds the returned "ReportData" table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Generic;
using DorvitecControls;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using System.Data;
using TorvozaReport = Torvoza.Fgs.Agent.Report;

namespace CalraVia.Warehouse
{
    public class RptDepositBalance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key shared by the export item lookup, the saved output items, the popup's module,
        /// the condition DataSet name and the report request.
        /// </summary>
        private const string Module_Name = "RptDepositBalance";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptDepositBalance()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it uses the controls created there.
            initialize();
        }

        /// <summary>
        /// 语言支持。
        /// </summary>
        private void locale()
        {
            // Only the form title comes from this report's own locale strings; the labels, popup
            // caption and panel text use shared condition captions keyed by
            // ConditionGeneric.Module.
            PropertyCollection locale = Util.GetLocaleStrings("Rpt_RptDepositBalance");
            this.Text = Util.GetItem(locale, "Title", this.Text);
            this.labelControl1.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.labelControl1.Text);
            this.labelControl3.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.labelControl3.Text);
            this.labelControl4.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.labelControl4.Text);
            this.labelControl5.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.labelControl5.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
        }

        private void initialize()
        {
            // Called with true here and again with false just before each query.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // Replaces the designer's visible export button with the operator's "AllowToExcel"
            // right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            DataSet itemSet = ReportBusiness.GetExportItemDataSet(Module_Name, false,true);
            popupEditE1.DataTable1 = itemSet.Tables[0];
            // The second table is assigned only when the set holds at least two tables.
            if (itemSet.Tables.Count >= 2) popupEditE1.DataTable2 = itemSet.Tables[1];

            // Each item maps a caption ID to a column expression; most expand to a pair of aliased
            // columns, one for 订金收入 and one for 订金结转, and 金额 sums each side separately.
            DataTable outputItemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outputItemTable, "订金收入ID", "订金收入ID as 订金收入$订金收入ID", false, true);
            ConditionGeneric.OutItemAdd(outputItemTable, "订金结转ID", "订金结转ID as 订金结转$订金结转ID", false, true);
            ConditionGeneric.OutItemAdd(outputItemTable, "日期", "订金收入$日期 as 订金收入$日期,订金结转$日期 as 订金结转$日期", false, false);
            ConditionGeneric.OutItemAdd(outputItemTable, "店铺编号", "订金收入$店铺编号 as 订金收入$店铺编号,订金结转$店铺编号 as 订金结转$店铺编号", false, false);
            ConditionGeneric.OutItemAdd(outputItemTable, "店铺简称", "订金收入$店铺简称 as 订金收入$店铺简称,订金结转$店铺简称 as 订金结转$店铺简称", false, false);
            ConditionGeneric.OutItemAdd(outputItemTable, "金额", "SUM(订金收入$金额) as 订金收入$金额,SUM(订金结转$金额) as 订金结转$金额", false, false);
            ConditionGeneric.OutItemAdd(outputItemTable, "说明", "订金收入$说明 as 订金收入$说明,订金结转$说明 as 订金结转$说明", false, false);


            // Clone copies only the schema, so the selected list starts empty and is filled from
            // the operator's saved choices.
            DataTable selectTable = outputItemTable.Clone();
             ///获取保存的输出项目
            DataTable outItemSelectTable = TorvozaReport.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            ///设置已选输出项目
            foreach (DataRow dr in outItemSelectTable.Rows)
            {
                // A saved Caption is matched against the ID column. For example, a saved "日期"
                // moves the 日期 row from available to selected.
                DataRow[] rows = outputItemTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (rows.Length == 0)
                {
                    // Saved captions with no defined item are ignored.
                    continue;
                }
                DataRow row = rows[0];

                selectTable.ImportRow(row);

                // ImportRow has already copied the row into selectTable, so removing the original
                // keeps the available and selected lists disjoint.
                outputItemTable.Rows.Remove(row);
            }

            // Available items go in the first table and chosen ones in the second, replacing the
            // tables set above.
            popupEditE1.DataTable1 = outputItemTable;
            popupEditE1.DataTable2 = selectTable;
        }

        /// <summary>
        /// 获取条件的DataSet
        /// </summary>
        private DataSet getConditonDataSet()
        {
            // The set always gets an OutItem table, plus CustomerFilter when customers are
            // selected and a filter entry for each checked date.
            DataSet conditionSet = new DataSet(Module_Name);

            DataTable filterTable = null;

            if (cTreCustomer.SelectData != null)
            {
                // Copied because a DataTable can belong to only one DataSet, and renamed so the
                // report side can find it by name.
                filterTable = cTreCustomer.SelectData.Copy();
                filterTable.TableName = "CustomerFilter";
                conditionSet.Tables.Add(filterTable);
            }

            // An unchecked date adds no filter; a checked one is sent as the control's display
            // text.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(conditionSet, "dateBegin", this.dateBegin.Text);

            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(conditionSet, "dateEnd", this.dateEnd.Text);

            // The cast relies on the click handler having already rejected a null or empty
            // selection.
            DataTable outputItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outputItemTable.TableName = "OutItem";
            conditionSet.Tables.Add(outputItemTable);

            conditionSet.AcceptChanges();

            return conditionSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                // A null result and a result with zero rows get the same prompt, and focus returns
                // to the output picker.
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


                DataTable oldTable = (DataTable)popupEditE1.ResultValue;

                // Re-runs the date control setup with false before the dates are read into the
                // conditions.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                DataSet conditionSet = getConditonDataSet();

                DataSet dsReceipt = TorvozaReport.GetRptData(Module_Name, conditionSet, ReportHelper.Operator);

                // With no tables the grid keeps its previous data; if no table is named
                // "ReportData", the name lookup returns null and the grid is cleared.
                if (dsReceipt.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsReceipt.Tables["ReportData"];

                }
            }
            catch (System.Exception ex)
            {
                // Any failure while building conditions, fetching or binding is shown as a message
                // box instead of propagating.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
           
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called through Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 163);
            this.dockPanel1.Size = new System.Drawing.Size(579, 163);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(571, 136);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 18);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 54;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 85);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 24);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 24);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.NAME_ID;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 86);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 23);
            this.popupEditE1.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 24);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "开始日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(226, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 24);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "截止日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 163);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(579, 293);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptDepositBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 456);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptDepositBalance";
            this.Text = "订金余额表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
