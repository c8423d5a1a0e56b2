/*
 * Runs the warehouse order-logic shortfall report. On load, the form localizes its captions and
 * wires the query button. It also builds the output-column picker: a fixed list plus customer and
 * goods fields, with the user's saved choices moved into the selected list. A query packs the
 * customer, goods and warehouse filters, the order-type list, the vertical-size flag and the
 * chosen output columns into one DataSet of named tables and sends it to the report service. It
 * then binds the returned size and data tables to the grid and widens the quantity columns. A
 * separate button exports with pictures when the data has picture and goods-number columns.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data;
using CalraVia.Define;
using CalraVia.Generic;
using DorvitecControls;
using Dorvitec.Generic;
using Torvoza.Eip;
using System.Reflection;
using CalraVia.Component;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 总仓订货逻辑欠数表
    /// </summary>
    public partial class RptOrderLogOwe : DevExpress.XtraEditors.XtraForm
    {
        #region Property

        /// <summary>
        /// One key for many things: the DataSet name, the locale lookup, the popup's module, the
        /// saved-column lookup and the report id passed to GetRptData. Changing it changes all of
        /// them.
        /// </summary>
        private const string Module_Name = "RptOrderLogOwe";

        #endregion

        #region Constructs

        public RptOrderLogOwe()
        {
            InitializeComponent();            
            // This runs after InitializeComponent, so it overrides the designer's
            // ExportButtonVisible = true.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #endregion

        #region Method

        /// <summary>
        /// 多国语言
        /// </summary>
        private void locale()
        {
            // Each lookup receives the current designer text as its fallback, so missing entries
            // keep the built-in caption.
            PropertyCollection properties = Util.GetLocaleStrings(Module_Name);
            Text = Util.GetItem(properties, "Title", Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);            
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);

            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

        /// <summary>
        /// 子控件的初始化
        /// </summary>
        private void initialize()
        {
            locale();
            // The query handler is attached here, and this method runs from the Load event, so the
            // query button does nothing before the form loads.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem()
        {
            // 输出项目表
            DataTable dtRpt = ConditionGeneric.CreateOutItemTable();

            // Each item is a caption, an SQL expression and two flags. Items whose expression is a
            // '#' placeholder rather than a table column are passed with both flags false.
            ConditionGeneric.OutItemAdd(dtRpt, "店铺编号", "t1.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "客户简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "订货类型", "t1.Type", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "货号", "t1.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "品名", "g.goods_name", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dtRpt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtRpt, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(dtRpt, "结算额", "#结算额#", false, false);
            // A typed NULL gives the output an image-typed column without reading any table.
            ConditionGeneric.OutItemAdd(dtRpt, "图片", "CAST(NULL AS IMAGE)", true, false);
            // The price columns exist only for users with this right. A saved selection naming
            // them finds no row below and is skipped.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtRpt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtRpt, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
            }
            ConditionGeneric.OutItemAdd(dtRpt, "仓库库存", "#仓库库存#", false, false);
            ConditionGeneric.OutItemAdd(dtRpt, "仓库可用库存", "#仓库可用库存#", false, false);
            ConditionGeneric.OutItemAddCustItem(dtRpt, "ct.", "店铺资料");
            // UnitPrice is excluded here, so the goods-field list cannot add the price column
            // outside the right check above.
            ConditionGeneric.OutItemAddGoodsItem(dtRpt, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, giving an empty table for the selected items.
            DataTable dtSel = dtRpt.Clone();
            DataTable dtSave = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSave.Rows)
            {
                // A saved Caption is matched against the ID column. Saved entries with no match,
                // such as a price item without the right, are skipped.
                DataRow[] rows = dtRpt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (rows.Length == 0)
                    continue;
                DataRow newRow = rows[0];

                dtSel.ImportRow(newRow);
                // Removing the row keeps each item in only one list. A duplicate saved caption
                // finds nothing the second time and is skipped.
                dtRpt.Rows.Remove(newRow);
            }

            // 输出项目赋值
            popupEditE1.DataTable1 = dtRpt;
            // DataTable1 holds the items still available, and DataTable2 holds the saved selection
            // in saved order.
            popupEditE1.DataTable2 = dtSel;
        }

        /// <summary>
        /// 构建参数数据集
        /// </summary>
        /// <returns>数据集, 如果未把输出栏位添加到返回表格的话, 查询会失败</returns>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            //表名要和存储过程中的一致
            if (cTreCustomer.SelectData != null)
            {
                // The copy is renamed, so the control's own table keeps its name. The table name
                // must match what the stored procedure expects.
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }
            // When nothing is selected this returns null and no GoodsFilter table is sent.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "WarehouseFilter";
                ds.Tables.Add(dt);
            }

            // Builds a quoted list from the Text of each checked box. For example, with 期货 and 铺货
            // checked it builds ",'期货','铺货'", and dropping the first comma gives "'期货','铺货'". If
            // nothing is checked, an empty string is sent. locale() never changes these captions,
            // so the sent values stay fixed.
            string types = ""; 
            if (checkEditQi.Checked) types += ",'" + checkEditQi.Text + "'";
            if (checkEditBu.Checked) types += ",'" + checkEditBu.Text + "'";
            if (checkEditPu.Checked) types += ",'" + checkEditPu.Text + "'";
            if (checkEditMai.Checked) types += ",'" + checkEditMai.Text + "'";
            if (types.Length > 0)
            {
                types = types.Remove(0, 1);
            }
            ConditionGeneric.AppendOtherFilterTable(ds, "OrderType", types);
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVerticalSize", chkVerticalSize.Checked ? "1" : "0");

            // This assumes ResultValue is a DataTable; the query handler checks it first. The
            // method's own comment says the query fails without the OutItem table.
            DataTable dtResult = ((DataTable)popupEditE1.ResultValue).Copy();
            dtResult.TableName = "OutItem";
            ds.Tables.Add(dtResult);

            // Marks every row as unchanged before the set is sent.
            ds.AcceptChanges();

            return ds;
        }

        #endregion

        #region EventTrigger

        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // The null check and the zero-row check below give the same prompt and move focus
                // back to the column picker.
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

                DataSet dsParam = getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsParam, ReportHelper.Operator);

                // Clearing first stops the Excel header lines from piling up across queries. The
                // customer and goods texts are separated by a tab.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", cTreCustomer.Text, bmsGoods.Text));

                // When no tables come back, the grid keeps the previous result.
                if (ds.Tables.Count > 0)
                {
                    // Tables are fetched by name, so a missing table gives null.
                    queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];

                    DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col = null;
                    // Quantity fields are named "<caption>$数量". Which ones exist depends on the
                    // chosen output columns, so each is widened to 100 only if found.
                    col = queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("仓库库存$数量");
                    if (col != null)
                    {
                        col.Width = 100;
                    }
                    col = queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("仓库可用库存$数量");
                    if (col != null)
                    {
                        col.Width = 100;
                    }
                    col = queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("逻辑欠数$数量");
                    if (col != null)
                    {
                        col.Width = 100;
                    }
                    col = queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("出货$数量");
                    if (col != null)
                    {
                        col.Width = 100;
                    }
                    col = queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("配货未出$数量");
                    if (col != null)
                    {
                        col.Width = 100;
                    }
                    col = queryPanel1.GridControl.GridView.Columns.ColumnByFieldName("订货$数量");
                    if (col != null)
                    {
                        col.Width = 100;
                    }

                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure, whether in building parameters, the service call or binding, only
                // shows its message; the grid is left as it was.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        /// <summary>
        /// 窗体加载
        /// </summary>
        private void RptStock_Load(object sender, EventArgs e)
        {
            initialize();
            // This button uses a different right than the grid's own export button.
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // 要导出的Excel包含图片
            DataTable dt = queryPanel1.GridControl.DataSource;
            // With no data bound, or no rows, nothing is exported.
            if (dt == null) return;
            if (!(dt.Rows.Count > 0)) return;
            // The picture export needs both the 图片 column and the 货号 column. Otherwise the plain
            // grid export runs.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }

        }
        #endregion
    }
}
