/*
 * Builds a warehouse stock report form. On load it localizes captions, sets the end date to today,
 * and fills the output-column picker with items gated by user rights, moving the user's saved
 * items into a default list. A query click checks that at least one output item is chosen. It then
 * packs the goods, warehouse, end-date, layout and zero-quantity filters plus the output items
 * into a DataSet, sends it to the report service under Module_Name, and binds the returned
 * SizeClass and ReportData tables to the grid. Double-clicking a cell whose column field starts
 * with 在途库存 fetches detail rows for that goods number and warehouse and shows them in a modal
 * Rpt_Detail form, with dtWarehouseFilter carrying the last query's warehouse selection into that
 * step.
 */
#region Using directives.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Torvoza.DBAccess;
using Torvoza.Core;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using CalraVia.Generic;
using RegRpt = CalraVia.Define.ReportHelper;
using Dorvitec.Generic;
#endregion
namespace CalraVia.Warehouse
{
   public partial class RptZTKCWare : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Only the designer setup and the export-rights check run here; the rest of the setup
		/// waits for the Load event, which calls initialize.
		/// </summary>
		public RptZTKCWare()
		{
			InitializeComponent();
			// Must follow InitializeComponent, which sets ExportButtonVisible to true; this
			// overrides it so only users with the AllowToExcel right see the export button.
			queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

		#region Fields

		/// <summary>
		/// Serves as the key for the locale strings (prefixed with "Rpt_"), the saved output items,
		/// the popup's module, the condition DataSet name and both report-service calls, so
		/// changing it changes all of them together.
		/// </summary>
		private const string Module_Name = "RptZTKCWare";
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;

      private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

      private DevExpress.XtraEditors.LabelControl lblOutput;
      private DevExpress.XtraEditors.LabelControl lblWarehouse;
      private CalraVia.Component.PopupEditE popupEditE1;
      private DevExpress.XtraEditors.LabelControl lblEndDate;
      private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;
        private System.Windows.Forms.CheckBox chkIsShowNoQtyRecord;
        /// <summary>
        /// Holds the warehouse selection copied during the last query; it is null before any query,
        /// and also when the last query had no warehouse chosen.
        /// </summary>
        DataTable dtWarehouseFilter = null;
		#endregion
		#region Functions

		private void locale()
		{
			PropertyCollection pc = Util.GetLocaleStrings("Rpt_" + Module_Name);
			this.Text = Util.GetItem(pc, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
		}

      /// <summary>
      /// Runs from the Load handler; the event handlers are attached here, so calling it a second
      /// time would attach them again and run each query and detail twice.
      /// </summary>
      private void initialize()
		{
         locale();
         // Replaces the fixed date set in the designer, so the report ends today by default.
         dateEnd.DateTime = DateTime.Today;
         queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
         queryPanel1.GridControl.GridView.DoubleClick += GridView_DoubleClick;
         popupEditE1.Module = Module_Name;
         
         //create export Item
         initializeExportItem();
         Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
         Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse,false,null);
		}
      /// <summary>
      /// Builds the full list of output items, then moves the user's saved choices into a separate
      /// list: DataTable1 receives what remains, DataTable2 the saved ones.
      /// </summary>
      private void initializeExportItem()
      {
         DataTable dtAll = ConditionGeneric.CreateOutItemTable();
         ConditionGeneric.OutItemAdd(dtAll, "仓库编号", "t1.Warehouse_no", true, true);
         ConditionGeneric.OutItemAdd(dtAll, "仓库名称", "w.Warehouse_na", true, true);
         ConditionGeneric.OutItemAdd(dtAll, "货号", "t1.Goods_no", true, true);
         ConditionGeneric.OutItemAdd(dtAll, "品名", "g.Goods_Name", true, true);
         ConditionGeneric.OutItemAdd(dtAll, "颜色编号", "t1.ColorID", true, true);
         ConditionGeneric.OutItemAdd(dtAll, "颜色说明", "vgc.Color", true, true);
         ConditionGeneric.OutItemAdd(dtAll, "内长", "t1.Long", true, true);
         // These entries carry a #-delimited marker instead of a column expression and pass false
         // for both flags, unlike the column-backed items around them.
         ConditionGeneric.OutItemAdd(dtAll, "尺码", "#尺码#", false, false);
         ConditionGeneric.OutItemAdd(dtAll, "数量", "#数量#", false, false);
         ConditionGeneric.OutItemAdd(dtAll, "仓位", "l.Location", true, true);
         // Price and cost items are added only for users holding the matching right, so the picker
         // never offers those columns to anyone without it.
         if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
         {
            ConditionGeneric.OutItemAdd(dtAll, "吊牌价", "g.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "吊牌额", "#吊牌额#", false, false);
         }
         if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
         {
            ConditionGeneric.OutItemAdd(dtAll, "计划成本价", "vp.CostPrice", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "计划成本金额", "#计划成本金额#", false, false);
            ConditionGeneric.OutItemAdd(dtAll, "实际成本价", "ISNULL(t3.CostPrice, 0)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "实际成本金额", "#实际成本金额#", false, false);
         }
         if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
         {
            ConditionGeneric.OutItemAdd(dtAll, "公司计划成本价", "ISNULL(cpyp.CostPrice, 0)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "公司计划成本金额", "#公司计划成本金额#", false, false);
            ConditionGeneric.OutItemAdd(dtAll, "公司成本价", "ISNULL(t4.CostPrice, 0)", true, true);
            ConditionGeneric.OutItemAdd(dtAll, "公司成本金额", "#公司成本金额#", false, false);
         }
         ConditionGeneric.OutItemAddWarehouseItem(dtAll, "w.", "仓库资料");
         ConditionGeneric.OutItemAddGoodsItem(dtAll, "g.", "货品资料", new string[] { "UnitPrice" });

         // Clone copies only the schema, so dtDefault starts empty with the same columns as dtAll.
         DataTable dtDefault = dtAll.Clone();
         //处理default
         DataTable dtUser = Torvoza.Fgs.Agent.Report.GetSavedOutItem(RegRpt.Operator, Module_Name);

         foreach (DataRow dr in dtUser.Rows)
         {
            // Single quotes in the saved caption are doubled to keep the Select filter valid, e.g.
            // a'b becomes 'a''b'. A saved entry that matches no item, for example a cost column
            // the user no longer has rights to, is skipped by the next line.
            DataRow[] drs = dtAll.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
            if (drs.Length == 0) continue;
            DataRow drNew = drs[0];
            // ImportRow copies the row into dtDefault and Remove then drops it from dtAll, so each
            // item sits in exactly one list and the defaults keep the user's saved order.
            dtDefault.ImportRow(drNew);    
            dtAll.Rows.Remove(drNew);
         }
         popupEditE1.DataTable1 = dtAll;
         popupEditE1.DataTable2 = dtDefault;
      }

      /// <summary>
      /// Each selection table is copied and renamed so the server can find it by name; a table is
      /// added only when a selection exists, so an empty goods or warehouse filter is simply absent
      /// from the set.
      /// </summary>
      DataSet getConditonDataSet()
		{
         DataSet result = new DataSet(Module_Name);
         if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
         {
             DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
            dt.TableName = "GoodsFilter";
            result.Tables.Add(dt);
         }
         dtWarehouseFilter = null;
         if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
         {
            // This is kept in a field because the double-click detail reuses the filter from the
            // most recent query; it is cleared first, so a query with no warehouse keeps none.
            dtWarehouseFilter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
            dtWarehouseFilter.TableName = "WarehouseFilter";
            result.Tables.Add(dtWarehouseFilter);
         }
		   ConditionGeneric.AppendOtherFilterTable(result, "DateEnd", dateEnd.Text);
		   ConditionGeneric.AppendOtherFilterTable(result, "IsVertical", chkIsVertical.Checked.ToString());
           // This flag is sent as "1" or "0", whereas IsVertical is sent as Checked.ToString(),
           // which gives "True" or "False".
           string isShowNoQty = chkIsShowNoQtyRecord.Checked ? "1" : "0";
           ConditionGeneric.AppendOtherFilterTable(result, "IsShowNoQtyRecord", isShowNoQty);
			//输出栏位
         DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();
         dtOut.TableName = "OutItem";
         result.Tables.Add(dtOut);
			result.AcceptChanges();
			return result;
		}

      /// <summary>
      /// A null selection and a zero-row selection both stop the query with the same prompt and
      /// move focus to the picker.
      /// </summary>
      void QueryButtonPanel_QueryClick(object sender, EventArgs e)
      {
         try
         {
            if (popupEditE1.ResultValue == null)
            {
               XtraMessageBox.Show("请选择输出项目", RegRpt.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               popupEditE1.Focus();
               return;
            }
            if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
            {
               XtraMessageBox.Show("请选择输出项目", RegRpt.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
               popupEditE1.Focus();
               return;
            }
            DataSet ds = getConditonDataSet();
            DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, RegRpt.Operator);
            // The export header lines are cleared and rebuilt on each query so they describe the
            // current warehouse, goods and date filters.
            queryPanel1.GridControl.XlsHeader.Clear();
            queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t", bmsWarehouse.Text, bmsGoods.Text));
            queryPanel1.GridControl.XlsHeader.Add(string.Format(" 截止日期:{0}", dateEnd.Text));
            // When the result has no tables, the grid keeps its previous data.
            if (dsResult.Tables.Count > 0)
            {
               queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
               queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
            }
         }
         catch (Exception ex)
         {
            // Any failure in building the conditions or calling the service is shown in a message
            // box instead of being thrown.
            XtraMessageBox.Show(ex.Message, RegRpt.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
         }

      }
      void GridView_DoubleClick(object sender, EventArgs e)
      {
         System.Data.DataRowView dr = queryPanel1.GridControl.GridView.GetRow(queryPanel1.GridControl.GridView.FocusedRowHandle) as System.Data.DataRowView;
         if (dr == null) return;
         string goodsNo = "";

         // The detail lookup needs the goods number, so it works only when that column was chosen
         // for output.
         if (queryPanel1.GridControl.GridView.Columns["货号"] != null)
             goodsNo = dr["货号"].ToString();
         else
         {
             Torvoza.Eip.BusinessCommon.ShowMessage("需查看明细请输出[货号]", "");
             return;
         }
         // Only the part of the field name before the first $ is compared, so a column such as
         // 在途库存$1 still matches the case below.
         string columnName = queryPanel1.GridControl.GridView.FocusedColumn.FieldName.Split('$')[0];
         switch (columnName)
         {
             case "在途库存":
                 DataTable dtWarehouse = new DataTable();
                 dtWarehouse.Columns.Add("Warehouse_No", typeof(string));
                 dtWarehouse.Columns.Add("Warehouse_Na", typeof(string));
                 string warehouseNo = "";
                 if (queryPanel1.GridControl.GridView.Columns["仓库编号"] != null)
                     warehouseNo = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("仓库编号"));
                 byte[] condition = null;
                 DataSet ds = null;
                 // When the row has a warehouse number, that number is sent and condition stays
                 // null. Otherwise the last query's warehouse filter is compressed and sent
                 // instead, and if there is no such filter the detail is refused with a message.
                 if (string.IsNullOrWhiteSpace(warehouseNo))
                 {
                     ds = new DataSet();
                     if (dtWarehouseFilter != null && dtWarehouseFilter.Rows.Count > 0)
                         ds.Tables.Add(dtWarehouseFilter.Copy());
                     else
                     {
                         Torvoza.Eip.BusinessCommon.ShowMessage("需查看明细请输出[仓库编号]", "");
                         return;
                     }
                     condition = ZipService.CompressFromDataSet(ds);
                 }
                 DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsNo, warehouseNo, condition });
                 // A null result opens no detail window.
                 if (dt != null)
                 {
                     Rpt_Detail newForm = new Rpt_Detail();
                     //添加条件
                     newForm.DetailMemo = "截止日期:" + dateEnd.Text;
                     newForm.Title = "在途库存[" + dateEnd.Text + "]";
                     newForm.DataSource = dt;
                     newForm.dorvitecGridControl1.GridView.BestFitColumns();
                     newForm.ShowDialog();
                 }
                 break;
         }
      }
		#region Override

		/// <summary>
		/// Wired to the form's Load event in InitializeComponent, so the setup runs before the form
		/// is first shown.
		/// </summary>
		private void RptWJCC_EX_Load(object sender, EventArgs e)
		{
			this.initialize();
		}

		#endregion

		protected override void Dispose( bool disposing )
		{
			// components holds dockManager1, which is created with that container, so the dock
			// manager is released here.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#endregion

        /// <summary>
        /// The zero-quantity checkbox starts checked, so queries send "1" until the user clears it;
        /// dockPanel1 is fixed to the top edge and cannot float, close or maximize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsShowNoQtyRecord = new System.Windows.Forms.CheckBox();
            this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(730, 115);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsShowNoQtyRecord);
            this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 87);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsShowNoQtyRecord
            // 
            this.chkIsShowNoQtyRecord.AutoSize = true;
            this.chkIsShowNoQtyRecord.Checked = true;
            this.chkIsShowNoQtyRecord.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsShowNoQtyRecord.Location = new System.Drawing.Point(569, 49);
            this.chkIsShowNoQtyRecord.Name = "chkIsShowNoQtyRecord";
            this.chkIsShowNoQtyRecord.Size = new System.Drawing.Size(129, 18);
            this.chkIsShowNoQtyRecord.TabIndex = 8;
            this.chkIsShowNoQtyRecord.Text = "显示库存为0或空值";
            this.chkIsShowNoQtyRecord.UseVisualStyleBackColor = true;
            // 
            // chkIsVertical
            // 
            this.chkIsVertical.Location = new System.Drawing.Point(474, 50);
            this.chkIsVertical.Name = "chkIsVertical";
            this.chkIsVertical.Properties.Caption = "尺码竖排";
            this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkIsVertical.TabIndex = 62;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(77, 16);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(143, 21);
            this.bmsWarehouse.TabIndex = 61;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(303, 16);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 60;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateEnd.Location = new System.Drawing.Point(555, 13);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 21);
            this.dateEnd.TabIndex = 21;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(-3, 48);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.Options.UseTextOptions = true;
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarehouse.Location = new System.Drawing.Point(0, 13);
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.All;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(75, 49);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEndDate.Location = new System.Drawing.Point(477, 13);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(226, 13);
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 115);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 339);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptZTKCWare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptZTKCWare";
            this.Text = "仓库库存(含在途)";
            this.Load += new System.EventHandler(this.RptWJCC_EX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
