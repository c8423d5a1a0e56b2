/*
 * Builds a warehouse in/out/stock report form. On load it localizes captions, sets the default
 * date range, wires the query and grid double-click handlers, and fills the output-item picker
 * with the full column list and this operator's saved selection. A query checks the chosen output
 * items, collects the filters into a DataSet of named tables, and requests the report by module
 * name. It then binds the returned "ReportData" and "SizeClass" tables to the grid.
 * Double-clicking a quantity cell maps that column to a movement code and opens a modal detail
 * view for the row's warehouse, goods, color and inner length.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;

using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;
namespace CalraVia.Warehouse
{
	/// <summary>
	/// RptWJCC_EX 的摘要说明。
	/// </summary>
	public class RptWJCC_EX : DevExpress.XtraEditors.XtraForm
	{
		#region 属性

		/// <summary>
		/// Used as the localization key suffix, the key for saved output items, the report name
		/// sent with data and detail requests, and the form's Name.
		/// </summary>
		private const string Module_Name = "RptWJCC_EX";//模块名

		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
		private CalraVia.Component.PopupEditE popupEditE1;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private DevExpress.XtraEditors.DateEdit dateEnd;
		private DevExpress.XtraEditors.DateEdit dateBegin;
		private DevExpress.XtraEditors.CheckEdit chkIsSizeVertical;
		/// <summary>
		/// Index 0 is the first designer item, "开始日期作为期初日期". The query sends it as the
		/// "IsBeginDateASPreBalanceDate" flag, and detail requests pass the raw index.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup radioGroup1;
		private DevExpress.XtraEditors.CheckEdit chkIsUseNotTaxPrice;
		private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#region Locale
		/// <summary>
		/// page 的本地语言
		/// </summary>
		private void locale()
		{
			// Captions are looked up under "Rpt_" + module name. Each call also gets the control's
			// current designer text.
			PropertyCollection props =
				Generic.Util.GetLocaleStrings("Rpt_" + Module_Name);

			this.Text = Generic.Util.GetItem(props, "Title", this.Text);
			this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
			lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
			lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
			lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
			lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
			bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
			bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
			lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
			popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
			
		}
		#endregion

		#endregion

		#region 构造


		/// <summary>
		/// The export button is set after InitializeComponent because the designer code sets it
		/// visible unconditionally. Reordering these lines would let the designer value win.
		/// </summary>
		public RptWJCC_EX()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

			// Shows the export button only when the operator holds the "AllowToExcel" right.
			this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

		}

		#endregion

		#region 窗体初始化

		/// <summary>
		/// 初始化 RptWJCC_EX
		/// </summary> 
		private void initialize()
		{
			// Captions are applied first, so the later setup works on localized controls.
			this.locale();
			this.dateEnd.DateTime = System.DateTime.Today;
			// The begin date defaults to yesterday and is then passed through
			// GetFromDateByOptions. Unlike the query handler, this path writes the result back
			// without the MinValue check.
			this.dateBegin.DateTime = System.DateTime.Today.AddDays(-1);
			this.dateBegin.DateTime = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
			// Handlers are attached on Load, not in the constructor, so they are not in place
			// until the form loads.
			this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
			this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
			this.popupEditE1.Module = Module_Name;
			
			this.initializeExportItem();
			
			// 货品多选
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, (DataSet)null, false);

			// 仓库多选
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, (DataSet)null);
		}

		/// <summary>
		/// 初始化输入项目
		/// </summary>
		private void initializeExportItem()
		{
			// Each OutItemAdd row pairs a caption with an SQL column or expression. Entries
			// written as "#name#" are placeholders rather than plain columns.
			DataTable dtAll = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(dtAll, "仓库编号", "t1.Warehouse_no", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "仓库名称", "w.Warehouse_na", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "货号", "t1.Goods_no", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "品名", "g.Goods_Name", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "颜色编号", "t1.ColorID", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "颜色说明", "vgc.Color", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "内长", "t1.Long", true, true);
			ConditionGeneric.OutItemAdd(dtAll, "尺码", "#尺码#", false, false);
			ConditionGeneric.OutItemAdd(dtAll, "条形码", "t1.BarCode", true, true);

			// Net receipt is the summed supplier-receipt quantity minus the summed purchase-return
			// quantity, with a null sum read as 0. For example, 120 received and 20 returned gives
			// 100, and 120 received with no returns gives 120.
			ConditionGeneric.OutItemAdd(dtAll, "净收货", "isnull(sum(厂家来货$数量),0)-isnull(sum(采购退货$数量),0)", true, false);
			ConditionGeneric.OutItemAdd(dtAll, "数量", "#数量#", false, false);
			// Price and cost columns are offered only to operators with the matching right. A user
			// without "BrowseCostPrice" never sees the four cost price/amount pairs.
			if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(dtAll, "吊牌价", "g.UnitPrice", true, true);
				ConditionGeneric.OutItemAdd(dtAll, "吊牌额", "#吊牌额#", false, false);
			}
			if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
			{
                ConditionGeneric.OutItemAdd(dtAll, "结算额", "#结算额#", false, false);
			}
			if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
			{
				ConditionGeneric.OutItemAdd(dtAll, "计划成本价", "vp.CostPrice", true, true);
				ConditionGeneric.OutItemAdd(dtAll, "计划成本金额", "#计划成本金额#", false, false);
				ConditionGeneric.OutItemAdd(dtAll, "物料成本价", "vp.MaterialPrice", true, true);
				ConditionGeneric.OutItemAdd(dtAll, "物料成本金额", "#物料成本金额#", false, false);
				ConditionGeneric.OutItemAdd(dtAll, "加工成本价", "vp.MachiningPrice", true, true);
				ConditionGeneric.OutItemAdd(dtAll, "加工成本金额", "#加工成本金额#", false, false);

				ConditionGeneric.OutItemAdd(dtAll, "实际成本价", "ISNULL(sjcb.CostPrice, 0)", true, true);
				ConditionGeneric.OutItemAdd(dtAll, "实际成本金额", "#实际成本金额#", false, false);
			}
			if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
			{
				ConditionGeneric.OutItemAdd(dtAll, "公司成本金额", "#公司成本金额#", false, false);
				ConditionGeneric.OutItemAdd(dtAll, "公司计划成本价", "cpyp.CostPrice", true, true);
				ConditionGeneric.OutItemAdd(dtAll, "公司计划成本金额", "#公司计划成本金额#", false, false);
			}

			ConditionGeneric.OutItemAdd(dtAll, "入库时间段", "#入库时间段#", false, false);
			ConditionGeneric.OutItemAdd(dtAll, "发货时间段", "#发货时间段#", false, false);

			//增加仓库项目
			ConditionGeneric.OutItemAddWarehouseItem(dtAll, "w.", "仓库资料");
			//增加货品项目
			ConditionGeneric.OutItemAddGoodsItem(dtAll, "g.", "货品资料", new string[] { "UnitPrice" });

			
			// Clone copies only the schema, so the selected list starts empty with the same
			// columns as the full list.
			DataTable dtSeleted = dtAll.Clone();
			DataTable dt = Torvoza.Fgs.Agent.Report.GetSavedOutItem(
				CalraVia.Define.ReportHelper.Operator, Module_Name);
			
			// Saved rows are walked in stored order, which fixes the order of the selected list. A
			// saved caption with no match in the current list is skipped. This happens, for
			// example, when a price item is saved but the operator has since lost that right.
			foreach (DataRow row in dt.Rows)
			{
				DataRow[] arrDr = dtAll.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
				if (arrDr.Length == 0)
				{
					continue;
				}
				DataRow dr = arrDr[0];
				dtSeleted.ImportRow(dr);
				// Removing the row keeps an item out of both lists at once. If a caption is saved
				// twice, the second lookup finds nothing and is skipped.
				dtAll.Rows.Remove(dr);
			}
			
			// DataTable1 holds the items still available, and DataTable2 holds the items already
			// chosen.
			popupEditE1.DataTable1 = dtAll;
			popupEditE1.DataTable2 = dtSeleted;
		}

		
		#endregion

		#region 获取过滤条件
		/// <summary>
		/// Builds the request DataSet. Goods and warehouse filters are added only when their
		/// selection table is non-null. Scalar options go in as "1"/"0" strings through
		/// AppendOtherFilterTable, and the chosen output items go in as a copy named "OutItem".
		/// </summary>
		private DataSet getConditonDataSet()
		{
			DataSet rt = new DataSet(Module_Name);
			//货品编号
			if(this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
			{
				// The selection is copied and renamed, so the picker's own table is not renamed or
				// moved into this DataSet.
				DataTable dt = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				dt.TableName = "GoodsFilter";
				rt.Tables.Add(dt);
			}
			//仓库编号
			if(this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dt = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				dt.TableName = "WarehouseFilter";
				rt.Tables.Add(dt);
			}

		
			ConditionGeneric.AppendOtherFilterTable(rt, "DateBegin", this.dateBegin.Text);
			ConditionGeneric.AppendOtherFilterTable(rt, "DateEnd", this.dateEnd.Text);
			ConditionGeneric.AppendOtherFilterTable(rt, "IsSizeVertical", chkIsSizeVertical.Checked?"1":"0");
			ConditionGeneric.AppendOtherFilterTable(rt, "IsUseNotTaxPrice", chkIsUseNotTaxPrice.Checked?"1":"0");
			// Radio index 0 sends "1", and any other index, including -1 when nothing is selected,
			// sends "0".
			ConditionGeneric.AppendOtherFilterTable(rt, "IsBeginDateASPreBalanceDate", radioGroup1.SelectedIndex==0?"1":"0");
			
			// This cast assumes ResultValue is a DataTable. The query handler checks it for null
			// and for zero rows before calling here.
			DataTable dt1 = (DataTable)this.popupEditE1.ResultValue;
			dt1 = dt1.Copy();
			dt1.TableName = "OutItem";
			rt.Tables.Add(dt1);
			// AcceptChanges leaves every row in the Unchanged state before the DataSet is sent.
			rt.AcceptChanges();
			return rt;
		}
		#endregion

		#region 查询事件
		private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
		{
			try
			{
					// A null selection and an empty selection both stop the query and return focus
					// to the picker.
					if (this.popupEditE1.ResultValue == null)
					{
						XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.popupEditE1.Focus();
						return;
					}

					if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
					{
						XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						this.popupEditE1.Focus();
						return;
					}

					DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
					// The barcode rule applies only when exactly one selected row has FieldCaption
					// "条形码". With barcode chosen and size-vertical unchecked, the query stops with
					// a message.
					if (dt.Select("FieldCaption='条形码'").Length==1)
					{
						if (!chkIsSizeVertical.Checked)
						{
							XtraMessageBox.Show("输出条形码时，必须尺码竖排!");
							return;
						}
					}
				// The adjusted begin date is written to the editor before getConditonDataSet reads
				// dateBegin.Text, so the request and the export header both use the adjusted
				// value. A MinValue result leaves the editor unchanged.
				DateTime newdate = Utility.GetFromDateByOptions(this.dateBegin.DateTime);

				if (!newdate.Equals(DateTime.MinValue))
				{
					this.dateBegin.DateTime = newdate;
				}
				DataSet ds = this.getConditonDataSet();
				DataSet result= Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, CalraVia.Define.ReportHelper.Operator);

				// Clearing first keeps repeated queries from piling up export header lines.
				this.queryPanel1.GridControl.XlsHeader.Clear();
				this.queryPanel1.GridControl.XlsHeader.Add(String.Format("仓库:{0}\t货号:{1}\t", bmsWarehouse.Text, bmsGoods.Text)); 
				this.queryPanel1.GridControl.XlsHeader.Add(String.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));
						
				// When the result has no tables, the grid keeps whatever it showed before.
				if (result.Tables.Count > 0)
				{
					
					
					this.queryPanel1.GridControl.SizeTable = result.Tables["SizeClass"];

					// The double-click handler later reads "SizeClass" from this table's DataSet,
					// so both tables must arrive in the same DataSet.
					this.queryPanel1.GridControl.DataSource = result.Tables["ReportData"];

					//=====================格式化小数点位数==
					Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "厂家来货$结算额");
					Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "收批发店铺退货$结算额");
					Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "收零售店铺退货$结算额");
					Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "仓库出货批发店铺$结算额");
					Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "仓库出货零售店铺$结算额");
					Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "采购退货$结算额");
				}
			}
			catch (Exception ex)
			{
				// Any failure during validation, the request or binding is shown as a message box,
				// and the grid is left as it was.
				XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
		#endregion

		#region 窗体加载
		/// <summary>
		/// Calls initialize when the form loads.
		/// </summary>
		private void RptWJCC_EX_Load(object sender, System.EventArgs e)
		{
			initialize();
		}
		#endregion

		#region 窗体DoubleClick
		/// <summary>
		/// Each listed "&lt;movement&gt;$数量" column maps to one detail code. For example, a
		/// double-click in "采购退货$数量" requests "PuReturn" for the focused row's warehouse, goods,
		/// color and inner length over the current date range. A double-click on any other column
		/// does nothing.
		/// </summary>
		private void GridView_DoubleClick(object sender, EventArgs e)
		{
			// Key values are read from the focused row by caption-named columns before the
			// data-source check below.
			string warehouse_no = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("仓库编号").ConvertToString();
			string goods_no = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号").ConvertToString();
			string color_id = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号").ConvertToString();
			string goods_long = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长").ConvertToString();

			if (queryPanel1.GridControl.DataSource == null)
				return;
			DataSet ds = queryPanel1.GridControl.DataSource.DataSet;
			// A copy of the size table goes to each detail form, so the detail form gets its own
			// copy rather than the grid's table.
			DataTable sizeTable = ds.Tables["SizeClass"].Copy();

			if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "厂家来货$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long,
					"PuReceipt", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);

				// ShowDialog blocks until the detail form is closed.
				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "仓库调入$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long, 
					"PuReceipt2", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "收批发店铺退货$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, 
					warehouse_no, goods_no, color_id, goods_long, 
					"PuReceipt31", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "收零售店铺退货$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long,
					"PuReceipt32", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "仓库出货批发店铺$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long, "Delivery",
					dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                
				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "仓库出货零售店铺$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long,
					"Delivery2", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "仓库调出$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long, 
					"Delivery3", dateBegin.DateTime,
					dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购退货$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long, 
					"PuReturn", dateBegin.DateTime,
					dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
			else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "仓库损益$数量")
			{
				DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name,
					warehouse_no, goods_no, color_id, goods_long,
					"Balance", dateBegin.DateTime,
					dateEnd.DateTime, radioGroup1.SelectedIndex);

				DetailForm frm = new DetailForm(dt, sizeTable);
				frm.ShowDialog();
			}
		}
		#endregion
        
		#region 构造函数

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
			this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
			this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
			this.chkIsUseNotTaxPrice = new DevExpress.XtraEditors.CheckEdit();
			this.chkIsSizeVertical = new DevExpress.XtraEditors.CheckEdit();
			this.dateEnd = new DevExpress.XtraEditors.DateEdit();
			this.dateBegin = new DevExpress.XtraEditors.DateEdit();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblGoods = new DevExpress.XtraEditors.LabelControl();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsUseNotTaxPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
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
			this.dockPanel1.Options.AllowDockLeft = false;
			this.dockPanel1.Options.AllowDockRight = false;
			this.dockPanel1.Options.AllowFloating = false;
			this.dockPanel1.Options.ShowCloseButton = false;
			this.dockPanel1.Options.ShowMaximizeButton = false;
			this.dockPanel1.Size = new System.Drawing.Size(730, 153);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
			this.dockPanel1_Container.Controls.Add(this.radioGroup1);
			this.dockPanel1_Container.Controls.Add(this.chkIsUseNotTaxPrice);
			this.dockPanel1_Container.Controls.Add(this.chkIsSizeVertical);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Controls.Add(this.lblGoods);
			this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(724, 125);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// radioGroup1
			// 
			this.radioGroup1.Location = new System.Drawing.Point(468, 16);
			this.radioGroup1.Name = "radioGroup1";
			this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开始日期作为期初日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开始日期前一天作为期初日期")});
			this.radioGroup1.Size = new System.Drawing.Size(245, 59);
			this.radioGroup1.TabIndex = 22;
			// 
			// chkIsUseNotTaxPrice
			// 
			this.chkIsUseNotTaxPrice.Location = new System.Drawing.Point(561, 90);
			this.chkIsUseNotTaxPrice.Name = "chkIsUseNotTaxPrice";
			this.chkIsUseNotTaxPrice.Properties.Caption = "以不含税价计算金额";
			this.chkIsUseNotTaxPrice.Size = new System.Drawing.Size(159, 19);
			this.chkIsUseNotTaxPrice.TabIndex = 21;
			// 
			// chkIsSizeVertical
			// 
			this.chkIsSizeVertical.Location = new System.Drawing.Point(465, 90);
			this.chkIsSizeVertical.Name = "chkIsSizeVertical";
			this.chkIsSizeVertical.Properties.Caption = "尺码竖排";
			this.chkIsSizeVertical.Size = new System.Drawing.Size(93, 19);
			this.chkIsSizeVertical.TabIndex = 20;
			// 
			// dateEnd
			// 
			this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
			this.dateEnd.Location = new System.Drawing.Point(304, 51);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEnd.Size = new System.Drawing.Size(143, 21);
			this.dateEnd.TabIndex = 21;
			// 
			// dateBegin
			// 
			this.dateBegin.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
			this.dateBegin.Location = new System.Drawing.Point(78, 51);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateBegin.Size = new System.Drawing.Size(143, 21);
			this.dateBegin.TabIndex = 20;
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.Options.UseTextOptions = true;
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblOutput.Location = new System.Drawing.Point(0, 86);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(71, 24);
			this.lblOutput.TabIndex = 12;
			this.lblOutput.Text = "输出";
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.Appearance.Options.UseTextOptions = true;
			this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblWarehouse.Location = new System.Drawing.Point(0, 16);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(71, 24);
			this.lblWarehouse.TabIndex = 10;
			this.lblWarehouse.Text = "仓库编号";
			// 
			// popupEditE1
			// 
			this.popupEditE1.Caption = "输出栏位";
			this.popupEditE1.DataTable1 = null;
			this.popupEditE1.DataTable2 = null;
			this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(78, 87);
			this.popupEditE1.Module = null;
			this.popupEditE1.Name = "popupEditE1";
			this.popupEditE1.ReadOnly = true;
			this.popupEditE1.Size = new System.Drawing.Size(370, 24);
			this.popupEditE1.TabIndex = 15;
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Appearance.Options.UseTextOptions = true;
			this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblBeginDate.Location = new System.Drawing.Point(0, 49);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
			this.lblBeginDate.TabIndex = 8;
			this.lblBeginDate.Text = "开始日期";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Appearance.Options.UseTextOptions = true;
			this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblEndDate.Location = new System.Drawing.Point(226, 49);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(71, 24);
			this.lblEndDate.TabIndex = 9;
			this.lblEndDate.Text = "截止日期";
			// 
			// lblGoods
			// 
			this.lblGoods.Appearance.Options.UseTextOptions = true;
			this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblGoods.Location = new System.Drawing.Point(226, 16);
			this.lblGoods.Name = "lblGoods";
			this.lblGoods.Size = new System.Drawing.Size(71, 24);
			this.lblGoods.TabIndex = 11;
			this.lblGoods.Text = "货号";
			// 
			// queryPanel1
			// 
			this.queryPanel1.CloseButtonVisible = true;
			this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryPanel1.ExportButtonVisible = true;
			this.queryPanel1.Locale = null;
			this.queryPanel1.Location = new System.Drawing.Point(0, 153);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(730, 301);
			this.queryPanel1.TabIndex = 1;
			// 
			// bmsWarehouse
			// 
			this.bmsWarehouse.Caption = "多选控件";
			this.bmsWarehouse.EnterMoveNextControl = true;
			this.bmsWarehouse.Location = new System.Drawing.Point(77, 19);
			this.bmsWarehouse.Name = "bmsWarehouse";
			this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsWarehouse.Size = new System.Drawing.Size(144, 21);
			this.bmsWarehouse.TabIndex = 63;
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "多选控件";
			this.bmsGoods.EnterMoveNextControl = true;
			this.bmsGoods.Location = new System.Drawing.Point(304, 19);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(144, 21);
			this.bmsGoods.TabIndex = 63;
			// 
			// RptWJCC_EX
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 454);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = Module_Name;
			this.Text = "仓库进出存";
			this.Load += new System.EventHandler(this.RptWJCC_EX_Load);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsUseNotTaxPrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		
		#endregion
	}
}
