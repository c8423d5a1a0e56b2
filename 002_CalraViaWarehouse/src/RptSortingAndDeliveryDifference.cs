/*
 * Collects a report's filters (warehouses, customers, two date ranges, posting status, three flags
 * and the chosen output columns) into one DataSet and shows the rows the report service sends
 * back. The constructor runs InitializeComponent and then initialize, which sets captions and
 * default dates, hooks the query button and fills the output-item picker. On each query click the
 * handler checks the output selection and the completed/posting combination, builds the condition
 * DataSet with getConditonDataSet, passes it to GetRptData under Module_Name and binds the
 * returned "ReportData" table to the grid. Module_Name ties together the saved output items, the
 * export-item set and the server query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace CalraVia.Warehouse
{
    public partial class RptSortingAndDeliveryDifference : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used as the export-item key, the saved-output-item key, the popup's module and the
        /// report id sent to GetRptData, so all four must stay in step.
        /// </summary>
        private const string Module_Name = "RptSortingAndDeliveryDifference";
        int Discount_DecimalPlaces = Torvoza.Fgs.Agent.Generic.GetFieldScale("SortingGoods", "Discount");
        public RptSortingAndDeliveryDifference()
        {
            InitializeComponent();
            this.initialize();
        }

        private void locale()
        {
            // Each caption is looked up from a locale table and keeps its designer text when no
            // entry is found, because the current text is passed as the fallback.
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptSortingAndDeliveryDifference");
            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            // Both begin dates start one month before today at midnight; both end dates use the
            // current time, so today's entries are included.
            this.BillDateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            this.BillDateEnd.DateTime = System.DateTime.Now;
            this.PostedDateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            this.PostedDateEnd.DateTime = System.DateTime.Now;
            // Only the bill-date begin filter starts checked; the other three dates are shown but
            // are not sent until the user checks them.
            this.BillDateBegin.Checked = true;
            this.BillDateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.BillDateBegin.DateTime);

            queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The export button's visibility depends on the "AllowToExcel" module right and
            // replaces the designer's default of visible.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        private void initializeExportItem()
        {
            DataSet exportItemDataSet = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = exportItemDataSet.Tables[0];
            if (exportItemDataSet.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = exportItemDataSet.Tables[1];

            //对于导出项目有两个datatable 一个备选项目和一个已选项目
            //备选项目是按照总表来的 但是现在是只读取部分项目给用户选择 所以是已选项目+备选项目=总表
            //首先通过ConditionGeneric.CreateOutItemTable()将整个列表的内容都读取出来
            //之所以命名成OutItem，没有Filter字眼是因为如果条件用到了输出项目那只要往下添加就行了，所有项目全部建立好，如果是分开写需要改函数。
            DataTable dtAllOutItem = ConditionGeneric.CreateOutItemTable();

            // Each entry pairs a display caption with the source expression; the prefixes a., b.,
            // g., vg., ct. and w. must match the aliases the report query uses.
            ConditionGeneric.OutItemAdd(dtAllOutItem, "配货单号", "a.配货单号", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "仓库编号", "a.仓库编号", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "仓库名称", "w.Warehouse_na", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "店铺编号", "a.店铺编号", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "配货日期", "a.配货日期", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "配货审核时间", "a.配货审核日期", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "配货人", "a.配货人", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "配货审核人", "a.配货审核人", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "状态", "a.状态", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "出货单", "b.出货单", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "出货日期", "b.出货日期", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "出货审核时间", "b.出货审核日期", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "出货人", "b.出货人", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "出货审核人", "b.出货审核人", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "货号", "a.货号", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "货品名称", "g.Goods_name", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "颜色编号", "a.颜色编号", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "颜色说明", "vg.Color", true, true);
            //按钮权限获取
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice")) //吊牌价查看权限
            {
                // The price column is added only for users with the "BrowseDpPrice" right; the
                // goods block below leaves out UnitPrice, so users without the right cannot reach
                // this column another way.
                ConditionGeneric.OutItemAdd(dtAllOutItem, "吊牌价", "g.UnitPrice", true, true);
            }
            ConditionGeneric.OutItemAdd(dtAllOutItem, "内长", "a.内长", true, true);
            ConditionGeneric.OutItemAdd(dtAllOutItem, "尺码", "#尺码#", false, false);//竖排尺码规格 外部条件表隐藏 不可输出 固定值

            ConditionGeneric.OutItemAddCustItem(dtAllOutItem, "ct.", "店铺资料");
            // The string array lists goods columns to skip, so UnitPrice is not added a second
            // time here.
            ConditionGeneric.OutItemAddGoodsItem(dtAllOutItem, "g.", "货品资料", new string[] { "UnitPrice" });
            ConditionGeneric.OutItemAddWarehouseItem(dtAllOutItem, "w.", "仓库资料");

            //往已选项目dataTable添加添加项目
            System.Data.DataTable dtResultOutItem = dtAllOutItem.Clone();
            // The user's saved selection decides which items start in the selected list; an empty
            // saved table leaves every item in the available list.
            System.Data.DataTable userDefaultSavedTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            foreach (System.Data.DataRow rowSaved in userDefaultSavedTable.Rows)
            {
                // The saved row's Caption is matched against the ID column of the full list; a
                // saved item that no longer exists (for example the price column without the
                // right) finds no row and is skipped.
                System.Data.DataRow[] allOutFindRow = dtAllOutItem.Select(string.Format("ID = '{0}'", rowSaved["Caption"].ToString()));
                if (allOutFindRow.Length == 0)//没查找到的项目跳过
                    continue;

                // Each match moves from the full table into the selected table, so the two lists
                // never share an item and the selected list keeps the saved order.
                System.Data.DataRow rowFind = allOutFindRow[0];
                dtResultOutItem.ImportRow(rowFind);
                dtAllOutItem.Rows.Remove(rowFind);
            }
            this.popupEditE1.DataTable1 = dtAllOutItem;
            this.popupEditE1.DataTable2 = dtResultOutItem;
        }

        /// <summary>
        /// Only active filters become tables: customer and warehouse selections are copied under
        /// fixed table names, and the posting status and each checked date go in as named values.
        /// </summary>
        private System.Data.DataSet getConditonDataSet()
        {
            DataSet ds = new System.Data.DataSet(Module_Name);
            if (this.cTreCustomer.SelectData != null)
            {
                System.Data.DataTable custDT = this.cTreCustomer.SelectData.Copy();
                custDT.TableName = "CustomerFilter";
                ds.Tables.Add(custDT);
            }
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable warehouseDT = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                warehouseDT.TableName = "WarehouseFilter";
                ds.Tables.Add(warehouseDT);
            }
            // Index 2 is the third radio item; there no Posted value is sent, while index 0 or 1
            // is sent as the text "0" or "1".
            if (this.radioGroupPostStatus.SelectedIndex != 2)
            {
                string postedvalue = this.radioGroupPostStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", postedvalue);
            }
            if (BillDateBegin.Checked)
            {
                // Dates are sent as the editor's displayed text rather than DateTime values, so
                // their format follows the editor's display.
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", this.BillDateBegin.Text.Trim());
            }
            if (BillDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", this.BillDateEnd.Text.Trim());
            }
            if (PostedDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", this.PostedDateBegin.Text.Trim());
            }
            if (PostedDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", this.PostedDateEnd.Text.Trim());
            }
            // The output selection is copied so that changes to the popup's table after the query
            // cannot touch the condition DataSet.
            System.Data.DataTable outDT = ((System.Data.DataTable)this.popupEditE1.ResultValue).Copy();
            outDT.TableName = "OutItem";
            ds.Tables.Add(outDT);

            // These three flags are always sent, as "1" or "0", unlike the filters above that
            // appear only when set.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVerticalSize", this.checkBoxIsVertical.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ds, "IsComplete", this.chkComplete.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ds, "IsShowDiff", this.chkShowDiff.Checked ? "1" : "0");
            // Marks every row as Unchanged before the DataSet is handed to the report service.
            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                // A query with no output columns is refused before any other work is done.
                System.Data.DataTable exportRFilterTable = ((System.Data.DataTable)this.popupEditE1.ResultValue).Copy();
                if (exportRFilterTable == null || exportRFilterTable.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                System.Data.DataTable exportFilterTable = ((System.Data.DataTable)this.popupEditE1.ResultValue);

                System.DateTime dateStart;
                // Even when the begin date is unchecked, MinValue goes through the options lookup;
                // any other result turns the filter on and overwrites the date shown.
                if (BillDateBegin.Checked)
                    dateStart = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(BillDateBegin.DateTime);
                else
                    dateStart = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(System.DateTime.MinValue);

                //日期是从系统选项表获取来的，必须要启起来
                if (!dateStart.Equals(System.DateTime.MinValue))
                {
                    BillDateBegin.Checked = true;
                    BillDateBegin.DateTime = dateStart;
                }

                // Completed only combines with index 1 of the posting group; any other posting
                // choice stops the query with a message.
                if (chkComplete.Checked && this.radioGroupPostStatus.SelectedIndex != 1)
                {
                    Torvoza.Eip.BusinessCommon.ShowMessage("已完成选项勾选后只能筛选已审核的选项！", "");
                    return;
                }

                System.Data.DataSet condDs = this.getConditonDataSet();
                System.Data.DataSet resultDs = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condDs, CalraVia.Define.ReportHelper.Operator);

                if (resultDs.Tables.Count > 0)
                {
                    // The size table is handed over only when the result has one, so the grid's
                    // earlier size table stays in place otherwise.
                    if (resultDs.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = resultDs.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = resultDs.Tables["ReportData"];
                }

                foreach (DataColumn col in resultDs.Tables["ReportData"].Columns)
                {
                    // Any result column whose name contains "时间" gets a slash-separated display
                    // format that runs down to seconds.
                    if (col.ColumnName.Contains("时间"))
                    {
                        string fieldName = col.ColumnName;
                        queryPanel1.GridControl.GridView.Columns[fieldName].DisplayFormat.FormatString = "yyyy/MM/dd/HH/mm/ss";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while building, querying or binding is shown as a message box and
                // the form stays open.
                XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }


        private void dockPanel1_Click(object sender, EventArgs e)
        {

        }
    }
}
