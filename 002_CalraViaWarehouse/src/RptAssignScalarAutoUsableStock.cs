/*
 * A warehouse report form. The user must pick a warehouse, may pick goods and chooses output
 * columns, then presses query. The filters are packed into a condition DataSet and sent to
 * Report.GetRptData, and the "ReportData" table is bound to the grid. Double-clicking one of two
 * quantity columns fetches and shows a detail table for the focused row. The constructor must run
 * InitializeComponent before Initialize, which rewrites captions and attaches every handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

using Dorvitec.Generic;
using CalraVia.Define;

using Torvoza.Core;
using Torvoza.Controls;
using Torvoza.Lib.Windows;
using static Torvoza.Eip.LanguageManager;
using static Torvoza.Eip.BusinessCommon;
using static Torvoza.Eip.AccessRightManager;

using Torvoza.Fgs.Agent;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public partial class RptAssignScalarAutoUsableStock : DevExpress.XtraEditors.XtraForm
    {
        #region 成员变量

        /// <summary>
        /// Set once in Initialize and used as the key for export items, saved output items, the
        /// condition DataSet name and both report queries.
        /// </summary>
        private string Module_Name;
        /// <summary>
        /// Holds the most recent query result; it is replaced only when GetRptData returns without
        /// throwing.
        /// </summary>
        private DataSet dsResult;

        #endregion

        #region 构造函数

        public RptAssignScalarAutoUsableStock()
        {
            InitializeComponent();

            Initialize();
        }

        #endregion

        #region 初始化

        private void Initialize()
        {
            Module_Name = "RptAssignScalarAutoUsableStock";

            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bssWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bssWarehouse.Caption);
            lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            // Overrides the designer's module value, so the output-item popup and the report calls
            // share the same key.
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // The export button is shown only when the current user has the "AllowToExcel" module
            // right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            bssWarehouse.Validated += new EventHandler(popupWarehouse_Validated);

            Torvoza.Eip.BusinessControlComm.InitWarehouseSingleSelectControl(bssWarehouse, true, null);
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        #endregion

        #region 事件处理

        /// <summary>
        /// 表格控件双击事件
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            GridView gvData = queryPanel1.GridControl.GridView;
            if (gvData == null || gvData.FocusedColumn == null) return;

            string DetailOption = string.Empty;
            string FieldName = gvData.FocusedColumn.FieldName;
            // Only these two columns open a detail: "自由占用" maps to option "1" and "额度余额" to "2". A
            // double-click on any other column returns without a server call.
            if (FieldName == "自由占用") DetailOption = "1";
            if (FieldName == "额度余额") DetailOption = "2";
            if (string.IsNullOrEmpty(DetailOption)) return;

            // The warehouse is taken from the filter control's current value, not from the grid
            // row. If it is changed after querying, the detail uses the new warehouse.
            string warehouseNo = string.Empty;
            if (bssWarehouse.SelectProperties.SelectedValue != null)
                warehouseNo = (string)bssWarehouse.SelectProperties.SelectedValue;

            string goodsNo = string.Empty;
            string colorNo = string.Empty;
            string inLong = string.Empty;
            string size = string.Empty;
            // Output columns are user-selectable, so each key column is read only if the grid has
            // it. A missing column, for example "尺码" when size was not chosen, leaves an empty
            // string.
            if (gvData.Columns.ColumnByFieldName("货号") != null)
                goodsNo = Convert.ToString(gvData.GetFocusedRowCellValue("货号")).Trim();
            if (gvData.Columns.ColumnByFieldName("颜色编号") != null)
                colorNo = Convert.ToString(gvData.GetFocusedRowCellValue("颜色编号")).Trim();
            if (gvData.Columns.ColumnByFieldName("内长") != null)
                inLong = Convert.ToString(gvData.GetFocusedRowCellValue("内长")).Trim();
            if (gvData.Columns.ColumnByFieldName("尺码") != null)
                size = Convert.ToString(gvData.GetFocusedRowCellValue("尺码")).Trim();

            DataTable dtDetail = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, DetailOption, warehouseNo, goodsNo, colorNo, inLong, size);
            DetailForm detailForm = new DetailForm(dtDetail, null);
            detailForm.ShowDialog();
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                #region 获取查询条件

                //取仓库编号
                string warehouseNo = string.Empty;
                if (bssWarehouse.SelectProperties.SelectedValue != null)
                    warehouseNo = (string)bssWarehouse.SelectProperties.SelectedValue;
                // With no warehouse selected the query stops here with a prompt, before any
                // condition building or server call.
                if (string.IsNullOrEmpty(warehouseNo))
                {
                    MessageBox.Show("请选择仓库!", "提示", MessageBoxButtons.OK);
                    return;
                }

                DataSet dsCondition = GetConditonDataSet();

                #endregion

                dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // The grid is bound only when at least one table came back. The "SizeClass" table
                // is optional and is attached only if present.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    if (dsResult.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                }
            }
            catch (Exception ex)
            {
                // Any failure during building or querying is shown as a message, and the grid
                // keeps its previous data.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 内部方法

        private void initializeExportItem()
        {
            DataSet dsExportItem = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2) popupEditE1.DataTable2 = dsExportItem.Tables[1];

            // Builds the full list of selectable output items: four color/length/size columns plus
            // the goods fields under the "G." prefix.
            DataTable dtOut = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtOut, "颜色编号", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "内长", "A.Long", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "尺码", "A.Size", true, true);
            ConditionGeneric.OutItemAddGoodsItem(dtOut, "G.", "货品资料");

            // Clone copies only the schema. Each saved item is moved, in saved order, from the
            // available list into the selected list, so the two never share a row.
            DataTable dtResult = dtOut.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow drSaved in dtSaved.Rows)
            {
                // Saved captions are matched against the ID column. Single quotes are doubled to
                // keep the Select filter expression valid, and a saved item no longer offered is
                // skipped.
                DataRow[] drs = dtOut.Select(string.Format("ID = '{0}'", drSaved["Caption"].ToString().Replace("'", "''")));
                if (drs.Length == 0) continue;
                DataRow dr = drs[0];

                dtResult.ImportRow(dr);
                dtOut.Rows.Remove(dr);
            }

            popupEditE1.DataTable1 = dtOut;
            popupEditE1.DataTable2 = dtResult;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        private DataSet GetConditonDataSet()
        {
            // The DataSet is named after the module and carries the warehouse filter, an optional
            // "GoodsFilter" table and the "OutItem" table.
            DataSet dsCondition = new DataSet(Module_Name);

            if (bssWarehouse.SelectProperties.SelectedValue != null)
            {
                string warehouseNo = (string)bssWarehouse.SelectProperties.SelectedValue;
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Warehouse_No", warehouseNo);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied because a DataTable can belong to only one DataSet. The
                // copy is renamed so the server finds it as "GoodsFilter".
                DataTable dtG = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtG.TableName = "GoodsFilter";
                dsCondition.Tables.Add(dtG);
            }

            //输出项目
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);

            // Marks every row as unchanged before the set is sent.
            dsCondition.AcceptChanges();

            return dsCondition;
        }

        #endregion

        #region 控件事件

        /// <summary>
        /// 仓库编号变动，同时改变仓库名称
        /// </summary>
        private void popupWarehouse_Validated(object sender, EventArgs e)
        {
            string warehouseNo = string.Empty;
            if (bssWarehouse.SelectProperties.SelectedValue != null)
                warehouseNo = (string)bssWarehouse.SelectProperties.SelectedValue;

            // The name is cleared first, so a stale name does not remain when the warehouse is
            // cleared or the lookup finds no row.
            txtWarehouse_Name.Text = string.Empty;
            if (!string.IsNullOrEmpty(warehouseNo))
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("Warehouse", "Warehouse_Na", "Warehouse_No", warehouseNo);
                // Shows the first column of the first returned row; a null or empty result leaves
                // the box blank.
                if (dtResult != null) if (dtResult.Rows.Count > 0) txtWarehouse_Name.Text = ConvertService.ConvertToString(dtResult.Rows[0][0]);
            }
        }

        #endregion
    }
}
