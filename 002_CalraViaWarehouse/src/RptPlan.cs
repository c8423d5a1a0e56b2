/*
 * Runs a plan-cost report form. The constructor builds the designer layout, localizes captions,
 * wires the query button and fills the output-item picker with available and previously saved
 * columns. On query it checks that at least one output item is chosen. It then packs the goods
 * selection and the chosen output items into a DataSet named after the module, sends it to the
 * report agent and binds the first returned table to the grid. Module_Name links the picker's
 * Module, the saved-item lookup and the report request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking; 
using DevExpress.XtraSplashScreen;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Data;
using DevExpress.XtraPrinting;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Generic;
using CalraVia.Component;
using Torvoza.Eip;
using DorvitecControls;
namespace CalraVia.Warehouse
{
    public class RptPlan : XtraForm
    {
        /// <summary>
        /// One key used as the saved-output-item lookup, the condition DataSet name, the report
        /// identifier for GetRptData and the form Name.
        /// </summary>
        private const string Module_Name = "RptPlan";
        private DockManager dockManager1;
        private ReportQueryPanel queryPanel1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private LabelControl lblGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private IContainer components = null;

        public RptPlan()
        {
            InitializeComponent();
            // Runs after InitializeComponent because every step reads or changes controls the
            // designer creates.
            initialize();
        }

        private void locale()
        {
            PropertyCollection p = Util.GetLocaleStrings("Rpt_RptPlan");
            Text = Util.GetItem(p, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }
        private void initialize()
        {
            locale(); 
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false); 
        }
        private void initializeExportItem()
        {
            // Lists every available output item, each pairing a display caption with the SQL
            // expression the server selects.
            DataTable temp1 = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(temp1, "货号", "g.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(temp1, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(temp1, "吊牌价", "g.[Unitprice]", true, true);
            ConditionGeneric.OutItemAdd(temp1, "加工价格", "p.[MachiningPrice]", true, true);
            ConditionGeneric.OutItemAdd(temp1, "物料价格", "p.[MaterialPrice]", true, true);
             // Cost price sums both prices with nulls counted as 0, so machining 12 and material
             // null gives 12.
             ConditionGeneric.OutItemAdd(temp1, "成本价", "IsNull(p.[MachiningPrice],0)+IsNull(p.[MaterialPrice],0)", true, true);
            ConditionGeneric.OutItemAddGoodsItem(temp1, "g.", "货品资料", "Unitprice");
            
            
            // Same schema as temp1 but empty; it collects the chosen items.
            DataTable temp2 = temp1.Clone();

            DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved item moves from the available list to the chosen list, in saved order,
            // matched by the ID column against the saved Caption; a caption saved twice is moved
            // once, since the second Select finds nothing.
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

            // DataTable1 holds the items still available and DataTable2 the chosen ones.
            popupEditE1.DataTable1 = temp1;
            popupEditE1.DataTable2 = temp2;
        }
        private DataSet getConditonDataSet()
        {
            DataSet conditionDataSet = new DataSet(Module_Name);
           
            // GoodsFilter is added only when the multi-select returns a table; otherwise the
            // DataSet has no such table.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied because a DataTable that already belongs to another DataSet cannot be
                // added, and renaming a copy leaves the control's table untouched.
                DataTable filter = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                filter.TableName = "GoodsFilter";
                conditionDataSet.Tables.Add(filter);
            }

            DataTable temp2 = ((DataTable)popupEditE1.ResultValue).Copy();
            temp2.TableName = "OutItem";
            conditionDataSet.Tables.Add(temp2);

            // Marks every row unchanged before the set is sent.
            conditionDataSet.AcceptChanges();
            return conditionDataSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Null and zero-row results get the same prompt and return focus to the picker, so
                // no request is sent without output items.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                DataSet conditonData = getConditonDataSet();
                DataSet result = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonData, ReportHelper.Operator);
                // Only the first returned table is bound, and columns are then fitted to its data.
                if (result.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = result.Tables[0];
                    queryPanel1.GridControl.GridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the report agent, is shown as a message and the
                // grid keeps its previous data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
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
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblOutput = new LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.lblGoods = new LabelControl();
            this.queryPanel1 = new ReportQueryPanel();
            ((ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new Size(730, 117);
            this.dockPanel1.Size = new Size(730, 117);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(722, 90);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new Point(78, 13);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new Size(143, 20);
            this.bmsGoods.TabIndex = 24;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOutput.Location = new Point(0, 49);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(78, 49);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblGoods.Location = new Point(-1, 11);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 117);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(730, 337);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptPlan
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "计划成本报表";
            ((ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
