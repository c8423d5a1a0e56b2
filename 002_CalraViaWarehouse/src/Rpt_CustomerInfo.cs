/*
 * Builds a report form that collects an optional channel filter and a list of output columns,
 * sends them to the report service and shows the returned rows in a grid. The constructor runs the
 * designer setup and then `initialize`. That call localizes captions, hooks the query button, sets
 * export rights, and splits the output columns into an available list and a selected list. The
 * selected list is restored from the operator's saved choice. On query, the filter and selected
 * columns are packed into a DataSet with tables named "CustomerFilter" and "OutItem", and the
 * "ReportData" table that comes back is bound to the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DorvitecControls;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Component;
using Excel = Microsoft.Office.Interop.Excel;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// 渠道资料 的摘要说明。
	/// </summary>
	public class Rpt_CustomerInfo : DevExpress.XtraEditors.XtraForm
	{

		#region " Windows 窗体设计器生成的代码 "
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        #endregion
        // Windows Form Designer 支持所必需的
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This one key is used for the export-item lookup, the saved column choice, the report
        /// request, the popup's module and the form's Name, so changing it changes all of them
        /// together.
        /// </summary>
        private const string Module_Name = "Rpt_CustomerInfo";
        public Rpt_CustomerInfo()
		{
			// Must run before `initialize`, because every control that `initialize` touches is
			// created here.
			InitializeComponent();

			initialize();
        }

        #region     初始化
        private void locale()
        {
            PropertyCollection local = null;
            // The locale key is its own literal and is not built from Module_Name.
            local = Util.GetLocaleStrings("Rpt_Rpt_CustomerInfo");
            this.Text = Util.GetItem(local, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();

            // Hooked once here, so each press of the query button runs exactly one query.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Rpt_CustomerInfo.Module_Name;

            initializeExportItem();
            
            // Overrides the designer's `ExportButtonVisible = true`, so export is shown only when
            // the current operator holds the "AllowToExcel" right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.WindowState = FormWindowState.Maximized;
        }

        #region 初始化输出项目

        private void initializeExportItem()
        {
            DataSet data = ReportBusiness.GetExportItemDataSet(Rpt_CustomerInfo.Module_Name, false, true);
            popupEditE1.DataTable1 = data.Tables[0];
            if (data.Tables.Count >= 2) popupEditE1.DataTable2 = data.Tables[1];

            // Each built-in output item is a caption paired with a field expression on alias "a.",
            // and every one is passed true for both flags.
            DataTable srcOutItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(srcOutItem, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "店铺简称", "a.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "结算公式", "a.Formulaid", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "开业时间", "a.PractiseDate", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "停业时间", "a.ShutOutDate", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "保证金", "a.Deposit", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "停业", "a.Shutout", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "备注", "a.Remark", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "发货地址编号", "a.Addressid", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "发货地址名称", "a.Address", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "机器号", "a.MachineID", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类折扣品牌", "a.Brand", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类折扣类别", "a.Category", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类补货折扣", "a.Discount", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类期货折扣", "a.Fdiscount", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类铺货折扣", "a.Pudiscount", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类买断折扣", "a.Maidiscount", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类换货", "a.RBrand", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类换货类别", "a.Rcategory", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类期货换货率", "a.Qiexchangerate", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类补货换货率", "a.Buexchangerate", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类铺货换货率", "a.Puexchangerate", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类期货换货周期", "a.Qiexchangecyc", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类补货换货周期", "a.Buexchangecyc", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "品类铺货换货周期", "a.Puexchangecyc", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "信用额度", "a.Credit", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "会员使用组", "a.VipUseGroup", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "店铺公司", "a.Company_ID", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "店铺公司简称", "a.Company_abv", true, true);
            ConditionGeneric.OutItemAdd(srcOutItem, "上级渠道", "a.ParentChannelID", true, true);
            // Appends the extra channel items under prefix "CT.", leaving out Company_abv, which
            // is already in the list as a.Company_abv.
            ConditionGeneric.OutItemAddCustItem(srcOutItem, "CT.", "店铺资料", new string[] { "Company_abv" });
            // Appends company items under prefix "CP.".
            ConditionGeneric.OutItemAddCompany(srcOutItem, "CP.", "公司资料");
            
            // Clone copies only the schema, so the selected list starts empty but has the same
            // columns as the available list.
            DataTable resultOutItem = srcOutItem.Clone();
            DataTable usedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved row is matched by the item ID equal to its Caption. A saved row with no
            // match is skipped, and a matched row is moved out of the available list. So an item
            // sits in only one list, and selected items keep the saved order: saved captions B, A
            // give a selected list of B then A.
            foreach (DataRow row in usedOutItem.Rows)
            {
                DataRow[] rs = srcOutItem.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rs.Length == 0) continue;
                DataRow newRow = rs[0];
                resultOutItem.ImportRow(newRow);
                srcOutItem.Rows.Remove(newRow);
            }
            // These assignments replace the tables set from the service result above, leaving
            // DataTable1 as available items and DataTable2 as selected items.
            popupEditE1.DataTable1 = srcOutItem;
            popupEditE1.DataTable2 = resultOutItem;
        }

        #endregion
        #endregion
        /// <summary>
        /// Builds the DataSet handed to the report service. The filter table is included only when
        /// a channel has been picked, while "OutItem" is always present.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet customerSet = new DataSet(Module_Name);
            DataTable customer = null;
            if (this.cTreCustomer.SelectData != null)
            {
                // Copied so that renaming the table and adding it to this DataSet leave the
                // control's own table untouched.
                customer = this.cTreCustomer.SelectData.Copy();
                customer.TableName = "CustomerFilter";
                customerSet.Tables.Add(customer);
            }
            DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
            outItem.TableName = "OutItem";
            customerSet.Tables.Add(outItem);

            // Marks every row unchanged before the set is sent.
            customerSet.AcceptChanges();
            return customerSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                #region check
                // A query with no output columns stops here with a prompt and never reaches the
                // service.
                DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
                if (outItem == null || outItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataTable result = (DataTable)popupEditE1.ResultValue;
                #endregion

                DataSet customerSet = this.getConditonDataSet();

                // The request carries the module key, the condition set and the current operator.
                DataSet data = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, customerSet, ReportHelper.Operator);

                if (data.Tables.Count > 0)
                {
                    // The table is looked up by the name "ReportData". If the service returns
                    // tables but none has that name, the string indexer yields null and the grid
                    // gets null as its source.
                    queryPanel1.GridControl.DataSource = data.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure, including one from the service, shows only its message, and the
                // grid keeps whatever it showed before.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose; the base class then
            // releases the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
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
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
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
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(730, 124);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 96);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblOutput
            // 
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.Location = new System.Drawing.Point(0, 51);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.Location = new System.Drawing.Point(0, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = ReportHelper.DataValueType.IDAndValue;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 52);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(619, 24);
            this.popupEditE1.TabIndex = 15;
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
            this.queryPanel1.Size = new System.Drawing.Size(730, 330);
            this.queryPanel1.TabIndex = 1;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(78, 18);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 53;
            // 
            // Rpt_CustomerInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Rpt_CustomerInfo.Module_Name;
            this.Text = "渠道资料";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        
    }
}
