/*
 * Runs a sales report form. When the form loads, it sets default dates, hooks up the query button,
 * builds the list of output columns the user is allowed to see, and sets up the goods and
 * warehouse multi-select pickers. When the query button is clicked, the customer, goods and
 * warehouse selections, the dates, the size-layout flag and the chosen output columns are packed
 * into one DataSet. That DataSet goes to the report agent, and the returned tables are bound to
 * the query panel's grid. The output-column editor holds two tables, available and selected, and
 * previously saved selections are moved from the first to the second.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using DorvitecControls;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Component;
using Torvoza.Eip;
using Torvoza.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 公司销售报表
    /// </summary>
    public partial class RptGSSALE : XtraForm
    {
        /// <summary>
        /// Module_Name
        /// </summary>
        private const string Module_Name = "RptGSSALE";

        /// <summary>
        /// The constructor only builds controls and sets the export button; defaults, events and
        /// column lists are set later by the Load handler.
        /// </summary>
        public RptGSSALE()
        {
            InitializeComponent();

            // The export button is shown only when the operator holds the module right
            // "AllowToExcel"; otherwise it stays hidden.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Replaces each caption with a localized one, passing the designer text as the value to
        /// fall back on.
        /// </summary>
        private void locale()
        {
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

        /// <summary>
        /// Called once from Load. Each call would attach another QueryClick handler, so the query
        /// would run once per attachment.
        /// </summary>
        private void initialize()
        {
            // AddMonths clamps to the last valid day. For example, the 31st of a month followed by
            // a 30-day month gives the 30th.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateEnd.DateTime = DateTime.Today;
            // 事件
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // Gives the output-column editor this report's module name, the same key used to read
            // saved column choices.
            popupEditE1.Module = Module_Name;
            // 初始化输出栏位
            initializeExportItem();
            // 数据处理
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null, false);
        }

        /// <summary>
        /// Builds the available output columns. Each entry pairs a caption with an SQL expression
        /// or a #placeholder#. Cost and tag-price entries are added only when the operator has the
        /// matching right.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable tab = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(tab, "销售日期", "a.BillDate", true, true);
            ConditionGeneric.OutItemAdd(tab, "销售月份", "DATEPART(MONTH,a.BillDate)", true, true);
            ConditionGeneric.OutItemAdd(tab, "客户编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(tab, "客户简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(tab, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(tab, "品名", "g.goods_name", true, true);
            ConditionGeneric.OutItemAdd(tab, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(tab, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(tab, "内长", "a.Long", true, true);
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                // These expressions sum each sales channel's cost as a separate aliased column.
                // The $ in each alias joins the channel and the measure.
                ConditionGeneric.OutItemAdd(tab, "实际成本单价", "sum(a.批发出货$实际成本单价) as 批发出货$实际成本单价,sum(a.收批发退货$实际成本单价) as 收批发退货$实际成本单价,sum(a.零售$实际成本单价) as 零售$实际成本单价,sum(a.线上销售$实际成本单价) as 线上销售$实际成本单价,sum(a.线上退货$实际成本单价) as 线上退货$实际成本单价", false, false);
                // The total wraps each channel in isnull, so a channel with no rows counts as 0
                // and does not turn the whole sum into NULL.
                ConditionGeneric.OutItemAdd(tab, "实际成本金额", "sum(a.批发出货$实际成本金额) as 批发出货$实际成本金额,sum(a.收批发退货$实际成本金额) as 收批发退货$实际成本金额,sum(a.零售$实际成本金额) as 零售$实际成本金额,sum(a.线上销售$实际成本金额) as 线上销售$实际成本金额,sum(a.线上退货$实际成本金额) as 线上退货$实际成本金额, sum(isnull(a.批发出货$实际成本金额,0)) + sum(isnull(a.收批发退货$实际成本金额,0)) + sum(isnull(a.零售$实际成本金额,0)) + sum(isnull(a.线上销售$实际成本金额,0)) + sum(isnull(a.线上退货$实际成本金额,0)) AS 合计$实际成本金额", false, false);
            }
            // Entries wrapped in # are placeholders rather than SQL columns.
            ConditionGeneric.OutItemAdd(tab, "尺码", "#尺码#", false, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(tab, "吊牌额", "#吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(tab, "计划成本价", "vp.MachiningPrice+vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(tab, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(tab, "物料成本价", "vp.MaterialPrice", true, true);
                // Planned cost is machining plus material price times quantity, per channel. For
                // example, 3 units at machining 10 and material 5 give 3*(10+5)=45.
                ConditionGeneric.OutItemAdd(tab, "计划成本额", "sum(a.批发出货$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 批发出货$计划成本额,sum(a.收批发退货$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 收批发退货$计划成本额,sum(a.零售$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 零售$计划成本额,sum(a.预售直发$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 预售直发$计划成本额,sum(a.预售自提$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 预售自提$计划成本额,sum(a.线上销售$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 线上销售$计划成本额,sum(a.线上退货$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 线上退货$计划成本额,sum(a.合计$数量*(vp.MachiningPrice+vp.MaterialPrice)) as 合计$计划成本额", false, false);
                ConditionGeneric.OutItemAdd(tab, "加工成本额", "sum(a.批发出货$数量*vp.MachiningPrice) as 批发出货$加工成本额,sum(a.收批发退货$数量*vp.MachiningPrice) as 收批发退货$加工成本额,sum(a.零售$数量*vp.MachiningPrice) as 零售$加工成本额,sum(a.预售直发$数量*vp.MachiningPrice) as 预售直发$加工成本额,sum(a.预售自提$数量*vp.MachiningPrice) as 预售自提$加工成本额,sum(a.线上销售$数量*vp.MachiningPrice) as 线上销售$加工成本额,sum(a.线上退货$数量*vp.MachiningPrice) as 线上退货$加工成本额,sum(a.合计$数量*vp.MachiningPrice) as 合计$加工成本额", false, false);
                ConditionGeneric.OutItemAdd(tab, "物料成本额", "sum(a.批发出货$数量*vp.MaterialPrice) as 批发出货$物料成本额,sum(a.收批发退货$数量*vp.MaterialPrice) as 收批发退货$物料成本额,sum(a.零售$数量*vp.MaterialPrice) as 零售$物料成本额,sum(a.预售直发$数量*vp.MaterialPrice) as 预售直发$物料成本额,sum(a.预售自提$数量*vp.MaterialPrice) as 预售自提$物料成本额,sum(a.线上销售$数量*vp.MaterialPrice) as 线上销售$物料成本额,sum(a.线上退货$数量*vp.MaterialPrice) as 线上退货$物料成本额,sum(a.合计$数量*vp.MaterialPrice) as 合计$物料成本额", false, false);
            }

            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(tab, "公司成本金额", "sum(a.批发出货$公司成本额) as 批发出货$公司成本额,sum(a.收批发退货$公司成本额) as 收批发退货$公司成本额,sum(a.零售$公司成本额) as 零售$公司成本额,sum(a.合计$公司成本额) as 合计$公司成本额", false, false);
            }

            ConditionGeneric.OutItemAdd(tab, "调出", "#调出#", false, false);
            ConditionGeneric.OutItemAdd(tab, "调入", "#调入#", false, false);

            // Adds the extra customer and goods attribute columns under the table aliases ct. and
            // g., the same aliases the SQL expressions above use.
            ConditionGeneric.OutItemAddCustItem(tab, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(tab, "g.", "货品资料");

            // Clone copies only the columns, so tab2 starts empty with the same schema and fills
            // up as the selected-columns list.
            DataTable tab2 = tab.Clone();

            // Loads this operator's saved column choices for the module. They are applied in saved
            // order, so tab2 keeps that order.
            DataTable tabOutItemList = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in tabOutItemList.Rows)
            {
                // Saved rows are matched by their Caption against the ID column of the available
                // table. A saved item the operator can no longer see, such as a cost column
                // without the cost right, finds nothing and is skipped.
                DataRow[] drs = tab.Select(@"ID = '" + dr["Caption"].ToString() + "'");
                if (drs.Length == 0)
                {
                    //没有找到
                    continue;
                }
                DataRow newDr = drs[0];
                tab2.ImportRow(newDr);
                // The row is removed after it is imported, so the same column never shows in both
                // the available and the selected list.
                tab.Rows.Remove(newDr);
            }

            popupEditE1.DataTable1 = tab;
            popupEditE1.DataTable2 = tab2;
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            // Each filter table is added only when something is selected. When nothing is selected
            // the table is simply absent from the DataSet.
            if (cTreCustomer.SelectData != null)
            {
                // The copy is needed because a DataTable can belong to only one DataSet, and the
                // control's own table must stay where it is.
                DataTable dtCustomer = cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = @"CustomerFilter";
                ds.Tables.Add(dtCustomer);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = @"GoodsFilter";
                ds.Tables.Add(dtGoods);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtWar = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWar.TableName = @"WarehouseFilter";
                ds.Tables.Add(dtWar);
            }
            // The dates are sent as the editors' display text, not as DateTime values.
            ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            // The checkbox becomes the string "1" when checked and "0" otherwise.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVerticalSize",(chkVerticalSize.Checked == true ? "1" : "0"));

            // The selected output columns are copied and renamed OutItem so that they travel with
            // the filters.
            DataTable tabOutItemList = (DataTable)popupEditE1.ResultValue;
            var tab = tabOutItemList.Copy();
            tab.TableName = @"OutItem";
            ds.Tables.Add(tab);
            // Commits all added rows so that every row in the DataSet is marked unchanged before
            // it is sent.
            ds.AcceptChanges();

            return ds;
        }


        /// <summary>
        /// Builds the conditions, fetches the data, sets the export header lines, binds the grid
        /// and then formats the money columns.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = getConditonDataSet();

                //获取报表数据
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // 设置报表的表头打印数据
                queryPanel1.GridControl.XlsHeader.Clear();
                // These header lines use the editors' display text, so they show what the user
                // sees, not the underlying keys.
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", cTreCustomer.Text, bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));

                // When the result has no tables, the grid is not rebound and keeps its previous
                // data.
                if (dsResult.Tables.Count > 0)
                {
                    // SizeClass is optional. The grid's size table is replaced only when the
                    // result includes it.
                    if (dsResult.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];

                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }
                //设置显示小数
                BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "", "", "批发出货$结算额");
                // Sets decimal formatting by column name for four amount columns. These calls run
                // whether or not new data was bound.
                BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "", "", "收批发退货$结算额");
                BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "", "", "零售$生意额");
                BusinessCommon.BillFormatBalancePriceDecimal((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView, "", "", "合计$金额");
            }
            catch (Exception ex)
            {
                // Any failure while building conditions, fetching or binding is shown to the user
                // as a message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wired in the designer to the form's Load event, so that initialization runs after all
        /// controls exist.
        /// </summary>
        private void RptStock_Load(object sender, EventArgs e)
        {
            initialize();
        }
    }
}
