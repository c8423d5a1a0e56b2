/*
 * A goods analysis report form that collects warehouse, channel, supplier and goods filters plus a
 * chosen set of output columns into a DataSet, sends it to the report service, and shows the
 * returned "ReportData" table in the query panel's grid. The constructor and Load run first: Load
 * wires the query and double-click handlers, applies localized captions and fills the
 * output-column picker before any query can run. Double-clicking certain quantity cells asks the
 * service for detail rows for that goods code and category and opens them in a modal DetailForm. A
 * separate button exports the grid to Excel, embedding pictures when the result has them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPivotGrid.Data;
using DevExpress.Utils;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;

using Torvoza.Eip.BusinessControl;
using CalraVia.Component;
using CalraVia.Define;
using Dorvitec.Generic;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public partial class RptGoodsIntegrateAnalysis : DevExpress.XtraEditors.XtraForm 
    {
        const string Module_Name = "RptGoodsIntegrateAnalysis";
        private int _SizeCount = 0;

        public RptGoodsIntegrateAnalysis()
        {
            InitializeComponent();
            // The standard export button on the query panel depends on the "AllowToExcel" module
            // right, while the picture export button is controlled separately in the Load handler.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void locale()
        {
            // Each lookup falls back to the control's current designer text, so a missing
            // localized entry leaves the Chinese default in place.
            System.Data.PropertyCollection p = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = (string)CalraVia.Generic.Util.GetItem(p, "Title", this.Text);

            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            WebServiceDorvitecGeneric webService = new WebServiceDorvitecGeneric();
            _SizeCount = webService.GetMaxSizeCount();

            locale();
            // These handlers are attached in Load, not in the constructor, so queries and
            // double-clicks only work once the form has loaded.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null);
        }

        private void initializeExportItem()
        {
            // Builds the full list of selectable output columns, then splits it: c1 holds the
            // columns still available and c2 the columns the operator saved earlier.
            DataTable c1 = ConditionGeneric.CreateOutItemTable();
            // The picture column is emitted as a NULL image expression.
            ConditionGeneric.OutItemAdd(c1, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAddGoodsItem(c1, "g.", "货品资料", new string[] { "UnitPrice" });
            DataTable c2 = c1.Clone();

            DataTable dt = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved caption is matched against the ID column of c1; a match is copied into c2
            // and removed from c1, so c2 keeps the saved order. Captions with no match, including
            // a repeated caption whose row was already moved, are skipped.
            foreach (DataRow row in dt.Rows)
            {
                DataRow[] curRows = c1.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (curRows.Length <= 0) continue;
                DataRow c1Row = curRows[0];

                c2.ImportRow(c1Row);
                c1.Rows.Remove(c1Row);
            }
            popupEditE1.DataTable1 = c1;
            popupEditE1.DataTable2 = c2;
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            DataTable tb = null;

            // A null selection means that filter is not applied, and its table is left out of the
            // DataSet entirely.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied before renaming and adding, so the control's own table
                // keeps its name and is not attached to this DataSet, since a DataTable can belong
                // to only one DataSet.
                tb = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                tb.TableName = "GoodsFilter";
                ds.Tables.Add(tb);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                tb = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                tb.TableName = "WarehouseFilter";
                ds.Tables.Add(tb);
            }
            if (bmsCustomer.SelectData != null)
            {
                tb = bmsCustomer.SelectData.Copy();
                tb.TableName = "CustomerFilter";
                ds.Tables.Add(tb);
            }
            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                tb = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                tb.TableName = "SupplyFilter";
                ds.Tables.Add(tb);
            }

            // Unlike the filters, the output-column table is added unconditionally, so the picker
            // must always produce a DataTable here.
            tb = ((DataTable)popupEditE1.ResultValue).Copy();
            tb.TableName = "OutItem";
            ds.Tables.Add(tb);

            // Marks every copied row as unchanged before the set is sent.
            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm _dlg = null;
            try
            {
                _dlg = new DevExpress.Utils.WaitDialogForm();
                _dlg.Caption = "正在统计数据......";

                DataSet ds = getConditonDataSet();
                // Filter tables are identified by name (GoodsFilter, WarehouseFilter,
                // CustomerFilter, SupplyFilter, OutItem), so those names must match what the
                // report service expects.
                DataSet tmpds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // If the service returns no "ReportData" table, the grid keeps whatever it showed
                // before.
                if (tmpds.Tables["ReportData"] != null)
                {
                    queryPanel1.GridControl.DataSource = tmpds.Tables["ReportData"];
                    queryPanel1.GridControl.GridView.BestFitColumns();
                    // Picture display is set up after binding and fitting columns, since it works
                    // on the columns of the bound data.
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }

                _dlg.Caption = "完成";
            }
            finally
            {
                // The wait dialog is closed even when building the conditions or calling the
                // service throws; the exception still propagates to the caller.
                if (_dlg != null) _dlg.Close();
            }
        }

        private void RptGoodsIntegrateAnalysis_Load(object sender, EventArgs e)
        {
            initialize();

            // Picture export is gated by a different right ("AllowPictureToExcel") than the
            // ordinary export.
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (queryPanel1.GridControl.DataSource == null) return;

            // The goods code comes from the "货号" column of the focused row and is the key for
            // every detail request below.
            string goodsCode = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));
            DataSet ds = queryPanel1.GridControl.DataSource.DataSet;
            // The detail form needs the "SizeClass" table, which must arrive in the same result
            // DataSet as the bound "ReportData" table.
            DataTable sizeClassTable = ds.Tables["SizeClass"].Copy();

            // Column field names take the form group$column; each listed one maps to a detail
            // category key. For example, double-clicking "采购$数量" on a row whose 货号 is A01 requests
            // detail data with { "A01", "Purchase" }. Double-clicks on any other column do
            // nothing.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "期货$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "QiOrder" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "补货$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "BuOrder" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "Purchase" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "净回货$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "WareReceipt" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "净回货$净回货率")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "WareReceiptRate" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "发货$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "Delivery" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "零售$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "Check" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "库存$仓库")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "WarehouseStock" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "库存$店铺")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "CustomerStock" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "销售$批发数")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsCode, "DeliveryWareReturn" });
                DetailForm tmpForm = new DetailForm(dtResult, sizeClassTable);
                tmpForm.ShowDialog();
            }
        }

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // Nothing is exported until a query has bound a non-empty result.
            DataTable dataResult = queryPanel1.GridControl.DataSource;
            if (dataResult == null) return;
            if (dataResult.Rows.Count <= 0) return;

            // Picture export needs both the picture column and the goods-code column; without
            // either, the plain grid export is used instead.
            if (dataResult.Columns.Contains("图片") && dataResult.Columns.Contains("货号"))
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
            else
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
        }
    }
}
