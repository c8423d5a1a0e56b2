/*
 * Runs a warehouse in/out/stock report: it collects warehouse, goods, date range, size layout and
 * output-column choices, sends them as one DataSet to the report agent, and binds the returned
 * tables to the query panel's grid. On Load it sets captions, seeds the dates, wires the query
 * button and fills the output-column picker. Columns already saved for the operator go straight
 * into the selected list. Each query checks that at least one output column is chosen, adjusts the
 * begin date, fetches the data, writes export headers and turns off footer summaries on stock
 * columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;
using Dorvitec.GenericBusiness;
using CalraVia.Generic;
using Torvoza.Eip.BusinessControl;
using System.Collections.Generic;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// 仓库进出存/日期小计
	/// </summary>
	public class RptWIOS : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Used for the locale key "Rpt_RptWIOS", the picker's module, the saved-column lookup, the
		/// condition DataSet name and the report id sent to GetRptData, so renaming it changes all
		/// five.
		/// </summary>
		private const string Module_Name = "RptWIOS";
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
		private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.CheckEdit chkIsSizeVertical;

		public RptWIOS()
		{
			InitializeComponent();
			// Replaces the designer's ExportButtonVisible = true, so export shows only when the
			// operator has the "AllowToExcel" right.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

		/// <summary>
		/// Each lookup gets the current designer text as its fallback, so a missing locale entry
		/// leaves that caption unchanged.
		/// </summary>
		private void locale()
		{
			PropertyCollection c = Util.GetLocaleStrings("Rpt_" + RptWIOS.Module_Name);
			this.Text = Util.GetItem(c, "Title", this.Text);

			dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
			lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
			lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

		private void initialize()
		{
			locale();
			dateEnd.DateTime    = DateTime.Today;
			dateBegin.DateTime	= DateTime.Today.AddDays(-1);
			// The begin date starts as yesterday and is then passed through the configured
			// options; the result is applied without the MinValue check that the query handler
			// makes.
			dateBegin.DateTime  = Utility.GetFromDateByOptions(dateBegin.DateTime);
			// The query handler is wired here rather than in the designer, so it is attached only
			// once Load has run.
			queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);

			popupEditE1.Module = Module_Name;

			initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null); 
		}

		private void initializeExportItem()
		{
			//初始化输出项目
			DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "日期", "t1.BillDate", true, true);
			ConditionGeneric.OutItemAdd(dt, "货号", "t1.Goods_no", true, true);
			ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
			ConditionGeneric.OutItemAdd(dt, "颜色编号", "t1.ColorID", true, true);
			ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
			ConditionGeneric.OutItemAdd(dt, "内长", "t1.Long", true, true);
            // Size, quantity and tag amount use #…# names instead of table.column expressions and
            // are added with both flags false.
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
			ConditionGeneric.OutItemAdd(dt, "数量", "#数量#", false, false);
			ConditionGeneric.OutItemAdd(dt, "吊牌额", "#吊牌额#", false, false);
			// The tag-price column is offered only to operators with the "BrowseDpPrice" right.
			if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
			{
				ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
			}
			ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[]{"UnitPrice"});

			// Clone copies only the columns, so the selected list starts empty with the same
			// schema.
			DataTable dtSelected= dt.Clone();

			//取已经记录的报表输出项目禁用
			DataTable disabledDT = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, RptWIOS.Module_Name);
            foreach (DataRow dr in disabledDT.Rows)
			{
				// Saved captions are matched against the ID column, and single quotes are doubled
				// to escape the Select filter, e.g. a'b becomes 'a''b'.
				DataRow[] drs = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
				// A saved item that is no longer offered, such as tag price without the right, is
				// skipped.
				if (drs.Length == 0)
					continue;
				DataRow record = drs[0];
				dtSelected.ImportRow(record);
				// Moving the row rather than copying it keeps each item in exactly one of the two
				// lists.
				dt.Rows.Remove(record);
			}
			popupEditE1.DataTable1 = dt;
			popupEditE1.DataTable2 = dtSelected;
		}

		/// <summary>
		/// The returned DataSet holds GoodsFilter and WarehouseFilter only when the controls return
		/// a selection table, plus the date and size filter values and the OutItem table.
		/// </summary>
		private DataSet getConditonDataSet()
		{
			DataSet ds = new DataSet(RptWIOS.Module_Name);

			//add GoodsFilter
			DataTable filterGoods = this.bmsGoods.SelectProperties.GetSelectedDataTable(true);
			if (filterGoods != null)
			{
				// A DataTable can belong to only one DataSet, and renaming it would change the
				// control's own table, so a copy is added instead.
				DataTable dt = filterGoods.Copy();
				dt.TableName = "GoodsFilter";
				ds.Tables.Add(dt);
			}
			//add WarehouseFilter
			DataTable filterWarehouse = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true);
			if (filterWarehouse != null)
			{
				DataTable dt = filterWarehouse.Copy();
				dt.TableName = "WarehouseFilter";
				ds.Tables.Add(dt);
			}

			// Dates are sent as the editors' display text, not as DateTime values.
			ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
			ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "IsSizeVertical", chkIsSizeVertical.Checked ? "1" : "0");

			//输出名称
			{
				// The cast relies on the query handler having rejected a null or empty ResultValue
				// beforehand.
				DataTable dt = (DataTable)this.popupEditE1.ResultValue;
				dt = dt.Copy();
				dt.TableName = "OutItem";
				ds.Tables.Add(dt);
			}
			ds.AcceptChanges();
			return ds;
		}

		private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
		{
			try
			{
				if (popupEditE1.ResultValue == null)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); 
					popupEditE1.Focus();
					return;
				}
				else if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
				{
					DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); 
					popupEditE1.Focus();
					return;
				}

				//开始日期需修正	?
				DateTime retDateFrom = Utility.GetFromDateByOptions(dateBegin.DateTime);
				if (!retDateFrom.Equals(DateTime.MinValue))
				{
					dateBegin.DateTime = retDateFrom;
				}

				DataSet dsCondition = getConditonDataSet();
				DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(RptWIOS.Module_Name, dsCondition, ReportHelper.Operator);

                // The headers are cleared on every query so they don't pile up across runs.
                queryPanel1.GridControl.XlsHeader.Clear ();
                queryPanel1.GridControl.XlsHeader.Add( string.Format( "仓库:{0}\t货号:{1}\t" , this.bmsWarehouse.Text, this.bmsGoods.Text ) );
                queryPanel1.GridControl.XlsHeader.Add( string.Format("开始日期:{0} 截止日期:{1}" ,this.dateBegin.Text,this.dateEnd.Text));

                if (ds.Tables.Count > 0)
                {
                    // The size classes from "SizeClass" go to the grid together with the
                    // "ReportData" rows.
                    queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }

				//汇总计算
                foreach (DataColumn dc in ds.Tables["ReportData"].Columns)
                {
                    // Columns whose names contain "$库存$" have their footer summary turned off.
                    // Other columns keep the summary the grid assigned to them.
                    if (dc.ColumnName.Contains("$库存$"))
                    {
                        ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns[dc.ColumnName].SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.None;
                    }
                }
			}
			catch (Exception ex)
			{
				// Any failure only shows its message, and a begin date already adjusted above
				// stays adjusted.
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk); 
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.chkIsSizeVertical = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 153);
            this.dockPanel1.Size = new System.Drawing.Size(730, 153);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsSizeVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 126);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(79, 18);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(143, 20);
            this.bmsWarehouse.TabIndex = 61;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(305, 18);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 60;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateEnd.Location = new System.Drawing.Point(304, 51);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 20);
            this.dateEnd.TabIndex = 21;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateBegin.Location = new System.Drawing.Point(78, 51);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(143, 20);
            this.dateBegin.TabIndex = 20;
            // 
            // lblOutput
            // 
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
            this.popupEditE1.Location = new System.Drawing.Point(78, 86);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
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
            // chkIsSizeVertical
            // 
            this.chkIsSizeVertical.Location = new System.Drawing.Point(465, 88);
            this.chkIsSizeVertical.Name = "chkIsSizeVertical";
            this.chkIsSizeVertical.Properties.Caption = "尺码竖排";
            this.chkIsSizeVertical.Size = new System.Drawing.Size(93, 19);
            this.chkIsSizeVertical.TabIndex = 62;
            // 
            // RptWIOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptWIOS";
            this.Text = "仓库日期进出存报表";
            this.Load += new System.EventHandler(this.RptWIOS_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Setup runs on Load, not in the constructor, so it happens once the form is about to be
		/// shown.
		/// </summary>
		private void RptWIOS_Load(object sender, System.EventArgs e)
		{
			initialize();			
		}

	}
}
