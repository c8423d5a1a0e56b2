/*
 * Builds a channel discount tracking report from a channel filter, a goods multi-select and a
 * user-chosen set of output columns, then shows the returned table in the query panel's grid. The
 * constructor lays out the controls, then sets localized captions and wires the query button. It
 * also builds the list of output columns, gated by module rights, and moves the user's saved
 * columns into the selected list. On query, the handler checks that at least one output column is
 * chosen and packs the filters into a DataSet. It sends that DataSet with the operator to the
 * report service and binds the table named ReportData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

using System.Windows.Forms;

using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using DorvitecControls;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 渠道折扣跟踪报表
    /// </summary>
    public partial class RptCustcxhdpgu : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used for the locale key, the module given to the output editor, the saved output items,
        /// the report request and the designer's form Name.
        /// </summary>
        const string Module_Name = "RptCustcxhdpgu";

        #region 构造函数

        public RptCustcxhdpgu()
        {
            InitializeComponent();

            // Must follow InitializeComponent, since it overwrites captions and properties on the
            // controls the designer creates.
            initialize();
            cTreCustomer.CustomerMathod = Torvoza.Eip.CustomerTree.CustomerMathodEnum.渠道;
        }

        private void locale()
        {
            // Each caption lookup below gets the designer's current text as its last argument.
            PropertyCollection ht = Util.GetLocaleStrings("Rpt_" + Module_Name);
            this.Text = Util.GetItem(ht, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            // The only place the query handler is attached, so this is the only path that loads
            // report data.
            queryPanel1.QueryClick += QueryButtonPanel_QueryClick;
            popupEditE1.Module = Module_Name;              //输出项目
            initializeExportItem();

            // Overrides the designer's visible button: export is shown only with the AllowToExcel
            // right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void initializeExportItem()
        {
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "调价单号", "a.AdjustNO", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_No", true, true);
            // Tag price columns are offered only with the BrowseDpPrice right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
            }
            // Discount is sale price over tag price, forced to 0 when tag price is null or 0; e.g.
            // 80 / 100 gives 0.8000 at four decimals.
            ConditionGeneric.OutItemAdd(dt, "折扣", @"CAST( CASE WHEN ISNULL(g.UnitPrice,0)= 0 THEN 0 ELSE a.UnitPrice / g.UnitPrice END  AS  NUMERIC(18,4) )", true, true);
            ConditionGeneric.OutItemAdd(dt, "折后价", "a.UnitPrice", true, true);
            // Cost columns and margin need BrowseCostPrice; margin counts nulls as 0, so a price
            // of 80 with no cost gives 80.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "毛利", "ISNULL(a.UnitPrice,0 )- ISNULL(vp.CostPrice,0)", true, true);
            }
            ConditionGeneric.OutItemAddCustItem(dt, "ct.", "店铺资料");

            // Outside this call, g.UnitPrice is offered only under the BrowseDpPrice check above.
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });

            // Same schema, no rows; it collects the columns the user saved before.
            DataTable dt2 = dt.Clone();
            DataTable dtItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved caption is matched against the ID column; saved items no longer offered
            // are skipped, and matches move from the available table to the selected one in saved
            // order.
            foreach (DataRow dr in dtItem.Rows)
            {
                DataRow[] drFind = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drFind.Length == 0) continue;
                DataRow drAdd = drFind[0];
                dt2.ImportRow(drAdd);
                dt.Rows.Remove(drAdd);
            }

            // dt now holds only unselected items and dt2 the restored selection.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dt2;
        }
        #endregion

        #region Button事件
        /// <summary>
        /// 查询过滤条件数据
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds;
            ds = new DataSet(Module_Name);

            // [渠道]
            if (cTreCustomer.SelectData != null)
            {
                // Copied because a DataTable can belong to only one DataSet and its TableName is
                // changed here.
                DataTable dtCustomer = cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                ds.Tables.Add(dtCustomer);
            }
            // [货号]
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }

            // [输出]
            DataTable dtResult = ((DataTable)popupEditE1.ResultValue).Copy();
            // A filter with no selection adds no table, so the request can hold only OutItem.
            dtResult.TableName = "OutItem";
            ds.Tables.Add(dtResult);

            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 输出栏项目[查询的StoreProcedure]
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and an empty result both stop the query and return focus to the
                // output editor.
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
                DataSet dsQuery = getConditonDataSet();

                DataSet dsRpt = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsQuery, ReportHelper.Operator);
                // Cleared first so the export header holds only the current filters.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", cTreCustomer.Text, bmsGoods.Text));

                // With no tables the grid keeps the previous result; without a ReportData table
                // the string indexer yields null and the grid is emptied.
                if (dsRpt.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsRpt.Tables["ReportData"];
                }

            }
            catch (Exception ex)
            {
                // Any failure while building the request or fetching data is shown as a message
                // and leaves the grid unchanged.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

    }
}
