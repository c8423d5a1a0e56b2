/*
 * Runs a retail-terminal analysis report form: the user picks customers, goods, a date range and a
 * set of output columns. The form sends them to the server as one DataSet and shows the returned
 * table in a grid. At start-up, initializeExportItem builds the list of selectable output columns.
 * Each column pairs a caption with a SQL expression, and some are shown only when the operator
 * holds the matching right. Items the operator saved earlier are moved into the selected list. On
 * query, getConditonDataSet packs the filters and chosen columns into named tables, the server
 * call returns a DataTable, and rate columns are shown as percentages; the export button can embed
 * pictures.
 */
#region
using System;
using System.Collections.Generic;
using System.Linq;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

#endregion

namespace CalraVia.Warehouse
{
    public class RptZYZDLSFX : XtraForm
    {
        /// <summary>
        /// Serves as the form name, the picker's module key, the key for the operator's saved
        /// output items and the name of the DataSet sent on query, so changing it detaches
        /// previously saved selections.
        /// </summary>
        private const string Module_Name = "RptZYZDLSFX";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.DateEdit DateBegin;
        private DevExpress.XtraEditors.DateEdit DateEnd;
        private DevExpress.XtraEditors.LabelControl lblDateBegin;
        private DevExpress.XtraEditors.LabelControl lblDateEnd;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
        private System.ComponentModel.IContainer components = null;

        public RptZYZDLSFX()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize and everything it calls
            // dereference the designer-created controls.
            initialize();
        }

        private void locale()
        {
            PropertyCollection locales = Generic.Util.GetLocaleStrings("Rpt_RptZYZDLSFX");
            this.Text = Generic.Util.GetItem(locales, "Title", this.Text);
            // Default range runs from one month before today through today; these values are in
            // place before initialize passes both editors to SetDateTimeControl.
            DateBegin.DateTime = DateTime.Today.AddMonths(-1);
            DateEnd.DateTime = DateTime.Today;

            //创建进入该查询报表时需要的条件
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblDateBegin.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblDateBegin.Text);
            this.lblDateEnd.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblDateEnd.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        /// <summary>
        /// Order matters here: locale sets the captions and default dates first, then the date
        /// controls are configured, the query handler is wired, and the output list is built with
        /// DateEnd already holding its default.
        /// </summary>
        private void initialize()
        {
            cTreCustomer.UseCurrentShopWhenPos = true;
            locale();
            ConditionGeneric.SetDateTimeControl(DateBegin, DateEnd, true);
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The grid's standard export button and the picture export button are controlled by
            // two separate rights, checked through two different right APIs.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void initializeExportItem()
        {
            // Schema shared by the available list and the selected list; the selected list is
            // later made with Clone, so both tables always have these same six columns.
            DataTable source = new DataTable("OutItem");
            source.Columns.Add("ID", typeof(System.String));
            source.Columns.Add("ParentID", typeof(System.String));
            source.Columns.Add("FieldName", typeof(System.String));
            source.Columns.Add("FieldCaption", typeof(System.String));
            source.Columns.Add("IsAllowAs", typeof(System.Boolean));
            source.Columns.Add("IsGroup", typeof(System.Boolean));

            // Root row of the item tree: its ID and caption are identical and its ParentID is
            // empty.
            source.Rows.Add("输出项目", "", "", "输出项目", false, false);

            // Plain column expressions pass true as the last argument and aggregate expressions
            // pass false; follow that pattern when adding items.
            ConditionGeneric.OutItemAdd(source, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(source, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(source, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(source, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(source, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(source, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(source, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(source, "尺码", "a.Size", true, true);
            ConditionGeneric.OutItemAdd(source, "上柜日期", "MIN(b.Tin_Date)", true, false);
            // DateEnd.Text is read here when the output list is built during initialize;
            // getConditonDataSet sets it again from the chosen end date at query time.
            ConditionGeneric.OutItemAdd(source, "销售天数", saleDaysField(), true, false);
            // Placeholder column that only reserves a 图片 column in the result; btnExportEx looks
            // for it together with 货号.
            ConditionGeneric.OutItemAdd(source, "图片", "CAST(NULL AS IMAGE)", true, false);
            // Each rights block adds its items only when the operator holds that right, so the
            // list length varies per operator.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(source, "吊牌价", "CAST(g.UnitPrice AS NUMERIC(18,2))", true, true);
                ConditionGeneric.OutItemAdd(source, "库存$吊牌额", "CAST(SUM(ISNULL(a.店铺库存,0) * ISNULL(g.UnitPrice,0)) AS NUMERIC(18,2))", true, false);
                // The #库存吊牌额汇总# token stays in the expression text exactly as written; a zero or
                // null total yields 0 instead of a division.
                ConditionGeneric.OutItemAdd(source, "库存$吊牌额占比", "CAST(CASE WHEN ISNULL(#库存吊牌额汇总#, 0) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.店铺库存,0) * ISNULL(g.UnitPrice,0)) / #库存吊牌额汇总# AS NUMERIC(30, 2)) END AS NUMERIC(18,2))", true, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(source, "现零售价", "CAST(a.现零售价 AS NUMERIC(18,2))", true, true);
                ConditionGeneric.OutItemAdd(source, "库存$零售额", "CAST(SUM(ISNULL(a.店铺库存,0) * ISNULL(a.现零售价,0)) AS NUMERIC(18,2))", true, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(source, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(source, "库存$计划成本额", "sum(a.店铺库存*vp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(source, "销售$计划成本额", "sum(a.销售数*vp.CostPrice)", true, false);

                ConditionGeneric.OutItemAdd(source, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(source, "库存$物料成本额", "sum(a.店铺库存*vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(source, "销售$物料成本额", "sum(a.销售数*vp.MaterialPrice)", true, false);

                ConditionGeneric.OutItemAdd(source, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(source, "库存$加工成本额", "sum(a.店铺库存*vp.MachiningPrice)", true, false);
                ConditionGeneric.OutItemAdd(source, "销售$加工成本额", "sum(a.销售数*vp.MachiningPrice)", true, false);

                // Gross margin is sales turnover minus quantity sold times planned cost; for
                // example, turnover 500 with 10 units at cost 30 gives 500 − 300 = 200.
                ConditionGeneric.OutItemAdd(source, "毛利", "isnull(sum(生意额),0)-isnull(sum(a.销售数*vp.CostPrice),0)", true, false);
                ConditionGeneric.OutItemAdd(source, "毛利占比", string.Format("case when isnull(#毛利汇总#,0)=0 then 0 else cast((isnull(sum(生意额),0)-isnull(sum(a.销售数*vp.CostPrice),0))/#毛利汇总# as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
                // The profit rate uses a fixed 4 decimal places, whereas 毛利占比 above takes its
                // precision from DecimalPalces.Percentage_DecimalPlaces.
                ConditionGeneric.OutItemAdd(source, "利润率", string.Format("case when isnull(sum(生意额),0)=0 then 0 else cast((isnull(sum(生意额),0)-isnull(sum(a.销售数*vp.CostPrice),0))/sum(生意额) as numeric(30,{0})) end ", 4), true, false);

            }
            ConditionGeneric.OutItemAdd(source, "累计进货数", "SUM(ISNULL(a.累计进货,0))", true, false);
            ConditionGeneric.OutItemAdd(source, "累计销售数", "SUM(ISNULL(a.累计销售数,0))", true, false);
            ConditionGeneric.OutItemAdd(source, "销售$数量", "SUM(a.销售数)", true, false);
            ConditionGeneric.OutItemAdd(source, "销售$吊牌额", "sum(a.吊牌额)", true, false);
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(source, "销售$生意额", "CAST(SUM(ISNULL(a.生意额,0)) AS NUMERIC(18,2))", true, false);
                ConditionGeneric.OutItemAdd(source, "销售$生意额占比", "CAST(CASE WHEN ISNULL(#生意额汇总#, 0) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.生意额,0)) / #生意额汇总# AS NUMERIC(30, 2)) END AS NUMERIC(18,2))", true, false);
                ConditionGeneric.OutItemAdd(source, "销售$平均售价", "CAST(CASE WHEN SUM(ISNULL(a.销售数,0)) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.生意额,0)) AS NUMERIC(18, 4)) / CAST(SUM(ISNULL(a.销售数,0)) AS NUMERIC(18, 4)) END AS NUMERIC(18,2))", true, false);
                ConditionGeneric.OutItemAdd(source, "销售$平均折扣", "CAST(CASE WHEN SUM(ISNULL(a.销售数,0) * ISNULL(g.UnitPrice, 0)) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.生意额,0)) / SUM(ISNULL(a.销售数,0) * ISNULL(g.UnitPrice, 0)) AS NUMERIC(30, 4)) END AS NUMERIC(18,2))", true, false);
            }

            ConditionGeneric.OutItemAdd(source, "库存$数量", "SUM(a.店铺库存)", true, false);
            // Stock-to-sales ratio: 30 in stock and 10 sold gives 30/10 = 3.00; zero sales gives
            // 0. Its name lacks 率, so it is not formatted as a percentage.
            ConditionGeneric.OutItemAdd(source, "库销比", "CAST(CASE WHEN SUM(ISNULL(a.销售数, 0)) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.店铺库存,0)) AS NUMERIC(18, 4)) / CAST(SUM(ISNULL(a.销售数,0)) AS NUMERIC(18, 4)) END AS NUMERIC(18,2))", true, false);
            // Sell-through: 40 cumulative sold out of 100 cumulative received gives 0.40, which
            // the query handler displays as 40.00% because the caption contains 率.
            ConditionGeneric.OutItemAdd(source, "售罄率", "CAST(CASE WHEN SUM(ISNULL(a.累计进货, 0)) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.累计销售数,0)) AS NUMERIC(18, 4)) / CAST(SUM(ISNULL(a.累计进货,0)) AS NUMERIC(18, 4)) END AS NUMERIC(18,2))", true, false);
            ConditionGeneric.OutItemAdd(source, "倒数第二周销售", "SUM(ISNULL(a.倒数第二周销售,0))", true, false);
            ConditionGeneric.OutItemAdd(source, "最后一周销售", "SUM(ISNULL(a.最后一周销售,0))", true, false);
            // Week-over-week growth: 8 sold in the second-to-last week and 12 in the last week
            // gives (12−8)/8 = 0.50; a zero base gives 0.
            ConditionGeneric.OutItemAdd(source, "增长率", "CAST(CASE WHEN SUM(ISNULL(a.倒数第二周销售,0)) = 0 THEN 0 ELSE CAST((SUM(ISNULL(a.最后一周销售, 0)) - SUM(ISNULL(a.倒数第二周销售, 0))) AS NUMERIC(18, 4)) / CAST(SUM(ISNULL(a.倒数第二周销售, 0)) AS NUMERIC(18, 4)) END AS NUMERIC(18,2))", true, false);
            // Days of cover divide stock by the average daily sales of the last week: 35 in stock
            // and 14 sold last week gives 35/(14/7) = 17.5, and the CAST to INT truncates it to
            // 17.
            ConditionGeneric.OutItemAdd(source, "可维持天数", "CAST(CASE WHEN SUM(ISNULL(a.最后一周销售,0)) = 0 THEN 0 ELSE CAST(SUM(a.店铺库存) AS NUMERIC(18, 4)) / (CAST(SUM(ISNULL(a.最后一周销售, 0)) AS NUMERIC(18, 4)) / 7.0000) END AS INT)", true, false);
            ConditionGeneric.OutItemAdd(source, "期货订货数", "SUM(ISNULL(a.期货订货,0))", true, false);
            ConditionGeneric.OutItemAdd(source, "期货出货数", "SUM(ISNULL(a.期货出货,0))", true, false);
            ConditionGeneric.OutItemAdd(source, "补货订货数", "SUM(ISNULL(a.补货订货,0))", true, false);
            ConditionGeneric.OutItemAdd(source, "补货出货数", "SUM(ISNULL(a.补货出货,0))", true, false);
            // Fill rate keeps 4 decimals, unlike the other ratios, and is not reformatted as a
            // percentage because its caption has no 率.
            ConditionGeneric.OutItemAdd(source, "补货满足度", "CAST(CASE WHEN SUM(ISNULL(a.补货订货,0)) = 0 THEN 0 ELSE CAST(SUM(ISNULL(a.补货出货,0)) AS NUMERIC(18, 4)) / CAST(SUM(ISNULL(a.补货订货,0)) AS NUMERIC(18, 4)) END AS NUMERIC(18, 4))", true, false);
            ConditionGeneric.OutItemAdd(source, "期货订货额", "SUM(期货订货额)", true, false);
            ConditionGeneric.OutItemAdd(source, "期货订货吊牌额", "SUM(ISNULL(a.期货订货,0) * g.UnitPrice )", true, false);
            ConditionGeneric.OutItemAdd(source, "期货出货结算额", "SUM(期货出货结算额)", true, false);
            ConditionGeneric.OutItemAdd(source, "期货出货吊牌额", "SUM(ISNULL(a.期货出货,0) * g.UnitPrice )", true, false);
            ConditionGeneric.OutItemAdd(source, "补货订货额", "SUM(补货订货额)", true, false);
            ConditionGeneric.OutItemAdd(source, "补货订货吊牌额", "SUM(ISNULL(a.补货订货,0) * g.UnitPrice )", true, false);
            ConditionGeneric.OutItemAdd(source, "补货出货结算额", "SUM(补货出货结算额)", true, false);
            ConditionGeneric.OutItemAdd(source, "补货出货吊牌额", "SUM(ISNULL(a.补货出货,0) * g.UnitPrice )", true, false);
            // Customer items use the ct. prefix and goods items the g. prefix, matching the
            // aliases used in the expressions above.
            ConditionGeneric.OutItemAddCustItem(source, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(source, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so the target starts empty and is filled solely from
            // the saved selection.
            DataTable targetTable = source.Clone();
            DataTable dt = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved row is matched by its Caption against the available item IDs. A match is
            // moved from source to target, so no item appears in both lists and the target keeps
            // the saved order. Saved captions that are no longer offered, for example because a
            // right was removed, are skipped.
            foreach (DataRow dr0 in dt.Rows)
            {
                DataRow[] rows = source.Select(string.Format("ID = '{0}'", dr0["Caption"].ToString()));
                if (rows.Length <= 0)
                    continue;
                DataRow dr = rows[0];
                targetTable.ImportRow(dr);
                source.Rows.Remove(dr);
            }
         
            // The source now holds only the unselected items, while the target holds the restored
            // selection.
            popupEditE1.DataTable1 = source;
            popupEditE1.DataTable2 = targetTable;
        }

        // 销售天数 up to the chosen end date.
        private string saleDaysField()
        {
            // MAX takes the largest day count over the grouped rows: rows placed 10 and 3 days
            // before the end date give 10, which pairs with MIN(b.Tin_Date) for 上柜日期.
            return string.Format("MAX(DateDiff(DAY, b.Tin_Date, '{0}'))", DateEnd.Text);
        }

        /// <summary>
        /// Builds the request the server report call receives: optional goods and customer filter
        /// tables, the two date filters, and the chosen output items in a table named OutItem.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // The goods filter table is added only when a selection exists; a null selection sends
            // no GoodsFilter table at all.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goodsFilterTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsFilterTable.TableName = "GoodsFilter";
                ds.Tables.Add(goodsFilterTable);
            }
            if (cTreCustomer.SelectData != null)
            {
                // Copy gives a separate table, so renaming it does not rename the control's own
                // SelectData.
                DataTable customerFilterTable = cTreCustomer.SelectData.Copy();
                customerFilterTable.TableName = "CustomerFilter";
                ds.Tables.Add(customerFilterTable);
            }
            //添加日期时间过滤条件
            ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", DateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", DateEnd.Text);
            //添加输出条件
            DataTable outTable = popupEditE1.ResultValue.Copy();
            outTable.TableName = "OutItem";
            // Rebuilds the 销售天数 expression from the current DateEnd text, replacing the text
            // produced when the list was built.
            foreach (DataRow row in outTable.Select("FieldCaption = '销售天数'"))
                row["FieldName"] = saleDaysField();
            ds.Tables.Add(outTable);
            // Leaves every row in the Unchanged state, including the rows whose FieldName was just
            // rewritten.
            ds.AcceptChanges();
            return ds;
        }

        void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null selection and an empty selection both show the same prompt and return
                // focus to the output picker without querying.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                // Runs before getConditonDataSet so that the date texts read there reflect this
                // call.
                ConditionGeneric.SetDateTimeControl(DateBegin, DateEnd, false);
                DataSet result = getConditonDataSet();
                DataTable dt = Torvoza.Fgs.Agent.Report.RptZYZDLSFX(result, ReportHelper.Operator);

                this.queryPanel1.GridControl.XlsHeader.Clear();
                // These two lines become the header of the grid's Excel export: the selected
                // customers and goods, then the date range.
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", this.cTreCustomer.Text, this.bmsGoods.Text));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.DateBegin.Text, this.DateEnd.Text));

                queryPanel1.GridControl.DataSource = dt;
                this.queryPanel1.GridControl.GridView.BestFitColumns();
                ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                //显示的增长率要**100
                foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn dxColumn in queryPanel1.GridControl.GridView.Columns)
                {
                    // Every result column whose field name contains 率 (售罄率, 利润率, 增长率 and similar)
                    // is widened and shown as a percentage, so a value of 0.5 displays as 50.00%.
                    if (dxColumn.FieldName.Contains("率"))
                    {
                        dxColumn.Width = 100;
                        dxColumn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        dxColumn.DisplayFormat.FormatString = "{0:p}";
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the request through formatting the grid is shown as
                // a message box instead of leaving the handler.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // Nothing is exported before a query has filled the grid or when it returned no rows.
            DataTable dt = queryPanel1.GridControl.DataSource;
            if (dt == null) return;
            if (dt.Rows.Count <= 0) return;
            // Picture export needs both the 图片 placeholder column and the 货号 column; if either was
            // not selected as an output item, the plain export is used.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }
        }

        /// <summary>
        /// Disposing the components container also disposes dockManager1, which was created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the filters in a 4-column, 3-row table: customer and goods go in row 0, the two
        /// dates in row 1, and the output picker in row 2, spanning three columns. The filter panel
        /// is docked at the top and cannot float or close, the query panel fills the rest, and the
        /// picture export button is anchored bottom-right over it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblDateEnd = new DevExpress.XtraEditors.LabelControl();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.DateBegin = new DevExpress.XtraEditors.DateEdit();
            this.DateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblDateBegin = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(743, 139);
            this.dockPanel1.Size = new System.Drawing.Size(743, 139);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(735, 112);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.62216F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.80425F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.42337F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38.77551F));
            this.tableLayoutPanel1.Controls.Add(this.bmsGoods, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDateEnd, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cTreCustomer, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.popupEditE1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.DateBegin, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.DateEnd, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDateBegin, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(659, 106);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(404, 3);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(252, 20);
            this.bmsGoods.TabIndex = 53;
            // 
            // lblDateEnd
            // 
            this.lblDateEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDateEnd.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateEnd.Location = new System.Drawing.Point(276, 37);
            this.lblDateEnd.Name = "lblDateEnd";
            this.lblDateEnd.Size = new System.Drawing.Size(122, 28);
            this.lblDateEnd.TabIndex = 20;
            this.lblDateEnd.Text = "截止日期";
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(73, 3);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(197, 20);
            this.cTreCustomer.TabIndex = 54;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods.Location = new System.Drawing.Point(276, 3);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(122, 28);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutput.Location = new System.Drawing.Point(3, 71);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(64, 32);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.tableLayoutPanel1.SetColumnSpan(this.popupEditE1, 3);
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(73, 71);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(583, 32);
            this.popupEditE1.TabIndex = 6;
            // 
            // DateBegin
            // 
            this.DateBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateBegin.EditValue = null;
            this.DateBegin.Location = new System.Drawing.Point(73, 37);
            this.DateBegin.Name = "DateBegin";
            this.DateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateBegin.Size = new System.Drawing.Size(197, 20);
            this.DateBegin.TabIndex = 17;
            // 
            // DateEnd
            // 
            this.DateEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DateEnd.EditValue = null;
            this.DateEnd.Location = new System.Drawing.Point(404, 37);
            this.DateEnd.Name = "DateEnd";
            this.DateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.DateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DateEnd.Size = new System.Drawing.Size(252, 20);
            this.DateEnd.TabIndex = 18;
            // 
            // lblDateBegin
            // 
            this.lblDateBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDateBegin.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDateBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblDateBegin.Location = new System.Drawing.Point(3, 37);
            this.lblDateBegin.Name = "lblDateBegin";
            this.lblDateBegin.Size = new System.Drawing.Size(64, 28);
            this.lblDateBegin.TabIndex = 19;
            this.lblDateBegin.Text = "开始日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomer.Location = new System.Drawing.Point(3, 3);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(64, 28);
            this.lblCustomer.TabIndex = 15;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 139);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(743, 315);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(375, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 8;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptZYZDLSFX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "零售终端综合分析";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DateEnd.Properties)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
