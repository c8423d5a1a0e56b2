/*
 * Builds the warehouse stock-count difference report: the constructor localizes captions, fills
 * the output-column picker (restoring the user's saved choice) and sets up the warehouse and goods
 * multi-selects. A query click checks that output columns are chosen, packs every filter into one
 * DataSet and sends it to Torvoza.Fgs.Agent.Report.GetRptData. The returned SizeClass and
 * ReportData tables are bound to the query panel's grid. Moving the grid focus or pressing Ctrl+3
 * shows the focused row's goods picture, and a rights-gated button exports the grid with pictures.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using Dorvitec.Generic;
using CalraVia.Define;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    public partial class RptPDDiffWarehouse : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as the DataSet name, the output picker's module, the key for saved output items
        /// and the report id sent to GetRptData, so changing it changes every one of these lookups.
        /// </summary>
        private const string Module_Name = "RptPDDiffWarehouse";

        public RptPDDiffWarehouse()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it sets properties on the controls
            // created there.
            initialize();
            KeyPreview = true;
            KeyDown += new KeyEventHandler(RptPDDiffWarehouse_KeyDown);
            // Each focus change in the result grid refreshes the goods picture for the new row.
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged); 
            // The picture export button is shown only to operators who have the
            // AllowPictureToExcel right.
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");

        }
        void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            // The sender must be a GoodsSelectFilter, otherwise the cast throws; its data source
            // becomes the goods picker's list.
            var goodsMultiSelectControlFilter = (Torvoza.Eip.GoodsSelectFilter)sender;
            this.bmsGoods.SelectProperties.DataSource = goodsMultiSelectControlFilter.DataSource;
        }
        private void locale()
        {
            // 变更标签显示
            System.Data.PropertyCollection ps = Util.GetLocaleStrings("Rpt_RptPDDiffWarehouse");
            // Each caption is looked up in the localized strings, and the current designer text is
            // passed as the fallback.
            this.Text = Util.GetItem(ps, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblPDDate.Text = Util.GetItem(ps, "lblPDDate", lblPDDate.Text);
            this.chkIsDiffAsPdSubStock.Text = Util.GetItem(ps, "chkDiffMethod", chkIsDiffAsPdSubStock.Text);

            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
           
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, this.bmsWarehouse.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            // The count date starts as today; the designer disallows a null date.
            datePD.DateTime = DateTime.Today;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The grid's own export button depends on the AllowToExcel right, separate from the
            // picture export right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null); 
            
        }
        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem()
        {
            // Sets shared static decimal-place settings to 2 before the output items are built.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DecimalPalces.Percentage_DecimalPlaces = 2;
            // Each OutItemAdd call adds a selectable output column: a caption plus a SQL
            // expression, or a #...# placeholder passed with two false flags.
            var table = ConditionGeneric.CreateOutItemTable();

            //仓库相关
            ConditionGeneric.OutItemAdd(table, "仓库编号", "z.Warehouse_no");
            ConditionGeneric.OutItemAdd(table, "仓库名称", "w.Warehouse_na");

            ConditionGeneric.OutItemAdd(table, "货号", "z.Goods_no");
            ConditionGeneric.OutItemAdd(table, "品名", "g.Goods_Name");

            ConditionGeneric.OutItemAdd(table, "颜色编号", "z.ColorID");
            ConditionGeneric.OutItemAdd(table, "颜色说明", "vgc.Color");
            ConditionGeneric.OutItemAdd(table, "内长", "z.Long");
            ConditionGeneric.OutItemAdd(table, "尺码", "#尺码#", false, false);
           
            ConditionGeneric.OutItemAdd(table, "数量", "#数量#", false, false);
            // The picture column is a null IMAGE cast and is the only item here whose first flag
            // is true.
            ConditionGeneric.OutItemAdd(table, "图片", "CAST(NULL AS IMAGE)", true, false);

            // Price and amount columns are offered only when the operator has the matching right,
            // so without it they can never be selected.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(table, "吊牌价", "g.UnitPrice");

                ConditionGeneric.OutItemAdd(table, "吊牌金额", "#吊牌金额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(table, "公司计划成本价", "cpyp.CostPrice");
                ConditionGeneric.OutItemAdd(table, "公司计划成本金额", "#公司计划成本金额#", false, false);

                ConditionGeneric.OutItemAdd(table, "公司成本价", "gcp.CostPrice");
                ConditionGeneric.OutItemAdd(table, "公司成本金额", "#公司成本金额#", false, false);
            }

            ConditionGeneric.OutItemAddWarehouseItem(table, "w.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(table, "g.", "货品资料", "UnitPrice");

            // Clone copies only the schema, so outTable starts empty and receives the selected
            // items.
            var outTable = table.Clone();
            var saveTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Moves each saved caption from the available table to the selected table in saved
            // order; for example, saved rows 货号 and 品名 move those two items, and the rest stay
            // available. A saved caption with no matching ID is skipped.
            foreach (DataRow row in saveTable.Rows)
            {
                var rows = table.Select(string.Format("ID = '{0}'", row["Caption"]));
                if (rows.Length == 0) continue;
                var r = rows[0];
                outTable.ImportRow(r);
                table.Rows.Remove(r);
            }
            // DataTable1 holds the columns still available and DataTable2 holds the chosen ones.
            popupEditE1.DataTable1 = table;
            popupEditE1.DataTable2 = outTable;
        }

        private DataSet getConditonDataSet()
        {
            var ds = new DataSet(Module_Name);

            // A filter table is added only when the picker returns a selection; the table is
            // copied so renaming it leaves the control's own table unchanged.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                var goodsFilter = (bmsGoods.SelectProperties.GetSelectedDataTable(true)).Copy();
                goodsFilter.TableName = "GoodsFilter";
                ds.Tables.Add(goodsFilter);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                var warehouseFilter = (bmsWarehouse.SelectProperties.GetSelectedDataTable(true)).Copy();
                warehouseFilter.TableName = "WarehouseFilter";
                ds.Tables.Add(warehouseFilter);
            }
            // The date is sent as the editor's display text, and each check box is sent as "1" or
            // "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", datePD.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "IsContainsUnPostedBill", chkIsContainsUnPostedBill.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ds, "IsSizeVertical", chkIsSizeVertical.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ds, "IsDiffAsPdSubStock", chkIsDiffAsPdSubStock.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ds, "IsOnlyShowHasDiff", chkIsOnlyShowHasDiff.Checked ? "1" : "0");


            // Throws if ResultValue is null, so callers must check it first, as the query handler
            // does.
            var dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";

            ds.Tables.Add(dt);
            // Marks every row in the set as unchanged before it is sent.
            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and an empty result get the same prompt, and focus moves to the
                // picker so the user can choose columns.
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
                DataSet ds = getConditonDataSet();
                var table = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // Clearing first stops the export header from growing with each repeated query;
                // the lines record the filter texts used.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add("仓库:" + bmsWarehouse.Text + "\t" + "货号:" + bmsGoods.Text + "\t");
                queryPanel1.GridControl.XlsHeader.Add("盘点日期:" + datePD.Text + " ");

                // When no tables come back, the grid keeps whatever it showed before.
                if (table.Tables.Count > 0)
                {
                    // The size table is assigned before the data source.
                    queryPanel1.GridControl.SizeTable = table.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = table.Tables["ReportData"];
                    ((DevExpress.XtraGrid.Views.Grid.GridView)queryPanel1.GridControl.GridView).BestFitColumns(); 
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show(er.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }

        /// <summary>
        /// 显示货品图片
        /// </summary>
        void ShowPic(bool isRefresh)
        {
            // With no focused row there is nothing to show.
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;
            string en_styleNo = "", styleName = "";
            bool isHasGoodsNo = true;
            en_styleNo = ""; styleName = "";
            // Reads the focused row's value at the same index as the grid column; the view must be
            // a BandedGridView or the cast throws. For columns [货品名称, 货号], the picture is shown
            // inside the loop and again after it; for [货号, 货品名称], it is shown only after the loop.
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string colName = ((BandedGridView)queryPanel1.GridControl.GridView).Columns[i].FieldName;
                if (colName.Contains("货品名称"))
                    styleName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                if (colName.Contains("货号"))
                {
                    en_styleNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (styleName != "")
                    {                       
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, en_styleNo, styleName);
                        isHasGoodsNo = true;
                    }
                }
            }
            if (isHasGoodsNo)
            {
                // Uses the last goods number found, and is skipped when no 货号 column exists.
                if (en_styleNo != "")
                    Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, en_styleNo, styleName);

            }
        }

        void RptPDDiffWarehouse_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with 3 on either the main row or the numeric keypad; KeyPreview lets the form
            // see the key before the focused control.
            if (e.Control && e.KeyCode == System.Windows.Forms.Keys.D3
                    || e.Control && e.KeyCode == Keys.NumPad3)    //小键盘的3数值
            {
                // Passes false, whereas a focus change passes true.
                ShowPic(false);
            }
        }

        /// <summary>
        /// 带图片导出
        /// </summary>
        private void  btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt = queryPanel1.GridControl.DataSource; //将已排序的数据导出
            if (dt == null)
                return;
            // An empty result exports nothing.
            if (dt.Rows.Count > 0)
            {
                // Exporting with pictures needs both the 图片 and 货号 columns; otherwise a plain
                // Excel export is used.
                if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
                {
                    Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
                }
                else
                {
                    Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
                }
            }
        }
    }
}
