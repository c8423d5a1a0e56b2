/*
 * Builds a VIP purchase-behaviour report form: the user sets VIP and goods filters, sale and entry
 * date ranges, birth year and month ranges, and picks output columns, and the form sends these to
 * the report service and shows the returned rows in the query panel grid. The constructor creates
 * the controls, then initialize fills the combos, hooks the query button and builds the
 * output-item lists. Each output item pairs a caption with an SQL expression, and items saved
 * earlier for the operator are moved from the available list to the selected list. At query time
 * getConditonDataSet packs the filters and a copy of the selected items into one DataSet,
 * rebuilding the average-days expression because it embeds the sale dates as literals.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid;
using DorvitecCommon;
using Dorvitec.Web;
namespace CalraVia.Warehouse
{
	/// <summary>
	/// VIP消费行为统计表。
	/// </summary>
	public class RptVIPFX : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Used as the key for the export-item lookup, the operator's saved output items and the
		/// report fetch, and as the request DataSet name.
		/// </summary>
		private const string Module_Name = "RptVIPFX";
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
		private CalraVia.Component.DateEdit dateInputEnd;
		private CalraVia.Component.DateEdit dateInputBegin;
		private DevExpress.XtraEditors.LabelControl lblInputEndDate;
		private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.ComboBoxEdit cboYearEnd;
		private DevExpress.XtraEditors.ComboBoxEdit cboYearBegin;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.ComboBoxEdit cboMonthEnd;
		private DevExpress.XtraEditors.ComboBoxEdit cboMonthBegin;
		private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		private System.ComponentModel.IContainer components = null;
		
		public RptVIPFX()
		{
			InitializeComponent();
			// Must follow InitializeComponent, since initialize reads and changes the controls it
			// creates.
			initialize();
		}
		private void locale()
		{
		}
		private void initialize() 
		{
			ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
			// The entry-date range defaults to the last month; for example, today the 15th gives
			// the 15th of the previous month through today.
			dateInputBegin.DateTime = DateTime.Today.AddMonths(-1);
			dateInputEnd.DateTime = DateTime.Today;
			cboYearBegin.Properties.Items.Clear();
			cboYearEnd.Properties.Items.Clear();
			cboMonthBegin.Properties.Items.Clear();
			cboMonthEnd.Properties.Items.Clear();
			// The leading empty item lets the user choose no year or month; getConditonDataSet
			// sends no filter for empty text.
			cboYearBegin.Properties.Items.Add("");
			cboYearEnd.Properties.Items.Add("");
			cboMonthBegin.Properties.Items.Add("");
			cboMonthEnd.Properties.Items.Add("");
			// icount from 0 to 54 gives 55 years, from the current year back 54 years. The month
			// lists filled by the designer are cleared and rebuilt with the same items.
			for (int icount = 0; icount <= 54; icount++)
			{
				cboYearBegin.Properties.Items.Add(DateTime.Now.AddYears(-icount).Year);
				cboYearEnd.Properties.Items.Add(DateTime.Now.AddYears(-icount).Year);
			}
			for (int icount = 1; icount <= 12; icount++)
			{
				cboMonthBegin.Properties.Items.Add(icount.ToString());
				cboMonthEnd.Properties.Items.Add(icount.ToString());
			}
			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
			popupEditE1.Module = Module_Name;
			initializeExportItem();
			// The export button shows only when the operator has the AllowToExcel right.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
			Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false,true);
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
		}
		private void initializeExportItem()
		{
			// These tables are replaced at the end of this method by the built table and the saved
			// selection.
			DataSet ds = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
			popupEditE1.DataTable1 = ds.Tables[0];
			if (ds.Tables.Count >= 2)
				popupEditE1.DataTable2 = ds.Tables[1];
			DataTable table = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(table, "VIP编号", "A.VIP_Card", true, true);
			ConditionGeneric.OutItemAdd(table, "姓名", "v.Name", true, true);
			ConditionGeneric.OutItemAdd(table, "货号", "a.Goods_No", true, true);
			ConditionGeneric.OutItemAdd(table, "品名", "g.Goods_Name", true, true);
			ConditionGeneric.OutItemAdd(table, "颜色编号", "a.COlorID", true, true);
			ConditionGeneric.OutItemAdd(table, "颜色说明", "vgc.Color", true, true);
			ConditionGeneric.OutItemAdd(table, "尺码", "gs.size", true, true);
			ConditionGeneric.OutItemAdd(table, "数量", "sum(a.Quantity)", true, false);
			ConditionGeneric.OutItemAdd(table, "累计消费次数", "count(distinct a.CheckID)", true, false);
			// The day span here uses the sale dates held when this list is built; getConditonDataSet
			// sets it again from the chosen dates at query time. A 30-day span over 4 distinct
			// checks gives 7.5 days per visit.
			ConditionGeneric.OutItemAdd(table, "平均消费天数", averageDaysField(), true, false);
			// Tag-price columns are offered only with the BrowseDpPrice right, and sales amount
			// only with BrowseDiscountPrice.
			if(Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(table, "吊牌价", "g.UnitPrice", true, true);
				ConditionGeneric.OutItemAdd(table, "吊牌额", "sum(a.Quantity*g.UnitPrice)", true, false);
			}
			if(Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
			{
				ConditionGeneric.OutItemAdd(table, "生意额", "sum(a.Amount)", true, false);
			}
			// Average discount is sales amount over tag amount, or 0 when the tag total is null or
			// zero, which avoids dividing by zero; 800 sold against 1000 at tag price gives 0.8.
			ConditionGeneric.OutItemAdd(table, "平均折扣", string.Format("case when isnull(sum(a.Quantity*g.UnitPrice),0)=0 then 0 else cast(sum(a.Amount)/sum(a.Quantity*g.UnitPrice) as numeric(30,{0})) end",DecimalPalces.Discount_DecimalPlaces), true, false);
			ConditionGeneric.OutItemAdd(table, "最后消费日期", "max(b.CheckDate)", true, false);
			ConditionGeneric.OutItemAddVIPItem(table, "v.", "VIP资料");
			// The ID joins the parent and field captions, the same key the saved-item lookup below
			// matches against. InsertAt 5 makes this the sixth row, ahead of the 颜色说明 row, not
			// next to the other VIP资料 rows.
			DataRow addRow=table.NewRow();
			addRow["ID"]="VIP资料VIP发卡店铺简称";
			addRow["ParentID"]="VIP资料";
			addRow["FieldName"]="ct.Abbrev";
			addRow["FieldCaption"]="VIP发卡店铺简称";
			addRow["IsAllowAs"]="True";
			addRow["IsGroup"]="True";
			table.Rows.InsertAt(addRow, 5);
			ConditionGeneric.OutItemAdd(table, "VIP发卡店铺名称", "ct.Customer_Na", true, true, "VIP资料");
			ConditionGeneric.OutItemAdd(table, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
			ConditionGeneric.OutItemAdd(table, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");
			// Clone copies only the schema, so dataTable2 starts empty and receives only saved
			// selections.
			DataTable dataTable2 = table.Clone();
			DataTable dataTableSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator,Module_Name);
			foreach (DataRow row in dataTableSaved.Rows)
			{
				// Saved rows are matched by their Caption value against ID. A saved item with no
				// match, such as a price column the operator lacks the right for, is skipped. Each
				// match is removed from the available table, so no item shows on both sides, and
				// the saved order is kept.
				DataRow[] findrows = table.Select(string.Format("ID = '{0}'",row["Caption"].ToString()));
				if (findrows.Length==0)
					continue;
				DataRow toRow = findrows[0];
				dataTable2.ImportRow(toRow);
				table.Rows.Remove(toRow);
			}
			popupEditE1.DataTable1 = table;
			popupEditE1.DataTable2 = dataTable2;
		}
		// 平均消费天数 over the span of the chosen sale dates.
		private string averageDaysField()
		{
			// The dates become literals formatted by ToShortDateString in the current culture. A
			// begin on the 1st and an end on the 31st gives 30 days; over 3 distinct checks that
			// is 10.
			return string.Format("cast(datediff(day,'{0}','{1}')*1.0/Count(distinct a.CheckID) as numeric(30,{2}))", dateBegin.DateTime.ToShortDateString(), dateEnd.DateTime.ToShortDateString(), DecimalPalces.Discount_DecimalPlaces);
		}
		private DataSet getConditonDataSet()
		{
			DataSet dataSet = new DataSet(Module_Name);
		 
			// A null table means nothing is selected, and the filter is left out. The copy is
			// renamed, so the control's own table keeps its name.
			if(bmsVip.SelectProperties.GetSelectedDataTable(true)!=null)
			{
				DataTable dtCustomer = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
				dtCustomer.TableName="CustomerVIPFilter";
				dataSet.Tables.Add(dtCustomer);
			}
			if(bmsGoods.SelectProperties.GetSelectedDataTable(true)!=null)
			{
				DataTable dtDeclarees = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				dtDeclarees.TableName = "GoodsFilter";
				dataSet.Tables.Add(dtDeclarees);
			}
			
			// Each date is sent only when its box is checked, keyed by the control's Name, so
			// renaming a control changes the filter key.
			if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, dateBegin.Name, dateBegin.Text);
			if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, dateEnd.Name, dateEnd.Text);
			if (dateInputBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, dateInputBegin.Name, dateInputBegin.Text);
			if (dateInputEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, dateInputEnd.Name, dateInputEnd.Text);

			if(cboYearBegin.Text != "") ConditionGeneric.AppendOtherFilterTable(dataSet, "YearBegin", cboYearBegin.Text);
			if (cboYearEnd.Text != "") ConditionGeneric.AppendOtherFilterTable(dataSet, "YearEnd",  cboYearEnd.Text);
			if (cboMonthBegin.Text != "") ConditionGeneric.AppendOtherFilterTable(dataSet, "MonthBegin",  cboMonthBegin.Text);
			if(cboMonthEnd.Text != "") ConditionGeneric.AppendOtherFilterTable(dataSet, "MonthEnd",  cboMonthEnd.Text); 
			
			// The caller has already checked that ResultValue is a non-empty table. The copy lets
			// FieldName be rewritten without changing the popup's own table.
			DataTable dataTable = ((DataTable)popupEditE1.ResultValue).Copy();
			dataTable.TableName = "OutItem";
			// The expression saved or built earlier holds the dates from that time, so it is
			// rebuilt from the dates chosen now.
			foreach (DataRow row in dataTable.Select("FieldCaption = '平均消费天数'"))
				row["FieldName"] = averageDaysField();
			dataSet.Tables.Add(dataTable);
			// Marks all rows unchanged before the set is sent.
			dataSet.AcceptChanges();
			return dataSet;
		}
		void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{ 
				// A null result and an empty table get the same prompt and focus the output
				// picker, so no query runs without output columns.
				if (popupEditE1.ResultValue == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
					popupEditE1.Focus();
					return;
				}
				if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}
				// Called with false here, against true at form setup, before the dates are read
				// into the conditions.
				ConditionGeneric.SetDateTimeControl(dateBegin,dateEnd,false);
				DataTable dataTableOutItem = (DataTable)popupEditE1.ResultValue;
				DataSet dataSet = getConditonDataSet();
				DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name,dataSet,CalraVia.Define.ReportHelper.Operator);
				// The size table is optional. The grid takes the table named ReportData, and an
				// empty result set leaves the grid as it was.
				if (ds.Tables.Count>0)
				{  
					if (ds.Tables.Contains("SizeClass"))
						queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
					
					queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
				}
			}
			catch (Exception ex)
			{
				// Any failure while building the conditions or fetching data is shown as a
				// message, and the grid keeps its previous data.
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}


		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法。修改此方法的内容请使用代码编辑器打开此代码文件。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
			this.cboMonthEnd = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboYearEnd = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboMonthBegin = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cboYearBegin = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.dateInputEnd = new CalraVia.Component.DateEdit();
			this.dateEnd = new CalraVia.Component.DateEdit();
			this.dateInputBegin = new CalraVia.Component.DateEdit();
			this.dateBegin = new CalraVia.Component.DateEdit();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblVip = new DevExpress.XtraEditors.LabelControl();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMonthEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboYearEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMonthBegin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboYearBegin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
			this.dockPanel1.OriginalSize = new System.Drawing.Size(887, 190);
			this.dockPanel1.Size = new System.Drawing.Size(777, 190);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.bmsVip);
			this.dockPanel1_Container.Controls.Add(this.labelControl5);
			this.dockPanel1_Container.Controls.Add(this.labelControl4);
			this.dockPanel1_Container.Controls.Add(this.cboMonthEnd);
			this.dockPanel1_Container.Controls.Add(this.cboYearEnd);
			this.dockPanel1_Container.Controls.Add(this.cboMonthBegin);
			this.dockPanel1_Container.Controls.Add(this.cboYearBegin);
			this.dockPanel1_Container.Controls.Add(this.labelControl3);
			this.dockPanel1_Container.Controls.Add(this.labelControl2);
			this.dockPanel1_Container.Controls.Add(this.dateInputEnd);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.dateInputBegin);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.lblInputEndDate);
			this.dockPanel1_Container.Controls.Add(this.lblInputBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblVip);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(769, 163);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// bmsVip
			// 
			this.bmsVip.Caption = "多选控件";
			this.bmsVip.EnterMoveNextControl = true;
			this.bmsVip.Location = new System.Drawing.Point(69, 13);
			this.bmsVip.Name = "bmsVip";
			this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsVip.Size = new System.Drawing.Size(143, 20);
			this.bmsVip.TabIndex = 71;
			// 
			// cboMonthEnd
			// 
			this.cboMonthEnd.Location = new System.Drawing.Point(662, 76);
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
			this.cboYearEnd.Location = new System.Drawing.Point(662, 46);
			this.cboYearEnd.Name = "cboYearEnd";
			this.cboYearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboYearEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboYearEnd.Size = new System.Drawing.Size(100, 20);
			this.cboYearEnd.TabIndex = 9;
			// 
			// cboMonthBegin
			// 
			this.cboMonthBegin.Location = new System.Drawing.Point(519, 75);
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
			this.cboYearBegin.Location = new System.Drawing.Point(519, 48);
			this.cboYearBegin.Name = "cboYearBegin";
			this.cboYearBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboYearBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cboYearBegin.Size = new System.Drawing.Size(100, 20);
			this.cboYearBegin.TabIndex = 9;
			// 
			// labelControl3
			// 
			this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl3.Location = new System.Drawing.Point(456, 74);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(57, 24);
			this.labelControl3.TabIndex = 6;
			this.labelControl3.Text = "出生月份";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(456, 43);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(57, 24);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "出生年份";
			// 
			// dateInputEnd
			// 
			this.dateInputEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.dateInputEnd.Checked = true;
			this.dateInputEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateInputEnd.Location = new System.Drawing.Point(257, 77);
			this.dateInputEnd.Name = "dateInputEnd";
			this.dateInputEnd.Size = new System.Drawing.Size(143, 27);
			this.dateInputEnd.TabIndex = 6;
			// 
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.dateEnd.Checked = true;
			this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateEnd.Location = new System.Drawing.Point(257, 43);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(143, 27);
			this.dateEnd.TabIndex = 6;
			// 
			// dateInputBegin
			// 
			this.dateInputBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.dateInputBegin.Checked = true;
			this.dateInputBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateInputBegin.Location = new System.Drawing.Point(69, 77);
			this.dateInputBegin.Name = "dateInputBegin";
			this.dateInputBegin.Size = new System.Drawing.Size(143, 27);
			this.dateInputBegin.TabIndex = 6;
			// 
			// dateBegin
			// 
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.dateBegin.Checked = true;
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
			this.popupEditE1.Location = new System.Drawing.Point(69, 123);
			this.popupEditE1.Module = null;
			this.popupEditE1.Name = "popupEditE1";
			this.popupEditE1.ReadOnly = true;
			this.popupEditE1.Size = new System.Drawing.Size(574, 24);
			this.popupEditE1.TabIndex = 5;
			// 
			// lblInputEndDate
			// 
			this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInputEndDate.Location = new System.Drawing.Point(208, 77);
			this.lblInputEndDate.Name = "lblInputEndDate";
			this.lblInputEndDate.Size = new System.Drawing.Size(43, 24);
			this.lblInputEndDate.TabIndex = 2;
			this.lblInputEndDate.Text = "至";
			// 
			// lblInputBeginDate
			// 
			this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInputBeginDate.Location = new System.Drawing.Point(11, 78);
			this.lblInputBeginDate.Name = "lblInputBeginDate";
			this.lblInputBeginDate.Size = new System.Drawing.Size(50, 24);
			this.lblInputBeginDate.TabIndex = 2;
			this.lblInputBeginDate.Text = "录入日期";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEndDate.Location = new System.Drawing.Point(208, 44);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(43, 24);
			this.lblEndDate.TabIndex = 2;
			this.lblEndDate.Text = "至";
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBeginDate.Location = new System.Drawing.Point(11, 44);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(50, 24);
			this.lblBeginDate.TabIndex = 2;
			this.lblBeginDate.Text = "开始日期";
			// 
			// lblVip
			// 
			this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblVip.Location = new System.Drawing.Point(13, 10);
			this.lblVip.Name = "lblVip";
			this.lblVip.Size = new System.Drawing.Size(50, 24);
			this.lblVip.TabIndex = 2;
			this.lblVip.Text = "VIP";
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblOutput.Location = new System.Drawing.Point(11, 121);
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
			this.queryPanel1.Location = new System.Drawing.Point(0, 190);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(777, 204);
			this.queryPanel1.TabIndex = 1;
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(644, 79);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(12, 14);
			this.labelControl5.TabIndex = 10;
			this.labelControl5.Text = "至";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(644, 49);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(12, 14);
			this.labelControl4.TabIndex = 10;
			this.labelControl4.Text = "至";
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "选择项目";
			this.bmsGoods.Location = new System.Drawing.Point(257, 14);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(143, 20);
			this.bmsGoods.TabIndex = 72;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(218, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(33, 24);
			this.labelControl1.TabIndex = 73;
			this.labelControl1.Text = "货号";
			// 
			// RptVIPFX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(777, 394);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = "RptVIPFX";
			this.Text = "VIP消费行为分析";
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			this.dockPanel1_Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMonthEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboYearEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboMonthBegin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboYearBegin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The components container was created in InitializeComponent and passed to
			// dockManager1, so disposing it releases that component.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

	}
}
