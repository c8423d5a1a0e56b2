/*
 * Shows a shop funds report: the user picks shops, a date range, a retail-order flag and output
 * columns, and the query sends these as a filter DataSet to the report agent and binds the
 * returned table to the grid. The constructor builds the controls first, then initialize sets the
 * default dates, wires the query button and fills the output-column picker. The picker's selected
 * side starts with the operator's saved choice for this module. On query, getConditonDataSet packs
 * the current control values into named tables, and Report.GetRptData turns them into a result
 * DataSet.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using Torvoza.Eip;
using Torvoza.Eip.CustomerTree;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    /// <summary>
    /// 渠道资金报表
    /// </summary>
    public class Rpt_ShopMoney : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as the key for the saved output items, the picker's module, the report request
        /// and the filter DataSet's name, so all of them must use the same value.
        /// </summary>
        private const string Module_Name = "Rpt_ShopMoney";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private CustomerTreeButtonEdit cTreCustomer;
        private System.Windows.Forms.CheckBox checkBoxStatisticRetailOrder;
        private System.ComponentModel.IContainer components = null;

        public Rpt_ShopMoney()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads and sets the controls that
            // method creates.
            initialize();
            cTreCustomer.CustomerMathod = CustomerMathodEnum.SalesPoints;
        }

		/// <summary>
		/// 根据语言设置列表标题
		/// </summary>
		private void locale()
		{
			// Each caption lookup receives the designer text along with its key.
			System.Data.PropertyCollection PropertiesCollection = Util.GetLocaleStrings("Rpt_Rpt_ShopMoney");
			this.Text = Util.GetItem(PropertiesCollection, "Title", this.Text);
            labelControl1.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, labelControl1.Text);
			labelControl3.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, labelControl3.Text);
            labelControl4.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, labelControl4.Text);
            labelControl5.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, labelControl5.Text);

            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
		}

		private void initialize()
		{
            // The start date defaults to one month before today, for example the 15th of the
            // previous month when today is the 15th, and GetFromDateByOptions may then move it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);

            dateEnd.DateTime = DateTime.Today;
			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The export button shows only when the operator has the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

        private void initializeExportItem()
        {
            // Each output item gets a caption, a SQL expression and two flags. Every SUM or CASE
            // aggregate passes false as the last flag, and every plain column passes true.
            DataTable itemTab = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(itemTab, "单号", "A.CheckID", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "单据类型", "a.ordertype", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "日期", "CONVERT(VARCHAR(20),A.CheckDate,120)", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "店铺编号", "A.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "店铺名称", "ct.Customer_Na", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "零售订单号", "a.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "平台名称", "a.PlatformName", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "线上订单号", "a.EOrderID", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "折让总金额", "SUM(A.UnitAmount)-SUM(A.DiscountAmount)", true, false);
            ConditionGeneric.OutItemAdd(itemTab, "促销类型", "a.SPromoType", true, true);
            // Tag amount, original discount amount and the cost and margin columns are added only
            // when the matching right is held, so an operator without it never sees them.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTab, "吊牌额", "SUM(A.UnitAmount)", true, false);
            } 
            ConditionGeneric.OutItemAdd(itemTab, "生意额", "SUM(A.DiscountAmount)", true, false);
            ConditionGeneric.OutItemAdd(itemTab, "付款数量", "SUM(a.Quantity)", true, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTab, "原折让金额", "sum(A.Pre_DiscountPriceAmout)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTab, "毛利", "SUM(a.DiscountAmount-a.CostAmount) ", true, false);
                // The margin rate is a ratio, not a percent. For example, sales 200 and cost 150
                // give (200-150)/200 = 0.25. A zero or null sales sum yields 0 instead of dividing
                // by zero.
                ConditionGeneric.OutItemAdd(itemTab, "毛利率", "CASE WHEN ISNULL(SUM(A.DiscountAmount), 0) = 0 THEN 0 ELSE CAST( SUM(a.DiscountAmount-a.CostAmount)/SUM(A.DiscountAmount) AS NUMERIC(30,2)) END ", true, false);
                ConditionGeneric.OutItemAdd(itemTab, "计划成本额", "SUM(a.CostAmount)", true, false);
                ConditionGeneric.OutItemAdd(itemTab, "物料成本额", "SUM(a.MaterialAmount)", true, false);
                ConditionGeneric.OutItemAdd(itemTab, "加工成本额", "SUM(a.MachiningAmount)", true, false);
            }
            ConditionGeneric.OutItemAdd(itemTab, "制单人编号", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "制单人名称", "r.UserName", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "审核人编号", "a.PostUser", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "审核人名称", "pr.UserName", true, true);
            ConditionGeneric.OutItemAdd(itemTab, "机器号", "A.MachineID", true, true);
            ConditionGeneric.OutItemAddCustItem(itemTab, "ct.", "店铺资料", new string[] { "Customer_Na"});
            ConditionGeneric.OutItemAddVIPItem(itemTab, "Vip.", "VIP资料");

            // Starts the selected list with the same columns and no rows. Each saved caption that
            // matches an available ID is moved there in saved order. A saved caption with no
            // match, such as one for a right the operator lacks, is skipped.
            DataTable resultTab = itemTab.Clone();
            DataTable tab = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in tab.Rows)
            {
                DataRow[] rows = itemTab.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) { continue; }
                DataRow r = rows[0];
                resultTab.ImportRow(r); 
                itemTab.Rows.Remove(r);
            }

            // DataTable1 holds the columns still available, and DataTable2 holds the preselected
            // ones.
            popupEditE1.DataTable1 = itemTab;
            popupEditE1.DataTable2 = resultTab;
        }

        private DataSet getConditonDataSet()
        {
            // Shop filter and date rows are added only when set, the RetailOrder flag is always
            // sent as "1" or "0", and dates go as the editors' text.
            DataSet ds = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)
            {
                // The table is copied because a DataTable can belong to only one DataSet, and
                // adding the control's own table would fail.
                DataTable custtab = cTreCustomer.SelectData.Copy();
                custtab.TableName = "CustomerFilter";
                ds.Tables.Add(custtab); 
            }

            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "RetailOrder", checkBoxStatisticRetailOrder.Checked ? "1" : "0");
            // A null ResultValue is not handled here, so the query handler checks it before
            // calling.
            DataTable resultTab = ((DataTable)popupEditE1.ResultValue).Copy();
            resultTab.TableName = "OutItem";
            ds.Tables.Add(resultTab); 

            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
                // A null or empty column selection shows the same prompt, focuses the picker and
                // returns before any query is made.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
               DateTime  d;
               // An unchecked start date passes DateTime.MinValue to GetFromDateByOptions. Any
               // other result checks the begin date and sets its value, so an option-driven start
               // date is always applied. This must happen before getConditonDataSet, which reads
               // dateBegin.Text.
               if (dateBegin.Checked)
               {
                   d = Utility.GetFromDateByOptions(dateBegin.DateTime);
               }
               else
               {
                   d = Utility.GetFromDateByOptions(DateTime.MinValue);
               }
               if (!d.Equals(DateTime.MinValue))
               {
                   dateBegin.Checked = true;
                   dateBegin.DateTime = d;
               }

                DataSet filterDS = getConditonDataSet();
                DataSet resultDS = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name,filterDS,ReportHelper.Operator);
                // Only the table named "ReportData" is bound. If that name is absent, the indexer
                // returns null and the grid is left empty.
                if (resultDS.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = resultDS.Tables["ReportData"];
                }                  
            }
			catch (Exception ex)
			{
				// Any failure in validation, filter building or the agent call ends up here as a
				// message box and is not rethrown.
				XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

        protected override void Dispose(bool disposing)
        {
            // Only the components container is disposed here, and the base form disposes its child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the filter panel to the top with floating and close disabled, and the query panel
        /// fills the rest. The date values set here are replaced by initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.checkBoxStatisticRetailOrder = new System.Windows.Forms.CheckBox();
            this.cTreCustomer = new CustomerTreeButtonEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 119);
            this.dockPanel1.Size = new System.Drawing.Size(730, 119);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkBoxStatisticRetailOrder);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 92);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // checkBoxStatisticRetailOrder
            // 
            this.checkBoxStatisticRetailOrder.AutoSize = true;
            this.checkBoxStatisticRetailOrder.Location = new System.Drawing.Point(560, 51);
            this.checkBoxStatisticRetailOrder.Name = "checkBoxStatisticRetailOrder";
            this.checkBoxStatisticRetailOrder.Size = new System.Drawing.Size(122, 18);
            this.checkBoxStatisticRetailOrder.TabIndex = 54;
            this.checkBoxStatisticRetailOrder.Text = "统计线上订单发货";
            this.checkBoxStatisticRetailOrder.UseVisualStyleBackColor = true;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(79, 19);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 53;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(546, 16);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 24);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(320, 16);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 24);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出项目";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 50);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(467, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(241, 17);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 24);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "开始日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(468, 17);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(71, 24);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "截止日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 119);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 335);
            this.queryPanel1.TabIndex = 1;
            // 
            // Rpt_ShopMoney
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_ShopMoney";
            this.Text = "渠道资金报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
