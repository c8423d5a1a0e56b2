/*
 * Lets the user pick issuing-channel customers, a bill date range and output columns, then asks
 * the report service for VIP records and shows them in the query panel's grid. The constructor
 * path localizes captions, sets default dates, subscribes the query button and fills the
 * output-item picker. The picker starts from a built-in column list, and any columns this operator
 * saved for the module are moved into its selected list. On query, the chosen filters and output
 * columns are packed into one DataSet, sent with the operator to the report service, and the
 * returned "ReportData" table is bound to the grid under two export header lines.
 */
#region Using
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop;

using CalraVia.Generic;
using Dorvitec.Generic;
using CalraVia.Component;
using DorvitecVip;
using CalraVia.Define;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;
#endregion

namespace CalraVia.Warehouse
{
    public partial class RptVip : DevExpress.XtraEditors.XtraForm
    {
        #region Define
        /// <summary>
        /// Single key shared by the export-item lookup, the saved output items, the report request,
        /// the condition DataSet's name and the output picker's Module.
        /// </summary>
        private const string Module_Name = "RptVip";
        #endregion

        public RptVip()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads and writes the designer-created
            // controls.
            initialize();
        }
        #region locale
        /// <summary>
        /// Each lookup receives the control's current designer text as its last argument, alongside
        /// the key for that caption.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection prop = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptVip");
            this.Text = CalraVia.Generic.Util.GetItem(prop, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);
            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);
            this.lblVip.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Vip, this.lblVip.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(CalraVia.Warehouse.ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        #endregion

        #region Initialize
        private void initialize()
        {
            locale();
            // The default window runs from one month back to today. AddMonths clamps to the
            // shorter month, so on the 31st of a month that follows a 30-day month, the begin date
            // falls on the 30th.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateEnd.DateTime = DateTime.Today;
            this.postDateBegin.DateTime = System.DateTime.Today;
            this.postDateEnd.DateTime = System.DateTime.Today;
            this.inputDateBegin.DateTime = System.DateTime.Today;
            this.inputDateEnd.DateTime = System.DateTime.Today;
            // Subscribed once, here in the constructor path, so each query click runs the handler
            // a single time.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            this.initializeExportItem();

            // Replaces the designer's visible export button with the result of the "AllowToExcel"
            // module right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        #endregion
        #region InitializeExportItem
        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ds.Tables[1];

            // Each OutItemAdd line pairs a display caption with a column expression. The "a."
            // expressions and the "Ct." one use table aliases from the report query.
            System.Data.DataTable outItemTable = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(outItemTable, "VIP卡号", "a.VIP", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "VIP姓名", "a.Name", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "发卡店铺", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "发卡日期", "a.BegainDate", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "失效日期", "a.ExpireDate", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "店铺简称", "Ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "性别", "a.Sex", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "出生日期", "a.BirthDate", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "身高", "a.[Height]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "体重", "a.[Weight]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "鞋码", "a.ShoeSize", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "电话", "a.Tel", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "电子邮件", "a.Email", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "地址", "a.[Address]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "身份证", "a.IDCard", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "收入水平", "a.Earning", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "加密卡号", "a.EncryptVIP", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "上衣尺寸", "a.FrockSize", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "下一尺寸", "a.DownSize", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "类别", "a.LeiBie", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "腰围", "a.WaistLine", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "说明", "a.Remark", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "历史积分", "a.HisIntegral", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "经办人", "a.JBUser", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "认跟人", "a.RGUser", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "发卡人", "a.PayCardUser", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "使用状态", "a.UseStatus", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "状态", "a.Status", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "资料", "a.Information", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "预存款", "a.Imprest", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "籍贯", "a.NativePlace", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "城市", "a.City", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "所在城市", "a.InCity", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "邮编", "a.PostCode", true, true);

            ConditionGeneric.OutItemAdd(outItemTable, "移动电话", "a.MobileTel", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "VIP等级", "a.Vipgrade", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "VIP等级折扣", "a.Discount", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "旧卡号", "a.OldVIP", true, true);
            
			// Appends the customer-item group under the "ct." prefix and a group caption.
			ConditionGeneric.OutItemAddCustItem(outItemTable, "ct.", "店铺资料");
 
            // Clone copies the columns but no rows, so the selected list starts empty with the
            // same schema.
            System.Data.DataTable outItemTableAft = outItemTable.Clone();

            // 增加配置文件
            System.Data.DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Saved rows are matched by their Caption against the ID column of the available
            // items. Unknown captions are skipped. A repeated caption is also skipped, because its
            // row was already removed on the first match, so each item ends up in exactly one
            // table and in saved order.
            foreach (System.Data.DataRow row in savedOutItem.Rows)
            {
                System.Data.DataRow[] rows = outItemTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                System.Data.DataRow itemRow = rows[0];
                // The copy is taken while the row is still in its table, then the original is
                // removed.
                outItemTableAft.ImportRow(itemRow);
                outItemTable.Rows.Remove(itemRow);
            }

            // Left side gets the items still available and right side gets the preselected ones.
            this.popupEditE1.DataTable1 = outItemTable;
            this.popupEditE1.DataTable2 = outItemTableAft;
        }
        #endregion
        #region GetConditonDataSet
        /// <summary>
        /// Builds the filter DataSet sent to the report service. A copy of the customer tree's
        /// selection is added as "CustomerFilter" only when one exists. Each date bound is appended
        /// only while its box is checked, as trimmed display text. The picker's result is always
        /// added as "OutItem".
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            if (this.cTreCustomer.SelectData != null)
            {
                // Copy leaves the control's own table untouched and gives a table that can be
                // renamed and added to this DataSet.
                DataTable cfTable = this.cTreCustomer.SelectData.Copy();

                cfTable.TableName = "CustomerFilter";
                ds.Tables.Add(cfTable);
            }
            if (this.dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", dateBegin.Text.Trim());
            }
            if (this.dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", dateEnd.Text.Trim());
            }
            
            DataTable outItemTable = ((DataTable)this.popupEditE1.ResultValue).Copy();
            outItemTable.TableName = "OutItem";
            ds.Tables.Add(outItemTable);

            // Marks every row as Unchanged instead of Added before the set is handed to the
            // service.
            ds.AcceptChanges();
            return ds;
        }
        #endregion
        #region QueryButtonPanel_QueryClick
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                // An empty output selection stops here with a prompt, before any service call.
                if (dtOutItem == null || dtOutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                DataSet ds = getConditonDataSet();
                // The service returns a DataSet, and only its "ReportData" table is used.
                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // Clearing first keeps headers from a previous query from piling up. A second line
                // such as "开始日期:<begin> 截止日期:" results when only the begin box is checked, because
                // an unchecked date prints as empty.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}", this.cTreCustomer.Text));
                queryPanel1.GridControl.XlsHeader.Add((string.Format("开始日期:{0} 截止日期:{1}", (dateBegin.Checked ? dateBegin.Text : ""), (dateEnd.Checked ? dateEnd.Text : ""))));

                queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];
            }
            catch (Exception ex)
            {
                // Any failure in building, fetching or binding is shown as its message. The grid
                // keeps whatever it showed before.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
