/*
 * Builds an orders-outstanding report form that turns the user's filter choices and chosen output
 * columns into a DataSet, sends it to the report service, and binds the returned tables to the
 * query panel's grid. The constructor only fixes the customer picker module and export visibility.
 * Real setup waits for the Load event, where initialize localizes captions, hooks the query click
 * and fills the available and selected output-column tables. The query handler depends on that
 * setup and refuses to run until at least one output column is selected.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;

namespace CalraVia.POS
{
    public partial class RptOrdersPro2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared key for locale strings, saved output columns, the report request, the condition
        /// DataSet name and the output picker's Module.
        /// </summary>
        private const string Module_Name = "RptOrdersPro2";

        public RptOrdersPro2()
        {
            InitializeComponent();
            // Replaces the "Customer2" module set in InitializeComponent, so it must run after
            // that call.
            this.pemCustomer.Module = "AllCustomer";
            // The export button appears only when the user has the "AllowToExcel" right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");//导出按钮是否显示是由此权限决定的 【Add 2012-09-17】
        }

        private void locale()
        {
            // Only the title comes from this module's locale strings; every other caption goes
            // through ConditionGeneric, with the designer text passed in.
            PropertyCollection locales = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(locales, "Title", this.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(  ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(  ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
            this.pemGoods.Caption = ConditionGeneric.GetPemCaption(  ConditionGeneric.Module.Goods, this.pemGoods.Caption);
            this.pemCustomer.Caption = ConditionGeneric.GetPemCaption(  ConditionGeneric.Module.Customer, this.pemCustomer.Caption);
            this.pemWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, pemWarehouse.Caption);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(  ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(  ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(  ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        private void initialize()
        {
            this.locale();
            // Subscribed here rather than in the designer file, so queries work only after Load
            // has run initialize.
            queryPanel1.QueryClick += QueryButtonPanel_QueryClick;
            this.popupEditE1.Module = Module_Name;
            initializeExportItem();
        }
        /// <summary>
        /// 初始化扩展栏位
        /// </summary>
        private void initializeExportItem()
        {
            // fromTable lists columns the user may pick; entries written as #name# pass false for
            // both flags, unlike the real column expressions before them.
            DataTable fromTable = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "店铺编号", "t1.Customer_Id", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "店铺简称", "ct.Abbrev", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "订货类型", "t1.[Type]", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "货号", "t1.Goods_no", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "货品名称", "g.Goods_Name", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "颜色编号", "t1.ColorID", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "颜色说明", "vgc.Color", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "内长", "t1.Long", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "尺码", "#尺码#", false, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "数量", "#数量#", false, false);

            // Tag-price and channel tag-price columns are offered only to users holding
            // "BrowseDpPrice"; the balance amount likewise needs "BrowseBalancePrice".
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice") == true)
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "吊牌价", "g.UnitPrice", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "吊牌额", "#吊牌额#", false, false);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "渠道吊牌额", "#渠道吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice") == true)
            {
                CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "结算额", "#结算额#", false, false);
            }
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "仓库库存", "#仓库库存#", false, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "仓库可用库存", "#仓库可用库存#", false, false);
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(fromTable, "库存欠数差异", "#库存欠数差异#", false, false);

            CalraVia.Warehouse.ConditionGeneric.OutItemAddCustItem(fromTable, "ct.", "店铺资料");//自定义项目
            // When UIModuleNet has an Agoods_Year row, users without that right also lose the YEAR
            // goods column; otherwise only UnitPrice is left out of the goods custom items.
            if (Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count > 0)
            {
                if (!RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                {
                    //字母年和售价
                    ConditionGeneric.OutItemAddGoodsItem(fromTable, "g.", "货品资料", new string[] { "YEAR", "UnitPrice" });//货品自定义项目排除掉 字母年和售价 
                }
                else
                {
                    //售价
                    ConditionGeneric.OutItemAddGoodsItem(fromTable, "g.", "货品资料", new string[] { "UnitPrice" });//货品自定义项目排除掉 售价 
                }
            }
            else
            {
                //售价
                ConditionGeneric.OutItemAddGoodsItem(fromTable, "g.", "货品资料", new string[] { "UnitPrice" });//货品自定义项目排除掉 售价 
            }
            // Clone copies the schema only, so toTable starts empty but can take imported rows.
            DataTable toTable = fromTable.Clone();
            // Rows of this operator's saved column choice for this report.
            DataTable savedItemTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in savedItemTable.Rows)
            {
                // A saved row's Caption is matched against the ID column of the available list.
                DataRow[] findRows = fromTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                // Saved columns no longer offered, for example after a price right was withdrawn,
                // are skipped.
                if (findRows.Length == 0)
                    continue;

                DataRow saveRow = findRows[0];
                toTable.ImportRow(saveRow);
                // Moving the row keeps each column in exactly one list and keeps the saved order;
                // a duplicate saved caption finds nothing the second time because the row is
                // already gone.
                fromTable.Rows.Remove(saveRow);
            }
            this.popupEditE1.DataTable1 = fromTable;
            this.popupEditE1.DataTable2 = toTable;
        }
        /// <summary>
        /// 创建过滤条件的DataSet
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Each picker adds its table only when it holds a result, so an empty picker adds no
            // filter table for that field.
            DataSet conditionDS = new DataSet(Module_Name);

            if (null != this.pemWarehouse.ResultValue)
            {
                // Copied so that renaming the table leaves the picker's own table untouched.
                DataTable warehouseFilter = ((DataTable)this.pemWarehouse.ResultValue).Copy();
                warehouseFilter.TableName = "WarehouseFilter";
                conditionDS.Tables.Add(warehouseFilter);
            }
            if (null != this.pemCustomer.ResultValue)
            {
                DataTable customerFilter = ((DataTable)this.pemCustomer.ResultValue).Copy();
                customerFilter.TableName = "CustomerFilter";
                conditionDS.Tables.Add(customerFilter);
            }
            if (null != this.pemGoods.ResultValue)
            {
                DataTable goodsFilter = ((DataTable)this.pemGoods.ResultValue).Copy();
                goodsFilter.TableName = "GoodsFilter";
                conditionDS.Tables.Add(goodsFilter);
            }
            //过滤订单类型
            String type = "";
            // Builds a quoted list: with Qi and Pu checked this gives ",'期货','铺货'", and dropping
            // the leading comma leaves "'期货','铺货'".
            if (this.checkEditQi.Checked) type += ",'" + this.checkEditQi.Text + "'";
            if (this.checkEditBu.Checked) type += ",'" + this.checkEditBu.Text + "'";
            if (this.checkEditPu.Checked) type += ",'" + this.checkEditPu.Text + "'";
            if (this.checkEditMai.Checked) type += ",'" + this.checkEditMai.Text + "'";
            if (type.Length > 0)
            {
                type = type.Remove(0, 1);
            }
            // Appended even when no box is checked, in which case the value is an empty string.
            ConditionGeneric.AppendOtherFilterTable(conditionDS, "Type", type);
            //输出项目
            DataTable outputItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            outputItem.TableName = "OutItem";
            conditionDS.Tables.Add(outputItem);

            conditionDS.AcceptChanges();
            return conditionDS;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null selection and an empty table both count as no output columns and stop the
                // query.
                if (null == this.popupEditE1.ResultValue)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                // Filter tables are named WarehouseFilter, CustomerFilter, GoodsFilter and
                // OutItem, plus whatever AppendOtherFilterTable adds for Type.
                DataSet conditionDS = this.getConditonDataSet();//数据过滤条件
                DataSet rptDS = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDS, ReportHelper.Operator);
                // Cleared first so repeated queries do not pile up export header lines.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                // The export header shows only the customer and goods picker texts, not the
                // warehouse or type filters.
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}",this.pemCustomer.EditText,this.pemGoods.EditText));
                // If no tables come back, the grid keeps its previous data; tables are read by
                // name, SizeClass before ReportData.
                if (rptDS.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = rptDS.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = rptDS.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or fetching data is only shown as a
                // message, and the grid is left as it was.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
     
        }

        private void RptOrdersPro2_Load(object sender, EventArgs e)
        {
            // All runtime setup happens here, after the designer layout is finished.
            this.initialize();
        }
    }
}
