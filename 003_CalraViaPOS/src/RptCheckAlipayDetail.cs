/*
 * Builds an Alipay reconciliation detail report from the chosen filters and output columns. The
 * constructor runs designer setup and then initialize, which localizes captions, prepares the date
 * controls, wires the query button and fills the output-column picker. On query, the optional
 * customer selection, checked dates and picked columns are packed into one DataSet. That DataSet
 * is sent with the module name and operator to the report service. Any "ReportData" table that
 * comes back is bound to the query panel's grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace CalraVia.POS
{
    public partial class RptCheckAlipayDetail : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The same value names the condition DataSet, the locale lookup, the picker module and the
        /// report requested from the service, so changing it changes all of them.
        /// </summary>
        private const string Module_Name = "RptCheckAlipayDetail";

        private int _SizeCount = 0;

        public RptCheckAlipayDetail()
        {
            this.InitializeComponent();

            // Must follow InitializeComponent because it reads and overwrites designer captions
            // and attaches the handler to queryPanel1.
            this.initialize();

            // Runs after initialize, so the designer's export setting is replaced by the result of
            // the "AllowToExcel" right check.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region 语言处理
        private void locale()
        {
            // Each lookup passes the current text as its fallback, so a missing entry keeps the
            // designer caption.
            PropertyCollection ps = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(ps, "Title", this.Text);
            //过滤条件
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            //主查输出
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        #endregion

        private void initialize()
        {
            _SizeCount = (new Dorvitec.Generic.WebServiceDorvitecGeneric()).GetMaxSizeCount();

            this.locale();
            // Called again with false in the query handler before each query.
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);           
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
        }

        private void initializeExportItem()
        {
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();

            // Each item pairs a caption with a SQL expression; the two SUM aggregates pass false
            // as the last flag, while plain columns pass true.
            ConditionGeneric.OutItemAdd(dtItem, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "核销单号", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "机器号", "a.MachineID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "核销日期", "a.CheckDate", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "生意额", "SUM(a.SaleAmount)", true, false);
            // ISNULL turns a missing quantity or amount into 0, so such a row adds 0 instead of
            // making the product null.
            ConditionGeneric.OutItemAdd(dtItem, "支付宝金额", "SUM(ISNULL(b.Quantity,0)* isnull(b.Amount,0))", true, false);
            
            ConditionGeneric.OutItemAdd(dtItem, "支付宝交易号", "b.TradeNo", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "支付宝流水号", "b.OutTradeNo", true, true);

            ConditionGeneric.OutItemAdd(dtItem, "制单人编号", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "制单人姓名", "r1.UserName", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "审核人编号", "a.PostUser", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "审核人姓名", "r2.UserName", true, true);
            ConditionGeneric.OutItemAddCustItem(dtItem, "ct.", "店铺资料");

            // Clone copies only the schema, so the selected table starts empty.
            DataTable dtDefaultItems = dtItem.Clone();

            DataTable dtSavedItems = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);

            // A saved entry's Caption is matched against the ID column and skipped if absent. A
            // match is imported into the selected table and removed from the available one, so no
            // item sits in both lists.
            foreach (DataRow drSavedItem in dtSavedItems.Rows)
            {
                DataRow[] drs = dtItem.Select(string.Format("ID = '{0}'", drSavedItem["Caption"].ToString()));

                if (drs.Length == 0)
                {
                    continue;
                }

                DataRow dr = drs[0];
                dtDefaultItems.ImportRow(dr);
                dtItem.Rows.Remove(dr);
            }
            this.popupEditE1.DataTable1 = dtItem;
            this.popupEditE1.DataTable2 = dtDefaultItems;
        }


        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // With no selection, the request carries no CustomerFilter table at all.
            if (this.bmsCustomer.SelectData != null)
            {
                DataTable dtSelectData = this.bmsCustomer.SelectData.Copy();
                dtSelectData.TableName = "CustomerFilter";
                ds.Tables.Add(dtSelectData);
            }

            // Only checked dates are sent, as the control's Text rather than its DateTime.
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", this.dateBegin.Text);

            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.Text);

            // Copying lets the table be renamed "OutItem" without altering the picker's own table;
            // the handler has already checked it is non-null.
            DataTable dtTemp = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtTemp.TableName = "OutItem";
            ds.Tables.Add(dtTemp);

            ds.AcceptChanges();

            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm wait = null;
            try
            {
                // A null or empty selection shows the same prompt and stops before any service
                // call.
                if (this.popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);

                // Created after validation, so early returns never open it, and finally closes it
                // even if the service call throws.
                wait = new DevExpress.Utils.WaitDialogForm();
                wait.Caption = "正在统计数据......";

                DataSet dsCondition = this.getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, CalraVia.Define.ReportHelper.Operator);


                // Without a ReportData table the grid keeps its previous data.
                if (ds.Tables["ReportData"] != null)
                {
                    ((DorvitecControls.BaseGridControl)this.queryPanel1.GridControl).DataSource = ds.Tables["ReportData"];
                }

                wait.Caption = "完成";
            }
            finally
            {
                if (wait != null) wait.Close();
            }
        }

        private void RptCheckAlipayDetail_Load(object sender, EventArgs e)
        {

        }
    }
}
