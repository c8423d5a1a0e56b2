/*
 * A DevExpress WinForms report form for tracking sorting (配货) processing. The user sets filters in
 * a panel docked at the top: customer, warehouse, sorting number, document and audit date ranges,
 * four type checkboxes and the output columns. Clicking query packs these into a condition DataSet
 * and sends it, with the module name and operator, to Torvoza.Fgs.Agent.Report.GetRptData. The
 * returned "ReportData" table is bound to the query panel's grid. The constructor runs the
 * designer setup first, then initialize(), which sets default dates, localizes captions, wires the
 * query event and loads the output-item lists.
 */
using System;
using System.Data;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Docking;
using Torvoza.Eip;

namespace CalraVia.Warehouse
{

    /// <summary>
    /// 配货处理跟踪报表
    /// </summary>
    public class RptSortingTrack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared key for the export-item lookup, the saved output items, the popup's Module, the
        /// condition DataSet name and the report request, so changing it affects all five.
        /// </summary>
        private const string Module_Name = "RptSortingTrack";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit deDateBegin;
        private CalraVia.Component.DateEdit deDateEnd;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtSortingID;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkMD;
        private DevExpress.XtraEditors.CheckEdit chkPH;
        private DevExpress.XtraEditors.CheckEdit chkQH;
        private DevExpress.XtraEditors.CheckEdit chkBH;
        private System.Windows.Forms.GroupBox GroupType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CalraVia.Component.DateEdit dePostDateEnd;
        private CalraVia.Component.DateEdit dePostDateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeButtonEdit1;
        private ButtonEditMultiSelect bmsWarehouse;
            private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// InitializeComponent must come first, because initialize() reads and writes controls that
        /// it creates.
        /// </summary>
        public RptSortingTrack()
        {
            this.InitializeComponent();
            this.initialize();
        }

        /// <summary>
        /// Each caption is replaced by its localized string, and the current designer text is
        /// passed as the fallback.
        /// </summary>
        private void locale()
        {
            PropertyCollection langDictionary = Util.GetLocaleStrings("Rpt_RptSortingTrack");
            this.Text = Util.GetItem(langDictionary, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            // Only the document begin date is checked here. The end date and both audit dates keep
            // the designer's Checked = false, so they are not sent as filters until the user ticks
            // them.
            deDateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            deDateBegin.Checked = true;
            // The one-month-back default is then adjusted by GetFromDateByOptions, so the shown
            // start may differ from today minus one month.
            deDateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(deDateBegin.DateTime);
            deDateEnd.DateTime = System.DateTime.Today;
            dePostDateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dePostDateEnd.DateTime = System.DateTime.Today;
            this.locale();
            // Subscribed only here; running initialize() a second time would fire the query twice
            // per click.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            // Overrides the designer's ExportButtonVisible = true, so exporting is shown only when
            // the operator holds the AllowToExcel right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.customerTreeButtonEdit1.Select();
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null);
        }

        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];
            // Builds the full list of selectable output items from the customer and warehouse
            // column groups, each with its own column prefix.
            DataTable allTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddCustItem(allTable, "ct.", "店铺资料");

            ConditionGeneric.OutItemAddWarehouseItem(allTable, "w.", "仓库资料");

            // Clone copies only the schema, so selectedTable starts empty with the same columns as
            // allTable.
            DataTable selectedTable = allTable.Clone();
            DataTable savedTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);

            // Each saved row's Caption is matched to an ID in allTable, and a match moves from the
            // available list to the selected list in saved order. Unknown captions are skipped. A
            // duplicate caption finds nothing the second time because its row was already removed.
            foreach (DataRow dr in savedTable.Rows)
            {
                DataRow[] drFinds = allTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drFinds.Length == 0)
                    continue;
                DataRow drOut = drFinds[0];
                // ImportRow adds a copy before the original is removed, so the removal does not
                // affect the imported row.
                selectedTable.ImportRow(drOut);
                allTable.Rows.Remove(drOut);
            }
            this.popupEditE1.DataTable1 = allTable;
            popupEditE1.DataTable2 = selectedTable;
        }

        private DataSet getConditonDataSet()
        {
            // Every filter is a table in this DataSet. The customer and warehouse tables are added
            // only when a selection exists, while the type flags and the output items are always
            // added.
            DataSet conditionDs = new DataSet(Module_Name);
            #region 添加过滤条件

            DataTable custFilterTable;
            if (this.customerTreeButtonEdit1.SelectData != null)
            {
                // A copy is taken so that renaming it and adding it to this DataSet leave the
                // control's own table untouched.
                custFilterTable = customerTreeButtonEdit1.SelectData.Copy();
                custFilterTable.TableName = "CustomerFilter";
                conditionDs.Tables.Add(custFilterTable);
            }

            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable warehouseTable = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                warehouseTable.TableName = "WarehouseFilter";

                conditionDs.Tables.Add(warehouseTable);
            }

            if (!string.IsNullOrEmpty(this.txtSortingID.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDs, "SortingID", this.txtSortingID.Text.Trim());
            }
            if (this.deDateBegin.Checked)
            {
                // Dates are sent as the control's display text, not as DateTime values.
                ConditionGeneric.AppendOtherFilterTable(conditionDs, "BeginDate", this.deDateBegin.Text.Trim());
            }
            if (this.deDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDs, "EndDate", this.deDateEnd.Text.Trim());
            }
            if (this.dePostDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDs, "PostBeginDate", this.dePostDateBegin.Text.Trim());
            }
            if (this.dePostDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDs, "PostEndDate", this.dePostDateEnd.Text.Trim());
            }

            // Flags are always sent as "True" or "False", so unticking all four still sends four
            // filters.
            ConditionGeneric.AppendOtherFilterTable(conditionDs, "QH", this.chkQH.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(conditionDs, "BH", this.chkBH.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(conditionDs, "PH", this.chkPH.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(conditionDs, "MD", this.chkMD.Checked.ToString());


            DataTable outItemTable;
            //输出项
            outItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";
            conditionDs.Tables.Add(outItemTable);

            // Marks every row as unchanged before the DataSet is handed to the report call.
            conditionDs.AcceptChanges();
            #endregion
            return conditionDs;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DateTime date;
                // If the date is checked, it is re-adjusted by the options. If it is unchecked,
                // the options are asked with MinValue, and any other result ticks the begin date
                // and fills it in. An unticked date can therefore still end up filtered.
                if (this.deDateBegin.Checked)
                    date = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.deDateBegin.DateTime);
                else
                    date = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                if (!date.Equals(DateTime.MinValue))
                {
                    this.deDateBegin.Checked = true;
                    this.deDateBegin.DateTime = date;
                }

                DataSet conditionDs = this.getConditonDataSet();
                DataSet reportDs = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDs, ReportHelper.Operator);
                // The grid is rebound only when tables come back. If none has the name
                // "ReportData", the indexer yields null and the grid is cleared.
                if (reportDs.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = reportDs.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the conditions or fetching data shows only the
                // message text, and the grid keeps its previous data.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
                    ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Information);
            }
        }

		#region Windows Form Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components, such as dockManager1, before the base form
			// cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.customerTreeButtonEdit1 = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.GroupType = new System.Windows.Forms.GroupBox();
            this.chkQH = new DevExpress.XtraEditors.CheckEdit();
            this.chkBH = new DevExpress.XtraEditors.CheckEdit();
            this.chkPH = new DevExpress.XtraEditors.CheckEdit();
            this.chkMD = new DevExpress.XtraEditors.CheckEdit();
            this.dePostDateEnd = new CalraVia.Component.DateEdit();
            this.dePostDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.txtSortingID = new DevExpress.XtraEditors.TextEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.deDateEnd = new CalraVia.Component.DateEdit();
            this.deDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).BeginInit();
            this.GroupType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkQH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortingID.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 183);
            this.dockPanel1.Size = new System.Drawing.Size(877, 183);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.customerTreeButtonEdit1);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.GroupType);
            this.dockPanel1_Container.Controls.Add(this.dePostDateEnd);
            this.dockPanel1_Container.Controls.Add(this.dePostDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.txtSortingID);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.deDateEnd);
            this.dockPanel1_Container.Controls.Add(this.deDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 156);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(278, 10);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(122, 20);
            this.bmsWarehouse.TabIndex = 55;
            // 
            // customerTreeButtonEdit1
            // 
            this.customerTreeButtonEdit1.EditValue = "";
            this.customerTreeButtonEdit1.IsByCustomerGroup = false;
            this.customerTreeButtonEdit1.Location = new System.Drawing.Point(69, 10);
            this.customerTreeButtonEdit1.Name = "customerTreeButtonEdit1";
            this.customerTreeButtonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeButtonEdit1.Properties.ReadOnly = true;
            this.customerTreeButtonEdit1.SelectData = null;
            this.customerTreeButtonEdit1.Size = new System.Drawing.Size(122, 20);
            this.customerTreeButtonEdit1.TabIndex = 0;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(421, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 21);
            this.labelControl2.TabIndex = 21;
            this.labelControl2.Text = "审核日期";
            // 
            // GroupType
            // 
            this.GroupType.Controls.Add(this.chkQH);
            this.GroupType.Controls.Add(this.chkBH);
            this.GroupType.Controls.Add(this.chkPH);
            this.GroupType.Controls.Add(this.chkMD);
            this.GroupType.Location = new System.Drawing.Point(69, 67);
            this.GroupType.Name = "GroupType";
            this.GroupType.Size = new System.Drawing.Size(230, 37);
            this.GroupType.TabIndex = 46;
            this.GroupType.TabStop = false;
            // 
            // chkQH
            // 
            this.chkQH.EditValue = true;
            this.chkQH.Location = new System.Drawing.Point(6, 14);
            this.chkQH.Name = "chkQH";
            this.chkQH.Properties.Caption = "期货";
            this.chkQH.Size = new System.Drawing.Size(57, 19);
            this.chkQH.TabIndex = 0;
            // 
            // chkBH
            // 
            this.chkBH.EditValue = true;
            this.chkBH.Location = new System.Drawing.Point(64, 13);
            this.chkBH.Name = "chkBH";
            this.chkBH.Properties.Caption = "补货";
            this.chkBH.Size = new System.Drawing.Size(57, 19);
            this.chkBH.TabIndex = 1;
            // 
            // chkPH
            // 
            this.chkPH.EditValue = true;
            this.chkPH.Location = new System.Drawing.Point(119, 13);
            this.chkPH.Name = "chkPH";
            this.chkPH.Properties.Caption = "铺货";
            this.chkPH.Size = new System.Drawing.Size(57, 19);
            this.chkPH.TabIndex = 2;
            // 
            // chkMD
            // 
            this.chkMD.EditValue = true;
            this.chkMD.Location = new System.Drawing.Point(177, 12);
            this.chkMD.Name = "chkMD";
            this.chkMD.Properties.Caption = "买断";
            this.chkMD.Size = new System.Drawing.Size(57, 19);
            this.chkMD.TabIndex = 3;
            // 
            // dePostDateEnd
            // 
            this.dePostDateEnd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.dePostDateEnd.Appearance.Options.UseBackColor = true;
            this.dePostDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dePostDateEnd.Checked = false;
            this.dePostDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dePostDateEnd.Location = new System.Drawing.Point(697, 37);
            this.dePostDateEnd.Name = "dePostDateEnd";
            this.dePostDateEnd.Size = new System.Drawing.Size(122, 27);
            this.dePostDateEnd.TabIndex = 6;
            // 
            // dePostDateBegin
            // 
            this.dePostDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dePostDateBegin.Checked = false;
            this.dePostDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dePostDateBegin.Location = new System.Drawing.Point(495, 37);
            this.dePostDateBegin.Name = "dePostDateBegin";
            this.dePostDateBegin.Size = new System.Drawing.Size(122, 27);
            this.dePostDateBegin.TabIndex = 5;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(-5, 40);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "单据日期";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(648, 39);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(42, 22);
            this.labelControl4.TabIndex = 20;
            this.labelControl4.Text = "至";
            // 
            // txtSortingID
            // 
            this.txtSortingID.Location = new System.Drawing.Point(495, 10);
            this.txtSortingID.Name = "txtSortingID";
            this.txtSortingID.Size = new System.Drawing.Size(122, 20);
            this.txtSortingID.TabIndex = 2;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.CellValue;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(69, 110);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(548, 29);
            this.popupEditE1.TabIndex = 7;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(17, 103);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 31);
            this.lblOutput.TabIndex = 7;
            this.lblOutput.Text = "输出";
            // 
            // deDateEnd
            // 
            this.deDateEnd.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.deDateEnd.Appearance.Options.UseBackColor = true;
            this.deDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deDateEnd.Checked = false;
            this.deDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.deDateEnd.Location = new System.Drawing.Point(278, 37);
            this.deDateEnd.Name = "deDateEnd";
            this.deDateEnd.Size = new System.Drawing.Size(122, 27);
            this.deDateEnd.TabIndex = 4;
            // 
            // deDateBegin
            // 
            this.deDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deDateBegin.Checked = false;
            this.deDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.deDateBegin.Location = new System.Drawing.Point(69, 37);
            this.deDateBegin.Name = "deDateBegin";
            this.deDateBegin.Size = new System.Drawing.Size(122, 27);
            this.deDateBegin.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(227, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 21);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "仓库";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(459, 10);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 21);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "单号";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(229, 39);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 22);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "至";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCustomer.Location = new System.Drawing.Point(-5, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(66, 21);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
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
            this.queryPanel1.Size = new System.Drawing.Size(877, 293);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptSortingTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 476);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptSortingTrack";
            this.Text = "配货处理跟踪报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeButtonEdit1.Properties)).EndInit();
            this.GroupType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkQH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkBH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSortingID.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
		#endregion

	}
}
