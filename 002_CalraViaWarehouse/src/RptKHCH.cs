/*
 * Gathers report filters from the customer tree, the goods multi-select, four order-type check
 * boxes and a chosen set of output columns, and packs them into a DataSet of named tables. That
 * DataSet is sent to Report.GetRptData under Module_Name, and the returned ReportData and
 * SizeClass tables are bound to the query panel's grid. The constructor runs InitializeComponent
 * and then initialize, which localizes captions, hooks the query button and builds the
 * output-column lists. Permission checks decide whether the Excel export button shows and which
 * price columns can be picked.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Torvoza.Controls;
using DorvitecControls;

//类库
using Torvoza.Eip;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;
using CalraVia.Component;

namespace CalraVia.Warehouse
{
    public partial class RptKHCH : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// InitializeComponent must run first, because initialize reads and changes the
        /// designer-created controls.
        /// </summary>
        public RptKHCH()
        {
            InitializeComponent();
            initialize();
        }

        #region  默认代码

        /// <summary>
        /// The same key feeds the locale lookup ("Rpt_RptKHCH"), the popup's Module, the saved
        /// output-item lookup and the report request, so renaming it changes all four.
        /// </summary>
        private const string Module_Name = "RptKHCH";

        private void locale()
        {

            System.Data.PropertyCollection resource = Util.GetLocaleStrings("Rpt_" + Module_Name);
            this.Text = Util.GetItem(resource, "Title", this.Text); 

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        #endregion

        private void initialize()
        {
            locale();

            // The query handler is wired here rather than in the designer file, so the QueryClick
            // event is only subscribed after the captions are localized.
            this.queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            //判断用户是否有导出到Excel的权限
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void initializeExportItem()
        {
            // Each catalog row pairs a caption with a query expression. Entries written as #name#
            // (size, quantity, amounts) are placeholders rather than column references, and they
            // are added with both flags false.
            System.Data.DataTable dtOItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtOItem, "客户编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "客户简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "上级渠道", "pt.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "上级渠道名称", "pt.abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "应收帐户", "ys.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "应收帐户名称", "ys.abbrev", true, true);

            ConditionGeneric.OutItemAdd(dtOItem, "订单类型", "a.type", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "货号", "a.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "内长", "a.[Long]", true, true);
            ConditionGeneric.OutItemAdd(dtOItem, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtOItem, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(dtOItem, "品名", "G.Goods_name", true, true);
            // Price columns enter the catalog only when the operator has the matching right. A
            // saved selection that names a missing column finds no catalog row in the loop below
            // and is skipped.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOItem, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOItem, "吊牌额", "#吊牌额#", false, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dtOItem, "结算额", "#结算额#", false, false);
            }
            // Multiplying by 1.0 keeps the division from being integer division. For example, 45
            // net shipped over 60 ordered gives 0.75 instead of 0. When the ordered sum is 0 or
            // null, the CASE has no ELSE branch, so the result is NULL.
            ConditionGeneric.OutItemAdd(dtOItem, "执行率", "case when isnull(sum(a.订货$数量),0)<>0 then cast(sum(净出货$数量)*1.0/sum(a.订货$数量) as numeric(30,2)) end", true, false);
            ConditionGeneric.OutItemAddCustItem(dtOItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtOItem, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so the used list starts empty but with the same
            // columns as the catalog.
            System.Data.DataTable dtUsedItems = dtOItem.Clone();
            //取出用户保存的导出项目
            System.Data.DataTable dtSave = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (System.Data.DataRow r in dtSave.Rows)
            {
                // Saved rows are matched by their Caption against the catalog's ID, with single
                // quotes doubled so the filter expression still parses.
                System.Data.DataRow[] drs = dtOItem.Select(string.Format("ID = '{0}'", r["Caption"].ToString().Replace("'", "''")));
                if (drs.Length == 0) continue;
                System.Data.DataRow AddRow = drs[0];
                dtUsedItems.ImportRow(AddRow);
                // Moving the row out of the catalog keeps each column in exactly one of the two
                // lists. Used columns are kept in the order they were saved.
                dtOItem.Rows.Remove(AddRow);
            }
            this.popupEditE1.DataTable1 = dtOItem;
            this.popupEditE1.DataTable2 = dtUsedItems;
        }

        private System.Data.DataSet getConditonDataSet()
        {
            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);

            //渠道过滤
            if (cTreCustomer.SelectData != null)
            {
                // Copy is needed because a DataTable that already belongs to another DataSet
                // cannot be added here. It also keeps the control's own table from being renamed.
                System.Data.DataTable tblCustomerFilter = cTreCustomer.SelectData.Copy();
                tblCustomerFilter.TableName = "CustomerFilter";
                ds.Tables.Add(tblCustomerFilter);
            }

            //货号过滤
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable tblGoodsFilter = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                tblGoodsFilter.TableName = "GoodsFilter";
                ds.Tables.Add(tblGoodsFilter);
            }

            //订单类型过滤
            System.Text.StringBuilder str = new StringBuilder();
            // Each checked box appends a comma and a quoted name, and the leading comma is removed
            // afterwards. For example, 期货 plus 铺货 gives "'期货','铺货'".
            if (cbQH.Checked) str.Append(",'期货'"); ;
            if (cbBH.Checked) str.Append(",'补货'"); ;
            if (cbPH.Checked) str.Append(",'铺货'"); ;
            if (cbMD.Checked) str.Append(",'买断'"); ;
            if (str.Length >= 1)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "OrderType", str.Remove(0, 1).ToString());
            }
            else
            {
                // With no box checked, an OrderType entry is still appended, but its value is an
                // empty string.
                ConditionGeneric.AppendOtherFilterTable(ds, "OrderType", "");
            }
            //导出项
            System.Data.DataTable tblOutItem = ((System.Data.DataTable)this.popupEditE1.ResultValue).Copy();
            tblOutItem.TableName = "OutItem";
            ds.Tables.Add(tblOutItem);

            // Marks every row as unchanged before the set is handed to the report service.
            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                // A null result and a result with zero rows both show the same prompt and return
                // focus to the output picker, so no query is sent without columns.
                if (this.popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((System.Data.DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

               
                System.Data.DataSet param = getConditonDataSet();
                System.Data.DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, param, ReportHelper.Operator);

                //导出到Excel时显示查询条件
                queryPanel1.GridControl.XlsHeader.Clear();
                // This header line is written into Excel exports, so the exported file records the
                // customer and goods filter text.
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", this.cTreCustomer.Text, this.bmsGoods.Text));

                // When the result has no tables, the grid keeps its previous data. A missing table
                // name in the indexer yields null rather than an exception.
                if (ds.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
                // Decimal formatting is applied to the four settlement-amount columns after every
                // query, whether or not new data was bound.
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "订货$结算额");
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "出货$结算额");
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "收退货$结算额");
                BusinessCommon.BillFormatBalancePriceDecimal(this.queryPanel1.GridControl.GridView, "", "", "净出货$结算额");
            }
            catch (Exception exception)
            {
                // Any failure in validation, building the conditions or the service call ends up
                // here as a message box, and the grid is left as it was.
                DevExpress.XtraEditors.XtraMessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void popupEditE1_Load(object sender, EventArgs e)
        {

        }

       
    }
}
