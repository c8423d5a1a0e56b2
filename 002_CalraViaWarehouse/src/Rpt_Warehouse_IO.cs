/*
 * Filter form for a warehouse in/out/stock report. On Load, initialize localizes the captions,
 * sets the date range to run from the first of the current month to today, and wires the query
 * button. It also loads the export column choices. Each query click packs the chosen warehouses,
 * goods, date texts and export columns into a fresh DataSet and hands it to ComponentHelper.Query
 * to fill queryPanel1. Query errors are shown in a message box instead of being rethrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    public class Rpt_Warehouse_IO : XtraForm
    {
        /// <summary>
        /// One key shared by the export item lookup, popupEditE1.Module, the condition DataSet name
        /// and the ComponentHelper.Query call, so all four use the same module.
        /// </summary>
        private const string Module_Name = "Warehouse_IO";
        //获本功能的Module名

        #region 窗体设计器生成的代码

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private QueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Rpt_Warehouse_IO()
        {
            InitializeComponent();
        }
        private PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private PopupEditM2 pemWarehouse;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        #endregion

        /// <summary>
        /// Each lookup gets the current designer text as its fallback, so a missing localized entry
        /// leaves that caption unchanged. The query panel localizes its own controls last.
        /// </summary>
        private void locale()
        {
            PropertyCollection pr = Generic.Util.GetLocaleStrings("Rpt_Warehouse_IO");

            /*窗体标题 属性: Text*/
            this.Text = Generic.Util.GetItem(pr, "Title", this.Text);

            /*过滤条件 属性: Text*/
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);

            /*开始日期  属性: Text*/
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            /*截止日期  属性: Text*/
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);

            /*仓库  属性: Text*/
            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
            /*货号  属性: Text*/
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);

            /*仓库选择 属性: Caption*/
            pemWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, pemWarehouse.Caption);
            /*货品选择 属性: Caption*/
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);

            /*输出输出 属性: Text*/
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            /*输出栏位 属性: Caption*/
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            this.queryPanel1.locale();
        }
        private void initialize()
        {
            locale();
            dateEnd.DateTime = DateTime.Today;
            // Steps back Day-1 days to reach the first of the month. For example, on the 24th this
            // is AddDays(-23), giving the 1st; on the 1st it is AddDays(0), giving today.
            dateBegin.DateTime = DateTime.Today.AddDays(-1 * DateTime.Today.Day + 1);

            // The handler is attached here rather than in the designer, so the query button only
            // works once Load has run initialize.
            queryPanel1.QueryButtonPanel.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.CurrentForm = this;

            popupEditE1.Module = Module_Name;
            initializeExportItem();
        }
        private void initializeExportItem()
        {
            DataSet dsCondition = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = dsCondition.Tables[0];
            // Tables[0] must exist. A second table is optional, and if it is absent DataTable2
            // keeps the designer's null.
            if (dsCondition.Tables.Count >= 2) this.popupEditE1.DataTable2 = dsCondition.Tables[1];
        }
        private DataSet getConditonDataSet()
        {
            DataSet result = new DataSet(Module_Name);

            // Warehouse and goods selections go in as filter tables. The dates go in as the
            // editors' displayed text rather than DateTime values, so their format follows the
            // editor display.
            ReportHelper.AppendFilterTable(result, this.pemWarehouse.ResultValue);
            ReportHelper.AppendFilterTable(result, this.pemGoods.ResultValue);
            ReportHelper.AppendFilterText(result, "dateBegin", this.dateBegin.Text);
            ReportHelper.AppendFilterText(result, "dateEnd", this.dateEnd.Text);

            ReportHelper.AppendExport(result, this.popupEditE1.ResultValue);
            // Marks every appended row as unchanged before the set is handed to the query.
            result.AcceptChanges();
            return result;
        }
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A new condition set is built on every click, so it always reflects the editors
                // as they are at click time.
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            // This runs after both success and failure, so the named column stays excluded from
            // group summaries whatever the query outcome.
            this.queryPanel1.GridControlEx.ExceptGroupSummaryColumns = "吊牌价";
        }
        private void Rpt_Warehouse_IO_Load(object sender, EventArgs e)
        {
            initialize();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.pemWarehouse = new CalraVia.Component.PopupEditM2();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new CalraVia.Component.QueryPanel();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(626, 140);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.pemWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(620, 112);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(261, 14);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(123, 21);
            this.pemGoods.TabIndex = 13;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 71);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(61, 21);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.Options.UseTextOptions = true;
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(0, 14);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(61, 21);
            this.lblWarehouse.TabIndex = 10;
            this.lblWarehouse.Text = "仓库编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(67, 72);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(317, 21);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 42);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // pemWarehouse
            // 
            this.pemWarehouse.Caption = "仓库选择";
            this.pemWarehouse.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.pemWarehouse.KeyName = "";
            this.pemWarehouse.Location = new System.Drawing.Point(67, 14);
            this.pemWarehouse.Module = "Warehouse";
            this.pemWarehouse.Name = "pemWarehouse";
            this.pemWarehouse.ReadOnly = true;
            this.pemWarehouse.ShowFilterPanel = true;
            this.pemWarehouse.Size = new System.Drawing.Size(123, 21);
            this.pemWarehouse.TabIndex = 14;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(194, 42);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(194, 14);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(61, 21);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CurrentForm = null;
            this.queryPanel1.DataSource = null;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.Location = new System.Drawing.Point(0, 140);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.Size = new System.Drawing.Size(626, 249);
            this.queryPanel1.TabIndex = 1;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateEnd.Location = new System.Drawing.Point(261, 44);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(123, 21);
            this.dateEnd.TabIndex = 21;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateBegin.Location = new System.Drawing.Point(67, 44);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(123, 21);
            this.dateBegin.TabIndex = 20;
            // 
            // Rpt_Warehouse_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 389);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_Warehouse_IO";
            this.Text = "仓库进出存";
            this.Load += new System.EventHandler(this.Rpt_Warehouse_IO_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
