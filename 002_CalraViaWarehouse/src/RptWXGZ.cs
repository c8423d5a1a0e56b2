/*
 * A report form for tracking repairs: a panel docked at the top collects filters, and pressing
 * Query sends them to Report.GetRptData under Module_Name and shows the result in the grid of
 * queryPanel1. The filters are a customer tree, goods and supplier multi-selects, two date ranges
 * and five status checkboxes. getConditonDataSet turns each filter that is set into a named table
 * or an entry added through ConditionGeneric.AppendOtherFilterTable. The constructor calls
 * InitializeComponent first and initialize second, because initialize reads and wires controls
 * that InitializeComponent creates. Any exception during a query is shown in a message box.
 */
#region Using Directives

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;

using CalraVia.Generic;
using CalraVia.Component;
using CalraVia.Define;

using Dorvitec.Generic;
using Dorvitec.Data;
using DorvitecVip;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
using static Torvoza.Eip.AccessRightManager;
using DorvitecControls;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

#endregion
/// 维修跟踪报表
namespace CalraVia.Warehouse
{
public class RptWXGZ : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Names the condition DataSet and is also passed to GetRptData as the report key, so both
    /// sides must agree on this string.
    /// </summary>
    private const string Module_Name = "RptWXGZ";
    #region 初始化

    private DevExpress.XtraBars.Docking.DockManager dockManager1;
    private DorvitecControls.ReportQueryPanel queryPanel1;
    private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

    private DevExpress.XtraEditors.LabelControl lblCustomer;
    private DevExpress.XtraEditors.LabelControl lblGoods;
    private DevExpress.XtraEditors.LabelControl lblSupply;
    private CalraVia.Component.DateEdit dateEndByCustomer;
    private CalraVia.Component.DateEdit dateBeginByCustomer;
    private DevExpress.XtraEditors.LabelControl lblEndDateByCustomer;
    private DevExpress.XtraEditors.LabelControl lblBeginDateByCustomer;
    private CalraVia.Component.DateEdit dateEndByFactory;
    private CalraVia.Component.DateEdit dateBeginByFactory;
    private DevExpress.XtraEditors.LabelControl lblEndDateByFactory;
    private DevExpress.XtraEditors.LabelControl lblBeginDateByFactory;
    private DevExpress.XtraEditors.PanelControl panelStatus;
    private System.Windows.Forms.FlowLayoutPanel flpStatus;
    private System.Windows.Forms.CheckBox cbTuiChang;
    private System.Windows.Forms.CheckBox cbFanCang;
    private System.Windows.Forms.CheckBox cbTuiCang;
    private System.Windows.Forms.CheckBox cbFanHui;
    private System.Windows.Forms.CheckBox cbXiaoZhang;
    private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
    private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
    private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
    /// 必需的设计器变量。
    private System.ComponentModel.IContainer components = null;

    public RptWXGZ()
    {
        // 该调用是 Windows 窗体设计器所必需的。
        InitializeComponent();
        initialize();
    }
    #region 初始化界面

    private void locale()
    {
        PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_RptWXGZ");
        this.Text = Util.GetItem(localeStrings, "Title", this.Text);

        // Both date ranges start one calendar month before today and end today, replacing the
        // fixed dates set in the designer.
        dateBeginByCustomer.DateTime = DateTime.Today.AddMonths(-1);
        dateBeginByFactory.DateTime = DateTime.Today.AddMonths(-1);
        dateEndByCustomer.DateTime = DateTime.Today;
        dateEndByFactory.DateTime = DateTime.Today;
        dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
        lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Company, lblCustomer.Text);
        lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
        lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);

        bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);

    }
    /// 自定义方法：初始化
    private void initialize()
    {
        locale();
        ConditionGeneric.SetDateTimeControl(dateBeginByCustomer, dateEndByCustomer,true);
        // Without this subscription the Query button would do nothing.
        queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
        initializeExportItem();
        // Whether the export button shows depends on the "AllowToExcel" right, replacing the
        // designer's default of true.
        queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

        BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null);
    }

    private void initializeExportItem()
    {
    }

    /// <summary>
    /// Only filters the user has set are added, so the report side has to treat a missing table or
    /// entry as "no filter".
    /// </summary>
    private DataSet getConditonDataSet()
    {
        DataSet ds = new DataSet(Module_Name);

        // The supplier table is added only when it is non-null and has at least one row.
        DataTable dt = bmsSupply.SelectProperties.GetSelectedDataTable(true);  //查询条件的供应商
        if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
        {
            if (dt.Rows.Count > 0)
            {
                // The table is copied so that renaming it to "SupplyFilter" leaves the control's
                // own table name unchanged.
                DataTable dtSupply = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dtSupply.TableName = "SupplyFilter";
                ds.Tables.Add(dtSupply);
            }
        }
       
        if (cTreCustomer.SelectData != null)
        {
            DataTable dtCustomer = cTreCustomer.SelectData.Copy();
            dtCustomer.TableName = "CustomerFilter";
            ds.Tables.Add(dtCustomer);
        }

        // The goods table is added whenever it is non-null, even if it has no rows, unlike the
        // supplier table.
        if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
        {
            DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
            dtGoods.TableName = "GoodsFilter";
            ds.Tables.Add(dtGoods);
        }

        // A date is sent only when its box is checked, and it is sent as the control's display
        // text rather than as a DateTime value.
        if (dateBeginByCustomer.Checked)
            ConditionGeneric.AppendOtherFilterTable(ds, "dateBeginByCustomer", dateBeginByCustomer.Text);

        if (dateEndByCustomer.Checked)
            ConditionGeneric.AppendOtherFilterTable(ds, "dateendbycustomer", dateEndByCustomer.Text);

        if (dateBeginByFactory.Checked)
            ConditionGeneric.AppendOtherFilterTable(ds, "dateBeginByFactory", dateBeginByFactory.Text);

        if (dateEndByFactory.Checked)
            ConditionGeneric.AppendOtherFilterTable(ds, "dateEndByFactory", dateEndByFactory.Text);
        
        // Each checked status adds a comma and a quoted code. For example, with cbTuiChang and
        // cbFanHui checked, sb holds ",'32','34'", and removing the first character gives
        // "'32','34'".
        StringBuilder sb = new StringBuilder();
        if (cbTuiChang.Checked)
        {
            sb.Append(",'32'");
        }
        if (cbFanCang.Checked)
        {
            sb.Append(",'33'");
        }
        if (cbTuiCang.Checked)
        {
            sb.Append(",'31'");
        }
        if (cbFanHui.Checked)
        {
            sb.Append(",'34'");
        }
        if (cbXiaoZhang.Checked)
        {
            sb.Append(",'35'");
        }
        // When no status box is checked, no Status entry is added at all.
        if (sb.Length >= 1)
        {
            ConditionGeneric.AppendOtherFilterTable(ds, "Status", sb.Remove(0, 1).ToString());
        }
        // Marks every row as unchanged before the set is handed to the report call.
        ds.AcceptChanges();

        return ds;
    }

    #endregion

    #region 查询

    /// 查询.
    private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
    {
        try
        {
            // Runs with false before the conditions are built, while initialize ran it with true.
            ConditionGeneric.SetDateTimeControl(dateBeginByCustomer, dateEndByCustomer, false);
            DataSet dsCondition = getConditonDataSet();
            DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
            queryPanel1.GridControl.XlsHeader.Clear();
            // Sets a tab-separated export header from the text currently shown in the customer,
            // goods and supplier controls.
            queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t供应商:{2}",cTreCustomer.Text, bmsGoods.Text, bmsSupply.Text));
            // If no tables come back, the grid keeps its earlier data. If tables exist but none is
            // named "ReportData", the indexer returns null and the grid is bound to null.
            if (ds.Tables.Count > 0)
            {
                
                queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
            }
        }
        catch (Exception ex)
        {
            // Shows only the exception message, with an information icon, and nothing is rethrown.
            XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
    #endregion
    #endregion
    /// 清理所有正在使用的资源。
    protected override void Dispose( bool disposing )
    {
        // Only the designer's components container is disposed here, and only during an explicit
        // Dispose.
        if( disposing )
        {
            if(components != null)
            {
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    #region Windows 窗体设计器生成的代码
    /// 设计器支持所需的方法 - 不要使用代码编辑器修改
    /// 此方法的内容。
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.dateEndByCustomer = new CalraVia.Component.DateEdit();
            this.dateBeginByCustomer = new CalraVia.Component.DateEdit();
            this.lblBeginDateByCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDateByCustomer = new DevExpress.XtraEditors.LabelControl();
            this.dateEndByFactory = new CalraVia.Component.DateEdit();
            this.dateBeginByFactory = new CalraVia.Component.DateEdit();
            this.lblBeginDateByFactory = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDateByFactory = new DevExpress.XtraEditors.LabelControl();
            this.panelStatus = new DevExpress.XtraEditors.PanelControl();
            this.flpStatus = new System.Windows.Forms.FlowLayoutPanel();
            this.cbTuiChang = new System.Windows.Forms.CheckBox();
            this.cbFanCang = new System.Windows.Forms.CheckBox();
            this.cbTuiCang = new System.Windows.Forms.CheckBox();
            this.cbFanHui = new System.Windows.Forms.CheckBox();
            this.cbXiaoZhang = new System.Windows.Forms.CheckBox();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelStatus)).BeginInit();
            this.panelStatus.SuspendLayout();
            this.flpStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(730, 152);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.dateEndByCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateBeginByCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDateByCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblEndDateByCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEndByFactory);
            this.dockPanel1_Container.Controls.Add(this.dateBeginByFactory);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDateByFactory);
            this.dockPanel1_Container.Controls.Add(this.lblEndDateByFactory);
            this.dockPanel1_Container.Controls.Add(this.panelStatus);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 124);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(226, 16);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.Options.UseTextOptions = true;
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(453, 16);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 24);
            this.lblSupply.TabIndex = 14;
            this.lblSupply.Text = "供应商";
            // 
            // dateEndByCustomer
            // 
            this.dateEndByCustomer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEndByCustomer.Checked = true;
            this.dateEndByCustomer.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEndByCustomer.Location = new System.Drawing.Point(304, 49);
            this.dateEndByCustomer.Name = "dateEndByCustomer";
            this.dateEndByCustomer.Size = new System.Drawing.Size(143, 27);
            this.dateEndByCustomer.TabIndex = 6;
            // 
            // dateBeginByCustomer
            // 
            this.dateBeginByCustomer.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBeginByCustomer.Checked = true;
            this.dateBeginByCustomer.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBeginByCustomer.Location = new System.Drawing.Point(78, 49);
            this.dateBeginByCustomer.Name = "dateBeginByCustomer";
            this.dateBeginByCustomer.Size = new System.Drawing.Size(143, 27);
            this.dateBeginByCustomer.TabIndex = 6;
            // 
            // lblBeginDateByCustomer
            // 
            this.lblBeginDateByCustomer.Appearance.Options.UseTextOptions = true;
            this.lblBeginDateByCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDateByCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDateByCustomer.Location = new System.Drawing.Point(0, 49);
            this.lblBeginDateByCustomer.Name = "lblBeginDateByCustomer";
            this.lblBeginDateByCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDateByCustomer.TabIndex = 2;
            this.lblBeginDateByCustomer.Text = "客户送修";
            // 
            // lblEndDateByCustomer
            // 
            this.lblEndDateByCustomer.Appearance.Options.UseTextOptions = true;
            this.lblEndDateByCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDateByCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDateByCustomer.Location = new System.Drawing.Point(226, 49);
            this.lblEndDateByCustomer.Name = "lblEndDateByCustomer";
            this.lblEndDateByCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblEndDateByCustomer.TabIndex = 2;
            this.lblEndDateByCustomer.Text = "截止日期";
            // 
            // dateEndByFactory
            // 
            this.dateEndByFactory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEndByFactory.Checked = true;
            this.dateEndByFactory.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEndByFactory.Location = new System.Drawing.Point(304, 82);
            this.dateEndByFactory.Name = "dateEndByFactory";
            this.dateEndByFactory.Size = new System.Drawing.Size(143, 27);
            this.dateEndByFactory.TabIndex = 6;
            // 
            // dateBeginByFactory
            // 
            this.dateBeginByFactory.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBeginByFactory.Checked = true;
            this.dateBeginByFactory.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBeginByFactory.Location = new System.Drawing.Point(78, 82);
            this.dateBeginByFactory.Name = "dateBeginByFactory";
            this.dateBeginByFactory.Size = new System.Drawing.Size(143, 27);
            this.dateBeginByFactory.TabIndex = 6;
            // 
            // lblBeginDateByFactory
            // 
            this.lblBeginDateByFactory.Appearance.Options.UseTextOptions = true;
            this.lblBeginDateByFactory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDateByFactory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDateByFactory.Location = new System.Drawing.Point(0, 82);
            this.lblBeginDateByFactory.Name = "lblBeginDateByFactory";
            this.lblBeginDateByFactory.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDateByFactory.TabIndex = 2;
            this.lblBeginDateByFactory.Text = "工厂送修";
            // 
            // lblEndDateByFactory
            // 
            this.lblEndDateByFactory.Appearance.Options.UseTextOptions = true;
            this.lblEndDateByFactory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDateByFactory.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDateByFactory.Location = new System.Drawing.Point(226, 82);
            this.lblEndDateByFactory.Name = "lblEndDateByFactory";
            this.lblEndDateByFactory.Size = new System.Drawing.Size(71, 24);
            this.lblEndDateByFactory.TabIndex = 2;
            this.lblEndDateByFactory.Text = "截止日期";
            // 
            // panelStatus
            // 
            this.panelStatus.Appearance.Options.UseTextOptions = true;
            this.panelStatus.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.panelStatus.Controls.Add(this.flpStatus);
            this.panelStatus.Location = new System.Drawing.Point(453, 49);
            this.panelStatus.Name = "panelStatus";
            this.panelStatus.Size = new System.Drawing.Size(222, 59);
            this.panelStatus.TabIndex = 14;
            // 
            // flpStatus
            // 
            this.flpStatus.Controls.Add(this.cbTuiChang);
            this.flpStatus.Controls.Add(this.cbFanCang);
            this.flpStatus.Controls.Add(this.cbTuiCang);
            this.flpStatus.Controls.Add(this.cbFanHui);
            this.flpStatus.Controls.Add(this.cbXiaoZhang);
            this.flpStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpStatus.Location = new System.Drawing.Point(2, 2);
            this.flpStatus.Name = "flpStatus";
            this.flpStatus.Size = new System.Drawing.Size(218, 55);
            this.flpStatus.TabIndex = 14;
            // 
            // cbTuiChang
            // 
            this.cbTuiChang.AutoSize = true;
            this.cbTuiChang.Location = new System.Drawing.Point(3, 3);
            this.cbTuiChang.Name = "cbTuiChang";
            this.cbTuiChang.Size = new System.Drawing.Size(50, 18);
            this.cbTuiChang.TabIndex = 0;
            this.cbTuiChang.Text = "退厂";
            // 
            // cbFanCang
            // 
            this.cbFanCang.AutoSize = true;
            this.cbFanCang.Location = new System.Drawing.Point(59, 3);
            this.cbFanCang.Name = "cbFanCang";
            this.cbFanCang.Size = new System.Drawing.Size(50, 18);
            this.cbFanCang.TabIndex = 1;
            this.cbFanCang.Text = "返仓";
            // 
            // cbTuiCang
            // 
            this.cbTuiCang.AutoSize = true;
            this.cbTuiCang.Location = new System.Drawing.Point(115, 3);
            this.cbTuiCang.Name = "cbTuiCang";
            this.cbTuiCang.Size = new System.Drawing.Size(50, 18);
            this.cbTuiCang.TabIndex = 2;
            this.cbTuiCang.Text = "退仓";
            // 
            // cbFanHui
            // 
            this.cbFanHui.AutoSize = true;
            this.cbFanHui.Location = new System.Drawing.Point(3, 27);
            this.cbFanHui.Name = "cbFanHui";
            this.cbFanHui.Size = new System.Drawing.Size(50, 18);
            this.cbFanHui.TabIndex = 3;
            this.cbFanHui.Text = "返回";
            // 
            // cbXiaoZhang
            // 
            this.cbXiaoZhang.AutoSize = true;
            this.cbXiaoZhang.Location = new System.Drawing.Point(59, 27);
            this.cbXiaoZhang.Name = "cbXiaoZhang";
            this.cbXiaoZhang.Size = new System.Drawing.Size(50, 18);
            this.cbXiaoZhang.TabIndex = 4;
            this.cbXiaoZhang.Text = "销账";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 152);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 302);
            this.queryPanel1.TabIndex = 1;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(79, 19);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 49;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(530, 18);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 21);
            this.bmsSupply.TabIndex = 60;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(304, 18);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 61;
            // 
            // RptWXGZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptWXGZ";
            this.Text = "维修跟踪报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelStatus)).EndInit();
            this.panelStatus.ResumeLayout(false);
            this.flpStatus.ResumeLayout(false);
            this.flpStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion
}
}
