/*
 * A discount-ticket tracking report form lets the user pick issuing and using channels, an
 * optional date range and the output columns, then loads the result into a grid. The constructor
 * builds the controls and then wires the filters, the column picker and the query handler. The
 * column picker is filled from a full list of available columns, with the user's saved selection
 * moved into a second list. On query, the chosen filters and columns are packed into a DataSet,
 * sent with the module name and operator to the report service, and the returned "ReportData"
 * table is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DorvitecConsole;
using CalraVia.Warehouse;
using Dorvitec.Generic;
using Torvoza.Fgs.Agent;
using CalraVia.Define;
using System.Drawing;
using DevExpress.XtraEditors;

using DevExpress.XtraLayout.Utils;

using CalraVia.Component;
namespace CalraVia.POS
{
    public class RptDiscountTicketTrack : XtraForm 
    {
        /// <summary>
        /// Module_Name serves as the key for the column picker, for the saved output items, as the
        /// name of the filter DataSet and as the report identifier sent to the service.
        /// </summary>
        private const string Module_Name = "RptDiscountTicketTrack";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblSendCardCust;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private Torvoza.Eip.CustomerTreeButtonEdit ctrSendCardCust;
        private CalraVia.Component.DateEdit dataEdit_start;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit dataEdit_end;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        

        private System.ComponentModel.IContainer components = null;

        public RptDiscountTicketTrack()
        {
            // InitializeComponent must run first, because initialize() sets properties on controls
            // that only exist after it.
            InitializeComponent();            
            initialize();            
        }

        private void initialize()
        {
            // 查询条件
            ConditionGeneric.SetDateTimeControl(dataEdit_start, dataEdit_end,true);
            cTreCustomer.UseCurrentShopWhenPos = true;
            popupEditE1.Module = Module_Name;

            // 输出栏
            initializeExportItem();

            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // The export button is shown only when the current user holds the "AllowToExcel"
            // right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            // olditem starts as the full list of columns the user may pick from; chosen ones are
            // moved out of it further down.
            DataTable olditem = ConditionGeneric.CreateOutItemTable();

            #region 输出栏位

            // Each entry pairs a display caption with a field expression whose prefix names a
            // source alias, such as a., ro. and rp.; v. and g. are added below for member and
            // goods fields.
            ConditionGeneric.OutItemAdd(olditem, "电子券单号", "a.DiscountTicketID", true, true);
            ConditionGeneric.OutItemAdd(olditem, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(olditem, "生效日期", "a.TakeEffectDt", true, true);
            ConditionGeneric.OutItemAdd(olditem, "失效日期", "a.LapseDate", true, true);
            ConditionGeneric.OutItemAdd(olditem, "发放店铺", "a.SendCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(olditem, "使用店铺", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(olditem, "价格计算类型", "a.PriceType", true, true);
            ConditionGeneric.OutItemAdd(olditem, "单据折扣", "a.BillDiscount", true, true);
            ConditionGeneric.OutItemAdd(olditem, "买卖折扣上限", "a.DiscountUpLimit", true, true);
            ConditionGeneric.OutItemAdd(olditem, "买卖折扣下限", "a.DiscountDownLimit", true, true);
            ConditionGeneric.OutItemAdd(olditem, "折扣", "a.Discount", true, true);
            ConditionGeneric.OutItemAdd(olditem, "核销单", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(olditem, "备注", "a.Remarks", true, true);
            ConditionGeneric.OutItemAdd(olditem, "审核标志", "a.Posted", true, true);
            ConditionGeneric.OutItemAdd(olditem, "作废标志", "a.Depose", true, true);
            ConditionGeneric.OutItemAdd(olditem, "已消费标志", "a.Consumed", true, true);
            ConditionGeneric.OutItemAdd(olditem, "操作人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(olditem, "操作人名称", "ro.UserName", true, true);
            ConditionGeneric.OutItemAdd(olditem, "审核人", "a.PostUser", true, true);
            ConditionGeneric.OutItemAdd(olditem, "审核人名称", "rp.UserName", true, true);
            ConditionGeneric.OutItemAdd(olditem, "录入日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(olditem, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(olditem, "金额上限", "a.UpperLimit", true, true);
            ConditionGeneric.OutItemAdd(olditem, "金额下限", "a.Lowerlimit", true, true);

            ConditionGeneric.OutItemAddVIPItem(olditem, "v.", "会员资料");
            // The YEAR goods column is dropped only when module Agoods_Year exists in UIModuleNet
            // and the user lacks that right; if the module is absent, or the right is held, all
            // goods columns are offered.
            if(Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet","ModuleID"," and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count>0)
            {
                if (!Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("Agoods_Year") )
                {
                    ConditionGeneric.OutItemAddGoodsItem(olditem, "g.", "货品资料", new string[] { "YEAR" });
                }
                else
                {
                    ConditionGeneric.OutItemAddGoodsItem(olditem, "g.", "货品资料");
                }
            }
            else
            {
                ConditionGeneric.OutItemAddGoodsItem(olditem, "g.", "货品资料");
            }
            #endregion

            // Clone copies only the schema, so leftTable starts empty with the same columns as
            // olditem.
            DataTable leftTable = olditem.Clone();
            DataTable rightTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow dr in rightTable.Rows)
            {
                // A saved entry is matched by comparing the column list's ID with the saved
                // Caption; saved entries no longer offered are skipped, so the chosen list keeps
                // the saved order minus vanished columns.
                DataRow[] selrow = olditem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (selrow.Length == 0)
                {
                    continue;
                }

                DataRow rdr = selrow[0];
                leftTable.ImportRow(rdr);
                // Removing the row from olditem keeps any column from appearing in both the
                // available and the chosen lists.
                olditem.Rows.Remove(rdr);

            }


            // DataTable1 receives the columns still available and DataTable2 the preselected ones.
            popupEditE1.DataTable1 = olditem;
            popupEditE1.DataTable2 = leftTable;

        }

        /// <summary>
        /// Builds the request DataSet, whose table names tell the report service which filter each
        /// table carries; a filter whose control has no selection is left out entirely.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                // The selection is copied before renaming, so the control's own table keeps its
                // original name.
                DataTable cms = cTreCustomer.SelectData.Copy();
                cms.TableName = "CustomerFilter";
                ds.Tables.Add(cms);
            }

            if (ctrSendCardCust.SelectData != null)
            {
                DataTable cms = ctrSendCardCust.SelectData.Copy();
                cms.TableName = "SendCustomerFilter";
                ds.Tables.Add(cms);
            }

            // A date bound is sent only while its checkbox is ticked, and it is passed as the
            // editor's display text.
            if (dataEdit_start.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "start_date", dataEdit_start.Text);
            if (dataEdit_end.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "end_date", dataEdit_end.Text);


            // The caller checks ResultValue for null and empty rows before this runs, so the copy
            // here always has a table to work on.
            DataTable outItem = popupEditE1.ResultValue.Copy();
            outItem.TableName = "OutItem";
            ds.Tables.Add(outItem);

            ds.AcceptChanges();
            return ds;
        }


        void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            ConditionGeneric.SetDateTimeControl(dataEdit_start, dataEdit_end, false);


            string sMsg1 = "正在统计数据";//正在统计数据
            string sMsg2 = "正在操作数据，请等待";//正在操作数据，请等待 
            // Locale "C" switches the prompts to English; any other value keeps the Chinese text.
            if (ReportHelper.Locale == "C")
            {
                sMsg1 = "Waiting for query...";
                sMsg2 = "Waiting for query...";
            }

            // The wait dialog is created before the try block so the finally clause closes it on
            // every path, including the early return for an empty column choice.
            DevExpress.Utils.WaitDialogForm waitform = new DevExpress.Utils.WaitDialogForm("", sMsg2);
            try
            {
                waitform.Caption = sMsg1;

                string sMsg3 = "请选择输出项目";//请选择输出项目
                if (ReportHelper.Locale == "C")
                {
                    sMsg3 = "Please select output item first";//请选择输出项目
                }
                // A query with no output columns is refused, and focus moves to the column picker.
                if (popupEditE1.ResultValue == null || popupEditE1.ResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show(sMsg3, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                DataSet filter = getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, filter, ReportHelper.Operator);
                // The grid is rebound only when the service returns at least one table; if that
                // set has no table named "ReportData", the grid gets a null source.
                if (ds.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // On any failure the message is shown and the grid keeps whatever it showed
                // before.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            finally
            {
                waitform.Close();
            }

        }


        

        // 清理所有正在使用的资源。
        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here; the remaining controls are released
            // through the base form's Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dataEdit_start = new CalraVia.Component.DateEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.ctrSendCardCust = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dataEdit_end = new CalraVia.Component.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.lblSendCardCust = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrSendCardCust.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel2});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel2.ID = new System.Guid("6f0de3bf-ff2f-4f67-9d36-3ded4000588e");
            this.dockPanel2.Location = new System.Drawing.Point(0, 149);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel2.SavedIndex = 1;
            this.dockPanel2.Size = new System.Drawing.Size(200, 240);
            this.dockPanel2.Text = "dockPanel2";
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(192, 213);
            this.dockPanel2_Container.TabIndex = 0;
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(922, 132);
            this.dockPanel1.Size = new System.Drawing.Size(799, 132);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dataEdit_start);
            this.dockPanel1_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel1_Container.Controls.Add(this.ctrSendCardCust);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dataEdit_end);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblSendCardCust);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(791, 105);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dataEdit_start
            // 
            this.dataEdit_start.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataEdit_start.Checked = false;
            this.dataEdit_start.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataEdit_start.Location = new System.Drawing.Point(488, 16);
            this.dataEdit_start.Name = "dataEdit_start";
            this.dataEdit_start.Size = new System.Drawing.Size(120, 27);
            this.dataEdit_start.TabIndex = 32;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(559, 17);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 25;
            this.lblInputEndDate.Text = "到";
            // 
            // ctrSendCardCust
            // 
            this.ctrSendCardCust.AllControlStauts = true;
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
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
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
            this.lblInputBeginDate.Location = new System.Drawing.Point(398, 18);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 29;
            this.lblInputBeginDate.Text = "时间段";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 52);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dataEdit_end
            // 
            this.dataEdit_end.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dataEdit_end.Checked = false;
            this.dataEdit_end.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dataEdit_end.Location = new System.Drawing.Point(648, 16);
            this.dataEdit_end.Name = "dataEdit_end";
            this.dataEdit_end.Size = new System.Drawing.Size(120, 27);
            this.dataEdit_end.TabIndex = 30;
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
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.StringType;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(76, 55);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(315, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblSendCardCust
            // 
            this.lblSendCardCust.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSendCardCust.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSendCardCust.Location = new System.Drawing.Point(1, 17);
            this.lblSendCardCust.Name = "lblSendCardCust";
            this.lblSendCardCust.Size = new System.Drawing.Size(71, 24);
            this.lblSendCardCust.TabIndex = 11;
            this.lblSendCardCust.Text = "发放渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 132);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(799, 201);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptDiscountTicketTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 333);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptDiscountTicketTrack";
            this.Text = "电子扣券跟踪报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrSendCardCust.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
