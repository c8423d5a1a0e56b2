/*
 * Salesman achievement report form: the constructor calls InitializeComponent and then initialize.
 * initialize localizes the captions, sets default dates, builds the output-column lists and
 * subscribes the query handler. On query, the handler checks that output columns are chosen and
 * may adjust the begin date. It then packs the channel, goods, salesman, date and output
 * selections into a DataSet, sends it to Report.GetRptData and binds the first returned table to
 * the grid. Module_Name is the shared key across these steps: it names the condition DataSet, sets
 * the output popup's module and looks up the saved output items.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DorvitecControls;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip;



namespace CalraVia.POS
{
    public partial class Rpt_SalesmanAchievement : XtraForm
    {
        private const string Module_Name = "SalesmanAchievement";
        
        public Rpt_SalesmanAchievement()
        {
            // InitializeComponent must run first, because initialize reads and changes the
            // designer-created controls.
            InitializeComponent();
            initialize();
        }

        private void locale()
        {
            // Each caption lookup receives the control's current designer text as its last
            // argument.
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_SalesmanAchievement");
            Text = Util.GetItem(localeStrings, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            
            lblSalesman.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.SalesMan, lblSalesman.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

        }

        private void initialize()
        {
            locale();
         
            // The begin date starts one month before today, so on the 15th it is the 15th of the
            // previous month. GetFromDateByOptions may then move it, and the date is checked so
            // the filter is sent.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;

            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);

            dateEnd.DateTime = DateTime.Today;

            // The handler is subscribed only here, and the constructor runs it once per form.
            queryPanel1.QueryClick += QueryButtonPanel_QueryClick;

            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // This overrides the designer's visible export button with the result of the
            // "AllowToExcel" module right check.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void initializeExportItem()
        {
            DataTable outItemList = ConditionGeneric.CreateOutItemTable();

            // Each entry pairs a caption with an SQL expression over aliases such as ct, g, cg, bm
            // and dst. The plain columns pass true as the last flag, while the SUM and CASE
            // aggregates pass false.
            ConditionGeneric.OutItemAdd(outItemList, "区域", "ct.Region", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "经营方式", "ct.Mathod", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "店铺编号", "ct.Customer_ID", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "店铺简称", "ct.Abbrev", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "类别", "g.Category", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "系列", "g.Range", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "销售类型", "dst.SaleType", true, true);
            ConditionGeneric.OutItemAdd(outItemList, "货号", "cg.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(outItemList, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(outItemList, "日期", "a.CheckDate", true, true);
            ConditionGeneric.OutItemAdd(outItemList, "营业员编号", "bm.BuisnessManID", true, true);
            ConditionGeneric.OutItemAdd(outItemList, "营业员名称", "bm.Name", true, true);
            ConditionGeneric.OutItemAdd(outItemList, "数量", "SUM(ISNULL(cg.Quantity,0))", true, false);
            ConditionGeneric.OutItemAdd(outItemList, "生意额", "SUM(ISNULL(cg.Quantity,0)*cg.DiscountPrice)", true, false);
            ConditionGeneric.OutItemAdd(outItemList, "吊牌额", "SUM(ISNULL(cg.Quantity,0)*g.UnitPrice)", true, false);
            ConditionGeneric.OutItemAdd(outItemList, "渠道吊牌额", "SUM(ISNULL(cg.Quantity,0)*vdp.DpPriceByRetail)", true, false);
            // The CASE guards the division. Sales of 80 over a channel tag amount of 100 gives
            // 0.80, and a zero or null denominator gives 0 instead of a divide error.
            ConditionGeneric.OutItemAdd(outItemList, "折扣", "CASE WHEN  ISNULL(SUM(ISNULL(cg.Quantity,0)*vdp.DpPriceByRetail),0) <> 0 THEN CAST(SUM(ISNULL(cg.Quantity,0)*cg.DiscountPrice)/SUM(ISNULL(cg.Quantity,0)*vdp.DpPriceByRetail) as numeric(18,2)) ELSE 0 END ", true, false);
            ConditionGeneric.OutItemAdd(outItemList, "原折让价", "cg.Pre_DiscountPrice", true, true );
            ConditionGeneric.OutItemAdd(outItemList, "原折让额", "SUM(ISNULL(cg.Quantity,0) * cg.Pre_DiscountPrice)", true, false);
            
            ConditionGeneric.OutItemAddCustItem(outItemList, "ct.", "店铺资料", new string[] { "Region", "Mathod" } );
            ConditionGeneric.OutItemAddGoodsItem(outItemList, "g.", "货品资料", new string[] { "Range", "Category" });
            ConditionGeneric.OutItemAddBusinessManItem(outItemList, "bm.", "营业员资料");
            
            // Clone copies only the schema, so outItem2 starts empty with matching columns.
            DataTable outItem2 = outItemList.Clone();
            DataTable savedFilter = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in savedFilter.Rows)
            {
                // A saved row matches a candidate whose ID equals the saved Caption. Saved entries
                // with no match are skipped, and only the first match is used.
                DataRow[] selectedRows = outItemList.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (selectedRows.Length == 0) continue;
                DataRow row = selectedRows[0];
                outItem2.ImportRow(row);
                // Moving the row out of outItemList keeps every item in exactly one of the two
                // tables.
                outItemList.Rows.Remove(row);
            }

            // DataTable1 gets the remaining candidates and DataTable2 the previously saved
            // selection.
            popupEditE1.DataTable1 = outItemList;
            popupEditE1.DataTable2 = outItem2;

        }

        private DataSet getConditonDataSet()
        {
            // Optional filters are added as named tables only when a selection exists, while the
            // OutItem table is always added. Copies are made so that renaming tables or columns
            // leaves the controls' own data untouched.
            DataSet dsCondition = new DataSet(Module_Name);

            DataTable customerFilter;
            if (cTreCustomer.SelectData != null)
            {
                customerFilter = cTreCustomer.SelectData.Copy();
                customerFilter.TableName = "CustomerFilter";
                dsCondition.Tables.Add(customerFilter);
            }

            DataTable goodsTable;
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true)!=null)
            {
                goodsTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsTable.TableName = "GoodsFilter";
                dsCondition.Tables.Add(goodsTable);
            }
            
            DataTable buisnessTable = (DataTable)pemBuisnessMan.ResultValue;
            if (buisnessTable != null)
            {
                DataTable tbBuisness = buisnessTable.Copy();
                // The salesman table's 营业员编号 column is renamed to ID in the copy. A selection
                // table without that column would throw here.
                tbBuisness.Columns["营业员编号"].ColumnName = "ID";
                tbBuisness.TableName = "Salesman";
                dsCondition.Tables.Add(tbBuisness);
            }

            // The dates are passed as the controls' display text, not as DateTime values.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsCondition, "dateEnd", dateEnd.Text);

            // This cast-and-copy throws if ResultValue is null, so this method relies on the query
            // handler having checked that first.
            DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy ();
            outItem.TableName = "OutItem";
            dsCondition.Tables.Add(outItem);
            
            // AcceptChanges marks all added rows as unchanged before the DataSet is sent.
            dsCondition.AcceptChanges();
            return dsCondition;

        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Both a null result and an empty table stop the query and move focus back to the
                // output selector.
                if(popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                else if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                DateTime fromDate;
                if (dateBegin.Checked)
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    // When the begin date is unchecked, MinValue is passed in. If the options
                    // still yield a real date, the begin date is re-checked and set below, so a
                    // start-date filter is applied anyway.
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                if (!fromDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = fromDate;
                }

                // The begin-date adjustment above runs before getConditonDataSet reads
                // dateBegin.Text, so the adjusted date is the one sent.
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData("Rpt_SalesmanAchievement", getConditonDataSet(), ReportHelper.Operator);

                // Only the first table of the returned DataSet is shown.
                queryPanel1.GridControl.DataSource = ds.Tables[0];
                
            }
            catch (Exception e2)
            {
                // Any failure in validation, condition building or data retrieval is shown as a
                // message box rather than propagated.
                XtraMessageBox.Show(e2.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }
    }
}
