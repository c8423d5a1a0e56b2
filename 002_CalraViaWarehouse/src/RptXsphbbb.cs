/*
 * A sales ranking report form in which the user sets customer, goods, optional begin and end dates
 * and output columns in a docked filter panel, then queries the report agent and shows its
 * "ReportData" table in the grid. The Load event runs initialize, which localizes captions, wires
 * the query and double-click handlers, and fills the output-column picker, putting the operator's
 * saved selection back. On query, each filter goes to the agent as a separately named table in one
 * DataSet. Double-clicking a quantity or amount cell asks the agent for detail rows, which open in
 * a DetailForm with the result's "SizeClass" table. Picture export and picture viewing work on
 * whatever the grid currently holds.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Component;
using CalraVia.Define;
using Dorvitec.Generic;
using Regentsoft = Torvoza;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
	/// <summary>
	///  销售-销售排行榜-输出 RptXsphbbb 的摘要说明
	/// </summary>
	public class RptXsphbbb : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Shared key for locale strings, saved output items, both report agent calls and the
		/// condition DataSet name, so it must match what the agent expects for this report.
		/// </summary>
		private const string Module_Name = "RptXsphbbb";
	
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DorvitecControls.ReportQueryPanel queryPanel1;  
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private CalraVia.Component.DateEdit dateEnd;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		private CalraVia.Component.DateEdit dateBegin;
		private CalraVia.Component.PopupEditE popupEditE1;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private Regentsoft.Eip.CustomerTreeButtonEdit cTreCustomer;
		private Regentsoft.Controls.ButtonEditMultiSelect bmsGoods;
		private DevExpress.XtraEditors.SimpleButton btnExportEx; 
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RptXsphbbb()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Set after InitializeComponent because the designer sets ExportButtonVisible to true,
			// which would otherwise override the rights check.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
			btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
		}
		/// <summary>
		/// 本地化
		/// </summary>
		private void locale()
		{
			System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
			this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", Text);
			lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
			lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
			bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
			dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
			lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
			lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
			lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
			popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

		}
		/// <summary>
		/// 初始化
		/// </summary>
		private void initialize() 
		{
			locale();
			ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
			// Handlers are attached in Load rather than in the designer, so they only exist once
			// initialize has run.
			queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
			queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(this.GridView_DoubleClick);
			popupEditE1.Module = Module_Name;
			initializeExportItem();
			Regentsoft.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);

		}
		/// <summary>
		/// 初始化导出项目
		/// </summary>
		private void initializeExportItem()
		{
			// Builds every column the user may choose, each pairing a caption with a SQL
			// expression.
			DataTable data = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(data, "货号", "a.Goods_no", true, true);
			ConditionGeneric.OutItemAdd(data, "品名", "g.Goods_Name", true, true);
			ConditionGeneric.OutItemAdd(data, "颜色编号", "a.ColorID", true, true);
			ConditionGeneric.OutItemAdd(data, "颜色说明", "vgc.Color", true, true);
			ConditionGeneric.OutItemAdd(data, "内长", "a.Long", true, true);
			// The picture column selects a typed null, so the column exists in the result without
			// reading image data in the query.
			ConditionGeneric.OutItemAdd(data, "图片", "Cast(null as IMAGE)", true, false);
			// The tag price column is offered only when the operator holds the BrowseDpPrice
			// right.
			if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(data, "吊牌价", "g.UnitPrice", true, true);
			}
			ConditionGeneric.OutItemAddGoodsItem(data, "g.", "货品资料", new string[]{"UnitPrice"});

			// Clone copies only the schema, so resultData starts empty with the same columns as
			// data.
			DataTable resultData = data.Clone();
			DataTable saveItems = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
			// Moves each saved item whose Caption matches an available ID from data to resultData,
			// in saved order. Afterwards data holds the unchosen columns and resultData the chosen
			// ones. Saved captions with no match, such as tag price for an operator without the
			// right, are skipped. A repeated caption is also skipped, because its row was already
			// removed.
			foreach(DataRow row in saveItems.Rows)
			{
				DataRow[] rows = data.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
				if (rows.Length == 0) continue;
				DataRow sRow = rows[0];
				resultData.ImportRow(sRow);
				data.Rows.Remove(sRow);
			}

			popupEditE1.DataTable1 = data;
			popupEditE1.DataTable2 = resultData;
		}
		/// <summary>
		/// 取得查询返回的数据集
		/// </summary>
		/// <returns></returns>
		private DataSet getConditonDataSet()
		{
			// Filters with nothing selected are left out, and a date goes in only when its box is
			// checked.
			DataSet conditionSet = new DataSet(Module_Name);
			if (cTreCustomer.SelectData != null)
			{
				// The copy lets the table be renamed and added to this DataSet without touching
				// the control's own table, since a DataTable can belong to only one DataSet.
				DataTable customerTable = cTreCustomer.SelectData.Copy();
				customerTable.TableName = "CustomerFilter";
				conditionSet.Tables.Add(customerTable);
			}
			if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable goodsTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				goodsTable.TableName = "GoodsFilter";
				conditionSet.Tables.Add(goodsTable);
			}
			if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(conditionSet, "DateBegin", dateBegin.Text);
			if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(conditionSet, "DateEnd", dateEnd.Text);
			// The query handler has already rejected a null or empty selection before this cast.
			DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
			outItem.TableName = "OutItem";
			conditionSet.Tables.Add(outItem);
			conditionSet.AcceptChanges();
			return conditionSet;
		}

		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
				// Null and zero-row selections get the same prompt, and focus moves to the picker
				// so the user can fix it.
				if (popupEditE1.ResultValue == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
					popupEditE1.Focus();
					return;
				}
				else
				{
					if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
					{
						DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
						popupEditE1.Focus();
						return;
					}
				}
				ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

				DataSet conditonDataSet = getConditonDataSet();
				DataSet resultDataSet = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, conditonDataSet, CalraVia.Define.ReportHelper.Operator);
				// Cleared and refilled on every query so the Excel header shows this query's
				// filters. Dates are printed even when unchecked.
				queryPanel1.GridControl.XlsHeader.Clear();
				queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", cTreCustomer.Text, bmsGoods.Text));
				queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));
				// The grid is rebound only when the agent returns tables, so otherwise the
				// previous result stays visible.
				if (resultDataSet.Tables.Count > 0)
				{
					queryPanel1.GridControl.DataSource = resultDataSet.Tables["ReportData"];
					ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
				}
			}
			catch(Exception ex)
			{
				// Any failure in validation, the agent call or binding ends up here as a message
				// box instead of propagating.
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		private void RptXsphbbb_Load(object sender, System.EventArgs e)
		{
			initialize();
		}

		private void GridView_DoubleClick(object sender, EventArgs e)
		{
			// Joins the selected Customer_ID values with a leading comma and then drops the first
			// character. For example, rows A01 and B02 give ",A01,B02", which becomes "A01,B02".
			// No selection leaves an empty string.
			string sCustomer = string.Empty;
			if (cTreCustomer.SelectData != null)
			{
				System.Text.StringBuilder valueMember = new System.Text.StringBuilder();
				DataTable dtMember = cTreCustomer.SelectData;
				foreach(DataRow row in dtMember.Rows)
				{
					valueMember.AppendFormat(",{0}", row["Customer_ID"].ToString().Trim());
				}
				if (valueMember.Length > 0) sCustomer = valueMember.ToString().Substring(1);
			}
            
			// Reads the focused row through the same captions defined in initializeExportItem, so
			// renaming those captions changes what is read here.
			string sGoodID = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));
			string sColorID = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号"));
			string sGoodsLong = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长"));
			if (queryPanel1.GridControl.DataSource == null) return;
			DataSet dsResult = queryPanel1.GridControl.DataSource.DataSet;
			// SizeClass comes back in the same result DataSet as ReportData and is copied so
			// DetailForm gets its own instance.
			DataTable dtSizeClass = dsResult.Tables["SizeClass"].Copy();
			// Self-run columns request detail mode "Check" and franchise columns "CheckL"; other
			// columns do nothing. An unchecked date is replaced with 1900-01-01 or today's short
			// date, so the range is always bounded. With only the begin date checked at
			// 2024-01-01, the range runs from 2024-01-01 to today.
			if(queryPanel1.GridControl.GridView.FocusedColumn.FieldName=="自营$数量"||queryPanel1.GridControl.GridView.FocusedColumn.FieldName=="自营$生意额")
			{
				DataTable dtDetail = Regentsoft.Fgs.Agent.Report.GetRptDetailData (Module_Name,
					new object[]{sCustomer, sGoodID, sColorID, sGoodsLong,"Check",
									dateBegin.Checked?dateBegin.Text:"1900-01-01",dateEnd.Checked?dateEnd.Text:DateTime.Now.ToShortDateString()});
				DetailForm frmDetail = new DetailForm (dtDetail,dtSizeClass);
				frmDetail.ShowDialog ();
			}
			else if(queryPanel1.GridControl.GridView.FocusedColumn.FieldName=="加盟$数量"||queryPanel1.GridControl.GridView.FocusedColumn.FieldName=="加盟$生意额")
			{
				DataTable dtDetail = Regentsoft.Fgs.Agent.Report.GetRptDetailData (Module_Name,
					new object[]{sCustomer, sGoodID, sColorID, sGoodsLong,"CheckL",
									dateBegin.Checked?dateBegin.Text:"1900-01-01",dateEnd.Checked?dateEnd.Text:DateTime.Now.ToShortDateString()});
				DetailForm frmDetail = new DetailForm (dtDetail,dtSizeClass);
				frmDetail.ShowDialog ();
			}
		}

		private void btnExportEx_Click(object sender, EventArgs e)
		{
			DataTable dt = this.queryPanel1.GridControl.DataSource;
			// Nothing is exported when the grid has no table or no rows.
			if (dt == null) 
				return;
			if(dt.Rows.Count<=0)
			{
				return;
			}
			// Picture export is used only when both the picture and goods number columns are
			// present, and those column names are passed to it.
			if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
				Regentsoft.Eip.BusinessCommon.GridViewExportToExcelByImage(this.queryPanel1.GridControl.GridView, true, "图片", "货号");
			else
			{
				Regentsoft.Eip.BusinessCommon.GridViewExportToExcel(this.queryPanel1.GridControl.GridView, true);
			}
		}
		
		private void RptXsphbbb_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Ctrl+3 on the main row or the numpad, or F3 alone, opens the picture without
			// refresh.
			if((e.Control && (e.KeyCode==Keys.D3 || e.KeyCode==Keys.NumPad3)) || e.KeyCode==Keys.F3)
				ShowPic(false);
		}

		private void ShowPic(bool isRefresh)
		{
			if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
				return;

			string sGoodsNos,sGoodsName;
			bool hasfind = true;
			sGoodsNos = "";
			sGoodsName = "";

			// Scans the columns in order; a field containing 货品名称 sets the name, and one
			// containing 货号 sets the number and, if a name is already known, shows the picture at
			// once. With columns 货号 then 货品名称, the loop makes no call and the picture is shown
			// after the loop.
			for(int i=0;i<queryPanel1.GridControl.GridView.Columns.Count;i++) //row columns
			{
				string columnFiledName = queryPanel1.GridControl.GridView.Columns[i].FieldName;
				if(columnFiledName.Contains("货品名称"))
					sGoodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();	
			
				if(columnFiledName.Contains("货号"))
				{	
					sGoodsNos = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
					if(sGoodsName!="")
					{
						Regentsoft.Eip.BusinessControlComm.ShowPicture(isRefresh, sGoodsNos, sGoodsName);
					}
				}
			}//end for
			if(sGoodsNos != "")
				Regentsoft.Eip.BusinessControlComm.ShowPicture(isRefresh, sGoodsNos, sGoodsName);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, and only on an explicit dispose.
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
			this.cTreCustomer = new Regentsoft.Eip.CustomerTreeButtonEdit();
			this.bmsGoods = new Regentsoft.Controls.ButtonEditMultiSelect();
			this.lblGoods = new DevExpress.XtraEditors.LabelControl();
			this.dateEnd = new CalraVia.Component.DateEdit();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.dateBegin = new CalraVia.Component.DateEdit();
			this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
			this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 152);
			this.dockPanel1.Size = new System.Drawing.Size(730, 152);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.lblGoods);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.lblCustomer);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(722, 125);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// cTreCustomer
			// 
			this.cTreCustomer.AllControlStauts = true;
			this.cTreCustomer.EditValue = "";
			this.cTreCustomer.IsByCustomerGroup = false;
			this.cTreCustomer.Location = new System.Drawing.Point(78, 20);
			this.cTreCustomer.Name = "cTreCustomer";
			this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cTreCustomer.Properties.ReadOnly = true;
			this.cTreCustomer.SelectData = null;
			this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
			this.cTreCustomer.TabIndex = 54;
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "多选控件";
			this.bmsGoods.EnterMoveNextControl = true;
			this.bmsGoods.Location = new System.Drawing.Point(306, 23);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(143, 20);
			this.bmsGoods.TabIndex = 53;
			// 
			// lblGoods
			// 
			this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGoods.Location = new System.Drawing.Point(229, 17);
			this.lblGoods.Name = "lblGoods";
			this.lblGoods.Size = new System.Drawing.Size(70, 28);
			this.lblGoods.TabIndex = 19;
			this.lblGoods.Text = "货号";
			// 
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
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
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.dateBegin.Checked = false;
			this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateBegin.Location = new System.Drawing.Point(78, 50);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Size = new System.Drawing.Size(143, 27);
			this.dateBegin.TabIndex = 17;
			// 
			// lblCustomer
			// 
			this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCustomer.Location = new System.Drawing.Point(3, 17);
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
			this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Null;
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(78, 84);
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
			// btnExportEx
			// 
			this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnExportEx.Location = new System.Drawing.Point(362, 422);
			this.btnExportEx.Name = "btnExportEx";
			this.btnExportEx.Size = new System.Drawing.Size(86, 27);
			this.btnExportEx.TabIndex = 7;
			this.btnExportEx.Text = "带图片导出";
			this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
			// 
			// RptXsphbbb
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 454);
			this.Controls.Add(this.btnExportEx);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = "RptXsphbbb";
			this.Text = "销售排行榜";
			this.Load += new System.EventHandler(this.RptXsphbbb_Load);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
