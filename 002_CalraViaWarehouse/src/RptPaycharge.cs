/*
 * A report form for payable charges. The user sets filters for document date range, posted date
 * range, bill number, posting user, posted status and suppliers, and chooses output columns; the
 * form then fetches report rows and shows them in a grid. The constructor lays out the controls
 * and then calls initialize, which localizes captions, sets default dates, hooks the query button
 * and builds the available and chosen output-column lists. Each query packs the filters and chosen
 * columns into a DataSet through getConditonDataSet and hands it, with Module_Name and the current
 * operator, to the report agent.
 */
using bms.report.common;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
using DorvitecControls;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using PopupEditE = CalraVia.Component.PopupEditE;
using GenericBusiness = Dorvitec.GenericBusiness;


namespace CalraVia.Warehouse
{
  public class RptPaycharge : XtraForm
  {
    /// <summary>
    /// Key shared by the export-item lookup, the saved output columns, the report data request and
    /// the popup's Module, and used as the form's Name.
    /// </summary>
    private const string Module_Name = "RptPaycharge";
    private DockManager dockManager1;
    private ReportQueryPanel queryPanel1;
    private DockPanel dockPanel1;
    private ControlContainer dockPanel1_Container;
    private PopupEditE popupEditE1;
    private LabelControl lblOutput;
    private CalraVia.Component.DateEdit dateEnd;
    private CalraVia.Component.DateEdit dateBegin;
    private LabelControl lblEndDate;
    private LabelControl lblBeginDate;
    private ControlContainer dockPanel2_Container;
    private CalraVia.Component.DateEdit postDateEnd;
    private CalraVia.Component.DateEdit inputDateEnd;
    private CalraVia.Component.DateEdit postDateBegin;
    private LabelControl lblPostedBeginDate;
    private CalraVia.Component.DateEdit inputDateBegin;
    private LabelControl lblPostedEndDate;
    private LabelControl lblInputBeginDate;
    private LabelControl lblInputEndDate;
    private DockPanel panelContainer1;
    private DockPanel dockPanel2;
    private LabelControl lblSupply;
    private TextEdit txtPostUser;
    private TextEdit txtBillNo;
    private LabelControl labelControl4;
    private LabelControl labelControl3;
    private CalraVia.Component.DateEdit deEndPost;
    private CalraVia.Component.DateEdit deBeginPost;
    private LabelControl labelControl5;
    private LabelControl labelControl2;
    private RadioGroup rgPost;
    private LabelControl labelControl1;
    private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public RptPaycharge()
    {
      InitializeComponent();

      // Must follow InitializeComponent, because initialize reads and writes controls that only
      // exist once the designer code has run.
      initialize();
    }

    #region 初始化、本地化

    /// <summary>
    /// 本地化
    /// </summary>
    private void locale()
    {
      // Captions come from the "Rpt_RptPaycharge" locale set; each call also receives the designer
      // caption currently on the control.
      PropertyCollection propertyCollection = Generic.Util.GetLocaleStrings("Rpt_RptPaycharge");//调用公共的Util方法
      this.Text = Generic.Util.GetItem(propertyCollection, "Title", this.Text);//接收返回标题内容

      dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);//用过滤条件模块返回过滤条件值
      dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);//用过滤条件模块返回其他条件值

      lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);//返回单据日期
      lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);//返回截止日期
      lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text); //返回审核日期
      lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);//返回截止日期
      lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);//返回录入日期
      lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);//返回截止日期
      lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);//返回输出
      popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);//返回输出选择控件


    }

    /// <summary>
    /// 初始化
    /// </summary>
    private void initialize()
    {
      locale();

      // The default begin date is one month back (for example 15 Mar gives 15 Feb), and
      // GetFromDateByOptions may then replace it.
      dateBegin.DateTime = DateTime.Today.AddMonths(-1);
      dateBegin.Checked = true;
      dateBegin.DateTime = GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
      dateEnd.DateTime = DateTime.Today;//截止日期为今天

      postDateBegin.DateTime = DateTime.Today;
      postDateEnd.DateTime = DateTime.Today;

      // Copies the begin date after the options adjustment, so the posted range starts where the
      // document range starts and ends today.
      deBeginPost.DateTime = dateBegin.DateTime;
      deEndPost.DateTime = DateTime.Today;


      queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);//注册查询事件

      // Set before initializeExportItem so the popup already carries the module key when its
      // tables are filled.
      popupEditE1.Module = Module_Name;//输出项目
      initializeExportItem();

      // The export button shows only when the user has the "AllowToExcel" module right.
      queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
      Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null, Torvoza.Eip.SupplySelectFilter.BalanceMathodEnum.物流往来);
    }

    /// <summary>
    /// 初始化输出项目控件的数据显示
    /// </summary>
    private void initializeExportItem()
    {
      DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
      popupEditE1.DataTable1 = ds.Tables[0];
      if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];
     

      // 初始化输出信息
      DataTable tbOutItem = ConditionGeneric.CreateOutItemTable();
      // Each entry pairs a caption with the SQL expression it outputs. The amount is the only
      // aggregate entry and the only one passing false as its last flag.
      ConditionGeneric.OutItemAdd(tbOutItem, "费用单号", "a.PayCharge_No", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "手工单号", "a.Manual_ID", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "费用日期", "a.PayCharge_Date", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "供应商编号", "a.Supply_No", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "供应商简称", "s.Supply_Na", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "供应商名称", "s.Supply_Abv", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "费用项目", "a.Item", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "费用金额", "SUM(a.Amount)", true, false);
      ConditionGeneric.OutItemAdd(tbOutItem, "审核日期", "a.PostedDate", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "制单人", "a.Operator", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "制单人名称", "ou.UserName", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "审核人", "a.PostUser", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "审核人名称", "u.UserName", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "是否开票", "a.IsInvoice", true, true);
      ConditionGeneric.OutItemAdd(tbOutItem, "备注", "a.Remark", true, true);
      ConditionGeneric.OutItemAddSypplyItem(tbOutItem, "s.", "供应商");
      // Clone copies only the schema, so the chosen list starts empty with the same columns as the
      // available list.
      DataTable tbActiveOutItem = tbOutItem.Clone();

      DataTable tbSavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
      // Replays this operator's saved choices in their saved order. Each saved Caption is matched
      // against an ID in the available list and moved into the chosen list, so no item ends up in
      // both. A caption with no match is skipped, and a repeated caption finds nothing on its
      // second pass.
      foreach (DataRow row in tbSavedOutItem.Rows)
      {
        DataRow[] rows = tbOutItem.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
        if (rows.Length == 0) continue;
        DataRow tmp = rows[0];
        tbActiveOutItem.ImportRow(tmp);
        tbOutItem.Rows.Remove(tmp);
      }

      // Left pane gets the remaining available items, right pane the chosen ones.
      popupEditE1.DataTable1 = tbOutItem;
      popupEditE1.DataTable2 = tbActiveOutItem;
    }

    #endregion

    /// <summary>
    /// Builds the request DataSet named after the module. Each filter is added only when it is
    /// active: a checked date, non-blank text, or a specific posted state. An OutItem table holding
    /// the chosen columns is always added. Dates go in as the controls' display Text.
    /// </summary>
    private DataSet getConditonDataSet()
    {
      DataSet ds = new DataSet(Module_Name);
      if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
      {
        // The copy is renamed "SupplyFilter", so the control's own table keeps its name.
        DataTable supplyfilter = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
        supplyfilter.TableName = "SupplyFilter";
        ds.Tables.Add(supplyfilter);
      }
      // 过滤条件
      if (dateBegin.Checked)
        ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
      if (dateEnd.Checked)
        ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
      if (deBeginPost.Checked)
        ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", deBeginPost.Text);
      if (deEndPost.Checked)
        ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", deEndPost.Text);

      // Blank or whitespace-only input adds no filter; otherwise the untrimmed text is sent.
      if (!txtBillNo.Text.Trim().Equals(""))
        ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillNo.Text);
      if (!txtPostUser.Text.Trim().Equals(""))
        ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", txtPostUser.Text);

      // Index 0 ("all") adds no Posted entry; index 1 sends "1" and index 2 sends "0".
      if (rgPost.SelectedIndex == 1)
        ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
      if (rgPost.SelectedIndex == 2)
        ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");


      // 输出项目
      DataTable tbOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
      tbOutItem.TableName = "OutItem";
      ds.Tables.Add(tbOutItem);

      // Marks every added row unchanged before the set is passed on.
      ds.AcceptChanges();

      return ds;
    }

    private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
    {
      try
      {
        // An empty column choice stops here with a prompt, before any data is requested.
        DataTable table = ((DataTable)popupEditE1.ResultValue).Copy();
        if (table == null || table.Rows.Count == 0)
        {
          XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          return;
        }


        // A checked begin date goes through the options helper as-is; an unchecked one goes
        // through as MinValue. Any non-MinValue result checks the control and writes the date
        // back, so an unchecked begin date can become checked here.
        DateTime dateBeginFromOptions;
        if (dateBegin.Checked)
        {
          dateBeginFromOptions = GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
        }
        else
        {
          dateBeginFromOptions = GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
        }

        if (!dateBeginFromOptions.Equals(DateTime.MinValue))
        {
          dateBegin.Checked = true;
          dateBegin.DateTime = dateBeginFromOptions;
        }

        // Built only after the begin-date adjustment, so the request carries the adjusted date.
        DataSet conditionSet = getConditonDataSet();
        DataSet rptDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionSet, ReportHelper.Operator);

        // The Excel header is rebuilt on each query; an unchecked side of the range prints as
        // empty.
        queryPanel1.GridControl.XlsHeader.Clear();
        queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
            dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));


        // The grid binds only when tables come back, and then it takes the one named "ReportData";
        // otherwise it keeps its previous source.
        if (rptDataSet.Tables.Count > 0)
        {
          queryPanel1.GridControl.DataSource = rptDataSet.Tables["ReportData"];
        }
      }
      catch (Exception ex)
      {
        // Any failure while building the request, fetching or binding is shown as its message, and
        // the grid keeps its previous data.
        XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        return;
      }
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The filter panel docks at the top and the query panel fills the rest of the
    /// form. The form's Name is taken from Module_Name.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
      this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
      this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
      this.rgPost = new DevExpress.XtraEditors.RadioGroup();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.txtPostUser = new DevExpress.XtraEditors.TextEdit();
      this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.lblSupply = new DevExpress.XtraEditors.LabelControl();
      this.deEndPost = new CalraVia.Component.DateEdit();
      this.dateEnd = new CalraVia.Component.DateEdit();
      this.deBeginPost = new CalraVia.Component.DateEdit();
      this.dateBegin = new CalraVia.Component.DateEdit();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.popupEditE1 = new CalraVia.Component.PopupEditE();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
      this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
      this.lblOutput = new DevExpress.XtraEditors.LabelControl();
      this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
      this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
      this.postDateEnd = new CalraVia.Component.DateEdit();
      this.inputDateEnd = new CalraVia.Component.DateEdit();
      this.postDateBegin = new CalraVia.Component.DateEdit();
      this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
      this.inputDateBegin = new CalraVia.Component.DateEdit();
      this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
      this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
      this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
      this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
      this.dockPanel1.SuspendLayout();
      this.dockPanel1_Container.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
      this.dockPanel2_Container.SuspendLayout();
      this.dockPanel2.SuspendLayout();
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
      this.dockPanel1.Options.ShowCloseButton = false;
      this.dockPanel1.Options.ShowMaximizeButton = false;
      this.dockPanel1.Size = new System.Drawing.Size(758, 183);
      this.dockPanel1.Text = "过滤条件";
      // 
      // dockPanel1_Container
      // 
      this.dockPanel1_Container.Controls.Add(this.bmsSupply);
      this.dockPanel1_Container.Controls.Add(this.rgPost);
      this.dockPanel1_Container.Controls.Add(this.labelControl1);
      this.dockPanel1_Container.Controls.Add(this.txtPostUser);
      this.dockPanel1_Container.Controls.Add(this.txtBillNo);
      this.dockPanel1_Container.Controls.Add(this.labelControl4);
      this.dockPanel1_Container.Controls.Add(this.labelControl3);
      this.dockPanel1_Container.Controls.Add(this.lblSupply);
      this.dockPanel1_Container.Controls.Add(this.deEndPost);
      this.dockPanel1_Container.Controls.Add(this.dateEnd);
      this.dockPanel1_Container.Controls.Add(this.deBeginPost);
      this.dockPanel1_Container.Controls.Add(this.dateBegin);
      this.dockPanel1_Container.Controls.Add(this.labelControl5);
      this.dockPanel1_Container.Controls.Add(this.popupEditE1);
      this.dockPanel1_Container.Controls.Add(this.labelControl2);
      this.dockPanel1_Container.Controls.Add(this.lblEndDate);
      this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
      this.dockPanel1_Container.Controls.Add(this.lblOutput);
      this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
      this.dockPanel1_Container.Name = "dockPanel1_Container";
      this.dockPanel1_Container.Size = new System.Drawing.Size(752, 155);
      this.dockPanel1_Container.TabIndex = 0;
      // 
      // bmsSupply
      // 
      this.bmsSupply.Caption = "多选控件";
      this.bmsSupply.EnterMoveNextControl = true;
      this.bmsSupply.Location = new System.Drawing.Point(308, 13);
      this.bmsSupply.Name = "bmsSupply";
      this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.bmsSupply.Size = new System.Drawing.Size(143, 21);
      this.bmsSupply.TabIndex = 52;
      // 
      // rgPost
      // 
      this.rgPost.Location = new System.Drawing.Point(525, 43);
      this.rgPost.Name = "rgPost";
      this.rgPost.Properties.Columns = 3;
      this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
      this.rgPost.Size = new System.Drawing.Size(216, 31);
      this.rgPost.TabIndex = 13;
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Options.UseTextOptions = true;
      this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl1.Location = new System.Drawing.Point(467, 49);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(51, 21);
      this.labelControl1.TabIndex = 12;
      this.labelControl1.Text = "状态";
      // 
      // txtPostUser
      // 
      this.txtPostUser.Location = new System.Drawing.Point(525, 13);
      this.txtPostUser.Name = "txtPostUser";
      this.txtPostUser.Size = new System.Drawing.Size(122, 21);
      this.txtPostUser.TabIndex = 40;
      // 
      // txtBillNo
      // 
      this.txtBillNo.Location = new System.Drawing.Point(83, 11);
      this.txtBillNo.Name = "txtBillNo";
      this.txtBillNo.Size = new System.Drawing.Size(142, 21);
      this.txtBillNo.TabIndex = 39;
      // 
      // labelControl4
      // 
      this.labelControl4.Appearance.Options.UseTextOptions = true;
      this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl4.Location = new System.Drawing.Point(467, 14);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(51, 21);
      this.labelControl4.TabIndex = 38;
      this.labelControl4.Text = "审核人";
      // 
      // labelControl3
      // 
      this.labelControl3.Appearance.Options.UseTextOptions = true;
      this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl3.Location = new System.Drawing.Point(47, 12);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(28, 21);
      this.labelControl3.TabIndex = 37;
      this.labelControl3.Text = "单号";
      // 
      // lblSupply
      // 
      this.lblSupply.Appearance.Options.UseTextOptions = true;
      this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblSupply.Location = new System.Drawing.Point(230, 12);
      this.lblSupply.Name = "lblSupply";
      this.lblSupply.Size = new System.Drawing.Size(71, 24);
      this.lblSupply.TabIndex = 15;
      this.lblSupply.Text = "供应商";
      // 
      // deEndPost
      // 
      this.deEndPost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.deEndPost.Checked = true;
      this.deEndPost.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.deEndPost.Location = new System.Drawing.Point(308, 77);
      this.deEndPost.Name = "deEndPost";
      this.deEndPost.Size = new System.Drawing.Size(143, 27);
      this.deEndPost.TabIndex = 6;
      // 
      // dateEnd
      // 
      this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.dateEnd.Checked = true;
      this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.dateEnd.Location = new System.Drawing.Point(308, 43);
      this.dateEnd.Name = "dateEnd";
      this.dateEnd.Size = new System.Drawing.Size(143, 27);
      this.dateEnd.TabIndex = 6;
      // 
      // deBeginPost
      // 
      this.deBeginPost.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.deBeginPost.Checked = true;
      this.deBeginPost.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.deBeginPost.Location = new System.Drawing.Point(82, 77);
      this.deBeginPost.Name = "deBeginPost";
      this.deBeginPost.Size = new System.Drawing.Size(143, 27);
      this.deBeginPost.TabIndex = 6;
      // 
      // dateBegin
      // 
      this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.dateBegin.Checked = true;
      this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.dateBegin.Location = new System.Drawing.Point(82, 43);
      this.dateBegin.Name = "dateBegin";
      this.dateBegin.Size = new System.Drawing.Size(143, 27);
      this.dateBegin.TabIndex = 6;
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl5.Location = new System.Drawing.Point(230, 78);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(71, 24);
      this.labelControl5.TabIndex = 2;
      this.labelControl5.Text = "至";
      // 
      // popupEditE1
      // 
      this.popupEditE1.Caption = "";
      this.popupEditE1.DataTable1 = null;
      this.popupEditE1.DataTable2 = null;
      this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
      this.popupEditE1.KeyName = "";
      this.popupEditE1.Location = new System.Drawing.Point(82, 108);
      this.popupEditE1.Module = null;
      this.popupEditE1.Name = "popupEditE1";
      this.popupEditE1.ReadOnly = true;
      this.popupEditE1.Size = new System.Drawing.Size(370, 24);
      this.popupEditE1.TabIndex = 5;
      // 
      // labelControl2
      // 
      this.labelControl2.Appearance.Options.UseTextOptions = true;
      this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.labelControl2.Location = new System.Drawing.Point(3, 78);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(71, 24);
      this.labelControl2.TabIndex = 2;
      this.labelControl2.Text = "审核日期";
      // 
      // lblEndDate
      // 
      this.lblEndDate.Appearance.Options.UseTextOptions = true;
      this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblEndDate.Location = new System.Drawing.Point(230, 44);
      this.lblEndDate.Name = "lblEndDate";
      this.lblEndDate.Size = new System.Drawing.Size(71, 24);
      this.lblEndDate.TabIndex = 2;
      this.lblEndDate.Text = "至";
      // 
      // lblBeginDate
      // 
      this.lblBeginDate.Appearance.Options.UseTextOptions = true;
      this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblBeginDate.Location = new System.Drawing.Point(3, 44);
      this.lblBeginDate.Name = "lblBeginDate";
      this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
      this.lblBeginDate.TabIndex = 2;
      this.lblBeginDate.Text = "单据日期";
      // 
      // lblOutput
      // 
      this.lblOutput.Appearance.Options.UseTextOptions = true;
      this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblOutput.Location = new System.Drawing.Point(3, 107);
      this.lblOutput.Name = "lblOutput";
      this.lblOutput.Size = new System.Drawing.Size(71, 24);
      this.lblOutput.TabIndex = 3;
      this.lblOutput.Text = "输出";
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
      this.queryPanel1.Size = new System.Drawing.Size(758, 271);
      this.queryPanel1.TabIndex = 1;
      // 
      // dockPanel2_Container
      // 
      this.dockPanel2_Container.Controls.Add(this.postDateEnd);
      this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
      this.dockPanel2_Container.Controls.Add(this.postDateBegin);
      this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
      this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
      this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
      this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
      this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
      this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
      this.dockPanel2_Container.Name = "dockPanel2_Container";
      this.dockPanel2_Container.Size = new System.Drawing.Size(621, 106);
      this.dockPanel2_Container.TabIndex = 0;
      // 
      // postDateEnd
      // 
      this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.postDateEnd.Checked = false;
      this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.postDateEnd.Location = new System.Drawing.Point(274, 38);
      this.postDateEnd.Name = "postDateEnd";
      this.postDateEnd.Size = new System.Drawing.Size(123, 23);
      this.postDateEnd.TabIndex = 9;
      // 
      // inputDateEnd
      // 
      this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.inputDateEnd.Checked = false;
      this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.inputDateEnd.Location = new System.Drawing.Point(274, 9);
      this.inputDateEnd.Name = "inputDateEnd";
      this.inputDateEnd.Size = new System.Drawing.Size(123, 23);
      this.inputDateEnd.TabIndex = 9;
      // 
      // postDateBegin
      // 
      this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.postDateBegin.Checked = false;
      this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.postDateBegin.Location = new System.Drawing.Point(80, 38);
      this.postDateBegin.Name = "postDateBegin";
      this.postDateBegin.Size = new System.Drawing.Size(123, 23);
      this.postDateBegin.TabIndex = 10;
      // 
      // lblPostedBeginDate
      // 
      this.lblPostedBeginDate.Appearance.Options.UseTextOptions = true;
      this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblPostedBeginDate.Location = new System.Drawing.Point(13, 39);
      this.lblPostedBeginDate.Name = "lblPostedBeginDate";
      this.lblPostedBeginDate.Size = new System.Drawing.Size(61, 21);
      this.lblPostedBeginDate.TabIndex = 8;
      this.lblPostedBeginDate.Text = "审核日期";
      // 
      // inputDateBegin
      // 
      this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
      this.inputDateBegin.Checked = false;
      this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
      this.inputDateBegin.Location = new System.Drawing.Point(80, 9);
      this.inputDateBegin.Name = "inputDateBegin";
      this.inputDateBegin.Size = new System.Drawing.Size(123, 23);
      this.inputDateBegin.TabIndex = 10;
      // 
      // lblPostedEndDate
      // 
      this.lblPostedEndDate.Appearance.Options.UseTextOptions = true;
      this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblPostedEndDate.Location = new System.Drawing.Point(207, 39);
      this.lblPostedEndDate.Name = "lblPostedEndDate";
      this.lblPostedEndDate.Size = new System.Drawing.Size(61, 21);
      this.lblPostedEndDate.TabIndex = 7;
      this.lblPostedEndDate.Text = "截止日期";
      // 
      // lblInputBeginDate
      // 
      this.lblInputBeginDate.Appearance.Options.UseTextOptions = true;
      this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblInputBeginDate.Location = new System.Drawing.Point(13, 10);
      this.lblInputBeginDate.Name = "lblInputBeginDate";
      this.lblInputBeginDate.Size = new System.Drawing.Size(61, 21);
      this.lblInputBeginDate.TabIndex = 8;
      this.lblInputBeginDate.Text = "录入日期";
      // 
      // lblInputEndDate
      // 
      this.lblInputEndDate.Appearance.Options.UseTextOptions = true;
      this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
      this.lblInputEndDate.Location = new System.Drawing.Point(207, 10);
      this.lblInputEndDate.Name = "lblInputEndDate";
      this.lblInputEndDate.Size = new System.Drawing.Size(61, 21);
      this.lblInputEndDate.TabIndex = 7;
      this.lblInputEndDate.Text = "截止日期";
      // 
      // panelContainer1
      // 
      this.panelContainer1.ActiveChild = this.dockPanel2;
      this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
      this.panelContainer1.FloatVertical = true;
      this.panelContainer1.ID = new System.Guid("6a4b53cc-d756-4912-9bdb-7b836fe92582");
      this.panelContainer1.Location = new System.Drawing.Point(3, 25);
      this.panelContainer1.Name = "panelContainer1";
      this.panelContainer1.Options.AllowDockBottom = false;
      this.panelContainer1.Options.AllowDockLeft = false;
      this.panelContainer1.Options.AllowDockRight = false;
      this.panelContainer1.Options.AllowFloating = false;
      this.panelContainer1.Options.FloatOnDblClick = false;
      this.panelContainer1.Options.ShowCloseButton = false;
      this.panelContainer1.Options.ShowMaximizeButton = false;
      this.panelContainer1.Size = new System.Drawing.Size(621, 106);
      // 
      // dockPanel2
      // 
      this.dockPanel2.Controls.Add(this.dockPanel2_Container);
      this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
      this.dockPanel2.FloatVertical = true;
      this.dockPanel2.ID = new System.Guid("e581790f-4744-4ef8-95e4-e63f1ced6e5a");
      this.dockPanel2.Location = new System.Drawing.Point(3, 25);
      this.dockPanel2.Name = "dockPanel2";
      this.dockPanel2.Options.AllowDockBottom = false;
      this.dockPanel2.Options.AllowDockLeft = false;
      this.dockPanel2.Options.AllowDockRight = false;
      this.dockPanel2.Options.AllowFloating = false;
      this.dockPanel2.Options.ShowCloseButton = false;
      this.dockPanel2.Options.ShowMaximizeButton = false;
      this.dockPanel2.Size = new System.Drawing.Size(621, 106);
      this.dockPanel2.Text = "其他条件";
      // 
      // RptPaycharge
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(758, 454);
      this.Controls.Add(this.queryPanel1);
      this.Controls.Add(this.dockPanel1);
      this.Name = Module_Name;
      this.Text = "应付费用";
      ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
      this.dockPanel1.ResumeLayout(false);
      this.dockPanel1_Container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
      this.dockPanel2_Container.ResumeLayout(false);
      this.dockPanel2.ResumeLayout(false);
      this.ResumeLayout(false);

    }
  }
}
