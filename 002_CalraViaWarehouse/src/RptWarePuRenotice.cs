/*
 * Builds a DevExpress report form that filters purchase return notice lines by warehouse, goods,
 * supplier, bill dates, posted dates, bill number, posting user and posted state, and shows the
 * result in a grid. The constructor creates the controls, then initialize sets default dates and
 * permissions and wires the query button. initializeExportItem builds the list of output columns
 * and restores the operator's last saved selection into popupEditE1. On query,
 * QueryButtonPanel_QueryClick checks the chosen columns, getConditonDataSet packs every filter
 * plus the chosen columns into named tables, and Agent.Report.GetRptData returns the SizeClass and
 * ReportData tables that are bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs;
using Agent = Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
	public class RptWarePuRenotice : XtraForm
	{
		/// <summary>
		/// One key used throughout: the locale section suffix, the export-item and saved-selection
		/// lookups, the report id sent to GetRptData, the condition DataSet name and the form Name.
		/// </summary>
		private const string Module_Name = "RptWarePuRenotice";
		public RptWarePuRenotice()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it reads and configures the controls
			// created there.
			initialize();
		}

		//初始化语言支持
		private void locale()
		{
			// Each Util.GetItem or Get*Caption call gets the control's current text as its
			// fallback, so a missing locale entry keeps the designer caption.
			PropertyCollection props = Util.GetLocaleStrings("Rpt_" + Module_Name);
			this.Text = Util.GetItem(props, "Title", this.Text);
			dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

			lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
			popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
		}

		private void initialize()
		{
			ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
			// The posted-date editors copy whatever dates SetDateTimeControl put into dateBegin
			// and dateEnd, so both ranges start on the same days.
			postDateBegin.DateTime = dateBegin.DateTime;
			postDateEnd.DateTime = dateEnd.DateTime;
			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
			popupEditE1.Module = Module_Name;
			initializeExportItem();

			// The export button is shown only to operators with the AllowToExcel right.
			queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

			WindowState = FormWindowState.Maximized;

			Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null);
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
		}

		private void initializeExportItem()
		{

			DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
			popupEditE1.DataTable1 = ds.Tables[0];
			if (ds.Tables.Count >= 2)
				popupEditE1.DataTable2 = ds.Tables[1];

			// Each catalogue row pairs a caption with a SQL expression and two flags; the SUM
			// aggregates and the #尺码# size placeholder pass false for the last flag, while plain
			// columns pass true.
			DataTable newSource = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(newSource, "单号", "a.PurenoticeID", true, true);
			ConditionGeneric.OutItemAdd(newSource, "手工单号", "a.Manual_ID", true, true);
			ConditionGeneric.OutItemAdd(newSource, "采购退货通知日期", "a.[Esti_date]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "仓库编号", "a.Warehouse_no", true, true);
			ConditionGeneric.OutItemAdd(newSource, "仓库名称", "w.Warehouse_na", true, true);
			ConditionGeneric.OutItemAdd(newSource, "供应商编号", "a.Supply_no", true, true);
			ConditionGeneric.OutItemAdd(newSource, "供应商简称", "S.Supply_Abv", true, true);
			ConditionGeneric.OutItemAdd(newSource, "货号", "a.Goods_no", true, true);
			ConditionGeneric.OutItemAdd(newSource, "货品名称", "g.Goods_Name", true, true);
			ConditionGeneric.OutItemAdd(newSource, "颜色编号", "a.[ColorID]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "颜色说明", "vgc.[Color]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "内长", "a.[Long]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "采购单号", "a.[Purchase_ID]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "收货方式", "a.[ReceiptMode]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "退货货品性质", "a.[GoodsType]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "送货地址", "sa.[Address]", true, true);
			ConditionGeneric.OutItemAdd(newSource, "尺码", "#尺码#", false, false);
			ConditionGeneric.OutItemAdd(newSource, "条形码", "bc.Barcode", true, true);
			ConditionGeneric.OutItemAdd(newSource, "数量", "SUM(a.Quantity)", true, false);
			// Tag price columns exist only with BrowseDpPrice; without it they are absent from the
			// catalogue, so a saved selection naming them is silently dropped by the restore loop
			// below.
			if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(newSource, "吊牌价", "g.UnitPrice", true, true);
				ConditionGeneric.OutItemAdd(newSource, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
			}
			ConditionGeneric.OutItemAdd(newSource, "采购价", "a.Price", true, true);
			ConditionGeneric.OutItemAdd(newSource, "采购金额", "SUM(a.Quantity * ISNULL(a.[Price],0) )", true, false);
			// Tax columns follow the same rule under ShowTaxPrice.
			if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
			{
				ConditionGeneric.OutItemAdd(newSource, "不含税价", "a.NotTaxPrice", true, true);
				ConditionGeneric.OutItemAdd(newSource, "不含税金额", "SUM(a.Quantity * ISNULL(a.[NotTaxPrice],0) )", true, false);
				ConditionGeneric.OutItemAdd(newSource, "税率", "a.TaxRate", true, true);
			}
			ConditionGeneric.OutItemAdd(newSource, "制单日期", "a.Input_Date", true, true);
			ConditionGeneric.OutItemAdd(newSource, "审核日期", "a.PostedDate", true, true);
			ConditionGeneric.OutItemAdd(newSource, "制单人", "a.Operator", true, true);
			ConditionGeneric.OutItemAdd(newSource, "审核人", "a.Postuser", true, true);
			ConditionGeneric.OutItemAdd(newSource, "备注", "A.Remark", true, true);

			/*1.供应商资料 行的前缀标识为:s. 
			  2.仓库资料   行的前缀标识为:	w. 
			  3.货品资料   行的前缀标识为:	g. 
			*/
			ConditionGeneric.OutItemAddSypplyItem(newSource, "s.", "供应商资料");
			ConditionGeneric.OutItemAddWarehouseItem(newSource, "w.", "仓库资料");
			ConditionGeneric.OutItemAddGoodsItem(newSource, "g.", "货品资料", new string[] { "UnitPrice" });

			// Clone copies only the schema, so exportItem starts empty with the catalogue's
			// columns.
			DataTable exportItem = newSource.Clone();

			//从表格中获得上一次选择输出项目,较验后添加到输出项目表格中 
			DataTable saveRecords = Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
			// Saved rows are matched by catalogue ID against their Caption; a match is moved out
			// of newSource into exportItem, so the restored selection keeps the saved order and no
			// item sits in both tables. A duplicate saved caption finds nothing the second time,
			// since its row was already removed, and is skipped.
			foreach (DataRow row in saveRecords.Rows)
			{
				DataRow[] rows = newSource.Select(String.Format("ID = '{0}'", row["Caption"].ToString()));
				if (rows.Length == 0) continue;
				DataRow newRow = rows[0];
				exportItem.ImportRow(newRow);
				newSource.Rows.Remove(newRow);
			}
			popupEditE1.DataTable1 = newSource;
			popupEditE1.DataTable2 = exportItem;
		}

		/// <summary>
		/// Each filter becomes one table in a DataSet named after the module, which the server side
		/// reads by table name.
		/// </summary>
		private DataSet getConditonDataSet()
		{
			DataSet ds = new DataSet(Module_Name);
			if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
			{
				// Copy is needed because a DataTable can belong to only one DataSet, and renaming
				// the copy leaves the control's own table untouched.
				DataTable dtNew = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				dtNew.TableName = "WarehouseFilter";
				ds.Tables.Add(dtNew);
			}
			if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dtNew = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				dtNew.TableName = "GoodsFilter";
				ds.Tables.Add(dtNew);
			}
			if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dtNew = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
				dtNew.TableName = "SupplyFilter";
				ds.Tables.Add(dtNew);
			}

			// Date filters are sent only when their editor is checked, and text filters only when
			// non-blank after trimming.
			if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
			if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
			if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
			if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
			if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);
			if (!txtPostUser.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", txtPostUser.Text);
			// rgPost index 0 (all) adds no Posted filter; index 1 sends "1" and index 2 sends "0",
			// matching the item order set in InitializeComponent.
			if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
			if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");
			if (chkIsVertical.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", "1");

			// The caller has already rejected a null ResultValue, so this cast and copy receive a
			// table.
			DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
			dt.TableName = "OutItem";
			ds.Tables.Add(dt);
			// AcceptChanges leaves every row in the Unchanged state before the DataSet is handed
			// on.
			ds.AcceptChanges();
			return ds;

		}

		/// <summary>
		/// Validates the output selection, then fetches and binds the report; any exception along
		/// the way ends in a message box and leaves the grid as it was.
		/// </summary>
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
				if (popupEditE1.ResultValue == null)
				{
					XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}
				if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
				{
					XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}

				DataTable dt = (DataTable)popupEditE1.ResultValue;
				// Barcode output is allowed only with vertical sizes and all four of 货号, 颜色编号, 内长
				// and 尺码 selected; for example, barcode with goods number, colour and size but no
				// 内长 gives 3 matches and is rejected.
				if (dt.Select("FieldCaption='条形码'").Length == 1)
				{
					// 输出条形码
					if (chkIsVertical.Checked)
					{
						// 必须有 货号、颜色编号、内长、尺码
						string strWhere = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
						if (dt.Select(strWhere).Length != 4)
						{
							XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
							popupEditE1.Focus();
							return;
						}
					}
					else
					{
						XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。"
							, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						popupEditE1.Focus();
						return;
					}
				}

				ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
				DataSet conditionDataSet = getConditonDataSet();
				DataSet rptDataSet = Agent.Report.GetRptData(Module_Name, conditionDataSet, ReportHelper.Operator);
				queryPanel1.GridControl.XlsHeader.Clear();
				// Two header lines are rebuilt on every query for Excel export; the posted-state
				// text comes from the selected radio item's description, and unchecked dates print
				// as empty.
				queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}",
					bmsWarehouse.EditValue,
					bmsGoods.EditValue,
					rgPost.Properties.Items[rgPost.SelectedIndex].Description));
				queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
						dateBegin.Checked ? dateBegin.Text : "",
						dateEnd.Checked ? dateEnd.Text : ""));


				// The grid is rebound only when the report returns tables, so an empty DataSet
				// leaves the previous result visible.
				if (rptDataSet.Tables.Count > 0)
				{
					queryPanel1.GridControl.SizeTable = rptDataSet.Tables["SizeClass"];
					queryPanel1.GridControl.DataSource = rptDataSet.Tables["ReportData"];
				}
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
		/// Lays out a top dock panel that cannot float, close or move to another side and holds
		/// every filter control, with queryPanel1 filling the rest; all four date editors start
		/// unchecked, so no date filter is sent until the user ticks one.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
			this.txtPostUser = new DevExpress.XtraEditors.TextEdit();
			this.postDateEnd = new CalraVia.Component.DateEdit();
			this.txtBillID = new DevExpress.XtraEditors.TextEdit();
			this.postDateBegin = new CalraVia.Component.DateEdit();
			this.lblMaker = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblBillId = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.rgPost = new DevExpress.XtraEditors.RadioGroup();
			this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
			this.dateEnd = new CalraVia.Component.DateEdit();
			this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
			this.dateBegin = new CalraVia.Component.DateEdit();
			this.lblGoods = new DevExpress.XtraEditors.LabelControl();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblWarehouse1 = new DevExpress.XtraEditors.LabelControl();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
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
			this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 201);
			this.dockPanel1.Size = new System.Drawing.Size(1009, 201);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
			this.dockPanel1_Container.Controls.Add(this.bmsSupply);
			this.dockPanel1_Container.Controls.Add(this.txtPostUser);
			this.dockPanel1_Container.Controls.Add(this.postDateEnd);
			this.dockPanel1_Container.Controls.Add(this.txtBillID);
			this.dockPanel1_Container.Controls.Add(this.postDateBegin);
			this.dockPanel1_Container.Controls.Add(this.lblMaker);
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.dockPanel1_Container.Controls.Add(this.lblBillId);
			this.dockPanel1_Container.Controls.Add(this.labelControl2);
			this.dockPanel1_Container.Controls.Add(this.rgPost);
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.lblGoods);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Controls.Add(this.lblWarehouse1);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Controls.Add(this.lblCustomer);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(1001, 174);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// bmsSupply
			// 
			this.bmsSupply.Caption = "多选控件";
			this.bmsSupply.Location = new System.Drawing.Point(324, 13);
			this.bmsSupply.Name = "bmsSupply";
			this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsSupply.Size = new System.Drawing.Size(143, 20);
			this.bmsSupply.TabIndex = 63;
			// 
			// txtPostUser
			// 
			this.txtPostUser.Location = new System.Drawing.Point(554, 89);
			this.txtPostUser.Name = "txtPostUser";
			this.txtPostUser.Size = new System.Drawing.Size(143, 20);
			this.txtPostUser.TabIndex = 26;
			// 
			// postDateEnd
			// 
			this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.postDateEnd.Checked = false;
			this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.postDateEnd.Location = new System.Drawing.Point(324, 86);
			this.postDateEnd.Name = "postDateEnd";
			this.postDateEnd.Size = new System.Drawing.Size(143, 27);
			this.postDateEnd.TabIndex = 61;
			// 
			// txtBillID
			// 
			this.txtBillID.Location = new System.Drawing.Point(807, 11);
			this.txtBillID.Name = "txtBillID";
			this.txtBillID.Size = new System.Drawing.Size(143, 20);
			this.txtBillID.TabIndex = 27;
			// 
			// postDateBegin
			// 
			this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.postDateBegin.Checked = false;
			this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.postDateBegin.Location = new System.Drawing.Point(78, 86);
			this.postDateBegin.Name = "postDateBegin";
			this.postDateBegin.Size = new System.Drawing.Size(143, 27);
			this.postDateBegin.TabIndex = 62;
			// 
			// lblMaker
			// 
			this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblMaker.Location = new System.Drawing.Point(477, 85);
			this.lblMaker.Name = "lblMaker";
			this.lblMaker.Size = new System.Drawing.Size(71, 24);
			this.lblMaker.TabIndex = 25;
			this.lblMaker.Text = "审核人";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(0, 87);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(71, 24);
			this.labelControl1.TabIndex = 59;
			this.labelControl1.Text = "审核日期";
			// 
			// lblBillId
			// 
			this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBillId.Location = new System.Drawing.Point(717, 9);
			this.lblBillId.Name = "lblBillId";
			this.lblBillId.Size = new System.Drawing.Size(71, 24);
			this.lblBillId.TabIndex = 24;
			this.lblBillId.Text = "单据编号";
			// 
			// labelControl2
			// 
			this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.Location = new System.Drawing.Point(244, 87);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(71, 24);
			this.labelControl2.TabIndex = 60;
			this.labelControl2.Text = "截止日期";
			// 
			// rgPost
			// 
			this.rgPost.Location = new System.Drawing.Point(524, 48);
			this.rgPost.Name = "rgPost";
			this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
			this.rgPost.Size = new System.Drawing.Size(244, 29);
			this.rgPost.TabIndex = 23;
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "多选控件";
			this.bmsGoods.EnterMoveNextControl = true;
			this.bmsGoods.Location = new System.Drawing.Point(554, 13);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(143, 20);
			this.bmsGoods.TabIndex = 58;
			// 
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.dateEnd.Checked = false;
			this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateEnd.Location = new System.Drawing.Point(324, 47);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(143, 27);
			this.dateEnd.TabIndex = 21;
			// 
			// bmsWarehouse
			// 
			this.bmsWarehouse.Caption = "多选控件";
			this.bmsWarehouse.EnterMoveNextControl = true;
			this.bmsWarehouse.Location = new System.Drawing.Point(78, 13);
			this.bmsWarehouse.Name = "bmsWarehouse";
			this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsWarehouse.Size = new System.Drawing.Size(143, 20);
			this.bmsWarehouse.TabIndex = 56;
			// 
			// dateBegin
			// 
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.dateBegin.Checked = false;
			this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateBegin.Location = new System.Drawing.Point(78, 48);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Size = new System.Drawing.Size(143, 27);
			this.dateBegin.TabIndex = 22;
			// 
			// lblGoods
			// 
			this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGoods.Location = new System.Drawing.Point(477, 11);
			this.lblGoods.Name = "lblGoods";
			this.lblGoods.Size = new System.Drawing.Size(71, 24);
			this.lblGoods.TabIndex = 57;
			this.lblGoods.Text = "货号";
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
			this.lblBeginDate.TabIndex = 19;
			this.lblBeginDate.Text = "开始日期";
			// 
			// lblEndDate
			// 
			this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEndDate.Location = new System.Drawing.Point(244, 48);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(71, 24);
			this.lblEndDate.TabIndex = 20;
			this.lblEndDate.Text = "截止日期";
			// 
			// lblWarehouse1
			// 
			this.lblWarehouse1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblWarehouse1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblWarehouse1.Location = new System.Drawing.Point(0, 14);
			this.lblWarehouse1.Name = "lblWarehouse1";
			this.lblWarehouse1.Size = new System.Drawing.Size(71, 24);
			this.lblWarehouse1.TabIndex = 55;
			this.lblWarehouse1.Text = "仓库";
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblOutput.Location = new System.Drawing.Point(-4, 122);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(71, 24);
			this.lblOutput.TabIndex = 12;
			this.lblOutput.Text = "输出";
			// 
			// lblCustomer
			// 
			this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCustomer.Location = new System.Drawing.Point(244, 11);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(71, 24);
			this.lblCustomer.TabIndex = 10;
			this.lblCustomer.Text = "供应商";
			// 
			// popupEditE1
			// 
			this.popupEditE1.Caption = "输出栏位";
			this.popupEditE1.DataTable1 = null;
			this.popupEditE1.DataTable2 = null;
			this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(78, 124);
			this.popupEditE1.Module = null;
			this.popupEditE1.Name = "popupEditE1";
			this.popupEditE1.ReadOnly = true;
			this.popupEditE1.Size = new System.Drawing.Size(619, 24);
			this.popupEditE1.TabIndex = 15;
			// 
			// queryPanel1
			// 
			this.queryPanel1.CloseButtonVisible = true;
			this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryPanel1.ExportButtonVisible = true;
			this.queryPanel1.Locale = null;
			this.queryPanel1.Location = new System.Drawing.Point(0, 201);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(1009, 253);
			this.queryPanel1.TabIndex = 1;
			// 
			// chkIsVertical
			// 
			this.chkIsVertical.Location = new System.Drawing.Point(703, 89);
			this.chkIsVertical.Name = "chkIsVertical";
			this.chkIsVertical.Properties.Caption = "尺码竖排";
			this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
			this.chkIsVertical.TabIndex = 25;
			// 
			// RptWarePuRenotice
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1009, 454);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = Module_Name;
			this.Text = "采购退货通知";
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		/// <summary>
		/// Output column picker; its ResultValue is read as a DataTable whose FieldCaption column
		/// drives the barcode checks.
		/// </summary>
		private CalraVia.Component.PopupEditE popupEditE1;
		private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
		private DevExpress.XtraEditors.LabelControl lblWarehouse1;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private CalraVia.Component.DateEdit postDateEnd;
		private CalraVia.Component.DateEdit postDateBegin;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		/// <summary>
		/// Item order is all, posted, unposted; getConditonDataSet relies on these indices.
		/// </summary>
		private DevExpress.XtraEditors.RadioGroup rgPost;
		private CalraVia.Component.DateEdit dateEnd;
		private CalraVia.Component.DateEdit dateBegin;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
		private DevExpress.XtraEditors.TextEdit txtPostUser;
		private DevExpress.XtraEditors.TextEdit txtBillID;
		private DevExpress.XtraEditors.LabelControl lblMaker;
		private DevExpress.XtraEditors.LabelControl lblBillId;
		private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
		private DevExpress.XtraEditors.CheckEdit chkIsVertical;
		/// <summary>
		/// Owns dockManager1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
	}
}
