/*
 * Builds a receivables summary report form where the user picks channels, a date range, the output
 * columns and whether to show fee and payment details. The query button packs these choices into a
 * condition DataSet, sends it with Module_Name and the operator to Report.GetRptData, binds the
 * returned "ReportData" table to the grid and formats its amount columns. Double-clicking one of
 * five movement columns fetches that row's detail lines for the same dates and shows them in a
 * modal DetailForm. Initialize runs once after InitializeComponent to wire these handlers and to
 * load the output-column choices.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraPrinting;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraBars;

using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.LanguageManager;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Excel = Microsoft.Office.Interop.Excel;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 应收款汇总
    /// </summary>
    public class RptCustomerAccountGather : DevExpress.XtraEditors.XtraForm
    {
        #region Instance Fields

        /// <summary>
        /// Key sent with every report call and given to popupEditE1; it is assigned in Initialize,
        /// so it is null until the constructor finishes.
        /// </summary>
        private string Module_Name;

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.DateEdit detEndDate;
        private DevExpress.XtraEditors.DateEdit detBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.CheckEdit chkShow;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructors

        /// <summary>
        /// CTOR
        /// </summary>
        public RptCustomerAccountGather()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because Initialize subscribes to events and fills
            // controls that are created there.
            Initialize();
        }
        #endregion
        #region 用户自定义函数


        /// <summary>
        /// 首次自动执行的自定义方法
        /// </summary>
        private void Initialize()
        {
            Module_Name = "RptCustomerAccountGather";

            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            popupEditE1.Module = Module_Name;
            // Called with true here and with false in queryPanel1_QueryClick.
            ConditionGeneric.SetDateTimeControl(detBeginDate, detEndDate, true);

            //语言设置
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.OtherCondition, lblEndDate.Text);

            initializeExportItem();
            // Overrides the designer's ExportButtonVisible = true, so export appears only for
            // users holding the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        //双击DATAGRID事件
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // The "店铺编号" cell of the focused row is the customer id for the detail query. A
            // negative focused handle, meaning no row or a group row, ends the handler before any
            // query runs.
            string customerId = ConvertService.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("店铺编号"));
            if (queryPanel1.GridControl.GridView.FocusedRowHandle < 0)
                return;

            // An empty date editor is set to today before the date is read. The filled-in value
            // stays in the control, so the user sees the date that was used.
            if (detBeginDate.Text.Trim().Length == 0)
                detBeginDate.DateTime = DateTime.Now.Date;
            string beginDate = detBeginDate.DateTime.ToString();

            if (detEndDate.Text.Trim().Length == 0)
                detEndDate.DateTime = DateTime.Now.Date;
            string endDate = detEndDate.DateTime.ToString();

            // The focused column's field name doubles as the detail type. For example,
            // double-clicking the "退货" cell calls GetRptDetailData(Module_Name, "退货", customerId,
            // beginDate, endDate). Columns not matched by these five checks, such as "回款", open
            // nothing.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "出货")
            {
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, "出货", customerId, beginDate, endDate);
                DetailForm f = new DetailForm(dt, null);
                f.ShowDialog();
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "退货")
            {
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, "退货", customerId, beginDate, endDate);
                DetailForm f = new DetailForm(dt, null);
                f.ShowDialog();
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "零售")
            {
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, "零售", customerId, beginDate, endDate);
                DetailForm f = new DetailForm(dt, null);
                f.ShowDialog();
            }

            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "调出")
            {
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, "调出", customerId, beginDate, endDate);
                DetailForm f = new DetailForm(dt, null);
                f.ShowDialog();
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "调入")
            {
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, "调入", customerId, beginDate, endDate);
                DetailForm f = new DetailForm(dt, null);
                f.ShowDialog();
            }
        }

        //查询
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Runs before the conditions are read, so the dates go through the helper before
                // GetConditonDataSet reads them.
                ConditionGeneric.SetDateTimeControl(detBeginDate, detEndDate, false);
                //生成过滤DATASET
                DataSet dsCondition = GetConditonDataSet();

                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

                // The table is looked up by name; if the result set holds no "ReportData" table,
                // the DataTableCollection indexer gives null and the grid is cleared. With no
                // tables at all, the previous data source stays bound.
                if (dsData.Tables.Count > 0) queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];

                // Column formats are applied after binding so they act on the columns of the new
                // source.
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("上期结存");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("出货");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("退货");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("零售");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("回款");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("调出");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("调入");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("维护销账");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("出料");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("收退料");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("本期结存");
                queryPanel1.GridControl.GridView.BillFormatBalancePriceDecimal("订金余额");
            }
            catch (Exception ex)
            {
                // Any failure while building conditions, querying or formatting is shown as a
                // message, and the grid keeps whatever it had before.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip
                    , MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 初始化选择框
        /// </summary>
        private void initializeExportItem()
        {

            // Table 0 holds the available export items; a second table is used only when it is
            // present.
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            //新增一个用户可以选择控制字段显示的界面.
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];

            // The working list of selectable output items, built from the customer fields with the
            // "Customer." prefix.
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddCustItem(dt, "Customer.", "店铺资料");

            // Clone copies only the schema, so afterdt starts empty and receives the items this
            // operator saved earlier.
            DataTable afterdt = dt.Clone();

            // Each saved Caption is matched against dt's ID and moved from dt to afterdt in saved
            // order; captions with no match are skipped. Single quotes are doubled for the Select
            // filter, so a caption a'b becomes ID = 'a''b'.
            DataTable refreshDataTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in refreshDataTable.Rows)
            {
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (drs.Length == 0) continue;
                DataRow row = drs[0];
                afterdt.ImportRow(row);
                dt.Rows.Remove(row);
            }

            // These assignments replace the tables taken from ds above, so the popup ends up with
            // the leftover items and the previously chosen items.
            popupEditE1.DataTable1 = dt;   //遗留的列
            popupEditE1.DataTable2 = afterdt;  //已拿走的列
        }

        /// <summary>
        /// 预留数据过滤器dataset
        /// </summary>
        /// <returns></returns>
        private DataSet GetConditonDataSet()
        {
            // The DataSet takes Module_Name as its name and collects every filter table for one
            // query.
            DataSet dsGroup = new DataSet(Module_Name);

            // The channel filter is added only when a selection exists. It is copied because a
            // DataTable can belong to one DataSet only, and the copy also keeps the control's
            // table name unchanged.
            if (cTreCustomer.SelectData != null)
            {
                DataTable subTable = cTreCustomer.SelectData.Copy();
                subTable.TableName = "CustomerFilter";
                dsGroup.Tables.Add(subTable);
            }

            // ResultValue is cast to DataTable and copied for the same reason, then renamed
            // "OutItem" so the query reads it as the chosen columns.
            DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOut.TableName = "OutItem";

            dsGroup.Tables.Add(dtOut);

            //基本条件过滤表
            if (detBeginDate.Text.Trim().Length == 0)
                detBeginDate.DateTime = DateTime.Now.Date;
            // Dates are passed as DateTime.ToString(), which uses the current culture's format.
            ConditionGeneric.AppendOtherFilterTable(dsGroup, "BeginDate", detBeginDate.DateTime.ToString());

            if (detEndDate.Text.Trim().Length == 0)
                detEndDate.DateTime = DateTime.Now.Date;
            ConditionGeneric.AppendOtherFilterTable(dsGroup, "EndDate", detEndDate.DateTime.ToString());

            // The flag is written only when the box is checked; if it is missing, the option is
            // off.
            if (chkShow.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(dsGroup, "ShowPaymentAndCharges", "true");
            }

            // Marks every added row as unchanged before the set is handed to the query.
            dsGroup.AcceptChanges();
            return dsGroup;
        }
        #endregion

        /// <summary>
        /// Releases the designer components container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a top dock panel holding the filter controls, with queryPanel1 filling the rest
        /// of the form; event wiring is done in Initialize, not here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.detEndDate = new DevExpress.XtraEditors.DateEdit();
            this.detBeginDate = new DevExpress.XtraEditors.DateEdit();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.chkShow = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShow.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("41cc6d25-375f-4830-90c0-e4bc0891caed");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(744, 116);
            this.dockPanel1.Size = new System.Drawing.Size(880, 116);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkShow);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.detEndDate);
            this.dockPanel1_Container.Controls.Add(this.detBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(872, 89);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 8);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 50;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(77, 42);
            this.popupEditE1.Module = "RptCustomerAccountGather";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(518, 21);
            this.popupEditE1.TabIndex = 25;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(22, 42);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 21);
            this.lblOutput.TabIndex = 26;
            this.lblOutput.Text = "输出";
            // 
            // detEndDate
            // 
            this.detEndDate.EditValue = null;
            this.detEndDate.Location = new System.Drawing.Point(486, 8);
            this.detEndDate.Name = "detEndDate";
            this.detEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detEndDate.Size = new System.Drawing.Size(100, 20);
            this.detEndDate.TabIndex = 24;
            // 
            // detBeginDate
            // 
            this.detBeginDate.EditValue = null;
            this.detBeginDate.Location = new System.Drawing.Point(298, 8);
            this.detBeginDate.Name = "detBeginDate";
            this.detBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.detBeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.detBeginDate.Size = new System.Drawing.Size(100, 20);
            this.detBeginDate.TabIndex = 23;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(420, 11);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(48, 14);
            this.lblEndDate.TabIndex = 22;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Location = new System.Drawing.Point(234, 11);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(48, 14);
            this.lblBeginDate.TabIndex = 21;
            this.lblBeginDate.Text = "起始日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(18, 11);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(48, 14);
            this.lblCustomer.TabIndex = 19;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 116);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(880, 352);
            this.queryPanel1.TabIndex = 5;
            // 
            // chkShow
            // 
            this.chkShow.Location = new System.Drawing.Point(619, 42);
            this.chkShow.Name = "chkShow";
            this.chkShow.Properties.Caption = "显示费用和回款的明细";
            this.chkShow.Size = new System.Drawing.Size(169, 19);
            this.chkShow.TabIndex = 52;
            // 
            // RptCustomerAccountGather
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(880, 468);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptCustomerAccountGather";
            this.Text = "应收款汇总报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detBeginDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShow.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
