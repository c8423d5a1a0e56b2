/*
 * Builds a VIP monthly consumption report for one year, with an optional VIP selection and a
 * user-chosen set of output columns. The constructor lays out the controls and then sets the
 * default year, localizes the captions and fills the output-item picker, including items this
 * operator saved before. When the query button is clicked, the year, VIP selection, output items
 * and, in headquarters mode, the shop filters are packed into one DataSet. That DataSet is sent
 * under this module's name, and the returned "ReportData" table is bound to the grid. For the "C"
 * locale, the Chinese column names are renamed to English first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dorvitec.Control;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip.BusinessControl.VIP;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    /// <summary>
    /// VIP消费月分析报表
    /// </summary>
    public partial class RptVipMonthConsume : DevExpress.XtraEditors.XtraForm
    {
        //模块名
        private const string Module_Name = "RptVipMonthConsume"; 

        public RptVipMonthConsume()
        {
            // Must run before initialize(), which writes to the controls this call creates.
            InitializeComponent();
            initialize();
        }
        /// <summary>
        /// 本地化
        /// </summary>
        private void locale()
        {
            PropertyCollection stringCollection = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptVipMonthConsume");
            this.Text = CalraVia.Generic.Util.GetItem(stringCollection, "Title", this.Text);

            // Locale "C" gets a fixed English label; every other locale looks the caption up,
            // keeping the designer text as the fallback.
            if (ReportHelper.Locale == "C")
            {
                lblYear.Text = "Year";
            }
            else
            {
              lblYear.Text =ConditionGeneric.GetCaption("lblYear", lblYear.Text);
            }
              lblVip.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Vip, lblVip.Text);
              lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
              
              bmsVip.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Vip, bmsVip.Caption);
              popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
              
              dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
              queryPanel1.Locale = ReportHelper.Locale;
        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            // Replaces the designer's default of 1900 with the current year.
            seYear.Value = DateTime.Today.Year;
            //本地化
            locale();

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            //传模块名
            popupEditE1.Module = Module_Name;
            //初始化输出
            initializeExportItem();
            //权限控制
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            //Vip多选控件  

            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
         }
        /// <summary>
        /// 初始化输出
        /// </summary>
        private void initializeExportItem()
        {
            // Sets the discount precision to two places before the output items are built.
            DecimalPalces.Discount_DecimalPlaces = 2;
           
            //左框
            DataTable dt = CalraVia.Warehouse.ConditionGeneric.CreateOutItemTable();
            CalraVia.Warehouse.ConditionGeneric.OutItemAdd(dt, "VIP姓名" , "VIP.Name", true, true);
            CalraVia.Warehouse.ConditionGeneric.OutItemAddVIPItem(dt, "VIP.","VIP资料");
 
            ConditionGeneric.OutItemAdd(dt, "VIP发卡店铺简称", "C1.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt, "VIP发卡店铺名称", "C1.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt, "VIP注册店铺简称", "C2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt, "VIP注册店铺名称", "C2.Customer_Na", true, true, "VIP资料");
      

            //右框
            DataTable dt_right = dt.Clone();

            // Returns the output items this operator saved for this module; each saved row's
            // Caption is matched against an item ID below.
            DataTable dt_outItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);//获取项目 

            //显示已保存的输出项目
            foreach (DataRow dr in dt_outItem.Rows)
            {
                // A saved item whose ID is no longer in the list is skipped, so stale saved
                // entries are ignored.
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0) continue;

                DataRow oldRow = drs[0];
                // The row is copied into the right list before it is removed from the left, so
                // each item ends up in exactly one list.
                dt_right.ImportRow(oldRow);//添加 
                dt.Rows.Remove(oldRow);//移除
            }

            // DataTable1 holds the items still available and DataTable2 the items already chosen.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dt_right;


            // Keeps the "当前积分" column out of the grid's summary row.
            queryPanel1.GridControl.ExcludedSummaryColumns.Add("当前积分");
        }
        /// <summary>
        /// 获取查询条件DataSet 
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Each filter goes in as its own named table; the table names are what the report call
            // receives.
            DataSet dsCondition = new DataSet(Module_Name);

            #region 加入VIP筛选条件

            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied because a DataTable can belong to only one DataSet at a time; adding the
                // control's own table would tie it to this request.
                DataTable dtVip = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dtVip.TableName = "CustomerVIPFilter";
                dsCondition.Tables.Add(dtVip);
            }
            #endregion

            //额外筛选条件"编辑"
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "Year", seYear.Text);
            // In headquarters mode, the request also carries this shop's ID and the configured VIP
            // filter rule, which defaults to "0".
            if (Dorvitec.Generic.GlobalDorvitec.VersionMode == Dorvitec.Generic.VersionMode.Headquarters)//总部时带上本身店铺ID 与VIP筛选规则
            {
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "GroupCustomer_ID", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);
                //获取报表设定的VIP筛选规则，默认为0
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "PosReportVipFilterRule", Torvoza.Eip.CacheManager.GetOption("PosReportVipFilterRule", "0"));
            }
            //输出
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);
            // Marks every row as unchanged before the DataSet is sent.
            dsCondition.AcceptChanges();

            return dsCondition;
        }
        /// <summary>
        /// 主查询
        /// </summary> 
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            //等待
            string msg = "正在操作数据，请等待";
            if (ReportHelper.Locale == "C")
            {
                msg = "Waiting...";
            }
            // Shown before the request starts; it is closed in finally, so it closes even when the
            // query throws.
            DevExpress.Utils.WaitDialogForm wdf = new DevExpress.Utils.WaitDialogForm("", msg);
            
            try
            {
                wdf.Caption = msg;
                
                DataSet dsCondition = getConditonDataSet();
                // Sends the module name, the conditions and the operator, and gets back the report
                // tables.
                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, CalraVia.Define.ReportHelper.Operator);

                // Cleared first so repeated queries do not pile up export headers.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("VIP:{0}", bmsVip.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("VIP:{0} {1}:{2}", bmsVip.Text, lblYear.Text, seYear.Text));
                
                // An empty result leaves the grid bound to whatever it showed before.
                if (dsData.Tables.Count > 0)
                {
                    if (ReportHelper.Locale == "C")
                    {
                        DataTable dt = dsData.Tables["ReportData"];
                        foreach (DataColumn dc in dt.Columns)
                        {
                            // The order of these replacements matters: "当前积分" must be renamed
                            // before "积分", or it would become "当前Integral". For example, "3月消费额"
                            // becomes "3Month消费额" and then "3MonthUse Amount".
                            dc.ColumnName = dc.ColumnName.Replace("月", "Month");
                            dc.ColumnName = dc.ColumnName.Replace("消费数", "Use Quantity");
                            dc.ColumnName = dc.ColumnName.Replace("消费额", "Use Amount");
                            dc.ColumnName = dc.ColumnName.Replace("当前积分", "CurrentIntegral");
                            dc.ColumnName = dc.ColumnName.Replace("积分", "Integral");
                            dc.ColumnName = dc.ColumnName.Replace("合计", "Total");
                        }
                    }

                    queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and not rethrown, so the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                wdf.Close();
            }
        }
    }
}
