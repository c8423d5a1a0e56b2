/*
 * Runs a configurable retail report: the operator picks shops, goods, a date range, a size-layout
 * option and output columns, and the chosen filters and columns are sent to the report service
 * under this module's name. Output columns are SQL expressions built in initializeExportItem. Some
 * are offered only when the operator holds the matching right. The operator's saved column choices
 * are then moved from the available list into the selected list. On query, getConditonDataSet
 * packs every filter and the selected columns into named tables of one DataSet. The returned
 * SizeClass and ReportData tables are then bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Torvoza.Fgs.Agent;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Generic;
using CalraVia.Warehouse;
using DevExpress.Utils;
using DorvitecControls;
using CalraVia.Component;
using DevExpress.XtraBars.Customization;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using Torvoza.Common.GenericCommon;
using static Torvoza.Eip.BusinessCommon;

namespace CalraVia.POS
{
    /// <summary>
    /// 公司零售报表
    /// </summary>
    public partial class RptSpromoGSCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key used in four places: the DataSet name, the output-picker module, the lookup key
        /// for saved output items and the report identifier passed to GetRptData.
        /// </summary>
        private const string Module_Name = "RptSpromoGSCheck";

        public RptSpromoGSCheck()
        {
            // Must run before initialize, which reads and changes the controls created here.
            InitializeComponent();

            initialize();
        }

        /// <summary>
        /// 语言化
        /// </summary>
        private void locale()
        {
            // Each lookup below passes the current designer text as the default, so a missing
            // locale entry leaves the designer caption in place.
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_RptSpromoGSCheck");

            //标题
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomerIn.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // The grid panel takes the report-wide locale code, the same value the query handler
            // compares with "C".
            queryPanel1.Locale = ReportHelper.Locale;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            // Captions are localized first, then the date pair is set up in mode true; the query
            // handler later calls the same helper with false.
            locale();
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            // The picker's module is set before initializeExportItem fills its two tables.
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            this.queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            // Overrides the designer's visible export button, so export depends on the
            // AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            customerTreeIn.UseCurrentShopWhenPos = true;

            // 初始化商品多选控件
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }

        /// <summary>
        /// 初始化输出项
        /// </summary>
        private void initializeExportItem()
        {
            //报表小数点修改
            DecimalPalces.Discount_DecimalPlaces = 2;
            //所有项目
            DataTable allItemTable = ConditionGeneric.CreateOutItemTable();
            // Plain column items pass true,true, while SUM aggregates pass true,false; keep that
            // pattern when adding items.
            ConditionGeneric.OutItemAdd(allItemTable, "核销单号", "A.CheckID", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "核销日期", "Convert(varchar(10),A.[CheckDate],120)", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "核销年份", "DATEPART(YEAR,a.CheckDate)", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "核销月份", "MONTH(a.CheckDate)", true, true);
           
            ConditionGeneric.OutItemAdd(allItemTable, "店铺编号", "A.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "店铺简称", "Ct.Abbrev", true, true);
            
            ConditionGeneric.OutItemAdd(allItemTable, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "货品名称", "G.Goods_Name", true, true);
            
            ConditionGeneric.OutItemAdd(allItemTable, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "颜色说明", "GC.[Color]", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "内长", "A.[Long]", true, true);
            // The size item is not a column reference and is the only one added with both flags
            // false.
            ConditionGeneric.OutItemAdd(allItemTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(allItemTable, "数量", "sum(Total)", true, false);
            // Right-gated items are absent from the table when the right is missing, so saved
            // selections of them are dropped when saved items are restored below.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(allItemTable, "吊牌价", "g.[unitprice]", true, true);
                // IsNull turns a missing tag price into 0, so that line adds nothing instead of
                // making the whole SUM NULL.
                ConditionGeneric.OutItemAdd(allItemTable, "吊牌额", "SUM(Total * IsNull(G.[UnitPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(allItemTable, "渠道吊牌价", "vdp.[DpPriceByRetail]", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "渠道吊牌额", "SUM(Total * IsNull(vdp.[DpPriceByRetail],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(allItemTable, "零售价", "a.[UnitPrice]", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "零售额", "SUM(Total * IsNull(a.[UnitPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(allItemTable, "结算价", "A.[BalancePrice]", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "结算额", "SUM(Total * IsNull(a.[BalancePrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(allItemTable, "折让价", "A.[DiscountPrice]", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "生意额", "SUM(Total * IsNull(a.[DiscountPrice],0) )", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice") && RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                // Needs both rights because it combines both prices: UnitPrice 100 and
                // DiscountPrice 80 give 20, and the amount item gives Total 3 × 20 = 60.
                ConditionGeneric.OutItemAdd(allItemTable, "让利价", "isnull(a.[UnitPrice],0)-isnull(a.[DiscountPrice],0)", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "让利额", "SUM(Total * (isnull(a.[UnitPrice],0)-isnull(a.[DiscountPrice],0)) )", true, false);
            }

            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice") && RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                // A zero or null channel tag price yields 0 instead of a division by zero;
                // otherwise DiscountPrice 80 over DpPriceByRetail 100 gives 0.80 after the cast to
                // decimal(10,2).
                ConditionGeneric.OutItemAdd(allItemTable, "渠道折让折扣", "CAST(case when isnull(vdp.DpPriceByRetail,0)=0 then 0 else A.[DiscountPrice]/isnull(vdp.DpPriceByRetail,0) end as decimal(10,2)) ", true, true);
                // A weighted ratio of summed amounts, not an average of line ratios: lines (Total
                // 2, discount 80, dp 100) and (Total 1, discount 50, dp 100) give
                // (160+50)/(200+100) = 0.70.
                ConditionGeneric.OutItemAdd(allItemTable, "渠道折让平均折扣", "CAST(case when SUM(Total *vdp.DpPriceByRetail)=0 then 0 else SUM(Total * IsNull(a.[DiscountPrice],0))/ SUM(Total *vdp.DpPriceByRetail) end as decimal(10,2)) ", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                // Every cost price and cost amount item is shown only with the BrowseCostPrice
                // right.
                ConditionGeneric.OutItemAdd(allItemTable, "计划成本价", "v1.Costprice", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "计划成本金额", "SUM(Total * IsNull(v1.Costprice,0) )", true, false);

                ConditionGeneric.OutItemAdd(allItemTable, "物料成本价", "v1.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "物料成本金额", "SUM(Total * IsNull(v1.MaterialPrice,0) )", true, false);
                ConditionGeneric.OutItemAdd(allItemTable, "加工成本价", "v1.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "加工成本金额", "SUM(Total * IsNull(v1.MachiningPrice,0) )", true, false);

                ConditionGeneric.OutItemAdd(allItemTable, "实际成本价", "a.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "实际成本金额", "SUM(Total * a.CostPrice)", true, false);

                ConditionGeneric.OutItemAdd(allItemTable, "公司成本价", "a.CompanyCostPrice", true, true);
                ConditionGeneric.OutItemAdd(allItemTable, "公司成本金额", "SUM(Total*a.CompanyCostPrice )", true, false);
            }
            ConditionGeneric.OutItemAdd(allItemTable, "营业员编号", "isnull(a.busimanid,'')", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "营业员姓名", "[BuisnessMan].[Name]", true, true);

            ConditionGeneric.OutItemAdd(allItemTable, "销售方式", "a.[Status]", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "班次", "A.ClassName", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "积分", "A.IntegralAmount", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "制单", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "天气", "a.Weather", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "最低温度", "a.Temperature1", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "最高温度", "a.Temperature2", true, true);
          
            //促销
            ConditionGeneric.OutItemAdd(allItemTable, "促销单号", "sp.SPromoID", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "促销手工单号", "sp.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "促销类型", "st.SPromoType", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "促销描述", "sp.DESCRIPTION", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "促销备注", "sp.Remark", true, true);

            // Drops the last character of the option text when it is non-empty, so "A,B," becomes
            // "A,B"; the length check keeps SUBSTRING from getting a length of -1 on an empty
            // value.
            ConditionGeneric.OutItemAdd(allItemTable, "促销选项", "CASE WHEN LEN(ISNULL(XX.选项,''))=0 THEN '' ELSE SUBSTRING(xx.选项,1,LEN(XX.选项)-1) END", true, true);

            ConditionGeneric.OutItemAdd(allItemTable, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "原折让额", "sum(Total * isnull(a.Pre_DiscountPrice,0))", true, false);
            ConditionGeneric.OutItemAdd(allItemTable, "VIP卡号", "cv.VIP", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "VIP姓名", "cv.Name", true, true);
            ConditionGeneric.OutItemAdd(allItemTable, "开卡日期", "cv.BegainDate", true, true);
            // Adds the customer and goods master-data items with their SQL alias prefixes.
            // UnitPrice is excluded from the goods items; g.[unitprice] appears above only under
            // BrowseDpPrice.
            ConditionGeneric.OutItemAddCustItem(allItemTable, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(allItemTable, "g.", "货品资料", new string[] { "UnitPrice" });

            //选择项目
            DataTable selectItemTable = allItemTable.Clone();
            // Saved items are read for the current operator under this module and restored in
            // their saved order.
            DataTable savedItems = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in savedItems.Rows)
            {
                // The saved Caption is matched against the ID column of the available items;
                // unmatched entries are skipped.
                DataRow[] selectRow = allItemTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (selectRow.Length == 0)
                {
                    continue;
                }
                DataRow srow = selectRow[0];

                // The row is copied first and then removed, so each item ends up in exactly one of
                // the two tables.
                selectItemTable.ImportRow(srow);

                allItemTable.Rows.Remove(srow);
            }

            // DataTable1 holds the items still available and DataTable2 the preselected ones; the
            // query reads the user's final choice back through ResultValue.
            popupEditE1.DataTable1 = allItemTable;
            popupEditE1.DataTable2 = selectItemTable;
        }

        /// <summary>
        /// 获取过滤条件数据集
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Table names in this set are the names the report service receives: CustomerFilter,
            // GoodsFilter, OutItem and the tables added by AppendOtherFilterTable.
            DataSet ds = new DataSet(Module_Name);
            // A null or empty shop selection adds no CustomerFilter table at all.
            if (customerTreeIn.SelectData != null)
            {
                DataTable customerInFilterTable = customerTreeIn.SelectData.Copy();
                if (GenericObject.IsHasRow(customerInFilterTable))
                {
                    customerInFilterTable.TableName = "CustomerFilter";
                    ds.Tables.Add(customerInFilterTable);
                }
            }

            // 货品
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied so renaming it does not touch the control's own table.
                // Unlike the shop filter, it is added whenever it is non-null, even with zero
                // rows.
                DataTable table = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table.TableName = "GoodsFilter";

                ds.Tables.Add(table);
            }


            // An unchecked date adds no entry, so that side of the range is left unset; dates are
            // sent as the control's text.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            // IsVertical is always sent, as "1" or "0", so the report service always receives a
            // value.
            if (checkEdit1.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", "1");
            else
                ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", "0");

            // The copy keeps the renamed OutItem table separate from the picker's result table.
            DataTable outItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";
            ds.Tables.Add(outItemTable);

            // Marks every row as unchanged before the set is handed to the report service.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 执行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            //读取配置
            DataTable outItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";
            // Stops before any server call when no output column is selected.
            if (outItemTable.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }
            // Applies the date pair helper in mode false before the filters are read.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
            string captionString = "正在统计数据";
            string messageString = "正在操作数据，请等待";

            // Locale "C" switches the wait texts to English; any other locale keeps the Chinese
            // ones.
            if (ReportHelper.Locale == "C")
            {
                messageString = "Waiting for query...";
                captionString = "Waiting for query...";
            }
            // Created outside the try so the finally block can always close it, even when the
            // query throws.
            WaitDialogForm wait = new WaitDialogForm("", messageString);
            try
            {
                wait.Caption = captionString;
                DataSet ds = getConditonDataSet();
                // Sends the module name, the filter set and the operator to the report service.
                DataSet queryData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // An empty result set leaves the grid with its earlier data; the size table is
                // assigned before the report rows are bound.
                if (queryData.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = queryData.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = queryData.Tables["ReportData"];
                }
            }
            catch (System.Exception exc)
            {
                // Any failure in building filters, querying or binding is shown as a message, and
                // the grid keeps its earlier contents.
                MessageBox.Show(exc.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                wait.Close();
            }
        }
    }
}
