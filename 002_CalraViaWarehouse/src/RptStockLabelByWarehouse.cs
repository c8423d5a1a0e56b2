/*
 * Runs a stock-by-warehouse report and shows label details for it. The selected warehouses and
 * goods, plus the zero-stock checkbox, are packed into a condition DataSet and sent to the report
 * agent. The returned "ReportData" table is bound to the query panel's grid. Changing the focused
 * row or pressing Ctrl+3 shows a picture for that row's goods number. Double-clicking a row lists
 * its matching label numbers in a modal detail dialog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using DevExpress.XtraGrid.Views.Base;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public partial class RptStockLabelByWarehouse : DevExpress.XtraEditors.XtraForm
    {
        #region 变量定义
        /// <summary>
        /// Names the condition DataSet and identifies this report to the report agent, so it has to
        /// stay in step with the report definition used on the server side.
        /// </summary>
        const string Module_Name = "RptStockLabelByWarehouse";
        private string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";
        #endregion

        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public RptStockLabelByWarehouse()
        {
            // InitializeComponent must run first, because initialize and the handler hookups below
            // use queryPanel1 and the multi-select controls it creates.
            InitializeComponent();
            initialize();
            // KeyPreview lets the form receive Ctrl+3 even while the grid has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptStockByWarehouse_KeyDown);
            queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }
        #endregion

        #region 界面初始化
        /// <summary>
        /// 界面本地化
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection propColl = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(propColl, "Title", this.Text);
            noGoods = CalraVia.Generic.Util.GetItem(propColl, "NoGoods", "NoGoods");
            msgCaption = CalraVia.Generic.Util.GetItem(propColl, "MsgCaption", "MsgCaption");

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);

            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void initialize()
        {
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            // The standard export button depends on the "AllowToExcel" right, while the picture
            // export button is gated separately by "AllowPictureToExcel" on Load.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }
        #endregion

        #region 初始化DataSet
        /// <summary>
        /// 获取查询过滤使用的DataSet
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // A filter table is added only when its control returns a non-null selection, so an
            // empty selection leaves that table out of the DataSet entirely.
            DataSet dsCondition = new DataSet(Module_Name);
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The table is copied because a DataTable can belong to only one DataSet, and
                // renaming it in place would rename the control's own table.
                DataTable tCustomer = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                tCustomer.TableName = "WarehouseFilter";
                dsCondition.Tables.Add(tCustomer);
            }
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable tGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                tGoods.TableName = "GoodsFilter";
                dsCondition.Tables.Add(tGoods);
            }
            // The checkbox is sent as the string "1" or "0" rather than as a bool.
            string isShowNoQtyRecord = chkIsShowNoQtyRecord.Checked ? "1" : "0";
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "IsShowNoQtyRecord", isShowNoQtyRecord);

            DataTable t = new DataTable();
            t.TableName = "OutItem";
            dsCondition.Tables.Add(t);

            // AcceptChanges moves every added row from Added to Unchanged before the DataSet is
            // handed to the agent.
            dsCondition.AcceptChanges();
            return dsCondition;
        }
        #endregion

        #region 事件区
        /// <summary>
        /// 查询请求事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet dsCondition = getConditonDataSet();

                DataSet dsReport = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // The header is cleared on every query so that repeated queries do not stack up
                // header lines; the new line records the filter text shown in both selectors.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}", bmsWarehouse.Text, bmsGoods.Text));
                // When the agent returns no tables, the grid keeps showing the previous result,
                // and a missing "SizeClass" table leaves the previous SizeTable in place.
                if (dsReport.Tables.Count > 0)
                {
                    if(dsReport.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dsReport.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsReport.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from building the conditions or from the agent call, is shown as an
                // information box and leaves the grid as it was.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }
        /// <summary>
        /// Focus changes pass true and Ctrl+3 passes false; isRefresh is handed straight to
        /// ShowPicture. Column index i is also used to index the focused DataRow, so grid columns
        /// must follow the data table's column order.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
            {
                return;
            }
            string goodsno = "";
            string goodsName = "";
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string Caption = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                // Matching is by substring of the FieldName. With columns [货号, 货品名称], the in-loop
                // call is skipped because the name is still empty, and the call after the loop
                // then uses both values.
                if (Caption.Contains("货品名称"))
                {
                    goodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (Caption.Contains("货号"))
                {
                    goodsno = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh , goodsno, goodsName);
                    }
                }
            }
            if (goodsno != "" )
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsno, goodsName);
            }
        }
        private void RptStockByWarehouse_KeyDown(object sender, KeyEventArgs e)
        {
            // Either the main-row 3 key or the numeric-pad 3 triggers it, but only while Ctrl is
            // held.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dtDataSource = queryPanel1.GridControl.DataSource;
            // Nothing is exported when no data is bound or when the table has no rows.
            if (dtDataSource == null) return;
            if (dtDataSource.Rows.Count <= 0) return;

            // Image export needs both the picture column and the goods-number column; otherwise
            // the grid is exported through the plain Excel path.
            if (dtDataSource.Columns.Contains("图片") && dtDataSource.Columns.Contains("货号"))
            {
                queryPanel1.GridControl.ExportToXlsByImage("图片", "货号");

            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }
        }

        private void RptStockByWarehouse_Load(object sender, EventArgs e)
        {
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataRow dr = queryPanel1.GridControl.GridView.GetFocusedDataRow();
                if (dr == null) return;

                // Indexing a column that is missing from the row throws; the catch below reports
                // it as a message instead.
                string goodsno = dr["货号"].ToString();
                string colorId = dr["颜色编号"].ToString();
                string long_S = dr["内长"].ToString();
                string sizeId = dr["尺码"].ToString();
                string warehouseId = dr["仓库编号"].ToString();
                // Single quotes are doubled so that each value stays inside its SQL literal, for
                // example O'K becomes O''K.
                string sqlWhere = String.Format("and Goods_No='{0}' and ColorID='{1}' and Long='{2}' and Size='{3}' and Warehouse_No='{4}'",
                    goodsno.Replace("'", "''"), colorId.Replace("'", "''"), long_S.Replace("'", "''"), sizeId.Replace("'", "''"), warehouseId.Replace("'", "''"));

                // Only the first returned table is read, and from it only LabelNo is used.
                DataTable dtResult = Torvoza.Fgs.Agent.Generic.GetTableData("GoodsLabel", "LabelNo", sqlWhere).Tables[0];
                DataTable dtDetail = new DataTable();
                dtDetail.Columns.Add("货号");
                dtDetail.Columns.Add("可用标签");
                dtDetail.Columns.Add("所属仓库");

                foreach (DataRow rowSource in dtResult.Rows)
                {
                    // Each label becomes one detail row that carries the clicked row's goods
                    // number and warehouse; when no labels match, the dialog opens empty.
                    dtDetail.Rows.Add(new object[] { goodsno, rowSource["LabelNo"], warehouseId });
                }
                DetailForm frmDetail = new DetailForm(dtDetail, null);
                frmDetail.Text = "标签明细";
                // ShowDialog is modal, so the report form waits until the detail dialog is closed.
                frmDetail.ShowDialog();
                
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
