namespace CalraVia.Warehouse
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;

	using DevExpress.XtraEditors;
	
	using DorvitecControls;
	using System.Collections.Generic;
	using CalraVia.Component;
	using Torvoza.Controls;
	using CalraVia.Generic;
	using CalraVia.Define;
	using Torvoza.Fgs.Agent;
	using Torvoza.Eip;

	public class RptStockStruct : DevExpress.XtraEditors.XtraForm
	{
		private System.ComponentModel.IContainer components = null;
		private string Module_Name;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		private PopupEditE popupEditE1;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
		private ButtonEditMultiSelect bmsGoods;
		private ButtonEditMultiSelect bmsWarehouse;
		private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
		
		public RptStockStruct()
		{
			InitializeComponent();
			Initialize();
		}

		private void Initialize() {
			Module_Name = "RptStockStruct";
			queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
			popupEditE1.Module = Module_Name;
			lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
			lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
			lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
			bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
			initializeExportItem();
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
		}

		private void queryPanel1_QueryClick(object sender, EventArgs e) {
			try
			{
				DataSet conditionDataSet = this.GetConditonDataSet();
				DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataSet, ReportHelper.Operator);
				if (dataSet.Tables.Count > 0)
				{
					queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
				}
			}
			catch (Exception ex)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		private void initializeExportItem() {
			DataSet exportItemDataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
			this.popupEditE1.DataTable1 = exportItemDataSet.Tables[0];
			if (exportItemDataSet.Tables.Count >= 2)
			{
				this.popupEditE1.DataTable2 = exportItemDataSet.Tables[1];
			}
			DataTable dataTable = ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAddGoodsItem(dataTable, "Goods.", "货品资料");
			DataTable dataTable2 = dataTable.Clone();
			DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
			foreach (DataRow dataRow in savedOutItem.Rows)
			{
				DataRow[] array = dataTable.Select(string.Format("ID = '{0}'", dataRow["Caption"].ToString().Replace("'", "''")));
				if (array.Length > 0)
				{
					DataRow dataRow2 = array[0];
					dataTable2.ImportRow(dataRow2);
					dataTable.Rows.Remove(dataRow2);
				}
			}
			this.popupEditE1.DataTable1 = dataTable;
			this.popupEditE1.DataTable2 = dataTable2;
		}

		private DataSet GetConditonDataSet() {
			DataSet     dataSet = new DataSet(Module_Name);
			DataTable   condition;
			if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dataTable = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				dataTable.TableName = "WarehouseFilter";
				dataSet.Tables.Add(dataTable);
			}
			if (this.cTreCustomer.SelectData != null)
			{
				DataTable dataTable2 = this.cTreCustomer.SelectData.Copy();
				dataTable2.TableName = "CustomerFilter";
				dataSet.Tables.Add(dataTable2);
			}
			if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
			{
				DataTable dataTable3 = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
				dataTable3.TableName = "GoodsFilter";
				dataSet.Tables.Add(dataTable3);
			}
			condition = ((DataTable)this.popupEditE1.ResultValue).Copy();
			condition.TableName = "OutItem";
			dataSet.Tables.Add(condition);
			dataSet.AcceptChanges();
			return dataSet;
		}
		
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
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
			this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
			this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.lblGoods = new DevExpress.XtraEditors.LabelControl();
			this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
			this.dockPanel1.ID = new System.Guid("790902c0-4bc2-4b59-ac07-1e93895a4ced");
			this.dockPanel1.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.OriginalSize = new System.Drawing.Size(723, 114);
			this.dockPanel1.Size = new System.Drawing.Size(723, 114);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
			this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
			this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Controls.Add(this.lblGoods);
			this.dockPanel1_Container.Controls.Add(this.lblCustomer);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(715, 87);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "多选控件";
			this.bmsGoods.EnterMoveNextControl = true;
			this.bmsGoods.Location = new System.Drawing.Point(488, 12);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(164, 20);
			this.bmsGoods.TabIndex = 53;
			// 
			// bmsWarehouse
			// 
			this.bmsWarehouse.Caption = "多选控件";
			this.bmsWarehouse.EnterMoveNextControl = true;
			this.bmsWarehouse.Location = new System.Drawing.Point(279, 12);
			this.bmsWarehouse.Name = "bmsWarehouse";
			this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.bmsWarehouse.Size = new System.Drawing.Size(155, 20);
			this.bmsWarehouse.TabIndex = 54;
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblWarehouse.Location = new System.Drawing.Point(229, 12);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(44, 21);
			this.lblWarehouse.TabIndex = 23;
			this.lblWarehouse.Text = "仓库";
			// 
			// cTreCustomer
			// 
			this.cTreCustomer.EditValue = "";
			this.cTreCustomer.IsByCustomerGroup = false;
			this.cTreCustomer.Location = new System.Drawing.Point(77, 12);
			this.cTreCustomer.Name = "cTreCustomer";
			this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.cTreCustomer.Properties.ReadOnly = true;
			this.cTreCustomer.SelectData = null;
			this.cTreCustomer.Size = new System.Drawing.Size(157, 20);
			this.cTreCustomer.TabIndex = 55;
			// 
			// popupEditE1
			// 
			this.popupEditE1.Caption = "";
			this.popupEditE1.DataTable1 = null;
			this.popupEditE1.DataTable2 = null;
			this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Default;
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(77, 46);
			this.popupEditE1.Module = null;
			this.popupEditE1.Name = "popupEditE1";
			this.popupEditE1.ReadOnly = true;
			this.popupEditE1.Size = new System.Drawing.Size(575, 21);
			this.popupEditE1.TabIndex = 21;
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblOutput.Location = new System.Drawing.Point(24, 46);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(44, 21);
			this.lblOutput.TabIndex = 22;
			this.lblOutput.Text = "输出";
			// 
			// lblGoods
			// 
			this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGoods.Location = new System.Drawing.Point(440, 12);
			this.lblGoods.Name = "lblGoods";
			this.lblGoods.Size = new System.Drawing.Size(42, 21);
			this.lblGoods.TabIndex = 18;
			this.lblGoods.Text = "货号";
			// 
			// lblCustomer
			// 
			this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblCustomer.Location = new System.Drawing.Point(24, 12);
			this.lblCustomer.Name = "lblCustomer";
			this.lblCustomer.Size = new System.Drawing.Size(44, 21);
			this.lblCustomer.TabIndex = 17;
			this.lblCustomer.Text = "渠道";
			// 
			// queryPanel1
			// 
			this.queryPanel1.CloseButtonVisible = true;
			this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryPanel1.ExportButtonVisible = true;
			this.queryPanel1.Locale = null;
			this.queryPanel1.Location = new System.Drawing.Point(0, 114);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(723, 384);
			this.queryPanel1.TabIndex = 3;
			// 
			// RptStockStruct
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(723, 498);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = "RptStockStruct";
			this.Text = "库存结构报表";
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
