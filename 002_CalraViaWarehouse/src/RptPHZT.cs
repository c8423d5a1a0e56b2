/*
 * A report form gathers filter choices (customer, goods, warehouse, date range, and two groups of
 * check boxes) into a DataSet. It sends that DataSet to Report.GetRptData under the module name
 * "RptPHZT" and shows the returned "ReportData" table in the query panel's grid. The constructor
 * builds the controls and applies the export permission. Loading the form runs initialize, which
 * localizes captions, seeds the dates and subscribes the query button. Each query click adjusts
 * the begin date, rebuilds the filter DataSet, fetches data and rebinds the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

using DorvitecConsole;
using Torvoza.Controls;
using Torvoza.Eip.BusinessControl;
using DorvitecWindows;
using Dorvitec.GenericBusiness;
using CalraVia.Generic;
using DorvitecWindows.Grid;
using CalraVia.Define;
using CalraVia.Component;
using DorvitecControls;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors.Controls;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// Picking order status report form.
    /// </summary>
    public class RptPHZT : DevExpress.XtraEditors.XtraForm
    {
        #region StartUp

        #region Field
        /// <summary>
        /// Name of this module.
        /// </summary>
        private const string Module_Name = "RptPHZT";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        /// <summary>
        /// Hidden in the designer; initialize gives it the module name.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        /// <summary>
        /// One of the four boxes in groupControl1; the Text of each checked box becomes a quoted
        /// item in the SortingType filter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditQi;
        private DevExpress.XtraEditors.CheckEdit checkEditPu;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit checkEditMai;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// One of the five boxes in groupControl2; the Text of each checked box becomes a quoted
        /// item in the Status filter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditFinished;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.CheckEdit checkEditUnPosted;
        private DevExpress.XtraEditors.CheckEdit checkEditPosted;
        public DevExpress.XtraEditors.CheckEdit checkEditAttention;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.CheckEdit checkEditUnFinished;
        private DevExpress.XtraEditors.CheckEdit checkEditBu;
        /// <summary>
        /// Multi-select editors whose selected rows are copied into the WarehouseFilter and
        /// GoodsFilter tables of the condition DataSet.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        /// <summary>
        /// Its SelectData table, when not null, is copied into the CustomerFilter table.
        /// </summary>
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private System.ComponentModel.IContainer components = null;
        #endregion Field

        #region Constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        public RptPHZT()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets ExportButtonVisible to true;
            // otherwise the designer value would replace the permission result.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        #endregion Constructor

        #region Method

        /// <summary>
        /// Locale.
        /// </summary>
        private void locale()
        {
            // Captions fall back to their designer text when no localized entry is found, because
            // each lookup receives the current text as its default.
            PropertyCollection ps = Util.GetLocaleStrings(Module_Name);

            // Caption.
            this.Text = Util.GetItem(ps, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);

            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);


            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

        /// <summary>
        /// Initialize.
        /// </summary>
        private void initialize()
        {
            locale();

            // The begin date starts one month back and is checked, then passes through
            // GetFromDateByOptions. The end date is set to today, but its Checked state is left as
            // the designer set it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;


            // Without this subscription the query button does nothing, since no other shown code
            // wires QueryClick.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        private void initializeExportItem()
        {
        }

        /// <summary>
        /// Get condition of conditional query.
        /// </summary>
        /// <returns>Condition.</returns>
        private DataSet getConditonDataSet()
        {

            // The DataSet name and each table name are the keys the report call receives, so
            // renaming them changes what the report sees.
            DataSet ds = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)
            {
                // The table is copied because a DataTable can belong to only one DataSet, and it
                // is renamed without altering the control's own table.
                DataTable dtCusFilter = cTreCustomer.SelectData.Copy();
                dtCusFilter.TableName = "CustomerFilter";
                ds.Tables.Add(dtCusFilter);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoodsFilter = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoodsFilter.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoodsFilter);
            }

            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtWaFilter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWaFilter.TableName = "WarehouseFilter";
                ds.Tables.Add(dtWaFilter);
            }

            // A date filter row is added only when its date box is checked, and it carries the
            // box's display text rather than a DateTime.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);

            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);

            string strSortingType = "";
            // Each checked box appends a comma and its quoted Text. For example, two checked boxes
            // with texts A and B give ",'A','B'", and the Remove below drops the leading comma to
            // leave "'A','B'".
            if (checkEditQi.Checked) strSortingType += ",'" + checkEditQi.Text + "'";
            if (checkEditBu.Checked) strSortingType += ",'" + checkEditBu.Text + "'";
            if (checkEditPu.Checked) strSortingType += ",'" + checkEditPu.Text + "'";
            if (checkEditMai.Checked) strSortingType += ",'" + checkEditMai.Text + "'";
            if (strSortingType.Length > 0)
            {
                strSortingType = strSortingType.Remove(0, 1);
            }
            // This row is appended even when no box is checked, in which case the value is an
            // empty string.
            ConditionGeneric.AppendOtherFilterTable(ds, "SortingType", strSortingType);

            // Built the same way as the sorting list, over the five status boxes.
            string strOwnerStatus = "";
            if (checkEditFinished.Checked) strOwnerStatus += ",'" + checkEditFinished.Text + "'";
            if (checkEditUnFinished.Checked) strOwnerStatus += ",'" + checkEditUnFinished.Text + "'";
            if (checkEditAttention.Checked) strOwnerStatus += ",'" + checkEditAttention.Text + "'";
            if (checkEditPosted.Checked) strOwnerStatus += ",'" + checkEditPosted.Text + "'";
            if (checkEditUnPosted.Checked) strOwnerStatus += ",'" + checkEditUnPosted.Text + "'";
            if (strOwnerStatus.Length > 0)
            {
                strOwnerStatus = strOwnerStatus.Remove(0, 1);
            }
            ConditionGeneric.AppendOtherFilterTable(ds, "Status", strOwnerStatus);
            // Marks every added row as unchanged before the DataSet is passed on.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// The begin date is recomputed first so that the condition DataSet built below uses the
        /// adjusted date.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                #region 开始日期 截止日期选项

                DateTime newDate;
                if (dateBegin.Checked)
                {
                    newDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    // When the begin box is unchecked, MinValue is passed in. A non-MinValue
                    // result turns the box back on with that date.
                    newDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // A MinValue result leaves the begin date control untouched.
                if (!newDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = newDate;
                }

                #endregion

                DataSet ds = getConditonDataSet();
                DataSet dsRes = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // Clearing prevents header lines from piling up across repeated queries. The two
                // lines record the customer and goods text and the date range shown on the form.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", this.cTreCustomer.Text,this.bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Text, this.dateEnd.Text));

                // The grid is rebound only when tables come back; otherwise it keeps the previous
                // data. If no table is named "ReportData", the indexer yields null.
                if (dsRes.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsRes.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building filters, fetching data or binding is shown as an
                // information message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip,
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
            }




        }

        #endregion Method


        #endregion StartUp

        /// <summary>
        /// Wired to the form's Load event in InitializeComponent, so initialize runs once, after
        /// all controls exist.
        /// </summary>
        private void RptStock_Load(object sender, EventArgs e)
        {
            initialize();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container releases components registered with it, such as
            // dockManager1.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, places them inside the dock panel and group boxes, and connects
        /// Load to RptStock_Load. The BeginInit/EndInit and Suspend/ResumeLayout pairs hold back
        /// layout until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditUnPosted = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPosted = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditAttention = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditUnFinished = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditFinished = new DevExpress.XtraEditors.CheckEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.checkEditQi = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditMai = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPu = new DevExpress.XtraEditors.CheckEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosted.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAttention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnFinished.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinished.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 206);
            this.dockPanel1.Size = new System.Drawing.Size(730, 206);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.groupControl2);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.groupControl1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 179);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(306, 16);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(143, 20);
            this.bmsWarehouse.TabIndex = 62;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(533, 16);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 61;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 16);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 60;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(307, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 18;
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.checkEditUnPosted);
            this.groupControl2.Controls.Add(this.checkEditPosted);
            this.groupControl2.Controls.Add(this.checkEditAttention);
            this.groupControl2.Controls.Add(this.checkEditUnFinished);
            this.groupControl2.Controls.Add(this.checkEditFinished);
            this.groupControl2.Location = new System.Drawing.Point(289, 77);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(384, 59);
            this.groupControl2.TabIndex = 24;
            this.groupControl2.Text = "状态";
            // 
            // checkEditUnPosted
            // 
            this.checkEditUnPosted.EditValue = true;
            this.checkEditUnPosted.Location = new System.Drawing.Point(295, 29);
            this.checkEditUnPosted.Name = "checkEditUnPosted";
            this.checkEditUnPosted.Properties.Caption = "未审核";
            this.checkEditUnPosted.Size = new System.Drawing.Size(72, 19);
            this.checkEditUnPosted.TabIndex = 23;
            // 
            // checkEditPosted
            // 
            this.checkEditPosted.EditValue = true;
            this.checkEditPosted.Location = new System.Drawing.Point(225, 29);
            this.checkEditPosted.Name = "checkEditPosted";
            this.checkEditPosted.Properties.Caption = "审核";
            this.checkEditPosted.Size = new System.Drawing.Size(72, 19);
            this.checkEditPosted.TabIndex = 23;
            // 
            // checkEditAttention
            // 
            this.checkEditAttention.EditValue = true;
            this.checkEditAttention.Location = new System.Drawing.Point(155, 29);
            this.checkEditAttention.Name = "checkEditAttention";
            this.checkEditAttention.Properties.Caption = "关注";
            this.checkEditAttention.Size = new System.Drawing.Size(72, 19);
            this.checkEditAttention.TabIndex = 23;
            // 
            // checkEditUnFinished
            // 
            this.checkEditUnFinished.EditValue = true;
            this.checkEditUnFinished.Location = new System.Drawing.Point(85, 29);
            this.checkEditUnFinished.Name = "checkEditUnFinished";
            this.checkEditUnFinished.Properties.Caption = "未完成";
            this.checkEditUnFinished.Size = new System.Drawing.Size(72, 19);
            this.checkEditUnFinished.TabIndex = 22;
            // 
            // checkEditFinished
            // 
            this.checkEditFinished.EditValue = true;
            this.checkEditFinished.Location = new System.Drawing.Point(15, 29);
            this.checkEditFinished.Name = "checkEditFinished";
            this.checkEditFinished.Properties.Caption = "完成";
            this.checkEditFinished.Size = new System.Drawing.Size(72, 19);
            this.checkEditFinished.TabIndex = 21;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 19;
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.checkEditQi);
            this.groupControl1.Controls.Add(this.checkEditMai);
            this.groupControl1.Controls.Add(this.checkEditBu);
            this.groupControl1.Controls.Add(this.checkEditPu);
            this.groupControl1.Location = new System.Drawing.Point(10, 77);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(273, 59);
            this.groupControl1.TabIndex = 23;
            this.groupControl1.Text = "配货类型";
            // 
            // checkEditQi
            // 
            this.checkEditQi.EditValue = true;
            this.checkEditQi.Location = new System.Drawing.Point(10, 29);
            this.checkEditQi.Name = "checkEditQi";
            this.checkEditQi.Properties.Caption = "期货";
            this.checkEditQi.Size = new System.Drawing.Size(58, 19);
            this.checkEditQi.TabIndex = 20;
            // 
            // checkEditMai
            // 
            this.checkEditMai.EditValue = true;
            this.checkEditMai.Location = new System.Drawing.Point(213, 29);
            this.checkEditMai.Name = "checkEditMai";
            this.checkEditMai.Properties.Caption = "买断";
            this.checkEditMai.Size = new System.Drawing.Size(58, 19);
            this.checkEditMai.TabIndex = 21;
            // 
            // checkEditBu
            // 
            this.checkEditBu.EditValue = true;
            this.checkEditBu.Location = new System.Drawing.Point(78, 29);
            this.checkEditBu.Name = "checkEditBu";
            this.checkEditBu.Properties.Caption = "补货";
            this.checkEditBu.Size = new System.Drawing.Size(58, 19);
            this.checkEditBu.TabIndex = 21;
            // 
            // checkEditPu
            // 
            this.checkEditPu.EditValue = true;
            this.checkEditPu.Location = new System.Drawing.Point(146, 29);
            this.checkEditPu.Name = "checkEditPu";
            this.checkEditPu.Properties.Caption = "铺货";
            this.checkEditPu.Size = new System.Drawing.Size(58, 19);
            this.checkEditPu.TabIndex = 22;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 44);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 22;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(229, 44);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 23;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(229, 14);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse.TabIndex = 15;
            this.lblWarehouse.Text = "仓库";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(457, 12);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(70, 28);
            this.lblGoods.TabIndex = 19;
            this.lblGoods.Text = "货号";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(-1, 143);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            this.lblOutput.Visible = false;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(73, 143);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(600, 24);
            this.popupEditE1.TabIndex = 15;
            this.popupEditE1.Visible = false;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 206);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 248);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptPHZT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptPHZT";
            this.Text = "配货单状态报表";
            this.Load += new System.EventHandler(this.RptStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPosted.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAttention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUnFinished.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFinished.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
