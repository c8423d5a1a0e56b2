/*
 * Builds and runs a summary report of transfer-out detail lines. The user sets filters on two
 * tabbed dock panels and picks output columns in popupEditE1. On Load, initialize sets default
 * dates, hooks the query button and fills the output-item lists, some of which depend on the
 * user's access rights. On Query, the handler checks the column choice and normalises the begin
 * date. getConditonDataSet then packs the filters and chosen columns into one DataSet, which
 * us.Report.GetRptData turns into the table bound to the grid.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using Torvoza.Eip;
using static Torvoza.Eip.AccessRightManager;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.DefinitionManager;
using static Torvoza.Eip.LanguageManager;
using Torvoza.Fgs.Agent;
using us = Torvoza.Fgs.Agent;
using DorvitecControls;
using Torvoza.Controls;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 调拨单明细汇总表
    /// </summary>
    public class RptApplyOut : DevExpress.XtraEditors.XtraForm
    {
        #region 字段 ---------------------------------------------------------------------------------
        /// <summary>
        /// One key shared by the export-item lookup, the operator's saved column choice,
        /// popupEditE1.Module and the GetRptData request, so all of them refer to the same report
        /// definition.
        /// </summary>
        const string Module_Name = "RptApplyOut";   //模块名称
        #endregion

        #region Windows 窗体设计器生成的代码

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        /// <summary>
        /// The item order 全部/审核/未审核 set in InitializeComponent is relied on by index in both locale
        /// and getConditonDataSet.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblWarehouse1;
        /// <summary>
        /// Output-column picker: DataTable1 holds the available items and DataTable2 the chosen
        /// ones. ResultValue is read back as a DataTable of chosen items when querying.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtMaker;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private CalraVia.Component.DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouseOut;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        /// <summary>
        /// When checked, sizes are requested in vertical layout (IsVerticalSize=1), which is the
        /// only mode that allows the barcode column.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;
        /// <summary>
        /// Index 0 adds no filter, 1 sends flag=1 and 2 sends flag=0; the order matches the items
        /// added in InitializeComponent.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroupFlag;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造方法 -----------------------------------------------------------------------------
        public RptApplyOut()
        {
            // Must run first because it creates queryPanel1, which the next line uses.
            InitializeComponent();

            // Replaces the designer's true with the result of the AllowToExcel module right check.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.KeyPreview = true;
        }
        #endregion

        #region 事件 ---------------------------------------------------------------------------------
        #endregion

        #region 私有方法 -----------------------------------------------------------------------------
        /// <summary>
        /// 本地化
        /// </summary>
        private void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_RptApplyOut");

            this.Text = Util.GetItem(pc, "Title", this.Text); //应用窗体名称

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);   //面板'过滤条件'
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);  //面板'其他条件'

            this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);     //标签'单据编号'
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, this.lblMaker.Text);      //标签'制单人'
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);  //标签'开始日期'
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);    //标签'截止日期'
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);  //标签'审核开始日期'
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);   //标签'审核截止日期'

            this.lblWarehouse1.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse1, this.lblWarehouse1.Text);  //标签'调出仓库'
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);         //标签'货号'
            this.bmsWarehouseOut.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse1, this.bmsWarehouseOut.Caption); //按钮'多选控件(调出仓库)'
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);   //按钮'多选控件(货号)'

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);    //标签'输出'
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);   //按钮'多选控件(输出)'
            // Items are addressed by position 0, 1 and 2, so reordering the radio items would
            // mislabel them and also shift the Posted filter values.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);    //单选按钮'全部'
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);    //单选按钮'审核'
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);    //单选按钮'未审核'
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            // Default begin date is one month before today, ticked so it filters by default.
            // GetFromDateByOptions may then replace it, the same way the query handler does.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime); //获取开始日期

            this.dateEnd.DateTime = DateTime.Today;
            // Only the dates are set here; the posted-date editors and dateEnd keep Checked =
            // false from the designer, so they add no filter until ticked.
            this.postDateBegin.DateTime= DateTime.Today;
            this.postDateEnd.DateTime = DateTime.Today;

            // Hooked here and not in the designer, so querying works only after Load has run
            // initialize.
            queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);
            // Module must be set before initializeExportItem fills the picker tables.
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();

            // Both multi-select editors are set up with the same options; their selections are
            // read back with GetSelectedDataTable(true).
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouseOut, false, null, false);
        }

        /// <summary>
        /// 创建"输出"选项
        /// </summary>
        private void initializeExportItem()
        {
            // The second table is assigned only when the data set has at least two tables. Both
            // picker tables are replaced again at the end of this method.
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ds.Tables[1];

            //初始化'输出'数据表
            DataTable dtTemp = ConditionGeneric.CreateOutItemTable();
            /*+++++++++++++++OutItem+++++++++++++++++
             * Param:visible:true -- 可见
             *       canMove:true -- 可移动
             * ++++++++++++++++++++++++++++++++++++++*/
            //主信息(MainInfo)

            ConditionGeneric.OutItemAdd(dtTemp, "单号", "a.ApplyOutID", true, true);
            // Each call appends one item: caption, SQL expression, then visible and canMove flags
            // as in the block comment above. Alias a is the detail row, and wo and wi are the out
            // and in warehouses.
            ConditionGeneric.OutItemAdd(dtTemp, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "要求调拨日期", "a.Esti_Date", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "调出仓库编号", "a.ToutWarehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "调出仓库名称", "wo.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "调入仓库编号", "a.TinWarehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "调入仓库名称", "wi.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "申请单号", "a.ApplyID", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "备注", "a.Remark", true, true);

            //详细信息(Detail)
            ConditionGeneric.OutItemAdd(dtTemp, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "货品名称", "G.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dtTemp, "内长", "a.[Long]", true, true);
            // Size uses the placeholder "#尺码#" with both flags false; the query handler looks it
            // up by caption when checking barcode output.
            ConditionGeneric.OutItemAdd(dtTemp, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtTemp, "条形码", "bc.Barcode", true, true);
            // Quantity and the amount columns are SUM expressions with canMove false, unlike the
            // plain per-row columns.
            ConditionGeneric.OutItemAdd(dtTemp, "数量", "SUM(a.Quantity)", true, false);
            // Price columns appear only with the matching rights. Discount needs both tag-price
            // and balance-price rights because it divides one by the other.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtTemp, "吊牌价", "g.[unitprice]", true, true);
                ConditionGeneric.OutItemAdd(dtTemp, "吊牌金额", "SUM(a.Quantity * IsNull(G.[UnitPrice],0) )", true, false);
                if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    // Example: balance price 80 and tag price 100 give 0.8, converted to
                    // Discount_DecimalPlaces decimals. A null or zero tag price yields 0 instead
                    // of dividing.
                    ConditionGeneric.OutItemAdd(dtTemp, "折扣", string.Format("CONVERT(Numeric(10,{0}),CASE WHEN IsNull(G.[UnitPrice],0)<>0 THEN IsNull(a.[Balanceprice],0)/IsNull(G.[UnitPrice],0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                }
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dtTemp, "结算价", "a.[BalancePrice]", true, true);
                ConditionGeneric.OutItemAdd(dtTemp, "结算金额", "SUM(a.Quantity * IsNull(a.[BalancePrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtTemp, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtTemp, "计划成本金额", "SUM(a.Quantity * vp.CostPrice)", true, false);
            }

            // Adds grouped warehouse columns for the out (wo.) and in (wi.) warehouses, then goods
            // columns under the g. alias.
            ConditionGeneric.OutItemAddWarehouseItem(dtTemp, "wo.", "调出", "调出仓库资料");
            ConditionGeneric.OutItemAddWarehouseItem(dtTemp, "wi.", "调入", "调入仓库资料");

            ConditionGeneric.OutItemAddGoodsItem(dtTemp, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, giving an empty table of the same shape for the chosen
            // items.
            DataTable dt = dtTemp.Clone();
            // Each saved caption is matched against the ID column of the available items. A match
            // moves from available to chosen, so chosen items keep their saved order. Saved
            // captions with no match are skipped, such as a price column the user no longer has
            // rights to.
            DataTable dtSrc = us.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSrc.Rows)
            {
                DataRow[] drRows = dtTemp.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drRows.Length == 0)
                {
                    continue;
                }
                DataRow drNew = drRows[0];
                dt.ImportRow(drNew);
                dtTemp.Rows.Remove(drNew);
            }
            // Final state: the available list minus the saved choices, and the saved choices in
            // order, replacing the tables set from ReportBusiness above.
            this.popupEditE1.DataTable1 = dtTemp;
            this.popupEditE1.DataTable2 = dt;
        }

        /// <summary>
        /// 获取条件的数据集
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            //+++++++++++++++ out items +++++++++++++++++++
            DataSet outDS = new DataSet(Module_Name); //ds_Report_Parameter

            //+++++++++++++++ filter data table +++++++++++++++++++
            if (this.bmsWarehouseOut.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied because a DataTable can belong to only one DataSet; the copy can be
                // renamed and added without touching the control's table.
                DataTable wo = this.bmsWarehouseOut.SelectProperties.GetSelectedDataTable(true).Copy();
                // The warehouse filter is added only when at least one row is selected. The goods
                // filter below is added whenever its table is non-null, even with no rows.
                if (wo.Rows.Count >= 1)
                {
                    wo.TableName = "WarehouseFilter";
                    outDS.Tables.Add(wo);
                }
            }
            //--- goods table
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable g = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                g.TableName = "GoodsFilter";
                outDS.Tables.Add(g);
            }
            //+++++++++++++++ other filter table +++++++++++++++++++
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(outDS, "dateBegin", this.dateBegin.Text);
            // Each date filter is sent as the editor's display text, and only when its box is
            // ticked.
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(outDS, "dateEnd", this.dateEnd.Text);
            if (this.postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(outDS, "postDateBegin", this.postDateBegin.Text);
            if (this.postDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(outDS, "postDateEnd", this.postDateEnd.Text);
            // Bill ID and maker are sent when not blank after trimming, but the untrimmed text is
            // what gets appended.
            if (!this.txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(outDS, "billID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(outDS, "Operator", this.txtMaker.Text);

            // Index 0 (all) adds no Posted entry; 1 sends 1 and 2 sends 0.
            if (this.rgPost.SelectedIndex == 1)//审核
            {
                ConditionGeneric.AppendOtherFilterTable(outDS, "Posted", "1");
            }
            if (this.rgPost.SelectedIndex == 2)//未审核
            {
                ConditionGeneric.AppendOtherFilterTable(outDS, "Posted", "0");
            }

            if (this.radioGroupFlag.SelectedIndex == 1)//完成
            {
                ConditionGeneric.AppendOtherFilterTable(outDS, "flag", "1");
            }
            if (this.radioGroupFlag.SelectedIndex == 2)//未完成
            {
                ConditionGeneric.AppendOtherFilterTable(outDS, "flag", "0");
            }
            // Always sent, as 1 or 0, unlike the optional filters above.
            ConditionGeneric.AppendOtherFilterTable(outDS, "IsVerticalSize", this.chkIsVertical.Checked ? "1" : "0");

            // Assumes ResultValue is a non-null DataTable, which QueryClick checks before calling.
            // AcceptChanges marks every row unchanged before the set is handed on.
            DataTable dt = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            outDS.Tables.Add(dt);
            outDS.AcceptChanges();
            return outDS;
        }
        #endregion

        #region "查询面板"之按钮事件 ------------------------------------------------------------------

        /// <summary>
        /// Runs the query: validates the chosen columns, normalises the begin date, builds
        /// conditions, fetches and binds. Any failure stops the run and leaves the grid as it was.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                if (this.popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                DataTable dt = (DataTable)this.popupEditE1.ResultValue;//条码的处理
                // If barcode is chosen, vertical size mode must be on and all four of 货号, 颜色编号, 内长
                // and 尺码 must be chosen. Example: barcode with only 货号 and 颜色编号 gives a Select
                // count of 2, not 4, so a message is shown and the query stops.
                if (dt.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (this.chkIsVertical.Checked)
                    {
                        //带了条形码，必须有货号，颜色编号，内长，尺码
                        string sCon = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (dt.Select(sCon).Length != 4)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);//只能输出尺码竖排
                        this.popupEditE1.Focus();
                        return;
                    }
                }


                DateTime dtTemp;
                if (this.dateBegin.Checked)
                {
                    // A ticked begin date goes through GetFromDateByOptions; an unticked one
                    // passes DateTime.MinValue.
                    dtTemp = Utility.GetFromDateByOptions(this.dateBegin.DateTime);//获取开始日期
                }
                else
                {
                    dtTemp = Utility.GetFromDateByOptions(DateTime.MinValue);//获取开始日期
                }
                // Any result other than MinValue re-ticks the begin date and overwrites it. An
                // option-driven date can therefore apply even after the user unticked the box, and
                // getConditonDataSet then sends it.
                if (!dtTemp.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = dtTemp;
                }
                DataSet conditions = this.getConditonDataSet();
                // If no tables come back, the grid keeps its previous data. A SizeClass table,
                // when present, is given to the grid before the first table becomes its
                // DataSource.
                DataSet ret = us.Report.GetRptData(Module_Name, conditions, ReportHelper.Operator);
                if (ret.Tables.Count > 0)
                {
                    if (ret.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = ret.Tables["SizeClass"];
                    ((BaseGridControl)queryPanel1.GridControl).DataSource = ret.Tables[0];
                }
            }
            catch (Exception ex)
            {
                // Shows only the message text; nothing is rethrown.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Does nothing when the grid has no data table or no rows. With both 图片 and 货号 columns it
        /// exports with images keyed by 货号; otherwise it does a plain grid export.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt = ((BaseGridControl)queryPanel1.GridControl).DataSource;
            if (dt == null)
                return;
            if (dt.Rows.Count <= 0)
                return;
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage((GridView)((BaseGridControl)this.queryPanel1.GridControl).GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel((GridView)((BaseGridControl)this.queryPanel1.GridControl).GridView, true);
            }
        }

        #endregion

        #region 窗口事件 ---
        private void Rpt_Warehouse_Pureceipt2_Load(object sender, System.EventArgs e)
        {
            // Load runs initialize, so default dates, the query hook and the output lists exist
            // only once the form is shown.
            this.initialize();
        }
        #endregion
        #region Windows 窗体设计器支持所需的方法

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Standard designer dispose: the components container is released only on explicit
            // disposal, then the base form disposes its controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: two tabbed filter panels docked at the top, and the report grid panel
        /// filling the rest. Date editors start unchecked, the radio items are added in the order
        /// the index checks rely on, and Load is wired to the handler that calls initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.radioGroupFlag = new DevExpress.XtraEditors.RadioGroup();
            this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouseOut = new Torvoza.Controls.ButtonEditMultiSelect();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblWarehouse1 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtMaker = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("ff84977b-c85c-44cd-8f0c-b87df3602815");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            // 
            // 
            // 
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 192);
            this.panelContainer1.Size = new System.Drawing.Size(858, 192);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1.Name = "dockPanel1";
            // 
            // 
            // 
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(722, 137);
            this.dockPanel1.Size = new System.Drawing.Size(850, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.radioGroupFlag);
            this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouseOut);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(850, 137);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(475, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(36, 24);
            this.labelControl1.TabIndex = 60;
            this.labelControl1.Text = "状态";
            // 
            // radioGroupFlag
            // 
            this.radioGroupFlag.Location = new System.Drawing.Point(519, 53);
            this.radioGroupFlag.Name = "radioGroupFlag";
            this.radioGroupFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未完成")});
            this.radioGroupFlag.Size = new System.Drawing.Size(240, 29);
            this.radioGroupFlag.TabIndex = 59;
            // 
            // chkIsVertical
            // 
            this.chkIsVertical.Location = new System.Drawing.Point(465, 87);
            this.chkIsVertical.Name = "chkIsVertical";
            this.chkIsVertical.Properties.Caption = "尺码竖排";
            this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkIsVertical.TabIndex = 58;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(305, 20);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 56;
            // 
            // bmsWarehouseOut
            // 
            this.bmsWarehouseOut.Caption = "多选控件";
            this.bmsWarehouseOut.EnterMoveNextControl = true;
            this.bmsWarehouseOut.Location = new System.Drawing.Point(78, 19);
            this.bmsWarehouseOut.Name = "bmsWarehouseOut";
            this.bmsWarehouseOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouseOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouseOut.Size = new System.Drawing.Size(143, 20);
            this.bmsWarehouseOut.TabIndex = 55;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(519, 17);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 18;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 83);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblWarehouse1
            // 
            this.lblWarehouse1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse1.Location = new System.Drawing.Point(0, 16);
            this.lblWarehouse1.Name = "lblWarehouse1";
            this.lblWarehouse1.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse1.TabIndex = 10;
            this.lblWarehouse1.Text = "调出仓库";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Array;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(226, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(226, 17);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(722, 137);
            this.dockPanel2.Size = new System.Drawing.Size(850, 137);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtMaker);
            this.dockPanel2_Container.Controls.Add(this.txtBillID);
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblMaker);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblBillId);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(850, 137);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(337, 75);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(143, 20);
            this.txtMaker.TabIndex = 22;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(94, 75);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 23;
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(337, 35);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(143, 27);
            this.postDateEnd.TabIndex = 19;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(260, 35);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaker.Location = new System.Drawing.Point(260, 71);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 16;
            this.lblMaker.Text = "制单人";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(16, 35);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedBeginDate.TabIndex = 14;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(94, 35);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(143, 27);
            this.postDateBegin.TabIndex = 21;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(17, 71);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 24);
            this.lblBillId.TabIndex = 15;
            this.lblBillId.Text = "单据编号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 192);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(858, 262);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptApplyOut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "RptApplyOut";
            this.Text = "仓库调出通知单";
            this.Load += new System.EventHandler(this.Rpt_Warehouse_Pureceipt2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
