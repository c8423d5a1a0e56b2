/*
 * Provides a form where the user sets filters for an arrival report, picks its output columns, and
 * views the result in a grid. The Load event calls initialize, which localizes captions, seeds the
 * date editors, wires the query button and builds the output-column lists, moving the user's saved
 * columns into the selected list. On query, the handler validates the chosen output items.
 * getConditonDataSet then packs every active filter and the selected columns into one DataSet of
 * named tables, which goes with the module name and operator to the report service. The returned
 * tables are bound to the grid along with export header lines.
 */
namespace CalraVia.Warehouse
{
	#region Using Directives

	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraBars.Docking;
	using DevExpress.XtraGrid.Columns;
		
	using CalraVia.Generic;
	using CalraVia.Define;
    using CalraVia.Component;
    using Dorvitec.Generic;

	#endregion

	/// <summary>
	/// 厂家到货通知报表
	/// </summary>
	public class RptArrival : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Module_Name keys the locale strings, the saved output-item lookup, the output-column
		/// popup, the filter DataSet name, the report-service call and the form's Name, so changing
		/// it moves all of them at once.
		/// </summary>
		private const string Module_Name = "RptArrival";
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
		private CalraVia.Component.PopupEditE popupEditE1;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DateEdit inputDateBegin;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private DateEdit inputDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtPostUser;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private DevExpress.XtraEditors.RadioGroup radioGroupFlag;
        private DevExpress.XtraEditors.LabelControl labelControl2;
		private System.ComponentModel.IContainer components = null;
		
		#region C#属性

        /// <summary>
        /// Starts true, then the constructor replaces it with the ShopReceiveShowPurPrice right;
        /// the write-only property can override it after construction.
        /// </summary>
        private bool _IsShopReceiveShowPurPrice = true;
        public bool IsShopReceiveShowPurPrice { set { _IsShopReceiveShowPurPrice = value; } }
		#endregion

		#region C#构造

		#region Component 设计器支持所需的方法
		/// <summary>
        /// 构造函数
		/// </summary>
		public RptArrival()
		{
            _IsShopReceiveShowPurPrice =RightAddList.IsHaveModuleRightStatic("ShopReceiveShowPurPrice");
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

            // Must stay after InitializeComponent, which sets ExportButtonVisible to true; this
            // line replaces that value with the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            // The designer makes dockPanel2 the active child of the tabbed container; showing
            // dockPanel1 here brings the main filter panel forward instead.
            dockPanel1.Show();
		}
		#endregion
		/// <summary>
        /// 处理语言
		/// </summary>
		private void locale()
		{
			// Each caption lookup below receives the designer text as its second argument,
			// alongside the key for that caption.
			System.Data.PropertyCollection rs = Util.GetLocaleStrings(Module_Name);

			this.Text = Util.GetItem(rs, "Title", this.Text);

			this.lblGoods.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods,this.lblGoods.Text);
			bmsGoods.Caption=ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods,bmsGoods.Caption);
			bmsSupply.Caption=ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply,bmsSupply.Caption);
			dockPanel1.Text=ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition,dockPanel1.Text);
			dockPanel2.Text=ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition,dockPanel2.Text);
			
			this.lblBillId.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId,this.lblBillId.Text);
			this.lblBeginDate.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate,this.lblBeginDate.Text) ;
			this.lblEndDate.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate,this.lblEndDate.Text) ;
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
			this.lblPostedEndDate.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate,this.lblPostedEndDate.Text) ;
            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);
	
			this.lblOutput.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output,this.lblOutput.Text) ;
			this.popupEditE1.Caption=ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output,this.popupEditE1.Caption) ;
            // Items are addressed by position, so the designer's order (all, posted, unposted)
            // must hold; getConditonDataSet and the export header read rgPost by the same indices.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);

		}

		/// <summary>
        /// 初始化
		/// </summary>
		private void initialize()
		{
			// After the main date pair is set up, its values are copied into the posted-date and
			// input-date pairs, so all three ranges start equal; their Checked flags stay false
			// from the designer, so they add no filter until the user ticks them.
			locale();
			ConditionGeneric.SetDateTimeControl(dateBegin,dateEnd,true);
            postDateBegin.DateTime = dateBegin.DateTime;
            postDateEnd.DateTime = dateEnd.DateTime;
            inputDateBegin.DateTime = dateBegin.DateTime;
            inputDateEnd.DateTime = dateEnd.DateTime;
			// The query handler is attached here rather than in the designer, so querying works
			// only once Load has run initialize.
			queryPanel1.QueryClick +=new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, (DataSet)null, false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, (DataSet)null);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(this.bmsSupply, false, (DataSet)null);
			initializeExportItem();
		}
		
		private void initializeExportItem()
		{
            // Builds every output column the user may choose, each as a caption plus an SQL
            // expression. SUM expressions pass false as the fourth argument where plain columns
            // pass true. The size placeholder passes false for both flags.
            DataTable dtAll = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(dtAll,"单号","a.ArrivalID",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"手工单号","a.Manual_ID",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"到货日期","a.Esti_Date",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"采购单号","a.Purchase_ID",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"供应商编号","a.Supply_No",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"供应商简称","s.Supply_Abv",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"仓库编号","a.Warehouse_No",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"仓库名称","w.WareHouse_Na",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"货号","a.Goods_no",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"货品名称","g.Goods_Name",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"颜色编号","a.ColorID",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"颜色说明","vgc.Color",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"内长","a.Long",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"尺码","#尺码#",false,false);
			//添加条码字段
			ConditionGeneric.OutItemAdd(dtAll, "条形码", "bc.Barcode", true, true);
			ConditionGeneric.OutItemAdd(dtAll,"数量","SUM(a.Quantity)",true,false);
            ConditionGeneric.OutItemAdd(dtAll, "收货方式", "a.ReceiptMode", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "货品性质", "a.[GoodsType]", true, true);
            // Tag-price columns exist only with the BrowseDpPrice right; the cost block below
            // follows the same pattern with BrowseCostPrice.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(dtAll,"吊牌价","g.UnitPrice",true,true);
				ConditionGeneric.OutItemAdd(dtAll,"吊牌金额","SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )",true,false);
			}
			ConditionGeneric.OutItemAdd(dtAll,"制单日期","a.Input_Date",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"审核日期","a.PostedDate",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"制单人","a.Operator",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"审核人","a.Postuser",true,true);
			ConditionGeneric.OutItemAdd(dtAll,"备注","CAST(A.Remark AS VarChar(255))",true,true);

            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
			{
				ConditionGeneric.OutItemAdd(dtAll,"计划成本价","vp.CostPrice",true,true);
				ConditionGeneric.OutItemAdd(dtAll,"计划成本金额","SUM(a.Quantity * IsNull(vp.CostPrice,0) )",true,false);
				ConditionGeneric.OutItemAdd(dtAll,"物料成本价","vp.MaterialPrice",true,true);
				ConditionGeneric.OutItemAdd(dtAll,"物料成本金额","SUM(a.Quantity * vp.MaterialPrice)",true,false);
				ConditionGeneric.OutItemAdd(dtAll,"加工成本价","vp.MachiningPrice",true,true);
				ConditionGeneric.OutItemAdd(dtAll,"加工成本金额","SUM(a.Quantity * vp.MachiningPrice)",true,false);
			}
			ConditionGeneric.OutItemAddWarehouseItem(dtAll,"w.","仓库资料");
			ConditionGeneric.OutItemAddSypplyItem(dtAll,"s.","供应商资料");
			ConditionGeneric.OutItemAddGoodsItem(dtAll,"g.","货品资料",new string[]{"UnitPrice"});

			// dtUser starts as an empty table with dtAll's schema. Each saved item whose Caption
			// matches a row ID in dtAll is copied into dtUser and removed from dtAll, in saved
			// order. This leaves every column in exactly one list. A saved item with no matching
			// row, such as a cost column when BrowseCostPrice is absent, is skipped.
			DataTable dtUser = dtAll.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
			foreach(DataRow drSaved in dtSaved.Rows)
			{
				DataRow[] drs = dtAll.Select(string.Format("ID = '{0}'",drSaved["Caption"].ToString()));
				if(drs.Length == 0)
					continue;
				
				DataRow drClone = drs[0];
				// ImportRow copies the row, so removing the original from dtAll on the next line
				// leaves the copy in dtUser intact.
				dtUser.ImportRow(drClone);
				dtAll.Rows.Remove(drClone);
			}
			// DataTable1 holds the columns still offered and DataTable2 the columns already
			// chosen; the query handler reads the popup's ResultValue.
			popupEditE1.DataTable1 = dtAll;
			popupEditE1.DataTable2 = dtUser;
		}

        /// <summary>
        /// Returns a DataSet named after the module. Each multi-select with a selection contributes
        /// a copy of its selected table under a fixed name; a control with nothing selected adds no
        /// table. Copies are needed because a DataTable can belong to only one DataSet, and
        /// renaming one must not rename the control's own table.
        /// </summary>
        private DataSet getConditonDataSet()
		{
			DataSet ds = new DataSet(Module_Name);

            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtSupply = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dtSupply.TableName = "SupplyFilter";
                ds.Tables.Add(dtSupply);
            }

			if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dtWarehouse= bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				dtWarehouse.TableName="WarehouseFilter";
				ds.Tables.Add(dtWarehouse);
			}
			if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				dtGoods.TableName="GoodsFilter";
				ds.Tables.Add(dtGoods);
			}
			// Each date bound is sent only when its editor is checked, and it is sent as the
			// editor's display Text rather than its DateTime.
			if(dateBegin.Checked)
				ConditionGeneric.AppendOtherFilterTable(ds,"DateBegin",dateBegin.Text);
			if(dateEnd.Checked)
				ConditionGeneric.AppendOtherFilterTable(ds,"DateEnd",dateEnd.Text);
            if (postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
			if(postDateEnd.Checked)
				ConditionGeneric.AppendOtherFilterTable(ds,"PostedDateEnd",postDateEnd.Text);
            if (inputDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", inputDateEnd.Text);

            // Whitespace-only input is skipped, but non-blank input is passed untrimmed.
            if (!(txtBillID.Text.Trim().Equals("")))
                ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);
            if (!(txtPostUser.Text.Trim().Equals("")))
                ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", txtPostUser.Text);
            // Index 0 or -1 (no choice) adds no Posted filter; index 1 sends "1" and index 2 sends
            // "0". radioGroupFlag maps to Flag the same way.
            if (rgPost.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            if (rgPost.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");
            if (radioGroupFlag.SelectedIndex == 1)
                ConditionGeneric.AppendOtherFilterTable(ds, "Flag", "1");
            if (radioGroupFlag.SelectedIndex == 2)
                ConditionGeneric.AppendOtherFilterTable(ds, "Flag", "0");
            if (chkIsVertical.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", "1");
            }
			// Requires ResultValue to be a non-null DataTable; the query handler checks that it is
			// non-null and non-empty before calling.
			DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
			dt.TableName="OutItem";
			ds.Tables.Add(dt);

			// Marks every row in the set as unchanged before it is sent.
			ds.AcceptChanges();
			return ds;
		}

		// 查询
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
				// 如果没有选择输出项目
				if(popupEditE1.ResultValue == null)
				{
                    // Null and empty selections are rejected separately with the same message, and
                    // focus moves to the output picker.
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目",
						ReportHelper.Generic_Tip,
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
					return ;
				}
				if(((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
				{
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目",
						ReportHelper.Generic_Tip,
						MessageBoxButtons.OK,
						MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
					return;
				}
                DataTable dtOutField = (DataTable)popupEditE1.ResultValue;
                // Applies only when exactly one barcode item is chosen. Vertical size mode must be
                // on, and goods number, color ID, inner length and size must all be selected. For
                // example, barcode with goods number, color and size but without inner length
                // gives 3, not 4, so the query is refused.
                if (dtOutField.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (chkIsVertical.Checked)
                    {
                        string strFilter = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (dtOutField.Select(strFilter).Length != 4)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。"
                                                        , ReportHelper.Generic_Tip
                                                        , MessageBoxButtons.OK
                                                        , MessageBoxIcon.Asterisk);
                            popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。"
                                                        , ReportHelper.Generic_Tip
                                                        , MessageBoxButtons.OK
                                                        , MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;
                    }
                }
				// Called with false here, whereas initialize calls it with true, right before the
				// filter set reads the date editors.
				ConditionGeneric.SetDateTimeControl(dateBegin,dateEnd,false);
                DataSet dsFilter = getConditonDataSet();
                DataSet dsReturn = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsFilter, ReportHelper.Operator);
				queryPanel1.GridControl.XlsHeader.Clear();
				// SelectedIndex is -1 when no radio item is chosen, so the header then falls back
				// to item 0's description.
				if(rgPost.SelectedIndex < 0)
					queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}",this.bmsWarehouse.Text,this.bmsGoods.Text,rgPost.Properties.Items[0].Description));
				else
					queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}",this.bmsWarehouse.Text,this.bmsGoods.Text,rgPost.Properties.Items[rgPost.SelectedIndex].Description));
				// Unchecked date bounds appear as empty strings in the export header.
				queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",dateBegin.Checked?dateBegin.Text:"",dateEnd.Checked?dateEnd.Text:""));
				// With no returned tables the grid keeps its previous data, although the headers
				// above were already replaced. The SizeClass lookup yields null when no table has
				// that name.
				if(dsReturn.Tables.Count >0)
				{
					queryPanel1.GridControl.SizeTable = dsReturn.Tables["SizeClass"];
					queryPanel1.GridControl.DataSource =dsReturn.Tables[0];
				}
			}
			catch(Exception ex)
			{
                // Any failure in validation, filter building or the service call ends as a message
                // box, and the grid is left unchanged.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message,
					ReportHelper.Generic_Tip,
					MessageBoxButtons.OK,
					MessageBoxIcon.Asterisk);
				return;
			}
		}
		#endregion

		/// <summary>
		/// All setup other than the designer layout runs here on Load, after the constructor has
		/// applied the rights.
		/// </summary>
		private void RptShopArrival_Load(object sender, EventArgs e)
		{
			initialize();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// components holds designer-owned components such as dockManager1, so it is disposed
			// together with the form.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Lays out a top-docked tabbed container with the main filter panel and the
		/// other-conditions panel, and fills the rest of the form with the query grid panel. Every
		/// date editor starts unchecked, and ExportButtonVisible is later overridden by the
		/// constructor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.txtPostUser = new DevExpress.XtraEditors.TextEdit();
			this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
			this.txtBillID = new DevExpress.XtraEditors.TextEdit();
			this.lblMaker = new DevExpress.XtraEditors.LabelControl();
			this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
			this.lblBillId = new DevExpress.XtraEditors.LabelControl();
			this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
			this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
			this.lblGoods = new DevExpress.XtraEditors.LabelControl();
			this.dateEnd = new CalraVia.Component.DateEdit();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.dateBegin = new CalraVia.Component.DateEdit();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.radioGroupFlag = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.rgPost = new DevExpress.XtraEditors.RadioGroup();
			this.inputDateBegin = new CalraVia.Component.DateEdit();
			this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
			this.postDateEnd = new CalraVia.Component.DateEdit();
			this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.inputDateEnd = new CalraVia.Component.DateEdit();
			this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.postDateBegin = new CalraVia.Component.DateEdit();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.panelContainer1.SuspendLayout();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
			this.dockPanel2.SuspendLayout();
			this.dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupFlag.Properties)).BeginInit();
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
			this.panelContainer1.ActiveChild = this.dockPanel2;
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
			this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 174);
			this.panelContainer1.Size = new System.Drawing.Size(986, 174);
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
			this.dockPanel1.OriginalSize = new System.Drawing.Size(722, 125);
			this.dockPanel1.Size = new System.Drawing.Size(978, 119);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.txtPostUser);
			this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
			this.dockPanel1_Container.Controls.Add(this.txtBillID);
			this.dockPanel1_Container.Controls.Add(this.lblMaker);
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.lblBillId);
			this.dockPanel1_Container.Controls.Add(this.bmsSupply);
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
			this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
			this.dockPanel1_Container.Controls.Add(this.lblGoods);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(978, 119);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// txtPostUser
			// 
			this.txtPostUser.Location = new System.Drawing.Point(734, 50);
			this.txtPostUser.Name = "txtPostUser";
			this.txtPostUser.Size = new System.Drawing.Size(143, 20);
			this.txtPostUser.TabIndex = 26;
			// 
			// chkIsVertical
			// 
			this.chkIsVertical.Location = new System.Drawing.Point(474, 86);
			this.chkIsVertical.Name = "chkIsVertical";
			this.chkIsVertical.Properties.Caption = "尺码竖排";
			this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
			this.chkIsVertical.TabIndex = 21;
			// 
			// txtBillID
			// 
			this.txtBillID.Location = new System.Drawing.Point(524, 50);
			this.txtBillID.Name = "txtBillID";
			this.txtBillID.Size = new System.Drawing.Size(143, 20);
			this.txtBillID.TabIndex = 27;
			// 
			// lblMaker
			// 
			this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMaker.Location = new System.Drawing.Point(684, 48);
			this.lblMaker.Name = "lblMaker";
			this.lblMaker.Size = new System.Drawing.Size(44, 24);
			this.lblMaker.TabIndex = 25;
			this.lblMaker.Text = "审核人";
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "选择项目";
			this.bmsGoods.Location = new System.Drawing.Point(524, 14);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(143, 20);
			this.bmsGoods.TabIndex = 20;
			// 
			// lblBillId
			// 
			this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBillId.Location = new System.Drawing.Point(469, 48);
			this.lblBillId.Name = "lblBillId";
			this.lblBillId.Size = new System.Drawing.Size(49, 24);
			this.lblBillId.TabIndex = 24;
			this.lblBillId.Text = "单据编号";
			// 
			// bmsSupply
			// 
			this.bmsSupply.Caption = "选择项目";
			this.bmsSupply.Location = new System.Drawing.Point(306, 14);
			this.bmsSupply.Name = "bmsSupply";
			this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsSupply.Size = new System.Drawing.Size(143, 20);
			this.bmsSupply.TabIndex = 20;
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(250, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(49, 24);
			this.labelControl1.TabIndex = 17;
			this.labelControl1.Text = "供应商";
			// 
			// bmsWarehouse
			// 
			this.bmsWarehouse.Caption = "选择项目";
			this.bmsWarehouse.Location = new System.Drawing.Point(78, 14);
			this.bmsWarehouse.Name = "bmsWarehouse";
			this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsWarehouse.Size = new System.Drawing.Size(143, 20);
			this.bmsWarehouse.TabIndex = 20;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblWarehouse.Location = new System.Drawing.Point(40, 12);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(31, 24);
			this.lblWarehouse.TabIndex = 17;
			this.lblWarehouse.Text = "仓库";
			// 
			// lblGoods
			// 
			this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGoods.Location = new System.Drawing.Point(474, 8);
			this.lblGoods.Name = "lblGoods";
			this.lblGoods.Size = new System.Drawing.Size(43, 28);
			this.lblGoods.TabIndex = 19;
			this.lblGoods.Text = "货号";
			// 
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.dateEnd.Checked = false;
			this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateEnd.Location = new System.Drawing.Point(307, 50);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(143, 27);
			this.dateEnd.TabIndex = 16;
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblOutput.Location = new System.Drawing.Point(3, 84);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(71, 24);
			this.lblOutput.TabIndex = 12;
			this.lblOutput.Text = "输出";
			// 
			// dateBegin
			// 
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.dateBegin.Checked = false;
			this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateBegin.Location = new System.Drawing.Point(78, 50);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Size = new System.Drawing.Size(143, 27);
			this.dateBegin.TabIndex = 17;
			// 
			// popupEditE1
			// 
			this.popupEditE1.Caption = "输出栏位";
			this.popupEditE1.DataTable1 = null;
			this.popupEditE1.DataTable2 = null;
			this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(78, 86);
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
			this.lblBeginDate.Location = new System.Drawing.Point(3, 51);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
			this.lblBeginDate.TabIndex = 8;
			this.lblBeginDate.Text = "开始日期";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEndDate.Location = new System.Drawing.Point(229, 51);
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
			this.dockPanel2.OriginalSize = new System.Drawing.Size(722, 125);
			this.dockPanel2.Size = new System.Drawing.Size(978, 119);
			this.dockPanel2.Text = "其他条件";
			// 
			// dockPanel2_Container
			// 
			this.dockPanel2_Container.Controls.Add(this.radioGroupFlag);
			this.dockPanel2_Container.Controls.Add(this.labelControl2);
			this.dockPanel2_Container.Controls.Add(this.rgPost);
			this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
			this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
			this.dockPanel2_Container.Controls.Add(this.postDateEnd);
			this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
			this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
			this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
			this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
			this.dockPanel2_Container.Controls.Add(this.postDateBegin);
			this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.Size = new System.Drawing.Size(978, 119);
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// radioGroupFlag
			// 
			this.radioGroupFlag.Location = new System.Drawing.Point(547, 51);
			this.radioGroupFlag.Name = "radioGroupFlag";
			this.radioGroupFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未完成")});
			this.radioGroupFlag.Size = new System.Drawing.Size(240, 25);
			this.radioGroupFlag.TabIndex = 22;
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(486, 21);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(55, 24);
			this.labelControl2.TabIndex = 18;
			this.labelControl2.Text = "状态";
			// 
			// rgPost
			// 
			this.rgPost.Location = new System.Drawing.Point(547, 20);
			this.rgPost.Name = "rgPost";
			this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
			this.rgPost.Size = new System.Drawing.Size(240, 25);
			this.rgPost.TabIndex = 19;
			// 
			// inputDateBegin
			// 
			this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.inputDateBegin.Checked = false;
			this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.inputDateBegin.Location = new System.Drawing.Point(94, 20);
			this.inputDateBegin.Name = "inputDateBegin";
			this.inputDateBegin.Size = new System.Drawing.Size(143, 27);
			this.inputDateBegin.TabIndex = 20;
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
			this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
			this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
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
			this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.postDateBegin.Checked = false;
			this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.postDateBegin.Location = new System.Drawing.Point(94, 54);
			this.postDateBegin.Name = "postDateBegin";
			this.postDateBegin.Size = new System.Drawing.Size(143, 27);
			this.postDateBegin.TabIndex = 21;
			// 
			// queryPanel1
			// 
			this.queryPanel1.CloseButtonVisible = true;
			this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryPanel1.ExportButtonVisible = true;
			this.queryPanel1.Locale = null;
			this.queryPanel1.Location = new System.Drawing.Point(0, 174);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(986, 280);
			this.queryPanel1.TabIndex = 1;
			// 
			// RptArrival
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(986, 454);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.panelContainer1);
			this.Name = Module_Name;
			this.Text = "厂家到货通知报表";
			this.Load += new System.EventHandler(this.RptShopArrival_Load);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.panelContainer1.ResumeLayout(false);
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
			this.dockPanel2.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroupFlag.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
	}
}
