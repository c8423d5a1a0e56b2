/*
 * Collects report filters (selected VIPs, a date range and chosen output columns) into a DataSet,
 * sends it to the report service and binds the returned ReportData table to the query panel's
 * grid. The constructor builds the designer controls, then initialize localizes captions, sets
 * default dates, wires the query and double-click handlers and splits the output columns into
 * available and selected lists. Double-clicking a result row asks for that card's detail rows and
 * shows them in a modal detail form. Module_Name is the key used for the saved column layout, the
 * main query and the detail query.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Dorvitec.GenericBusiness;
using Dorvitec.Generic;
using Dorvitec;
using CalraVia.Component;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.BusinessControl;
using Torvoza.Eip;
using Dorvitec.GenericBusiness.Util;
using Rpt_Detail = CalraVia.Warehouse.Rpt_Detail;

namespace CalraVia.POS
{
    public partial class RptVipInteralDetail : XtraForm
    {
        private const string Module_Name = "RptVipInteralDetail";

        public RptVipInteralDetail()
        {
            InitializeComponent();
            // Must run after InitializeComponent because it reads and wires the designer-created
            // controls, such as queryPanel1.GridControl.
            initialize();
        }

        private void locale()
        {
            // The locale key here is not Module_Name, so renaming the module does not change which
            // caption strings are loaded.
            PropertyCollection pcMsg = CalraVia.Generic.Util.GetLocaleStrings("RptRptVipInteralDetail");
            this.Text = CalraVia.Generic.Util.GetItem(pcMsg, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            // The begin date starts one month before today, so if today is the 20th it starts on
            // the 20th of the previous month before GetFromDateByOptions adjusts it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // Overrides the designer's visible export button with the result of the AllowToExcel
            // right check.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();
            BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);

        }

        private void initializeExportItem()
        {
            // dtItem holds every selectable output column; dtSave is an empty copy of its schema
            // that will hold the saved selection.
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddVIPItem(dtItem, "C.", "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP发卡店铺简称", "CV1.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP发卡店铺名称", "CV1.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");
            DataTable dtSave = dtItem.Clone();

            DataTable dtOut = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved entry whose Caption matches an ID in dtItem is moved from the available
            // list to the selected list, keeping the saved order; entries with no match are
            // skipped.
            foreach (DataRow dr in dtOut.Rows)
            {
                DataRow[] drs = dtItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                else
                {
                    DataRow drItem = drs[0];
                    // The row is copied before it is removed, so it ends up in the selected list
                    // and is no longer offered as available.
                    dtSave.ImportRow(drItem);
                    dtItem.Rows.Remove(drItem);
                }
            }
            popupEditE1.DataTable1 = dtItem;
            popupEditE1.DataTable2 = dtSave;
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // The selection is copied and renamed, so the control's own table is left untouched;
            // with no selection the filter table is left out.
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtCons = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dtCons.TableName = "CustomerVipFilter";
                ds.Tables.Add(dtCons);
            }
            // The dates are sent as their displayed text, and an empty editor leaves its entry
            // out.
            if (!string.IsNullOrEmpty(dateBegin.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (!string.IsNullOrEmpty(dateEnd.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);

            if (GlobalDorvitec.VersionMode == VersionMode.B_Version)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "Customer_ID", GlobalDorvitec.GlobalDorvitecObject.ShopID);

                ConditionGeneric.AppendOtherFilterTable(ds, "PosReportVipFilterRule", CacheManager.GetOption("PosReportVipFilterRule","0"));
            }

            // A ResultValue that is not a DataTable throws here; the query handler catches it and
            // shows the message.
            DataTable dtOut = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOut.TableName = "OutItem";
            ds.Tables.Add(dtOut);

            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                wait.Caption = "正在统计数据";

                // The begin date is adjusted again before the conditions are built, so the request
                // and the export header both use the adjusted date.
                DateTime dateFromByOptions = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                if (!dateFromByOptions.Equals(DateTime.MinValue))
                {
                    dateBegin.DateTime = dateFromByOptions;
                }

                DataSet ds = getConditonDataSet();
                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, CalraVia.Define.ReportHelper.Operator);
                // Cleared first so repeated queries do not stack header lines.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("VIP:{0}\t", bmsVip.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));
                // With no tables returned, the grid keeps the rows from the previous query.
                if (dsData.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];
                }
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                wait.Close();
            }
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // Uses the focused row rather than the point that was clicked; a null row, such as
                // a group row, ends the handler.
                DataRowView row = queryPanel1.GridControl.GridView.GetRow(queryPanel1.GridControl.GridView.FocusedRowHandle) as DataRowView;
                if (row == null) return;

                // The result must have a 卡号 column; if it does not, the exception is caught below
                // and shown to the user.
                string vipCode = row["卡号"].ToString();
                // The detail query gets DateTime values, while the memo and the export header show
                // the editors' text.
                DataTable dtData = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { vipCode, this.dateBegin.DateTime, this.dateEnd.DateTime });
                Rpt_Detail r = new Rpt_Detail();
                r.DetailMemo = string.Format("VIP：{0}     查询日期：{1} --  {2}", vipCode, this.dateBegin.Text, this.dateEnd.Text);
                r.Title = "VIP积分汇总明细报表";
                r.dorvitecGridControl1.XlsHeader.Add("VIP：" + vipCode);
                r.dorvitecGridControl1.XlsHeader.Add(string.Format("查询日期：{0} --  {1}", this.dateBegin.Text, this.dateEnd.Text));
                r.DataSource = dtData;
                r.ShowDialog();
            }
            catch (System.Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
