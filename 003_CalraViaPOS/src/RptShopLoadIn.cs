/*
 * Builds a report of channel transfer-in records from filter conditions entered on two tabbed dock
 * panels. The constructor localizes captions, sets default dates and fills the output-column
 * picker. The list of columns depends on the user's rights, and the user's saved choice is
 * preselected. On the query click, getConditonDataSet packs every active filter and the chosen
 * columns into a DataSet named after the module. That DataSet goes to Report.GetRptData, and the
 * returned "ReportData" and "SizeClass" tables are bound to the query panel's grid. The two
 * channel checkboxes keep at least one channel filter switched on, and both focusing a grid row
 * and Ctrl+3 show the picture of that row's goods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DorvitecControls;
using CalraVia.Component;
using Dorvitec.GenericBusiness;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.RfBusinessControl;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using Torvoza.Common.GenericCommon;
using DevExpress.Utils;
using Dorvitec;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent.Base;
using Dorvitec.Generic;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Warehouse;

namespace CalraVia.POS
{
    public partial class RptShopLoadIn : DevExpress.XtraEditors.XtraForm
    {
        #region Declaration
        /// <summary>
        /// Single key shared by the locale lookup ("Rpt_" prefix), the output-item popup, the saved
        /// output items, the condition DataSet name and the report request, so changing it changes
        /// all of them together.
        /// </summary>
        private const string Module_Name = "RptShopLoadIn";
        #endregion Declaration

        #region Contructor
        public RptShopLoadIn()
        {
            // Must run before initialize, because initialize writes to the designer-created
            // controls and wires events on queryPanel1.
            InitializeComponent();
            initialize();
            // KeyPreview lets the form see Ctrl+3 even while a child editor has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptShopTinBy1_KeyDown);
            // Each change of the focused grid row refreshes the goods picture through
            // ShowPic(true).
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }
        private void locale()
        {
            PropertyCollection prop = Util.GetLocaleStrings("Rpt_" + Module_Name);
            // Each lookup below receives the current designer text as its last argument, so the
            // Chinese designer captions stay in place when the locale data has no entry.
            this.Text = Util.GetItem(prop, "Title", this.Text);
            // --- Condition.MasterPanel
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            // --- Other Condition
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer2, lblCustomerIn.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer1, lblWarehouse.Text);
            // Items 0, 1 and 2 are all, posted and unposted, and getConditonDataSet relies on this
            // index order when it builds the Posted filter.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);

            queryPanel1.Locale = ReportHelper.Locale;
            // For locale "C" the vertical-size checkbox gets a fixed English caption instead of a
            // looked-up one.
            if (ReportHelper.Locale == "C") { checkBoxIsVertical.Text = "Size vertical"; }
        }
        #endregion Contructor

        #region family method
        private void initialize()
        {
            // Captions are localized first, then defaults and the output-item list are set up.
            locale();
            // The begin date starts a month before today and is then passed through
            // GetFromDateByOptions, which may replace it with another start date.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            // Posted and input date ranges default to today, but the designer leaves these four
            // editors unchecked, so they only filter once the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            popupEditE1.Module = Module_Name;
            initializeExportItem();
            //---click event
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // The export button is shown only when the user has the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            // The in-channel tree uses the current shop under POS, while the out-channel tree is
            // grouped by customer group and skips right filtering.
            customerTreeIn.UseCurrentShopWhenPos = true;
            customerTreeOut.IsByCustomerGroup = true;
            customerTreeOut.IsUseRight = false;
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }
        /// <summary>
        /// Fills the output-column picker. Each row pairs a caption with an SQL expression, and SUM
        /// expressions pass true as the first flag. Price and cost columns are added only when the
        /// matching right is held, so users without that right never see them. After that, the
        /// operator's saved items are moved from the available table to the selected table.
        /// </summary>
        private void initializeExportItem()
        {
            // This is a static setting, so the two decimal places set here also apply to any other
            // code that reads it.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable itemTbl = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(itemTbl, "调入单号", "a.ShopTinID");
            ConditionGeneric.OutItemAdd(itemTbl, "手工单号", "a.Manual_ID");
            ConditionGeneric.OutItemAdd(itemTbl, "调入日期", "a.Tin_Date");
            ConditionGeneric.OutItemAdd(itemTbl, "店铺编号", "a.TinShop");
            ConditionGeneric.OutItemAdd(itemTbl, "店铺简称", "ct.Abbrev");
            ConditionGeneric.OutItemAdd(itemTbl, "调出店铺编号", "a.ToutShop");
            ConditionGeneric.OutItemAdd(itemTbl, "调出店铺简称", "ou.Abbrev");
            ConditionGeneric.OutItemAdd(itemTbl, "店铺调出单", "a.ShopToutID");
            ConditionGeneric.OutItemAdd(itemTbl, "录入日期", "a.InPut_Date");
            ConditionGeneric.OutItemAdd(itemTbl, "货号", "a.Goods_no");
            ConditionGeneric.OutItemAdd(itemTbl, "货品名称", "g.Goods_Name");
            ConditionGeneric.OutItemAdd(itemTbl, "颜色编号", "a.ColorID");
            ConditionGeneric.OutItemAdd(itemTbl, "颜色说明", "vgc.Color");
            ConditionGeneric.OutItemAdd(itemTbl, "内长", "a.Long");
            // "#尺码#" is passed as the expression itself with both flags false, unlike the plain
            // field columns.
            ConditionGeneric.OutItemAdd(itemTbl, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(itemTbl, "条形码", "bar.barCode");
            ConditionGeneric.OutItemAdd(itemTbl, "数量", "SUM(a.Quantity)", true, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTbl, "渠道吊牌价", "vdp.DpPriceByRetail");
                ConditionGeneric.OutItemAdd(itemTbl, "渠道吊牌金额", "SUM(a.Quantity * ISNULL(vdp.[DpPriceByRetail],0) )", true, false);

                ConditionGeneric.OutItemAdd(itemTbl, "吊牌价", "g.UnitPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "吊牌额", "SUM(a.Quantity * g.UnitPrice)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTbl, "零售价", "a.UnitPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "零售额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(itemTbl, "结算价", "a.BalancePrice");
                ConditionGeneric.OutItemAdd(itemTbl, "折扣", "a.Discount");
                ConditionGeneric.OutItemAdd(itemTbl, "结算额", "SUM(a.Quantity * ISNULL(a.[BalancePrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTbl, "计划成本价", "vp.CostPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "计划成本金额", "SUM(a.Quantity * IsNull(vp.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(itemTbl, "物料成本价", "vp.MaterialPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(itemTbl, "加工成本价", "vp.MachiningPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("BrowseCompanyCostPrice", "ReadRec"))
            {
                ConditionGeneric.OutItemAdd(itemTbl, "公司成本价", "a.CompanyCostPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);

                ConditionGeneric.OutItemAdd(itemTbl, "公司计划成本价", "a.CostPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "公司计划成本金额", "SUM(a.Quantity * IsNull(a.CostPrice,0) )", true, false);

            }
            if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(itemTbl, "不含税价", "a.NotTaxPrice");
                ConditionGeneric.OutItemAdd(itemTbl, "不含税金额", "SUM(a.Quantity * ISNULL(a.[NotTaxPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(itemTbl, "税率", "a.TaxRate");
            }

            ConditionGeneric.OutItemAdd(itemTbl, "审核", "a.Posted");
            ConditionGeneric.OutItemAdd(itemTbl, "制单人", "a.Operator");
            ConditionGeneric.OutItemAdd(itemTbl, "制单人名称", "ru.UserName");
            ConditionGeneric.OutItemAdd(itemTbl, "审核日期", "a.PostedDate");
            ConditionGeneric.OutItemAdd(itemTbl, "审核人", "a.Postuser");
            ConditionGeneric.OutItemAdd(itemTbl, "审核人名称", "u.UserName");
            ConditionGeneric.OutItemAdd(itemTbl, "记账", "A.[JiZhang]");
            ConditionGeneric.OutItemAdd(itemTbl, "记账人", "A.JiZhangOperator");
            ConditionGeneric.OutItemAdd(itemTbl, "记账日期", "A.JiZhangDate");
            ConditionGeneric.OutItemAdd(itemTbl, "备注", "CAST(A.Remark AS VarChar(255))");

            ConditionGeneric.OutItemAddCustItem(itemTbl, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(itemTbl, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so the selected table starts empty with the same
            // columns as the available one.
            DataTable selectedTable = itemTbl.Clone();
            DataTable dataTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dataTable.Rows)
            {
                // Each saved row's Caption is matched against the ID column. Saved items that are
                // no longer in the list, such as a price column the user has lost the right to,
                // are skipped.
                DataRow[] rows = itemTbl.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length==0) continue;
                DataRow savedRow = rows[0];
                selectedTable.ImportRow(savedRow);
                // Removing the row from the available table keeps one column from showing on both
                // sides of the picker.
                itemTbl.Rows.Remove(savedRow);
            }
            popupEditE1.DataTable1 = itemTbl;
            popupEditE1.DataTable2 = selectedTable;
        }
        /// <summary>
        /// Turns the form state into the request DataSet. Channel, goods and output selections
        /// become named tables, and every scalar filter goes through AppendOtherFilterTable under a
        /// fixed key. Filters whose checkbox is off or whose text is blank are left out entirely.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dataSet = new DataSet(Module_Name);

            if (chkInCustomer.Checked && customerTreeIn.SelectData != null)
            {
                // Tables are copied and renamed because a DataTable can belong to only one
                // DataSet, and renaming the control's own table would change its data.
                DataTable customerTable = customerTreeIn.SelectData.Copy();
                customerTable.TableName = "CustomerFilterIn";
                dataSet.Tables.Add(customerTable);
            }
            // Goods filter is added whenever the multi-select returns a table, independent of any
            // checkbox.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goodsTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsTable.TableName = "GoodsFilter";
                dataSet.Tables.Add(goodsTable);
            }
            DataTable warehouseTable = customerTreeOut.SelectData;
            if (chkOutCustomer.Checked && GlobalDorvitec.VersionMode == Dorvitec.Generic.VersionMode.FGS)
            {
                //---反查过滤条件的部门权限
                if (!GenericObject.IsHasRow(warehouseTable))
                {
                    // The selection form is created on first use so that its tree can supply
                    // default data when nothing was picked; in FGS mode an empty selection is thus
                    // replaced rather than sent as empty.
                    if (customerTreeOut.SelectForm == null) customerTreeOut.NewCustomerTreeForm();
                    warehouseTable = customerTreeOut.SelectForm.customerTree1.GetDefaultData();
                }
            }
            if (chkOutCustomer.Checked && warehouseTable != null)
            {
                DataTable warehousTable = warehouseTable.Copy();
                warehousTable.TableName = "CustomerFilterOut";
                dataSet.Tables.Add(warehousTable);
            }
            // Dates are sent as the editors' displayed text, not as DateTime values.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dataSet, "InputDateEnd", inputDateEnd.Text);
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dataSet, "BillID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dataSet, "Operator", txtMaker.Text);
            // Index 0 (all) adds no Posted key, 1 sends "1" and 2 sends "0".
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(dataSet, "Posted", "1");
            else if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(dataSet, "Posted", "0");

            // These three flags are always sent, as "1" or "0", even when the related filter was
            // omitted above.
            ConditionGeneric.AppendOtherFilterTable(dataSet, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(dataSet, "FilterCustomerOut", chkOutCustomer.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(dataSet, "FilterCustomerIn", chkInCustomer.Checked ? "1" : "0");
            // The query handler has already rejected a null or empty ResultValue. The copy keeps
            // the picker's own table unchanged when rows are added or removed below.
            DataTable table = popupEditE1.ResultValue.Copy();
            // If the goods number or the size class caption is selected, a hidden
            // MIN(g.Size_Class) item with field name __SizeClass__ is appended. The values in
            // Rows.Add must follow the column order of the output-item table.
            if (table.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length > 0)
                table.Rows.Add("输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)"
                    , "__SizeClass__", true, false);

            table.TableName = "OutItem";
            dataSet.Tables.Add(table);
            if (!checkBoxIsVertical.Checked)
            {
                // When sizes are not vertical, every row captioned exactly "条形码" is dropped. The
                // i-- re-examines the row that slides into the freed index, so two adjacent
                // matches are both removed.
                for (int i = 0; i < table.Rows.Count; i++)
                {
                    if (table.Rows[i]["FieldCaption"].ToString() == "条形码")
                    {
                        table.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            // Marks all rows as unchanged before the DataSet is returned to the caller.
            dataSet.AcceptChanges();
            return dataSet;
        }
        #endregion

        #region Family Events

        /// <summary>
        /// Validates the inputs, builds the condition DataSet, calls the report service and binds
        /// the result. The wait dialog is closed in finally, so it also closes on the early returns
        /// and on exceptions.
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            string labeltext = "正在统计数据";
            string waitTitle = "正在操作数据，请等待";
            if (ReportHelper.Locale == "C") { waitTitle = "Waiting for query..."; labeltext = "Waiting for query..."; }

            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm("", waitTitle);
            try
            {
                dlg.Caption = labeltext;
              
                // Normalizes the begin date through GetFromDateByOptions. An unchecked begin date
                // is passed in as DateTime.MinValue; if the options turn that into a real date,
                // the editor is switched on with it. If MinValue comes back unchanged, the editor
                // stays as it was.
                DateTime dt;
                if (dateBegin.Checked)
                {
                    dt = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dt = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dt.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dt;
                }

                string msg = "请选择输出项目";
                if (ReportHelper.Locale == "C") { msg = "Please select output item first"; }

                // A null and an empty output selection both show the same prompt and stop before
                // any query.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(msg, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                // Barcode output needs vertical sizes. This LIKE check blocks any selected caption
                // that contains "条形码", not only exact matches.
                if (!checkBoxIsVertical.Checked)
                {
                    if (popupEditE1.ResultValue.Select("FieldCaption like '%条形码%'").Length > 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("输出条形码时，必须尺码竖排", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;
                    }
                }

                DataSet conditonDataSet = getConditonDataSet();
                // The service is expected to return tables named "ReportData" and "SizeClass".
                // When no tables come back, the grid keeps its previous data source.
                DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonDataSet, ReportHelper.Operator);
                queryPanel1.GridControl.XlsHeader.Clear();               
                // Export header lines use the controls' current text, including channel editors
                // whose checkbox is off, so the header can list a channel that was not filtered.
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t仓库:{2}\t审核标志:{3}"
                    , customerTreeIn.Text
                    , bmsGoods.Text
                    , customerTreeOut.Text
                    , rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Checked? dateBegin.Text:"", dateEnd.Checked? dateEnd.Text:""));
                if (dataSet.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dataSet.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
                }
                // Applies the balance-price decimal format to the "结算价" and "结算额" grid columns
                // when they are present.
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "结算价", "", "结算额");
            }
            catch (Exception ex)
            {
                // Any failure from building the conditions or from the service is shown only as
                // its message text.
                System.Windows.Forms.MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                dlg.Close();
            }
        }

        /// <summary>
        /// Setting chkInCustomer.Checked here fires chkInCustomer_CheckedChanged, which enables its
        /// tree and then finds one box checked. This avoids a loop and means unchecking both boxes
        /// is never possible.
        /// </summary>
        private void chkOutCustomer_CheckedChanged(object sender, EventArgs e)
        {
            customerTreeOut.Enabled = chkOutCustomer.Checked;
            if (!chkInCustomer.Checked && !chkOutCustomer.Checked)
            {
                chkInCustomer.Checked = true;
            }
        }

        private void chkInCustomer_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the out-channel handler, so at least one of the two channel filters always
            // remains on.
            customerTreeIn.Enabled = chkInCustomer.Checked;
            if (!chkInCustomer.Checked && !chkOutCustomer.Checked)
            {
                chkOutCustomer.Checked = true;
            }
           
        }
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }
        /// <summary>
        /// isRefresh is true for row-focus changes and false for Ctrl+3. The method scans the grid
        /// columns by FieldName and reads the focused DataRow at the same position i. This relies
        /// on grid column i matching data column i.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) { return; }

            String goods_no, goods_Name;
            goods_no = ""; goods_Name = "";
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string s = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (s.Contains("货品名称"))
                {
                    goods_Name = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                // When the goods-name column comes before the goods-number column, ShowPicture is
                // called inside the loop as well as again after it. When only the number is found,
                // the picture is shown with an empty name.
                if (s.Contains("货号"))
                {
                    goods_no = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goods_Name != "")
                        BusinessControlComm.ShowPicture(isRefresh, goods_no, goods_Name);
                }
            }
            if (goods_no != "")
                BusinessControlComm.ShowPicture(isRefresh, goods_no, goods_Name);
        }
        private void RptShopTinBy1_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the top-row 3 key and the numeric-pad 3 key trigger the picture with Ctrl.
            if ((e.Control) && ((e.KeyCode == Keys.D3) || (e.KeyCode == Keys.NumPad3)))//图片快捷键
            {
                ShowPic(false);
            }
        }
        #endregion Family Events
    }
}
