/*
 * Builds the warehouse receipt and return report form: the user picks filters and output columns,
 * and the results are fetched by module name and shown in the query panel's grid. The Load handler
 * calls initialize, which localizes captions, sets default dates, hooks the query button, and
 * fills the output-column picker with permission-gated SQL items, moving the user's saved
 * selection into the picker's second table. On query, the handler checks that output columns are
 * chosen and may adjust the begin date. It then turns the controls into a condition DataSet,
 * passes it to Report.GetRptData, binds the returned tables and formats decimal columns. The extra
 * button exports the bound grid, with pictures when the needed columns are present.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using DorvitecWarehouse;
using Dorvitec;

namespace CalraVia.Warehouse
{
    public partial class RptPuReceiptBy3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key reused everywhere: the locale lookup, the picker's Module, the saved-output-item
        /// lookup, the condition DataSet name and the report request. Changing it detaches all of
        /// these at once.
        /// </summary>
        private const string Module_Name = "RptPuReceiptBy3";

        public RptPuReceiptBy3()
        {
            InitializeComponent();
            // The designer turns the export button on, so this line has to run after
            // InitializeComponent to hide the button from users without the AllowToExcel right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Replaces the designer captions with localized ones; each lookup is also handed the
        /// caption currently shown.
        /// </summary>
        private void locale()
        {
            PropertyCollection l = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(l, "Title", this.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            labelWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, labelWarehouse.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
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
            // Radio items are addressed by position 0, 1 and 2, the designer's all, posted and
            // unposted order; getConditonDataSet relies on the same indices, so reordering the
            // items changes which filter is sent.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// Runs once from Load. locale comes first so captions are set before anything else reads
        /// them.
        /// </summary>
        private void initialize()
        {
            locale();
            // The begin date defaults to the same day one month back and is the only date box
            // checked here. It is then passed through GetFromDateByOptions, which may move it. The
            // other date boxes keep Checked = false from the designer, so their values are just
            // defaults and are not sent until the user ticks them.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            postDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            inputDateEnd.DateTime = DateTime.Today;
            // Subscribed here rather than in the constructor, so the query button does nothing
            // until the form has loaded. Calling initialize a second time would attach the handler
            // twice.
            queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        /// <summary>
        /// Builds the list of every output column the user may pick. Each entry is a caption, a SQL
        /// expression and two flags, with groups added only when the user holds the matching right.
        /// Entries already saved for this user are then moved into a second table, giving the
        /// picker an available list and a selected list.
        /// </summary>
        private void initializeExportItem()
        {
            // The discount scale is read from the Discount field of PuReceiptGoods and stored in a
            // static. It feeds the CONVERT(Numeric(30,{0}),...) expressions below: with a scale of
            // 2 they become CONVERT(Numeric(30,2),...).
            DecimalPalces.Discount_DecimalPlaces = Torvoza.Fgs.Agent.Generic.GetFieldScale("PuReceiptGoods", "Discount");
            DataTable ConditionItemTable = ConditionGeneric.CreateOutItemTable();
            // Plain column items pass true, true. Items whose expression is a token wrapped in #
            // pass false, false, and the picture item further down passes true, false.
            ConditionGeneric.OutItemAdd(ConditionItemTable, "单号", "a.PuReceiptID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "收退货日期", "a.Receipt_Date", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "次品", "CASE a.Waster WHEN 1 THEN '√ ' ELSE '' END", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "退货性质", "a.ReturnType", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "店铺退货单", "a.DealeReturnID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "退货通知单", "pt.RenoticeID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "收货仓库", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "零售订单号", "A.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "线上订单号", "dbo.GetEOrderIDByRetailOrderID(A.RetailOrderID)", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "采购退货单号", "a.PuReturnID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "退货地址", "ca.address", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "说明", "a.Explain", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "内长", "a.Long", true, true);
            // These two entries carry placeholder tokens instead of column expressions, and both
            // flags are false.
            ConditionGeneric.OutItemAdd(ConditionItemTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "数量", "#数量#", false, false);

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                // One item packs three aliased aggregates, prefixed 原单数$, 实收数$ and 差异数$, into a
                // single expression. The amount item treats a missing cost as 0 and computes the
                // difference as original minus received. Example: original 10, received 8, cost 5
                // gives 50, 40 and 10.
                ConditionGeneric.OutItemAdd(ConditionItemTable, "实际成本单价", "sum(b.CostPrice) as 原单数$实际成本单价,sum(b.CostPrice) as 实收数$实际成本单价,sum(b.CostPrice) as 差异数$实际成本单价", false, false);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "实际成本金额", "sum(A.原单数$Quantity*isnull(b.CostPrice,0)) as  原单数$实际成本金额,sum(A.实收数$Quantity*isnull(b.CostPrice,0)) as  实收数$实际成本金额,sum(A.原单数$Quantity*isnull(b.CostPrice,0))-sum(A.实收数$Quantity*isnull(b.CostPrice,0)) as  差异数$实际成本金额", false, false);
            }

            // Rights nest here: the channel discount items need both BrowseDpPrice and
            // BrowseBalancePrice, and the retail discount items need both BrowseDpPrice and
            // BrowseUnitPrice.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(ConditionItemTable, "实收数$吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "吊牌金额", "#吊牌金额#", false, false);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "渠道吊牌价", "vdp.DpPriceByBatch", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "渠道吊牌金额", "#渠道吊牌金额#", false, false);
                
                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    // The channel discount is the original-quantity balance price divided by the
                    // channel retail tag price, and is 0 when that price is null or 0, which
                    // avoids dividing by zero. Example: 60 / 100 with scale 2 gives 0.60.
                    ConditionGeneric.OutItemAdd(ConditionItemTable, "渠道折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(vdp.[DpPriceByRetail],0)<>0 THEN IsNull(a.原单数$BalancePrice,0)/IsNull(vdp.[DpPriceByRetail],0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(ConditionItemTable, "实收数$结算折扣", string.Format("CONVERT(Numeric(30,{0}),isnull(a.Discount,0))", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(ConditionItemTable, "结算平均折扣", @"#结算平均折扣#", false, false);
                }

                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
                {
                    // The retail discount is the line's unit price divided by the goods' unit
                    // price, with the same zero guard. Example: 80 / 100 gives 0.80, and a goods
                    // price of 0 gives 0.
                    ConditionGeneric.OutItemAdd(ConditionItemTable, "零售折扣", string.Format("CONVERT(Numeric(30,{0}),CASE WHEN IsNull(g.[UnitPrice],0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(g.[UnitPrice],0) ELSE 0 END)", DecimalPalces.Discount_DecimalPlaces), true, true);
                    ConditionGeneric.OutItemAdd(ConditionItemTable, "零售平均折扣", @"#零售平均折扣#", false, false);
                }
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(ConditionItemTable, "零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "零售金额", "#零售金额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(ConditionItemTable, "结算价", "#结算价#", false, false);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "结算金额", "#结算金额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(ConditionItemTable, "不含税价", "a.NotTaxPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "不含税金额", "#不含税金额#", false, false);

                if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    ConditionGeneric.OutItemAdd(ConditionItemTable, "税率", "a.TaxRate", true, true);
                }
            }

            // An empty column typed IMAGE. btnExportEx_Click looks for this caption to decide on
            // picture export, and GridViewShowPicture is applied to the grid after binding.
            ConditionGeneric.OutItemAdd(ConditionItemTable, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "记账", "A.[JiZhang]", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "记账日期", "A.JiZhangDate", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "退货方式", "a.ReturnMode", true, true);
            ConditionGeneric.OutItemAdd(ConditionItemTable, "价格类型", "a.PriceType", true, true);
            // The cast cuts remarks to 255 characters.
            ConditionGeneric.OutItemAdd(ConditionItemTable, "备注", "CAST(A.Remark AS VarChar(255))", true, true);

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(ConditionItemTable, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "计划成本金额", "#计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "物料成本金额", "#物料成本金额#", false, false);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "加工成本金额", "#加工成本金额#", false, false);
            }
            
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(ConditionItemTable, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "公司计划成本金额", "#公司计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "公司成本价", "a.CompanyCostPrice", true, true);
                ConditionGeneric.OutItemAdd(ConditionItemTable, "公司成本金额", "#公司成本金额#", false, false);
            }
            
            ConditionGeneric.OutItemAdd(ConditionItemTable, "换货类型", "pt.BillType", true, true);
            // These helpers add whole groups of warehouse, customer and goods columns under the
            // given table alias prefixes. The goods call is passed UnitPrice, which is already
            // offered above as g.UnitPrice.
            ConditionGeneric.OutItemAddWarehouseItem(ConditionItemTable, "w.", "仓库资料");
            ConditionGeneric.OutItemAddCustItem(ConditionItemTable, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(ConditionItemTable, "g.", "货品资料",new string[]{"UnitPrice"});
            // Clone copies the columns but not the rows, so the selected table starts empty with a
            // matching schema.
            DataTable ConditionItemTable2 = ConditionItemTable.Clone();
            DataTable dtSeled = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Saved entries are matched on the ID column. One with no match, for example because
            // the right that added it is gone, is skipped. A saved duplicate is also skipped,
            // because its row was already moved. Moving rows in saved order keeps the user's
            // previous column order.
            foreach (DataRow r in dtSeled.Rows)
            {
                DataRow[] rr = ConditionItemTable.Select(string.Format("ID = '{0}'", r["Caption"].ToString()));
                if (rr.Length == 0) continue;
                DataRow dr = rr[0];
                ConditionItemTable2.ImportRow(dr);
                ConditionItemTable.Rows.Remove(dr);
            }
            popupEditE1.DataTable1 = ConditionItemTable;
            popupEditE1.DataTable2 = ConditionItemTable2;
        }

        /// <summary>
        /// Builds the condition DataSet sent with the report request. Each selection table is
        /// copied because a DataTable can belong to only one DataSet, and adding the control's own
        /// table would fail or tie it to this request. A filter with no selection adds no table.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsCondition = new DataSet(Module_Name);

            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable warehouse = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                warehouse.TableName = "WarehouseFilter";
                dsCondition.Tables.Add(warehouse);
            }

            if (cTreCustomer.SelectData != null)
            {
                DataTable customer = cTreCustomer.SelectData.Copy();
                customer.TableName = "CustomerFilter";
                dsCondition.Tables.Add(customer);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goods.TableName = "GoodsFilter";
                dsCondition.Tables.Add(goods);
            }

            // Always sent, as "1" or "0", unlike the optional filters below.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "IsSizeVertical", chkIsSizeVertical.Checked ? "1" : "0");

            // Dates are sent as the control's display text, not as DateTime values, and only while
            // their box is checked.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "InputDateEnd", inputDateEnd.Text);
            // Blank or whitespace-only text is left out. Any other value is sent untrimmed.
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dsCondition, "BillID", txtBillID.Text);
            if (!txtPostUser.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dsCondition, "PostUser", txtPostUser.Text);
            // Index 0 (all) adds no Posted entry, 1 sends "1", and 2 sends "0". rgJiZhang follows
            // the same mapping.
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(dsCondition, "Posted", "1");
            if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(dsCondition, "Posted", "0");
            if (rgJiZhang.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(dsCondition, "JiZhang", "1");
            if (rgJiZhang.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(dsCondition, "JiZhang", "0");

            // Precondition: ResultValue must be a non-null DataTable. QueryClick checks this
            // before calling.
            DataTable table = ((DataTable)popupEditE1.ResultValue).Copy();

            table.TableName = "OutItem";
            dsCondition.Tables.Add(table);
            // Marks every row as Unchanged before the DataSet is handed over.
            dsCondition.AcceptChanges();
            return dsCondition;
        }

        /// <summary>
        /// Any exception from validation, the fetch or the binding is shown as a message box, and
        /// the grid keeps whatever it held before.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both checks stop the query, with the focus on the output picker, when no output
                // columns are chosen.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                // When the begin box is unchecked, DateTime.MinValue is passed to
                // GetFromDateByOptions. Any non-MinValue result is written back and the box is
                // ticked, so options can force a start date the user cleared. This runs before
                // getConditonDataSet, so the adjusted date is the one sent.
                DateTime fromDate;
                if (dateBegin.Checked)
                {
                    fromDate = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    fromDate = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                if (!fromDate.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = fromDate;
                }

                DataSet conditionDataset = getConditonDataSet();
                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataset, ReportHelper.Operator);
                // The export header is cleared and rebuilt on each query so it always shows the
                // filters of the current run.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t仓库:{1}\t货号:{2}\t审核标志:{3}",
                                                        cTreCustomer.Text,
                                                        bmsWarehouse.Text,
                                                        bmsGoods.Text,
                                                        rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(String.Format("开始日期:{0} 截止日期:{1}",
                                                    dateBegin.Checked ? dateBegin.Text : "",
                                                    dateEnd.Checked ? dateEnd.Text : ""));

                // The result tables are looked up by the names SizeClass and ReportData. SizeTable
                // is set before DataSource. If no tables come back, the previous data stays bound.
                if (dsData.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dsData.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
                
                // These formatting calls run even when nothing was bound. Each names up to three
                // grid columns, with an empty string for none, and many of them name the 原单数$,
                // 实收数$ and 差异数$ columns produced by the multi-part items above.
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "结算折扣", "原单数$结算金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "渠道折扣", "实收数$结算金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "零售折扣", "原单数$渠道吊牌金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "原单数$结算平均折扣", "原单数$零售金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "实收数$结算平均折扣", "实收数$零售金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "差异数$结算平均折扣", "差异数$零售金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "原单数$零售平均折扣", "原单数$吊牌金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "实收数$零售平均折扣", "实收数$吊牌金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "差异数$零售平均折扣", "差异数$吊牌金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "渠道吊牌价", "", "实收数$渠道吊牌金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "差异数$渠道吊牌金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "原单数$不含税金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "实收数$不含税金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "差异数$不含税金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "公司成本价", "", "原单数$公司计划成本金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "差异数$公司计划成本金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "零售价", "", "实收数$公司计划成本金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "吊牌价", "", "原单数$公司成本金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "结算价", "", "实收数$公司成本金额");
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "", "差异数$公司成本金额");
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void RptPuReceiptBy3_Load(object sender, EventArgs e)
        {
            initialize();

            // This button is shown according to AllowPictureToExcel through AccessRightManager,
            // while the ordinary export button is checked through RightAddList in the constructor.
            btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        /// <summary>
        /// Returns without a message when nothing is bound or the bound table is empty.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dataTable = queryPanel1.GridControl.DataSource;
            if (dataTable == null) return;
            if (!(dataTable.Rows.Count > 0)) return;

            // Picture export needs both the picture column and the goods number column, which
            // exist only when the user selected those output items; otherwise a normal export is
            // done.
            if (dataTable.Columns.Contains("图片") && dataTable.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }
        }
    }
}
