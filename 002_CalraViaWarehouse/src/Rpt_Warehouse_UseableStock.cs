/*
 * Builds a warehouse usable-stock query from the warehouse and goods-number selectors, the
 * vertical-size check box and the chosen output columns, sends it as one DataSet to the report
 * agent, and binds the returned tables to the query panel's grid. The constructor runs initialize,
 * which sets captions, wires the query and double-click handlers, checks export rights and fills
 * the output-item picker, moving previously saved choices into its selected list. Each query
 * rebuilds the condition DataSet and stores the warehouse selection in dtWarehouseFilter.
 * Double-clicking an occupied-quantity cell reads the focused row, falls back to that stored
 * selection when the row has no warehouse number, and shows the detail in a modal DetailForm.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using CalraVia.Define;
using Dorvitec.Generic;
using CalraVia.Generic;
using System.Collections.Generic;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// 仓库可用库存
	/// </summary>
	public partial class Rpt_Warehouse_UseableStock : DevExpress.XtraEditors.XtraForm
    {
		/// <summary>
		/// One key for the export-item lookup, saved output items, report data, detail data and the
		/// output picker's Module.
		/// </summary>
		private const string Module_Name = "Rpt_Warehouse_UseableStock"; //模块名称
        /// <summary>
        /// Written only by getConditonDataSet and read by GridView_DoubleClick; null before the
        /// first query or when no warehouse was selected.
        /// </summary>
        private DataTable dtWarehouseFilter = null;//仓库过滤参数,处理多仓库问题

		#region 构造函数
		/// <summary>
		/// 构造函数
		/// </summary>
		public Rpt_Warehouse_UseableStock()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            // Must follow InitializeComponent, because everything it does works on the
            // designer-created controls.
            initialize();
		}
		#endregion

		#region 多语言处理
		private void locale()
		{
			// The resource key here differs from Module_Name; captions below come from shared
			// condition captions keyed by the module enum.
			PropertyCollection lo = Util.GetLocaleStrings("Rpt_Rpt_Warehouse_UseableStock");
			this.Text = Util.GetItem(lo, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition,dockPanel1.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);           
		}
		#endregion

		#region 初始化
		private void initialize()
		{
            locale();//多语言处理

			// Querying is driven entirely by the panel's query button; there is no automatic load.
			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);          

            popupEditE1.Module = Module_Name;
            
            //初始化输出项目
            initializeExportItem();

            // Plain Excel export needs the AllowToExcel right; the picture-export button is gated
            // separately at Load.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            // Set after the init call, replacing the designer's DisableTextEditor, so goods
            // numbers can be typed into the box.
            bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }
        #endregion

        #region 初始化输出项目
        private void initializeExportItem()
        {
            // These tables are replaced further down by the locally built available and selected
            // lists.
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);//此时有尺码项目
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count > 1)
                popupEditE1.DataTable2 = ds.Tables[1];

            #region 输出项目（用于输出项目）
            DataTable aDataTable1 = ConditionGeneric.CreateOutItemTable();

            // Each item pairs a caption with the server-side column expression it selects; the two
            // booleans vary per item, for example false, false for the tag amount.
            ConditionGeneric.OutItemAdd(aDataTable1, "仓库编号", "A.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "仓库名称", "W.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "品名", "G.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "内长", "A.Long", true, true);

            // getConditonDataSet drops this item from the output whenever sizes are not laid out
            // vertically.
            ConditionGeneric.OutItemAdd(aDataTable1, "尺码", "A.Size", true, true);

            ConditionGeneric.OutItemAdd(aDataTable1, "条形码", "#条形码#", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "仓位", "l.Location", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "吊牌价", "G.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(aDataTable1, "吊牌额", "#吊牌额#", false, false);
            ConditionGeneric.OutItemAdd(aDataTable1, "图片", "CAST(NULL AS IMAGE)", true, false);
            // Adds goods-data columns under the "G." prefix, leaving out UnitPrice because the tag
            // price item is already added above.
            ConditionGeneric.OutItemAddGoodsItem(aDataTable1, "G.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so the selected list starts empty with the same
            // columns.
            DataTable SelectedTable = aDataTable1.Clone();
            DataTable ds0 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Saved captions are matched against the ID column in saved order; a caption with no
            // match is skipped, and a duplicate caption is skipped too because its row has already
            // left aDataTable1.
            foreach (DataRow dr in ds0.Rows)
            {
                DataRow[] drs = aDataTable1.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0)
                    continue;
                DataRow dr1 = drs[0];
                // Copying the row to the selected list and then removing it keeps every item in
                // exactly one of the two lists.
                SelectedTable.ImportRow(dr1);

                aDataTable1.Rows.Remove(dr1);

            }



            popupEditE1.DataTable1 = aDataTable1;
            popupEditE1.DataTable2 = SelectedTable;



            #endregion
        }
                            
        #endregion

        #region 得到过滤条件DataSet
        /// <summary>
        /// Returns tables WarehouseFilter and GoodsFilter (each only when non-empty), the
        /// other-filter entries and OutItem, all with changes accepted.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            //仓库过滤参数
            dtWarehouseFilter = null;
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The filter is kept in a field because a later double-click reuses it to rebuild
                // the warehouse list. It is cleared on every query, so a query with no warehouse
                // chosen keeps no earlier selection.
                dtWarehouseFilter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWarehouseFilter.TableName = "WarehouseFilter";
                ds.Tables.Add(dtWarehouseFilter);
            }
            
            #region 其他过滤参数
            DataTable dtOtherFilter = new DataTable();
            dtOtherFilter.Columns.Add("FilterName"); //输出字段
            dtOtherFilter.Columns.Add("Goods_No");    //对应SERVER端字段
            dtOtherFilter.Columns.Add("CompareType"); //比较方式

            //过滤条件--货号
            BusinessCommon.AddFilterFromButtonEditMultiSelect(dtOtherFilter, "m_g_goods_no", "Goods_No", bmsGoods); 

            // Each FilterName is set to that row's goods number, so the two columns carry the same
            // value.
            foreach (DataRow row in dtOtherFilter.Rows)
            { 
                row["FilterName"] = row["Goods_No"];
            } 

            if (dtOtherFilter.Rows.Count > 0)
            {
                dtOtherFilter.TableName = "GoodsFilter";
                ds.Tables.Add(dtOtherFilter);
            }
            #endregion

            #region 其它过滤参数
            // Always sent, as "1" or "0", so the server knows the size layout even when no size
            // item was chosen.
            ConditionGeneric.AppendOtherFilterTable(ds, 
                "IsSizeOfVertical", chkSize.Checked ? "1" : "0");
            #endregion

            #region 输出表
            // Works on a copy so that removing the size item does not change the picker's own
            // selection.
            DataTable outItemTable = ((DataTable)popupEditE1.ResultValue).Copy();
            
            // Horizontal layout: the size row is taken out of the output and IsShowSize reports
            // whether it had been chosen, for example 尺码 selected gives a nonzero count and "1".
            // When the box is checked, sizes stay in OutItem and no IsShowSize is added.
            if (!chkSize.Checked)
            {
                int sizeRowCount = ConditionGeneric.OutItemDelete(outItemTable, "尺码");
                if (sizeRowCount == 0)
                {
                    ConditionGeneric.AppendOtherFilterTable(ds, "IsShowSize", "0");
                }
                else
                {                    
                    ConditionGeneric.AppendOtherFilterTable(ds, "IsShowSize", "1");
                }
            }

            outItemTable.TableName = "OutItem";
            ds.Tables.Add(outItemTable);
            #endregion

            // Marks all rows unchanged before the set is handed to the report agent.
            ds.AcceptChanges();

            return ds;
        }
        #endregion
        
        #region SQL查询
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and an empty result both stop the query with the same prompt and
                // put focus back on the picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                DataTable dtOutput = ((DataTable)popupEditE1.ResultValue).Copy();
                // Barcodes are per size, so outputting them is refused unless sizes are vertical.
                if (dtOutput.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (!chkSize.Checked)
                    {
                        XtraMessageBox.Show("输出条形码时，必须尺码竖排!");
                        return;
                    }
                }

                DataSet ds = getConditonDataSet();
                DataSet temps = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                if (temps.Tables.Count > 0)
                {
                    //保留与表原还有GridView的关系            
                    if (temps.Tables.Contains("SizeClass"))
                    {
                        // SizeClass is optional in the result; when present it is given to the
                        // grid before the data is bound.
                        queryPanel1.GridControl.SizeTable = temps.Tables["SizeClass"];
                    }

                    // The DataTableCollection indexer returns null for a missing name, so a result
                    // without ReportData binds nothing.
                    queryPanel1.GridControl.DataSource = temps.Tables["ReportData"];

                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);                    
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, fetching or binding is shown as a message and the form
                // stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 双击单元格，如果是占用数，显示明晰数据
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (queryPanel1.GridControl.GridView.FocusedColumn == null) return;
            // Only occupied-quantity columns open the detail: the exact name 占用数 or any field
            // starting with 占用$, case-insensitively.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName.StartsWith("占用$", StringComparison.OrdinalIgnoreCase) ||
                queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "占用数")
            {
                // Empty fallback used when the row has neither a warehouse number nor a warehouse
                // name.
                DataTable warehouseData = new DataTable();
                warehouseData.Columns.Add("Warehouse_No", typeof(string));
                warehouseData.Columns.Add("Warehouse_Na", typeof(string));

                string warehouse_no = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("仓库编号"));
                // Without a number, the warehouse is looked up by name, with single quotes doubled
                // inside the filter text.
                if (string.IsNullOrWhiteSpace(warehouse_no))
                {
                    string warehouse_na = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("仓库名称"));
                    if (!string.IsNullOrWhiteSpace(warehouse_na))
                    {
                        warehouseData = null;
                        warehouseData = Torvoza.Fgs.Agent.Generic.GetTableData("Warehouse", "Warehouse_No,Warehouse_Na",
                        string.Format("and Warehouse_Na='{0}'", warehouse_na.Replace("'", "''"))).Tables[0];
                    }
                }

                string goods_no = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));
                string colorid = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色"));
                string _long = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长"));
                // A result without SizeClass (as the query allows) gives the detail no size table.
                DataSet tempDataSet = queryPanel1.GridControl.DataSource.DataSet;
                DataTable sizeData = tempDataSet.Tables.Contains("SizeClass") ? tempDataSet.Tables["SizeClass"].Copy() : null;

                byte[] dataToSql = null;
                DataSet tempData = null;
                // A row with a warehouse number sends null; otherwise the warehouses of the last
                // query are sent, or the name lookup when that query chose none, compressed as a
                // DataSet.
                if (string.IsNullOrWhiteSpace(warehouse_no))
                {
                    tempData = new DataSet();
                    if (dtWarehouseFilter != null)
                        tempData.Tables.Add(dtWarehouseFilter.Copy());
                    else
                        tempData.Tables.Add(warehouseData.Copy());
                    dataToSql = Torvoza.Core.ZipService.CompressFromDataSet(tempData);//序列化--转换成字节类型
                }                
                // The server receives warehouse number, goods number, color, inner length and the
                // compressed warehouse data, in that order.
                DataTable Data = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { 
                    warehouse_no, goods_no, colorid, _long, dataToSql });

                DetailForm sizeSt = new DetailForm(Data, sizeData);
                // Modal, so tempData is disposed only after the detail window closes.
                sizeSt.ShowDialog();

                if (tempData != null)
                    tempData.Dispose();
            }
            
        }
        #endregion

        #region 带图片导出
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the grid has no data or no rows.
            DataTable FeeData = queryPanel1.GridControl.DataSource;
            if (FeeData == null)
                return;
            if (FeeData.Rows.Count <= 0)
                return;

            // Picture export needs both the picture column and the goods-number column; otherwise
            // the grid view is exported as a plain Excel file.
            if (FeeData.Columns.Contains("图片") && FeeData.Columns.Contains("货号"))
            { 
                queryPanel1.GridControl.ExportToXlsByImage("图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true); //导出结果
            }
        }
        #endregion

        private void Rpt_Warehouse_UseableStock_Load(object sender, EventArgs e)
        {
            // The picture-export button is shown only to users holding the AllowPictureToExcel
            // right.
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }
	}
}
