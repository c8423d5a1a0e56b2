/*
 * Builds the VIP points query form, turns its filters into a DataSet of named condition tables,
 * and binds the first table of the report service's answer to the grid. The constructor runs
 * InitializeComponent and then initialize, which sets captions, default dates, the year lists, the
 * query handler and the two output-item lists. The VIP dialog keeps its selection in
 * VipConditionData, and each query copies it into the conditions. A query runs only when at least
 * one output item is chosen.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;
using DorvitecControls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils;
using Dorvitec.GenericBusiness;
using Dorvitec.Generic;

namespace CalraVia.POS
{ 
	/// <summary>
	/// VIPI 查询
	/// </summary>
    public class Rpt_VipIntegral : DevExpress.XtraEditors.XtraForm
    { 
        /// <summary>
        /// Null means no VIP filter, which matches the "-全选-" text. Otherwise it holds the DataSet
        /// the VIP dialog returned. It is passed back to the dialog when it reopens, and its tables
        /// are copied into every query's conditions.
        /// </summary>
        private DataSet VipConditionData=null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblExpireDate;
        private CalraVia.Component.DateEdit dateInputEnd;
        private CalraVia.Component.DateEdit dateInputBegin;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit dateExpire;
        private DevExpress.XtraEditors.LabelControl lblInegral;
        private System.Windows.Forms.NumericUpDown txtDowIntegral;
        private System.Windows.Forms.CheckBox chkShowAllVip;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.NumericUpDown txtUpIntegral;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit cboYearEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboYearBegin;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ComboBoxEdit cboMonthEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboMonthBegin;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        /// <summary>
        /// One key used in five places: the export-item lookup, the operator's saved items,
        /// popupEditE1.Module, the condition DataSet name and the report request.
        /// </summary>
        private const string Module_Name="VipIntegral";
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private Torvoza.Eip.CustomerTreeButtonEdit bmsCustomer;		

        /// <summary>
        /// Each caption lookup gets the designer text as its last argument. bteVip starts as "-全选-"
        /// because VipConditionData is null when the form opens.
        /// </summary>
        private void locale(){ 
            System.Data.PropertyCollection locale = CalraVia.Generic.Util.GetLocaleStrings("Rpt_VipIntegral");
            this.Text=CalraVia.Generic.Util.GetItem(locale, "Title", this.Text);

            lblExpireDate.Text=ConditionGeneric.GetCaption("lblExpireDate", lblExpireDate.Text);
            lblVip.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Vip, lblVip.Text);
            lblInputBeginDate.Text=ConditionGeneric.GetCaption("lblInputBeginDate", lblInputBeginDate.Text);
            lblInegral.Text=ConditionGeneric.GetCaption("lblInegral", lblInegral.Text);
            lblBeginDate.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblOutput.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption=ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            dockPanel1.Text=ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            bteVip.Text = "-全选-";
        }

		public Rpt_VipIntegral()
		{
			// Must come first, since initialize reads and writes controls that only exist after
			// InitializeComponent.
			InitializeComponent();
            initialize();
		}

        private void initialize()
        {
            locale();

            // The date editors are unchecked in the designer, so these values are only prefilled
            // and are sent only once the user checks a box. Only dateBegin is passed through
            // GetFromDateByOptions; dateInputBegin keeps the plain one-month-back date.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1); //pos 默认查一个月
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateInputBegin.DateTime = System.DateTime.Today.AddMonths(-1);

            dateExpire.DateTime = System.DateTime.Today;
            dateEnd.DateTime = System.DateTime.Today;
            dateInputEnd.DateTime = System.DateTime.Today;

            bmsCustomer.UseCurrentShopWhenPos = true;
            // The empty first entry gives getConditonDataSet a Text of "", so no year filter is
            // sent. The loop runs i from 0 to 54, which gives 55 years: for current year Y, the
            // items are Y, Y-1, … Y-54.
            cboYearBegin.Properties.Items.Add("");//添加空项
            cboYearEnd.Properties.Items.Add("");//添加空项
            for (int i = 0; i <= 54; i++)
            {
                cboYearBegin.Properties.Items.Add(DateTime.Now.AddYears(-i).Year);
                cboYearEnd.Properties.Items.Add(DateTime.Now.AddYears(-i).Year);
            }
            // This handler is the only path to a query; it validates the input, builds the
            // conditions and binds the result.
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            //包含查询权限才能Excel
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// The server export tables are assigned first and then replaced at the end by two locally
        /// built tables. DataTable1 ends up with the items still available, and DataTable2 with the
        /// operator's saved items, in the order the saved list returns them.
        /// </summary>
        private void initializeExportItem()
        {
            DataSet itemDataSet = ReportBusiness.GetExportItemDataSet(Module_Name,false,true);
            popupEditE1.DataTable1 = itemDataSet.Tables[0];
            if (itemDataSet.Tables.Count >= 2)
                popupEditE1.DataTable2 = itemDataSet.Tables[1];

            //-- 添加自定义供选择的项目，已经存在的导出项目必须放在此段(这段将不需要根据服务器端每次变化)--------
            DataTable dt = ConditionGeneric.CreateOutItemTable();

			ConditionGeneric.OutItemAdd(dt, "VIP编号", "a.VIP", true, true);
			ConditionGeneric.OutItemAdd(dt, "VIP姓名", "a.Name", true, true);
			ConditionGeneric.OutItemAdd(dt, "手机号", "a.MobileTel", true, true);
			ConditionGeneric.OutItemAddVIPItem(dt, "a.", "VIP资料");
            // This row goes in at index 5, among the rows already added.
            // DataRowCollection.InsertAt appends the row instead when the table has fewer rows
            // than that index.
            DataRow dr = dt.NewRow();
            dr["ID"] = "VIP资料VIP发卡店铺简称";
            dr["ParentID"] = "VIP资料";
            dr["FieldName"] = "Customer.Abbrev";
            dr["FieldCaption"] = "VIP发卡店铺简称";
            dr["IsAllowAs"] = "True";
            dr["IsGroup"] = "True";
            dt.Rows.InsertAt(dr, 5);
            
            ConditionGeneric.OutItemAdd(dt, "VIP发卡店铺名称", "Customer.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");

            // Clone copies only the schema, so tbSaved starts empty but has the same columns as
            // dt.
            DataTable tbSaved = dt.Clone();

            DataTable tbOperatorOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator,Module_Name);
            foreach (DataRow drOperatorOutItem in tbOperatorOutItem.Rows)
            {
                // A saved item matches when its Caption equals a row's ID. Unmatched captions are
                // skipped. A matched row is copied into tbSaved and removed from dt, so no item
                // shows in both lists. A duplicate saved caption finds nothing on its second pass
                // and is skipped.
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", drOperatorOutItem["Caption"].ToString()));
                if(drs.Length==0)continue;
                DataRow drToSave = drs[0];
                tbSaved.ImportRow(drToSave);
                dt.Rows.Remove(drToSave);
            }

            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = tbSaved;
        }

        #region 查询条件
        /// <summary>
        /// Each condition is a table added to the DataSet, and optional ones are added only when
        /// set. OutItem is always added, and added last. Callers must make sure
        /// popupEditE1.ResultValue is a non-null DataTable first.
        /// </summary>
        private DataSet getConditonDataSet()
        {            
            DataSet ds = new DataSet(Module_Name);
            #region VIP SELECT展开

            if (VipConditionData != null)
            {
                // Tables are copied because a DataTable can belong to only one DataSet. Copying
                // also keeps VipConditionData intact for the next query and for the dialog.
                ConditionGeneric.AppendOtherFilterTable(ds, "HasVipFilter", "1");
                foreach (DataTable dtb in VipConditionData.Tables)
                {
                    ds.Tables.Add(dtb.Copy());
                }
            }

            #endregion

            // The bmsCustomer selection is added under the name CustomerFilter2 even when it has
            // no rows. The cTreCustomer selection below is added as CustomerFilter only when it
            // has at least one row.
            if (bmsCustomer.SelectData != null)
            {
                DataTable dt = this.bmsCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter2";
                ds.Tables.Add(dt);
            }
            //store filter
            if (cTreCustomer.SelectData != null)
            {
                DataTable dtStore = this.cTreCustomer.SelectData.Copy();
                if (dtStore.Rows.Count > 0)
                {
                    dtStore.TableName = "CustomerFilter";
                    ds.Tables.Add(dtStore);
                }
            }

            // Each date filter is sent as the editor's display Text, and only while its box is
            // checked.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);
            if (dateInputBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateInputBegin", dateInputBegin.Text);
            if (dateInputEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateInputEnd", dateInputEnd.Text);
            if (dateExpire.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateExpire", dateExpire.Text);
            // The points bounds are sent as trimmed text. The spinners' Maximum of 10000 is set in
            // the designer.
            if (!string.IsNullOrEmpty(txtDowIntegral.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "Dowintegral", txtDowIntegral.Text.Trim());
            }
            if (!string.IsNullOrEmpty(txtUpIntegral.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "Upintegral", txtUpIntegral.Text.Trim());
            }
            // The empty list entry means "no filter", so a blank year or month adds no table.
            if (cboYearBegin.Text != "")
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "YearBegin", cboYearBegin.Text);
            }
            if (cboYearEnd.Text != "")
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "YearEnd", cboYearEnd.Text);
            }
            if (cboMonthBegin.Text != "")
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "MonthBegin", cboMonthBegin.Text);
            }
            if (cboMonthEnd.Text != "")
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "MonthEnd", cboMonthEnd.Text);
            }
            //是否显示没有积分的VIP
            ConditionGeneric.AppendOtherFilterTable(ds, "ShowAllVip", chkShowAllVip.Checked?"1":"0");
            //POS店铺报表 VIP程序
            if (Dorvitec.Generic.GlobalDorvitec.VersionMode == 0)
            {
                // Applies only when VersionMode is 0: the shop id is added if one is set, and the
                // PosReportVipFilterRule option is always passed along, with "0" as the value
                // given to GetOption as its default.
                if (!string.IsNullOrEmpty(Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID))
                    CalraVia.Generic.ConditionGeneric.AppendOtherFilterTable(ds, "customer_id", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);
                CalraVia.Generic.ConditionGeneric.AppendOtherFilterTable(ds, "PosReportVipFilterRule", Torvoza.Eip.CacheManager.GetOption("PosReportVipFilterRule", "0"));
            }
            // The copy is renamed OutItem. AcceptChanges marks all rows in the set as unchanged
            // before it is sent.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);
            ds.AcceptChanges();
            return ds;
        }
        #endregion

        /// <summary>
        /// The steps run in order: set the begin date, check the output items, build the
        /// conditions, fetch the data, bind the first table. Any exception from these steps is
        /// shown in a message box, and the grid keeps whatever data it had.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DateTime dtBegin;
                // When dateBegin is unchecked, DateTime.MinValue is passed to the helper instead.
                // If the helper returns any other date, the box is checked and filled, so a begin
                // date can be forced into the conditions even though the user never ticked it.
                if (dateBegin.Checked)
                {
                    dtBegin = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dtBegin = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                bool isValidBegin = !dtBegin.Equals(DateTime.MinValue);
                if (isValidBegin)
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dtBegin;
                }

                // A null result and an empty table both stop the query with the same prompt, so
                // getConditonDataSet never sees either one.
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
                DataSet ds = this.getConditonDataSet();
                // The service gets the module key, the conditions and the operator. Only Tables[0]
                // of its answer is bound; any other tables are ignored.
                DataSet dataSource= Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds,ReportHelper.Operator);
                queryPanel1.GridControl.DataSource = dataSource.Tables[0];
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The current selection is passed in so the dialog can show it. On OK, HasChoice decides
        /// between keeping the returned DataSet and clearing the filter back to null. On any other
        /// result, both the text and the data stay as they were.
        /// </summary>
        private void bteVip_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            Torvoza.Eip.VipSelectFilter2 vip = new Torvoza.Eip.VipSelectFilter2();
            vip.ReturnValue = this.VipConditionData;
            if (vip.ShowDialog() == DialogResult.OK)
            {
                if (vip.HasChoice)
                {
                    this.bteVip.Text = "-部分选择-";
                    this.VipConditionData = vip.ReturnValue;
                }
                else
                {
                    this.bteVip.Text = "-全选-";
                    this.VipConditionData = null;
                }
            }
        }

        #region 初始化自动生成代码

        /// <summary>
        /// The ButtonEdit is read-only in effect: its text only shows the selection state, and the
        /// selection itself lives in VipConditionData.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit bteVip;               
		
		
        //组件初始化函数

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		/// <summary>
		/// Designer layout. All five date editors start unchecked, and the year and month combos
		/// have text editing disabled, so only list entries can be picked. The month lists are ""
		/// followed by "1" to "12"; the year lists are filled later in initialize.
		/// </summary>
		private void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bteVip = new DevExpress.XtraEditors.ButtonEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.bmsCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.cboMonthEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboYearEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMonthBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboYearBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAllVip = new System.Windows.Forms.CheckBox();
            this.txtUpIntegral = new System.Windows.Forms.NumericUpDown();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtDowIntegral = new System.Windows.Forms.NumericUpDown();
            this.lblInegral = new DevExpress.XtraEditors.LabelControl();
            this.lblExpireDate = new DevExpress.XtraEditors.LabelControl();
            this.dateInputEnd = new CalraVia.Component.DateEdit();
            this.dateExpire = new CalraVia.Component.DateEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateInputBegin = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteVip.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDowIntegral)).BeginInit();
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
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(887, 212);
            this.dockPanel1.Size = new System.Drawing.Size(1153, 212);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bteVip);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.bmsCustomer);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.cboMonthEnd);
            this.dockPanel1_Container.Controls.Add(this.cboYearEnd);
            this.dockPanel1_Container.Controls.Add(this.cboMonthBegin);
            this.dockPanel1_Container.Controls.Add(this.cboYearBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.chkShowAllVip);
            this.dockPanel1_Container.Controls.Add(this.txtUpIntegral);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtDowIntegral);
            this.dockPanel1_Container.Controls.Add(this.lblInegral);
            this.dockPanel1_Container.Controls.Add(this.lblExpireDate);
            this.dockPanel1_Container.Controls.Add(this.dateInputEnd);
            this.dockPanel1_Container.Controls.Add(this.dateExpire);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateInputBegin);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1145, 185);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bteVip
            // 
            this.bteVip.Location = new System.Drawing.Point(69, 15);
            this.bteVip.Name = "bteVip";
            this.bteVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteVip.Size = new System.Drawing.Size(143, 20);
            this.bteVip.TabIndex = 98;
            this.bteVip.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteVip_ButtonClick);
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.Location = new System.Drawing.Point(233, 15);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(52, 14);
            this.lblCustomer.TabIndex = 97;
            this.lblCustomer.Text = "渠道编号:";
            // 
            // bmsCustomer
            // 
            this.bmsCustomer.AllControlStauts = true;
            this.bmsCustomer.EditValue = "";
            this.bmsCustomer.IsByCustomerGroup = false;
            this.bmsCustomer.Location = new System.Drawing.Point(295, 12);
            this.bmsCustomer.Name = "bmsCustomer";
            this.bmsCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsCustomer.Properties.ReadOnly = true;
            this.bmsCustomer.SelectData = null;
            this.bmsCustomer.Size = new System.Drawing.Size(143, 20);
            this.bmsCustomer.TabIndex = 96;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(69, 113);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.UseReadOnlyAppearance = false;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(369, 20);
            this.cTreCustomer.TabIndex = 69;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(709, 74);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "至";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(710, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(12, 14);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "至";
            // 
            // cboMonthEnd
            // 
            this.cboMonthEnd.Location = new System.Drawing.Point(728, 71);
            this.cboMonthEnd.Name = "cboMonthEnd";
            this.cboMonthEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMonthEnd.Properties.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboMonthEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMonthEnd.Size = new System.Drawing.Size(100, 20);
            this.cboMonthEnd.TabIndex = 9;
            // 
            // cboYearEnd
            // 
            this.cboYearEnd.Location = new System.Drawing.Point(728, 45);
            this.cboYearEnd.Name = "cboYearEnd";
            this.cboYearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboYearEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYearEnd.Size = new System.Drawing.Size(100, 20);
            this.cboYearEnd.TabIndex = 9;
            // 
            // cboMonthBegin
            // 
            this.cboMonthBegin.Location = new System.Drawing.Point(543, 74);
            this.cboMonthBegin.Name = "cboMonthBegin";
            this.cboMonthBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMonthBegin.Properties.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboMonthBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMonthBegin.Size = new System.Drawing.Size(100, 20);
            this.cboMonthBegin.TabIndex = 9;
            // 
            // cboYearBegin
            // 
            this.cboYearBegin.Location = new System.Drawing.Point(543, 47);
            this.cboYearBegin.Name = "cboYearBegin";
            this.cboYearBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboYearBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYearBegin.Size = new System.Drawing.Size(100, 20);
            this.cboYearBegin.TabIndex = 9;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(479, 73);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(57, 24);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "出生月份";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(479, 43);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(57, 24);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "出生年份";
            // 
            // chkShowAllVip
            // 
            this.chkShowAllVip.AutoSize = true;
            this.chkShowAllVip.Location = new System.Drawing.Point(491, 110);
            this.chkShowAllVip.Name = "chkShowAllVip";
            this.chkShowAllVip.Size = new System.Drawing.Size(146, 18);
            this.chkShowAllVip.TabIndex = 8;
            this.chkShowAllVip.Text = "没有积分操作的也显示";
            this.chkShowAllVip.UseVisualStyleBackColor = true;
            // 
            // txtUpIntegral
            // 
            this.txtUpIntegral.Location = new System.Drawing.Point(835, 9);
            this.txtUpIntegral.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtUpIntegral.Name = "txtUpIntegral";
            this.txtUpIntegral.Size = new System.Drawing.Size(62, 22);
            this.txtUpIntegral.TabIndex = 8;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(743, 8);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 24);
            this.labelControl1.TabIndex = 5;
            this.labelControl1.Text = "VIP积分上限";
            // 
            // txtDowIntegral
            // 
            this.txtDowIntegral.Location = new System.Drawing.Point(994, 9);
            this.txtDowIntegral.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtDowIntegral.Name = "txtDowIntegral";
            this.txtDowIntegral.Size = new System.Drawing.Size(66, 22);
            this.txtDowIntegral.TabIndex = 8;
            // 
            // lblInegral
            // 
            this.lblInegral.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInegral.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInegral.Location = new System.Drawing.Point(902, 8);
            this.lblInegral.Name = "lblInegral";
            this.lblInegral.Size = new System.Drawing.Size(85, 24);
            this.lblInegral.TabIndex = 5;
            this.lblInegral.Text = "VIP积分下限";
            // 
            // lblExpireDate
            // 
            this.lblExpireDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblExpireDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblExpireDate.Location = new System.Drawing.Point(465, 8);
            this.lblExpireDate.Name = "lblExpireDate";
            this.lblExpireDate.Size = new System.Drawing.Size(71, 24);
            this.lblExpireDate.TabIndex = 5;
            this.lblExpireDate.Text = "失效日期";
            // 
            // dateInputEnd
            // 
            this.dateInputEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateInputEnd.Checked = false;
            this.dateInputEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateInputEnd.Location = new System.Drawing.Point(295, 77);
            this.dateInputEnd.Name = "dateInputEnd";
            this.dateInputEnd.Size = new System.Drawing.Size(143, 27);
            this.dateInputEnd.TabIndex = 6;
            // 
            // dateExpire
            // 
            this.dateExpire.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateExpire.Checked = false;
            this.dateExpire.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateExpire.Location = new System.Drawing.Point(543, 8);
            this.dateExpire.Name = "dateExpire";
            this.dateExpire.Size = new System.Drawing.Size(143, 27);
            this.dateExpire.TabIndex = 6;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(295, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 6;
            // 
            // dateInputBegin
            // 
            this.dateInputBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateInputBegin.Checked = false;
            this.dateInputBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateInputBegin.Location = new System.Drawing.Point(69, 77);
            this.dateInputBegin.Name = "dateInputBegin";
            this.dateInputBegin.Size = new System.Drawing.Size(143, 27);
            this.dateInputBegin.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(69, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 6;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.None;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(69, 142);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(574, 24);
            this.popupEditE1.TabIndex = 5;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(236, 78);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(43, 24);
            this.lblInputEndDate.TabIndex = 2;
            this.lblInputEndDate.Text = "至";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(11, 111);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(50, 24);
            this.labelControl6.TabIndex = 2;
            this.labelControl6.Text = "消费店铺";
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(11, 78);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(50, 24);
            this.lblInputBeginDate.TabIndex = 2;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(236, 44);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(43, 24);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "至";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(11, 44);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(50, 24);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(11, 10);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(50, 24);
            this.lblVip.TabIndex = 2;
            this.lblVip.Text = "VIP";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(11, 141);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(50, 24);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 212);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(1153, 242);
            this.queryPanel1.TabIndex = 1;
            // 
            // Rpt_VipIntegral
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1153, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_VipIntegral";
            this.Text = "VIP积分查询";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bteVip.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDowIntegral)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

	}
}
