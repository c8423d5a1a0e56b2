/*
 * Runs a filtered report query and shows the result in a grid. On Load, `initialize` sets default
 * dates, localizes captions, wires the query button, and fills the output-column picker from a
 * fixed catalogue and the operator's saved choices. On a query click,
 * `QueryButtonPanel_QueryClick` checks the chosen output columns and may adjust the start date. It
 * then calls `getConditonDataSet` to pack every filter and the chosen columns into one `DataSet`,
 * sends that to `Report.GetRptData`, and binds the `ReportData` table to the grid.
 * `btnExportEx_Click` later reads that same grid source to choose between picture export and plain
 * Excel export.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DorvitecControls;
using CalraVia.Define;
using CalraVia.Component;
using Torvoza.Eip.BusinessControl;
using CalraVia.Generic;
using Torvoza.Eip.BusinessControl.Module;
using DevExpress.XtraEditors;
using System.Data;
using System.Drawing;
using Torvoza.Eip;
using Dorvitec.Generic;
using Torvoza.Fgs.Agent;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Eip.BusinessControl.Developer;
using Dorvitec.GenericBusiness;

namespace CalraVia.Warehouse
{
    public partial class Rpt_Warehouse_Delivery1 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module_Name is the key for the export-item lookup, the saved output items, the popup's
        /// module, the condition `DataSet` name and the report request, so changing it changes all
        /// five at once.
        /// </summary>
        private const string Module_Name = "Rpt_Warehouse_Delivery1";

        //Form初始化
        public Rpt_Warehouse_Delivery1()
        {
            InitializeComponent();
            // This runs in the constructor, before Load, so the built-in export button follows the
            // AllowToExcel module right from the start. The picture export button is gated
            // separately in the Load handler.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        //Local的多语言
        private void locale()
        {
            // Each lookup below passes the control's current designer text as its default, so a
            // caption with no localized entry keeps its designer text.
            PropertyCollection locales = Util.GetLocaleStrings("Rpt_Rpt_Warehouse_Delivery1");

            this.Text = Util.GetItem(locales, "Title", this.Text);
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
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            // Only the first three radio items are relocalized here; items 3 and 4 keep their
            // designer captions.
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            locale();

            // The start date defaults to one month before today and is switched on. It is then
            // passed through `GetFromDateByOptions`, which may replace it according to a system
            // option.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            // Every other date box keeps `Checked = false` from the designer. Setting them to
            // today only pre-fills them; they add no filter until the user ticks them.
            dateEnd.DateTime = System.DateTime.Today;

            postDateBegin.DateTime = System.DateTime.Today;
            postDateEnd.DateTime = System.DateTime.Today;

            inputDateBegin.DateTime = System.DateTime.Today;
            inputDateEnd.DateTime = System.DateTime.Today;

            //初始化控制按钮
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);

            // Binding the popup to Module_Name ties its column choices to this report's key.
            popupEditE1.Module = Module_Name;

            // This replaces the popup's two tables with the available and selected output items
            // described in `initializeExportItem`.
            initializeExportItem();
            //货号
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

            //仓库
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null);


        }
             

        /// <summary>
        /// 初始化输出项目列表
        /// </summary>
        private void initializeExportItem()
        {
            DataSet dataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            this.popupEditE1.DataTable1 = dataSet.Tables[0];
            if (dataSet.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = dataSet.Tables[1];

            // The option value becomes the scale of the SQL DEC casts below. With the default "2",
            // the settlement price expression reads CONVERT(DEC(24,2),A.BalancePrice).
            string priceDigit = CacheManager.GetOption("BalancePriceDigit", "2");

            DataTable _dataSource = ConditionGeneric.CreateOutItemTable();

            // Each entry gives a caption, a SQL expression and two flags. The last flag is false
            // for SUM aggregates, for the size placeholder and for the image column; it is true
            // for plain columns.
            ConditionGeneric.OutItemAdd(_dataSource, "单据编号", "A.DeliveryID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "单据日期", "A.Delivery_Date", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "店铺编号", "A.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "店铺简称", "A.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "零售订单号", "A.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "线上订单号", "A.EOrderID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "条形码", "BC.BarCode", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "应收户口编号", "A.AccountCustomer_ID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "应收户口名称", "A.AccountCustomerAbv", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "仓库编号", "A.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "仓库名称", "A.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "出货方式", "A.Mode", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "品名", "A.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "说明", "A.Explain", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "颜色说明", "A.Color", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "内长", "A.Long", true, true);
            // "#尺码#" is not SQL but a placeholder token; it is the only entry with both flags
            // false.
            ConditionGeneric.OutItemAdd(_dataSource, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(_dataSource, "数量", "SUM(A.Total)", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "吊牌价", "A.DpPrice", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "零售价", "A.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "结算价", "CONVERT(DEC(24," + priceDigit + "),A.BalancePrice)", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "吊牌额", "SUM(A.DpAmount)", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "零售额", "SUM(A.UnitAmount)", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "结算额", "CONVERT(DEC(24," + priceDigit + "),SUM(A.BalanceAmount))", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "制单人", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "制单人姓名", "A.OperatorName", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "审核人", "A.PostUser", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "审核人姓名", "A.PostUserName", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "录入日期", "A.Input_date", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "审核日期", "A.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "记账", "A.JiZhang", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "记账日期", "A.JiZhangDate", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "装箱单号", "A.CartonID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "订货单号", "A.OrderID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "配货单号", "A.SortingID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "公司成本价", "A.CompanyCostPrice", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "公司成本额", "SUM(A.CompanyCostAmount)", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "折扣", "A.Discount", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "渠道吊牌价", "A.CustomerDpPrice", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "渠道吊牌额", "SUM(A.CustomerDpAmount)", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "公司计划成本价", "A.CompanyPlanCostPrice", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "公司计划成本金额", "SUM(A.CompanyPlanCostAmount)", true, false);


            // The cost price and cost amount columns are offered only to users holding the
            // BrowseCostPrice module right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(_dataSource, "实际成本单价", "b.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(_dataSource, "实际成本金额", "SUM(A.Total* IsNull(b.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(_dataSource, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(_dataSource, "计划成本金额", "SUM(A.Total * IsNull(vp.CostPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(_dataSource, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(_dataSource, "物料成本金额", "SUM(a.Total * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(_dataSource, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(_dataSource, "加工成本金额", "SUM(a.Total * vp.MachiningPrice)", true, false);
            }

            // The tax columns are offered only with the ShowTaxPrice right.
            if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(_dataSource, "不含税价", "a.NotTaxPrice", true, true);
                ConditionGeneric.OutItemAdd(_dataSource, "不含税金额", "SUM(a.Total * ISNULL(a.[NotTaxPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(_dataSource, "税率", "a.TaxRate", true, true);
            }

            // The query returns this column as NULL. Its caption is the name `btnExportEx_Click`
            // looks for, together with 货号, to decide on picture export.
            ConditionGeneric.OutItemAdd(_dataSource, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAdd(_dataSource, "货运方式", "A.FreightMode", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "货运公司", "A.FreightCorp", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "地址编号", "A.AddressID", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "出货人", "A.DeliveryUserNo", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "扫描人", "A.ScanUserNo", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "换货", "A.ExChange", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "备注", "A.Remark", true, true);
            ConditionGeneric.OutItemAdd(_dataSource, "换货类型", "del.BillType", true, true);
            // These helpers append whole groups of warehouse, customer and goods fields, using the
            // given prefixes and group captions. The goods group is told to exclude UnitPrice.
            ConditionGeneric.OutItemAddWarehouseItem(_dataSource, "Warehouse.", "仓库资料");
            ConditionGeneric.OutItemAddCustItem(_dataSource, "Customer.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(_dataSource, "Goods.", "货品资料", new string[] { "UnitPrice", });

            // Clone copies only the schema, so outResult starts empty with the same columns as the
            // catalogue.
            DataTable outResult = _dataSource.Clone();

            // The operator's saved choices are replayed in saved order. Each saved Caption is
            // matched against the catalogue's ID column, and a matching row is moved from the
            // available list into the selected list. A saved caption with no match is skipped, so
            // a column missing for lack of a right simply drops out.
            DataTable outUser = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in outUser.Rows)
            {
                DataRow[] rows = _dataSource.Select(String.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;

                DataRow r = rows[0];

                outResult.ImportRow(r);

                _dataSource.Rows.Remove(r);
            }

            this.popupEditE1.DataTable1 = _dataSource;
            this.popupEditE1.DataTable2 = outResult;
        }

        /// <summary>
        /// 获取页面的过滤条件
        /// </summary>       
        private DataSet getConditonDataSet()
        {
            // The request carries named tables (WarehouseFilter, GoodsFilter, CustomerFilter,
            // OutItem) plus the key/value entries added by `AppendOtherFilterTable`. A picker with
            // no selection contributes no table at all.
            DataSet conditionDataSet = new DataSet(Module_Name);

            //仓库
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied before renaming because a `DataTable` can belong to only
                // one `DataSet`. Copying also leaves the control's own table name untouched.
                DataTable table = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy(); table.TableName = "WarehouseFilter";
                conditionDataSet.Tables.Add(table);
            }

            //处理货号
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy(); table.TableName = "GoodsFilter";
                conditionDataSet.Tables.Add(table);
            }

            //店铺
            if (this.cTreCustomer.SelectData!= null)
            {
                // The customer selection is copied for the same reason as the warehouse and goods
                // tables.
                DataTable table = this.cTreCustomer.SelectData.Copy(); table.TableName = "CustomerFilter";
                conditionDataSet.Tables.Add(table);
            }
            //开始日期
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "dateBegin", this.dateBegin.Text);
            //截止日期
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "dateEnd", this.dateEnd.Text);

            //审核日期
            if (this.postDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "postDateBegin", this.postDateBegin.Text);
            // The dates are sent as the controls' display Text, not as `DateTime` values, so the
            // filter sees whatever format the control shows.
            if (this.postDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "postDateEnd", this.postDateEnd.Text);

            //录入日期
            if (this.inputDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "inputDateBegin", this.inputDateBegin.Text);
            // Each bound of a date pair is independent; ticking only one gives an open-ended
            // range.
            if (this.inputDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "inputDateEnd", this.inputDateEnd.Text);

            //单据号码
            if (!this.txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "billID", this.txtBillID.Text);
            //制单人
            if (!this.txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "maker", this.txtMaker.Text);
            // The radio index maps to one filter at most. Index 0 adds nothing; 1 and 2 send
            // posted 1 or 0; 3 and 4 send JiZhang 1 or 0.
            if (this.rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "posted", "1");
            if (this.rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "posted", "0");
            if (this.rgPost.SelectedIndex == 3)
            {
                // Index 3 sends JiZhang "1" and leaves the posted key unset, so no posted filter
                // applies in the same query.
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "JiZhang", "1");
            }
            if (this.rgPost.SelectedIndex == 4) ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "JiZhang", "0");
            
            //出货方式
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "chk1", this.checkEdit1.Checked.ToString());
            // The four check boxes are always sent as "True" or "False", even when all are ticked.
            // Vertical size is instead encoded as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "chk2", this.checkEdit2.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "chk3", this.checkEdit3.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "chk4", this.checkEdit4.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "IsVerticalSize", this.chkVerticalSize.Checked ? "1" : "0");
            // The cast and Copy assume `ResultValue` is a non-null `DataTable`; the query handler
            // checks this before calling here.
            DataTable outItemTable = ((DataTable)this.popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";
            conditionDataSet.Tables.Add(outItemTable);

            // AcceptChanges leaves every row in the Unchanged state before the set is sent.
            conditionDataSet.AcceptChanges();
            return conditionDataSet;
        }

        //查询处理
        void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both a null result and an empty one are rejected with the same prompt, and focus
                // returns to the picker.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.popupEditE1.Focus();
                    return;
                }

                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.popupEditE1.Focus();
                    return;
                }

                DataTable outItemTable = (DataTable)this.popupEditE1.ResultValue;

                // The barcode column is matched by its FieldCaption. Selecting it while vertical
                // size is off stops the query, because barcode output requires sizes laid out
                // vertically.
                DataRow[] oRows = outItemTable.Select("FieldCaption = '条形码'");

                if (oRows.Length > 0 && !this.chkVerticalSize.Checked)
                {
                    XtraMessageBox.Show("输出条形码，必须尺码竖排", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                DateTime fromDate;

                // When the start date is off, `DateTime.MinValue` is passed instead, so the option
                // lookup can still supply a date.
                if (this.dateBegin.Checked)
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                }
                else
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // If the option yields a real date, the box is re-ticked and overwritten even when
                // the user had unticked it. The filter built next then always contains dateBegin;
                // a `MinValue` result leaves the user's choice as it was.
                if (!fromDate.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = fromDate;
                }

                DataSet filter = getConditonDataSet();

                // The server receives the module key, the packed filters and the current operator,
                // and returns the report tables.
                DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, filter, ReportHelper.Operator);

                // With no tables returned, the grid keeps its previous data source. When a
                // SizeClass table is returned, it is assigned before ReportData is bound.
                if (dataSet.Tables.Count > 0)
                {
                    if (dataSet.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dataSet.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
                    this.queryPanel1.GridControl.GridView.BestFitColumns();
                    // This call comes after binding and `BestFitColumns`, so it works on the
                    // columns of the new result.
                    ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
                }
                // This runs even when no tables came back, reapplying the decimal format to the
                // settlement price, discount and settlement amount columns of whatever the grid
                // shows.
                BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "结算价", "折扣", "结算额");
            }
            catch (Exception ex)
            {
                // Any failure in validation, filter building or the server call is only shown as a
                // message; nothing is rethrown and the grid is left as it was.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }

        

        private void Rpt_Warehouse_Delivery1_Load(object sender, EventArgs e)
        {
            // Initialization runs on Load rather than in the constructor, so it happens once the
            // form and its controls exist.
            this.initialize();

            // The picture export button uses `AccessRightManager.IsHaveRight`, a different check
            // from the module right used for the standard export button.
            this.btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        //导出
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // The grid is cast to `BaseGridControl` to read its source as a `DataTable`. Nothing
            // happens until a query has bound at least one row.
            DataTable source = ((DorvitecControls.BaseGridControl)this.queryPanel1.GridControl).DataSource;
            if (source == null) return;
            if (!(source.Rows.Count > 0)) return;
            //带图片导出
            if (source.Columns.Contains("图片") && source.Columns.Contains("货号"))
            {
                // Picture export is chosen only when the result has both the 图片 and 货号 columns.
                // Otherwise the visible grid view is exported as a normal Excel file.
                this.queryPanel1.GridControl.ExportToXlsByImage("图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel(this.queryPanel1.GridControl.GridView, true);
            }
        }

    }
}
