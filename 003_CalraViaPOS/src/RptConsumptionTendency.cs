/*
 * Shows a member consumption-tendency report: a docked filter panel collects the VIP selection,
 * date range, lapsed-card flag and output columns, and a grid panel shows what the report agent
 * returns. The constructor builds the controls, then initialize wires the query and merge handlers
 * and fills the output-column picker. Each query click packs the filters into a DataSet through
 * getConditonDataSet, sends it with the operator to the report agent, and binds the returned
 * ReportData table to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using Dorvitec.Generic;
using Dorvitec.Generic.LocalResource;
using Dorvitec.Generic.DorvitecWebServices;
using CalraVia.Define;
using CalraVia.Warehouse;
using CalraVia.Generic;
using CalraVia.Component;

using DorvitecControls;

using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Controls;
using Torvoza.Eip.Controls;
using Regentsoft = Torvoza;

namespace CalraVia.POS
{
    public class RptConsumptionTendency : XtraForm
    {
        /// <summary>
        /// Key shared by the locale strings, the saved output items, the report request, the
        /// condition DataSet's name and the form's Name.
        /// </summary>
        private const string Module_Name = "RptConsumptionTendency";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private System.Windows.Forms.CheckBox IncludeLoseCard;
        private DevExpress.XtraEditors.LabelControl lbldateBegin;
        private CalraVia.Component.DateEdit dateBegin;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lbldateEnd;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private Regentsoft.Controls.ButtonEditMultiSelect bmsVip;
        private System.ComponentModel.IContainer components = null;

        public RptConsumptionTendency()
        {
            // Must run before initialize, which reads and wires the controls created here.
            InitializeComponent();
            initialize();
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        private void locale()
        {
            // Each lookup passes the designer text along with its key.
            PropertyCollection pro = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(pro, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }
        private int _SizeCount = 0;//尺码总数
        private void initialize()
        {
            _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();
            locale();
            // Called with true here and with false at the start of every query.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.OptionsView.AllowCellMerge = true;
            // Merging is switched on for the whole view, and GridView_CellMerge then decides cell
            // by cell which pairs are allowed to merge.
            this.queryPanel1.GridControl.GridView.CellMerge += new CellMergeEventHandler(GridView_CellMerge);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            Regentsoft.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
        }
        /// <summary>
        /// Builds the output-column picker: dataTable1 holds the columns not chosen, and dataTable2
        /// holds the ones this operator saved before.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dataTable1 =ConditionGeneric.CreateOutItemTable();
            // Sets a shared static value, so any other code that reads the discount precision also
            // sees 2.
            DecimalPalces.Discount_DecimalPlaces = 2;
            ConditionGeneric.OutItemAddVIPItem(dataTable1, "v.", "VIP资料");
            ConditionGeneric.OutItemAdd(dataTable1, "VIP发卡店铺简称", "CV.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dataTable1, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dataTable1, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dataTable1, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");

            // Clone copies only the schema, so the selected list starts empty but has the same
            // columns.
            DataTable dataTable2 = dataTable1.Clone();
            DataTable dtt = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtt.Rows)
            {
                // Saved rows are matched by their Caption against the candidate ID. A saved item
                // with no match is skipped, and a matched row is moved so it never shows up in
                // both lists. For example, saved "A","B" where only "A" exists moves "A" and
                // ignores "B".
                DataRow[] drs = dataTable1.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow drw = drs[0];
                dataTable2.ImportRow(drw);
                dataTable1.Rows.Remove(drw);
            }
            popupEditE1.DataTable1 = dataTable1;
            popupEditE1.DataTable2 = dataTable2;            
        }
        /// <summary>
        /// The server reads filters as named tables: CustomerVipFilter, the DateBegin and DateEnd
        /// entries only when those dates are checked, IncludeLoseCard as "1" or "0", the current
        /// shop as Customer_ID, and OutItem for the chosen columns.
        /// </summary>
        private DataSet getConditonDataSet()
        {

            DataSet ret = new DataSet(Module_Name);
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied because a DataTable can belong to only one DataSet, and this keeps the
                // control's own table outside ret.
                DataTable customerVipFilter = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                customerVipFilter.TableName = "CustomerVipFilter";
                ret.Tables.Add(customerVipFilter);
            }
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ret, "DateBegin", dateBegin.Text);

            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ret, "DateEnd", dateEnd.Text);

            ConditionGeneric.AppendOtherFilterTable(ret, "IncludeLoseCard", this.IncludeLoseCard.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ret,"Customer_ID",Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);
            DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
            outItem.TableName = "OutItem";
            ret.Tables.Add(outItem);
            // Marks every row unchanged before the DataSet is sent.
            ret.AcceptChanges();
            return ret;
        }
        /// <summary>
        /// The wait dialog is closed in finally, so it goes away even when building the conditions
        /// or fetching the data throws.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            WaitDialogForm wait = null;
            try
            {
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                wait = new WaitDialogForm();
                wait.Caption = "正在统计数据......";
                DataSet queryCondition = getConditonDataSet();
                DataSet ds = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, queryCondition, ReportHelper.Operator);
                // With no ReportData table in the result, the grid keeps showing whatever it held
                // before.
                if (ds.Tables["ReportData"] != null)
                {
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                    // These columns hold ages, periods, averages and ratios, so they are kept out
                    // of the grid's totals.
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("年龄");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("周期");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均折扣");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均价");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("占比");
                }
                wait.Caption = "完成";
            }
            finally
            {
                if (wait != null) wait.Close();
            }
        }
        /// <summary>
        /// Setting Handled without setting Merge keeps a pair of cells apart. Cells therefore merge
        /// only in the member number, name, age and level columns, and only across rows of the same
        /// member. For example, two adjacent rows for member 1001 merge their name cells but not
        /// their amount cells.
        /// </summary>
        private void GridView_CellMerge(object sender, CellMergeEventArgs e)
        {

            if ((queryPanel1.GridControl.GridView.GetDataRow(e.RowHandle1))["会员号"].ToString() != (queryPanel1.GridControl.GridView.GetDataRow(e.RowHandle2))["会员号"].ToString())
            {
                e.Handled = true;
            }
            string fieldName = e.Column.FieldName;
            if (fieldName != "会员号" && fieldName != "姓名" && fieldName != "年龄" && fieldName != "等级")
            {
                e.Handled = true;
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

        /// <summary>
        /// Lays out the form: the filter panel is docked at the top, 160 pixels high, and the query
        /// panel fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.IncludeLoseCard = new System.Windows.Forms.CheckBox();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lbldateBegin = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lbldateEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsVip = new Regentsoft.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("2494f9d6-bcf0-4e43-a160-2b614b75f392");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 160);
            this.dockPanel1.Size = new System.Drawing.Size(730, 160);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.IncludeLoseCard);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lbldateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lbldateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 133);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // IncludeLoseCard
            // 
            this.IncludeLoseCard.AutoSize = true;
            this.IncludeLoseCard.Location = new System.Drawing.Point(240, 18);
            this.IncludeLoseCard.Name = "IncludeLoseCard";
            this.IncludeLoseCard.Size = new System.Drawing.Size(86, 18);
            this.IncludeLoseCard.TabIndex = 107;
            this.IncludeLoseCard.Text = "包含失效卡";
            this.IncludeLoseCard.UseVisualStyleBackColor = true;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(13, 95);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(46, 24);
            this.lblOutput.TabIndex = 15;
            this.lblOutput.Text = "输出";
            // 
            // lbldateBegin
            // 
            this.lbldateBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldateBegin.Location = new System.Drawing.Point(7, 58);
            this.lbldateBegin.Name = "lbldateBegin";
            this.lbldateBegin.Size = new System.Drawing.Size(52, 14);
            this.lbldateBegin.TabIndex = 106;
            this.lbldateBegin.Text = "开始日期:";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(65, 95);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(614, 24);
            this.popupEditE1.TabIndex = 14;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(65, 52);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(144, 27);
            this.dateBegin.TabIndex = 105;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(302, 52);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 102;
            // 
            // lbldateEnd
            // 
            this.lbldateEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldateEnd.Location = new System.Drawing.Point(240, 58);
            this.lbldateEnd.Name = "lbldateEnd";
            this.lbldateEnd.Size = new System.Drawing.Size(52, 14);
            this.lbldateEnd.TabIndex = 103;
            this.lbldateEnd.Text = "截止日期:";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(28, 14);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(29, 24);
            this.lblVip.TabIndex = 101;
            this.lblVip.Text = "VIP:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 160);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 294);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(66, 18);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(143, 20);
            this.bmsVip.TabIndex = 108;
            // 
            // RptConsumptionTendency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "会员消费倾向分析报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
