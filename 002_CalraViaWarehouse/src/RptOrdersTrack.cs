/*
 * Builds the order-tracking report form: orders, allocations and shipments with their quantities
 * and values. On load, Initalize sets default order dates, wires the query button and grid
 * double-click, and fills the output-column picker. A query checks that output columns were
 * chosen, adjusts the start date, packs every filter and the chosen columns into a DataSet, and
 * sends it to the report agent. The returned "ReportData" table is bound to the grid.
 * Double-clicking a quantity or value cell loads that row's source documents into a Rpt_Detail
 * dialog. Module_Name is the shared key for the form, the picker, the saved-column lookup and both
 * data requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

using DorvitecControls;

using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using Torvoza.Core;

using Torvoza.Eip;
using CalraVia.Define;
using CalraVia.Component;

// 订货分析
namespace CalraVia.Warehouse
{
    public partial class RptOrdersTrack : DevExpress.XtraEditors.XtraForm
    {
        public RptOrdersTrack()
        {
            InitializeComponent();

            // Replaces the designer's visible export button with the user's "AllowToExcel" module
            // right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region 初始化窗体
        
        /// <summary>
        /// Runs once, from the Load handler. Calling it again would subscribe both event handlers a
        /// second time.
        /// </summary>
        private void Initalize()
        {
            // Order start defaults to one month before today. It is then passed through
            // GetFromDateByOptions, which may replace it. It is checked so that GetConditonDataSet
            // sends it as a filter.
            OrderDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            OrderDateBegin.Checked = true;

            OrderDateBegin.DateTime = Utility.GetFromDateByOptions(OrderDateBegin.DateTime);

            // OrderDateEnd stays unchecked from the designer, so today's date is only sent if the
            // user ticks it.
            OrderDateEnd.DateTime = DateTime.Today;

            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            // Keys the picker to this report, the same key used below to load the user's saved
            // columns.
            this.popupEditE1.Module = Module_Name;

            this.InitializeExportItem();

            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
        }

        #endregion


        #region 订单列表
        /// <summary>
        /// Grid field names follow the "kind$measure" captions built in InitializeExportItem. For
        /// example, "配货$吊牌额" splits to "配货" and opens details, while "订/配差$数量" yields "订/配差" and is
        /// ignored.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataRowView dr = this.queryPanel1.GridControl.GridView.GetRow(this.queryPanel1.GridControl.GridView.FocusedRowHandle) as DataRowView;
                // No row is focused, for example after a double-click on a header or on empty
                // space.
                if (dr == null)
                {
                    return;
                }
                string columnName = this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName;

                string[] splitTmp = columnName.Split('$');

                string colName = splitTmp[0].Trim();
                if (colName != "订货" && colName != "配货" && colName != "装箱" && colName != "出货")
                {
                    return;
                }

                // These five columns must be among the chosen outputs. If one is missing, the
                // indexer throws and the catch below shows the message.
                string OrderDate = ConvertService.ConvertToString(dr["订货日期"]).Trim();

                string OrderId = ConvertService.ConvertToString(dr["订货单号"]).Trim();
                string Customer_id = ConvertService.ConvertToString(dr["店铺编号"]).Trim();
                string Goods_No = ConvertService.ConvertToString(dr["货号"]).Trim();
                string ColorID = ConvertService.ConvertToString(dr["颜色编号"]).Trim();


                // The argument order is fixed: kind, order date, order id, shop, goods number,
                // color.
                DataTable dtRpt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { colName, OrderDate, OrderId, Customer_id, Goods_No, ColorID });

                DataTable temp_dt = dtRpt.Copy();
                Rpt_Detail rpt = new Rpt_Detail();
                rpt.DetailMemo = string.Format("{0}单据列表", splitTmp[0]);
                // For example, kind "配货" and order "A01" produce the title "配货单[A01]".
                rpt.Title = string.Format("{0}单[{1}]", splitTmp[0], ConvertService.ConvertToString(dr["订货单号"]).Trim());
                rpt.DataSource = temp_dt;

                rpt.ShowDialog();
            }
            catch (Exception err)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(err.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        #endregion


        #region 初始化查询输出项

        /// <summary>
        /// 初始化查询输出项
        /// </summary>
        private void InitializeExportItem()
        {
            // Each item holds a caption, a SQL expression over the aliases t1, t2, t3, g, Ct and
            // vgc, and two flags. Aggregated columns pass false as the second flag.
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dtItem, "订货单号", "t1.OrderID", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "手工单号", "t1.Manual_Id", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "店铺编号", "t1.Customer_id", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "店铺简称", "Ct.Abbrev", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "订货日期", "t1.Order_date", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "交货日期", "t1.deliver_date", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "订货类型", "t1.OrderType", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "订货方式", "t1.Mode", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "货号", "t1.Goods_No", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "货品名称", "g.Goods_Name", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "颜色编号", "t1.ColorID", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "颜色说明", "vgc.[Color]", true, true);

			ConditionGeneric.OutItemAdd(dtItem, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "订单备注", "t1.Remark", true, true);
			ConditionGeneric.OutItemAdd(dtItem, "尺码", "#尺码#", false, false);

            // Price and value columns are added only when the operator holds the matching right. A
            // user without a right never sees those columns, even among saved selections.
            if (AccessRightManager.IsHaveRight("OrderShowUnitPrice"))
			{
				ConditionGeneric.OutItemAdd(dtItem, "订货价", "t1.UnitPrice", true, true);
				ConditionGeneric.OutItemAdd(dtItem, "订货$金额", "sum(t1.Amount)", true, false);
            }

            if (AccessRightManager.IsHaveRight("BrowseBalancePrice"))
			{
                ConditionGeneric.OutItemAdd(dtItem, "出货$金额", "sum(t3.Amount)", true, false);
            }

            if (AccessRightManager.IsHaveRight("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "吊牌价", "g.[unitprice]", true, true);

                ConditionGeneric.OutItemAdd(dtItem, "订货$吊牌额", "sum(t1.Quantity*g.UnitPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtItem, "配货$吊牌额", "sum(t2.Quantity*g.UnitPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtItem, "出货$吊牌额", "sum(t3.Quantity*g.UnitPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtItem, "订/配差$吊牌额", "isnull(sum(t1.Quantity*g.UnitPrice),0)-isnull(sum(t2.Quantity*g.UnitPrice),0)", true, false);
                ConditionGeneric.OutItemAdd(dtItem, "订/出差$吊牌额", "isnull(sum(t1.Quantity*g.UnitPrice),0)-isnull(sum(t3.Quantity*g.UnitPrice),0)", true, false);
            }
            // The discount divides the order amount by the tag value, so both rights are needed.
            // For example, 800 / 1000 gives 0.80, rounded to Discount_DecimalPlaces. A tag value
            // of zero yields 0.00 and avoids division by zero.
            if (AccessRightManager.IsHaveRight("BrowseDpPrice") && AccessRightManager.IsHaveRight("OrderShowUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "订货平均折扣", string.Format("case when isnull(sum(t1.Quantity*g.UnitPrice),0)=0 then 0.00 else cast(sum(t1.Amount)/sum(t1.Quantity*g.UnitPrice) as numeric(30,{0})) end ", DecimalPalces.Discount_DecimalPlaces), true, false);
            }

            ConditionGeneric.OutItemAdd(dtItem, "订货$数量", "sum(t1.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtItem, "配货$数量", "sum(t2.Quantity)", true, false);
            ConditionGeneric.OutItemAdd(dtItem, "出货$数量", "sum(t3.Quantity)", true, false);
            // isnull turns a missing side into 0. For example, 10 ordered with no allocation gives
            // 10, not NULL.
            ConditionGeneric.OutItemAdd(dtItem, "订/配差$数量", "isnull(sum(t1.Quantity),0)-isnull(sum(t2.Quantity),0)", true, false);
            ConditionGeneric.OutItemAdd(dtItem, "订/出差$数量", "isnull(sum(t1.Quantity),0)-isnull(sum(t3.Quantity),0)", true, false);

 
            // The prefixes match the Ct and g aliases used in the expressions above.
            ConditionGeneric.OutItemAddCustItem(dtItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtItem, "g.", "商品资料", new string[] { "UnitPrice" });


            // Clone copies only the schema, so dtOut starts empty.
            DataTable dtOut = dtItem.Clone();

            DataTable dtWidth = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, RptOrdersTrack.Module_Name);

            // Each saved caption is matched by ID and moved from the available table to the
            // selected table, keeping the saved order. A saved caption that is no longer offered,
            // for example after a right was removed, is skipped.
            foreach (DataRow r in dtWidth.Rows)
            {
                DataRow[] dr = dtItem.Select(string.Format("ID = '{0}'", r["Caption"].ToString()));

                if (dr.Length == 0)
                {
                    continue;
                }

                DataRow row = dr[0];
                dtOut.ImportRow(row);
                dtItem.Rows.Remove(row);
            }

            // DataTable1 holds the columns still available, and DataTable2 holds the columns
            // already chosen.
            this.popupEditE1.DataTable1 = dtItem;
            this.popupEditE1.DataTable2 = dtOut;
        }

        #endregion


        #region 查询

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null or empty selection stops the query and returns focus to the picker.
                // GetConditonDataSet depends on ResultValue being non-null.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                DateTime from;

                // An unchecked start date is passed as DateTime.MinValue, so options may still
                // supply a default start.
                if (this.dateBegin.Checked == true)
                {
                    from = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    from = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // Any non-minimum result is written back and checked. GetConditonDataSet runs
                // after this, so it sends the adjusted date.
                if (!from.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = from;
                }

                DataSet ds = this.GetConditonDataSet();
               
                DataSet rptData =Torvoza.Fgs.Agent.Report.GetRptData(Module_Name,ds, ReportHelper.Operator);

                // Cleared first so the export header does not pile up across queries.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", this.cTreCustomer.Text, this.bmsGoods.Text));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Text, this.dateEnd.Text));

                // If no tables come back, the grid keeps its previous data.
                if (rptData.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = rptData.Tables["ReportData"];
                }

            }
            catch (Exception exp)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
             }

        }

        #endregion


        /// <summary>
        /// 条件打包
        /// </summary>
        /// <returns>查询用的 条件信息</returns>
        private DataSet GetConditonDataSet()
        {
            // Holds CustomerFilter, GoodsFilter, the date and option filters, and OutItem. The
            // source tables are copied because a DataTable can belong to only one DataSet at a
            // time.
            DataSet dsFilter = new DataSet(Module_Name);

            if (this.cTreCustomer.SelectData != null)
            {
                DataTable dtCustFilter = this.cTreCustomer.SelectData.Copy();
                dtCustFilter.TableName = "CustomerFilter";
                dsFilter.Tables.Add(dtCustFilter);
            }

            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoodsFilter = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoodsFilter.TableName = "GoodsFilter";
                dsFilter.Tables.Add(dtGoodsFilter);
            }

            // Each date is sent as the editor's Text, and only when checked.
            if(this.dateBegin.Checked == true)
                ConditionGeneric.AppendOtherFilterTable(dsFilter, "DateBegin", this.dateBegin.Text);
             if(this.dateEnd.Checked == true)
                ConditionGeneric.AppendOtherFilterTable(dsFilter, "DateEnd", this.dateEnd.Text);
             if (this.OrderDateBegin.Checked == true)
                 ConditionGeneric.AppendOtherFilterTable(dsFilter, "OrderDateBegin", this.OrderDateBegin.Text);
             if (this.OrderDateEnd.Checked == true)
                 ConditionGeneric.AppendOtherFilterTable(dsFilter, "OrderDateEnd", this.OrderDateEnd.Text);
             if (this.DeliveryDateBegin.Checked == true)
                 ConditionGeneric.AppendOtherFilterTable(dsFilter, "DeliveryDateBegin", this.DeliveryDateBegin.Text);
             if (this.DeliveryDateEnd.Checked == true)
                 ConditionGeneric.AppendOtherFilterTable(dsFilter, "DeliveryDateEnd", this.DeliveryDateEnd.Text);
             

             // Builds a quoted list in the fixed order Qi, Bu, Pu, Mai. With all four ticked, this
             // gives '期货','补货','铺货','买断' once the leading comma is removed. With none ticked, an
             // empty string is still sent.
             string strSortingType = "";
             if (this.checkEditQi.Checked) strSortingType += ",'" + this.checkEditQi.Text + "'";
             if (this.checkEditBu.Checked) strSortingType += ",'" + this.checkEditBu.Text + "'";
             if (this.checkEditPu.Checked) strSortingType += ",'" + this.checkEditPu.Text + "'";
             if (this.checkEditMai.Checked) strSortingType += ",'" + this.checkEditMai.Text + "'";
             if (strSortingType.Length > 0)
             {
                 strSortingType = strSortingType.Remove(0, 1);
             }
             //strSortingType:货品类别：期货、补货、铺货、买断
             ConditionGeneric.AppendOtherFilterTable(dsFilter, "SortingType", strSortingType);

             // The flag is added only when ticked. Otherwise it is absent rather than "false".
             if (this.cboSize.Checked)
             {
                 ConditionGeneric.AppendOtherFilterTable(dsFilter, "IsVerticalSize", "true");
             }

            DataTable dtOut = this.popupEditE1.ResultValue.Copy();
            dtOut.TableName = "OutItem";
            dsFilter.Tables.Add(dtOut);

            // Marks every row unchanged before the set is returned.
            dsFilter.AcceptChanges();

            return dsFilter;
        }

        private void RptOrdersTrack_Load(object sender, EventArgs e)
        {
            this.Initalize();
        }
 
    }
}
