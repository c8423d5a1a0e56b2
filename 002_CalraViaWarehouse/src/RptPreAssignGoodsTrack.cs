/*
 * Drives a pre-assigned goods tracking report: the filter panel's selections become a condition
 * DataSet, which is sent to the report service, and the returned "ReportData" table is bound to
 * the query grid. The constructor builds the controls, then Initialize sets the module key,
 * captions, the output-item picker and event hooks. A query stores its result in dsResult, which
 * the grid double-click handler reads later to pass size data to a detail window. The detail rows
 * come from a second service call keyed by the focused row's notice number and the clicked
 * column's prefix.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using Microsoft.Office.Interop;
using CalraVia.Define;
using CalraVia.Component;
using Torvoza.Eip.BusinessControl.Customer;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public class RptPreAssignGoodsTrack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key sent with every report-service call and used to look up the operator's saved
        /// output items, so it must be set before initializeExportItem runs.
        /// </summary>
        private string Module_Name;
        /// <summary>
        /// Result of the last successful query; it keeps the previous value when a query throws.
        /// </summary>
        private DataSet dsResult;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.CheckEdit chkSize;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DevExpress.XtraEditors.TextEdit TxtBillID;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.RadioGroup rdoStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DateEdit dateEnd;
        private DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBillID;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptPreAssignGoodsTrack()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Runs after InitializeComponent because every step in it reads or configures controls
            // created there.
            Initialize();
        }

        private void Initialize()
        {
            Module_Name = "RptPreAssignGoodsTrack";

            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            // Called after Module_Name is assigned, since both lookups in it are keyed by that
            // name.
            initializeExportItem();
            // Export is shown only when the user holds the "AllowToExcel" right, which overrides
            // the designer's default of true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null,false);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null);
        }

        //双击表格则按单头的类型显示相应的明细
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            string ChkType = string.Empty;
            // A double-click outside any column has no focused column, so nothing is opened.
            if (queryPanel1.GridControl.GridView.FocusedColumn == null) return;
            string ChkColumn = queryPanel1.GridControl.GridView.FocusedColumn.FieldName.Trim();
            // The three prefixes cannot match the same name, so at most one type is chosen; any
            // other column leaves ChkType empty and the handler exits.
            if (ChkColumn.StartsWith("预分货$")) ChkType = "NotifyBillDetail"; //查看通知单的数量分布表
            if (ChkColumn.StartsWith("配货$")) ChkType = "Sorting";
            if (ChkColumn.StartsWith("出货$")) ChkType = "Delivery";

            if (string.IsNullOrEmpty(ChkType)) return;

            DataTable dtblSize = null;
            // The size table is optional and is passed as null when the last result had none.
            if (dsResult.Tables.Contains("SizeClass")) dtblSize = dsResult.Tables["SizeClass"];

            //查找明细 
            string BillID = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("通知单号"));
            // The focused row's notice number and the chosen type are sent as positional
            // arguments, so their order must match what the service expects for this module.
            DataTable dtblDetail = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { BillID, ChkType });

            DetailForm frm = new DetailForm(dtblDetail, dtblSize);
            frm.ShowDialog();
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Runs with false here, unlike the true passed once during Initialize, so the date
                // controls are set up again before their values are read.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                DataSet conditionDataSet = this.GetConditonDataSet();
                dsResult = Torvoza.Fgs.Agent.Report.GetRptData(this.Module_Name, conditionDataSet, ReportHelper.Operator);
                // An empty result replaces dsResult but leaves the grid bound to the previous
                // table.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    if (dsResult.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                }
            }
            catch (Exception error)
            {
                // Any failure in building conditions or querying is shown as a message instead of
                // propagating.
                DevExpress.XtraEditors.XtraMessageBox.Show(error.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void initializeExportItem()
        {
            // Both tables set from this lookup are replaced at the end of the method by the tables
            // built below.
            DataSet dsExportItemByModule = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(this.Module_Name, false, true);
            popupEditE1.DataTable1 = dsExportItemByModule.Tables[0];
            if (dsExportItemByModule.Tables.Count >= 2) popupEditE1.DataTable2 = dsExportItemByModule.Tables[1];

            DataTable dtblOutItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddSypplyItem(dtblOutItem, "Supply.", "供应商资料");
            ConditionGeneric.OutItemAddCustItem(dtblOutItem, "Customer.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtblOutItem, "Goods.", "货品资料");

            // Clone copies only the schema, giving an empty table with the same columns to collect
            // the chosen items.
            DataTable dtblOutItemChecked = dtblOutItem.Clone();

            DataTable savedOutput = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            foreach (DataRow drTemp in savedOutput.Rows)
            {
                // Single quotes are doubled for the filter expression: a caption O'Neil becomes ID
                // = 'O''Neil'.
                var findRows = dtblOutItem.Select(string.Format("ID = '{0}'", drTemp["Caption"].ToString().Replace("'", "''")));
                // Saved captions with no matching ID are ignored.
                if (findRows.Length == 0)
                {
                }
                else
                {
                    DataRow findRow = findRows[0];
                    dtblOutItemChecked.ImportRow(findRow);
                    // Moving the row out of the available list means a duplicate saved caption
                    // finds nothing the second time, and the chosen items keep their saved order.
                    dtblOutItem.Rows.Remove(findRow);
                }
            }
            popupEditE1.DataTable1 = dtblOutItem;
            popupEditE1.DataTable2 = dtblOutItemChecked;
        }

        /// <summary>
        /// Builds one table per active filter plus the output-item table, all inside a DataSet
        /// named after the module.
        /// </summary>
        private DataSet GetConditonDataSet()
        {
            DataSet result = new DataSet(Module_Name);
            DataTable conditionTable;

            //供应商条件
            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied because a DataTable can belong to only one DataSet and the rename must
                // not change the control's own table.
                DataTable supplyTable = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                supplyTable.TableName = "SupplyFilter"; result.Tables.Add(supplyTable);
            }

            //客户条件
            if (cTreCustomer.SelectData != null)
            {
                DataTable customerTable = cTreCustomer.SelectData.Copy();
                customerTable.TableName = "CustomerFilter"; result.Tables.Add(customerTable);
            }

            //商品条件
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goodsTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsTable.TableName = "GoodsFilter"; result.Tables.Add(goodsTable);
            }

            //开始日期 结束日期
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(result, "BeginDate", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(result, "EndDate", dateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(result, "BillID", TxtBillID.Text);
            // Sends the radio index as text, e.g. the third choice gives "2".
            ConditionGeneric.AppendOtherFilterTable(result, "Status", rdoStatus.SelectedIndex.ToString());
            ConditionGeneric.AppendOtherFilterTable(result, "SizeVertical", chkSize.Checked ? "1" : "0");

            //输出项
            conditionTable = ((DataTable)popupEditE1.ResultValue).Copy();
            conditionTable.TableName = "OutItem";
            result.Tables.Add(conditionTable);

            // Marks every added row as unchanged before the set is sent.
            result.AcceptChanges();
            return result;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkSize = new DevExpress.XtraEditors.CheckEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.TxtBillID = new DevExpress.XtraEditors.TextEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.rdoStatus = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBillID = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoStatus.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("e7f2a73e-6648-4e16-af4b-2b338981a935");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(798, 169);
            this.dockPanel1.Size = new System.Drawing.Size(798, 169);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.chkSize);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.TxtBillID);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.rdoStatus);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBillID);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(790, 142);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(351, 7);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 20);
            this.bmsSupply.TabIndex = 62;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.Location = new System.Drawing.Point(567, 12);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(28, 14);
            this.lblCustomer.TabIndex = 113;
            this.lblCustomer.Text = "渠道:";
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(80, 39);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 61;
            // 
            // chkSize
            // 
            this.chkSize.Location = new System.Drawing.Point(354, 73);
            this.chkSize.Name = "chkSize";
            this.chkSize.Properties.Caption = "尺码竖排";
            this.chkSize.Size = new System.Drawing.Size(80, 19);
            this.chkSize.TabIndex = 111;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(610, 9);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 60;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.Location = new System.Drawing.Point(39, 42);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(28, 14);
            this.lblGoods.TabIndex = 107;
            this.lblGoods.Text = "货号:";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.Location = new System.Drawing.Point(302, 9);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(40, 14);
            this.lblSupply.TabIndex = 108;
            this.lblSupply.Text = "供应商:";
            // 
            // TxtBillID
            // 
            this.TxtBillID.Location = new System.Drawing.Point(80, 7);
            this.TxtBillID.Name = "TxtBillID";
            this.TxtBillID.Size = new System.Drawing.Size(161, 20);
            this.TxtBillID.TabIndex = 106;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Field;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(80, 105);
            this.popupEditE1.Module = "RptPreAssignGoodsTrack";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(691, 21);
            this.popupEditE1.TabIndex = 104;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(39, 107);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(28, 16);
            this.lblOutput.TabIndex = 105;
            this.lblOutput.Text = "输出:";
            // 
            // rdoStatus
            // 
            this.rdoStatus.EditValue = 0;
            this.rdoStatus.Location = new System.Drawing.Point(80, 70);
            this.rdoStatus.Name = "rdoStatus";
            this.rdoStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "未分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "已分"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "完成")});
            this.rdoStatus.Size = new System.Drawing.Size(203, 25);
            this.rdoStatus.TabIndex = 103;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 75);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(28, 14);
            this.labelControl1.TabIndex = 102;
            this.labelControl1.Text = "状态:";
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(610, 38);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(156, 23);
            this.dateEnd.TabIndex = 100;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(351, 38);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(153, 23);
            this.dateBegin.TabIndex = 101;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.Location = new System.Drawing.Point(290, 42);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(52, 14);
            this.lblBeginDate.TabIndex = 98;
            this.lblBeginDate.Text = "开始日期:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.Location = new System.Drawing.Point(543, 42);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(52, 14);
            this.lblEndDate.TabIndex = 99;
            this.lblEndDate.Text = "截止日期:";
            // 
            // lblBillID
            // 
            this.lblBillID.Location = new System.Drawing.Point(15, 9);
            this.lblBillID.Name = "lblBillID";
            this.lblBillID.Size = new System.Drawing.Size(52, 14);
            this.lblBillID.TabIndex = 97;
            this.lblBillID.Text = "通知单号:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 169);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(798, 295);
            this.queryPanel1.TabIndex = 2;
            // 
            // RptPreAssignGoodsTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 464);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptPreAssignGoodsTrack";
            this.Text = "预分货跟踪报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
