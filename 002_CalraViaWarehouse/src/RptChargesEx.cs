/*
 * Collects filter conditions for a charges report, packs them into a DataSet and shows the result
 * in the query panel's grid. The constructor builds the designer controls, then initialize
 * localizes captions, sets default dates, wires the query button and fills the output-item popup
 * with two tables: columns still available and columns chosen, restored in the user's saved order.
 * On query, the click handler adjusts the start date, checks that output items were chosen, calls
 * getConditonDataSet to turn control states into condition tables plus an "OutItem" table, and
 * sends it to Report.GetRptData.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CalraVia.Component;
using CalraVia.Warehouse;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse {
    public partial class RptChargesEx : DevExpress.XtraEditors.XtraForm {
        #region 初始化参数和变量定义
        /// <summary>
        /// The same key goes to the locale lookup, the saved output-item lookup, the popup's
        /// Module, the DataSet name and GetRptData, so all of them share one identity.
        /// </summary>
        private const string Module_Name = "RptChargesEx";
        #endregion

        #region *********** 构造Form ***********
        public RptChargesEx() {
            // Must run before initialize, which reads and writes the controls this call creates;
            // the fields are still null until it returns.
            InitializeComponent();
            initialize();
        }
        #endregion

        #region **************** 国际化处理 **********************
        private void locale() {
            System.Data.PropertyCollection localeStrings = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // Radio items are addressed by position 0, 1, 2 for the All, Posted and Unposted
            // captions; getConditonDataSet tests SelectedIndex against the same positions, so the
            // item order must not change on one side only.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }
        #endregion

        private void initialize() {
            // Captions are localized first, before any defaults are set.
            locale();
            // The start date is first set to one month before today and then passed through
            // GetFromDateByOptions, which may replace it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            // These four date filters get today's date, but they stay unchecked from the designer,
            // so getConditonDataSet sends none of them until the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            //查询
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            //输出项目
            popupEditE1.Module = Module_Name;
            // Runs after the popup's Module is assigned above.
            initializeExportItem();

            //不能导出则不显示
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //门店树是否决定于当前门店
            cTreCustomer.UseCurrentShopWhenPos = true;


        }
        #region ************ 输出项目的初始化 **************
        /// <summary>
        /// Builds the full list of output columns as caption plus SQL expression, then moves the
        /// previously saved ones into a separate table. The amount row is the only aggregate
        /// expression and the only one with false as the last argument.
        /// </summary>
        private void initializeExportItem() {
            #region ************ 可输出的项目 **************
            //定义所有需要输出的项目
            DataTable tbAll = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(tbAll, "费用单号", "a.Charge_No", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "店铺编号", "a.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "费用日期", "a.Charge_Date", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "费用项目", "a.Item", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "费用金额", "SUM(A.Amount)", true, false);
            ConditionGeneric.OutItemAdd(tbAll, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "制单人姓名", "ro.UserName", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "审核人姓名", "rp.UserName", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "是否计入应收款", "A.AddInAccount", true, true);
            ConditionGeneric.OutItemAdd(tbAll, "备注", "A.Remarks", true, true);
            ConditionGeneric.OutItemAddCustItem(tbAll, "ct.", "店铺资料");
            #endregion

            #region **************** 用户上次的查询项目 **************
            //定义已输出的项目
            DataTable tbSelected = tbAll.Clone();

            //取得已输出的项目：以上次选择的顺序
            DataTable tbOld = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved row is matched by its Caption against the ID column of tbAll; a saved
            // caption with no match is skipped. A matched row is copied into tbSelected and
            // removed from tbAll, so an item sits in exactly one of the two tables and tbSelected
            // follows the saved order.
            foreach (DataRow r1 in tbOld.Rows) {
                DataRow[] rex = tbAll.Select(string.Format("ID = '{0}'", r1["Caption"].ToString()));
                if (rex.Length == 0) continue;

                DataRow r2 = rex[0];
                tbSelected.ImportRow(r2);
                tbAll.Rows.Remove(r2);
            }

            popupEditE1.DataTable1 = tbAll;
            popupEditE1.DataTable2 = tbSelected;
            #endregion
        }
        #endregion

        #region *************** 取得查询数据的结构 ***************
       
        /// <summary>
        /// Each filter is added only when set: checked dates, non-blank bill ID and maker, and a
        /// posted state other than index 0. The displayed Text of date and text boxes is sent, not
        /// the DateTime value, and text filters are sent untrimmed.
        /// </summary>
        private DataSet getConditonDataSet() {
            //表：查询条件
            DataSet ds = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null) {
                // Copied because a DataTable that already belongs to a DataSet cannot be added to
                // another, and so that renaming it leaves the control's table alone.
                DataTable tbTmp = cTreCustomer.SelectData.Copy();
                tbTmp.TableName = "CustomerFilter";
                ds.Tables.Add(tbTmp);
            }

            //表：其他条件
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", inputDateEnd.Text);
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "Operator", txtMaker.Text);
            // Index 0 or no selection adds no Posted filter, so both posted states are returned.
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            //表：输出项目
            DataTable tb = ((DataTable)popupEditE1.ResultValue).Copy();
            // The popup's result table is copied and renamed for the same reason as the customer
            // table.
            tb.TableName = "OutItem";
            ds.Tables.Add(tb);

            // Marks every row unchanged before the set is returned.
            ds.AcceptChanges();
            return ds;
        }
        #endregion

        #region *********** 查询按钮点击事件 ************
        /// <summary>
        /// Any exception, from building the conditions or from the report call, is shown in a
        /// message box and leaves the grid's current data in place.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e) {
            try {
                DateTime beforeMonthFirstDay;
                if (dateBegin.Checked) {
                    beforeMonthFirstDay = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else {
                    // Even when the start date is unchecked, the options are still asked for a
                    // date, starting from MinValue.
                    beforeMonthFirstDay = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // A result other than MinValue ticks the start date and overwrites it, so an
                // option can force a start date the user had turned off.
                if (!beforeMonthFirstDay.Equals(DateTime.MinValue)) {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = beforeMonthFirstDay;
                }

                // A null result and an empty table are rejected with the same message, and focus
                // moves to the popup.
                if (popupEditE1.ResultValue==null) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

              if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0) {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                //取得查询结构
                DataSet dataSetCondition = getConditonDataSet();

                //执行查询
                DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataSetCondition, ReportHelper.Operator);

                // Only the first returned table is shown; if none come back, the grid keeps the
                // previous result.
                if (dataSet.Tables.Count > 0) {
                    this.queryPanel1.GridControl.DataSource = dataSet.Tables[0];
                }
            }
            catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
