/*
 * Report form where the user picks customer and goods filters plus output columns, sends them to
 * the server report service and shows the result in the query grid. The constructor applies the
 * designer layout, then localizes captions, wires the query button and builds the available and
 * selected output items from the operator's rights and the last saved choice. On query, the
 * selections are copied into a DataSet passed to GetRptData, and its "ReportData" table becomes
 * the grid's data source.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    public partial class RptCustomerLowestPrice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key for the form name, locale strings, output-item module, saved selection, DataSet
        /// name and report id, so changing it changes all of them together.
        /// </summary>
        private const String Module_Name = "RptCustomerMinRetailPrice";

        public RptCustomerLowestPrice()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because locale reads the designer captions as
            // fallbacks and the controls must already exist to be wired.
            initialize();
        }

        private void locale()
        {
            // Each lookup receives the current designer text, which is kept when no localized
            // entry is found.
            System.Data.PropertyCollection c = Util.GetLocaleStrings(Module_Name);
            Text = Util.GetItem(c, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The designer leaves this control's Module null; it is set here to the report's key.
            popupEditE1.Module = Module_Name;
            initializeExportItem();


            //导出权限
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 初始输出项目
        /// </summary>
        private void initializeExportItem()
        {

            DecimalPalces.Discount_DecimalPlaces = 2;

            System.Data.DataTable t = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(t, "店铺编号", "a.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(t, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(t, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(t, "货品名称", "g.Goods_Name", true, true);
            // Price columns are offered only with the matching right, so without it they can be
            // neither picked nor restored from a saved selection.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(t, "吊牌价","g.UnitPrice", true,true);
                ConditionGeneric.OutItemAdd(t, "渠道吊牌价", "vdp.DpPriceByRetail", true, true); 
            }

            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(t, "零售价", "p.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(t, "最低零售价", "lp.LowestPrice", true, true); 
            }

            ConditionGeneric.OutItemAddCustItem(t, "ct.", "店铺资料");
            // Keeps the goods item list from adding its own UnitPrice, which is already handled
            // above under the tag-price right.
            string[] except ={ "UnitPrice" };//不需要导出的字段
            ConditionGeneric.OutItemAddGoodsItem(t, "g.", "货品资料", except);

            // t holds the items still available and sel the chosen ones, both with the same
            // schema.
            System.Data.DataTable sel = t.Clone();
            System.Data.DataTable t2 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            //被选中且存在的项目
            foreach (System.Data.DataRow r in t2.Rows)
            {
                // A saved row is matched through its Caption against the ID column; a saved item
                // whose column is no longer offered, such as a price column after its right was
                // removed, finds no match and is dropped.
                System.Data.DataRow[] rs = t.Select(string.Format("ID = '{0}'", r["Caption"].ToString()));
                if (rs.Length == 0)
                {
                    //排除以前保存的,有可能被删除了
                    continue;
                }
                System.Data.DataRow p = rs[0];

                // The row is imported into sel and then removed from t, so no item is listed as
                // both available and selected, and the saved order is kept.
                sel.ImportRow(p);
                t.Rows.Remove(p);
            }

            popupEditE1.DataTable1 = t;
            popupEditE1.DataTable2 = sel;
        }

        /// <summary>
        /// 获取条件结果
        /// </summary>
        private System.Data.DataSet getConditonDataSet()
        {

            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);

            if (pemCustomer.ResultValue != null)
            {
                // The copy goes into the request set so that renaming it leaves the control's own
                // table untouched; a filter table is left out entirely when nothing was chosen.
                System.Data.DataTable tCustomer = ((System.Data.DataTable)(object)pemCustomer.ResultValue).Copy();
                tCustomer.TableName = "CustomerFilter";
                ds.Tables.Add(tCustomer);
            }

            if (pemGoods.ResultValue != null)
            {
                System.Data.DataTable tGoods = ((System.Data.DataTable)(object)pemGoods.ResultValue).Copy();
                tGoods.TableName = "GoodsFilter";
                ds.Tables.Add(tGoods);
            }


            // OutItem is always added, and the query handler checks beforehand that it is neither
            // null nor empty.
            System.Data.DataTable t1 = ((System.Data.DataTable)(object)popupEditE1.ResultValue).Copy();
            t1.TableName = "OutItem";
            ds.Tables.Add(t1);

            ds.AcceptChanges();
            return ds;
        }

        #region 事件

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                //处理导出项目:
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                // A selection with no rows gets the same prompt as no selection at all.
                if (((System.Data.DataTable)(object)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                System.Data.DataSet ds = getConditonDataSet();
                System.Data.DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // Clearing first keeps the export header to a single line describing only the
                // current customer and goods filter.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0} 货号:{1}", this.pemCustomer.EditText, this.pemGoods.EditText));

                //显示数据
                this.queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
            }
            catch (Exception ex)
            {
                // Any failure is shown as a message, and the grid keeps whatever it displayed
                // before.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        #endregion
    }
}
