/*
 * A report form that gathers filter choices (warehouse, goods, customers, 额度 entries and output
 * columns), sends them as one condition DataSet to Agent.Report.GetRptData, and binds the returned
 * "ReportData" table to the query panel's grid. Choosing a warehouse fills in its name and reloads
 * the 额度 list for that warehouse, so the 额度 filter only has data after a warehouse has been
 * picked. Double-clicking a cell in one of two quantity columns opens a detail dialog for the
 * focused row. The constructor must run InitializeComponent before Initialize, because Initialize
 * reads and rewires the designer-built controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using System.Data;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Generic;
using Torvoza.Eip;
using Torvoza.Core;
using CalraVia.Component;
using DorvitecControls;
using DevExpress.XtraGrid.Views.Grid;
using Agent = Torvoza.Fgs.Agent;
namespace CalraVia.Warehouse
{
    public partial class RptScalarOrderOwe : XtraForm
    {
        /// <summary>
        /// Report key passed to the report agent calls, the saved-output lookup and the condition
        /// DataSet name; it is set at the start of Initialize, before initializeExportItem reads
        /// it.
        /// </summary>
        private string Module_Name;
        /// <summary>
        /// Replaced by each query that reaches the agent; an exception during the query leaves the
        /// previous result.
        /// </summary>
        private DataSet dsResult;//搜索出的结果集
        /// <summary>
        /// 构造函数
        /// </summary>
        public RptScalarOrderOwe()
        {
            InitializeComponent();
            Initialize();
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Initialize()
        {
            // Must be set before initializeExportItem below, which uses it to load export items
            // and saved columns.
            this.Module_Name = "RptScalarOrderOwe";
            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            this.bssWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bssWarehouse.Caption);
            this.lblGoods_No.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods_No.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            initializeExportItem();
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            this.bssWarehouse.Validated += new System.EventHandler(this.popupWarehouse_Validated);
            BusinessControlComm.InitWarehouseSingleSelectControl(bssWarehouse, true);
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false);
        }
        /// <summary>
        ///额度的初始化
        /// </summary>
        private void RefreashScalarControl()
        {
            // When no warehouse is selected, the lookup runs with an empty warehouse number.
            string warehouse_No = string.Empty;
            if (bssWarehouse.SelectProperties.SelectedValue != null) warehouse_No = (string)bssWarehouse.SelectProperties.SelectedValue;
            DataTable dtScalar = Agent.Generic.GetDataTable("AssignScalar", "Warehouse_No", warehouse_No);
            List<DataColumn> listRemove = new List<DataColumn>();

            // IndexOf returns -1 for a missing column, so only the columns actually present are
            // kept; e.g. columns AssignScalarID, Warehouse_No, Remark give i=0, i1=2 and only
            // Warehouse_No is removed.
            int i = dtScalar.Columns.IndexOf("AssignScalarID");
            int i1 = dtScalar.Columns.IndexOf("Remark");
            // Columns are collected first and removed in a second loop, because removing inside
            // this loop would shift the indices being compared.
            for (int j = 0; j < dtScalar.Columns.Count; j++)
            {
                if (j != i && j != i1)
                {
                    listRemove.Add(dtScalar.Columns[j]);
                }
            }
            foreach (DataColumn col in listRemove)
            {
                dtScalar.Columns.Remove(col);
            }

            // The trimmed table matches the two captions registered in initializeExportItem; the
            // text is cleared so a selection made for another warehouse is not still displayed.
            this.chkScalar.SelectProperties.DataSource = dtScalar;
            this.chkScalar.ResetDisplayText();
            this.chkScalar.Text = "";
        }
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            GridView view = this.queryPanel1.GridControl.GridView;
            if (view == null || view.FocusedColumn == null) return;
            string FieldName = view.FocusedColumn.FieldName;
            int QueryType = 0;
            // Only these two column captions lead to a detail query, as type 1 or 2; every other
            // column returns without doing anything.
            switch (FieldName.ToLower())
            {
                case "配货未发数":
                    QueryType = 1;
                    break;
                case "出货数":
                    QueryType = 2;
                    break;
            }
            if (QueryType == 0)
            {
                return;
            }
            string WarehouseID = string.Empty;
            string Assign_Scalar_ID = string.Empty;
            string Xiaoshou_Channel_ID = string.Empty;
            string OutFromWay = string.Empty;
            string OrderID = string.Empty;
            string GoodsNO = string.Empty;
            string Color = string.Empty;
            string Long = string.Empty;
            string Size = string.Empty;
            // Field names are collected so that only columns present in the current grid are read;
            // absent ones stay empty strings.
            List<string> listColumnName = new List<string>();
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in view.Columns)
            {
                string FieldName1 = col.FieldName;
                listColumnName.Add(FieldName1);
            }
            // Convert.ToString turns null or DBNull into an empty string, so Trim is safe on empty
            // cells.
            if (listColumnName.Contains("仓库编号")) WarehouseID = Convert.ToString(view.GetFocusedRowCellValue("仓库编号")).Trim();
            if (listColumnName.Contains("额度编号")) Assign_Scalar_ID = Convert.ToString(view.GetFocusedRowCellValue("额度编号")).Trim();
            if (listColumnName.Contains("店铺编号")) Xiaoshou_Channel_ID = Convert.ToString(view.GetFocusedRowCellValue("店铺编号")).Trim();
            if (listColumnName.Contains("出货方式")) OutFromWay = Convert.ToString(view.GetFocusedRowCellValue("出货方式")).Trim();
            if (listColumnName.Contains("订单")) OrderID = Convert.ToString(view.GetFocusedRowCellValue("订单")).Trim();
            if (listColumnName.Contains("货号")) GoodsNO = Convert.ToString(view.GetFocusedRowCellValue("货号")).Trim();
            if (listColumnName.Contains("颜色")) Color = Convert.ToString(view.GetFocusedRowCellValue("颜色")).Trim();
            if (listColumnName.Contains("内长")) Long = Convert.ToString(view.GetFocusedRowCellValue("内长")).Trim();
            if (listColumnName.Contains("尺码")) Size = Convert.ToString(view.GetFocusedRowCellValue("尺码")).Trim();

            // QueryType and the nine row values are passed by position, so their order must match
            // what GetRptDetailData expects.
            DataTable dt = Agent.Report.GetRptDetailData(Module_Name, QueryType, WarehouseID, Assign_Scalar_ID, Xiaoshou_Channel_ID,
                OutFromWay, OrderID, GoodsNO, Color, Long, Size);
            DetailForm form = new DetailForm(dt, null);
            form.ShowDialog();
        }
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A warehouse is required; without one the user is told and no server call is
                // made.
                string warehouse_No = string.Empty;
                if (bssWarehouse.SelectProperties.SelectedValue != null) warehouse_No = (string)bssWarehouse.SelectProperties.SelectedValue;
                if (string.IsNullOrEmpty(warehouse_No))
                {
                    System.Windows.Forms.MessageBox.Show("请选择仓库!", "提示", MessageBoxButtons.OK);
                    return;
                }
                DataSet conditon = GetConditonDataSet();
                // The request carries the current operator along with the module key and
                // conditions.
                dsResult = Agent.Report.GetRptData(Module_Name, conditon, ReportHelper.Operator);
                // If no tables come back, the grid keeps its previous data; the SizeClass table is
                // optional and only set when present.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    if (dsResult.Tables.Contains("SizeClass"))
                        queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or querying is shown as a message instead
                // of escaping the click handler.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 计算条件
        /// </summary>
        /// <returns></returns>
        private DataSet GetConditonDataSet()
        {
            // Each filter goes in as its own named table, and only the filters that have a value
            // are added, except OutItem, which is always added.
            DataSet dsCondition = new DataSet(Module_Name);
            if (this.bssWarehouse.SelectProperties.SelectedValue != null)
            {
                string warehouse_No = (string)bssWarehouse.SelectProperties.SelectedValue;
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Warehouse_No", warehouse_No);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied because a DataTable can belong to only one DataSet, and adding one that
                // already belongs elsewhere throws.
                DataTable result = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                result.TableName = "GoodsFilter";
                dsCondition.Tables.Add(result);
            }
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable dtXiaoShouID = this.cTreCustomer.SelectData.Copy();
                dtXiaoShouID.TableName = "CustomerFilter";
                dsCondition.Tables.Add(dtXiaoShouID);
            }
            // DataSource is only set once a warehouse has been validated, so before that no 额度
            // filter table is added.
            if (chkScalar.SelectProperties.DataSource != null)
            {
                DataTable dtScalar = (DataTable)this.chkScalar.SelectProperties.GetSelectedDataTable(false);
                dtScalar.TableName = "AssignScalarFilter";
                dsCondition.Tables.Add(dtScalar);
            }
            // The chosen output columns come from the popup editor's result, copied and renamed to
            // OutItem.
            DataTable outItem = (DataTable)this.popupEditE1.ResultValue;
            outItem = outItem.Copy();
            outItem.TableName = "OutItem";
            dsCondition.Tables.Add(outItem);
            // Marks every row as unchanged before the DataSet is handed to the report agent.
            dsCondition.AcceptChanges();
            return dsCondition;
        }
        /// <summary>
        /// 仓库修改后验证
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void popupWarehouse_Validated(object sender, EventArgs e)
        {
            string code = string.Empty;
            if (bssWarehouse.SelectProperties.SelectedValue != null) code = (string)bssWarehouse.SelectProperties.SelectedValue;
            // Cleared first so a previous warehouse name does not remain when the code is empty or
            // the lookup finds no row.
            txtWarehouse_Name.Text = string.Empty;
            if (!string.IsNullOrEmpty(code))
            {
                // Looks up the Warehouse_Na column for this Warehouse_No and shows the first cell
                // of the first row.
                DataTable dt = Agent.Generic.SelectTableDataByID("Warehouse", "Warehouse_Na", "Warehouse_No", code);
                if (dt != null) if (dt.Rows.Count > 0) txtWarehouse_Name.Text = ConvertService.ConvertToString(dt.Rows[0][0]);

                // Runs only for a non-empty code, so clearing the warehouse leaves the earlier 额度
                // list in place.
                RefreashScalarControl();
            }
        }
        #region Export
        /// <summary>
        /// 初始化可导出项
        /// </summary>
        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];

            ///可导出项
            DataTable dtCan = ConditionGeneric.CreateOutItemTable();
            // Each entry pairs a grid caption with its source column expression; the captions
            // match the field names read in GridView_DoubleClick.
            ConditionGeneric.OutItemAdd(dtCan, "订单", "A.OrderID", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "品名", "Goods.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "颜色说明", "vGoodsColor.Color", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "内长", "A.Long", true, true);
            ConditionGeneric.OutItemAdd(dtCan, "尺码", "A.Size", true, true);

            // Captions for the two columns RefreashScalarControl keeps in the 额度 table.
            Dictionary<string, string> captions = new Dictionary<string, string>();
            captions.Add("AssignScalarID", "额度编号");
            captions.Add("Remark", "额度说明");
            this.chkScalar.SelectProperties.DataSourceCaptions = captions;

            ///用户常用项
            DataTable dtSel = dtCan.Clone();
            // Saved items for this operator move from the available list to the selected list in
            // saved order; e.g. saved "货号" and "颜色" leave six available rows and two selected, and
            // captions not in the list are skipped.
            DataTable temp = Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in temp.Rows)
            {
                DataRow[] rows = dtCan.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                DataRow dr = rows[0];

                // The row is imported before being removed, because removal detaches it from
                // dtCan.
                dtSel.ImportRow(dr);
                dtCan.Rows.Remove(dr);
            }

            // These two lists replace the tables assigned from ReportBusiness above.
            popupEditE1.DataTable1 = dtCan;
            popupEditE1.DataTable2 = dtSel;
        }
        #endregion
    }
}
