/*
 * Builds a prepay-charge report screen where the user picks suppliers, a date range and output
 * columns, then runs the query and shows the result in a grid. The constructor lays out the
 * controls, then Initalize fills in default dates, localized captions, the two output-column lists
 * and the query handler. When the query button is clicked, GetConditionDataSet packs the filters
 * into tables named "SupplyFilter", "TimeFilter" and "OutItem". Those tables go to
 * Report.GetRptData, and the returned "ReportData" table is bound to the query panel's grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;

using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Component;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.SupplySelectFilter;
using DorvitecControls;
using Torvoza.Controls;
using static Torvoza.Eip.BusinessCommon;

namespace CalraVia.Warehouse
{
    public class RptPrepayCharge : XtraForm
    {
        /// <summary>
        /// This key is shared by the saved output-item lookup, the popup's Module, the GetRptData
        /// call and the form's designer Name and Text.
        /// </summary>
        private const string Module_Name = "RptPrepayCharge";

        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        /// <summary>
        /// Supplier multi-select; its selected rows become the optional "SupplyFilter" table.
        /// </summary>
        private ButtonEditMultiSelect bmsSupply;
        private LabelControl lblSupply;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private LabelControl lblOutput;
        /// <summary>
        /// Holds the two output-column lists; its ResultValue becomes the "OutItem" table and must
        /// be non-empty before a query runs.
        /// </summary>
        private PopupEditE popupEditE1;
        private ReportQueryPanel queryPanel1;
        private System.ComponentModel.IContainer components = null;

        public RptPrepayCharge()
        {
            // InitializeComponent must come first, because Initalize reads and sets properties on
            // the controls it creates.
            InitializeComponent();
            Initalize();
        }

        #region 界面

        private void Initalize()
        {
            locale();

            // The begin date starts one month before today and is then passed through
            // GetFromDateByOptions, which may replace it; the end date stays today.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

            popupEditE1.Module = Module_Name;

            InitalizeExportItem();

            queryPanel1.QueryClick += new System.EventHandler(queryPanel1_QueryClick);

            // The export button is shown only when the static right check for "AllowToExcel"
            // passes.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //供应商
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null, BalanceMathodEnum.Off);
        }

        private void locale()
        {
            PropertyCollection propCollect = Util.GetLocaleStrings("Rpt_RptPrepayCharge");
            base.Text = Util.GetItem(propCollect, "Title", base.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);

            queryPanel1.Locale = ReportHelper.Locale;
        }

        /// <summary>
        /// 初始化 可选输出项
        /// </summary>
        private void InitalizeExportItem()
        {
            // Each OutItemAdd call appends a row to this table, whose rows give the order of the
            // output choices.
            DataTable table = ConditionGeneric.CreateOutItemTable();

            //下面初始化项目：依次为项目名称,属性名
            //"","",必须按顺序
            ConditionGeneric.OutItemAdd(table, "单据编号", "A.PrepayCharge_No", true, true);
            ConditionGeneric.OutItemAdd(table, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(table, "供应商编号", "A.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(table, "供应商名称", "SUP.Supply_Na", true, true);
            ConditionGeneric.OutItemAdd(table, "供应商简称", "SUP.Supply_abv", true, true);
            ConditionGeneric.OutItemAdd(table, "单据日期", "Convert(varchar(10),PrepayCharge_Date,120)", true, true);
            ConditionGeneric.OutItemAdd(table, "金额", "A.Amount", true, true);
            ConditionGeneric.OutItemAdd(table, "操作员", "b.UserName", true, true);
            ConditionGeneric.OutItemAdd(table, "说明", "A.Remark", true, true);
            ConditionGeneric.OutItemAdd(table, "审核日期", "Convert(varchar(10),PostedDate,120)", true, true);
            ConditionGeneric.OutItemAdd(table, "审核人","C.UserName", true, true);
            ConditionGeneric.OutItemAdd(table, "开户银行", "DA.Bank", true, true);
            ConditionGeneric.OutItemAdd(table, "账号", "DA.Accounts", true, true);
            // The purchase-order column is offered only if the PrepayCharge table has a
            // Purchase_ID column.
            if (Torvoza.Fgs.Agent.Generic.IsExistColumn("PrepayCharge", "Purchase_ID"))
            {
                ConditionGeneric.OutItemAdd(table, "采购单", "A.Purchase_ID", true, true);
            }
            // Clone copies only the schema, so tableUnselected starts with no rows.
            DataTable tableUnselected = table.Clone();

            #region 已选中的项目置于右框
            DataTable dtSelected = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow rowSel in dtSelected.Rows)
            {
                // Each saved row's Caption is matched against the ID column, and single quotes are
                // doubled so a caption containing one does not break the Select filter expression.
                DataRow[] rows = table.Select(string.Format("ID = '{0}'", rowSel["Caption"].ToString().Replace("'", "''")));
                if (rows.Length == 0)
                {
                    continue;
                }

                DataRow row = rows[0];
                // The row is imported before it is removed, so every matched item ends up in
                // exactly one of the two tables.
                tableUnselected.ImportRow(row);
                table.Rows.Remove(row);
            }
            #endregion

            this.popupEditE1.DataTable1 = table;
            this.popupEditE1.DataTable2 = tableUnselected;
        }

        #endregion 界面

        #region 查询条件
        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetConditionDataSet()
        {
            DataSet data = new DataSet(Module_Name);

            #region "SupplyFilter"
            // When the control returns null, no SupplyFilter table is added; the returned table is
            // copied so renaming it leaves the control's own table unchanged.
            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "SupplyFilter";
                data.Tables.Add(dt);
            }
            #endregion

            DataTable dtTime = new DataTable("TimeFilter");
            dtTime.Columns.Add("ID");
            dtTime.Columns.Add("Timer");
            // An unchecked date adds no row, yet the TimeFilter table is always added, even when
            // it ends up empty.
            if (dateBegin.Checked)
            {
                dtTime.Rows.Add("Begin", dateBegin.DateTime);
            }

            if (dateEnd.Checked)
            {
                dtTime.Rows.Add("End", dateEnd.DateTime);
            }

            data.Tables.Add(dtTime);

            // ResultValue is non-null and non-empty here, because the query handler is the only
            // caller and checks this first.
            DataTable dt2 = this.popupEditE1.ResultValue.Copy();
            dt2.TableName = "OutItem";
            data.Tables.Add(dt2);

            // Marks every row in the DataSet as unchanged before it is sent.
            data.AcceptChanges();

            return data;
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            // Blocks the query and moves focus to the output-column picker when no output column
            // is chosen.
            if (this.popupEditE1.ResultValue == null || this.popupEditE1.ResultValue.Rows.Count <= 0)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.popupEditE1.Focus();
                return;
            }
            
            DevExpress.Utils.WaitDialogForm waitDialog = new DevExpress.Utils.WaitDialogForm();
            try
            {
                waitDialog.Caption = "正在统计数据......";

                DataSet data = GetConditionDataSet();
                DataSet dsNew = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, data, ReportHelper.Operator);
                // A name lookup returns null when the DataSet has no "ReportData" table, and in
                // that case the grid is bound to null.
                if (dsNew.Tables.Count > 0)
                {
                    DataTable dt = dsNew.Tables["ReportData"];
                    this.queryPanel1.GridControl.DataSource = dt;
                }

                waitDialog.Caption = "完成";
            }
            finally
            {
                // The wait dialog is closed in finally, so it goes away even when a call throws;
                // the exception still propagates.
                if (waitDialog != null)
                {
                    waitDialog.Close();
                }
            }
        }


        #endregion 查询条件

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The dates and texts set here are placeholders that Initalize and locale overwrite after
        /// this runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("68a81c10-ecce-40b0-87dc-5b7122c205e1");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 124);
            this.dockPanel1.Size = new System.Drawing.Size(861, 124);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(853, 97);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(95, 14);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 20);
            this.bmsSupply.TabIndex = 55;
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(17, 12);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 24);
            this.lblSupply.TabIndex = 54;
            this.lblSupply.Text = "供应商";
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(547, 12);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 58;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(321, 12);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 59;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(244, 12);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 56;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(470, 12);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 57;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(17, 55);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 60;
            this.lblOutput.Text = "输出项目";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(95, 56);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 61;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 124);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(861, 346);
            this.queryPanel1.TabIndex = 2;
            // 
            // RptPrepayCharge
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(861, 470);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = Module_Name;
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
