/*
 * Runs a query form that reports how vouchers were issued and used, showing the result rows in a
 * grid. The constructor builds the controls, then sets default dates, wires the query button and
 * fills the output-column picker. That picker starts from a fixed column catalog, with the columns
 * this operator saved under Module_Name moved into the selected list. On each query click, the
 * handler first checks that at least one output column is chosen. It then packs every filled-in
 * filter and the chosen columns into one DataSet and sends it with Module_Name to
 * Report.GetRptData, then binds the returned "ReportData" table to the panel's grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Warehouse;
using Torvoza.Common.GenericCommon;
using Torvoza.Eip;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    /// <summary>
    /// 券情况跟踪
    /// </summary>
    public class RptTokenCoilTrack : XtraForm
    {
        #region 变量

        /// <summary>
        /// 当前界面的模块名称,使用非中文英文，这样可以与菜单的权限分离
        /// </summary>
        private const string Module_Name = "RptTokenCoilTrack";

        private DockManager dockManager1;
        /// <summary>
        /// Holds the result grid and the query and export buttons; its QueryClick event is the only
        /// path that runs the report.
        /// </summary>
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;

        private LabelControl lblOutput;
        private LabelControl lblCustomer;
        /// <summary>
        /// Output-column picker: DataTable1 holds the columns still available and DataTable2 the
        /// ones already chosen; ResultValue is read back as a DataTable of chosen columns.
        /// </summary>
        private PopupEditE popupEditE1;

        #endregion 变量

        #region 初始化..构造函数
        private LabelControl lblSendCardCust;
        private LabelControl lblVIP;
        /// <summary>
        /// Filters by the using channel, while ctrSendCardCust filters by the issuing channel; a
        /// null SelectData on either means that filter is left out.
        /// </summary>
        private CustomerTreeButtonEdit cTreCustomer;
        private CustomerTreeButtonEdit ctrSendCardCust;
        private LabelControl labelControl1;
        private ComboBoxEdit cboState;
        private TextEdit txtTokenCoilIDEnd;
        private CalraVia.Component.DateEdit deTakeEffectDtBegin;
        private TextEdit txtTokenCoilIDBegin;
        private LabelControl lblInputEndDate;
        private CalraVia.Component.DateEdit deCheckDateEnd;
        private LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit deTakeEffectDtEnd;
        private LabelControl lblPostedEndDate;
        private LabelControl lblMaker;
        private LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit deCheckDateBegin;
        private LabelControl lblBillId;
        /// <summary>
        /// Both voucher-kind boxes start checked, so by default both kinds are requested.
        /// </summary>
        private CheckBox checkBox2;
        private CheckBox checkBox1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public RptTokenCoilTrack()
        {
            // InitializeComponent must come first, because initialize sets properties on controls
            // that only exist after it runs.
            InitializeComponent();
            initialize();
        }

        /// <summary>
        /// 当前模块的语言信息
        /// </summary>
        private void locale()
        {
        }

        /// <summary>
        /// 窗体的初始化工作
        /// </summary>
        private void initialize()
        {
            this.cTreCustomer.UseCurrentShopWhenPos = true;
            locale();
            // Replaces the fixed designer date with today, but the date editors stay unchecked, so
            // no date filter is sent until the user ticks one.
            this.deTakeEffectDtEnd.DateTime = DateTime.Today;
            this.deCheckDateBegin.DateTime = DateTime.Today; ;
            this.deCheckDateEnd.DateTime = DateTime.Today; ;
            this.deTakeEffectDtBegin.DateTime = DateTime.Today; ;
            this.deTakeEffectDtEnd.DateTime = DateTime.Today;
            // Gives the picker the same module key that initializeExportItem uses to load this
            // operator's saved columns.
            this.popupEditE1.Module = Module_Name;
            initializeExportItem();
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // Overrides the designer's visible export button, leaving it shown only when the
            // AllowToExcel right is held.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
        }
        /// <summary>
        /// Builds the catalog of output columns, each a caption paired with a SQL expression, then
        /// splits it into available and previously saved lists.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable itemSource = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(itemSource, "券类型", "a.TokenType", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "代用券号", "a.TokenCoilID", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "代用券卡号", "a.vip", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "VIP卡号", "ck.VIP_Card", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "手工号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "状态", "a.状态", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "付款方式", "Pay.PaymentName", true, true);
            // Aggregate items such as sum(a.Amount) pass false as the last flag, while plain
            // columns such as a.TokenType pass true.
            ConditionGeneric.OutItemAdd(itemSource, "金额", "sum(a.Amount)", true, false);
            ConditionGeneric.OutItemAdd(itemSource, "折扣", "a.Discount", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "录入日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "作废日期", "a.DeposeDate", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "生效日期", "Convert(varchar(10),a.TakeEffectDt,120) ", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "截止日期", "Convert(varchar(10),a.LapseDate,120)", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "使用日期", "b.CheckDate", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "核销单号", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "生意额", "sum(b.生意额)", true, false);
            ConditionGeneric.OutItemAdd(itemSource, "发放店铺编号", "a.SendCardCust", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "发放店铺简称", "cts.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "使用店铺编号", "a.CustomerDefault", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "使用店铺简称", "ctd.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "发放人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "发放人姓名", "o.UserName", true, true);
            ConditionGeneric.OutItemAdd(itemSource, "代用券说明", "a.Remarks", true, true);
            // The original discount amount column is offered only to users holding the
            // BrowseDiscountPrice right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(itemSource, "原折让额", "sum(b.Pre_DiscountPriceAmout)", true, false);
            }
            // Clone copies only the schema, so the selected list starts empty but with the same
            // columns as the catalog.
            DataTable selectSource = itemSource.Clone();
            DataTable charOption = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in charOption.Rows)
            {
                // Each saved row's Caption is matched against the catalog's ID column.
                DataRow[] rows = itemSource.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                // Saved items no longer in the catalog are skipped, such as the discount column
                // for a user without that right.
                if (rows.Length == 0)
                {
                    continue;
                }
                DataRow drRow = rows[0];
                selectSource.ImportRow(drRow);
                // Removing the row from the catalog keeps each item in only one list, and the
                // selected list follows the saved order.
                itemSource.Rows.Remove(drRow);
            }
            popupEditE1.DataTable1 = itemSource;
            popupEditE1.DataTable2 = selectSource;
        }
        #endregion 初始化..构造函数

        #region 查询处理

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns>查询条件数据集</returns>
        private DataSet getConditonDataSet()
        {
            // Only filters that have a value add a table or row here, so a missing table means
            // that filter is not applied.
            DataSet dataSet = new DataSet(Module_Name);
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable dtCust = this.cTreCustomer.SelectData.Copy();
                dtCust.TableName = "CustomerFilter";
                dataSet.Tables.Add(dtCust);
            }
            if (this.ctrSendCardCust.SelectData != null)
            {
                DataTable dtsendCust = this.ctrSendCardCust.SelectData.Copy();
                dtsendCust.TableName = "SendCustomerFilter";
                dataSet.Tables.Add(dtsendCust);
            }

            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtVip = this.bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dtVip.TableName = "VipFilter";
                dataSet.Tables.Add(dtVip);
            }

            // Simple filters go in as name/value pairs through AppendOtherFilterTable; each date
            // editor contributes only while checked, and its displayed text is what gets sent.
            if (!string.IsNullOrEmpty(cboState.Text))
                ConditionGeneric.AppendOtherFilterTable(dataSet, "State", cboState.Text);
            if (deTakeEffectDtBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "TakeEffectDtBegin", deTakeEffectDtBegin.Text);
            if (deTakeEffectDtEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "TakeEffectDtEnd", deTakeEffectDtEnd.Text);
            if (deCheckDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "CheckDateBegin", deCheckDateBegin.Text);
            if (deCheckDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "CheckDateEnd", deCheckDateEnd.Text);
            // The start and end voucher numbers are sent independently; whitespace-only input
            // counts as empty, but non-empty text is sent untrimmed.
            if (!txtTokenCoilIDBegin.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSet, "TokenCoilID", txtTokenCoilIDBegin.Text);
            if (!txtTokenCoilIDEnd.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSet, "TokenCoilIDEnd", txtTokenCoilIDEnd.Text);
            // With both boxes unchecked, neither voucher-kind entry is added to the conditions.
            if (checkBox1.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "TokenCoil", "代用券");
            if (checkBox2.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "DiscountTicket", "电子折扣券");
            // The cast relies on the query click handler having already rejected a null or empty
            // ResultValue.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dataSet.Tables.Add(dtOutItem);
            // Marks every added row as unchanged before the set is handed to the report call.
            dataSet.AcceptChanges();
            return dataSet;

        }

        /// <summary>
        /// 查询
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            string strSearchingCaption = "正在统计数据";
            string strWattingContent = "正在操作数据，请等待";
            // Locale "C" switches the wait and prompt texts to English.
            if (ReportHelper.Locale == "C")
            {
                strWattingContent = "Waiting for query...";
                strSearchingCaption = "Waiting for query...";

            }
            // The dialog is created outside the try so that the finally block closes it on every
            // path, including the early return.
            WaitDialogForm wtForm = new WaitDialogForm("", strWattingContent);

            try
            {
                wtForm.Caption = strSearchingCaption;
                string selctOutItem = "请选择输出项目";
                if (ReportHelper.Locale == "C")
                {
                    selctOutItem = "Please select output item first";
                }
                // Stops with a prompt and focuses the picker when no output column is chosen,
                // because the report needs the OutItem table.
                if (popupEditE1.ResultValue == null || ((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(selctOutItem, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                // The condition set is built fresh on each click, so the current control values
                // are always the ones sent.
                DataSet conditonSet = getConditonDataSet();
                DataSet reportDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonSet, ReportHelper.Operator);
                // When tables come back, only the one named ReportData is bound; if no table has
                // that name the string indexer yields null and the grid is emptied.
                if (reportDataSet.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = reportDataSet.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure in building or fetching the report is shown as a message, and the
                // grid keeps its previous data.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                wtForm.Close();
            }
        }
        #endregion 查询处理

        #region Designer

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only on an explicit dispose, then lets the
            // base form release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txtTokenCoilIDEnd = new DevExpress.XtraEditors.TextEdit();
            this.deTakeEffectDtBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtTokenCoilIDBegin = new DevExpress.XtraEditors.TextEdit();
            this.cboState = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.ctrSendCardCust = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.deCheckDateEnd = new CalraVia.Component.DateEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.deTakeEffectDtEnd = new CalraVia.Component.DateEdit();
            this.lblVIP = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSendCardCust = new DevExpress.XtraEditors.LabelControl();
            this.deCheckDateBegin = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCoilIDEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCoilIDBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrSendCardCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(922, 149);
            this.dockPanel1.Size = new System.Drawing.Size(922, 149);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.checkBox2);
            this.dockPanel1_Container.Controls.Add(this.checkBox1);
            this.dockPanel1_Container.Controls.Add(this.txtTokenCoilIDEnd);
            this.dockPanel1_Container.Controls.Add(this.deTakeEffectDtBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtTokenCoilIDBegin);
            this.dockPanel1_Container.Controls.Add(this.cboState);
            this.dockPanel1_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel1_Container.Controls.Add(this.ctrSendCardCust);
            this.dockPanel1_Container.Controls.Add(this.deCheckDateEnd);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.deTakeEffectDtEnd);
            this.dockPanel1_Container.Controls.Add(this.lblVIP);
            this.dockPanel1_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblMaker);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblSendCardCust);
            this.dockPanel1_Container.Controls.Add(this.deCheckDateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBillId);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(914, 122);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Location = new System.Drawing.Point(807, 54);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(86, 18);
            this.checkBox2.TabIndex = 55;
            this.checkBox2.Text = "电子折扣券";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Location = new System.Drawing.Point(807, 24);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(62, 18);
            this.checkBox1.TabIndex = 54;
            this.checkBox1.Text = "代用券";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // txtTokenCoilIDEnd
            // 
            this.txtTokenCoilIDEnd.Location = new System.Drawing.Point(674, 84);
            this.txtTokenCoilIDEnd.Name = "txtTokenCoilIDEnd";
            this.txtTokenCoilIDEnd.Size = new System.Drawing.Size(109, 20);
            this.txtTokenCoilIDEnd.TabIndex = 34;
            // 
            // deTakeEffectDtBegin
            // 
            this.deTakeEffectDtBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deTakeEffectDtBegin.Checked = false;
            this.deTakeEffectDtBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.deTakeEffectDtBegin.Location = new System.Drawing.Point(476, 18);
            this.deTakeEffectDtBegin.Name = "deTakeEffectDtBegin";
            this.deTakeEffectDtBegin.Size = new System.Drawing.Size(109, 27);
            this.deTakeEffectDtBegin.TabIndex = 32;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(199, 54);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 24);
            this.labelControl1.TabIndex = 25;
            this.labelControl1.Text = "状态";
            // 
            // txtTokenCoilIDBegin
            // 
            this.txtTokenCoilIDBegin.Location = new System.Drawing.Point(476, 84);
            this.txtTokenCoilIDBegin.Name = "txtTokenCoilIDBegin";
            this.txtTokenCoilIDBegin.Size = new System.Drawing.Size(109, 20);
            this.txtTokenCoilIDBegin.TabIndex = 35;
            // 
            // cboState
            // 
            this.cboState.Location = new System.Drawing.Point(273, 55);
            this.cboState.Name = "cboState";
            this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboState.Properties.Items.AddRange(new object[] {
            "开单",
            "使用",
            "审核",
            "作废"});
            this.cboState.Size = new System.Drawing.Size(119, 20);
            this.cboState.TabIndex = 26;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(596, 19);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 25;
            this.lblInputEndDate.Text = "截止日期";
            // 
            // ctrSendCardCust
            // 
            this.ctrSendCardCust.EditValue = "";
            this.ctrSendCardCust.IsByCustomerGroup = false;
            this.ctrSendCardCust.Location = new System.Drawing.Point(78, 20);
            this.ctrSendCardCust.Name = "ctrSendCardCust";
            this.ctrSendCardCust.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ctrSendCardCust.Properties.ReadOnly = true;
            this.ctrSendCardCust.SelectData = null;
            this.ctrSendCardCust.Size = new System.Drawing.Size(125, 20);
            this.ctrSendCardCust.TabIndex = 53;
            // 
            // deCheckDateEnd
            // 
            this.deCheckDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deCheckDateEnd.Checked = false;
            this.deCheckDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.deCheckDateEnd.Location = new System.Drawing.Point(674, 52);
            this.deCheckDateEnd.Name = "deCheckDateEnd";
            this.deCheckDateEnd.Size = new System.Drawing.Size(109, 27);
            this.deCheckDateEnd.TabIndex = 31;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(273, 21);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(120, 20);
            this.cTreCustomer.TabIndex = 52;
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(398, 19);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 29;
            this.lblInputBeginDate.Text = "发放日期";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 84);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // deTakeEffectDtEnd
            // 
            this.deTakeEffectDtEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deTakeEffectDtEnd.Checked = false;
            this.deTakeEffectDtEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.deTakeEffectDtEnd.Location = new System.Drawing.Point(674, 18);
            this.deTakeEffectDtEnd.Name = "deTakeEffectDtEnd";
            this.deTakeEffectDtEnd.Size = new System.Drawing.Size(109, 27);
            this.deTakeEffectDtEnd.TabIndex = 30;
            // 
            // lblVIP
            // 
            this.lblVIP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVIP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVIP.Location = new System.Drawing.Point(26, 51);
            this.lblVIP.Name = "lblVIP";
            this.lblVIP.Size = new System.Drawing.Size(46, 24);
            this.lblVIP.TabIndex = 10;
            this.lblVIP.Text = "VIP";
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(596, 53);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 24;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(197, 17);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "使用渠道";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaker.Location = new System.Drawing.Point(596, 84);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 28;
            this.lblMaker.Text = "截止券号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Text;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 85);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(315, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(398, 53);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedBeginDate.TabIndex = 26;
            this.lblPostedBeginDate.Text = "使用日期";
            // 
            // lblSendCardCust
            // 
            this.lblSendCardCust.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSendCardCust.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSendCardCust.Location = new System.Drawing.Point(1, 18);
            this.lblSendCardCust.Name = "lblSendCardCust";
            this.lblSendCardCust.Size = new System.Drawing.Size(71, 24);
            this.lblSendCardCust.TabIndex = 11;
            this.lblSendCardCust.Text = "发放渠道";
            // 
            // deCheckDateBegin
            // 
            this.deCheckDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.deCheckDateBegin.Checked = false;
            this.deCheckDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.deCheckDateBegin.Location = new System.Drawing.Point(476, 52);
            this.deCheckDateBegin.Name = "deCheckDateBegin";
            this.deCheckDateBegin.Size = new System.Drawing.Size(109, 27);
            this.deCheckDateBegin.TabIndex = 33;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(398, 84);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 24);
            this.lblBillId.TabIndex = 27;
            this.lblBillId.Text = "开始券号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 149);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(922, 305);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(78, 53);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(125, 20);
            this.bmsVip.TabIndex = 68;
            // 
            // RptTokenCoilTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(922, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptTokenCoilTrack";
            this.Text = "券情况跟踪";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCoilIDEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTokenCoilIDBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ctrSendCardCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Designer

    }

}
