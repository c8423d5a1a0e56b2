/*
 * Builds a filterable report over VIP add-value bills. On construction the form sets default
 * dates, wires the query button and prepares the output-column picker, moving columns named in the
 * operator's saved layout into a second table. On query it checks that output columns are chosen,
 * collects every filled-in filter into a DataSet of named tables, and sends that with Module_Name
 * and the operator to the report service. The returned "ReportData" table is then bound to the
 * grid. Module_Name is the shared key for the saved layout, the picker, the service request, the
 * condition DataSet and the form's Name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Warehouse;
using Torvoza.Fgs.Agent;
using DevExpress.Utils;
using Torvoza.Eip;

namespace CalraVia.POS
{
    public class RptVipAddValue : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used as the key for saved output items, the picker's module, the report request, the
        /// condition DataSet name and the form Name, so changing it affects all of them together.
        /// </summary>
        private const string Module_Name = "RptVipAddValue";
        public RptVipAddValue()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because every control it configures is created
            // there.
            initialize();
        }
        private void initialize()
        {
            // Called with true here, and again with false in the query handler before the filters
            // are read.
            ConditionGeneric.SetDateTimeControl(dateBillBegin, dateBillEnd, true);
            // Empty text means getConditonDataSet adds no posted-date filter, so that filter is
            // off by default.
            datePostedBegin.Text = string.Empty;
            datePostedEnd.Text = string.Empty;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            initializeExportItem();
            // Runs after InitializeComponent, so it overrides the designer's true and shows export
            // only when the operator has the AllowToExcel right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, null, true);
        }
        private void initializeExportItem()
        {
            // This is a static assignment, so it changes the value seen by any other code that
            // reads it.
            DecimalPalces.Discount_DecimalPlaces = 2;

            DataTable dtSelect = ConditionGeneric.CreateOutItemTable();

            // Each row pairs a caption with a SQL expression; plain columns pass true as the last
            // flag, aggregates and the placeholder pass false.
            ConditionGeneric.OutItemAdd(dtSelect, "店铺编号", "A.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "店铺简称", "Customer.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "增提单号", "A.VipAddValueID", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "增提日期", "A.VipAddValue_Date", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "VIP卡号", "A.VIP", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "VIP姓名", "CustomerVip.Name", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "VIP卡等级", "CustomerVip.VipGrade", true, true);
            // A token rather than a column expression, with both flags false.
            ConditionGeneric.OutItemAdd(dtSelect, "付款方式", "#付款方式#", false, false);
            // ISNULL(…,0) inside SUM makes a null amount count as zero.
            ConditionGeneric.OutItemAdd(dtSelect, "实收金额", "SUM(ISNULL(A.PayAmount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtSelect, "增提金额", "SUM(ISNULL(A.Amount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtSelect, "计算折扣", "A.Discount", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "VIP增提政策", "A.AddValuePolicyID", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "增提政策说明", "AddValuePolicy.Remark", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "积分", "SUM(ISNULL(A.Integral,0))", true, false);
            ConditionGeneric.OutItemAdd(dtSelect, "撤销单号", "A.OldVipAddValueID", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "营业员编号", "A.BuisnessManID", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "营业员姓名", "BuisnessMan.Name", true, true);
            // The cast keeps at most 300 characters of the remark.
            ConditionGeneric.OutItemAdd(dtSelect, "说明", "CAST(A.Remark AS VARCHAR(300))", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "审核人", "A.PostUser", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "审核人姓名", "RP.UserName", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "审核日期", "A.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "审核", "A.Posted", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "制单人", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "制单人姓名", "RO.UserName", true, true);
            ConditionGeneric.OutItemAdd(dtSelect, "录入日期", "A.Input_Date", true, true);
            //店铺信息

            ConditionGeneric.OutItemAddCustItem(dtSelect, "Customer.", "店铺资料");
            ConditionGeneric.OutItemAddVIPItem(dtSelect, "CustomerVip.", "VIP资料");
            // The extra argument places these items in the "VIP资料" group; CV and CV2 are separate
            // joins to the same columns.
            ConditionGeneric.OutItemAdd(dtSelect, "VIP发卡店铺简称", "CV.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtSelect, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtSelect, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtSelect, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");
           
            ConditionGeneric.OutItemAddBusinessManItem(dtSelect, "BuisnessMan.", "营业员资料");

            // Clone copies only the schema, so the second table starts empty with matching
            // columns.
            DataTable dtUnSelect = dtSelect.Clone();

            DataTable dtSaveItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Moves each saved item out of the available list. For example, two saved captions
            // that match IDs leave dtSelect two rows shorter and dtUnSelect two rows longer. Saved
            // captions with no matching ID are skipped.
            foreach (DataRow rowItem in dtSaveItem.Rows)
            {
                DataRow[] rows = dtSelect.Select(string.Format("ID = '{0}'", rowItem["Caption"].ToString()));

                if (rows.Length == 0)
                {
                    continue;
                }

                DataRow row = rows[0];

                dtUnSelect.ImportRow(row);

                // The copy is imported first and only then is the original removed from dtSelect.
                dtSelect.Rows.Remove(row);
            }

            // DataTable1 receives the remaining items and DataTable2 receives the ones from the
            // saved layout.
            popupEditE1.DataTable1 = dtSelect;
            popupEditE1.DataTable2 = dtUnSelect;
        }
        /// <summary>
        /// Each active filter becomes a table in the DataSet; text boxes are trimmed, and empty
        /// ones add nothing.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet st = new DataSet(Module_Name);

            if (this.cTreCustomer.SelectData != null)
            {
                // Copying before renaming leaves the control's own table unchanged.
                DataTable dtCustomer = this.cTreCustomer.SelectData.Copy();

                dtCustomer.TableName = "CustomerFilter";

                st.Tables.Add(dtCustomer);
            }

            //加载VIP
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // GetSelectedDataTable(true) is called again here, and its result is copied before
                // renaming.
                DataTable dtCustomerVip = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();

                dtCustomerVip.TableName = "CustomerVipFilter";

                st.Tables.Add(dtCustomerVip);
            }

            //加载营业员
            DataTable dtBusinessMan = (DataTable)pemBuisnessMan.ResultValue;

            if (dtBusinessMan != null)
            {
                // Unlike the other tables, this one is renamed in place, so the picker's own table
                // carries the new name.
                dtBusinessMan.TableName = "BusinessManFilter";

                ReportHelper.AppendFilterTable(st, dtBusinessMan);
            }

            // Index 0 ("全部") adds no Posted filter, index 1 sends "1" and index 2 sends "0"; this
            // relies on the item order set in InitializeComponent.
            if (rgPost.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(st, "Posted", "1");

            if (rgPost.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(st, "Posted", "0");

            // Dates are passed as the control's display text, not as parsed DateTime values.
            if (dateBillBegin.Text.Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "BillDateBegin", dateBillBegin.Text);

            if (dateBillEnd.Text.Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "BillDateEnd", dateBillEnd.Text);

            if (datePostedBegin.Text.Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "PostedDateBegin", datePostedBegin.Text);

            if (datePostedEnd.Text.Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "PostedDateEnd", datePostedEnd.Text);

            if (TxtVipAddValueID.Text.Trim().Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "VipAddValueID", TxtVipAddValueID.Text.Trim());

            if (TxtManual_ID.Text.Trim().Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "Manual_ID", TxtManual_ID.Text.Trim());
    
            if (TxtAddValuePolicyID.Text.Trim().Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "AddValuePolicyID", TxtAddValuePolicyID.Text.Trim());

            if (TxtRemark.Text.Trim().Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "Remark", TxtRemark.Text.Trim());

            if (TxtPayment.Text.Trim().Length > 0)
                ConditionGeneric.AppendOtherFilterTable(st, "Payment", TxtPayment.Text.Trim());

            // Assumes ResultValue is a non-null DataTable; the query handler checks this before
            // calling here.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            st.Tables.Add(dtOutItem);

            // Marks every row as unchanged before the DataSet is sent.
            st.AcceptChanges();

            return st;
        }

        #region 操作事件
        /// <summary>
        /// 单击查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            string caption = "正在统计数据";
            string message = "正在操作数据，请等待";
            // Created before the try, so the finally block closes it on every path, including the
            // early returns.
            DevExpress.Utils.WaitDialogForm wd = new DevExpress.Utils.WaitDialogForm("", message);
            try
            {
                wd.Caption = caption;

                string strMessage = "请选择输出项目";

                // A null result or zero chosen rows both show the same prompt and return focus to
                // the picker.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(strMessage, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(strMessage, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                // Called with false, as opposed to true in initialize, before the conditions are
                // built.
                ConditionGeneric.SetDateTimeControl(dateBillBegin, dateBillEnd, false);

                DataSet st = getConditonDataSet();

                DataSet stResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, st, ReportHelper.Operator);

                // The grid is rebound only when tables come back; if none is named "ReportData",
                // the DataSource is set to null.
                if (stResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = stResult.Tables["ReportData"];
                }
            }
            catch (Exception exp)
            {
                // Any failure while building or running the query is shown as its message text.
                MessageBox.Show(exp.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                wd.Close();
            }
        }
        #endregion

        #region 窗体设计
        /// <summary>
        /// Holds the designer components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.DateEdit datePostedEnd;
        private DevExpress.XtraEditors.DateEdit datePostedBegin;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private DevExpress.XtraEditors.DateEdit dateBillEnd;
        private DevExpress.XtraEditors.DateEdit dateBillBegin;
        private DevExpress.XtraEditors.LabelControl lblBillEndDate;
        private DevExpress.XtraEditors.LabelControl lblBillBeginDate;
        private DevExpress.XtraEditors.TextEdit TxtPayment;
        private DevExpress.XtraEditors.TextEdit TxtAddValuePolicyID;
        private DevExpress.XtraEditors.TextEdit TxtRemark;
        private DevExpress.XtraEditors.TextEdit TxtManual_ID;
        private DevExpress.XtraEditors.TextEdit TxtVipAddValueID;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.PopupEditM2 pemBuisnessMan;
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;

        protected override void Dispose(bool disposing)
        {
            // Only a managed dispose with a container releases the components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the filter panel is docked at the top and queryPanel1 fills the rest.
        /// The form's Name is set to Module_Name.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            this.pemBuisnessMan = new CalraVia.Component.PopupEditM2();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.TxtPayment = new DevExpress.XtraEditors.TextEdit();
            this.TxtAddValuePolicyID = new DevExpress.XtraEditors.TextEdit();
            this.TxtRemark = new DevExpress.XtraEditors.TextEdit();
            this.TxtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.TxtVipAddValueID = new DevExpress.XtraEditors.TextEdit();
            this.datePostedEnd = new DevExpress.XtraEditors.DateEdit();
            this.datePostedBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.dateBillEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBillBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblBillEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBillBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddValuePolicyID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVipAddValueID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillBegin.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("b1c25eb0-4024-4c51-bcf5-ae4a68b7274b");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(848, 200);
            this.dockPanel1.Size = new System.Drawing.Size(848, 200);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.pemBuisnessMan);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.TxtPayment);
            this.dockPanel1_Container.Controls.Add(this.TxtAddValuePolicyID);
            this.dockPanel1_Container.Controls.Add(this.TxtRemark);
            this.dockPanel1_Container.Controls.Add(this.TxtManual_ID);
            this.dockPanel1_Container.Controls.Add(this.TxtVipAddValueID);
            this.dockPanel1_Container.Controls.Add(this.datePostedEnd);
            this.dockPanel1_Container.Controls.Add(this.datePostedBegin);
            this.dockPanel1_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel1_Container.Controls.Add(this.dateBillEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBillBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBillEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBillBeginDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(840, 173);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(97, 44);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(143, 20);
            this.bmsVip.TabIndex = 68;
            // 
            // pemBuisnessMan
            // 
            this.pemBuisnessMan.Caption = "";
            this.pemBuisnessMan.DataTable1 = null;
            this.pemBuisnessMan.DataTable2 = null;
            this.pemBuisnessMan.DataValueType = default(ReportHelper.DataValueType);
            this.pemBuisnessMan.EditText = "";
            this.pemBuisnessMan.ExtWhere = "";
            this.pemBuisnessMan.IsExcludeShutout = false;
            this.pemBuisnessMan.IsUseEditRight = false;
            this.pemBuisnessMan.IsUseRight = true;
            this.pemBuisnessMan.KeyName = "";
            this.pemBuisnessMan.Location = new System.Drawing.Point(97, 100);
            this.pemBuisnessMan.Module = "SalesMan";
            this.pemBuisnessMan.Name = "pemBuisnessMan";
            this.pemBuisnessMan.ReadOnly = true;
            this.pemBuisnessMan.ShowFilterPanel = true;
            this.pemBuisnessMan.Size = new System.Drawing.Size(143, 21);
            this.pemBuisnessMan.TabIndex = 62;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(743, 16);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(82, 105);
            this.rgPost.TabIndex = 61;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(14, 128);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 21);
            this.lblOutput.TabIndex = 59;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(97, 128);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(727, 21);
            this.popupEditE1.TabIndex = 60;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(577, 16);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 57;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(497, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 21);
            this.lblCustomer.TabIndex = 56;
            this.lblCustomer.Text = "渠道";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(14, 100);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(71, 21);
            this.labelControl6.TabIndex = 47;
            this.labelControl6.Text = "营业员";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(14, 72);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 21);
            this.labelControl5.TabIndex = 46;
            this.labelControl5.Text = "付款方式";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(262, 44);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 21);
            this.labelControl4.TabIndex = 45;
            this.labelControl4.Text = "充值政策";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(14, 44);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 21);
            this.labelControl3.TabIndex = 44;
            this.labelControl3.Text = "VIP卡号";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(497, 44);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 21);
            this.labelControl2.TabIndex = 43;
            this.labelControl2.Text = "说明";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(262, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 21);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "手工单号";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(14, 16);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(71, 21);
            this.lblVip.TabIndex = 40;
            this.lblVip.Text = "增提单号";
            // 
            // TxtPayment
            // 
            this.TxtPayment.Location = new System.Drawing.Point(97, 72);
            this.TxtPayment.Name = "TxtPayment";
            this.TxtPayment.Size = new System.Drawing.Size(143, 20);
            this.TxtPayment.TabIndex = 37;
            // 
            // TxtAddValuePolicyID
            // 
            this.TxtAddValuePolicyID.Location = new System.Drawing.Point(345, 44);
            this.TxtAddValuePolicyID.Name = "TxtAddValuePolicyID";
            this.TxtAddValuePolicyID.Size = new System.Drawing.Size(143, 20);
            this.TxtAddValuePolicyID.TabIndex = 35;
            // 
            // TxtRemark
            // 
            this.TxtRemark.Location = new System.Drawing.Point(577, 44);
            this.TxtRemark.Name = "TxtRemark";
            this.TxtRemark.Size = new System.Drawing.Size(143, 20);
            this.TxtRemark.TabIndex = 33;
            // 
            // TxtManual_ID
            // 
            this.TxtManual_ID.Location = new System.Drawing.Point(345, 16);
            this.TxtManual_ID.Name = "TxtManual_ID";
            this.TxtManual_ID.Size = new System.Drawing.Size(143, 20);
            this.TxtManual_ID.TabIndex = 29;
            // 
            // TxtVipAddValueID
            // 
            this.TxtVipAddValueID.Location = new System.Drawing.Point(97, 16);
            this.TxtVipAddValueID.Name = "TxtVipAddValueID";
            this.TxtVipAddValueID.Size = new System.Drawing.Size(143, 20);
            this.TxtVipAddValueID.TabIndex = 25;
            // 
            // datePostedEnd
            // 
            this.datePostedEnd.EditValue = null;
            this.datePostedEnd.Location = new System.Drawing.Point(577, 100);
            this.datePostedEnd.Name = "datePostedEnd";
            this.datePostedEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePostedEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePostedEnd.Size = new System.Drawing.Size(143, 20);
            this.datePostedEnd.TabIndex = 23;
            // 
            // datePostedBegin
            // 
            this.datePostedBegin.EditValue = null;
            this.datePostedBegin.Location = new System.Drawing.Point(345, 100);
            this.datePostedBegin.Name = "datePostedBegin";
            this.datePostedBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePostedBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePostedBegin.Size = new System.Drawing.Size(143, 20);
            this.datePostedBegin.TabIndex = 22;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(497, 100);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 21);
            this.lblPostedEndDate.TabIndex = 20;
            this.lblPostedEndDate.Text = "至";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(262, 100);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 21);
            this.lblPostedBeginDate.TabIndex = 21;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // dateBillEnd
            // 
            this.dateBillEnd.EditValue = null;
            this.dateBillEnd.Location = new System.Drawing.Point(577, 72);
            this.dateBillEnd.Name = "dateBillEnd";
            this.dateBillEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBillEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBillEnd.Size = new System.Drawing.Size(143, 20);
            this.dateBillEnd.TabIndex = 19;
            // 
            // dateBillBegin
            // 
            this.dateBillBegin.EditValue = null;
            this.dateBillBegin.Location = new System.Drawing.Point(345, 72);
            this.dateBillBegin.Name = "dateBillBegin";
            this.dateBillBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBillBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBillBegin.Size = new System.Drawing.Size(143, 20);
            this.dateBillBegin.TabIndex = 18;
            // 
            // lblBillEndDate
            // 
            this.lblBillEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillEndDate.Location = new System.Drawing.Point(497, 72);
            this.lblBillEndDate.Name = "lblBillEndDate";
            this.lblBillEndDate.Size = new System.Drawing.Size(71, 21);
            this.lblBillEndDate.TabIndex = 16;
            this.lblBillEndDate.Text = "至";
            // 
            // lblBillBeginDate
            // 
            this.lblBillBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillBeginDate.Location = new System.Drawing.Point(262, 72);
            this.lblBillBeginDate.Name = "lblBillBeginDate";
            this.lblBillBeginDate.Size = new System.Drawing.Size(71, 21);
            this.lblBillBeginDate.TabIndex = 17;
            this.lblBillBeginDate.Text = "单据日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 200);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(848, 309);
            this.queryPanel1.TabIndex = 2;
            // 
            // RptVipAddValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(848, 509);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "VIP金额充值报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddValuePolicyID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtVipAddValueID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePostedBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBillBegin.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
