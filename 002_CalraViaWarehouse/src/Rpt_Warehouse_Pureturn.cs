/*
 * Runs a report query form with filters and a chosen set of output columns, sends them to a report
 * service and shows the returned table in a grid. On Load, initialize localizes captions, sets
 * default dates, attaches the query handler, builds the output-item lists and sets up three
 * multi-select filters. Each query click checks that output items are chosen and recomputes the
 * start date. It then packs every active filter and the output items into one DataSet through
 * getConditonDataSet and sends it to GetRptData. The result is bound to the grid of queryPanel1,
 * and purchase and balance price columns are formatted.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using DorvitecConsole;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// 采购退货查询报表。
	/// </summary>
	public class Rpt_Warehouse_Pureturn : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shared key for this form: it names the locale strings, the output-item module, the saved
		/// output items, the condition DataSet and the module passed to GetRptData, so changing it
		/// changes all of those lookups together.
		/// </summary>
		private const string Module_Name = "Rpt_Warehouse_Pureturn";

		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private CalraVia.Component.DateEdit dateEnd;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		private CalraVia.Component.DateEdit dateBegin;
		private DevExpress.XtraEditors.LabelControl lblSupply;
		private CalraVia.Component.PopupEditE popupEditE1;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private DevExpress.XtraEditors.TextEdit txtMaker;
		private CalraVia.Component.DateEdit inputDateBegin;
		private DevExpress.XtraEditors.TextEdit txtBillID;
		private DevExpress.XtraEditors.LabelControl lblInputEndDate;
		private CalraVia.Component.DateEdit postDateEnd;
		private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
		private CalraVia.Component.DateEdit inputDateEnd;
		private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
		private DevExpress.XtraEditors.LabelControl lblMaker;
		private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
		private CalraVia.Component.DateEdit postDateBegin;
		private DevExpress.XtraEditors.LabelControl lblBillId;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
        /// <summary>
        /// The three multi-select controls feed getConditonDataSet; each selection becomes its own
        /// filter table there.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
		private DevExpress.XtraEditors.CheckEdit chkVerticalSize;
		/// <summary>
		/// Item order matters: getConditonDataSet maps index 1 and 2 to "posted" 1 and 0, index 3
		/// and 4 to "JiZhang" 1 and 0, and index 0 adds no filter.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup rgPost;
		
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		public Rpt_Warehouse_Pureturn()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			
			// The export button is shown only if the current user holds the "AllowToExcel" module
			// right; all other setup waits for the Load event.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

		/// <summary>
		/// Each lookup gets a key plus the control's current designer text, so the Chinese captions
		/// set in InitializeComponent are what the lookup receives when no other text is given.
		/// </summary>
		private void locale()
		{
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);

            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);

            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // Only the first three radio items are localized; items 3 and 4 keep their designer
            // text.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
		}

		private void initialize()
		{
			locale();

			// The start date is checked by default and first set to one month back, for example 15
			// March gives 15 February. That value is then passed through GetFromDateByOptions,
			// whose result replaces it.
			dateBegin.DateTime = DateTime.Today.AddMonths(-1);
			dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
			// dateEnd stays unchecked (the designer sets Checked = false), so by default only the
			// start date is sent as a filter.
			dateEnd.DateTime = DateTime.Today;

			// Posted and input dates default to today but stay unchecked, so they add no filter
			// until the user ticks them.
			postDateBegin.DateTime = DateTime.Today;
			postDateEnd.DateTime = DateTime.Today;

			inputDateBegin.DateTime = DateTime.Today;
			inputDateEnd.DateTime = DateTime.Today;

			// The handler is attached here rather than in the constructor, so querying works only
			// after Load has run.
			queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
			
			// Runs after popupEditE1.Module is set, so the output popup already carries the module
			// key when its tables are filled.
			initializeExportItem();

			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, (DataSet)null, false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, (DataSet)null);
			Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, (DataSet)null);
		}

		/// <summary>
		/// Builds the table of selectable output items; each row pairs a Chinese caption with an
		/// SQL expression over table aliases. Expressions wrapped in SUM pass false as the last
		/// flag, while plain columns pass true.
		/// </summary>
		private void initializeExportItem()
		{
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "单据编号", "a.PureturnId", true, true);
            ConditionGeneric.OutItemAdd(dt, "单据日期", "a.Receipt_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "供应商编号", "a.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "供应商简称", "st.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(dt, "采购退货通知单", "pt.PuReNoticeID", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库名称", "wt.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色", "a.ColorId", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "clr.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "税率", "a.TaxRate", true, true);
            ConditionGeneric.OutItemAdd(dt, "不含税价", "a.NotTaxPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(ISNULL(a.Quantity,0))", true, false);
            ConditionGeneric.OutItemAdd(dt, "不含税金额", "SUM(ISNULL(a.Quantity,0)*a.NotTaxPrice)", true, false);
            ConditionGeneric.OutItemAdd(dt, "采购价", "a.UnitPrice", true, true);
			ConditionGeneric.OutItemAdd(dt, "采购额", "SUM(ISNULL(a.Quantity,0)*a.unitPrice)", true, false);
            // The five cost columns, all read from vp, are offered only to users who hold the
            // "BrowseCostPrice" right.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本金额", "SUM(ISNULL(a.Quantity,0)*vp.CostPrice)", true, false);

                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }
            ConditionGeneric.OutItemAdd(dt, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人姓名", "ou.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人姓名", "pu.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "录入日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "备注", "CAST(a.Remark AS VARCHAR(2000))", true, true);
            ConditionGeneric.OutItemAdd(dt, "出货人", "a.DeliveryUserNo", true, true);
            ConditionGeneric.OutItemAdd(dt, "扫描人", "a.ScanUserNo", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "吊牌额", "SUM(ISNULL(a.Quantity,0)*g.unitPrice)", true, false);
            // The discount is null when the tag price is null or zero, which avoids a division by
            // zero. For example, a purchase price of 80 against a tag price of 100 gives 0.80.
            ConditionGeneric.OutItemAdd(dt, "折扣", "CASE WHEN ISNULL(g.UnitPrice,0)<>0 THEN CONVERT(DECIMAL(18,2),a.UnitPrice/g.UnitPrice) END", true, true);
            ConditionGeneric.OutItemAdd(dt, "说明", "CONVERT(VARCHAR(1000),a.Explain)", true, true);

            // Appends the extra warehouse, goods and supplier fields under the same aliases used
            // above, and passes "UnitPrice" in an extra array for the goods fields.
            ConditionGeneric.OutItemAddWarehouseItem(dt, "wt.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });
            ConditionGeneric.OutItemAddSypplyItem(dt, "st.", "供应商资料");

            //根据已保存的输出项 生成常用answerList
            DataTable dtAnswerList = dt.Clone();
            // Saved output items for this operator are moved from dt into dtAnswerList by
            // importing each row and then removing it, so no item appears in both tables.
            // dtAnswerList starts as an empty clone with the same columns, and saved captions with
            // no matching ID are skipped.
            DataTable dataTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dataTable.Rows)
            {
                DataRow[] rws = dt.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rws.Length == 0) continue;

                DataRow drv = rws[0];
                dtAnswerList.ImportRow(drv);
                dt.Rows.Remove(drv);
            }

            // DataTable1 holds the items still available and DataTable2 holds the preselected
            // ones.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtAnswerList;
		}						

		/// <summary>
		/// Builds the condition DataSet sent to the report service. It holds filter tables from the
		/// multi-selects, named values from AppendOtherFilterTable, and the chosen output items as
		/// table "OutItem".
		/// </summary>
		private DataSet getConditonDataSet()
		{
            DataSet ds = new DataSet(Module_Name);

            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied before it is renamed, so the table and key column of the
                // control keep their own names; the key column is renamed to its Chinese caption.
                DataTable dt = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "Supply";
                dt.Columns["Supply_No"].ColumnName = "供应商编号";
                ReportHelper.AppendFilterTable(ds, dt);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "Goods";
                dt.Columns["Goods_No"].ColumnName = "货号";
                ReportHelper.AppendFilterTable(ds, dt);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "Warehouse";
                dt.Columns["Warehouse_No"].ColumnName = "仓库编号";
                ReportHelper.AppendFilterTable(ds, dt);
            }
			// Dates are sent as the controls' display text, and only when the control is checked.
			if (dateBegin.Checked)	ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
			if (dateEnd.Checked)	ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);
			if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "postDateBegin", postDateBegin.Text);
			if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "postDateEnd", postDateEnd.Text);
			if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "inputDateBegin", inputDateBegin.Text);
			if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "inputDateEnd", inputDateEnd.Text);
			// Blank or whitespace-only input adds no filter; otherwise the untrimmed text is sent.
			if (txtBillID.Text.Trim() != "") ConditionGeneric.AppendOtherFilterTable(ds, "billID", txtBillID.Text);
			if (txtMaker.Text.Trim() != "") ConditionGeneric.AppendOtherFilterTable(ds, "maker", txtMaker.Text);
			if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "posted", "1");
			if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "posted", "0");

            if (rgPost.SelectedIndex == 3)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "JiZhang", "1");
            }
            if (rgPost.SelectedIndex == 4)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "JiZhang", "0");
            }
            // Always sent, as "1" or "0", whatever else is selected.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVerticalSize", chkVerticalSize.Checked ? "1" : "0");

			// A copy is added so the DataSet does not take the popup's own table. The caller has
			// already rejected a null or empty ResultValue.
			DataTable dtOutItem = popupEditE1.ResultValue.Copy();
			dtOutItem.TableName = "OutItem";
			ds.Tables.Add(dtOutItem);
						
			// Marks every row in the condition set as unchanged before it is handed to the report
			// call.
			ds.AcceptChanges();

			return ds; 
		}

		/// <summary>
		/// Runs one query: validate the output items, settle the start date, build the conditions,
		/// fetch the data, bind it, then adjust the column captions and price formats.
		/// </summary>
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
                // A null selection and an empty one get the same prompt and both return focus to
                // the output popup.
                if (popupEditE1.ResultValue == null)//输出项为null时直接提示，避免输出报错
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

				if (popupEditE1.ResultValue.Rows.Count == 0)
				{
					XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}		

                // GetFromDateByOptions is applied again before every query: to the chosen date
                // when the box is checked, otherwise to DateTime.MinValue. Any result other than
                // MinValue checks the box and overwrites the date, so the option can force a start
                // date even after the user unchecked it.
                DateTime fromDate;
                if (dateBegin.Checked)
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!fromDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = fromDate;
                }
                
                DataSet ds = getConditonDataSet();
                DataSet eds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

				// Binding happens only when tables came back. A "SizeClass" table, when present,
				// is given to the grid first, then "ReportData" becomes the data source.
				if (eds.Tables.Count > 0)
				{
					if (eds.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = eds.Tables["SizeClass"];
					queryPanel1.GridControl.DataSource = eds.Tables["ReportData"];
				}
                //将零售额列改为采购额
                if (queryPanel1.GridControl.GridView.Columns["零售额"] != null)
                {
                    queryPanel1.GridControl.GridView.Columns["零售额"].Caption = "采购额";
                    queryPanel1.GridControl.GridView.Columns["零售额"].FieldName = "采购额";
                }
                //采购类单据统一处理采购价、结算价的显示格式
                Torvoza.Eip.BusinessCommon.BillFormatPurchasePriceDecimal(queryPanel1.GridControl.GridView,
                                                                            "采购价", "",
                                                                            "采购额");
                Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView,
                                                                            "结算价", "",
                                                                            "结算额");
			}
			catch (Exception ex)
			{ 
				// Any failure in the query path ends in a message box showing only the exception
				// text; nothing is rethrown.
				XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); 
			}
		}

		private void Rpt_Warehouse_Pureturn_Load(object sender, EventArgs e)
		{
			// Runs all setup on Load, after the constructor has built the controls.
			initialize();	
		}

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on explicit disposal; dockManager1 was created
            // inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        /// <summary>
        /// Lays out two tabbed dock panels at the top ("过滤条件" and "其他条件") holding the filter
        /// controls, and fills the rest with queryPanel1. The fixed dates set here are replaced in
        /// initialize, and the order of the rgPost items is relied on by getConditonDataSet.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkVerticalSize = new DevExpress.XtraEditors.CheckEdit();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtMaker = new DevExpress.XtraEditors.TextEdit();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.inputDateEnd = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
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
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 192);
            this.panelContainer1.Size = new System.Drawing.Size(901, 192);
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
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(722, 137);
            this.dockPanel1.Size = new System.Drawing.Size(893, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.chkVerticalSize);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(893, 137);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkVerticalSize
            // 
            this.chkVerticalSize.Location = new System.Drawing.Point(465, 85);
            this.chkVerticalSize.Name = "chkVerticalSize";
            this.chkVerticalSize.Properties.Caption = "尺码竖排";
            this.chkVerticalSize.Size = new System.Drawing.Size(83, 19);
            this.chkVerticalSize.TabIndex = 52;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(78, 19);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 20);
            this.bmsSupply.TabIndex = 62;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(305, 19);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 61;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(562, 18);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(188, 20);
            this.bmsWarehouse.TabIndex = 60;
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
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(484, 15);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse.TabIndex = 10;
            this.lblWarehouse.Text = "仓库";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(0, 16);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 24);
            this.lblSupply.TabIndex = 10;
            this.lblSupply.Text = "供应商";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Code;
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
            this.lblGoods.Location = new System.Drawing.Point(226, 16);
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
            this.dockPanel2.Size = new System.Drawing.Size(893, 137);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtMaker);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
            this.dockPanel2_Container.Controls.Add(this.txtBillID);
            this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblMaker);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblBillId);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(893, 137);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(321, 86);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(143, 20);
            this.txtMaker.TabIndex = 22;
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(94, 20);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(143, 27);
            this.inputDateBegin.TabIndex = 20;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(94, 86);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 23;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(243, 21);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止日期";
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(321, 54);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(143, 27);
            this.postDateEnd.TabIndex = 19;
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(16, 21);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 17;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(321, 20);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(143, 27);
            this.inputDateEnd.TabIndex = 18;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(243, 55);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaker.Location = new System.Drawing.Point(243, 86);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 16;
            this.lblMaker.Text = "制单人";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(16, 55);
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
            this.postDateBegin.Location = new System.Drawing.Point(94, 54);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(143, 27);
            this.postDateBegin.TabIndex = 21;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(16, 86);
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
            this.queryPanel1.Size = new System.Drawing.Size(901, 262);
            this.queryPanel1.TabIndex = 1;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(465, 47);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "记账"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未记账")});
            this.rgPost.Size = new System.Drawing.Size(285, 29);
            this.rgPost.TabIndex = 63;
            // 
            // Rpt_Warehouse_Pureturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(901, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "Rpt_Warehouse_Pureturn";
            this.Text = "采购退货";
            this.Load += new System.EventHandler(this.Rpt_Warehouse_Pureturn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.ResumeLayout(false);

        }
	}
}
