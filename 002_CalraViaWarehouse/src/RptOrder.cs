/*
 * A report form that collects order filters, sends them to Report.GetRptData and shows the
 * returned rows in queryPanel1's grid. The Load event runs initialize, which fills the combo, sets
 * default dates, hooks the query button and builds the list of output columns. A query click
 * checks that output columns are chosen, then getConditonDataSet packs every filter, plus the
 * chosen columns as an OutItem table, into one DataSet. The result's SizeClass and ReportData
 * tables feed the grid. Grid row changes and Ctrl+3 show a goods picture, and btnPic exports with
 * images. Module rights decide which price and cost columns are offered and which export buttons
 * show.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.Office.Interop.Excel;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using SP.Windows.Form;
using Dorvitec.Generic;

namespace CalraVia.Warehouse
{
    public class RptOrder : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read only when a query is built. Only TrueValue and FalseValue add an IsAgent filter, so
        /// any other value sends no agent filter at all.
        /// </summary>
        private BoolState _IsAgent;
        //数据模块-订货-对应的Locale的Module名称
        private const string Module_Name = "RptOrder";

        /// <summary>
        /// Write-only, so a caller can change the agent mode after construction. It takes effect at
        /// the next query.
        /// </summary>
        public BoolState IsAgent
        {
            set { _IsAgent = value; }
        }

        /// <summary>
        /// Both constructors show or hide the export button by the AllowToExcel right.
        /// </summary>
        public RptOrder()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates queryPanel1 and sets
            // ExportButtonVisible to true. This line then replaces that default with the
            // AllowToExcel right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        public RptOrder(BoolState isAgent)
        {
            // Stored before InitializeComponent, so the field is set even though the controls do
            // not exist yet.
            _IsAgent = isAgent;
            InitializeComponent();
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            if (isAgent == BoolState.TrueValue)
            {
                // locale() runs later on Load and passes the current Text as the fallback to
                // GetItem. The caption shown in the end therefore depends on that lookup.
                this.Text = "代理订货";
            }
        }

        /// <summary>
        /// Each caption is replaced through a lookup that receives the designer's caption as its
        /// fallback. The three rgPost indexes must stay in the designer's order: all, posted,
        /// unposted.
        /// </summary>
        private void locale()
        {
            PropertyCollection messages = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            Text = CalraVia.Generic.Util.GetItem(messages, "Title", Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        private void initialize()
        {
            // Captions are localised before anything else, so the export-item setup below works
            // with the final control texts.
            locale();
            InitComboxMode();
            // Only dateBegin is checked by default. The other date editors keep the designer's
            // Checked = false, so they add no filter until the user ticks them.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            // The default start date of one month back is passed through GetFromDateByOptions,
            // which may move it.
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            postDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            inputDateEnd.DateTime = DateTime.Today;
            // The query handler is attached here, on Load, not in the constructor, so the query
            // button does nothing before the form has loaded.
            queryPanel1.QueryClick += QueryButtonPanel_QueryClick;
            // Set before initializeExportItem fills the popup's tables.
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        /// <summary>
        /// The combo uses the same Mode column for both value and display, so SelectedValue and
        /// Text hold the same string.
        /// </summary>
        private void InitComboxMode()
        {
            DataTable dt = Torvoza.Fgs.Agent.Report.GetOrderMode();
            comboBoxMode.DataSource = dt;
            comboBoxMode.ValueMember = "Mode";
            comboBoxMode.DisplayMember = "Mode";
        }

        /// <summary>
        /// Builds the candidate output columns: caption, SQL expression and two flags each. Plain
        /// columns pass true for the last flag, while SUM and other aggregate expressions pass
        /// false. Rights checks decide which price, discount, tax and cost columns exist at all.
        /// The saved selection is then split off into a second table.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "单号", "a.OrderId", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "订货类型", "a.Type", true, true);
            ConditionGeneric.OutItemAdd(dt, "订货方式", "a.mode", true, true);
            ConditionGeneric.OutItemAdd(dt, "订单日期", "a.Order_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "交货日期", "a.Deliver_date", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺编号", "a.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "说明", "a.Explain", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "a.Long", true, true);
            // The size placeholder is the only item with both flags false.
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(a.Quantity)", true, false);
            // Tag-price columns are added only for users who hold BrowseDpPrice.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌价", "vdp.DpPriceByBatch", true, true);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌金额", "SUM(a.Quantity * vdp.DpPriceByBatch)", true, false);
            }
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("OrderShowUnitPrice", "ReadRec"))
            {
                ConditionGeneric.OutItemAdd(dt, "订货价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "订货金额", "SUM(a.Quantity * ISNULL(a.[UnitPrice],0) )", true, false);
                // Discount columns need both OrderShowUnitPrice read rights and BrowseUnitPrice.
                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
                {
                    // The CASE yields 0 when the tag price is null or zero, so it never divides by
                    // zero. Example: order price 80 and tag price 100 give 0.80.
                    ConditionGeneric.OutItemAdd(dt, "标准折扣", "CASE WHEN ISNULL(g.[UnitPrice], 0) <> 0 THEN CAST(a.[Unitprice] / g.[Unitprice] AS NUMERIC(30, 2)) ELSE 0 END ", true, true);
                    ConditionGeneric.OutItemAdd(dt, "折扣", "CASE WHEN ISNULL(vdp.[DpPriceByRetail], 0) <> 0 THEN CAST(a.[Unitprice] / vdp.[DpPriceByRetail] AS NUMERIC(30, 2)) ELSE 0 END ", true, true);
                    // Quantity-weighted discount. Example: 2 pieces at 80 and 1 at 50, all with a
                    // retail price of 100, give (160+50)/300 = 0.70.
                    ConditionGeneric.OutItemAdd(dt, "平均折扣", "CASE WHEN ISNULL(SUM(a.Quantity * vdp.DpPriceByRetail), 0) <> 0 THEN CAST(SUM(a.Quantity * ISNULL(a.[Unitprice], 0)) / SUM(a.Quantity * vdp.DpPriceByRetail) as NUMERIC(30, 2))  ELSE 0 END ", true, false);
                }
            }
            // Tax-exclusive columns need ShowTaxPrice. The tax rate also needs BrowseBalancePrice.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "不含税价", "a.NotTaxPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "不含税金额", "SUM(a.Quantity * IsNull(a.[NotTaxPrice],0)) ", true, false);
                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    ConditionGeneric.OutItemAdd(dt, "订货税率", "a.TaxRate", true, true);
                }
            }
            ConditionGeneric.OutItemAdd(dt, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人名称", "ou.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人名称", "pu.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "备注", "CAST(a.Remark AS VarChar(255))", true, true);
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本金额", "SUM(a.Quantity * vp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }
            // An image-typed column named 图片. btnPic_Click looks for a column with this caption to
            // choose picture export.
            ConditionGeneric.OutItemAdd(dt, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAddCustItem(dt, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice"});
            //记忆
            DataTable dtResult = dt.Clone();
            // Loads the column captions this operator saved for this module.
            DataTable dtRemember = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Moves each remembered item from the available table into the selected table, in
            // saved order. A saved caption that no longer matches an ID, for example because a
            // right was removed, is skipped.
            foreach (DataRow drRemember in dtRemember.Rows)
            {
                // The filter matches the ID column against the saved Caption value.
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", drRemember["Caption"].ToString()));
                if (drs.Length == 0) continue;
                DataRow dr = drs[0];
                //加载
                dtResult.ImportRow(dr);
                //删除原来位置的
                dt.Rows.Remove(dr);
            }
            // DataTable1 holds the items left to pick from and DataTable2 holds the preselected
            // ones. Between them they contain every candidate exactly once.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtResult;
        }

        /// <summary>
        /// Builds the condition DataSet sent to GetRptData. Customer and goods selections go in as
        /// copied tables. Scalar filters are added as name/value pairs through
        /// AppendOtherFilterTable. The chosen output columns go in as the OutItem table. Filters
        /// with no value are left out, except Type and IsVertical, which are always sent.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)
            {
                // Copied so that renaming it to CustomerFilter does not touch the table still held
                // by the control.
                DataTable dtCustomer = cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                ds.Tables.Add(dtCustomer);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }
            if (_IsAgent == BoolState.TrueValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsAgent", "1");
            }
            else if (_IsAgent == BoolState.FalseValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsAgent", "0");
            }
            // Dates are sent as the editors' display Text, not as DateTime values.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", inputDateEnd.Text);
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);
            if (!txtPostUser.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", txtPostUser.Text);
            // Index 0 means all, so it sends no Posted filter. rgFlag below follows the same rule.
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");
            if (rgFlag.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Flag", "1");
            if (rgFlag.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Flag", "0");
            //类型
            string type = "";
            // Builds a quoted, comma-separated list from each checked box's Text. Example: with
            // the first two checked, ",'期货','补货'" becomes "'期货','补货'" once the leading comma is
            // removed.
            if (checkEditQi.Checked) type += ",'" + checkEditQi.Text + "'";
            if (checkEditBu.Checked) type += ",'" + checkEditBu.Text + "'";
            if (checkEditPu.Checked) type += ",'" + checkEditPu.Text + "'";
            if (checkEditMai.Checked) type += ",'" + checkEditMai.Text + "'";
            if (type.Length > 0)
            {
                type = type.Remove(0, 1);
            }
            // Sent even when no box is checked. In that case the value is an empty string.
            ConditionGeneric.AppendOtherFilterTable(ds, "Type", type);
            if(comboBoxMode.SelectedValue != null && comboBoxMode.SelectedValue.ToString().Trim()!="")
            {
                // Sends the combo Text. It equals SelectedValue because both are bound to the Mode
                // column.
                ConditionGeneric.AppendOtherFilterTable(ds, "Mode", comboBoxMode.Text);
            }
            //竖排
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");

            // The query handler has already rejected a null or empty ResultValue, so the cast and
            // Copy do not see null there.
            DataTable dtFields = (DataTable)popupEditE1.ResultValue;
            dtFields = dtFields.Copy();
            dtFields.TableName = "OutItem";
            ds.Tables.Add(dtFields);

            // Marks every row as unchanged before the set is passed on.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// Stops with a prompt if no output column is chosen. It then settles the start date, runs
        /// the report and writes two header lines for Excel export. Finally it binds the returned
        /// tables. Any exception is shown as a message box instead of propagating.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                DateTime dt;
                if (dateBegin.Checked)
                {
                    // A checked start date is passed through GetFromDateByOptions again, so the
                    // option can move the date the user picked.
                    dt = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    // When unchecked, the option is asked with MinValue. Any other result
                    // re-checks dateBegin and forces that date, so an option-imposed start date
                    // applies even if the user cleared it.
                    dt = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dt.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dt;
                }
                // Built after the date adjustment above, so the adjusted dateBegin text is what
                // gets sent.
                DataSet dsCondition = getConditonDataSet();
                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // Header lines are cleared first so repeated queries do not pile up old filter
                // text.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t审核标志:{2}",
                    cTreCustomer.Text, bmsGoods.Text,rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
                    dateBegin.Checked ? dateBegin.Text : "",
                    dateEnd.Checked ? dateEnd.Text : ""));

                // Binding is skipped when no tables come back, which leaves the previous result on
                // screen.
                if (dsData.Tables.Count > 0)
                {
                    // The size table is assigned before DataSource so the grid has it when the
                    // report rows arrive.
                    queryPanel1.GridControl.SizeTable = dsData.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
                // Applies price formatting to the columns captioned 订货价, 折扣 and 订货金额.
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "订货价", "折扣", "订货金额");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }

        #region 快捷键下查看图片
        /// <summary>
        /// Runs initialize on Load, then sets KeyPreview so the form sees Ctrl+3 before the focused
        /// control does. The picture button is shown only with the AllowPictureToExcel right.
        /// </summary>
        private void RptOrder_Load(object sender, EventArgs e)
        {
            initialize();
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptShopTinBy1_KeyDown);
            queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
            btnPic.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");

        }
        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // A row change passes true for isRefresh, while the shortcut passes false.
            ShowPic(true);
        }
        /// <summary>
        /// Finds the style and name values in the focused row by scanning grid column field names
        /// for 货号 and 货品名称. The row is read by the column's position i. The call inside the loop
        /// fires only when the name column comes before the style column. The final call uses the
        /// last values found, and nothing is shown when no style column exists.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            // Returns early when no row is focused, for example before the first query.
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
            {
                return;
            }
            string styleNo, goodsName;
            styleNo = "";
            goodsName = "";
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string s = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (s.Contains("货品名称"))
                {
                    goodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (s.Contains("货号"))
                {
                    styleNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, styleNo, goodsName);
                    }
                }
            }
            if (styleNo != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, styleNo, goodsName);
            }
        }

        private void RptShopTinBy1_KeyDown(object sender, KeyEventArgs e)
        {
            // Accepts both the top-row 3 and the numeric-pad 3 with Ctrl held.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }
        #endregion

        /// <summary>
        /// Does nothing when there is no data or no rows. Image export needs both the 图片 and 货号
        /// columns, and otherwise a plain grid export is used.
        /// </summary>
        private void btnPic_Click(object sender, EventArgs e)
        {
            DataTable dt=queryPanel1.GridControl.DataSource;
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count <= 0)
                return;
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                queryPanel1.GridControl.ExportToXlsByImage("图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }
        }

        /// <summary>
        /// Holds components created by the designer, such as dockManager1, so that Dispose can
        /// release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the designer components only on an explicit dispose, then lets the base form
        /// clean up.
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
        /// Designer layout. panelContainer1 docks two tabbed filter pages above the grid. All four
        /// order-type boxes start checked and every date editor starts unchecked. btnPic's Click
        /// and the form's Load are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.checkBoxIsVertical = new System.Windows.Forms.CheckBox();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.checkEditMai = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditQi = new DevExpress.XtraEditors.CheckEdit();
            this.rgFlag = new DevExpress.XtraEditors.RadioGroup();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxMode = new System.Windows.Forms.ComboBox();
            this.txtPostUser = new DevExpress.XtraEditors.TextEdit();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.inputDateEnd = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnPic = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("ff84977b-c85c-44cd-8f0c-b87df3602815");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 210);
            this.panelContainer1.Size = new System.Drawing.Size(730, 210);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(722, 128);
            this.dockPanel1.Size = new System.Drawing.Size(722, 155);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.checkBoxIsVertical);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.checkEditMai);
            this.dockPanel1_Container.Controls.Add(this.checkEditPu);
            this.dockPanel1_Container.Controls.Add(this.checkEditBu);
            this.dockPanel1_Container.Controls.Add(this.checkEditQi);
            this.dockPanel1_Container.Controls.Add(this.rgFlag);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 155);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(308, 21);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 59;
            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.AutoSize = true;
            this.checkBoxIsVertical.Location = new System.Drawing.Point(474, 108);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(74, 18);
            this.checkBoxIsVertical.TabIndex = 23;
            this.checkBoxIsVertical.Text = "尺码竖排";
            this.checkBoxIsVertical.UseVisualStyleBackColor = true;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(80, 20);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(141, 20);
            this.cTreCustomer.TabIndex = 3;
            // 
            // checkEditMai
            // 
            this.checkEditMai.EditValue = true;
            this.checkEditMai.Location = new System.Drawing.Point(658, 85);
            this.checkEditMai.Name = "checkEditMai";
            this.checkEditMai.Properties.Caption = "买断";
            this.checkEditMai.Size = new System.Drawing.Size(55, 19);
            this.checkEditMai.TabIndex = 20;
            // 
            // checkEditPu
            // 
            this.checkEditPu.EditValue = true;
            this.checkEditPu.Location = new System.Drawing.Point(596, 85);
            this.checkEditPu.Name = "checkEditPu";
            this.checkEditPu.Properties.Caption = "铺货";
            this.checkEditPu.Size = new System.Drawing.Size(55, 19);
            this.checkEditPu.TabIndex = 20;
            // 
            // checkEditBu
            // 
            this.checkEditBu.EditValue = true;
            this.checkEditBu.Location = new System.Drawing.Point(534, 85);
            this.checkEditBu.Name = "checkEditBu";
            this.checkEditBu.Properties.Caption = "补货";
            this.checkEditBu.Size = new System.Drawing.Size(55, 19);
            this.checkEditBu.TabIndex = 20;
            // 
            // checkEditQi
            // 
            this.checkEditQi.EditValue = true;
            this.checkEditQi.Location = new System.Drawing.Point(472, 85);
            this.checkEditQi.Name = "checkEditQi";
            this.checkEditQi.Properties.Caption = "期货";
            this.checkEditQi.Size = new System.Drawing.Size(55, 19);
            this.checkEditQi.TabIndex = 20;
            // 
            // rgFlag
            // 
            this.rgFlag.Location = new System.Drawing.Point(472, 49);
            this.rgFlag.Name = "rgFlag";
            this.rgFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未完成")});
            this.rgFlag.Size = new System.Drawing.Size(240, 29);
            this.rgFlag.TabIndex = 19;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(229, 17);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(70, 28);
            this.lblGoods.TabIndex = 19;
            this.lblGoods.Text = "货号";
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(472, 13);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 18;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(307, 50);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 84);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 50);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 17);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(371, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 51);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(229, 51);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(722, 128);
            this.dockPanel2.Size = new System.Drawing.Size(722, 155);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.labelControl1);
            this.dockPanel2_Container.Controls.Add(this.comboBoxMode);
            this.dockPanel2_Container.Controls.Add(this.txtPostUser);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
            this.dockPanel2_Container.Controls.Add(this.txtBillID);
            this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblMaker);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblBillId);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(722, 155);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(476, 86);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 24);
            this.labelControl1.TabIndex = 17;
            this.labelControl1.Text = "订货方式";
            // 
            // comboBoxMode
            // 
            this.comboBoxMode.FormattingEnabled = true;
            this.comboBoxMode.Location = new System.Drawing.Point(554, 86);
            this.comboBoxMode.Name = "comboBoxMode";
            this.comboBoxMode.Size = new System.Drawing.Size(140, 22);
            this.comboBoxMode.TabIndex = 24;
            // 
            // txtPostUser
            // 
            this.txtPostUser.Location = new System.Drawing.Point(321, 86);
            this.txtPostUser.Name = "txtPostUser";
            this.txtPostUser.Size = new System.Drawing.Size(143, 20);
            this.txtPostUser.TabIndex = 22;
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(94, 20);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(143, 27);
            this.inputDateBegin.TabIndex = 20;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(94, 86);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 23;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(243, 21);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止日期";
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(321, 54);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(143, 27);
            this.postDateEnd.TabIndex = 19;
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(16, 21);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 17;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(321, 20);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(143, 27);
            this.inputDateEnd.TabIndex = 18;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(243, 55);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMaker.Location = new System.Drawing.Point(243, 86);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 16;
            this.lblMaker.Text = "审核人";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(16, 55);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedBeginDate.TabIndex = 14;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(94, 54);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(143, 27);
            this.postDateBegin.TabIndex = 21;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(16, 86);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 24);
            this.lblBillId.TabIndex = 15;
            this.lblBillId.Text = "单据编号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 210);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 244);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnPic
            // 
            this.btnPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPic.Location = new System.Drawing.Point(363, 422);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(85, 27);
            this.btnPic.TabIndex = 4;
            this.btnPic.Text = "带图片导出";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // RptOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "RptOrder";
            this.Text = "订货";
            this.Load += new System.EventHandler(this.RptOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPostUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// Report grid host. It also carries the query and export buttons and the Excel header
        /// lines.
        /// </summary>
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        /// <summary>
        /// Output column picker. Its ResultValue becomes the OutItem table sent with every query.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.TextEdit txtPostUser;
        private CalraVia.Component.DateEdit inputDateBegin;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private CalraVia.Component.DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit inputDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.CheckEdit checkEditQi;
        private DevExpress.XtraEditors.RadioGroup rgFlag;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Bound to Report.GetOrderMode. An empty selection sends no Mode filter.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxMode;
        private DevExpress.XtraEditors.CheckEdit checkEditMai;
        private DevExpress.XtraEditors.CheckEdit checkEditPu;
        private DevExpress.XtraEditors.CheckEdit checkEditBu;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private System.Windows.Forms.CheckBox checkBoxIsVertical;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.SimpleButton btnPic;
    }
}
