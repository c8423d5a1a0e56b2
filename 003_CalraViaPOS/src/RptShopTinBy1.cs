/*
 * Builds the filter panel for a channel receiving report, sends the chosen conditions and output
 * columns to a report service, and shows the returned rows in a query grid. The constructor runs
 * designer setup and then initialize. initialize configures the selectors, localizes captions,
 * sets default dates and fills the output-column picker from a permission-gated catalogue plus the
 * user's saved choice. On query click the form checks that at least one output column is chosen,
 * packs the filters into a DataSet through getConditonDataSet, calls GetRptData and binds its
 * SizeClass and ReportData tables. Moving grid focus or pressing Ctrl+3 reads the goods number and
 * name from the focused row and shows the matching picture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

using CalraVia.Component;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Warehouse;

using Dorvitec.Generic;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    /// <summary>
    /// 渠道收货报表
    /// </summary>
    public partial class RptShopTinBy1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This one key is shared by the locale lookup (with an "Rpt_" prefix), the output picker,
        /// the saved output items and the report request. Changing it changes which saved settings
        /// and which server report are used.
        /// </summary>
        private const string Module_Name = "RptShopTinBy1";

        /// <summary>
        /// 构造函数
        /// </summary>
        public RptShopTinBy1()
        {
            // InitializeComponent must come first, because initialize and the event wiring below
            // dereference the controls it creates.
            InitializeComponent();
            initialize();
            // With KeyPreview set, the form's KeyDown handler sees Ctrl+3 even while the grid or
            // an editor has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptShopTinBy1_KeyDown);
            //for picture
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }

        /// <summary>
        /// 多语言设计
        /// </summary>
        private void locale()
        {
            // Localized strings are looked up under "Rpt_" plus the module key, giving
            // "Rpt_RptShopTinBy1". The window title comes from the "Title" entry, and the designer
            // caption is passed in with it.
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_" + Module_Name);
            this.Text = Util.GetItem(pc, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // The radio items are addressed by position. Index 0 is all, 1 is posted and 2 is
            // unposted, and getConditonDataSet and the export header rely on that order.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
            // The query panel gets the same locale code. "C" is the only value this form treats
            // specially: it switches the checkbox caption and the query messages to English.
            queryPanel1.Locale = ReportHelper.Locale;
            if (ReportHelper.Locale == "C")
            {
                this.checkBoxIsVertical.Text = "Size vertical";
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            cTreCustomer.UseCurrentShopWhenPos = true;
            // The web service is used here only to read one option. When
            // CheckReceiveControlWareRight is "1", the warehouse selector is initialized with its
            // last argument true instead of false.
            WebServiceDorvitecGeneric ws = new WebServiceDorvitecGeneric();
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            //审核权限的仓库
            if (ws.GetOptions("CheckReceiveControlWareRight") == "1")
            {
                Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null, true);
            }
            else
            {
                Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null, false);
            }

            locale();

            // The default start is one month before today, which GetFromDateByOptions may then
            // move. On the 31st of a month that follows a 30-day month, AddMonths clamps the day
            // to the 30th before that adjustment.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);

            // The end date and both the posted and input ranges default to today. Only dateBegin
            // and dateEnd are checked in the designer, so the posted and input ranges add no
            // filter until the user ticks them.
            dateEnd.DateTime = System.DateTime.Today;
            postDateBegin.DateTime =System.DateTime.Today;
            postDateEnd.DateTime = System.DateTime.Today;
            inputDateBegin.DateTime = System.DateTime.Today;
            inputDateEnd.DateTime = System.DateTime.Today;

            popupEditE1.Module = Module_Name;
            initializeExportItem();
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // The export button is shown only when the user holds the AllowToExcel module right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            
        }

        /// <summary>
        /// 初始化EXPORT
        /// </summary>
        private void initializeExportItem()
        {
            // This sets a shared static decimal-place value to 2 before the catalogue is built.
            CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces = 2;

            // Builds the catalogue of output columns. Each OutItemAdd takes a caption and the SQL
            // expression to select. The prefixes a., ct., w., g., vgc., vdp., b., ou. and pu. are
            // table aliases on the server side. Aggregate expressions such as SUM(a.Quantity) get
            // false as the last flag, while plain columns get true.
            DataTable dt = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "收货单号", "a.ShopTinID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "手工单号", "a.Manual_ID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "收货日期", "a.Tin_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "出货单号", "a.DeliveryID", true, true);

            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "店铺编号", "a.TInShop", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "店铺简称", "ct.Abbrev", true, true);

            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "出货仓库", "a.FmWarehouse_No", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "出货仓库名称", "w.Warehouse_Na", true, true);

            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_no", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);

            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.ColorID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "内长", "a.Long", true, true);

            // Size gets a placeholder instead of a SQL expression, and both of its flags are
            // false.
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "数量", "SUM(a.Quantity)", true, false);
            // Each price or cost pair is offered only with its browse right. Without the right,
            // neither the unit column nor its amount column can be chosen. An amount is quantity
            // times price, with a null price counted as 0.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "吊牌价", "vdp.DpPriceByRetail", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "吊牌金额", "SUM(a.Quantity * ISNULL(vdp.[DpPriceByRetail],0) )", true, false);

                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "渠道吊牌价", "vdp.DpPriceByBatch", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "渠道吊牌金额", "SUM(a.Quantity * ISNULL(vdp.DpPriceByBatch,0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "零售价", "a.UnitPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "零售额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "结算价", "a.BalancePrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "结算额", "SUM(a.Quantity * ISNULL(a.[BalancePrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "实际成本价", "b.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "实际成本金额", "SUM(a.Quantity * IsNull(b.CostPrice,0) )", true, false);
            }
            // Company cost uses a different check: the BrowseCompanyCostPrice right with ReadRec
            // access.
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("BrowseCompanyCostPrice", "ReadRec"))
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "公司成本价", "a.CompanyCostPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);
            }

            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "制单日期", "a.Input_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "制单人", "a.Operator", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "制单人名称", "ou.UserName", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "审核日期", "a.PostedDate", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "审核人", "a.Postuser", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "审核人名称", "pu.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账", "A.[JiZhang]", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账日期", "A.JiZhangDate", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "备注", "CAST(A.Remark AS VarChar(255))", true, true);

            // These calls add groups of customer, goods and warehouse attributes under the ct., g.
            // and w. aliases already used above. The goods group also receives a one-element array
            // holding UnitPrice.
            CalraVia.Warehouse.ConditionGeneric.OutItemAddCustItem(dt, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new String[] { "UnitPrice" });
            CalraVia.Warehouse.ConditionGeneric.OutItemAddWarehouseItem(dt, "w.", "仓库资料");

            // dtSelected starts as an empty clone, so the available and selected tables share one
            // schema.
            DataTable dtSelected = dt.Clone();
            DataTable ExportItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Each saved row whose Caption matches a catalogue ID is moved from the available
            // table to the selected one, so the saved order is kept. A saved caption no longer in
            // the catalogue is skipped, for example a price column whose right the user has lost.
            foreach (DataRow dr in ExportItem.Rows)
            {
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0) continue;
                DataRow dr2 = drs[0];
                dtSelected.ImportRow(dr2);
                dt.Rows.Remove(dr2);
            }
            // DataTable1 holds the columns still available, and DataTable2 holds those
            // preselected.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtSelected;
        }

        /// <summary>
        /// 取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Each filter becomes a table with a fixed name (CustomerFilter, GoodsFilter,
            // WarehouseFilter, OutItem), alongside the entries written by AppendOtherFilterTable.
            // A null selection adds no table.
            DataSet ds = new DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                // Copying is required because a DataTable can belong to only one DataSet. It also
                // keeps the renaming from touching the control's own table.
                DataTable dtSize = cTreCustomer.SelectData.Copy();
                dtSize.TableName = "CustomerFilter";
                ds.Tables.Add(dtSize);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }

            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtWarehouse = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWarehouse.TableName = "WarehouseFilter";
                ds.Tables.Add(dtWarehouse);
            }

            // Dates are sent as the editors' display text, and only for editors that are checked.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", inputDateEnd.Text);
            // Bill number and maker are skipped when they are blank after trimming, but the
            // untrimmed text is what gets sent.
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "Operator", txtMaker.Text);
            // Radio index 0 (all) adds no Posted entry. Index 1 sends "1" and index 2 sends "0".
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            // Unlike the optional filters, IsVertical is always sent, as either "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");

            // The caller has already checked that ResultValue is non-null and non-empty. Copying
            // lets the extra row below be added without changing the picker's own table.
            DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();

            // When the chosen output includes the goods number or the size class, a row is
            // appended that selects MIN(g.Size_Class) as __SizeClass__. Its six values follow the
            // out-item table's column order. For example, choosing 货号 and 数量 sends three out-item
            // rows.
            if (dtOut.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                dtOut.Rows.Add(new object[] { "输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false });
            }

            dtOut.TableName = "OutItem";
            ds.Tables.Add(dtOut);
            // AcceptChanges marks every row unchanged before the set is handed to the report call.
            ds.AcceptChanges();

            return ds;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            string waitingForQuery = "正在统计数据";
            string waitTitle = "正在操作数据，请等待";
            if (ReportHelper.Locale == "C")
            {
                waitTitle = "Waiting for query...";
                waitingForQuery = "Waiting for query...";
            }

            // The dialog is closed in the finally block, so it also goes away on the early returns
            // and on exceptions.
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("", waitTitle);

            try
            {
                wait.Caption = waitingForQuery;
                
                //开始日、截止日：按系统默认日期
                DateTime dateTime;
                // The start date is recomputed through GetFromDateByOptions, and MinValue is
                // passed when the box is unchecked. Any result other than MinValue re-checks the
                // box and writes the date, so an option can force a start date the user turned
                // off.
                if (dateBegin.Checked == true)
                {
                    dateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(System.DateTime.MinValue);
                }
                if (!dateTime.Equals(System.DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dateTime;
                }

                string mStr = "请选择输出项目";
                if (ReportHelper.Locale == "C")
                {
                    mStr = "Please select output item first";
                }
                // The query stops with a message and focuses the picker when no output column is
                // chosen, whether ResultValue is null or has zero rows.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(mStr, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(mStr, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                DataSet ds = getConditonDataSet();

                // The report service receives the module key, the condition set and the current
                // operator.
                DataSet printDs = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // The Excel header lines are rebuilt on every query. The first carries the shop,
                // goods, warehouse and posted-status text. The second carries the start and end
                // dates, left blank for an unchecked date.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(
                    string.Format("店铺:{0}\t货号:{1}\t仓库:{2}\t审核标志:{3}",
                    new object[] { this.cTreCustomer.Text, this.bmsGoods.Text, this.bmsWarehouse.Text, this.rgPost.Properties.Items[rgPost.SelectedIndex].Description }));
                this.queryPanel1.GridControl.XlsHeader.Add(
                    string.Format("开始日期:{0} 截止日期:{1}",
                    new object[] { dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : "" }));


                // The grid is rebound only when tables come back. Size classes are read from
                // "SizeClass" and rows from "ReportData".
                if (printDs.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = printDs.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = printDs.Tables["ReportData"];
                }
                // Balance price formatting finds its columns by the captions 结算价 and 结算额, which
                // are the captions given in the output catalogue.
                Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "结算价", "", "结算额");
            }
            catch (System.Exception ex)
            {
                // Any failure in building the conditions, calling the service or binding the grid
                // is shown in an information box.
                System.Windows.Forms.MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
            finally
            {
                wait.Close();
            }
        }

        #region 图片处理
        private void RptShopTinBy1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Every change of focused row refreshes the picture with isRefresh true.
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }

        /// <summary>
        /// 显示图片
        /// </summary>
        /// <param name="isRefresh"></param>
        private void ShowPic(bool isRefresh)
        {
            // Nothing is shown when there is no focused data row, for example in an empty grid.
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;
            string goodsNo;
            string goodsName = "";
            goodsNo = "";
            //循环搜索货号，货品名称
            for (int i = 0; i < this.queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                // Columns are matched by field names containing the captions. Each value is read
                // from the focused DataRow at the same index as its grid column.
                string strFieldName = this.queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (strFieldName.Contains("货品名称"))
                {
                    goodsName = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (strFieldName.Contains("货号"))
                {
                    goodsNo = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
                    }
                }
            }
            // After the scan, a non-empty goods number shows the picture with whatever name was
            // found, which may be empty.
            if (goodsNo != "")
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
            }
        }

        /// <summary>
        /// 键盘按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RptShopTinBy1_KeyDown(object sender, KeyEventArgs e)
        {
            //图片处理
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                // Ctrl+3, on either the top-row or the numeric-pad key, shows the picture with
                // isRefresh false, unlike the focus-change path.
                ShowPic(false);
            }
        }
        #endregion       

    }
}
