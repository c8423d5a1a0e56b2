/*
 * A VIP card-change report form. At startup it builds the list of output columns, moves the
 * operator's saved column choices into the selected list, and sets up the VIP picker and the date
 * range. When the query button is clicked, it checks that output columns are chosen. It then packs
 * the VIP selection, the checked dates and the chosen columns into a DataSet, sends it to the
 * report service, and binds the returned "ReportData" table to the query panel's grid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using CalraVia.Warehouse;

using Torvoza.Fgs.Agent;
using static Torvoza.Eip.AccessRightManager;
using Dorvitec.Generic;
using CalraVia.Component;

using CalraVia.Define;

using DevExpress.Utils;

namespace CalraVia.POS
{
	public class RptChangeCardTrack : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// One key used for several things: the saved output items, the popup's module, the
		/// condition DataSet's name and the report request.
		/// </summary>
		private const string Module_Name = "RptChangeCardTrack";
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
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private CalraVia.Component.DateEdit postDateEnd;
		private CalraVia.Component.DateEdit inputDateEnd;
		private CalraVia.Component.DateEdit postDateBegin;
		private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
		private CalraVia.Component.DateEdit inputDateBegin;
		private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
		private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
		private DevExpress.XtraEditors.LabelControl lblInputEndDate;
		private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
		private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RptChangeCardTrack()
		{
			InitializeComponent();
			// Runs after InitializeComponent because it configures controls that
			// InitializeComponent creates.
			initialize();
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void initialize()
		{
			// 初始化导出项目
			initializeExportItem();

			CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

			// 设置弹出对话框对应的模块
			popupEditE1.Module = Module_Name;
			Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true);
			// 初始化导出项目
			initializeExportItem();

			queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
			// The designer shows the export button, but here it is shown only when the module
			// right check returns true.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

			
		}

		/// <summary>
		/// 初始化默认的导出项目
		/// </summary>
		private void initializeExportItem()
		{
			DataTable itemTable = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "操作日期", "a.Input_Date", true, true);
			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "VIP新卡号", "a.VIP", true, true);
			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "VIP旧卡号", "a.OldVIP", true, true);

			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "换卡积分", "a.Integral", true, true);
			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "换卡金额", "a.Amount", true, true);

			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "月份", "MONTH(a.LossReportTime)", true, true);
			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "审核人编号", "a.PostUser", true, true);
			CalraVia.Warehouse.ConditionGeneric.OutItemAdd(itemTable, "审核人姓名", "a.UserName", true, true);
			ConditionGeneric.OutItemAddVIPItem(itemTable, "v.", "会员资料");
			ConditionGeneric.OutItemAdd(itemTable, "VIP发卡店铺简称", "CV.Abbrev", true, true, "会员资料");
			ConditionGeneric.OutItemAdd(itemTable, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "会员资料");
			ConditionGeneric.OutItemAdd(itemTable, "VIP注册店铺简称", "CV2.Abbrev", true, true, "会员资料");
			ConditionGeneric.OutItemAdd(itemTable, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "会员资料");

			// Clone copies only the schema, so the selected-items table starts empty with the same
			// columns as the available items.
			DataTable result2Table = itemTable.Clone();
			DataTable savedOutItemTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
			foreach (DataRow savedRow in savedOutItemTable.Rows)
			{
				// Matches the saved Caption against the item table's ID column; saved entries with
				// no match are skipped, so unknown captions are ignored.
				DataRow[] matches = itemTable.Select(string.Format("ID = '{0}'", savedRow["Caption"].ToString()));
				if (matches.Length == 0)
				{
					continue;
				}

				DataRow dataRow = matches[0];
				result2Table.ImportRow(dataRow);
				// Moving the row, not copying it, keeps an item out of both lists at once, and the
				// selected list follows the saved order.
				itemTable.Rows.Remove(dataRow);
			}
			// DataTable1 holds the items still available and DataTable2 the preselected ones.
			popupEditE1.DataTable1 = itemTable;
			popupEditE1.DataTable2 = result2Table;
		}

		/// <summary>
		/// 把条件编辑空件里面的所有内容转化为数据集
		/// </summary>
		/// <returns></returns>
		private DataSet getConditonDataSet()
		{
			DataSet conditonDataSet = new DataSet(Module_Name);
			if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
			{
				// A copy is added because a DataTable that belongs to one DataSet cannot be added
				// to another; the copy is renamed so the report side can find the VIP filter.
				DataTable viplistTable = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
				viplistTable.TableName = "CustomerVIPFilter";
				conditonDataSet.Tables.Add(viplistTable);
			}
			// Each date is sent only when its box is checked, using the control's text as it
			// stands.
			if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(conditonDataSet, "dateBegin", dateBegin.Text);
			if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(conditonDataSet, "dateEnd", dateEnd.Text);
			// The cast relies on queryPanel1_QueryClick having already checked that ResultValue is
			// a non-null, non-empty table.
			DataTable resultTable = ((DataTable)popupEditE1.ResultValue).Copy();
			resultTable.TableName = "OutItem";
			conditonDataSet.Tables.Add(resultTable);
			// Marks every row in every table as unchanged before the DataSet is sent.
			conditonDataSet.AcceptChanges();
			return conditonDataSet;
		}

		private void queryPanel1_QueryClick(object sender, EventArgs e)
		{
			string strCaption = "正在统计数据";
			string strCaption2 = "正在操作数据，请等待";
			// Locale "C" switches the wait captions to English; the message prompt below does the
			// same.
			if (ReportHelper.Locale == "C")
			{
				strCaption2 = "Waiting for query...";
				strCaption = "Waiting for query...";
			}
			DevExpress.Utils.WaitDialogForm waitFrm = new DevExpress.Utils.WaitDialogForm("", strCaption2);
			try
			{
				waitFrm.Caption = strCaption;
				string strCaption10 = "请选择输出项目";
				if (ReportHelper.Locale == "C")
				{
					strCaption10 = "Please select output item first";
				}

				// Stops before any request when no output column is chosen; the finally block
				// still closes the wait dialog on this return.
				if (popupEditE1.ResultValue == null || ((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
				{
					XtraMessageBox.Show(strCaption10, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}
				// Called here with false, whereas initialize calls it with true, before the date
				// text is read into the conditions.
				ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
				DataSet condition = getConditonDataSet();
				DataSet result = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condition, ReportHelper.Operator);
				if (result.Tables.Count > 0)
				{
					// The table is looked up by name, so if the result holds tables but none is
					// called "ReportData", the grid gets null.
					queryPanel1.GridControl.DataSource = result.Tables["ReportData"];
				} // if

			}
			catch (Exception ex)
			{
				// Any failure while building or fetching is shown as a message, and the grid keeps
				// its previous data source.
				MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				waitFrm.Close();
			}
		}

		/// <summary>
		/// Empty handler that the designer wires to dockPanel1.Click.
		/// </summary>
		private void dockPanel1_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
			this.dateEnd = new CalraVia.Component.DateEdit();
			this.dateBegin = new CalraVia.Component.DateEdit();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.lblVip = new DevExpress.XtraEditors.LabelControl();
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
			((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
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
			this.dockPanel1.OriginalSize = new System.Drawing.Size(731, 183);
			this.dockPanel1.Size = new System.Drawing.Size(731, 183);
			this.dockPanel1.Text = "过滤条件";
			this.dockPanel1.Click += new System.EventHandler(this.dockPanel1_Click);
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.bmsVip);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.lblVip);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(723, 156);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// bmsVip
			// 
			this.bmsVip.Caption = "多选控件";
			this.bmsVip.EnterMoveNextControl = true;
			this.bmsVip.Location = new System.Drawing.Point(82, 12);
			this.bmsVip.Name = "bmsVip";
			this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsVip.Size = new System.Drawing.Size(143, 20);
			this.bmsVip.TabIndex = 69;
			// 
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.dateEnd.Checked = true;
			this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateEnd.Location = new System.Drawing.Point(308, 43);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(143, 27);
			this.dateEnd.TabIndex = 6;
			// 
			// dateBegin
			// 
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.dateBegin.Checked = true;
			this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateBegin.Location = new System.Drawing.Point(82, 43);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Size = new System.Drawing.Size(143, 27);
			this.dateBegin.TabIndex = 6;
			// 
			// popupEditE1
			// 
			this.popupEditE1.Caption = "";
			this.popupEditE1.DataTable1 = null;
			this.popupEditE1.DataTable2 = null;
			this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Str;
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(82, 78);
			this.popupEditE1.Module = null;
			this.popupEditE1.Name = "popupEditE1";
			this.popupEditE1.ReadOnly = true;
			this.popupEditE1.Size = new System.Drawing.Size(370, 24);
			this.popupEditE1.TabIndex = 5;
			// 
			// lblEndDate
			// 
			this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblEndDate.Location = new System.Drawing.Point(230, 44);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(71, 24);
			this.lblEndDate.TabIndex = 2;
			this.lblEndDate.Text = "截止日期";
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblBeginDate.Location = new System.Drawing.Point(3, 44);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
			this.lblBeginDate.TabIndex = 2;
			this.lblBeginDate.Text = "开始日期";
			// 
			// lblVip
			// 
			this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblVip.Location = new System.Drawing.Point(3, 10);
			this.lblVip.Name = "lblVip";
			this.lblVip.Size = new System.Drawing.Size(71, 24);
			this.lblVip.TabIndex = 2;
			this.lblVip.Text = "VIP";
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
			this.lblOutput.Location = new System.Drawing.Point(3, 77);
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
			this.queryPanel1.Size = new System.Drawing.Size(731, 271);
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
			this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.postDateEnd.Checked = false;
			this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.postDateEnd.Location = new System.Drawing.Point(274, 38);
			this.postDateEnd.Name = "postDateEnd";
			this.postDateEnd.Size = new System.Drawing.Size(123, 23);
			this.postDateEnd.TabIndex = 9;
			// 
			// inputDateEnd
			// 
			this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.inputDateEnd.Checked = false;
			this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.inputDateEnd.Location = new System.Drawing.Point(274, 9);
			this.inputDateEnd.Name = "inputDateEnd";
			this.inputDateEnd.Size = new System.Drawing.Size(123, 23);
			this.inputDateEnd.TabIndex = 9;
			// 
			// postDateBegin
			// 
			this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.postDateBegin.Checked = false;
			this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.postDateBegin.Location = new System.Drawing.Point(80, 38);
			this.postDateBegin.Name = "postDateBegin";
			this.postDateBegin.Size = new System.Drawing.Size(123, 23);
			this.postDateBegin.TabIndex = 10;
			// 
			// lblPostedBeginDate
			// 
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
			this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.inputDateBegin.Checked = false;
			this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.inputDateBegin.Location = new System.Drawing.Point(80, 9);
			this.inputDateBegin.Name = "inputDateBegin";
			this.inputDateBegin.Size = new System.Drawing.Size(123, 23);
			this.inputDateBegin.TabIndex = 10;
			// 
			// lblPostedEndDate
			// 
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
			this.panelContainer1.OriginalSize = new System.Drawing.Size(0, 0);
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
			this.dockPanel2.OriginalSize = new System.Drawing.Size(0, 0);
			this.dockPanel2.Size = new System.Drawing.Size(621, 106);
			this.dockPanel2.Text = "其他条件";
			// 
			// RptChangeCardTrack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(731, 454);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = "RptChangeCardTrack";
			this.Text = "VIP换卡跟踪报表";
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
			this.dockPanel2_Container.ResumeLayout(false);
			this.dockPanel2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
