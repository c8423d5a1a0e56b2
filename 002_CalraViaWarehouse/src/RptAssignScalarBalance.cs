/*
 * A form for the quota balance report. The Load handler focuses the warehouse picker, locks the
 * quota selector and calls initialize, which localizes captions, fills the pickers, installs the
 * quota filter and wires the query and grid double-click handlers. A valid warehouse unlocks the
 * quota selector, and changing the warehouse clears the quotas already chosen. A query packs
 * warehouse, quota, goods and output-column choices into one DataSet, sends it to
 * Report.GetRptData and binds the returned ReportData table to the grid. Double-clicking certain
 * numeric cells fetches and shows the matching detail rows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Data;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;

using Torvoza.Core;
using Dorvitec.Generic;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using CalraVia.Define;

using Torvoza.Controls;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public partial class RptAssignScalarBalance : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The same key is used for locale strings, saved output columns, report data and detail
        /// calls, and popupEditE1.Module, so all of them refer to one report definition.
        /// </summary>
        const string Module_Name = "RptAssignScalarBalance";   //模块名
        /// <summary>
        /// Filled once per load from the service's maximum size count.
        /// </summary>
        private int _SizeCount = 0;

        public RptAssignScalarBalance()
        {
            // InitializeComponent must run first so queryPanel1 exists. The export button then
            // replaces the designer's true and shows only when the user holds the AllowToExcel
            // right.
            InitializeComponent();

            //是否有导出报表权限
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Each caption passes its current designer text as the fallback, so untranslated items
        /// keep their default wording.
        /// </summary>
        private void locale()
        {
            PropertyCollection locales = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            Text = CalraVia.Generic.Util.GetItem(locales, "Title", Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bmsAssignScalar.Caption = Torvoza.Eip.LanguageManager.GetLanguage("", "", "额度设置");
            sltWarehouse.Text = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, sltWarehouse.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();

            locale();
            // Fills the warehouse picker with the warehouses open to the logged-in user.
            Torvoza.Eip.BusinessCommon.InitSelectWarehouse(Torvoza.Common.GlobalObject.UserID, false, null, sltWarehouse, null);

            // The filter is wrapped and registered as the selector's first filter control.
            // sltWarehouse_Validating reads it back from index 0, so it must stay first.
            DorvitecControl en = new DorvitecControl();
            AssignScalarSelectFilter filter = new AssignScalarSelectFilter();
            // Each time the filter raises DatsSourceChanged, its DataSource becomes the quota
            // selector's list.
            filter.DatsSourceChanged += new EventHandler<EventArgs>(AssignScalarSelectFilter_DatsSourceChanged);
            en.Control = filter;
            bmsAssignScalar.FormMultiSelect.FilterProperties.AlFilterControls.Add(en);
            bmsAssignScalar.SelectProperties.DataSourceCaptions = filter.GetGridCaption();

            // These handlers are wired in Load rather than the constructor, so querying and
            // drill-down work only after the form has loaded.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void AssignScalarSelectFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            AssignScalarSelectFilter filter = (AssignScalarSelectFilter)sender;
            bmsAssignScalar.SelectProperties.DataSource = filter.DataSource;
        }

        #region Export Item

        /// <summary>
        /// Builds the full list of optional output columns, then moves every saved column into the
        /// selected list. Each column therefore ends up in exactly one of the two popup tables.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable allItems = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(allItems,"订单号", "a.OrderID", true, true);
            ConditionGeneric.OutItemAdd(allItems, "颜色编号", "Da.ColorID", true, true);
            ConditionGeneric.OutItemAdd(allItems, "颜色说明", "e.Color", true, true);
            ConditionGeneric.OutItemAdd(allItems, "内长", "Da.Long", true, true);
            ConditionGeneric.OutItemAdd(allItems, "尺码", "Da.Size", true, true);

            DataTable selectedItems = allItems.Clone();
            DataTable tableS = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in tableS.Rows)
            {
                // Saved rows are matched on their Caption against the item ID. Unmatched saved
                // rows are skipped, and selected items keep the saved table's order.
                DataRow[] rows = allItems.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                DataRow row2 = rows[0];
                selectedItems.ImportRow(row2);
                allItems.Rows.Remove(row2);
            }

            popupEditE1.DataTable1 = allItems;
            popupEditE1.DataTable2 = selectedItems;
        }

        #endregion

        /// <summary>
        /// The DataSet name and table names (Warehouse_No, AssignScalarFilter, GoodsFilter,
        /// OutItem) form the condition set handed to GetRptData.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsCondition = new DataSet(Module_Name);
            // With no warehouse chosen, no warehouse filter table is added.
            if (!string.IsNullOrEmpty(sltWarehouse.Value))
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Warehouse_No", sltWarehouse.Value);

            DataTable tableS = bmsAssignScalar.SelectProperties.GetSelectedDataTable(true);
            if (tableS.Columns.Contains("AssignScalarID"))
            {
                // The quota key leaves under the column name ID, not AssignScalarID.
                tableS.Columns["AssignScalarID"].ColumnName = "ID";
            }

            if (tableS != null)
            {
                DataTable table = tableS.Copy();
                table.TableName = "AssignScalarFilter";
                dsCondition.Tables.Add(table);
            }

            // When the goods selector returns null, no GoodsFilter table is added.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table.TableName = "GoodsFilter";
                dsCondition.Tables.Add(table);
            }

            // OutItem is always sent. It carries the output columns currently chosen in the popup.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);

            // Marks every row unchanged before the set is sent.
            dsCondition.AcceptChanges();
            return dsCondition;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm wdf = null;
            try
            {
                // Both checks stop before the wait dialog opens, so an early return leaves nothing
                // to close.
                if (string.IsNullOrEmpty(ConvertService.ConvertToString(sltWarehouse.Value)))
                {
                    BusinessCommon.ShowMessage("请选择仓库", "提示");
                    sltWarehouse.Focus();
                    return;
                }
                DataTable tempAssign = bmsAssignScalar.SelectProperties.GetSelectedDataTable(true);
                if (tempAssign == null)
                {
                    BusinessCommon.ShowMessage("请选择对应额度！", "提示");
                    bmsAssignScalar.Focus();
                    return;
                }

                wdf = new DevExpress.Utils.WaitDialogForm();
                wdf.Caption = "正在统计数据......";

                DataSet ds = getConditonDataSet();
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // If the result has no ReportData table, the grid keeps its previous contents.
                if (dsResult.Tables["ReportData"] != null)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }

                wdf.Caption = "完成";
            }
            finally
            {
                // Runs even when the query throws, so the wait dialog never stays open.
                if (wdf != null) wdf.Close();
            }
        }

       
        private void RptShelfStockReport_Load(object sender, EventArgs e)
        {
            sltWarehouse.Focus();
            // The quota selector stays read-only until warehouse validation finds a value.
            bmsAssignScalar.Properties.ReadOnly = true;

            initialize();
        }

        /// <summary>
        /// Opens a detail window for the focused cell. Nothing happens without bound data and a
        /// focused column.
        /// </summary>
        void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (queryPanel1.GridControl.DataSource == null || queryPanel1.GridControl.GridView.FocusedColumn == null) return;
            DataTable tableBottom = ((DataTable)popupEditE1.ResultValue).Copy();
            string warehouseno = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("仓库编号"));
            string goodsno = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));
            string id = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("额度编号"));
            string colorno = string.Empty;
            string goodslong = string.Empty;
            string sizename = string.Empty;
            // Colour, inner length and size are read from the row only when they were chosen as
            // output columns. Otherwise they go to the detail query as empty strings.
            DataRow[] rows = tableBottom.Select("FieldCaption = '颜色编号'");
            if (rows.Length != 0)
            {
                colorno = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号"));
            }
            rows = tableBottom.Select("FieldCaption = '内长'");
            if (rows.Length != 0)
            {
                goodslong = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长"));
            }
            rows = tableBottom.Select("FieldCaption = '尺码'");
            if (rows.Length != 0)
            {
                sizename = Dorvitec.Generic.GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("尺码"));
            }

            DataSet dsResult = queryPanel1.GridControl.DataSource.DataSet;
            string sql = string.Empty;
            // The size name is turned into the goods' size field name for the detail query.
            string fieldname = Torvoza.Fgs.Agent.Generic.GetGoodsSizeField(goodsno, sizename);

            // Only two columns drill down. A double-click on a 发货数 cell calls GetDeliveryDetail
            // with that row's quota, warehouse, goods, colour, length and size field. Any other
            // column does nothing.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "配货未发货数")
            {
                sql = "GetSortingDetail";
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "发货数")
            {
                sql = "GetDeliveryDetail";
            }

            if (sql != "")
            {
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, sql
                    , id, warehouseno, goodsno, colorno, goodslong, fieldname);

                DetailForm df = new DetailForm(dt, null);
                df.ShowDialog();
            }
        }

        /// <summary>
        /// 判断额度编号
        /// </summary>
        private void sltWarehouse_Validating(object sender, CancelEventArgs e)
        {
            // The read-only state is updated on every validation, even when the value is
            // unchanged.
            if (string.IsNullOrEmpty(sltWarehouse.Value))
            {
                bmsAssignScalar.Properties.ReadOnly = true;
            }
            else
            {
                bmsAssignScalar.Properties.ReadOnly = false;
            }
            // Only a real change in the warehouse goes on to reset the quota choices.
            if (!sltWarehouse.IsModified) return;
            if (!sltWarehouse.IsValueChange()) return;

            var control = bmsAssignScalar.FormMultiSelect.FilterProperties.AlFilterControls[0] as DorvitecControl;
            var filter = control.Control as AssignScalarSelectFilter;
            // Quotas picked for the previous warehouse are cleared before the filter gets the new
            // warehouse number.
            bmsAssignScalar.SelectProperties.UnSelectAll();
            bmsAssignScalar.ResetText();
            filter.WarehouseNo = sltWarehouse.Value;
            
        }
    }
}
