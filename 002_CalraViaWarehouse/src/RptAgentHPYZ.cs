/*
 * A goods report form: the user picks goods numbers in a multi-select editor and output columns in
 * a popup editor, and the Query button sends both choices to a report service and shows the
 * returned table in the grid. On construction it localizes captions, hooks the query handler and
 * fills the popup's available and chosen output lists, moving any saved items into the chosen
 * list. On query, the choices are checked, packed into a DataSet with "GoodsFilter" and "OutItem"
 * tables, passed to GetRptData, and the "ReportData" table is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;

using DorvitecControls;
using DevExpress.XtraPivotGrid;
using Dorvitec.Windows;

namespace CalraVia.Warehouse
{
    public partial class RptAgentHPYZ : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key shared by the locale lookup, the popup's Module, the saved output items, the
        /// condition DataSet name and the report call.
        /// </summary>
        private const string Module_Name = "RptAgentHPYZ";

        public RptAgentHPYZ()
        {
            InitializeComponent();

            // Runs after InitializeComponent because locale() reads the designer captions and the
            // later steps use the created controls.
            initialize();
        }

        /// <summary>
        /// Each lookup is given the control's current designer text along with a module key, so
        /// captions are resolved from the designer defaults.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection o_PropertyCollection = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);

            this.Text = CalraVia.Generic.Util.GetItem(o_PropertyCollection, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);


            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// Localizes first, then wires the Query click, ties the popup to this module, builds the
        /// output item lists, shows Export only with the AllowToExcel right, and sets up the goods
        /// multi-select.
        /// </summary>
        private void initialize()
        {
            locale();

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;

            initializeExportItem();

            ///导出权限
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //货号多选
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
            
        }

        /// <summary>
        /// Builds the table of output items, each pairing a caption with a SQL expression. The
        /// final argument is true for plain columns and false for MIN, SUM and ratio expressions.
        /// dt_Left holds the items still available and dt_Right the items chosen, prefilled from
        /// the operator's saved selection.
        /// </summary>
        private void initializeExportItem()
        {
            // Must be set before the ratio expressions below, which format it into
            // numeric(30,{0}); with 2 each ratio becomes numeric(30,2).
            DecimalPalces.Percentage_DecimalPlaces = 2;

            DataTable dt_Left = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dt_Left, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt_Left, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt_Left, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt_Left, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dt_Left, "内长", "a.[Long]", true, true);
            // The tag price column is offered only with the BrowseDpPrice right; without it, a
            // saved selection of this item finds no row and is skipped below.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt_Left, "吊牌价", "g.UnitPrice", true, true);
            }
            ConditionGeneric.OutItemAdd(dt_Left, "首次销售日期", "MIN(a.首次销售日期)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "计划上市日期", "CONVERT(VARCHAR(10),g.NewOld,120)", true, true);

            ConditionGeneric.OutItemAdd(dt_Left, "实际到货日期", "MIN(a.实际到货日期)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "终端到货日期", "MIN(a.终端到货日期)", true, false);
            // Days from the earliest actual arrival date to the current server date.
            ConditionGeneric.OutItemAdd(dt_Left, "实际到货天数", "DateDiff(day,min(a.实际到货日期),GetDate())", true, false);

            ConditionGeneric.OutItemAdd(dt_Left, "采购数", "SUM(a.采购数)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "净回货", "SUM(a.净回货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "未达数", "SUM(a.未达数)", true, false);
            // Returns 0 when total purchases are null or zero rather than dividing by zero; *1.0
            // forces decimal division. E.g. 150 returned over 200 purchased gives 0.75.
            ConditionGeneric.OutItemAdd(dt_Left, "回货比", string.Format("case when isnull(sum(a.采购数),0)=0 then 0 else cast(sum(a.净回货)*1.0/sum(a.采购数) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "出货", "SUM(a.出货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "配送比", string.Format("case when isnull(sum(a.净回货),0)=0 then 0 else cast(sum(a.出货)*1.0/sum(a.净回货) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "销售", "SUM(a.销售)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "销售比", string.Format("case when isnull(sum(a.净回货),0)=0 then 0 else cast(sum(a.销售)*1.0/sum(a.净回货) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "零售", "SUM(a.零售)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "零售比", string.Format("case when isnull(sum(a.净回货),0)=0 then 0 else cast(sum(a.零售)*1.0/sum(a.净回货) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "期货订货", "SUM(a.期货订货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "期货出货", "SUM(a.期货出货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "期货执行率", string.Format("case when isnull(sum(a.期货订货),0)=0 then 0 else cast(sum(a.期货出货)*1.0/sum(a.期货订货) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "现货订货", "SUM(a.现货订货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "现货出货", "SUM(a.现货出货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "现货执行率", string.Format("case when isnull(sum(a.现货订货),0)=0 then 0 else cast(sum(a.现货出货)*1.0/sum(a.现货订货) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            // Stock is self-operated plus warehouse stock, each null taken as 0, over sales; e.g.
            // (30+50)/40 = 2.00, and 0 when sales total is null or zero.
            ConditionGeneric.OutItemAdd(dt_Left, "库销比", string.Format("case when isnull(sum(a.销售),0)=0 then 0 else cast(sum(ISNULL(a.自营库存,0)+ISNULL(a.仓库库存,0))*1.0/sum(a.销售) as numeric(30,{0})) end "
                                                                                , DecimalPalces.Percentage_DecimalPlaces)
                                                                                , true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "代理厂家来货", "SUM(a.代理厂家来货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "代理采购退货", "SUM(a.代理采购退货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "批发出货", "SUM(a.批发出货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "零售出货", "SUM(a.零售出货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "收批发退货", "SUM(a.收批发退货)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "自营零售", "SUM(a.自营零售)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "加盟零售", "SUM(a.加盟零售)", true, false);

            ConditionGeneric.OutItemAdd(dt_Left, "自营库存", "SUM(a.自营库存)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "加盟库存", "SUM(a.加盟库存)", true, false);

            ConditionGeneric.OutItemAdd(dt_Left, "仓库库存", "SUM(a.仓库库存)", true, false);
            ConditionGeneric.OutItemAdd(dt_Left, "总库存", "SUM(a.总库存)", true, false);

            // Clone copies only the schema, so the chosen list starts empty with the same columns.
            DataTable dt_Right = dt_Left.Clone();

            //获取已保存的项目
            DataTable dt_SavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(Define.ReportHelper.Operator, Module_Name);
            // Saved items are moved in saved order, so the chosen list keeps the order the
            // operator stored.
            foreach (DataRow r_Saved in dt_SavedOutItem.Rows)
            {
                // The filter is built by quoting the saved caption into an ID comparison.
                DataRow[] dra = dt_Left.Select(string.Format("ID = '{0}'", r_Saved["Caption"].ToString()));
                // Saved captions that match no available item, such as a removed column or one
                // hidden by rights, are ignored.
                if (dra.Length == 0) continue;
                dt_Right.ImportRow(dra[0]);
                // Removing the row keeps an item from showing in both lists; a duplicate saved
                // caption then finds nothing and is skipped.
                dt_Left.Rows.Remove(dra[0]);
            }

            popupEditE1.DataTable1 = dt_Left;
            popupEditE1.DataTable2 = dt_Right;
        }

        /// <summary>
        /// Packs the current filter and output choices into one DataSet named after the module for
        /// the report service.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsCondition = new DataSet(Module_Name);


            // The goods filter table is added only when the multi-select returns a table; when it
            // does not, no GoodsFilter table is sent.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy gives a separate table that can be renamed and added here without touching
                // the control's own table.
                DataTable dt_1 = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt_1.TableName = "GoodsFilter";
                dsCondition.Tables.Add(dt_1);
            }


            // Assumes a non-null ResultValue; the query handler checks this before calling.
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            dsCondition.Tables.Add(dt);



            // Marks all rows as unchanged before the DataSet is handed to the report call.
            dsCondition.AcceptChanges();

            return dsCondition;
        }

        /// <summary>
        /// Validates the output choice, builds the conditions, fetches the report, sets the Excel
        /// export header and binds the result.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null and an empty output selection get the same prompt, focus moves to the
                // popup, and no query is sent.
                if ((DataTable)popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if ((((DataTable)popupEditE1.ResultValue).Rows.Count == 0))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                DataSet dsCondition = getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, Define.ReportHelper.Operator);

                // Cleared first so the header from a previous query does not pile up; it carries
                // the goods text shown in the editor.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("货号:{0}", this.bmsGoods.Text));

                
                // With no tables returned, the grid keeps its previous data; if "ReportData" is
                // missing, the indexer yields null and the grid is bound to null.
                if (ds.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }

            }
            catch (Exception ex)
            {
                // Any failure from building, fetching or binding is shown as a message; the grid
                // is left unchanged by the failed step.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
