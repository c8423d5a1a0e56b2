/*
 * Runs the sales-versus-stock report form. At construction it localises the captions, sets the
 * default dates and builds the output-item lists, which are split into remaining and saved items
 * using the operator's saved choices. A query click checks the output selection and packs every
 * filter into a DataSet of named tables. It sends that DataSet to Report.GetRptData and binds the
 * returned SizeClass and ReportData tables to the grid. A focused-row change or Ctrl+3 shows the
 * picture for the current goods row, and the picture export button is shown only to operators
 * holding the matching right.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DorvitecControls;
using CalraVia.Define;
using CalraVia.Component;
using CalraVia.Generic;
using Dorvitec.GenericBusiness;
using Torvoza.Eip;
using Torvoza.Eip.CustomerTree;
using Dorvitec.Generic;
using Torvoza.Eip.BusinessControlGeneric;
using Torvoza.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 销售库存对比
    /// </summary>
    public partial class RptStockSale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key serves as the locale key, the popup module, the condition DataSet name, the
        /// saved-output lookup key and the report name passed to GetRptData, so changing it affects
        /// all of these at once.
        /// </summary>
        const string Module_Name = "RptStockSale";

        public RptStockSale()
        {
            // Must run before initialize, because initialize and locale write to the
            // designer-created controls.
            InitializeComponent();
            initialize();
            cTreCustomer.CustomerMathod = CustomerMathodEnum.ForeignShop;
            // Lets the form see KeyDown before the focused child control, so Ctrl+3 works
            // whichever editor has focus.
            KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptStockSale_KeyDown);

            // Every focus change in the result grid refreshes the picture through ShowPic(true).
            queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
       }
        #region GetLocaleStrings
        private void locale()
        {
            // Each caption lookup below receives the current designer text as its fallback, so a
            // missing locale entry leaves the designer caption in place.
            System.Data.PropertyCollection props = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(props, "Title", Text);
            // DateBegin is set to today here but is overwritten a few lines later in initialize.
            DateBegin.DateTime = DateTime.Today;
            DateEnd.DateTime = DateTime.Today;

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblDateBegin.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblDateBegin.Text);
            lblDateEnd.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblDateEnd.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

        }

        #endregion
        private void initialize()
        {
            locale();

            // AddMonths clamps to the last valid day, so on 31 March this gives 28 or 29 February.
            // That date is then passed through GetFromDateByOptions.
            DateBegin.DateTime = DateTime.Today.AddMonths(-1);
            DateBegin.DateTime = Utility.GetFromDateByOptions(DateBegin.DateTime);

            // The query handler is attached only once, at construction, so each click triggers one
            // report request.
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();
            // Hides the standard export button on the query panel unless the operator has the
            // AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");//导出权限

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        private void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            GoodsSelectFilter tempGoods = (GoodsSelectFilter)sender;
            bmsGoods.SelectProperties.DataSource = tempGoods.DataSource;
        }

        /// <summary>
        /// Builds the full output-item table. Each call adds a caption, a SQL expression or #name#
        /// token, and two flags, and the order of the calls sets the row order. Plain column
        /// expressions such as A.货号 pass true, true, while #…# tokens and computed items pass false
        /// in at least the last flag.
        /// </summary>
        private void initializeExportItem()
        {
            //用于导出项目的标题拼接
            DecimalPalces.Discount_DecimalPlaces = 2;
            DecimalPalces.Percentage_DecimalPlaces = 2;
            DataTable outItemAll = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItemAll, "店铺编号", "A.店铺编号", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "店铺简称", "CT.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "货号", "A.货号", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "货品名称", "G.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "颜色编号", "A.颜色编号", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "内长", "A.内长", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAdd(outItemAll, "条形码", "bar.Barcode", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "尺码", "#尺码#", false, false);

            // Items under a right check are added only when the operator holds that right. Without
            // it they appear in neither list, and any saved choice of them is skipped further
            // down.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))//吊牌价
            {
                ConditionGeneric.OutItemAdd(outItemAll, "吊牌价", "#吊牌价#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "吊牌额", "#吊牌额#", false, false);
            }
            ConditionGeneric.OutItemAdd(outItemAll, "销售$数量", "#销售$数量#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "店铺库存$数量", "#店铺库存$数量#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "仓库库存$数量", "#仓库库存$数量#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "店铺在途$数量", "#店铺在途$数量#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "仓库在途$数量", "#仓库在途$数量#", false, false);
            // isnull turns a missing store or warehouse quantity into 0, so 5 in store and no
            // warehouse row gives 5 instead of NULL.
            ConditionGeneric.OutItemAdd(outItemAll, "总库存", "sum(isnull(a.店铺库存$数量,0)) + sum(isnull(a.仓库库存$数量,0)) ", true, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(outItemAll, "生意额", "SUM(A.销售$生意额) as 销售$生意额", false, false);
                // Takes the ratio of summed 生意额 to summed 吊牌额, rounded to 2 places: 80 over 100
                // gives 0.80, and a zero 吊牌额 sum gives NULL instead of a division error.
                ConditionGeneric.OutItemAdd(outItemAll, "平均折扣", string.Format("CASE WHEN SUM(A.销售$吊牌额)=0 THEN NULL ELSE CAST(SUM(A.销售$生意额)/SUM(A.销售$吊牌额) AS NUMERIC(29,{0})) END AS 销售$平均折扣", DecimalPalces.Discount_DecimalPlaces), false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(outItemAll, "公司计划成本价", "#公司计划成本价#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "公司计划成本金额", "#公司计划成本金额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(outItemAll, "计划成本价", "#计划成本价#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "计划成本金额", "#计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "物料成本价", "#物料成本价#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "物料成本金额", "#物料成本金额#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "加工成本价", "#加工成本价#", false, false);
                ConditionGeneric.OutItemAdd(outItemAll, "加工成本金额", "#加工成本金额#", false, false);
            }


            // The tbs, tbp and tbt prefixes are table aliases inside the report query.
            ConditionGeneric.OutItemAdd(outItemAll, "仓库可用$数量", "tbs.仓库可用$数量", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "配发在途$数量", "tbp.配发在途$数量", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "调拨在途$数量", "tbt.调拨在途$数量", true, true);
            ConditionGeneric.OutItemAdd(outItemAll, "在店天数", "#在店天数#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "仓库占用数", "#仓库占用数#", false, false);
            // Multiplying by 1.00 forces decimal division in SQL, so 15 in store over 10 sold
            // gives 1.50 instead of the integer 1. Zero sales gives NULL.
            ConditionGeneric.OutItemAdd(outItemAll, "存销比", string.Format("CASE WHEN SUM(A.销售$数量)=0 THEN NULL ELSE CAST(SUM(A.店铺库存$数量)*1.00/SUM(A.销售$数量) AS NUMERIC(29,{0})) END  ", DecimalPalces.Percentage_DecimalPlaces), true, false);

            ConditionGeneric.OutItemAdd(outItemAll, "最早发货日期", "#最早发货日期#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "最后发货日期", "#最后发货日期#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "最早收货日期", "#最早收货日期#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "最后发货方式", "#最后发货方式#", false, false);
            ConditionGeneric.OutItemAdd(outItemAll, "最后发货数量", "#最后发货数量#", false, false);

            // Appends the customer and goods attribute items under the ct. and g. prefixes; the
            // goods call receives UnitPrice in its string array.
            ConditionGeneric.OutItemAddCustItem(outItemAll, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(outItemAll, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so outItemSaved starts empty but with the same columns
            // as outItemAll.
            DataTable outItemSaved = outItemAll.Clone();

            DataTable outSavedItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow outsavedRow in outSavedItem.Rows)
            {
                // Saved rows are matched by their Caption against the ID column of the full list.
                // A saved caption with no match, such as one behind a right the operator has since
                // lost, is skipped.
                DataRow[] findRows = outItemAll.Select(string.Format("ID = '{0}'", outsavedRow["Caption"].ToString()));
                if (findRows.Length == 0) continue;
                DataRow outItemRow = findRows[0];
                outItemSaved.ImportRow(outItemRow);
                // Moving the row rather than copying it keeps each item in exactly one list, and
                // the saved list keeps the saved order.
                outItemAll.Rows.Remove(outItemRow);
            }
            // DataTable1 gets the items left over and DataTable2 the saved selection. ResultValue
            // later supplies the chosen items for the query.
            popupEditE1.DataTable1 = outItemAll;
            popupEditE1.DataTable2 = outItemSaved;
        }

        /// <summary>
        /// 生成过滤DataSet
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet conditon = new DataSet(Module_Name);
            // A filter table is added only when something is selected. Otherwise that name is
            // absent from the DataSet and the dimension is left unfiltered.
            if (cTreCustomer.SelectData != null)
            {
                DataTable customer = cTreCustomer.SelectData.Copy();
                // Each filter is copied and renamed, so the DataSet owns independent tables with
                // fixed names and the controls' own tables are not moved or renamed.
                customer.TableName = "CustomerFilter";
                conditon.Tables.Add(customer);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable warehouseFileter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                warehouseFileter.TableName = "WarehouseFilter";
                conditon.Tables.Add(warehouseFileter);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goodsFilter = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsFilter.TableName = "GoodsFilter";
                conditon.Tables.Add(goodsFilter);
            }
        
            // Dates are sent as the editors' display text, not as DateTime values.
            ConditionGeneric.AppendOtherFilterTable(conditon, "DateBegin", DateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(conditon, "DateEnd", DateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(conditon, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");
            DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
            outItem.TableName = "OutItem";
            if (!checkBoxIsVertical.Checked)
            {
                // When sizes are not listed vertically, every 条形码 item is removed. The i-- after
                // RemoveAt keeps the next row, which slides into slot i, from being skipped.
                for (int i = 0; i < outItem.Rows.Count; i++)
                {
                    if (outItem.Rows[i]["FieldCaption"].ToString() == "条形码")
                    {
                        outItem.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            conditon.Tables.Add(outItem);

            // Marks every table and row as Unchanged before the DataSet is handed to GetRptData.
            conditon.AcceptChanges();
            return conditon;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A MinValue result is treated as "no adjusted date", and the editor keeps what
                // the user entered.
                DateTime fromDate = Utility.GetFromDateByOptions(DateBegin.DateTime);
                if (!fromDate.Equals(DateTime.MinValue))
                {
                    DateBegin.DateTime = fromDate;
                }

                // The checks run in this order: no selection, an empty selection, then a barcode
                // item without vertical sizes. Each check shows a message, puts focus on the
                // output editor and stops before any request is made.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                if (!checkBoxIsVertical.Checked)
                {
                    // LIKE '%条形码%' blocks any caption that contains the word, which is broader
                    // than the exact match used in getConditonDataSet.
                    if (((DataTable)popupEditE1.ResultValue).Select("FieldCaption like '%条形码%'").Length > 0)
                    {
                        XtraMessageBox.Show("输出条形码时，必须尺码竖排", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;
                    }
                }

                DataSet conditionDS = getConditonDataSet();
                DataSet result = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDS, ReportHelper.Operator);
                // Clearing first stops header lines from piling up in the Excel export across
                // repeated queries.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", cTreCustomer.Text, bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", DateBegin.Text, DateEnd.Text));

                // If the report returns no tables, the grid keeps showing the previous result.
                if (result.Tables.Count > 0)
                {
                    // SizeTable is assigned before DataSource so the grid has the SizeClass data
                    // when the ReportData rows are bound.
                    queryPanel1.GridControl.SizeTable = result.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = result.Tables["ReportData"];
                    queryPanel1.GridControl.GridView.BestFitColumns();
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure in validation, the request or binding ends up as a message box and
                // is not rethrown.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #region 显示图片
        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }

        private void ShowPic(bool isRefresh)
        {
            // Nothing happens when no data row has focus, for example on an empty grid.
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;
            string InputNumber;
            string GoodsCode;

            InputNumber = "";
            GoodsCode = "";
            // Columns are matched by substring. A field whose name contains 货品名称 supplies
            // GoodsCode and one containing 货号 supplies InputNumber, and a later match overwrites
            // an earlier one. The same index i is used to read the focused DataRow.
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string FieldName = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (FieldName.Contains("货品名称"))
                {
                    GoodsCode = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (FieldName.Contains("货号"))
                {
                    InputNumber = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    // When the 货品名称 column comes before the 货号 column, ShowPicture runs inside the
                    // loop and again after it.
                    if (GoodsCode != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, InputNumber, GoodsCode);
                    }
                }
            }
            // Runs only if a 货号 column was found; GoodsCode may still be empty here.
            if (InputNumber != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, InputNumber, GoodsCode);
            }
        }

        private void RptStockSale_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with either the top-row 3 or numpad 3 shows the picture with isRefresh false,
            // while a focus change passes true.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }
        #endregion
        /// <summary>
        /// 导出带图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dataSrc = queryPanel1.GridControl.DataSource;
            // With no data or zero rows the click does nothing at all.
            if (dataSrc == null) return;
            if (!(dataSrc.Rows.Count > 0)) return;
            // The picture export is used only when both the 图片 and 货号 columns are present.
            // Otherwise the grid is exported without images.
            if (dataSrc.Columns.Contains("图片") && dataSrc.Columns.Contains("货号"))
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
