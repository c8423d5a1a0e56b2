/*
 * A report form for tracking pre-receipts, made of a docked filter panel above a query panel.
 * Filter choices are customer tree, warehouses, suppliers, goods, an optional date range and a
 * show-size switch. Initialize prepares captions, date defaults, the export button and the
 * output-column picker. On each query the handler turns the current choices into a DataSet of
 * named filter tables plus an "OutItem" column table. It sends that to Report.GetRptData and binds
 * the returned "ReportData" table, and "SizeClass" when present, to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;


using Torvoza.Fgs.Agent;
using CalraVia.Define;
using Torvoza.Eip.BusinessControl;
using DorvitecControls;
using Torvoza.Controls;
using CalraVia.Generic;


namespace CalraVia.Warehouse
{
	/// <summary>
	/// 预收跟踪主窗体
	/// </summary>
    public class RptPreReceiptTrack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Report key set in Initialize. It is used for the condition DataSet name, the report
        /// request, and loading both export and saved output items, so it must match
        /// popupEditE1.Module.
        /// </summary>
        private string Module_Name;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ReportQueryPanel queryPanel1;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.CheckEdit cetShowSize;
        private ButtonEditMultiSelect bmsWarehouse;
        private ButtonEditMultiSelect bmsSupply;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        /// <summary>
        /// Owns designer components such as dockManager1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;		

		public RptPreReceiptTrack()
		{
			// Must run before Initialize, which reads and rewrites captions of controls created
			// here.
			InitializeComponent();
            this.Initialize();
		}

        private void Initialize()
        {
            // Assigned before initializeExportItem runs, because that method passes it to
            // GetExportItemDataSet and GetSavedOutItem.
            Module_Name = "RptPreReceiptTrack";
            this.popupEditE1.Module = Module_Name;

            // Each caption is replaced through ConditionGeneric, passing the designer text as the
            // second argument.
            this.lblCustomer.Text = CalraVia.Define.ConditionGeneric.GetLabelCaption(CalraVia.Define.ConditionGeneric.Module.Customer, this.lblCustomer.Text);

            this.lblWarehouse.Text = CalraVia.Define.ConditionGeneric.GetLabelCaption(CalraVia.Define.ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
            this.bmsWarehouse.Caption = CalraVia.Define.ConditionGeneric.GetPemCaption(CalraVia.Define.ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);

            this.lblSupply.Text = CalraVia.Define.ConditionGeneric.GetLabelCaption(CalraVia.Define.ConditionGeneric.Module.Supply, this.lblSupply.Text);
            this.bmsSupply.Caption = CalraVia.Define.ConditionGeneric.GetPemCaption(CalraVia.Define.ConditionGeneric.Module.Supply, this.bmsSupply.Caption);

            this.lblGoods.Text = CalraVia.Define.ConditionGeneric.GetLabelCaption(CalraVia.Define.ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.pemGoods.Caption = CalraVia.Define.ConditionGeneric.GetPemCaption(CalraVia.Define.ConditionGeneric.Module.Goods, this.pemGoods.Caption);

            // Called with true at startup for default values; the query handler calls it again
            // with false before the dates are read.
            CalraVia.Define.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);//设置日期控件显示默认值           

            initializeExportItem();

            // The export button is shown only when the current user has the "AllowToExcel" right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);            

            // Both multi-selects are set up with false and null; GetConditonDataSet later reads
            // their selections through SelectProperties.
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null); 
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(this.bmsSupply, false, null); 
        }

        private void queryPanel1_QueryClick(Object sender, EventArgs e)
        {
            try
            {
                // Works on a copy, so the checks here never alter the picker's own table; an empty
                // selection stops the query with a prompt.
                DataTable dtSelectItem = ((DataTable)popupEditE1.ResultValue).Copy();
                if (dtSelectItem == null || dtSelectItem.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                //设置日期控件显示值（预收日期）
                CalraVia.Define.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);//设置日期控件显示值
                // Built after the date refresh so the condition uses the refreshed Text of both
                // date editors.
                DataSet condition = GetConditonDataSet();
                DataSet reportDS = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condition, CalraVia.Define.ReportHelper.Operator);
                if (reportDS.Tables.Count > 0)
                {
                    // The grid binds by table name; if the result has no "ReportData" table the
                    // name lookup gives null and the grid is left without data.
                    this.queryPanel1.GridControl.DataSource = reportDS.Tables["ReportData"];

                    // SizeTable is assigned only when the result carries "SizeClass"; otherwise
                    // the table from an earlier query stays on the grid.
                    if (reportDS.Tables.Contains("SizeClass")) //尺码别
                        this.queryPanel1.GridControl.SizeTable = reportDS.Tables["SizeClass"]; //将数据传到grid上面，以便给grid动态加尺码
                }
            }
            catch (Exception ex)
            {
                // Any failure in building the condition or fetching data is only shown as a
                // message; the grid keeps what it showed before.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK,MessageBoxIcon.Asterisk);
            }
        }

        //初始化输出项目
        private void initializeExportItem()
        {
            DataSet exportField = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = exportField.Tables[0];
            if (exportField.Tables.Count >= 2) popupEditE1.DataTable2 = exportField.Tables[1];

            //构造输出项目 创建original
            DataTable fromDT = CalraVia.Define.ConditionGeneric.CreateOutItemTable();

            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "单据类型", "A.BillName", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "来货方编号", "A.OutItem", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "来货方简称", "A.OutItemName", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "原始单号", "A.OriginalID", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "采购单", "A.Purchase_ID", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "预收日期", "A.PreReceipt_Date", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "货号", "A.Goods_No", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "颜色", "A.ColorID", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "颜色说明", "GC.Color", true, true);
            CalraVia.Define.ConditionGeneric.OutItemAdd(fromDT, "内长", "A.Long", true, true);
            // Appends the goods-related columns using the "Goods." prefix under the given group
            // caption.
            CalraVia.Define.ConditionGeneric.OutItemAddGoodsItem(fromDT, "Goods.", "货品资料");

            //创建selected
            DataTable toDT = fromDT.Clone();

            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);

            foreach (DataRow drSaved in dtSaved.Rows)
            {
                // Saved entries are matched by their Caption against the ID column, and any
                // without a match are skipped. A duplicate saved caption is also skipped, since
                // its row was already removed from fromDT.
                DataRow[] findRows = fromDT.Select(string.Format("ID = '{0}'", drSaved["Caption"].ToString()));
                if (findRows.Length == 0) continue;

                DataRow findRow = findRows[0];

                // Import comes before Remove because removing first would detach the row being
                // copied; toDT keeps the saved order.
                toDT.ImportRow(findRow);
                fromDT.Rows.Remove(findRow);
            }
            // Left list holds what is still available and right list holds the saved selection;
            // both replace the tables set at the top.
            popupEditE1.DataTable1 = fromDT;
            popupEditE1.DataTable2 = toDT;
        }

        private DataSet GetConditonDataSet()
        {
            // Table names added below, such as "CustomerFilter", "WarehouseFilter" and "OutItem",
            // are what the report request receives, and a filter table is added only when its
            // control has a selection.
            DataSet conditonDS = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)//渠道
            {
                DataTable customerDT = cTreCustomer.SelectData.Copy();
                customerDT.TableName = "CustomerFilter";
                conditonDS.Tables.Add(customerDT);
            }

            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)//仓库
            {
                // Copy is needed because a DataTable can belong to only one DataSet, and renaming
                // it must not touch the control's own table.
                DataTable warehouseDT = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                warehouseDT.TableName = "WarehouseFilter";
                conditonDS.Tables.Add(warehouseDT);            
            }

            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)//供应商
            {
                DataTable supplyDT = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                supplyDT.TableName = "SupplyFilter";
                conditonDS.Tables.Add(supplyDT);               
            }

            if (pemGoods.ResultValue != null)//货号
            {
                DataTable goodsDT = ((DataTable)pemGoods.ResultValue).Copy();
                goodsDT.TableName = "GoodsFilter";
                conditonDS.Tables.Add(goodsDT);
            }

            // Each date bound is sent as its editor's Text, and only when that editor is checked.
            if (dateBegin.Checked) CalraVia.Define.ConditionGeneric.AppendOtherFilterTable(conditonDS, "DateBegin", this.dateBegin.Text);//预收开始日期
            if (dateEnd.Checked) CalraVia.Define.ConditionGeneric.AppendOtherFilterTable(conditonDS, "DateEnd", this.dateEnd.Text);//预收截止日期
            // ShowSize is always sent, as "1" or "0".
            CalraVia.Define.ConditionGeneric.AppendOtherFilterTable(conditonDS, "ShowSize", this.cetShowSize.Checked ? "1" : "0");//是否显示尺码区别

            //输出项目
            DataTable exportItemDT = ((DataTable)popupEditE1.ResultValue).Copy();
            // The pre-receipt number column is always appended; because this is a copy, repeated
            // queries never add it to the picker's selection twice.
            CalraVia.Define.ConditionGeneric.OutItemAdd(exportItemDT, "预收单", "A.PreReceiptID", true, true);
            // Adds the size-class column only when sizes are shown, matching the ShowSize flag
            // sent above.
            if (this.cetShowSize.Checked) CalraVia.Define.ConditionGeneric.OutItemAdd(exportItemDT, "__SizeClass__", "Goods.Size_Class", true, true);
            exportItemDT.TableName = "OutItem";
            conditonDS.Tables.Add(exportItemDT);


            // Marks every added row as unchanged before the DataSet is returned.
            conditonDS.AcceptChanges();
            return conditonDS;
        }

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on explicit disposal; base.Dispose still runs
			// either way.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cetShowSize = new DevExpress.XtraEditors.CheckEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cetShowSize.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("5f10ff49-a749-45d7-988e-07ed2f6594c9");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(773, 137);
            this.dockPanel1.Size = new System.Drawing.Size(773, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.cetShowSize);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(765, 110);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(291, 11);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(136, 20);
            this.bmsWarehouse.TabIndex = 54;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(524, 11);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(130, 20);
            this.bmsSupply.TabIndex = 53;
            // 
            // cetShowSize
            // 
            this.cetShowSize.Location = new System.Drawing.Point(674, 72);
            this.cetShowSize.Name = "cetShowSize";
            this.cetShowSize.Properties.Caption = "显示尺码";
            this.cetShowSize.Size = new System.Drawing.Size(75, 19);
            this.cetShowSize.TabIndex = 49;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(74, 11);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(133, 20);
            this.cTreCustomer.TabIndex = 55;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(524, 38);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(130, 23);
            this.dateEnd.TabIndex = 47;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(291, 38);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(136, 23);
            this.dateBegin.TabIndex = 48;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBeginDate.Location = new System.Drawing.Point(228, 37);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(53, 24);
            this.lblBeginDate.TabIndex = 45;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEndDate.Location = new System.Drawing.Point(457, 37);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(53, 24);
            this.lblEndDate.TabIndex = 46;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblSupply.Location = new System.Drawing.Point(468, 12);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(42, 16);
            this.lblSupply.TabIndex = 43;
            this.lblSupply.Text = "供应商";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarehouse.Location = new System.Drawing.Point(239, 12);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(42, 16);
            this.lblWarehouse.TabIndex = 39;
            this.lblWarehouse.Text = "仓库";
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.None;
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(73, 39);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = false;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(134, 21);
            this.pemGoods.TabIndex = 38;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(22, 41);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(39, 16);
            this.lblGoods.TabIndex = 37;
            this.lblGoods.Text = "货号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.None;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(73, 70);
            this.popupEditE1.Module = "RptPreReceiptTrack";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(581, 21);
            this.popupEditE1.TabIndex = 35;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(22, 70);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(39, 16);
            this.lblOutput.TabIndex = 36;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Location = new System.Drawing.Point(22, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(39, 16);
            this.lblCustomer.TabIndex = 33;
            this.lblCustomer.Text = "渠道";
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
            this.queryPanel1.Size = new System.Drawing.Size(773, 314);
            this.queryPanel1.TabIndex = 7;
            // 
            // RptPreReceiptTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(773, 451);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptPreReceiptTrack";
            this.Text = "预收跟踪报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cetShowSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
}
}
