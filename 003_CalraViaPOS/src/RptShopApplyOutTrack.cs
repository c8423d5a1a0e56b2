/*
 * Runs a report form that compares shop transfer-out notices with the transfer-out and transfer-in
 * documents that follow them. The Load handler calls initialize, which localizes captions, fills
 * the output-field picker and attaches the query handler. On each query click, getConditonDataSet
 * packs the filter controls and chosen output fields into named DataTables. Those tables are sent
 * to Torvoza.Fgs.Agent.Report.GetRptData, and the returned size and data tables are bound to the
 * grid in queryPanel1. Module_Name is the one key that ties the locale strings, the saved output
 * fields, the picker and the report call together.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.POS
{
    public partial class RptShopApplyOutTrack : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// This key is used for the locale lookup, the saved-field lookup, the picker's Module, the
        /// DataSet name and the report request, so changing it changes all five.
        /// </summary>
        private const string Module_Name = "RptShopApplyOutTrack";
        #endregion

        #region 构造
        public RptShopApplyOutTrack()
        {
            this.InitializeComponent();
        }
        #endregion

        #region 窗体本地化设置
        private void locale()
        {
            // Each GetItem and GetCaption call below receives the designer text as its fallback
            // default.
            PropertyCollection p = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(p, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);

            lblToutShop.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer1, lblToutShop.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);

            lblTinShop.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer2, lblTinShop.Text);

            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            queryPanel1.Locale = ReportHelper.Locale;
        }
        #endregion

        #region 初始化窗体
        private void initialize()
        {
            this.locale();
            // Called here with true and again with false in queryPanel1_QueryClick before every
            // query.
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            // The handler is attached only here, so calling initialize a second time would make
            // each click run the query twice.
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 取得可导出的栏位
        /// </summary>
        private void initializeExportItem()
        {
            CalraVia.Warehouse.DecimalPalces.Discount_DecimalPlaces = 2;
            // Each OutItemAdd row pairs a display caption with a column expression qualified by a
            // table alias, or with a SUM aggregate. Plain columns pass true, true, the SUM rows
            // pass true, false, and the size placeholder row passes false, false.
            DataTable allFieldTable = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出通知单日期", "sao.Esti_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出通知单号", "a.ShopApplyOutID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出店铺编号", "sao.ToutShop", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出店铺名称", "cout.Customer_Na", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调入店铺编号", "sao.TinShop", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调入店铺名称", "cint.Customer_Na", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "货号", "a.Goods_no", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "货品名称", "g.Goods_Name", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "颜色编号", "a.ColorID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "颜色说明", "vgc.Color", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "内长", "a.Long", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "尺码", "#尺码#", false, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出通知单数", "SUM(ShopApplyOut$Total)", true, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出单日期", "so.Tout_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出单号", "a.ShopToutID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "实际调出数", "SUM(ShopTout$Total)", true, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "实际调出差异数", "SUM(ShopToutDiff$Total)", true, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调入日期", "si.Tin_Date", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调入单号", "a.ShopTinID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "实际调入数", "SUM(ShopTin$Total)", true, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "实际调入差异数", "SUM(ShopTinDiff$Total)", true, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "通知单审核人", "sao.PostUser", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调出单审核人", "so.PostUser", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(allFieldTable, "调入单审核人", "si.PostUser", true, true);

            // Clone copies the schema but not the rows, so the selected table starts empty and has
            // the same columns.
            DataTable selectedFieldTable = allFieldTable.Clone();
            DataTable dtSavedFieldCaption = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // The saved captions are walked in their stored order, so the selected list keeps the
            // user's last ordering.
            foreach (DataRow row in dtSavedFieldCaption.Rows)
            {
                // A saved caption is looked up against the ID column. A caption that has no match,
                // such as a field dropped from the list above, is skipped. If a caption is saved
                // twice, the first pass removes its row, so the second pass finds nothing and is
                // skipped too.
                DataRow[] rows = allFieldTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0)
                    continue;
                DataRow inRow = rows[0];
                selectedFieldTable.ImportRow(inRow);
                // Removing the row keeps each field in only one of the two lists: available or
                // selected.
                allFieldTable.Rows.Remove(inRow);
            }

            this.popupEditE1.DataTable1 = allFieldTable;
            this.popupEditE1.DataTable2 = selectedFieldTable;
        }
        #endregion

        #region 取得查询条件
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            // Text typed in the box takes precedence over the tree picker. For example, " S01 "
            // becomes a one-row ToutShopFilter table with Customer_ID "S01", and any tree
            // selection is ignored. If the box is empty and nothing is picked, no ToutShopFilter
            // table is added at all.
            if (string.IsNullOrEmpty(this.txtToutShop2.Text.Trim()))
            {
                if (cTreCustomerOut.SelectData != null)
                {
                    // The tree's table is copied, not renamed in place, so the picker's own
                    // SelectData keeps its name.
                    DataTable dataCustomer = cTreCustomerOut.SelectData.Copy();
                    dataCustomer.TableName = "ToutShopFilter";
                    ds.Tables.Add(dataCustomer);
                }
            }
            else 
            {
                DataTable dataCustomer = new DataTable("ToutShopFilter");
                dataCustomer.Columns.Add("Customer_ID");
                dataCustomer.Rows.Add(new object[] { this.txtToutShop2.Text.Trim() });
                ds.Tables.Add(dataCustomer);
            }

            // Follows the same precedence rule as the transfer-out filter, this time producing
            // TinShopFilter.
            if (string.IsNullOrEmpty(this.txtTinShop2.Text.Trim()))
            {
                if (cTreCustomerIn.SelectData != null)
                {
                    DataTable dataCustomer = cTreCustomerIn.SelectData.Copy();
                    dataCustomer.TableName = "TinShopFilter";
                    ds.Tables.Add(dataCustomer);
                }
            }
            else 
            {
                DataTable dataCustomer = new DataTable("TinShopFilter");
                dataCustomer.Columns.Add("Customer_ID");
                dataCustomer.Rows.Add(new object[] { this.txtTinShop2.Text.Trim() });
                ds.Tables.Add(dataCustomer);
            }

            if (pemGoods.ResultValue != null)
            {
                // An empty goods selection adds no GoodsFilter table, which is the same result as
                // making no selection.
                if (((DataTable)pemGoods.ResultValue).Rows.Count >= 1)
                {
                    DataTable dataCustomer = ((DataTable)pemGoods.ResultValue).Copy();
                    dataCustomer.TableName = "GoodsFilter";
                    ds.Tables.Add(dataCustomer);
                }
            }
            // A date bound is sent only when its box is checked. IsVertical, by contrast, is
            // always sent as "1" or "0".
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");
            // The copy keeps the picker's ResultValue unchanged when the extra size-class row is
            // appended below.
            DataTable dataItem = ((DataTable)popupEditE1.ResultValue).Copy();
            // When 货号 or 尺码类别 is among the chosen outputs, an extra MIN(g.Size_Class) row with the
            // __SizeClass__ key is added. Its six values are positional and must match the column
            // order of the table that CreateOutItemTable builds.
            if (dataItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                dataItem.Rows.Add(new object[]{
                    "输出项目__SizeClass__","输出项目","MIN(g.Size_Class)","__SizeClass__",true,false
                });
            }
            dataItem.TableName = "OutItem";
            ds.Tables.Add(dataItem);
            // AcceptChanges marks every added row as unchanged before the set is sent.
            ds.AcceptChanges();
            return ds;
        }
        #endregion

        #region 查询按钮事件
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            // A null ResultValue and an empty one both stop the query with the same prompt. Both
            // checks have to run before getConditonDataSet, which casts and copies ResultValue
            // without checking it.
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

            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
            // The wait dialog is closed in finally, so it goes away whether the report call
            // succeeds or throws.
            DevExpress.Utils.WaitDialogForm dialog = new DevExpress.Utils.WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                dialog.Caption = "正在统计数据";
                DataSet ds = this.getConditonDataSet();

                DataSet resultDS = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The export headers are cleared first so that repeated queries do not pile up
                // header lines. The two lines added next record the shop, goods and date filters
                // as the user saw them.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("调出店铺:{0}\t调入店铺:{1}\t货号:{2}", this.cTreCustomerOut.Text, this.cTreCustomerIn.Text, pemGoods.EditText));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));
                // If the result holds no tables, the grid keeps the size table and data source
                // from the previous query.
                if (resultDS.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = resultDS.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = resultDS.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                dialog.Close();
            }

        }
        #endregion



        private void RptShopApplyOutTrack_Load(object sender, EventArgs e)
        {
            // Initialization waits for Load instead of running in the constructor, so the
            // localized captions and saved fields are applied once the designer controls exist.
            this.initialize();
        }
    }
}
