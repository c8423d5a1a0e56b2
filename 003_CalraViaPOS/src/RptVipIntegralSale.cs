/*
 * A report form that collects filters and the chosen output columns into a DataSet, sends it to
 * the report service and shows the returned table in the query panel's grid. The filters are the
 * selected VIP members and a bill date range. The constructor builds the designer controls and
 * then calls initialize. initialize localizes the captions, sets default dates, wires the query
 * button and fills the output-item picker. That picker combines a fixed list of columns with the
 * operator's saved selection. Each query click first checks that at least one output item is
 * chosen, then builds the condition set and fetches the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Warehouse;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
using DorvitecControls;
using CalraVia.Component;

namespace CalraVia.POS
{
	/// <summary>
	/// VIP积分消费汇总表
	/// </summary>
	public class RptVipIntegralSale : XtraForm
	{
		//模块定义
		private const string Module_Name = "RptVipIntegralSale";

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
		/// <summary>
		/// Multi-select VIP editor whose selected rows become the CustomerVip table in the
		/// condition set.
		/// </summary>
		private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
		private System.ComponentModel.IContainer components = null;

		public RptVipIntegralSale()
		{
			// InitializeComponent must run first because initialize reads and assigns properties
			// of the controls it creates, and those fields are null until then.
			InitializeComponent();
			initialize();
		}
		#region 初始化
		/// <summary>
		/// 模块本地化
		/// </summary>
		private void locale()
		{
			//标题
			PropertyCollection locale = Util.GetLocaleStrings("RptRptVipIntegralSale");
			// Each lookup passes the current designer text along with the key, so the captions set
			// in InitializeComponent feed into localization.
			this.Text = Util.GetItem(locale, "Title", this.Text);

			//过滤条件
			dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
			dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
			//Label
			lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
			lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
			lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
			lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
			lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
			lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
			//VIP
			lblVip.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Vip, lblVip.Text);
            this.bmsVip.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Vip, this.bmsVip.Caption);
			//浏览对话框
			lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
			popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void initialize()
		{
			locale();
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;
			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The same Module_Name keys the picker, the saved output items and the GetRptData
            // call.
            popupEditE1.Module = Module_Name;
            initializeExportItem();
			// This replaces the designer's ExportButtonVisible = true with the operator's
			// AllowToExcel right.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, null, true);
		}

		private void initializeExportItem()
		{
			//取出会员积分报表可用的输出项目
			DataTable select = ConditionGeneric.CreateOutItemTable();
			// The fixed list of output columns, each pairing a caption with a column expression;
			// saved selections are matched against the ID column.
			ConditionGeneric.OutItemAdd(select, "VIP", "A.VIP", true, true);
			ConditionGeneric.OutItemAdd(select, "会员姓名", "B.Name", true, true);
			ConditionGeneric.OutItemAdd(select, "旧卡号", "B.OldVIP", true, true);
			ConditionGeneric.OutItemAdd(select, "上期结存日期", "A.UpSaveDate", true, true);
			ConditionGeneric.OutItemAdd(select, "上期积分", "A.UpIntegral", true, true);
			ConditionGeneric.OutItemAdd(select, "消费积分", "A.SaleIntegral", true, true);
			ConditionGeneric.OutItemAdd(select, "抵减积分", "A.CounteractIntegral", true, true);
			ConditionGeneric.OutItemAdd(select, "调整积分", "A.AdjustIntegral", true, true);
			ConditionGeneric.OutItemAdd(select, "累计积分", "A.TotalIntegral", true, true);
			//import new datatable
			DataTable table = select.Clone();
			//取出上次保存的输出项目
			DataTable tableItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
			// Each saved item moves from the available table to the chosen table in saved order,
			// and unmatched captions are skipped. For example, with saved captions "会员姓名" then
			// "VIP", table holds those two in that order and select keeps the other seven.
			foreach (DataRow sourceRow in tableItem.Rows)
			{
				DataRow[] rows = select.Select(string.Format("ID = '{0}'", sourceRow["Caption"].ToString()));
				if (rows.Length == 0)
					continue;
				DataRow row = rows[0];
				table.ImportRow(row);
				select.Rows.Remove(row);
			}

			// DataTable1 receives the items still available and DataTable2 the items already
			// chosen.
			popupEditE1.DataTable1 = select;
			popupEditE1.DataTable2 = table;
		}
		#endregion

		#region 查询及统计
		/// <summary>
		/// 取查询条件数据集
		/// </summary>
		/// <returns></returns>
		private DataSet getConditonDataSet()
		{
			DataSet dataSet = new DataSet(Module_Name);
			// The CustomerVip table is added only when the editor shows text and its selection has
			// rows. Copy is needed because a DataTable can belong to only one DataSet, and it also
			// keeps the rename off the control's own table.
			if (!string.IsNullOrEmpty(bmsVip.Text))
            {
                if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
                {
                    DataTable dtVip = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                    if (dtVip.Rows.Count > 0)
                    {
                        dtVip.TableName = "CustomerVip";
                        dataSet.Tables.Add(dtVip);
                    }
                }
			}
			// Each date bound is sent only when its checkbox is ticked, and it is sent as the
			// editor's text.
			if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "BillDateBegin", dateBegin.Text);
			if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "BillDateEnd", dateEnd.Text);
            //输出项目表
			DataTable table = popupEditE1.ResultValue.Copy();
			table.TableName = "OutItem";
			dataSet.Tables.Add(table);
			// AcceptChanges marks every row as unchanged before the set is sent.
			dataSet.AcceptChanges();
			return dataSet;
		}

		/// <summary>
		/// 查询按钮事件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
				//检查输出项目
				string tips_exportItem = "请选择输出项目";
				// A null result and an empty result get the same tip and refocus, and no query is
				// sent in either case.
				if (popupEditE1.ResultValue == null)
				{
					XtraMessageBox.Show(tips_exportItem, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}
				if (popupEditE1.ResultValue.Rows.Count == 0)
				{
					XtraMessageBox.Show(tips_exportItem, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					popupEditE1.Focus();
					return;
				}
                CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
				//取查询条件数据集
				DataSet dataSet = getConditonDataSet();
				//取数
				DataSet set = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataSet, ReportHelper.Operator);
				// DataTableCollection returns null for a missing name, so a result without a
				// ReportData table clears the grid.
				queryPanel1.GridControl.DataSource = set.Tables["ReportData"];
			}
			catch (Exception exception)
			{
				// Any failure in building the conditions or fetching the data is shown as a
				// message, and the grid keeps its earlier data source.
				XtraMessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region 窗体设计
		/// <summary>
		/// Layout: dockPanel1 is docked at the top and holds the VIP, bill-date and output editors.
		/// queryPanel1 fills the area below it. dockPanel2 holds the input-date and post-date
		/// editors.
		/// </summary>
		private void InitializeComponent()
		{
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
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
			this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			this.dockPanel2_Container.SuspendLayout();
			this.dockPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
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
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.dateEnd.Checked = true;
			this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateEnd.Location = new System.Drawing.Point(308, 43);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(143, 27);
			this.dateEnd.TabIndex = 6;
			// 
			// dateBegin
			// 
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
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
			this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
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
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEndDate.Location = new System.Drawing.Point(230, 44);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(71, 24);
			this.lblEndDate.TabIndex = 2;
			this.lblEndDate.Text = "截止日期";
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBeginDate.Location = new System.Drawing.Point(3, 44);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
			this.lblBeginDate.TabIndex = 2;
			this.lblBeginDate.Text = "开始日期";
			// 
			// lblVip
			// 
			this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblVip.Location = new System.Drawing.Point(3, 10);
			this.lblVip.Name = "lblVip";
			this.lblVip.Size = new System.Drawing.Size(71, 24);
			this.lblVip.TabIndex = 2;
			this.lblVip.Text = "VIP";
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
			this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.postDateEnd.Checked = false;
			this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.postDateEnd.Location = new System.Drawing.Point(274, 38);
			this.postDateEnd.Name = "postDateEnd";
			this.postDateEnd.Size = new System.Drawing.Size(123, 23);
			this.postDateEnd.TabIndex = 9;
			// 
			// inputDateEnd
			// 
			this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.inputDateEnd.Checked = false;
			this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.inputDateEnd.Location = new System.Drawing.Point(274, 9);
			this.inputDateEnd.Name = "inputDateEnd";
			this.inputDateEnd.Size = new System.Drawing.Size(123, 23);
			this.inputDateEnd.TabIndex = 9;
			// 
			// postDateBegin
			// 
			this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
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
			this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPostedBeginDate.Location = new System.Drawing.Point(13, 39);
			this.lblPostedBeginDate.Name = "lblPostedBeginDate";
			this.lblPostedBeginDate.Size = new System.Drawing.Size(61, 21);
			this.lblPostedBeginDate.TabIndex = 8;
			this.lblPostedBeginDate.Text = "审核日期";
			// 
			// inputDateBegin
			// 
			this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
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
			this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblPostedEndDate.Location = new System.Drawing.Point(207, 39);
			this.lblPostedEndDate.Name = "lblPostedEndDate";
			this.lblPostedEndDate.Size = new System.Drawing.Size(61, 21);
			this.lblPostedEndDate.TabIndex = 7;
			this.lblPostedEndDate.Text = "截止日期";
			// 
			// lblInputBeginDate
			// 
			this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblInputBeginDate.Location = new System.Drawing.Point(13, 10);
			this.lblInputBeginDate.Name = "lblInputBeginDate";
			this.lblInputBeginDate.Size = new System.Drawing.Size(61, 21);
			this.lblInputBeginDate.TabIndex = 8;
			this.lblInputBeginDate.Text = "录入日期";
			// 
			// lblInputEndDate
			// 
			this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
			// bmsVip
			// 
			this.bmsVip.Caption = "多选控件";
			this.bmsVip.EnterMoveNextControl = true;
			this.bmsVip.Location = new System.Drawing.Point(82, 14);
			this.bmsVip.Name = "bmsVip";
			this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsVip.Size = new System.Drawing.Size(143, 20);
			this.bmsVip.TabIndex = 68;
			// 
			// RptVipIntegralSale
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(731, 454);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = Module_Name;
			this.Text = "VIP积分消费汇总表";
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			this.dockPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion
    }
}
