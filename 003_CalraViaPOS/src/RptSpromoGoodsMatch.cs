/*
 * Shows a report form for the SPromo report. The user sets filters (shops, goods, promotion types
 * and sources, a date range, bill number, auditor, status, and whether to include promotions
 * without sales) and picks output columns. The form then fetches report rows and binds them to the
 * query panel grid. The constructor builds the controls, then `initialize` localizes captions,
 * fills the type and source lists, and splits the output columns into available and previously
 * saved ones. A Query click checks that at least one column is chosen, packs every filter into
 * named tables of one DataSet through `getConditonDataSet`, and sends it to `GetRptData`.
 * `Module_Name` keys the form name, the saved-column lookup, the DataSet name and the report
 * request.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors ;
using CalraVia.Warehouse;
using CalraVia.Define;
using DorvitecControls;

using CalraVia.Generic;
using CalraVia.Component ;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using DevExpress.Utils;

namespace CalraVia.POS
{
    public class RptSpromoGoodsMatch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The same key is used as the form's Name, the output popup's Module, the lookup key for
        /// saved output columns, the filter DataSet name and the report identifier, so all of these
        /// must keep the same value.
        /// </summary>
        private const string Module_Name = "RptSpromoGoodsMatch"; 

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomerIn;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit customerTreeIn;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit2;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit txtMaker;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.RadioGroup rgStatus;
        /// <summary>
        /// Designer container for non-visual components such as the dock manager; `Dispose`
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// `InitializeComponent` must run first, because `initialize` reads and changes the
        /// controls it creates.
        /// </summary>
        public RptSpromoGoodsMatch()
        {
            this.InitializeComponent();
            this.initialize();
        }

        /// <summary>
        /// Swaps designer captions for localized ones; each lookup receives the control's current
        /// text along with the key.
        /// </summary>
        private void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_RptSpromoGoodsMatch");
            this.Text = Util.GetItem(pc, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);

            this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, this.lblMaker.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomerIn.Text);

            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            this.queryPanel1.Locale = ReportHelper.Locale;
        }

        /// <summary>
        /// Order matters: captions are localized before the lists are filled, and the Query handler
        /// is attached only once the output columns exist. The export button appears only when the
        /// module right "AllowToExcel" is held.
        /// </summary>
        private void initialize()
        {
            this.locale();
            // Called with true here; the Query handler calls it again with false before the dates
            // are read.
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.customerTreeIn.UseCurrentShopWhenPos = true;
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            // Each row becomes an unchecked item whose value is SPromoTypeID and whose text is
            // SPromoType; that value is later written into an int column, so it must convert to
            // int.
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("SPromoExType");
            foreach (DataRow dr in dt.Rows)
            {
                this.checkedComboBoxEdit1.Properties.Items.Add(dr["SPromoTypeID"], dr["SPromoType"].ToString(), CheckState.Unchecked, true);
            }
            dt = Torvoza.Fgs.Agent.Generic.GetTableData("dictspromoexsource");
            // With no source rows, the source combo and its label are hidden, and
            // `getConditonDataSet` then sends no source table because it tests Visible.
            if (dt.Rows.Count == 0)
            {
                this.checkedComboBoxEdit2.Visible = false;
                this.labelControl2.Visible = false;
            }
            else
            {
                this.checkedComboBoxEdit2.Visible = true;
                this.labelControl2.Visible = true;
                foreach (DataRow dr in dt.Rows)
                {
                    this.checkedComboBoxEdit2.Properties.Items.Add(dr["SourceID"], dr["SourceName"].ToString(), CheckState.Unchecked, true);
                }
            }
           
        }

        /// <summary>
        /// Builds the table of every possible output column, each mapping a caption to a SQL
        /// expression. The last flag is false for the expressions built on aggregates and true for
        /// plain columns.
        /// </summary>
        private void initializeExportItem()
        {
            // This is a static assignment, so the scale of 2 also applies to any other code
            // reading it. The `string.Format` calls below read it into `NUMERIC(18,2)`.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable dtOutput = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dtOutput, "促销店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销店铺简称", "C.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销单号", "SP.SPromoID", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销单据日期", "SP.SPromo_Date", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "手工单号", "SP.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销类型", "St.SPromoType", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销类型编号", "St.SPromoTypeID", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销描述", "SP.Description", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "开始日期", "SP.TakeEffectDate", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "截止日期", "SP.[LapseDate]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "操作员", "SP.[Operator]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销录入日期", "SP.[Input_Date]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销修改人", "SP.[ModifyOperator]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销修改日期", "SP.[ModifyDate]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销审核", "SP.[Posted]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销审核日期", "SP.[PostedDate]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "促销审核人", "SP.[PostUser]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "是否执行", "SP.[Executed]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "执行日期", "SP.[ExecutedDate]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "是否取消", "SP.[Cancel]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "取消人", "SP.[CancelUser]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "备注", "SP.[Remark]", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "销售数量", "SUM(ISNULL(a.数量,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "吊牌额", "SUM(ISNULL(a.吊牌额,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "零售额", "SUM(ISNULL(a.零售额,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "生意额", "SUM(ISNULL(a.生意额,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "结算额", "SUM(ISNULL(a.结算额,0))", true, false);
            // Quantity per distinct non-empty checkid. For example, 10 units over 4 receipts cast
            // to 2.50; with no receipts the CASE returns 0 instead of dividing by zero.
            ConditionGeneric.OutItemAdd(dtOutput, "连带率", string.Format("CASE WHEN COUNT(DISTINCT CASE WHEN isnull(checkid,'')<>'' then checkid end)<>0 THEN cast(1.00*SUM(ISNULL(数量,0))/COUNT(DISTINCT CASE WHEN isnull(checkid,'')<>'' then checkid end) as NUMERIC(18,{0}))  ELSE 0 END ", DecimalPalces.Discount_DecimalPlaces), true, false);
            // Amount per distinct receipt. For example, 1000 over 4 receipts gives 250.00; with no
            // receipts the result is 0.
            ConditionGeneric.OutItemAdd(dtOutput, "客单价", string.Format("CASE WHEN COUNT(DISTINCT CASE WHEN isnull(checkid,'')<>'' then checkid end)<>0 THEN cast(SUM(ISNULL(生意额,0))/COUNT(DISTINCT CASE WHEN isnull(checkid,'')<>'' then checkid end) as NUMERIC(18,{0}))  ELSE 0 END ", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "来源", "dSP.SourceName", true, true);
            // Share of the overall total as text. For example, 300 of an `ap.生意额合计` of 1200 gives
            // "25.00%". The result is empty when the source name is blank or the total is zero.
            ConditionGeneric.OutItemAdd(dtOutput, "来源占比", string.Format("CASE WHEN dSP.SourceName<>'' and MAX(ISNULL(ap.生意额合计,0))<>0 THEN CONVERT(VARCHAR(20),cast(100.00*SUM(ISNULL(生意额,0))/MAX(ISNULL(ap.生意额合计,0)) as NUMERIC(18,{0})))+'%'  ELSE '' END ", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "小票数", string.Format("COUNT(DISTINCT CASE WHEN isnull(checkid,'')<>'' then checkid end)", DecimalPalces.Discount_DecimalPlaces), true, false);
            // Amount divided by quantity, e.g. 500 over 4 units gives 125.00; zero total quantity
            // gives 0.
            ConditionGeneric.OutItemAdd(dtOutput, "平均价", string.Format("CASE WHEN SUM(ISNULL(数量,0))<>0 THEN cast(SUM(ISNULL(生意额,0))/SUM(ISNULL(数量,0)) as NUMERIC(18,{0}))  ELSE 0 END ", DecimalPalces.Discount_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dtOutput, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(dtOutput, "原折让额", "sum(a.Pre_DiscountPriceAmount)", true, false);

            // The sixth argument groups these columns under the goods category also used for the
            // standard goods columns below.
            ConditionGeneric.OutItemAdd(dtOutput, "货号", "g.Goods_no", true, true, "货品资料");
            ConditionGeneric.OutItemAdd(dtOutput, "货品名称", "g.Goods_Name", true, true, "货品资料");
            ConditionGeneric.OutItemAdd(dtOutput, "吊牌价", "g.UnitPrice", true, true, "货品资料");
            ConditionGeneric.OutItemAdd(dtOutput, "零售价", "a.UnitPrice", true, true, "货品资料");
            ConditionGeneric.OutItemAdd(dtOutput, "折让价", "a.DiscountPrice", true, true, "货品资料");
            ConditionGeneric.OutItemAdd(dtOutput, "结算价", "a.BalancePrice", true, true, "货品资料");

            // The prefixes "C." and "g." must match the table aliases used in the expressions
            // above. "UnitPrice".Split(';') yields the one-element array {"UnitPrice"}.
            ConditionGeneric.OutItemAddCustItem(dtOutput, "C.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtOutput, "g.", "货品资料", "UnitPrice".Split(';'));

            //已选择栏位　
            DataTable dtOutput1 = dtOutput.Clone();
            // Looks up the operator's saved column choice for this module. Each saved Caption is
            // matched against the available table's ID column, and saved entries with no match are
            // skipped.
            DataTable dtOutput2 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtOutput2.Rows)
            {
                // Single quotes are doubled so the Select expression stays valid; for example, a
                // caption containing "a'b" is searched as 'a''b'.
                DataRow[] selr = dtOutput.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (selr.Length == 0)
                    continue;

                DataRow rr = selr[0];
                // The row is imported before removal, so the selected table gains a copy in saved
                // order and the column leaves the available list.
                dtOutput1.ImportRow(rr);
                dtOutput.Rows.Remove(rr);
            }
            //设置输出项目
            this.popupEditE1.DataTable1 = dtOutput;
            this.popupEditE1.DataTable2 = dtOutput1;
        }

        /// <summary>
        /// Each filter becomes its own named table in a DataSet named after the module, and a table
        /// is added only when its condition applies, so the receiver must treat absent tables as no
        /// filter.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            //store查询条件
            DataSet dsWhere = new DataSet(Module_Name);

            //处理店铺Filter
            if (this.customerTreeIn.SelectData != null)
            {
                // Copied so the DataSet does not share the control's table.
                DataTable tb1 = this.customerTreeIn.SelectData.Copy();
                // An empty shop selection adds no table at all.
                if (Dorvitec.Generic.GenericObject.IsHasRow(tb1))
                {
                    tb1.TableName = "CustomerFilter";
                    dsWhere.Tables.Add(tb1);
                }
            }

            //处理商品filter
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The goods table is added whenever the call returns non-null, even with zero
                // rows, unlike the shop filter.
                DataTable tb2 = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                tb2.TableName = "GoodsFilter";
                dsWhere.Tables.Add(tb2);
            }
            // The type table is added whenever the list has items, so with nothing checked it is
            // sent with zero rows.
            if (this.checkedComboBoxEdit1.Properties.Items.Count > 0)
            {
                DataTable dt = new DataTable("SPromoType");
                DataColumn col = new DataColumn("SPromoTypeID", typeof(int));
                dt.Columns.Add(col);
                for(int i=0;i<this.checkedComboBoxEdit1.Properties.Items.Count;i++)
                {
                    if(this.checkedComboBoxEdit1.Properties.Items[i].CheckState==CheckState.Checked)
                    {
                        DataRow dr = dt.NewRow();
                        dr["SPromoTypeID"] = this.checkedComboBoxEdit1.Properties.Items[i].Value;
                        dt.Rows.Add(dr);
                    }
                }
                dsWhere.Tables.Add(dt);
            }
            // Visible reflects whether the source dictionary had rows when the form opened.
            if (this.checkedComboBoxEdit2.Visible)
            {
                if (this.checkedComboBoxEdit2.Properties.Items.Count > 0)
                {
                    DataTable dt = new DataTable("SpromoexSource");
                    DataColumn col = new DataColumn("SourceID", typeof(int));
                    dt.Columns.Add(col);
                    for (int i = 0; i < this.checkedComboBoxEdit2.Properties.Items.Count; i++)
                    {
                        if (this.checkedComboBoxEdit2.Properties.Items[i].CheckState == CheckState.Checked)
                        {
                            DataRow dr = dt.NewRow();
                            dr["SourceID"] = this.checkedComboBoxEdit2.Properties.Items[i].Value;
                            dt.Rows.Add(dr);
                        }
                    }
                    dsWhere.Tables.Add(dt);
                }
            }
            //其它Filter
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsWhere, "DateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsWhere, "DateEnd", this.dateEnd.Text);
            if (!this.txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dsWhere, "BillID", txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dsWhere, "PostUser", txtMaker.Text);
            // Unlike the other optional filters, this flag is always sent, as "1" or "0".
            if (this.checkEdit1.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsWhere, "isDisplayNotSaleData", "1");
            else
                ConditionGeneric.AppendOtherFilterTable(dsWhere, "isDisplayNotSaleData", "0");
            // The index matches the radio item values 0 to 3 in designer order; with no selection
            // it would be "-1".
            ConditionGeneric.AppendOtherFilterTable(dsWhere, "Status", this.rgStatus.SelectedIndex.ToString());
            //输出项目
            DataTable dtOutput = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutput.TableName = "OutItem";
            dsWhere.Tables.Add(dtOutput);
            dsWhere.AcceptChanges();
            return dsWhere;
        }

        /// <summary>
        /// Validates the output choice, shows a wait dialog, builds the conditions, fetches the
        /// data and binds the result table.
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {

            DataTable dtFilter = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtFilter.TableName = "OutItem";

            // Without any output column the query is not sent.
            if (dtFilter.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);//如果其中一个控件失去焦点未及时回填会出现日期控件错乱

            string caption1 = "正在统计数据";
            string caption2 = "正在操作数据，请等待";
            // Locale "C" switches the wait texts to English.
            if (ReportHelper.Locale == "C")
            {
                caption1 = "Waiting for query...";
                caption2 = "Waiting for query...";
            
            }
            // Created before the try block so that `finally` always closes it, whether the query
            // succeeds or throws.
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm("", caption2);
            try
            {
                dlg.Caption = caption1;

                //store查询条件
                DataSet dsWhere = getConditonDataSet();
                //取数据
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsWhere, ReportHelper.Operator);
                // Binds the "ReportData" table; if the result lacks that name the indexer returns
                // null and the grid is cleared.
                if (ds.Tables.Count > 0)
                { 
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];

                    if (ds.Tables.Contains("dsResult"))
                        this.queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, fetching or binding is shown as a message, and the grid
                // keeps whatever it showed before.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                dlg.Close();
            }
        }

        /// <summary>
        /// Standard disposal: managed components are released only when called with disposing true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with the filter panel docked at the top and unable to float, close or
        /// dock elsewhere, and the query panel filling the rest. The rgStatus items carry values 0
        /// to 3 in order, which `getConditonDataSet` relies on when it sends SelectedIndex.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.rgStatus = new DevExpress.XtraEditors.RadioGroup();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxEdit2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.checkedComboBoxEdit1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtMaker = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.customerTreeIn = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomerIn = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(1077, 154);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.rgStatus);
            this.dockPanel1_Container.Controls.Add(this.checkEdit1);
            this.dockPanel1_Container.Controls.Add(this.checkedComboBoxEdit2);
            this.dockPanel1_Container.Controls.Add(this.checkedComboBoxEdit1);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.txtMaker);
            this.dockPanel1_Container.Controls.Add(this.txtBillID);
            this.dockPanel1_Container.Controls.Add(this.lblMaker);
            this.dockPanel1_Container.Controls.Add(this.lblBillId);
            this.dockPanel1_Container.Controls.Add(this.customerTreeIn);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomerIn);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1071, 126);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // rgStatus
            // 
            this.rgStatus.EditValue = 0;
            this.rgStatus.Location = new System.Drawing.Point(480, 64);
            this.rgStatus.Name = "rgStatus";
            this.rgStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "未生效"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "生效"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "已失效")});
            this.rgStatus.Size = new System.Drawing.Size(242, 25);
            this.rgStatus.TabIndex = 60;
            // 
            // checkEdit1
            // 
            this.checkEdit1.Location = new System.Drawing.Point(748, 11);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "是否显示没有销售促销";
            this.checkEdit1.Size = new System.Drawing.Size(147, 19);
            this.checkEdit1.TabIndex = 59;
            // 
            // checkedComboBoxEdit2
            // 
            this.checkedComboBoxEdit2.Location = new System.Drawing.Point(580, 37);
            this.checkedComboBoxEdit2.Name = "checkedComboBoxEdit2";
            this.checkedComboBoxEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit2.Size = new System.Drawing.Size(143, 21);
            this.checkedComboBoxEdit2.TabIndex = 58;
            // 
            // checkedComboBoxEdit1
            // 
            this.checkedComboBoxEdit1.Location = new System.Drawing.Point(580, 10);
            this.checkedComboBoxEdit1.Name = "checkedComboBoxEdit1";
            this.checkedComboBoxEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEdit1.Size = new System.Drawing.Size(143, 21);
            this.checkedComboBoxEdit1.TabIndex = 57;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(495, 38);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 19);
            this.labelControl2.TabIndex = 56;
            this.labelControl2.Text = "促销来源";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(495, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 19);
            this.labelControl1.TabIndex = 55;
            this.labelControl1.Text = "促销类型";
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(331, 37);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(143, 21);
            this.txtMaker.TabIndex = 53;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(95, 37);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 21);
            this.txtBillID.TabIndex = 54;
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.Options.UseTextOptions = true;
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaker.Location = new System.Drawing.Point(247, 38);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 19);
            this.lblMaker.TabIndex = 52;
            this.lblMaker.Text = "审核人";
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.Options.UseTextOptions = true;
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(13, 38);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 19);
            this.lblBillId.TabIndex = 51;
            this.lblBillId.Text = "单据编号";
            // 
            // customerTreeIn
            // 
            this.customerTreeIn.EditValue = "";
            this.customerTreeIn.Location = new System.Drawing.Point(95, 10);
            this.customerTreeIn.Name = "customerTreeIn";
            this.customerTreeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeIn.Properties.ReadOnly = true;
            this.customerTreeIn.SelectData = null;
            this.customerTreeIn.Size = new System.Drawing.Size(143, 21);
            this.customerTreeIn.TabIndex = 50;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(331, 10);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 24;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(331, 66);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 22);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(13, 93);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 21);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输    出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(95, 66);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 22);
            this.dateBegin.TabIndex = 17;
            // 
            // lblCustomerIn
            // 
            this.lblCustomerIn.Appearance.Options.UseTextOptions = true;
            this.lblCustomerIn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomerIn.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomerIn.Location = new System.Drawing.Point(13, 11);
            this.lblCustomerIn.Name = "lblCustomerIn";
            this.lblCustomerIn.Size = new System.Drawing.Size(71, 19);
            this.lblCustomerIn.TabIndex = 10;
            this.lblCustomerIn.Text = "店铺编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(95, 94);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(628, 21);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(13, 68);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 19);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(247, 68);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 19);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(247, 11);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 19);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 154);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(1077, 300);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptSpromoGoodsMatch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1077, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "促销查询汇总表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
