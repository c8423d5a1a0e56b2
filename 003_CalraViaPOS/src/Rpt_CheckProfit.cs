/*
 * Runs a profit report: it builds the filter controls, lists the output columns a user can pick,
 * and on each query turns the chosen filters and columns into a DataSet. That DataSet goes to
 * Report.GetRptData, and the returned "ReportData" table is bound to the query panel's grid.
 * Module_Name is the single key shared by locale strings, saved output items, the output picker
 * and the report request. The constructor must lay out the controls before initialize() fills
 * them, and the output catalogue must exist before any query runs.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    public partial class Rpt_CheckProfit : XtraForm
    {
        /// <summary>
        /// The designer also assigns this as the form's Name, so renaming it changes the locale
        /// key, the saved-item lookup and the report module together.
        /// </summary>
        private const string Module_Name = "Rpt_CheckProfit";

        /// <summary>
        /// 窗体初始化
        /// </summary>
        public Rpt_CheckProfit()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because every control it touches is created
            // there.
            initialize();
        }
         
        /// <summary>
        /// 本地化
        /// </summary>
        private void locale()
        {
            PropertyCollection ps = Util.GetLocaleStrings(Module_Name);
            Text = Util.GetItem(ps, "Title", Text);

            //  填充开始日期和截至日期
            DateBegin.DateTime = DateTime.Today.AddMonths(-1);
            DateEnd.DateTime = DateTime.Today;

            //  查询条件
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblDateBegin.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblDateBegin.Text);
            lblDateEnd.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblDateEnd.Text);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);

            //  输出设置
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            //  查询面板
            queryPanel1.Locale = ReportHelper.Locale;
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>
        private void initialize()
        {
            locale();
            ConditionGeneric.SetDateTimeControl(DateBegin, DateEnd, true);
            // Subscribed only once, from the constructor path, so a query click runs the handler a
            // single time.
            queryPanel1.QueryClick += QueryButtonPanel_QueryClick;
            
            //  输入项目
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // Replaces the designer's visible export button with the result of the AllowToExcel
            // right check.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 输入选择项目
        /// </summary>
        private void initializeExportItem()
        {
            // Parent/child table of output items: a root row "0" with an empty parent, and every
            // item under it with ParentID "0".
            DataTable dtOutItem = new DataTable("OutItem");
            dtOutItem.Columns.Add("ID", typeof(string));
            dtOutItem.Columns.Add("ParentID", typeof(string));
            dtOutItem.Columns.Add("FieldName", typeof(string));
            dtOutItem.Columns.Add("FieldCaption", typeof(string));           //  字段名
            dtOutItem.Columns.Add("IsAllowAs", typeof(bool));
            dtOutItem.Columns.Add("IsGroup", typeof(bool));
            dtOutItem.Rows.Add("0", "", "输出项目", "输出项目", false, false);
            OutItemAdd(dtOutItem, "店铺编号", "a.Customer_ID", true, true);
            OutItemAdd(dtOutItem, "店铺简称", "ct.Abbrev", true, true);
            OutItemAdd(dtOutItem, "店铺名称", "ct.Customer_Na", true, true);
            OutItemAdd(dtOutItem, "吊牌额", "SUM(a.DpAmount)", true, false);
            OutItemAdd(dtOutItem, "生意额", "SUM(a.DiscountAmount)", true, false);
            OutItemAdd(dtOutItem, "计划成本额", "SUM(a.CostAmount)", true, false);
            OutItemAdd(dtOutItem, "毛利额", "ISNULL(SUM(a.DiscountAmount), 0) - ISNULL(SUM(a.CostAmount), 0)", true, false);

            // This is a #-delimited token rather than an SQL expression, and it alone has
            // IsAllowAs false. The two profit expressions below subtract SUM(经营费用$合计), so they
            // depend on the fee column this token yields.
            OutItemAdd(dtOutItem, "经营费用", "#经营费用#", false, false);
            OutItemAdd(dtOutItem, "利润额", "ISNULL(SUM(a.DiscountAmount), 0) - ISNULL(SUM(a.CostAmount), 0) - ISNULL(SUM(经营费用$合计), 0)", true, false);
            // Profit divided by sales, for example (1000 - 600 - 100) / 1000 = 0.30. NULLIF turns
            // zero sales into a NULL result rather than a divide-by-zero error.
            OutItemAdd(dtOutItem, "利润率", "cast((ISNULL(SUM(a.DiscountAmount), 0) - ISNULL(SUM(a.CostAmount), 0) - ISNULL(SUM (经营费用$合计), 0)) /  nullif(SUM(a.DiscountAmount),0) as decimal(10,2) )", true, false);

            // Clone copies only the schema, so the table starts empty and receives the saved
            // selection.
            DataTable dtSaveOutItem = dtOutItem.Clone( );
            DataTable dtTemp = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtTemp.Rows)
            {
                // Each saved row's Caption is matched against the generated ID. Matched rows move
                // from the available table into the selected table in saved order, and unknown IDs
                // are skipped.
                DataRow[] drInn = dtOutItem.Select(string.Format("ID = '{0}'", dr["Caption"]));
                if (drInn.Length == 0)
                {
                    continue;
                }
                dtSaveOutItem.ImportRow(drInn[0]);
                dtOutItem.Rows.Remove(drInn[0]);
            }
            popupEditE1.DataTable1 = dtOutItem;
            popupEditE1.DataTable2 = dtSaveOutItem;

        }
        /// <summary>
        /// 获取过滤条件数据集合
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet( )
        {
            DataSet ds = new DataSet(Module_Name);

            // Goods and customer filters are added only when something is chosen. Copy lets them
            // be renamed without altering the control's own table.
            if (pemGoods.ResultValue != null)
            {
                DataTable dtGodsIDFile = ((DataTable)pemGoods.ResultValue).Copy();
                dtGodsIDFile.TableName = "GoodsFilter";
                ds.Tables.Add(dtGodsIDFile);
            }

            if (cTreCustomer.SelectData != null)
            {
                DataTable dtCustomerIDFilter = cTreCustomer.SelectData.Copy();
                dtCustomerIDFilter.TableName = "CustomerFilter";
                ds.Tables.Add(dtCustomerIDFilter);
            }

            DataTable dtOtherFilter = new DataTable("OtherFilter");
            dtOtherFilter.Columns.Add("ID", typeof(string));
            dtOtherFilter.Columns.Add("Data", typeof(string));
            // Dates are sent as the editors' display text, so their format follows the DateEdit
            // formatting.
            dtOtherFilter.Rows.Add("DateBegin", DateBegin.Text);
            dtOtherFilter.Rows.Add("DateEnd", DateEnd.Text);
            dtOtherFilter.Rows.Add("Locale", ReportHelper.Locale);
            ds.Tables.Add(dtOtherFilter);

            // The query handler has already rejected a null or empty selection before this cast.
            DataTable dtOutput = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutput.TableName = "OutItem";
            ds.Tables.Add(dtOutput);
            // Every row is marked unchanged before the DataSet is sent.
            ds.AcceptChanges();

            return ds;
        }
        /// <summary>
        /// 增加输出项目
        /// </summary>
        private void OutItemAdd(DataTable dtOutItem, string fieldCaption, string fieldName, bool isAllowAs, bool isGroup)
        {
            // The ID is the row count at insertion time. The root is "0", "a.Customer_ID" is "1",
            // and 利润率 is "10". Reordering these calls changes the IDs and breaks the match with
            // saved selections.
            dtOutItem.Rows.Add(dtOutItem.Rows.Count.ToString(), "0", fieldName, fieldCaption, isAllowAs, isGroup);
        }

        /// <summary>
        /// 点击过滤按钮
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                string msg = "请选择输出项目";
                // Locale "C" switches the user messages and the fee column names to English.
                if (ReportHelper.Locale == "C")
                {
                    msg = "Please select output item first";
                }
                // Both a missing selection and an empty one are refused before any request is
                // built.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(msg, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
              
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(msg, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
               


                // Called with false just before the dates are read into the condition set.
                ConditionGeneric.SetDateTimeControl(DateBegin, DateEnd, false);
                DataSet dsCondition = getConditonDataSet();

                // Cleared first so the export header lines from earlier queries don't pile up.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", cTreCustomer.Text, pemGoods.EditText));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", DateBegin.Text, DateEnd.Text));

                DataSet dsTemp = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                // When no tables come back, the grid keeps showing the previous result.
                if (dsTemp.Tables.Count > 0)
                {
                    if (ReportHelper.Locale == "C")
                    {
                        DataTable dtTemp = dsTemp.Tables["ReportData"];
                        foreach (DataColumn dc in dtTemp.Columns)
                        {
                            // For locale "C", the Chinese fee and total fragments in column names
                            // are replaced. For example, 经营费用$合计 becomes "Manage Fee$Total".
                            dc.ColumnName = dc.ColumnName.Replace("经营费用", "Manage Fee");
                            dc.ColumnName = dc.ColumnName.Replace("合计", "Total");
                        }
                    }
                    queryPanel1.GridControl.DataSource = dsTemp.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure, from building the conditions through binding the grid, is shown as
                // a message box, and the grid is left unchanged.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
