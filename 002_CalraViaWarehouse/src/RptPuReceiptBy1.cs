/*
 * Builds a warehouse goods-receipt report. The user picks filters and output columns, the form
 * sends them to Torvoza.Fgs.Agent.Report.GetRptData under the key Module_Name, and the returned
 * "ReportData" table is bound to the query panel's grid. _IsAgent is set by the constructor or the
 * IsAgent setter, and it changes three things: whether the supplier filter is shown and sent,
 * which output columns are offered, and which IsAgent/BillType filter values go out. Load runs
 * initialize(), which localizes captions, sets default dates, wires the Query button and fills the
 * output-column picker. A query first checks the chosen columns, then calls getConditonDataSet()
 * and binds the result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Component;
using DorvitecControls;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using Torvoza.Eip;
using DevExpress.XtraGrid.Views.BandedGrid;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using DateEdit = CalraVia.Component.DateEdit;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// 厂家来货.
	/// </summary>
	public class RptPuReceiptBy1 : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Read by locale(), initializeExportItem() and getConditonDataSet(), all of which run from
		/// Load or later, so it must be set before the form loads. A value that is neither
		/// TrueValue nor FalseValue sends no IsAgent or BillType filter at all.
		/// </summary>
		private BoolState _IsAgent; // 厂家，代理
		/// <summary>
		/// One key used for the locale strings, the output picker's module, the saved output
		/// columns, the DataSet name and the report name passed to GetRptData.
		/// </summary>
		private const string Module_Name = "RptPuReceiptBy1";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DateEdit dateBegin;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.TextEdit txtPostUser;
        private DateEdit inputDateBegin;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private DateEdit inputDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private DevExpress.XtraEditors.RadioGroup rgJiZhang;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.CheckEdit chkVerticalSize;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        /// <summary>
        /// Shown only when the AllowPictureToExcel right is held; see RptPuReceiptBy1_Load.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExportEx;

		/// <summary>
		/// 是否是代理.
		/// </summary>
		public BoolState IsAgent{set{ _IsAgent = value; }}

		/// <summary>
		/// 仓库收货报表是否显示进货成本.
		/// </summary>
		public bool IsWareReceiveShowPurPrice{ set { _IsWareReceiveShowPurPrice = value;} }

		/// <summary>
		/// 记录仓库收货报表是否显示进货成本,初始值为true.
		/// </summary>
		private bool _IsWareReceiveShowPurPrice = true;
		/// <summary>
		///  Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// 厂家来货
		/// </summary>
        public RptPuReceiptBy1()
		{
			InitializeComponent();
			// This constructor leaves _IsWareReceiveShowPurPrice at its initializer value of true
			// unless the setter changes it later.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}
		/// <summary>
		/// 厂家来货.
		/// </summary>
		/// <param name="isAgent">是否是代理.</param>
        public RptPuReceiptBy1(BoolState isAgent)
		{
			 _IsAgent  = isAgent;
			// The right is read before InitializeComponent, and the flag is only used later by
			// initializeExportItem(), so this order is harmless.
			_IsWareReceiveShowPurPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("WareReceiveShowPurPrice");

			InitializeComponent();
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

		/// <summary>语言初始化.</summary>
		private void locale()
		{
			// GetItem falls back to the current text as its default, so captions keep their
			// designer values when a key is absent.
			PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);

			#region			语言初始化

			this.Text = CalraVia.Generic.Util.GetItem(localeStrings,"Title",this.Text);			

			// Agents have no supplier filter. getConditonDataSet() skips the SupplyFilter table
			// under the same condition, so a hidden selection is never sent.
			if (this._IsAgent == BoolState.TrueValue)
			{
				lblSupply.Visible = false;
				bmsSupply.Visible = false;
			}


			this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods,this.lblGoods.Text);
			this.lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply,this.lblSupply.Text);

			this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods,this.bmsGoods.Caption);
			this.bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply,this.bmsSupply.Caption);

			this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition,this.dockPanel1.Text);
			this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition,this.dockPanel2.Text);

			this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId,this.lblBillId.Text);
			this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate,this.lblBeginDate.Text);
			this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate,this.lblEndDate.Text);
			this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate,this.lblPostedBeginDate.Text);
			this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate,this.lblPostedEndDate.Text);
			this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate,this.lblInputBeginDate.Text);
			this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate,this.lblInputEndDate.Text);
			this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output,this.lblOutput.Text);

			this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output,this.popupEditE1.Caption);

			// The indices 0, 1 and 2 (all, posted, unposted) must stay in this order, because
			// getConditonDataSet() maps index 1 to Posted=1 and index 2 to Posted=0.
			this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All,this.rgPost.Properties.Items[0].Description);
			this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted,this.rgPost.Properties.Items[1].Description);
			this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted,this.rgPost.Properties.Items[2].Description);


			#endregion
		}
		/// <summary>初始化.</summary>
		private void initialize()
		{
			locale();

			// Only dateBegin is checked here. The end date and both "other condition" ranges keep
			// the designer's Checked = false, so their values are ignored until the user ticks
			// them.
			this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
			this.dateBegin.Checked = true;
			//过滤条件
			this.dateBegin.DateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
			this.dateEnd.DateTime = DateTime.Today;			
			//其他条件
			this.postDateBegin.DateTime = DateTime.Today.AddMonths(-1);
			this.postDateEnd.DateTime = DateTime.Today;			
			this.inputDateBegin.DateTime = DateTime.Today.AddMonths(-1);
			this.inputDateEnd.DateTime = DateTime.Today;

			// The handler is attached here and not in the designer. Load runs once, so it is
			// attached once.
			queryPanel1.QueryClick+=new EventHandler(QueryButtonPanel_QueryClick);
			// Set before initializeExportItem(), which fills this control's tables.
			this.popupEditE1.Module = Module_Name;
			initializeExportItem();

			// 多选控件
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods,false,null,false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse,false,null);
			Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply,false,null,Torvoza.Eip.SupplySelectFilter.BalanceMathodEnum.AllFlag);
		}
		/// <summary>
		/// 初始化输出选择.
		/// </summary>
		private void initializeExportItem()
		{
			// 输出选项
            DataTable dtOutItemTable = ConditionGeneric.CreateOutItemTable();
			// Arguments are caption, SQL expression and two flags. Aggregates (SUM…), the average
			// discount and the image and size columns pass false as the last flag; plain columns
			// pass true.
			ConditionGeneric.OutItemAdd(dtOutItemTable,"单号","a.PuReceiptID",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"手工单号","a.Manual_ID",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"收货日期","a.Receipt_Date",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"出货单号","a.WareDeliveryID",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"出货日期","a.Delivery_Date",true,true);
			// Arrival, purchase-order and supplier columns are offered only to non-agents.
			if (!(this._IsAgent == BoolState.TrueValue))
			{
				ConditionGeneric.OutItemAdd(dtOutItemTable,"厂家到货通知单号","a.ArrivalID",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"厂家到货通知手工单号","Arrival.Manual_ID",true,true);
			
				ConditionGeneric.OutItemAdd(dtOutItemTable,"采购单号","a.Purchase_ID",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"采购单手工单号","Purchase.Manual_ID",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"采购单性质","Purchase.Kind",true,true);

				ConditionGeneric.OutItemAddSypplyItem(dtOutItemTable,"s.","供应商资料");
				ConditionGeneric.OutItemAdd(dtOutItemTable,"供应商编号","a.Supply_No",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"供应商简称","s.Supply_Abv",true,true);
			}
			// Agent-only delivery columns read from aliases d and wd.
			if (this._IsAgent == BoolState.TrueValue)
			{
				ConditionGeneric.OutItemAdd(dtOutItemTable,"出货日期","d.Delivery_Date",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"出货仓库编号","d.Warehouse_No",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"出货仓库名称","wd.Warehouse_Na",true,true);
			}
			ConditionGeneric.OutItemAdd(dtOutItemTable,"代理出货单号","a.DeliveryID",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"收货仓库","a.Warehouse_No",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"仓库名称","w.Warehouse_Na",true,true);

			ConditionGeneric.OutItemAdd(dtOutItemTable,"收货方式","a.ReceiptMode",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"价格类型","a.PriceType",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"货号","a.Goods_no",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"货品名称","g.Goods_Name",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"说明","a.Explain",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"颜色编号","a.ColorID",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"颜色说明","vgc.Color",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"内长","a.Long",true,true);
            // The image column selects NULL. Pictures are shown or exported later from the grid,
            // and btnExportEx_Click looks for a "图片" column.
            ConditionGeneric.OutItemAdd(dtOutItemTable, "图片", "CAST(NULL AS IMAGE)", true, false);
			// "#尺码#" is a marker, not SQL; both flags are false. The barcode check in
			// QueryButtonPanel_QueryClick counts this caption.
			ConditionGeneric.OutItemAdd(dtOutItemTable,"尺码","#尺码#",false,false);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"数量","SUM(a.Quantity)",true,false);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"条形码","bc.Barcode",true,true);
			
			// Tag price and amount are offered only with the BrowseDpPrice right.
			if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(dtOutItemTable,"吊牌价","g.UnitPrice",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"吊牌金额","SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )",true,false);
			}
			// Discount columns need the ReadRec right on WareReceiveShowPurPrice. Price and amount
			// also need _IsWareReceiveShowPurPrice, so the discounts can appear without the price.
			if (Torvoza.Eip.AccessRightManager.IsHaveRight("WareReceiveShowPurPrice","ReadRec"))
			{
				if (_IsWareReceiveShowPurPrice)
				{
					ConditionGeneric.OutItemAdd(dtOutItemTable,"采购价","a.UnitPrice",true,true);
					ConditionGeneric.OutItemAdd(dtOutItemTable,"采购金额","SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )",true,false);
				}
				// Per line: purchase price ÷ tag price, rounded to two decimals. For example, 60
				// against a tag of 100 gives 0.60. A zero or NULL tag price gives 0 instead of
				// dividing by zero.
				ConditionGeneric.OutItemAdd(dtOutItemTable,"采购折扣","CONVERT(Numeric(18, 2),CASE WHEN IsNull(g.[UnitPrice],0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(g.[UnitPrice],0) ELSE 0 END)",true,true);
				// Quantity-weighted: total purchase amount ÷ total tag amount. For example, 2
				// units at 60/100 and 1 unit at 80/100 give (120+80)/(200+100) = 0.67. A zero tag
				// total gives 0.
				ConditionGeneric.OutItemAdd(dtOutItemTable,"采购平均折扣","CONVERT(Numeric(18,2),CASE WHEN IsNull(SUM(a.Quantity * IsNull(g.[UnitPrice],0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(g.[UnitPrice],0) ),0) ELSE 0 END)",true,false);
			}

			if (!(this._IsAgent == BoolState.TrueValue))
			{
				if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
				{				
					ConditionGeneric.OutItemAdd(dtOutItemTable,"不含税价","a.NotTaxPrice",true,true);
					ConditionGeneric.OutItemAdd(dtOutItemTable,"不含税金额","SUM(a.Quantity * ISNULL(a.[NotTaxPrice],0) )",true,false);
					ConditionGeneric.OutItemAdd(dtOutItemTable,"税率","a.TaxRate",true,true);
				}

				// The option is compared as the string "1"; any other value hides the material
				// columns.
				if (Torvoza.Fgs.Agent.Report.GetOptions("EnableMaterialPrice")=="1")
				{
					ConditionGeneric.OutItemAdd(dtOutItemTable,"物料价","a.MaterialPrice",true,true);
					ConditionGeneric.OutItemAdd(dtOutItemTable,"物料金额","SUM(a.Quantity * ISNULL(a.[MaterialPrice],0) )",true,false);
				}
			}

			ConditionGeneric.OutItemAdd(dtOutItemTable,"收货人","a.ReceiptUserNo",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"制单日期","a.Input_Date",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"审核日期","a.PostedDate",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"制单人","a.Operator",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"制单人姓名","ro.UserName",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"审核人","a.Postuser",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"审核人姓名","rp.UserName",true,true);
			ConditionGeneric.OutItemAdd(dtOutItemTable,"备注","CAST(A.Remark AS VarChar(255))",true,true);

			if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
			{
				ConditionGeneric.OutItemAdd(dtOutItemTable,"计划成本价","vp.CostPrice",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"计划成本金额","SUM(a.Quantity * ISNULL(vp.CostPrice, 0) )",true,false);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"物料成本价","vp.MaterialPrice",true,true);
				ConditionGeneric.OutItemAdd(dtOutItemTable,"物料成本金额","SUM(a.Quantity * vp.MaterialPrice)",true,false);
				ConditionGeneric.OutItemAdd(dtOutItemTable, "加工成本价", "vp.MachiningPrice", true, true);
				ConditionGeneric.OutItemAdd(dtOutItemTable, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
			}

			ConditionGeneric.OutItemAddWarehouseItem(dtOutItemTable,"w.","仓库资料");
			// UnitPrice is excluded from the goods set, because the tag price is already added
			// above under the BrowseDpPrice right.
			ConditionGeneric.OutItemAddGoodsItem(dtOutItemTable,"g.","货品资料", new string[]{"UnitPrice"});

			// Clone copies only the schema. dt1 becomes the preselected list; dtOutItemTable keeps
			// whatever is left over.
			DataTable dt1 = dtOutItemTable.Clone();
			DataTable dt3 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator,Module_Name);
			foreach(DataRow row in dt3.Rows)
			{
				// A saved row's Caption is matched against this table's ID column. Saved columns
				// no longer offered, for example because a right was removed, are skipped.
				DataRow[] drs = dtOutItemTable.Select(string.Format("ID = '{0}'",row["Caption"].ToString()));
				if (drs.Length == 0) continue;
				DataRow drTmp = drs[0];

				// Each match is moved, not copied, so no column appears in both lists. dt1 keeps
				// the saved order.
				dt1.ImportRow(drTmp);
				dtOutItemTable.Rows.Remove(drTmp);
			}
			// DataTable1 holds the columns still available; DataTable2 holds the preselected ones.
			this.popupEditE1.DataTable1 = dtOutItemTable;
			this.popupEditE1.DataTable2 = dt1;
		}

		/// <summary>得到条件DataSet.</summary>
		/// <returns>条件DataSet.</returns>
		private DataSet getConditonDataSet()
		{
			// Tables sent: optional SupplyFilter, WarehouseFilter and GoodsFilter, then the scalar
			// filters added by AppendOtherFilterTable, and finally OutItem.
			DataSet ds = new DataSet(Module_Name);

			//// 供应商过滤条件
			if (this._IsAgent != BoolState.TrueValue)
			{
				if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
				{
					// Copied so that renaming the table does not touch the control's own selection
					// table.
					DataTable dtTemp = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
					dtTemp.TableName = "SupplyFilter";
					ds.Tables.Add(dtTemp);
				}
			}

			// 仓库过滤条件
			if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dtTemp = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				dtTemp.TableName = "WarehouseFilter";
				ds.Tables.Add(dtTemp);
			}

			// 货品过滤条件
			if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dtTemp = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				dtTemp.TableName = "GoodsFilter";
				ds.Tables.Add(dtTemp);
			}

			//过滤条件
			if (this._IsAgent ==BoolState.TrueValue)
			{
				// Agent and standard reports share Module_Name and are told apart on the server by
				// these two values.
				ConditionGeneric.AppendOtherFilterTable(ds,"IsAgent","1");
				ConditionGeneric.AppendOtherFilterTable(ds,"BillType","AgentPuReceiptBy1");
			}
			else if (this._IsAgent == BoolState.FalseValue)
			{
				ConditionGeneric.AppendOtherFilterTable(ds,"IsAgent","0");
				ConditionGeneric.AppendOtherFilterTable(ds,"BillType","StandardPuReceiptBy1");
			}
			// Dates are sent as the control's display text, and only when the box is checked.
			if (this.dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds,"DateBegin",this.dateBegin.Text);
			if (this.dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds,"DateEnd",this.dateEnd.Text);			

			//其他条件
			if (this.postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds,"PostedDateBegin",this.postDateBegin.Text);
			if (this.postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds,"PostedDateEnd",this.postDateEnd.Text);			
			if (this.inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds,"InputDateBegin",this.inputDateBegin.Text);
			if (this.inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds,"InputDateEnd",this.inputDateEnd.Text);

			// The emptiness test uses trimmed text, but the untrimmed text is what gets sent.
			if (!this.txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds,"BillID",this.txtBillID.Text);
			if (!this.txtPostUser.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds,"PostUser",this.txtPostUser.Text);
			// Index 0 (all) adds no Posted filter.
			if (this.rgPost.SelectedIndex==1)
				ConditionGeneric.AppendOtherFilterTable(ds,"Posted","1");
			if (this.rgPost.SelectedIndex==2)
				ConditionGeneric.AppendOtherFilterTable(ds,"Posted","0");		
	
			// Same mapping as rgPost: index 1 sends 1, index 2 sends 0, index 0 sends nothing.
			if (this.rgJiZhang.SelectedIndex == 1)
				ConditionGeneric.AppendOtherFilterTable(ds,"JiZhang","1");
			if (this.rgJiZhang.SelectedIndex == 2)
				ConditionGeneric.AppendOtherFilterTable(ds,"JiZhang","0");

			//输出条件
			ConditionGeneric.AppendOtherFilterTable(ds,"IsVerticalSize",chkVerticalSize.Checked ? "1" : "0");
			
			// ResultValue is dereferenced without a check. The query handler rejects a null or
			// empty selection before calling this method.
			DataTable result = this.popupEditE1.ResultValue.Copy();
			result.TableName = "OutItem";
			ds.Tables.Add(result);

			// Marks every added row as unchanged before the DataSet is handed off.
			ds.AcceptChanges();
			return ds;
		}
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
                // Null and zero-row selections get the same prompt, and focus returns to the
                // picker.
                if (this.popupEditE1.ResultValue == null)
				{
					XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.popupEditE1.Focus();
					return;
				}
				if (this.popupEditE1.ResultValue.Rows.Count == 0)
				{
					XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
					this.popupEditE1.Focus();
					return;
				}
				DateTime theDateTimeValue;
				// When unchecked, DateTime.MinValue is passed, so the options alone decide whether
				// a lower bound applies.
				if (this.dateBegin.Checked)
				{
					theDateTimeValue = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);
				}
				else
				{
					theDateTimeValue = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
				}
				
				// Any non-MinValue result re-checks dateBegin and overwrites its date, even if the
				// user had unchecked it. That adjusted text is what getConditonDataSet() sends.
				if(!theDateTimeValue.Equals(DateTime.MinValue))
				{
					this.dateBegin.Checked = true;
					this.dateBegin.DateTime =theDateTimeValue;		
				}				
				
				
				DataTable dt = (DataTable)this.popupEditE1.ResultValue;
				// The barcode column needs vertical-size mode plus all three of colour ID, inner
				// length and size. The count of 3 assumes each caption appears once in the
				// selection.
				if (dt.Select("FieldCaption='条形码'").Length == 1)
				{
					if (this.chkVerticalSize.Checked)
					{
						string errMsg = "FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
						if (dt.Select(errMsg).Length != 3)
						{
							XtraMessageBox.Show("条形码必须和 颜色、内长、尺码 同时输出,请检查!。", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
							this.popupEditE1.Focus();
							return;
						}
					}
					else
					{
						XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
						this.popupEditE1.Focus();
						return;
					}
				}
				// Built after the date adjustment above, so it carries the adjusted begin date.
				DataSet dataCondition = getConditonDataSet();
                DataSet dataResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataCondition, CalraVia.Define.ReportHelper.Operator);

				// Cleared first so that repeated queries do not pile up header lines. These lines
				// head the Excel export.
				this.queryPanel1.GridControl.XlsHeader.Clear();
				this.queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}",
					this.bmsWarehouse.Text,//仓库
					this.bmsGoods.Text,//货号
					this.rgPost.Properties.Items[rgPost.SelectedIndex].Description)); // 审核标志

				this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
					this.dateBegin.Checked ? dateBegin.Text : "", //开始日期
					this.dateEnd.Checked ? dateEnd.Text : "")); //截止日期

				// The grid is rebound only when tables come back; otherwise it keeps the previous
				// result. The size table is set before DataSource.
				if (dataResult.Tables.Count > 0)
				{
                    if (dataResult.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dataResult.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dataResult.Tables["ReportData"];
					ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
				}

				// Purchase price, discount and amount columns are formatted by caption. The second
				// call formats only the average discount.
				Torvoza.Eip.BusinessCommon.BillFormatPurchasePriceDecimal(this.queryPanel1.GridControl.GridView,"采购价","采购折扣","采购金额");
				Torvoza.Eip.BusinessCommon.BillFormatPurchasePriceDecimal(this.queryPanel1.GridControl.GridView,"","采购平均折扣","");
			}
			catch(Exception ex)
			{
				// Any failure in validation, the fetch or the binding is shown as a message, and
				// the grid is left as it was.
				XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
			}
		}
        private void RptPuReceiptBy1_Load(object sender, EventArgs e)
        {
            // initialize() runs here, so _IsAgent and _IsWareReceiveShowPurPrice must be set
            // before the form is shown.
            initialize();
            btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

		private void ShowPic(bool isRefresh)
		{
			// With no focused data row there is nothing to look up.
			if(queryPanel1.GridControl.GridView.GetFocusedDataRow()==null)
			{
				return;
			}
			string goodsNo =string.Empty;
			string goodsName =string.Empty;
			goodsNo = string.Empty;
			goodsName = string.Empty;
			// Scans the grid columns by FieldName substring. "货品名称" gives the goods name and "货号"
			// gives the goods number, both read from the focused row by column index.
			for(int i=0; i < queryPanel1.GridControl.GridView.Columns.Count; i++) 
			{
				string tt = queryPanel1.GridControl.GridView.Columns[i].FieldName;
				if(tt.Contains("货品名称"))
				{
					goodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
				}
				if(tt.Contains("货号"))
				{
					goodsNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
					if(goodsName !="")
					{
						Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsNo ,goodsName);
					}
				}
			
			}
			// Runs whenever a goods number was found, even if the name is still empty.
			if(goodsNo !="")
			{
			Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsNo ,goodsName);
			}
		}

		private void btnExportEx_Click(object sender, System.EventArgs e)
		{
			DataTable dt = queryPanel1.GridControl.DataSource;
			// Export needs a bound table with at least one row.
			if(dt == null) return;
			if(dt.Rows.Count <= 0) return;
			// The picture export is used only when both the image and goods-number columns were
			// selected; otherwise the plain grid export runs.
			if(dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
			{
				BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView,true,"图片","货号");
			}
			else
			{					
				BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView,true);
			}	
		}

		private void RptPuReceiptBy1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// && binds tighter than ||, so this matches Ctrl+3, Ctrl+NumPad3, or F3 with or
			// without modifiers.
			if(e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3) || (e.KeyCode == Keys.F3))
			{
				ShowPic(false);
			}
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer's components container is disposed here; the base class handles
			// the form's child controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkVerticalSize = new DevExpress.XtraEditors.CheckEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.rgJiZhang = new DevExpress.XtraEditors.RadioGroup();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtPostUser = new DevExpress.XtraEditors.TextEdit();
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
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgJiZhang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).BeginInit();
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
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(835, 173);
            this.panelContainer1.Size = new System.Drawing.Size(835, 173);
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(829, 122);
            this.dockPanel1.Size = new System.Drawing.Size(827, 118);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.chkVerticalSize);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.rgJiZhang);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(827, 118);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(306, 14);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 20);
            this.bmsSupply.TabIndex = 58;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(513, 14);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(202, 20);
            this.bmsWarehouse.TabIndex = 58;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(78, 14);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 57;
            // 
            // chkVerticalSize
            // 
            this.chkVerticalSize.Location = new System.Drawing.Point(738, 84);
            this.chkVerticalSize.Name = "chkVerticalSize";
            this.chkVerticalSize.Properties.Caption = "尺码竖排";
            this.chkVerticalSize.Size = new System.Drawing.Size(83, 19);
            this.chkVerticalSize.TabIndex = 54;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(476, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(31, 28);
            this.lblCustomer.TabIndex = 17;
            this.lblCustomer.Text = "仓库";
            // 
            // rgJiZhang
            // 
            this.rgJiZhang.Location = new System.Drawing.Point(485, 80);
            this.rgJiZhang.Name = "rgJiZhang";
            this.rgJiZhang.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已记账"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未记账")});
            this.rgJiZhang.Size = new System.Drawing.Size(230, 25);
            this.rgJiZhang.TabIndex = 19;
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(229, 10);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 28);
            this.lblSupply.TabIndex = 16;
            this.lblSupply.Text = "供应商";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(5, 10);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(70, 28);
            this.lblGoods.TabIndex = 19;
            this.lblGoods.Text = "货号";
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(485, 45);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(230, 25);
            this.rgPost.TabIndex = 18;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(307, 44);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 82);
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
            this.dateBegin.Location = new System.Drawing.Point(78, 44);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.IDValue;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 82);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(371, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 45);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(229, 45);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(829, 122);
            this.dockPanel2.Size = new System.Drawing.Size(827, 118);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtPostUser);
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
            this.dockPanel2_Container.Size = new System.Drawing.Size(827, 118);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtPostUser
            // 
            this.txtPostUser.Location = new System.Drawing.Point(321, 86);
            this.txtPostUser.Name = "txtPostUser";
            this.txtPostUser.Size = new System.Drawing.Size(143, 20);
            this.txtPostUser.TabIndex = 22;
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
            this.lblMaker.Text = "审核人";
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 173);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(835, 281);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(467, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 8;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptPuReceiptBy1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "RptPuReceiptBy1";
            this.Text = "厂家来货";
            this.Load += new System.EventHandler(this.RptPuReceiptBy1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgJiZhang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
