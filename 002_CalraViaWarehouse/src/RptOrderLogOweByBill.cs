/*
 * Shows an order report in a grid, filtered by customer, goods, warehouse, order, order date and
 * order type, with output columns the user picks. The Load handler runs initialize, which sets
 * captions and default dates, fills the output-item lists and wires the query and order-picker
 * events. The order picker is rebuilt from FindOrders on each click and cleared when the customer
 * or goods selection is validated. A query turns the controls into a condition DataSet, sends it
 * to the report service and binds the returned SizeClass and ReportData tables to the grid. A
 * second export button, shown only with a user right, exports the grid to Excel with pictures when
 * possible.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.CommonClass;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza;
using Torvoza.Eip;

#endregion

namespace CalraVia.Warehouse {
	public class RptOrderLogOweByBill : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// This key is used to look up locale strings, to tag the output-item popup, to load saved
		/// output items, to name the condition DataSet and to pick the report on the service.
		/// </summary>
		private const string Module_Name = "RptOrderLogOweByBill";
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		private PopupEditE popupEditE1;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
		/// <summary>
		/// These four order-type boxes start checked in the designer; FindOrders sends fixed type
		/// strings for them, while getConditonDataSet sends each box's Text.
		/// </summary>
		private DevExpress.XtraEditors.CheckEdit checkEditMai;
		private DevExpress.XtraEditors.CheckEdit checkEditPu;
		private DevExpress.XtraEditors.CheckEdit checkEditBu;
		private DevExpress.XtraEditors.CheckEdit checkEditQi;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
		private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
		private DevExpress.XtraEditors.CheckEdit chkVerticalSize;
		/// <summary>
		/// Order picker whose rows come from FindOrders; it has no data source until the user
		/// clicks it.
		/// </summary>
		private Torvoza.Controls.ButtonEditMultiSelect bmsOrder;
		private DevExpress.XtraEditors.LabelControl lblOrderID;
		private CalraVia.Component.DateEdit dateEnd;
		private CalraVia.Component.DateEdit dateBegin;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
		private DevExpress.XtraEditors.SimpleButton btnExportEx;
		/// <summary>
		/// 設計工具所需的變數。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; the remaining setup runs from the Load handler through
		/// initialize.
		/// </summary>
		public RptOrderLogOweByBill() {
			//
			// Windows 窗體設計工具支援的必要項
			//
			InitializeComponent();
		}

		#region 初始化参数

		/// <summary>
		/// The title comes from the locale strings, with the designer text passed as the default.
		/// </summary>
		private void locale() {
			PropertyCollection propertyCollection = Util.GetLocaleStrings(Module_Name);
			Text = Util.GetItem(propertyCollection, "Title", this.Text);

			// The begin date is first set to one month before today, then that value is passed
			// through GetFromDateByOptions, and its result becomes the begin date.
			dateBegin.DateTime = DateTime.Today.AddMonths(-1);
			dateBegin.Checked = true;
			dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
			dateEnd.DateTime = DateTime.Today.Date;

			// Each caption is looked up through ConditionGeneric, with the designer text passed as
			// the default.
			dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
			this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
			this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
			this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
			this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
			this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);

			bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
			bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
		}

		/// <summary>
		/// 初始化参数
		/// </summary>
		private void initialize() {
			// locale runs first, so the default dates are already set when SetDateTimeControl is
			// called with true; the query handler calls it again with false.
			locale();
			ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
			popupEditE1.Module = Module_Name;
			initializeExportItem();
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);

			// FindOrders filters by customer and goods, so changing either one drops the current
			// order list.
			cTreCustomer.Validated += new EventHandler(cTreCustomer_Validated);
			bmsGoods.Validated += new EventHandler(bmsGoods_Validated);
			//订单下拉框
			System.Collections.Generic.Dictionary<string,string> nameDic=new System.Collections.Generic.Dictionary<string,string>();
			nameDic.Add("OrderID", "订单号");
			nameDic.Add("Manual_ID", "手工单号");
			nameDic.Add("Order_Date", "订货日期");
			nameDic.Add("Customer_ID", "店铺编号");
			nameDic.Add("Abbrev", "店铺简称");
			bmsOrder.SelectProperties.DataSourceCaptions = nameDic;
			// The order list is queried again on every click, so it reflects the filters in place
			// at that moment.
			bmsOrder.Click += new EventHandler(bmsOrder_Click);
		}

		private void cTreCustomer_Validated(object sender, EventArgs e) {
			bmsOrder.SelectProperties.DataSource = null;
			bmsOrder.ResetDisplayText();
		}

		private void bmsGoods_Validated(object sender, EventArgs e) {
			bmsOrder.SelectProperties.DataSource = null;
			bmsOrder.ResetDisplayText();
		}

		private void bmsOrder_Click(object sender, EventArgs e) {
			RefreashOrderDataSource();
		}

		/// <summary>
		/// Copies only the five picker columns from the FindOrders result into a new table and
		/// binds that table to the picker. An empty result binds an empty table.
		/// </summary>
		private void RefreashOrderDataSource() {
			DataTable orderTable = new DataTable();
			orderTable.Columns.Add("OrderID", typeof(string));
			orderTable.Columns.Add("Manual_ID", typeof(string));
			orderTable.Columns.Add("Order_Date", typeof(DateTime));
			orderTable.Columns.Add("Customer_ID", typeof(string));
			orderTable.Columns.Add("Abbrev", typeof(string));
			DataTable tempDt = FindOrders();
			// A null result returns here, leaving the picker's current data source as it was.
			if (tempDt == null) { return; }
			foreach (DataRow dr in tempDt.Rows) {
				DataRow newDr = orderTable.NewRow();
				newDr["OrderID"] = dr["OrderID"];
				newDr["Manual_ID"] = dr["Manual_ID"];
				newDr["Order_Date"] = dr["Order_Date"];
				newDr["Customer_ID"] = dr["Customer_ID"];
				newDr["Abbrev"] = dr["Abbrev"];
				orderTable.Rows.Add(newDr);
			}
			// After AcceptChanges the copied rows are in the Unchanged state instead of Added.
			orderTable.AcceptChanges();
			//刷新下拉框
			bmsOrder.SelectProperties.DataSource = null;
			bmsOrder.SelectProperties.DataSource = orderTable;
			bmsOrder.ResetDisplayText();
		}

		//依据店铺、货号、日期、订货类型查询需要的订单
		private DataTable FindOrders() {
			// Builds a filter DataSet whose first table gets Posted=1 and IsAllType=1, plus one
			// entry for each date bound, each selected customer, each selected goods number and
			// each checked type. The set is then passed to Orders.Find. For example, two selected
			// customers add two m_c_customer_id entries.
			DataTable tempDt = null;
			DataSet filter = Torvoza.Eip.BusinessCommon.GetFilterDataSet();
			DataTable customerTable = filter.Tables[0];
			Torvoza.Eip.BusinessCommon.AddFilter("Posted", 1, customerTable);
			Torvoza.Eip.BusinessCommon.AddFilter("IsAllType", 1, customerTable);
			// Either selection can be null when nothing is picked; in that case no entries are
			// added for it.
			DataTable custDt = this.cTreCustomer.SelectData;
			DataTable goods = this.bmsGoods.SelectProperties.GetSelectedDataTable(true);
			
			// An unchecked date edit adds no bound, so that side of the range stays open.
			if (dateBegin.Checked) {
				Torvoza.Eip.BusinessCommon.AddFilter("BillDateBegin", dateBegin.DateTime.Date, customerTable);
			}
			if (dateEnd.Checked) {
				Torvoza.Eip.BusinessCommon.AddFilter("BillDateEnd", dateEnd.DateTime.Date, customerTable);
			}
			if (custDt != null) {
				foreach (DataRow drCust in custDt.Rows) {
					Torvoza.Eip.BusinessCommon.AddFilter("m_c_customer_id", drCust["Customer_ID"], customerTable);
				}
			}
			if (goods != null) {
				foreach (DataRow goodRow in goods.Rows) {
					Torvoza.Eip.BusinessCommon.AddFilter("m_g_goods_no", goodRow["Goods_No"], customerTable);
				}
			}

			// If no type box is checked, no m_type entry is added.
			if (checkEditQi.Checked) {
				Torvoza.Eip.BusinessCommon.AddFilter("m_type", "期货", customerTable);
			}
			if (checkEditBu.Checked) {
				Torvoza.Eip.BusinessCommon.AddFilter("m_type", "补货", customerTable);
			}
			if (checkEditPu.Checked) {
				Torvoza.Eip.BusinessCommon.AddFilter("m_type", "铺货", customerTable);
			}
			if (checkEditMai.Checked) {
				Torvoza.Eip.BusinessCommon.AddFilter("m_type", "买断", customerTable);
			}

			filter.AcceptChanges();
			tempDt = Torvoza.Fgs.Agent.Orders.Find(filter);
			return tempDt;
		}

		/// <summary>
		/// 当设置或当前用户的输出项目
		/// </summary>
		private void initializeExportItem() {
			// Builds the list of possible output columns as captions with SQL field expressions;
			// entries whose field is a #…# token are added with both flags false. It then moves
			// the items saved for this operator and module from the system list into the user
			// list. DataTable1 ends up holding the items still available, and DataTable2 holds the
			// chosen ones.
			DataTable dtSystemItem = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(dtSystemItem, "订货单号", "t1.OrderID", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "手工单号", "t1.Manual_ID", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "订货日期", "t1.Order_Date", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "店铺编号", "t1.Customer_ID", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "客户简称", "ct.abbrev", true, true);

			ConditionGeneric.OutItemAdd(dtSystemItem, "订货类型", "t1.Type", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "订货方式", "t1.Mode", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "订单备注", "t1.Remark", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "货号", "t1.Goods_no", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "品名", "g.goods_name", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "交货日期", "t1.Deliver_Date", true, true);

			ConditionGeneric.OutItemAdd(dtSystemItem, "颜色编号", "t1.ColorID", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "颜色说明", "vgc.Color", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "内长", "t1.Long", true, true);
			ConditionGeneric.OutItemAdd(dtSystemItem, "尺码", "#尺码#", false, false);

			ConditionGeneric.OutItemAdd(dtSystemItem, "数量", "#数量#", false, false);

			ConditionGeneric.OutItemAdd(dtSystemItem, "订货价", "#订货价#", false, false);
			ConditionGeneric.OutItemAdd(dtSystemItem, "结算额", "#结算额#", false, false);
			// The two price columns exist only for users with the BrowseDpPrice right. A saved
			// price item finds no match below for other users and is skipped.
			if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice")) {
				ConditionGeneric.OutItemAdd(dtSystemItem, "吊牌价", "g.UnitPrice", true, true);
				ConditionGeneric.OutItemAdd(dtSystemItem, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
			}
			// A typed NULL image column serves as the picture slot that GridViewShowPicture and
			// the picture export use by its caption.
			ConditionGeneric.OutItemAdd(dtSystemItem, "图片", "CAST(NULL AS IMAGE)", true, false);
			ConditionGeneric.OutItemAdd(dtSystemItem, "仓库库存", "#仓库库存#", false, false);
			ConditionGeneric.OutItemAdd(dtSystemItem, "仓库可用库存", "#仓库可用库存#", false, false);
			//append sys item
			ConditionGeneric.OutItemAddCustItem(dtSystemItem, "ct.", "店铺资料");
			ConditionGeneric.OutItemAddGoodsItem(dtSystemItem, "g.", "货品资料", new string[] { "UnitPrice" });

			// Clone copies only the schema, so the user list starts empty.
			DataTable dtUserItem = dtSystemItem.Clone();
			DataTable dt = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

			foreach (DataRow dr in dt.Rows) {
				// Finds the system item whose ID equals the saved Caption. A saved item with no
				// match is skipped.
				DataRow[] sysRows = dtSystemItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
				if (sysRows.Length == 0)
					continue;
				DataRow sysRow = sysRows[0];
				// Importing the row and then removing it means an item never appears in both
				// lists, and the user list follows the saved order.
				dtUserItem.ImportRow(sysRow);
				dtSystemItem.Rows.Remove(sysRow);
			}

			popupEditE1.DataTable1 = dtSystemItem;
			popupEditE1.DataTable2 = dtUserItem;
		}

		/// <summary>
		/// Packs each non-null selection into its own named table, adds the scalar options through
		/// AppendOtherFilterTable, and adds the chosen output items as OutItem.
		/// </summary>
		private DataSet getConditonDataSet() {
			DataSet dataSet = new DataSet(Module_Name);
			if (cTreCustomer.SelectData != null) {
				// Copy is needed because a DataTable can belong to only one DataSet, and the
				// control keeps its own table.
				DataTable tempDt = cTreCustomer.SelectData.Copy();
				tempDt.TableName = "CustomerFilter";
				dataSet.Tables.Add(tempDt);
			}
			if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null) {
				DataTable tempDt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				tempDt.TableName = "GoodsFilter";
				dataSet.Tables.Add(tempDt);
			}
			if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null) {
				DataTable tempDt = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				tempDt.TableName = "WarehouseFilter";
				dataSet.Tables.Add(tempDt);
			}
			if (bmsOrder.SelectProperties.GetSelectedDataTable(true) != null) {
				DataTable tempdt = bmsOrder.SelectProperties.GetSelectedDataTable(true).Copy();
				tempdt.TableName = "OrderFilter";
				dataSet.Tables.Add(tempdt);
			}

			// Joins the Text of each checked type box as quoted, comma-led items and then drops
			// the first comma. For example, Qi and Pu checked gives ",'期货','铺货'", which becomes
			// "'期货','铺货'". With none checked, an empty string is still appended.
			string type = "";
			if (checkEditQi.Checked)
				type += "," + "'" + checkEditQi.Text + "'";
			if (checkEditBu.Checked)
				type += "," + "'" + checkEditBu.Text + "'";
			if (checkEditPu.Checked)
				type += "," + "'" + checkEditPu.Text + "'";
			if (checkEditMai.Checked)
				type += "," + "'" + checkEditMai.Text + "'";
			if (type.Length > 0) {
				type = type.Remove(0, 1);
			}
			ConditionGeneric.AppendOtherFilterTable(dataSet, "OrderType", type);

			// The dates are sent as the controls' display text, while FindOrders sends
			// DateTime.Date values.
			if (dateBegin.Checked)
				ConditionGeneric.AppendOtherFilterTable(dataSet, "DateBegin", this.dateBegin.Text);
			if (dateEnd.Checked)
				ConditionGeneric.AppendOtherFilterTable(dataSet, "DateEnd", this.dateEnd.Text);
			ConditionGeneric.AppendOtherFilterTable(dataSet, "IsVerticalSize", this.chkVerticalSize.Checked ? "1" : "0");
			// ResultValue is used without a null check here; the query handler checks it before
			// calling this method.
			DataTable dt = popupEditE1.ResultValue.Copy();
			dt.TableName = "OutItem";
			dataSet.Tables.Add(dt);
			dataSet.AcceptChanges();
			return dataSet;
		}

		#endregion 初始化参数

		/// <summary>
		/// Stops with a prompt when no output item is chosen, then builds the conditions, fetches
		/// the report and binds it. Every exception is shown in a message box, and the grid is left
		/// as it was.
		/// </summary>
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e) {
			try {
				if (popupEditE1.ResultValue == null) {
					XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}

				if (popupEditE1.ResultValue.Rows.Count == 0) {
					XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}
				ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
				DataSet dsCon = getConditonDataSet();
				DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCon, ReportHelper.Operator);
				this.queryPanel1.GridControl.XlsHeader.Clear();
				// The Excel header holds the customer and goods texts as displayed, separated by a
				// tab.
				this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", cTreCustomer.Text, bmsGoods.Text));

				// If no tables come back, the old grid data stays bound, although the header has
				// already been replaced.
				if (ds.Tables.Count > 0) {
					this.queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
					this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];

					DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn column = null;
					// Quantity columns are named group$数量. Each one found is set to 100 wide; a
					// column not in the output returns null and is skipped.
					column = this.queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("仓库库存$数量");
					if (column != null) {
						column.Width = 100;
					}
					column = this.queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("仓库可用库存$数量");
					if (column != null) {
						column.Width = 100;
					}
					column = this.queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("逻辑欠数$数量");
					if (column != null) {
						column.Width = 100;
					}
					column = this.queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("出货$数量");
					if (column != null) {
						column.Width = 100;
					}
					column = this.queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("配货未出$数量");
					if (column != null) {
						column.Width = 100;
					}
					column = this.queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("订货$数量");
					if (column != null) {
						column.Width = 100;
					}

					ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
				}
			} catch (Exception ex) {
				XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Builds the form, then shows the picture export button only if the user has the
		/// AllowPictureToExcel right.
		/// </summary>
		private void RptStock_Load(object sender, EventArgs e) {
			this.initialize();
			this.btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
		}

		#region 各种导出操作

		//带图片导出
		private void btnExportEx_Click(object sender, EventArgs e) {
			// Does nothing when nothing is bound or the table has no rows. It exports with
			// pictures only when both the 图片 and 货号 columns are present, and otherwise does a
			// plain export.
			DataTable dtDetail = this.queryPanel1.GridControl.DataSource;
			if (dtDetail == null)
				return;
			if (dtDetail.Rows.Count <= 0)
				return;
			if (dtDetail.Columns.Contains("图片") && dtDetail.Columns.Contains("货号")) {
				Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage((GridView)(this.queryPanel1.GridControl.GridView), true, "图片", "货号");
			} else {
				Torvoza.Eip.BusinessCommon.GridViewExportToExcel((GridView)(this.queryPanel1.GridControl.GridView), true);
			}
		}

		#endregion

		#region 窗口 dispose

		/// <summary>
		/// 清理所有正在使用的資源。
		/// </summary>
		protected override void Dispose(bool disposing) {
			// components holds the designer-created components, such as the dock manager, and is
			// disposed only on an explicit Dispose.
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows 窗體設計工具產生的程式碼

		/// <summary>
		/// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
		/// 這個方法的內容。
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.bmsOrder = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblOrderID = new DevExpress.XtraEditors.LabelControl();
            this.chkVerticalSize = new DevExpress.XtraEditors.CheckEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.checkEditMai = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPu = new DevExpress.XtraEditors.CheckEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.checkEditBu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditQi = new DevExpress.XtraEditors.CheckEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(977, 137);
            this.dockPanel1.Size = new System.Drawing.Size(977, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.bmsOrder);
            this.dockPanel1_Container.Controls.Add(this.lblOrderID);
            this.dockPanel1_Container.Controls.Add(this.chkVerticalSize);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.checkEditMai);
            this.dockPanel1_Container.Controls.Add(this.checkEditPu);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.checkEditBu);
            this.dockPanel1_Container.Controls.Add(this.checkEditQi);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(969, 110);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(566, 41);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 24);
            this.dateEnd.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(322, 41);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 24);
            this.dateBegin.TabIndex = 5;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(244, 40);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 66;
            this.lblBeginDate.Text = "订货日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(487, 40);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 67;
            this.lblEndDate.Text = "~";
            // 
            // bmsOrder
            // 
            this.bmsOrder.Caption = "多选控件";
            this.bmsOrder.EnterMoveNextControl = true;
            this.bmsOrder.Location = new System.Drawing.Point(78, 42);
            this.bmsOrder.Name = "bmsOrder";
            this.bmsOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsOrder.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bmsOrder.Size = new System.Drawing.Size(143, 20);
            this.bmsOrder.TabIndex = 4;
            // 
            // lblOrderID
            // 
            this.lblOrderID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOrderID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOrderID.Location = new System.Drawing.Point(2, 38);
            this.lblOrderID.Name = "lblOrderID";
            this.lblOrderID.Size = new System.Drawing.Size(70, 28);
            this.lblOrderID.TabIndex = 64;
            this.lblOrderID.Text = "订货单";
            // 
            // chkVerticalSize
            // 
            this.chkVerticalSize.Location = new System.Drawing.Point(723, 74);
            this.chkVerticalSize.Name = "chkVerticalSize";
            this.chkVerticalSize.Properties.Caption = "尺码竖排";
            this.chkVerticalSize.Size = new System.Drawing.Size(100, 19);
            this.chkVerticalSize.TabIndex = 12;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(564, 13);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 3;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(322, 13);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bmsWarehouse.Size = new System.Drawing.Size(143, 20);
            this.bmsWarehouse.TabIndex = 1;
            // 
            // checkEditMai
            // 
            this.checkEditMai.EditValue = true;
            this.checkEditMai.Location = new System.Drawing.Point(906, 44);
            this.checkEditMai.Name = "checkEditMai";
            this.checkEditMai.Properties.Caption = "买断";
            this.checkEditMai.Size = new System.Drawing.Size(55, 19);
            this.checkEditMai.TabIndex = 10;
            // 
            // checkEditPu
            // 
            this.checkEditPu.EditValue = true;
            this.checkEditPu.Location = new System.Drawing.Point(845, 44);
            this.checkEditPu.Name = "checkEditPu";
            this.checkEditPu.Properties.Caption = "铺货";
            this.checkEditPu.Size = new System.Drawing.Size(55, 19);
            this.checkEditPu.TabIndex = 9;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 13);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 0;
            // 
            // checkEditBu
            // 
            this.checkEditBu.EditValue = true;
            this.checkEditBu.Location = new System.Drawing.Point(784, 44);
            this.checkEditBu.Name = "checkEditBu";
            this.checkEditBu.Properties.Caption = "补货";
            this.checkEditBu.Size = new System.Drawing.Size(55, 19);
            this.checkEditBu.TabIndex = 8;
            // 
            // checkEditQi
            // 
            this.checkEditQi.EditValue = true;
            this.checkEditQi.Location = new System.Drawing.Point(723, 44);
            this.checkEditQi.Name = "checkEditQi";
            this.checkEditQi.Properties.Caption = "期货";
            this.checkEditQi.Size = new System.Drawing.Size(55, 19);
            this.checkEditQi.TabIndex = 7;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(244, 11);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse.TabIndex = 15;
            this.lblWarehouse.Text = "仓库";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(488, 9);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(70, 28);
            this.lblGoods.TabIndex = 19;
            this.lblGoods.Text = "货号";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 72);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 11);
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 72);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(629, 24);
            this.popupEditE1.TabIndex = 11;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 137);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(977, 383);
            this.queryPanel1.TabIndex = 13;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(609, 489);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 15;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptOrderLogOweByBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(977, 520);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptOrderLogOweByBill";
            this.Text = "订货逻辑欠数报表(按单)";
            this.Load += new System.EventHandler(this.RptStock_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion
	}
}
