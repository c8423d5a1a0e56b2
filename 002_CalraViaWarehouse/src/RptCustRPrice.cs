/*
 * Collects channel, goods, in-stock and output-column choices, sends them as one DataSet to the
 * report service under the module name, and shows the first returned table in the grid. The
 * constructor runs the designer setup and then initialize, which localizes captions, subscribes to
 * the query button and builds the output-column lists. Those lists are split into available
 * columns and the operator's saved selection. Which price columns can be offered depends on the
 * operator's price-viewing rights. On query, getConditonDataSet copies the current choices into
 * named tables, and the handler then sends them and binds the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DorvitecControls;
using Dorvitec.Generic;
using ConditionGeneric = CalraVia.Generic.Condition;
using ConditionUtils = CalraVia.Generic.Util;
using ReportHelper = CalraVia.Define.ReportHelper;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public partial class RptCustRPrice : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key is used for localization strings, the operator's saved output items, the popup's
        /// module and the report request, so all of them stay consistent only while it is
        /// unchanged.
        /// </summary>
        private const string Module_Name = "RptCustRPrice";
        /// <summary>
        /// Set once in initialize from the service's maximum size count.
        /// </summary>
        private int _SizeCount=0;

        public RptCustRPrice()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads designer captions and subscribes to
            // events on controls that only exist once the designer code has run.
            initialize();
        }

        #region 初始

        private void locale()
        {
            // Each lookup below passes the current caption as the fallback, so the designer's text
            // stays when no localized entry exists.
            PropertyCollection pc = ConditionUtils.GetLocaleStrings(Module_Name);
            this.Text = ConditionUtils.GetItem(pc, "Title", this.Text);

            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();

            locale();
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            //窗体按钮事件

            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            //popupEditE1的Module为必须实现内容
            popupEditE1.Module = Module_Name;

            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);

        }


        /// <summary>
        /// Each row pairs a display caption with the SQL expression the report selects; price
        /// columns are added only when the operator holds the matching right.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dtPropertyItemOut = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dtPropertyItemOut, "店铺编号", "a.customer_id", true, true);
            ConditionGeneric.OutItemAdd(dtPropertyItemOut, "店铺简称", "a.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtPropertyItemOut, "货号", "a.goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtPropertyItemOut, "品名", "g.goods_name", true, true);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtPropertyItemOut, "吊牌价", "cast(g.unitprice as decimal(20,2))",true,true);
                ConditionGeneric.OutItemAdd(dtPropertyItemOut, "渠道吊牌价", "a.DpPriceByRetail",true,true);
            }

            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dtPropertyItemOut, "渠道结算价", "a.DpPriceByBatch",true,true);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                // The retail price falls back to the channel tag price when the shop has no own
                // price.
                ConditionGeneric.OutItemAdd(dtPropertyItemOut, "零售价 ", "cast(case when a.Price is null then a.DpPriceByRetail else a.Price end as decimal(20,2))",true,true);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice") && RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                // The discount is retail price divided by tag price, for example 80 / 100 = 0.80;
                // the CASE has no ELSE, so a zero tag price yields NULL instead of a division
                // error.
                ConditionGeneric.OutItemAdd(dtPropertyItemOut, "零售折扣", "CASE WHEN cast(g.unitprice as decimal(20,2))<>0 THEN cast(cast(case when a.Price is null then a.DpPriceByRetail else a.Price end as decimal(20,2))/cast(g.unitprice as decimal(20,2))  as decimal(30,2)) END",true,true);
                ConditionGeneric.OutItemAdd(dtPropertyItemOut, "零售渠道折扣", "CASE WHEN cast(a.DpPriceByRetail as decimal(20,2))<>0 THEN cast(cast(case when a.Price is null then a.DpPriceByRetail else a.Price end as decimal(20,2))/cast(a.DpPriceByRetail as decimal(20,2))  as decimal(30,2)) END",true,true);
            }
            // UnitPrice is excluded here because the tag-price column above already covers it, and
            // only when the right allows it.
            ConditionGeneric.OutItemAddGoodsItem(dtPropertyItemOut, "g.", "货品资料", new string[] { "UnitPrice"});

            // Clone copies the schema only, so the selected list starts empty and is filled from
            // the saved items.
            DataTable dtPropertyItemIn = dtPropertyItemOut.Clone();

            DataTable dtPropertyItemSave = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Saved items move from the available table to the selected table in saved order. A
            // saved caption with no matching ID, such as a price column hidden by missing rights,
            // is skipped.
            foreach (DataRow drSave in dtPropertyItemSave.Rows)
            {
                DataRow[] drsOut = dtPropertyItemOut.Select(string.Format("ID = '{0}'", drSave["Caption"].ToString()));
                if (drsOut.Length == 0)
                    continue;

                DataRow drOut = drsOut[0];
                dtPropertyItemIn.ImportRow(drOut);
                dtPropertyItemOut.Rows.Remove(drOut);
            }

            // DataTable1 holds the columns still available and DataTable2 the columns already
            // chosen.
            popupEditE1.DataTable1 = dtPropertyItemOut;
            popupEditE1.DataTable2 = dtPropertyItemIn;
        }

        #endregion

        /// <summary>
        /// Each filter is copied into the request under its own table name, so later edits to the
        /// controls cannot change data already built; a filter is added only when its control
        /// returns a table.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsCondition = new DataSet(Module_Name);

            //客户
            if (bmsCustomer.SelectData != null)
            {
                DataTable dtCustomer = bmsCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                dsCondition.Tables.Add(dtCustomer);
            }

            //货品
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                dsCondition.Tables.Add(dtGoods);
            }



            // The check state travels as the text "True" or "False".
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "InStock", ceInShock.Checked.ToString());
            //输出项目
            DataTable dtExportItem = (popupEditE1.ResultValue as DataTable).Copy();
            dtExportItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtExportItem);

            // Marks every row unchanged, so the request carries plain current values.
            dsCondition.AcceptChanges();

            return dsCondition;
        }

        /// <summary>
        /// Both checks run before the wait dialog exists, so returning early leaves no dialog open.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            WaitDialogForm wdf = null;
            try
            {
                //输出项目检查
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if ((popupEditE1.ResultValue as DataTable).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                wdf = new DevExpress.Utils.WaitDialogForm();

                wdf.Caption = "正在统计数据......";

                DataSet dsCondition = getConditonDataSet();

                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

                // The grid is replaced only when a table comes back; otherwise the previous
                // results stay visible.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsResult.Tables[0];
                    queryPanel1.GridControl.GridView.BestFitColumns();
                }
                wdf.Caption = "完成";
            }
            catch (Exception ex)
            {
                // Closing here and clearing the reference keeps finally from closing the dialog a
                // second time before the error message is shown.
                if (wdf != null) wdf.Close();
                wdf = null;
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closes the wait dialog even if building the conditions or the server call
                // throws; the exception is shown to the user.
                if (wdf != null)
                    wdf.Close();
            }
        }

        private void RptCustRPrice_Load(object sender, EventArgs e)
        {

        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
        }
    }
}
