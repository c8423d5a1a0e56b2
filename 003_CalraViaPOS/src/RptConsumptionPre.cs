/*
 * Builds a report that sets shop amounts against member (VIP) amounts and their ratio. The
 * constructor lays out the controls, then initialize localizes the captions, wires the query event
 * and fills the output-item picker. On query, the handler checks that output items are chosen,
 * getConditonDataSet packs the filters and chosen columns into a DataSet, the report service
 * returns the data, and the grid shows it with the ratio footer recomputed. Module_Name ties the
 * locale strings, saved output items and server report together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvitecConsole;

using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using Dorvitec.Generic;
using Torvoza.Eip;

namespace CalraVia.POS
{
    /// <summary>
    /// 会员消费占比报表
    /// </summary>
    public partial class RptConsumptionPre : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key for locale strings, the picker's module, the operator's saved output items and the
        /// server report request.
        /// </summary>
        private const string Module_Name = "RptConsumptionPre";

        private int _SizeCount = 0;

        public RptConsumptionPre()
        {
            // Must run before initialize, which reads and changes the controls created here.
            InitializeComponent();
            initialize();
            // Replaces the designer's fixed true, so export shows only for operators with the
            // AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }


        private void locale()
        {
            PropertyCollection locales = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(locales, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            _SizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();
            locale();
            //渠道
            bmsCustomer.UseCurrentShopWhenPos = true;

            //设置日期范围
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            //绑定查询事件
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            //绑定输出项目模块
            popupEditE1.Module = Module_Name;
            
            //商品输出项
            initializeExportItem();

            //vip组
            BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, null, true, false, false, true);
        }

        /// <summary>
        /// 商品输出项
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dt_ExportItem = ConditionGeneric.CreateOutItemTable();
            // This is a shared static setting, so it also affects any other code that reads
            // Discount_DecimalPlaces after this form opens.
            DecimalPalces.Discount_DecimalPlaces = 2;
            // Each row pairs a caption with the SQL expression that produces that column.
            ConditionGeneric.OutItemAdd(dt_ExportItem, "店铺编号", "t1.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dt_ExportItem, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt_ExportItem, "核销日期", "t1.CheckDate", true, true);

            // Without this right the three amount items are never offered, so the footer code in
            // the query handler finds none of their columns.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))//有查看折扣金额权限
            {
                ConditionGeneric.OutItemAdd(dt_ExportItem, "生意额", "sum(t1.Amount)", true, false);
                ConditionGeneric.OutItemAdd(dt_ExportItem, "会员消费额", "sum(t1.VIPAmount)", true, false);
                // Returns empty text when the amount sum is 0 or null; otherwise
                // VIPAmount*100/Amount to two decimals plus '%', e.g. 250 of 1000 gives '25.00%'.
                // The result is text, so the grid cannot total it.
                ConditionGeneric.OutItemAdd(dt_ExportItem, "会员消费占比",string.Format("case when isnull(sum(t1.Amount),0)=0 then '' else Rtrim(cast(sum(t1.VIPAmount)*100.0/sum(t1.Amount) as numeric(30,2)))+'%' end "), true, false);
            }

            //增加渠道输出项
            ConditionGeneric.OutItemAddCustItem(dt_ExportItem, "ct.", "店铺资料");
            // Clone copies only the schema, giving an empty table for the default selection.
            DataTable dt_DefaultOutItem = dt_ExportItem.Clone();
            DataTable saveItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in saveItem.Rows)
            {
                // A saved item matches when its Caption equals an available item's ID; saved items
                // that are no longer offered are skipped.
                DataRow[] drs_ExistRow = dt_ExportItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs_ExistRow.Length == 0) continue;
                DataRow dr_Exisit = drs_ExistRow[0];

                dt_DefaultOutItem.ImportRow(dr_Exisit);
                // Moving the row keeps each item in only one of the two lists.
                dt_ExportItem.Rows.Remove(dr_Exisit);
            }
            // DataTable1 holds the items still available; DataTable2 holds the preselected ones.
            popupEditE1.DataTable1 = dt_ExportItem;
            popupEditE1.DataTable2 = dt_DefaultOutItem;
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds_Condition = new DataSet(Module_Name);
            // The customer table is added only when something is selected. It is copied so that
            // renaming it leaves the control's own table unchanged.
            if (bmsCustomer.SelectData != null)
            {
                DataTable dt_CustomerFilter = bmsCustomer.SelectData.Copy();
                dt_CustomerFilter.TableName = "CustomerFilter";
                ds_Condition.Tables.Add(dt_CustomerFilter);
            }
            if (this.bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt_Vip = this.bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt_Vip.TableName = "CustomerVipFilter";
                ds_Condition.Tables.Add(dt_Vip);
            }
            // A date is sent only when its box is checked, and it is sent as the displayed text.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds_Condition, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds_Condition, "DateEnd", dateEnd.Text);
            // The current shop ID is always sent, whatever is picked in bmsCustomer.
            ConditionGeneric.AppendOtherFilterTable(ds_Condition, "Customer_ID", GlobalDorvitec.GlobalDorvitecObject.ShopID);


            // The caller has already checked that ResultValue is non-null and non-empty; Copy
            // would throw on null.
            DataTable dt_OutItem = popupEditE1.ResultValue.Copy();
            dt_OutItem.TableName = "OutItem";
            ds_Condition.Tables.Add(dt_OutItem);

            ds_Condition.AcceptChanges();
            return ds_Condition;
        }

        /// <summary>
        /// 查询按钮触发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm wfm = null;
            try
            {
                // Both the null case and the empty case stop the query and put focus back on the
                // picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                //本次状态，不设置时间异常标识
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                

                // The wait dialog is created only after validation, so the early returns have
                // nothing to close.
                wfm = new DevExpress.Utils.WaitDialogForm();
                wfm.Caption = "正在统计数据......";
                DataSet ds_Condition = getConditonDataSet();

                // Only the ReportData table of the result is used.
                DataSet ds_ret = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds_Condition, ReportHelper.Operator);
                if (ds_ret.Tables["ReportData"]!=null)
                {
                    queryPanel1.GridControl.DataSource = ds_ret.Tables["ReportData"];
                    // These columns are kept out of the footer totals.
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("年龄");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("占比");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("店铺级别");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("店铺销售目标");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("店铺经营费用");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("店铺经营面积");

                    decimal SumAmountTotal = 0;
                    decimal SumVIPAmountTotal = 0;

                    // Totals are read from the grid's footer summaries after binding. If a column
                    // is absent, its total stays 0.
                    if (ds_ret.Tables["ReportData"].Columns.Contains("生意额")) SumAmountTotal = Convert.ToDecimal(queryPanel1.GridControl.GridView.Columns["生意额"].SummaryItem.SummaryValue);
                    if (ds_ret.Tables["ReportData"].Columns.Contains("会员消费额")) SumVIPAmountTotal = Convert.ToDecimal(queryPanel1.GridControl.GridView.Columns["会员消费额"].SummaryItem.SummaryValue);
                    if (ds_ret.Tables["ReportData"].Columns.Contains("会员消费占比"))
                        if (SumAmountTotal != 0)
                        {
                            // The footer ratio comes from the column totals, not from the row
                            // ratios, e.g. 300 of 1200 gives 25%. When the amount total is 0, the
                            // footer is left unchanged.
                            queryPanel1.GridControl.GridView.Columns["会员消费占比"].SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, Math.Round(SumVIPAmountTotal * 100 / SumAmountTotal, 2).ToString() + "%");
                        }
                        
                }

                wfm.Caption = "完成";
                
            }
            finally
            {
                // Closes the dialog even when the service call throws.
                if (wfm != null) wfm.Close();
            }
        }
    }
}
