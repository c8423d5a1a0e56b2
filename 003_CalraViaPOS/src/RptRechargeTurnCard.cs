/*
 * Builds a report form for card-to-card balance transfers: a docked filter panel on top and a
 * query grid filling the rest. The constructor creates the controls, then `initialize` sets
 * default dates, wires the query button and loads the output-column picker from a local list plus
 * the user's saved choice. A query click checks that output columns are chosen, packs the filters
 * and chosen columns into one DataSet, and sends it to `Report.GetRptData`. The grid is then bound
 * to the returned "ReportData" table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using MessageBox = System.Windows.Forms.MessageBox;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using CalraVia.Warehouse;
using Torvoza.Controls;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;
using Dorvitec.GenericBusiness;
using CalraVia.Define;

namespace CalraVia.POS
{
    public class RptRechargeTurnCard : XtraForm
    {
        /// <summary>
        /// One key shared by the saved-column lookup, the picker's module, the server report call
        /// and the form's Name.
        /// </summary>
        const string Module_Name = "RptRechargeTurnCard";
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
        private DevExpress.XtraEditors.TextEdit TxtManual_ID;
        private DevExpress.XtraEditors.TextEdit TxtVipAddValueID;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        /// <summary>
        /// Holds designer components; `Dispose` releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptRechargeTurnCard()
        {
            // Must run first, because `initialize` reads and writes the controls created here.
            InitializeComponent();
            initialize();
        }
        
        private void initialize()
        {
            ////设定初始日期
            dateBillBegin.DateTime = DateTime.Today.AddMonths(-1);
            // The start date becomes whatever `Utility.GetFromDateByOptions` returns for the date
            // one month back; the end date stays today.
            dateBillBegin.DateTime = Utility.GetFromDateByOptions(dateBillBegin.DateTime);
            dateBillEnd.DateTime = DateTime.Today;
            // Cleared so no posted-date filter is sent by default, since `getConditonDataSet`
            // skips empty text.
            datePostedBegin.Text = string.Empty;
            datePostedEnd.Text = string.Empty;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // Overrides the designer's `ExportButtonVisible = true` with the result of the
            // "AllowToExcel" right check.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            // Sets a static member, so the value is visible to any other code that reads it.
            DecimalPalces.Discount_DecimalPlaces = 2;


            // Each `OutItemAdd` row pairs a display caption with a column expression; all 13 rows
            // here start as available items.
            DataTable dtOutItem = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "单据编号", "A.RechargeTurnCardID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "单据日期", "A.RechargeTurnCard_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "手工单号", "A.Manual_Id", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转出卡$卡号", "A.TurnOutCard", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转出卡$金额", "A.TurnInAmount", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转入卡$卡号", "A.TurnInCard", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转入卡$金额", "A.TurnInAmount", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转出卡$VIP状态", "Vo.Status", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转出卡$注册店铺", "Vo.OriginalCustomer", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转入卡$VIP状态", "Vi.Status", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "转入卡$注册店铺", "Vi.OriginalCustomer", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "制单人", "A.Operator", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dtOutItem, "制单人姓名", "Ri.UserName", true, true);
      

            // `Clone` copies only the schema, so the selected list starts empty with the same
            // columns.
            DataTable dtResult = dtOutItem.Clone();

            DataTable dtWebSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Moves each saved item from the available list to the selected list, in saved order.
            // A saved Caption with no matching ID is skipped. For example, two matching saved rows
            // leave 11 available and 2 selected.
            foreach (DataRow dr in dtWebSaved.Rows)
            {
                DataRow[] drS = dtOutItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drS.Length == 0) continue;

                DataRow drS1 = drS[0];
                dtResult.ImportRow(drS1);
                dtOutItem.Rows.Remove(drS1);
            }
            // The remaining items go to `DataTable1` and the moved ones to `DataTable2`.
            popupEditE1.DataTable1 = dtOutItem;
            popupEditE1.DataTable2 = dtResult;
        }

        /// <summary>
        /// 获取查询条件表
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // The selection is copied so that renaming it to "CustomerFilter" leaves the control's
            // own table unchanged.
            if (cTreCustomer.SelectData != null)
            {
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }

            // Index 0 (the first radio item) adds no filter, index 1 sends "1" and index 2 sends
            // "0", following the item order set in `InitializeComponent`.
            if (rgPost.SelectedIndex > 0)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", rgPost.SelectedIndex == 1 ? "1" : "0");
            }
            // Dates are sent as the editor's display text, and an empty editor adds no filter.
            if (dateBillBegin.Text.Length > 0) ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", dateBillBegin.Text);
            if (dateBillEnd.Text.Length > 0) ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", dateBillEnd.Text);
            if (datePostedBegin.Text.Length > 0) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", datePostedBegin.Text);
            if (datePostedEnd.Text.Length > 0) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", datePostedEnd.Text);
            // Input is trimmed, so whitespace-only text adds no filter.
            if (TxtVipAddValueID.Text.Trim().Length > 0) ConditionGeneric.AppendOtherFilterTable(ds, "RechargeTurnCardID", TxtVipAddValueID.Text.Trim());
            if (TxtManual_ID.Text.Trim().Length > 0) ConditionGeneric.AppendOtherFilterTable(ds, "Manual_ID", TxtManual_ID.Text.Trim());

            //输出项目
            DataTable dt1 = popupEditE1.ResultValue.Copy();
            dt1.TableName = "OutItem";
            ds.Tables.Add(dt1);
            ds.AcceptChanges();
            return ds;
        }
        
        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            string caption = "正在统计数据";
            string description = "正在操作数据，请等待";
            // Created before the try block so the finally block closes it on every path, including
            // the early returns.
            DevExpress.Utils.WaitDialogForm w1 = new DevExpress.Utils.WaitDialogForm("", description);
            try
            {
                w1.Caption = caption;
                const string msg2 = "请选择输出项目";
                // A null selection and an empty selection both show the same prompt and move focus
                // to the picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(msg2, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show(msg2, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                DataSet ds = getConditonDataSet();
                DataSet dsR = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // With no returned tables the grid keeps its old data. If the tables exist but
                // none is named "ReportData", the indexer yields null and the grid is cleared.
                if (dsR.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsR.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether building filters, calling the server or binding, is shown
                // as a message, and the grid keeps its previous data.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                w1.Close();
            }
        }

        /// <summary>
        /// Disposes the designer container only when called with `disposing` set to true, then
        /// defers to the base form.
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
        /// Designer layout: `dockPanel1` is docked to the top and holds every filter control, while
        /// `queryPanel1` fills the remaining client area below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(848, 205);
            this.dockPanel1.Size = new System.Drawing.Size(673, 205);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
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
            this.dockPanel1_Container.Size = new System.Drawing.Size(665, 178);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(504, 12);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(82, 100);
            this.rgPost.TabIndex = 61;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(14, 125);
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(97, 125);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(489, 21);
            this.popupEditE1.TabIndex = 60;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(97, 39);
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
            this.lblCustomer.Location = new System.Drawing.Point(20, 39);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 21);
            this.lblCustomer.TabIndex = 56;
            this.lblCustomer.Text = "注册店铺";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(246, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 21);
            this.labelControl1.TabIndex = 42;
            this.labelControl1.Text = "手工单号";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(20, 12);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(71, 21);
            this.lblVip.TabIndex = 40;
            this.lblVip.Text = "单据编号";
            // 
            // TxtManual_ID
            // 
            this.TxtManual_ID.Location = new System.Drawing.Point(301, 13);
            this.TxtManual_ID.Name = "TxtManual_ID";
            this.TxtManual_ID.Size = new System.Drawing.Size(143, 20);
            this.TxtManual_ID.TabIndex = 29;
            // 
            // TxtVipAddValueID
            // 
            this.TxtVipAddValueID.Location = new System.Drawing.Point(97, 13);
            this.TxtVipAddValueID.Name = "TxtVipAddValueID";
            this.TxtVipAddValueID.Size = new System.Drawing.Size(143, 20);
            this.TxtVipAddValueID.TabIndex = 25;
            // 
            // datePostedEnd
            // 
            this.datePostedEnd.EditValue = null;
            this.datePostedEnd.Location = new System.Drawing.Point(301, 92);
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
            this.datePostedBegin.Location = new System.Drawing.Point(97, 93);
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
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(246, 91);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(49, 21);
            this.lblPostedEndDate.TabIndex = 20;
            this.lblPostedEndDate.Text = "至";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(20, 93);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 21);
            this.lblPostedBeginDate.TabIndex = 21;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // dateBillEnd
            // 
            this.dateBillEnd.EditValue = null;
            this.dateBillEnd.Location = new System.Drawing.Point(301, 64);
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
            this.dateBillBegin.Location = new System.Drawing.Point(97, 65);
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
            this.lblBillEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBillEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillEndDate.Location = new System.Drawing.Point(246, 64);
            this.lblBillEndDate.Name = "lblBillEndDate";
            this.lblBillEndDate.Size = new System.Drawing.Size(49, 21);
            this.lblBillEndDate.TabIndex = 16;
            this.lblBillEndDate.Text = "至";
            // 
            // lblBillBeginDate
            // 
            this.lblBillBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillBeginDate.Location = new System.Drawing.Point(20, 64);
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 205);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(673, 304);
            this.queryPanel1.TabIndex = 2;
            // 
            // RptRechargeTurnCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(673, 509);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "VIP金额转卡报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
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
    }
}
