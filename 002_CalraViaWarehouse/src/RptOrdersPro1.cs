/*
 * Query form for a per-order report of ordered-but-undelivered goods. The Load handler runs
 * initialize, which localizes captions, sets default dates, wires the query button and fills the
 * output-column picker with the operator's saved selection. On query, the handler checks that
 * output columns are chosen, then getConditonDataSet packs the warehouse, customer and goods
 * selections, the date ranges, the flags, the order types and the chosen columns into one DataSet.
 * That set is sent to Report.GetRptData, and its "ReportData" table is bound to the grid. The
 * picture export button works from whatever the grid currently holds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 订货欠数报表（按单）表单类别
    /// </summary>
    public partial class RptOrdersPro1 : XtraForm
    {
        /// <summary>
        /// One key shared by the locale lookup, the saved output-item lookup, the popup's Module,
        /// the condition DataSet's name and the report request, so all of them must match.
        /// </summary>
        private const string Module_Name = "RptOrdersPro1";

        public RptOrdersPro1()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so the module right "AllowToExcel" replaces the
            // designer's setting of true.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Fetches the localized strings for this module. Each control's current caption is passed
        /// as the fallback, so a missing entry keeps the designer text.
        /// </summary>
        private void locale()
        {
            PropertyCollection p = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            Text = CalraVia.Generic.Util.GetItem(p, "Title", Text);

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// Called only from the Load handler, so the query handler is attached once per load and is
        /// not active before the form loads.
        /// </summary>
        private void initialize()
        {
            locale();

            ConditionGeneric.SetDateTimeControl(orderDateBegin, orderDateEnd, true);
            // Delivery dates default to the past month. If today is 15 March, the range is 15
            // February to 15 March. They filter only when the user checks them, because the
            // designer sets Checked to false.
            deliveryDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            deliveryDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();
            #region 多选控件
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null, false);
            #endregion
        }

        /// <summary>
        /// Builds the output-item table, which pairs each caption with a SQL expression or a #name#
        /// token, followed by two flags. Price items are added only when the operator holds the
        /// matching right.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable list = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(list, "店铺编号", "o.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(list, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(list, "订单号", "t1.OrderID", true, true);
            ConditionGeneric.OutItemAdd(list, "手工单号", "o.Manual_Id", true, true);
            ConditionGeneric.OutItemAdd(list, "货号", "t1.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(list, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(list, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(list, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(list, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(list, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(list, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(list, "订货类型", "o.[Type]", true, true);
            ConditionGeneric.OutItemAdd(list, "订货方式", "o.[Mode]", true, true);
            ConditionGeneric.OutItemAdd(list, "订货日期", "o.Order_Date", true, true);
            ConditionGeneric.OutItemAdd(list, "交货日期", "MAX(t1.deliver_date)", true, false);
            ConditionGeneric.OutItemAdd(list, "订单备注", "CAST(o.Remark AS VARCHAR(1000))", true, true);
            ConditionGeneric.OutItemAdd(list, "图片", "CAST(NULL AS IMAGE)", true, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(list, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(list, "吊牌额", "#吊牌额#", false, false);
                ConditionGeneric.OutItemAdd(list, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(list, "渠道吊牌额", "#渠道吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(list, "订货$结算价", "MAX(ISNULL(t1.订货$结算价,0))", true, false);
                ConditionGeneric.OutItemAdd(list, "出货$结算价", "MAX(ISNULL(t1.出货$结算价,0))", true, false);
                ConditionGeneric.OutItemAdd(list, "结算额", "#结算额#", false, false);
            }
            ConditionGeneric.OutItemAdd(list, "仓库库存", "#仓库库存#", false, false);
            ConditionGeneric.OutItemAdd(list, "仓库可用库存", "#仓库可用库存#", false, false);
            ConditionGeneric.OutItemAdd(list, "库存欠数差异", "#库存欠数差异#", false, false);

            // Adds customer fields with the "ct." alias and goods fields with the "g." alias.
            // UnitPrice is passed in the exclusion array, since it is already listed above under
            // the price right.
            ConditionGeneric.OutItemAddCustItem(list, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(list, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so list2 starts empty with the same columns as list.
            DataTable list2 = list.Clone();
            DataTable logs = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Replays the operator's saved selection. Each saved Caption is matched against the ID
            // column, and the matched item moves from list into list2, so list2 keeps the saved
            // order.
            foreach (DataRow row in logs.Rows)
            {
                DataRow[] rows = list.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                // Covers saved captions that no longer match any item, such as a price item after
                // its right was withdrawn. They are skipped.
                if (rows.Length == 0)
                    continue;

                DataRow temp = rows[0];
                list2.ImportRow(temp);
                // The item is removed from list, so a duplicate saved caption finds nothing the
                // second time and is skipped. Each item therefore ends up in exactly one of the
                // two tables.
                list.Rows.Remove(temp);
            }

            // The remaining items go to DataTable1 and the restored ones to DataTable2.
            popupEditE1.DataTable1 = list;
            popupEditE1.DataTable2 = list2;
        }

        /// <summary>
        /// 取得条件数据集。
        /// </summary>
        private DataSet getConditonDataSet()
        {
            // Each selection table is copied and renamed before it is added. A selection of null
            // leaves that table out of the set entirely.
            DataSet ds = new DataSet(Module_Name);

            // 增加 仓库、渠道、货品条件
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable WarehouseFilter1 = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                WarehouseFilter1.TableName = "WarehouseFilter";
                ds.Tables.Add(WarehouseFilter1);
            }
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable CustomerFilter = this.cTreCustomer.SelectData.Copy();
                CustomerFilter.TableName = "CustomerFilter";
                ds.Tables.Add(CustomerFilter);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable GoodsFilter1 = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                GoodsFilter1.TableName = "GoodsFilter";
                ds.Tables.Add(GoodsFilter1);
            }
            // 条件
            if (orderDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "OrderDateBegin", orderDateBegin.Text);
            if (orderDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "OrderDateEnd", orderDateEnd.Text);
            if (deliveryDateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DeliveryDateBegin", deliveryDateBegin.Text);
            if (deliveryDateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DeliveryDateEnd", deliveryDateEnd.Text);

            // The flag is inverted: ticking the box sends "0", and leaving it clear sends "1".
            if (checkEdit1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsCalculateFinishedBill", "0");
            }
            else
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsCalculateFinishedBill", "1");
            }

            ConditionGeneric.AppendOtherFilterTable(ds, "IsVerticalSize", chkVerticalSize.Checked ? "1" : "0");

            // Builds a quoted, comma-separated list from the Text of each ticked type box. With
            // the first two ticked, ",'期货','补货'" becomes "'期货','补货'" once the leading comma is
            // removed. With none ticked, an empty string is sent.
            string tmp = "";
            if (checkEditQi.Checked)
                tmp += ",'" + checkEditQi.Text + "'";
            if (checkEditBu.Checked)
                tmp += ",'" + checkEditBu.Text + "'";
            if (checkEditPu.Checked)
                tmp += ",'" + checkEditPu.Text + "'";
            if (checkEditMai.Checked)
                tmp += ",'" + checkEditMai.Text + "'";
            if (tmp.Length > 0)
            {
                tmp = tmp.Remove(0, 1);
            }
            ConditionGeneric.AppendOtherFilterTable(ds, "Type", tmp);

            // Assumes ResultValue is a non-null DataTable. The query handler checks this before
            // calling.
            DataTable oiTmp = ((DataTable)popupEditE1.ResultValue).Copy();
            oiTmp.TableName = "OutItem";
            ds.Tables.Add(oiTmp);

            ds.AcceptChanges();
            return ds;
        }
        /// <summary>
        /// 功能按钮调用的事件
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
          
            // Any exception thrown while building, fetching or binding is shown in a message box,
            // and the grid keeps its previous data.
            try
            {
                // Both an unset ResultValue and an empty selection stop the query and return focus
                // to the picker.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                else if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                // Called with false here, in contrast with true in initialize, and before the date
                // texts are read into the condition set.
                ConditionGeneric.SetDateTimeControl(orderDateBegin, orderDateEnd, false);

                DataSet conditionDataSet = getConditonDataSet();
                DataSet reDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataSet, ReportHelper.Operator);

                // Replaces the export header with the customer and goods text, so headers from
                // earlier queries do not pile up.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", this.cTreCustomer.Text, this.bmsGoods.Text));
                
                // If no tables come back, the grid is left as it was.
                if (reDataSet.Tables.Count > 0)
                {
                    // The size table is optional and is set only when the result contains one,
                    // before the data is bound.
                    if (reDataSet.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = reDataSet.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = reDataSet.Tables["ReportData"];
                    // 设置 订货$结算价、订货$结算额格式
                    Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "订货$结算价", "", "订货$结算额");
                    // 设置 出货$结算价、出货$结算额格式
                    Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "出货$结算价", "", "出货$结算额");
                    // 设置 欠数$结算额
                    Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "欠数$结算额");

                    // Column widths are fitted before the picture display is applied to the view.
                    queryPanel1.GridControl.GridView.BestFitColumns();
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                  
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// The picture export button uses a different right check from the grid's own export
        /// button.
        /// </summary>
        private void RptOrdersPro1_Load(object sender, EventArgs e)
        {
            initialize();
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        /// <summary>
        /// Exports only when the grid holds at least one row. The picture export is used only when
        /// both the picture column and the item-number column exist, since it takes both names.
        /// Otherwise a plain Excel export runs.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable temp = queryPanel1.GridControl.DataSource;
            if (temp == null)
                return;
            if (temp.Rows.Count <= 0)
                return;
            if (temp.Columns.Contains("图片") && temp.Columns.Contains("货号"))
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(this.queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(this.queryPanel1.GridControl.GridView, true);
            }
        }
    }
}
