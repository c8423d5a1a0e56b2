/*
 * Runs a VIP callback report window and lets the operator log a new callback from the result grid.
 * The constructor builds the controls, then `initialize` sets the default dates, wires the query
 * button, decides whether export is offered, fills the output-column picker and sets up the VIP
 * multi-select. On query, `getConditonDataSet` packs every active filter plus the chosen output
 * columns into one DataSet named after the module. `Report.GetRptData` turns that DataSet into the
 * report rows. `AddAction` then makes only the "马上操作" column clickable, and
 * `riHyperLinkEdit_Click` saves a one-row callback record through the web service.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Report.Common;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using CalraVia.Warehouse;
using DorvitecControls;
using CalraVia.Component;

namespace CalraVia.POS
{
    /// <summary>
    /// VIP回访情况报表
    /// </summary>
    public partial class RptVipReCallBar : DevExpress.XtraEditors.XtraForm
    {

        #region 影响连接服务器的关键定义（必须保持正确，关系到能否正常连接）
        /// <summary>
        /// 模块名
        /// </summary>
        private const string Module_Name = "RptVipReCallBar";

        #endregion
        #region 类变量

        #region 个性变量


        #endregion

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public RptVipReCallBar()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize reads and writes the controls
            // created there.
            initialize();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {

            // The begin date defaults to one month before today, then goes through
            // Utility.GetFromDateByOptions, the same adjustment the query click applies again.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            //querypanel弹出窗口控件的加载
            popupEditE1.Module = Module_Name;
            queryPanel1.QueryClick += this.QueryButtonPanel_QueryClick;
            // The export button is shown only when the module right check for "AllowToExcel"
            // returns true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
        }

        /// <summary>
        /// 保存过滤条件脚本
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            //保存过滤字段
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied so that renaming it to CustomerVipFilter leaves the
                // control's own table untouched.
                DataTable dt = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "CustomerVipFilter";
                ds.Tables.Add(dt);
            }
           
            // A DateTime of MinValue is treated as an empty editor, so that key is left out of the
            // filter. The dates are sent as culture-dependent short date strings.
            if (this.dateBegin.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", this.dateBegin.DateTime.ToShortDateString());
            }
            if (this.dateEnd.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.DateTime.ToShortDateString());
            }
            if (this.dateBirthdayBegin.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BirthDateBegin", this.dateBirthdayBegin.DateTime.ToShortDateString());
            }
            if (this.dateBirthdayEnd.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BirthDateEnd", this.dateBirthdayEnd.DateTime.ToShortDateString());
            }
            // Each integral bound is sent only while its checkbox is ticked; the two bounds are
            // independent, so a lower bound alone is valid.
            if (this.chk1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IntegralBegin", this.spIntegralBegin.Value.ToString());
            }
            if (this.chk2.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IntegralEnd", this.spIntegralEnd.Value.ToString());
            }
            // The shop ID is always sent as Customer_ID, whatever other filters are set.
            ConditionGeneric.AppendOtherFilterTable(ds, "Customer_ID", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);

            //输出项目  
            DataTable dt2 = ((DataTable)popupEditE1.ResultValue).Copy();
            // ResultValue is cast without a check here; the query click has already rejected null
            // or empty selections before calling this method.
            dt2.TableName = "OutItem";
            ds.Tables.Add(dt2);

            // Marks every added row as unchanged before the set is sent.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 初始化输出列表
        /// </summary>
        private void initializeExportItem()
        {
            // Sets a shared discount precision to 2 decimal places as a side effect of building
            // the column list.
            DecimalPalces.Discount_DecimalPlaces = 2; //折扣精度
            DataTable outItemData = ConditionGeneric.CreateOutItemTable();
            // Each entry pairs a display caption with the SQL expression the report selects.
            // Customer fields use the C. prefix, callback fields use R., and the six integral
            // columns are SUM aggregates.
            ConditionGeneric.OutItemAdd(outItemData, "等级", "C.VipGrade", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "姓名", "C.Name", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "性别", "C.Sex", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "电话", "C.Tel", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "经办人", "C.JBUser", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "期初积分", "ISNULL(SUM(期初积分),0)", true, false);
            ConditionGeneric.OutItemAdd(outItemData, "增提积分", "ISNULL(SUM(增提积分),0)", true, false);
            ConditionGeneric.OutItemAdd(outItemData, "消费积分", "ISNULL(SUM(消费积分),0)", true, false);
            ConditionGeneric.OutItemAdd(outItemData, "抵减积分", "ISNULL(SUM(抵减积分),0)", true, false);
            ConditionGeneric.OutItemAdd(outItemData, "调整积分", "ISNULL(SUM(调整积分),0)", true, false);
            ConditionGeneric.OutItemAdd(outItemData, "积分余额", "SUM(积分余额)", true, false);
            ConditionGeneric.OutItemAdd(outItemData, "最后一次回访时间", "R.MaxDate", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "回访人", "R.ReCallUserName", true, true);
            ConditionGeneric.OutItemAdd(outItemData, "回访备注", "R.ReMark", true, true);
            //以用户保存的输出列来依次设为显示
            DataTable loadSaveList = outItemData.Clone();
            DataTable outItemSave = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in outItemSave.Rows)
            {
                // A saved row's Caption is matched against the ID column of the remaining items.
                // For example, if "电话" and "姓名" were saved in that order, loadSaveList gets those
                // two in that order and outItemData keeps the other 12. Saved captions with no
                // match are skipped.
                DataRow[] rArr = outItemData.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rArr.Length == 0) continue;
                //如果存在此列，则把它从outItemList中取出改为显示，以便下次循环无此行。
                DataRow r = rArr[0];
                loadSaveList.ImportRow(r);
                // Removing the matched row means a repeated saved caption finds nothing the second
                // time, so no column is imported twice.
                outItemData.Rows.Remove(r);
            }
            // DataTable1 receives the columns not yet chosen, and DataTable2 receives the saved
            // choice in saved order.
            this.popupEditE1.DataTable1 = outItemData;
            this.popupEditE1.DataTable2 = loadSaveList;
        }

        #endregion

        #region 控件动作

        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {

            // Without at least one output column there is nothing to select, so the query stops
            // here and focus moves to the picker.
            if (popupEditE1.ResultValue == null || ((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }
            // The wait dialog is closed in the finally block, so it closes even when the query
            // throws.
            DevExpress.Utils.WaitDialogForm dialog = new DevExpress.Utils.WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                dialog.Caption = "正在统计数据";
                DateTime _dateValue = Utility.GetFromDateByOptions(dateBegin.DateTime);
                // The adjusted begin date is written back to the editor only when the adjustment
                // yields a real date, so the filter and the Excel header show the same value.
                if (!_dateValue.Equals(DateTime.MinValue)) this.dateBegin.DateTime = _dateValue;

                //取得条件、键值对
                DataSet ds = this.getConditonDataSet();
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The export header is rebuilt on each query, so the lines from an earlier query
                // do not pile up.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("VIP:{0}\t", bmsVip.Text));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Text, this.dateEnd.Text));

                // The grid is rebound only when the service returns at least one table; otherwise
                // the previous result stays on screen.
                if (dsResult.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    // Runs after binding, because the grid columns exist only once the data source
                    // is set.
                    this.AddAction();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                dialog.Close();
            }
        }

        /// <summary>
        /// 添加操作列
        /// </summary>
        private void AddAction()
        {
            // The view is made editable so the link column can take clicks, and the loop below
            // then locks every other column.
            queryPanel1.GridControl.GridView.OptionsBehavior.Editable = true;
            foreach (DevExpress.XtraGrid.Columns.GridColumn col in ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns)
            {
                if (col.FieldName == "马上操作")
                {
                    col.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    col.OptionsColumn.AllowEdit = false;
                }
            }
            this.queryPanel1.GridControl.GridView.Columns["马上操作"].OptionsColumn.AllowEdit = true;
            // Each query attaches a new hyperlink editor with its own click handler.
            DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit riHyperLinkEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            riHyperLinkEdit.Click += new System.EventHandler(this.riHyperLinkEdit_Click);
            this.queryPanel1.GridControl.GridView.Columns["马上操作"].ColumnEdit = riHyperLinkEdit;
        }

        /// <summary>
        /// 超链接事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void riHyperLinkEdit_Click(object sender, EventArgs e)
        {
            InputForm form = new InputForm();
            // If the input dialog is cancelled, nothing is saved.
            if (form.ShowDialog() != DialogResult.OK) return;

            // The VIP comes from the focused row, which is the row whose link was clicked.
            string vip = queryPanel1.GridControl.GridView.GetFocusedDataRow()["VIP"].ToString();

            DataTable _dt = new DataTable();
            _dt.Columns.Add("VIP", typeof(string));//VIP
            _dt.Columns.Add("CallID", typeof(string));//回访ID，主键
            _dt.Columns.Add("Call_Date", typeof(string));//回访日期
            _dt.Columns.Add("CallText", typeof(string));//回访内容
            _dt.Columns.Add("ReCallUserType", typeof(string));//回访人类别
            _dt.Columns.Add("ReCallUserName", typeof(string));//回访人名称
            _dt.Columns.Add("DisposerType", typeof(string));//处理人类别
            _dt.Columns.Add("DisposerName", typeof(string));//处理人名称
            _dt.Columns.Add("ReCallResult", typeof(string));//回访结果
            _dt.Columns.Add("ReMark", typeof(string));//备注

            // The table carries a single row; only VIP, Call_Date and ReMark are filled, and every
            // other column stays DBNull.
            DataRow _drCallText = _dt.NewRow();
            _dt.Rows.Add(_drCallText);

            _drCallText["VIP"] = vip;
            _drCallText["Call_Date"] = DateTime.Now;
            _drCallText["ReMark"] = form.InputString;

            DataSet dsContranst = new DataSet();
            dsContranst.Tables.Add(_dt);

            WebServiceDorvitecModule service = new WebServiceDorvitecModule();
            service.ReCallBarSave(dsContranst);
            // A positive ReturnID counts as success; otherwise the service's ReturnMessage is
            // shown.
            if (service.ReturnID > 0)
            {
                XtraMessageBox.Show("保存成功！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                XtraMessageBox.Show("保存失败，" + service.ReturnMessage, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #endregion

        private void chk1_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the lower-bound spin editor usable only while its checkbox is ticked, which
            // matches the filter rule in getConditonDataSet.
            this.spIntegralBegin.Enabled = chk1.Checked;
        }

        private void chk2_CheckedChanged(object sender, EventArgs e)
        {
            // Does the same for the upper bound, so each editor starts disabled until its checkbox
            // is ticked.
            this.spIntegralEnd.Enabled = chk2.Checked;
        }
    }
}
