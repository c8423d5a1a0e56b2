/*
 * Runs a VIP amount detail report: it gathers filter choices and output columns, packs them into a
 * DataSet, sends that to a report service, and binds the returned "ReportData" table to the query
 * panel's grid. The constructor first builds the controls, then localizes captions, sets default
 * dates, wires the query button and fills the output-item picker. The output items are split into
 * those previously saved for this operator and the remaining available ones. On each query, the
 * output selection is checked before the condition DataSet is built and the report is requested.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Enhancement
{
    /// <summary>
    /// RptVipAmountDetail
    /// </summary>
    public class RptVipAmountDetail : DevExpress.XtraEditors.XtraForm
    {
        #region Design

        #region Var

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Used as the form Name, the condition DataSet name, the output picker's Module, and the
        /// key for both the saved output items and the report request, so changing it changes all
        /// of these together.
        /// </summary>
        private const string Module_Name = "RptVipAmountDetail";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.PopupEditE popupEditE1;
        private CalraVia.Component.PopupEditM2 pemVip;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private CalraVia.Component.DateEdit postDateEnd;
        private CalraVia.Component.DateEdit inputDateEnd;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit inputDateBegin;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        #endregion

        #endregion

        #region Phase FormLoad
        public RptVipAmountDetail()
        {
            // Must run before initialize(), because initialize() reads and writes controls that
            // only exist after this call.
            InitializeComponent();

            initialize();
        }

        /// <summary>
        ///  list Local define words/strings
        /// </summary>
        private void locale()
        {
            // Key for this form's locale strings. Each caption call below also receives the
            // designer's current text alongside its key.
            const string tableNam = "RptRptVipAmountDetail";            //界面本地化
            PropertyCollection properties = CalraVia.Generic.Util.GetLocaleStrings(tableNam);

            //form
            Text = CalraVia.Generic.Util.GetItem(properties, "Title", Text);

            //change condition DockPanel caption
            dockPanel1.Text =
                CalraVia.POS.ConditionGeneric.GetCaption(CalraVia.POS.ConditionGeneric.Module.Condition, dockPanel1.Text);

            //other condition  DockPanel cap
            dockPanel2.Text =
                CalraVia.POS.ConditionGeneric.GetCaption(CalraVia.POS.ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            //change labelcaption
            lblBeginDate.Text = CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            //vip
            lblVip.Text =
                CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.Vip,
                                                                           lblVip.Text);
            pemVip.Caption =
                CalraVia.POS.ConditionGeneric.GetPemCaption(CalraVia.POS.ConditionGeneric.Module.Vip,
                                                                         pemVip.Caption);
            lblOutput.Text =
                CalraVia.POS.ConditionGeneric.GetLabelCaption(CalraVia.POS.ConditionGeneric.Module.Output,
                                                                           lblOutput.Text);
            popupEditE1.Caption =
                CalraVia.POS.ConditionGeneric.GetPemCaption(CalraVia.POS.ConditionGeneric.Module.Output,
                                                                         popupEditE1.Caption);
        }

        private void initialize()
        {
            //构件本地化
            locale();

            // Bill dates default to one month back through today. For example, 15 Mar gives 15
            // Feb. AddMonths clamps the day, so 31 Mar gives the last day of February.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateEnd.DateTime = DateTime.Today;
            // Posted and input dates are set to today, but the designer leaves these pickers
            // unchecked.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            // Subscribed only here, and initialize() runs only from the constructor, so one click
            // raises one query.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();

            // Replaces the designer's visible export button with the operator's "AllowToExcel"
            // right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 输出项目
        /// </summary>
        private void initializeExportItem()
        {
            // Builds the full list of output columns. Each entry pairs a caption with a field
            // expression: A. fields come from the report rows, while the B. group (VIP details)
            // and the C. group (shop details) are added by the helper calls below.
            DataTable dt1 = CalraVia.POS.ConditionGeneric.CreateOutItemTable();
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "VIP卡号", "A.VIP", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "VIP姓名", "A.Name", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "VIP等级", "A.VipGrade", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "单据类型", "A.BillType", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "单据日期", "A.BillDate", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "单号", "A.BillNo", true, false);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "发生店铺", "A.HappenCustomer", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "手工单号", "A.ManualBillNo", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "发生金额", "A.PayCardAmount", true, true);
            CalraVia.POS.ConditionGeneric.OutItemAdd(dt1, "单据备注", "A.BillRemark", true, true);

            CalraVia.POS.ConditionGeneric.OutItemAddVIPItem(dt1, "B.", "VIP资料", new[] { "VipGrade" });
            CalraVia.POS.ConditionGeneric.OutItemAddCustItem(dt1, "C.", "店铺资料");

            // Clone copies the schema without rows, so dt2 starts empty and receives only the
            // saved selections.
            DataTable dt2 = dt1.Clone();
            // The operator's previously saved output items for this module. Each item's Caption is
            // matched against the ID column of the full list.
            DataTable dton = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);

            foreach (DataRow row in dton.Rows)
            {
                // The caption is placed between single quotes in a Select filter expression. Saved
                // captions with no match are skipped, and only the first match is used.
                DataRow[] rows = dt1.Select(string.Format("ID = '{0}'", row["Caption"]));
                if (rows.Length == 0) continue;
                DataRow r = rows[0];
                // The matching row is imported into dt2 and then removed from dt1, so each item
                // ends up in exactly one list. Saved items keep their saved order in dt2.
                dt2.ImportRow(r);
                dt1.Rows.Remove(r);
            }

            // dt1 holds the items not chosen, and dt2 holds the saved ones, which become the
            // initial output selection.
            popupEditE1.DataTable1 = dt1;
            popupEditE1.DataTable2 = dt2;
        }

        /// <summary>
        /// 查询报表
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Holds a table for each filter that is set: the VIP selection, the customer
            // selection, the bill date bounds and the output items.
            DataSet ds = new DataSet(Module_Name);

            if (pemVip.ResultValue != null)
            {
                CalraVia.Define.ReportHelper.AppendFilterTable(ds, (DataTable)pemVip.ResultValue);
            }
            if (cTreCustomer.SelectData != null)
            {
                // Copy gives a table that belongs to no DataSet. DataTableCollection.Add throws if
                // a table already belongs to another DataSet, and renaming the control's own table
                // would also change it.
                DataTable dtCustomer = cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                ds.Tables.Add(dtCustomer);
            }
            //开始和截止业务日期
            if (dateBegin.Checked)
                CalraVia.POS.ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", dateBegin.Text);
            else
                CalraVia.POS.ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", "1990-01-01");

            // An unchecked start date sends "1990-01-01" and an unchecked end date sends today.
            // With both unchecked, the range is 1990-01-01 through today. Dates are sent as the
            // controls' text, so their format follows the control and the culture.
            if (dateEnd.Checked)
                CalraVia.POS.ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", dateEnd.Text);
            else
                CalraVia.POS.ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", DateTime.Today.ToShortDateString());
            //输出项目
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            // The output selection copied above is renamed to OutItem. The cast assumes
            // ResultValue is not null, which QueryButtonPanel_QueryClick checks before calling.
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);

            // Marks every row as Unchanged instead of Added before the DataSet is sent.
            ds.AcceptChanges();
            return ds;
        }

        #endregion

        #region Panel of BomOUT

        /// <summary>
        /// Validates the output selection, builds the conditions, requests the report and binds the
        /// result to the grid. Any exception, whether from the service or from a missing result, is
        /// shown as a message box, and the grid keeps whatever it showed before.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                //check
                string m = "请选择输出项目";
                // A null selection and an empty selection both show the same prompt and move focus
                // back to the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(m, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(m, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                DataSet ds = getConditonDataSet();
                // The report service receives the module name, the condition DataSet and the
                // current operator. If the result has no "ReportData" table, the
                // DataTableCollection indexer returns null and the grid is cleared.
                DataSet ds1 = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, CalraVia.Define.ReportHelper.Operator);
                ((DorvitecControls.BaseGridControl)queryPanel1.GridControl).DataSource = ds1.Tables["ReportData"];
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Metrox Form Methods

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is null only if InitializeComponent never ran, so the check avoids
            // disposing a container that was never created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 修改代码编辑器支持所必需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.pemVip = new CalraVia.Component.PopupEditM2();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.inputDateEnd = new CalraVia.Component.DateEdit();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            this.cTreCustomer.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(731, 183);
            this.dockPanel1.Size = new System.Drawing.Size(731, 183);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.pemVip);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(723, 156);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(308, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(82, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 6;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(82, 78);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 5;
            // 
            // pemVip
            // 
            this.pemVip.Caption = "";
            this.pemVip.DataTable1 = null;
            this.pemVip.DataTable2 = null;
            this.pemVip.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.pemVip.EditText = "";
            this.pemVip.ExtWhere = "";
            this.pemVip.IsExcludeShutout = false;
            this.pemVip.IsUseEditRight = false;
            this.pemVip.IsUseRight = true;
            this.pemVip.KeyName = "";
            this.pemVip.Location = new System.Drawing.Point(82, 10);
            this.pemVip.Module = "CustomerVIP";
            this.pemVip.Name = "pemVip";
            this.pemVip.ReadOnly = true;
            this.pemVip.ShowFilterPanel = true;
            this.pemVip.Size = new System.Drawing.Size(143, 24);
            this.pemVip.TabIndex = 4;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(230, 44);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 44);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(3, 10);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(71, 24);
            this.lblVip.TabIndex = 2;
            this.lblVip.Text = "VIP";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 77);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 183);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(731, 271);
            this.queryPanel1.TabIndex = 1;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(621, 106);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(274, 38);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(123, 23);
            this.postDateEnd.TabIndex = 9;
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(274, 9);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(123, 23);
            this.inputDateEnd.TabIndex = 9;
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(80, 38);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(123, 23);
            this.postDateBegin.TabIndex = 10;
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(13, 39);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblPostedBeginDate.TabIndex = 8;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(80, 9);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(123, 23);
            this.inputDateBegin.TabIndex = 10;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(207, 39);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblPostedEndDate.TabIndex = 7;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(13, 10);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblInputBeginDate.TabIndex = 8;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(207, 10);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblInputEndDate.TabIndex = 7;
            this.lblInputEndDate.Text = "截止日期";
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel2;
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("6a4b53cc-d756-4912-9bdb-7b836fe92582");
            this.panelContainer1.Location = new System.Drawing.Point(3, 25);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(0, 0);
            this.panelContainer1.Size = new System.Drawing.Size(621, 106);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.FloatVertical = true;
            this.dockPanel2.ID = new System.Guid("e581790f-4744-4ef8-95e4-e63f1ced6e5a");
            this.dockPanel2.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.AllowDockBottom = false;
            this.dockPanel2.Options.AllowDockLeft = false;
            this.dockPanel2.Options.AllowDockRight = false;
            this.dockPanel2.Options.AllowFloating = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.Options.ShowMaximizeButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(0, 0);
            this.dockPanel2.Size = new System.Drawing.Size(621, 106);
            this.dockPanel2.Text = "其他条件";
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(308, 12);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 55;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(230, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 54;
            this.lblCustomer.Text = "消费店铺";
            // 
            // RptVipAmountDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "VIP金额明细报表（流水）";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            this.cTreCustomer.Properties.EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
