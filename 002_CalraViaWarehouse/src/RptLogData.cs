/*
 * Drives a system-log report form. On Load it sets today's date range, fills the multi-select
 * filters and the log-type list from lookup queries, and wires the query and double-click
 * handlers. On a query click, getConditonDataSet turns each filled control into a condition, the
 * DataSet goes to the report service under Module_Name, and the first returned table is bound to
 * the grid. Double-clicking a cell in the "消息" column opens that row's message in a dialog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CalraVia.Define;
using Dorvitec.Generic;
using Dorvitec.Common.GenericLib;
using static Torvoza.Eip.BusinessCommon;

namespace CalraVia.Warehouse
{
    public partial class RptLogData : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as both the name of the condition DataSet and the report key passed to
        /// GetRptData, so both change together if this value changes.
        /// </summary>
        const string Module_Name = "RptLogData";
        public RptLogData()
        {
            InitializeComponent();
            // Runs in the constructor, before Load, so the export button is already hidden or
            // shown when the form first appears.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region 初始化

        /// <summary>
        /// Called only from the Load handler. InitData runs before the handlers are wired, so
        /// filling the controls cannot trigger a query.
        /// </summary>
        private void initialize()
        {
            InitData();
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            // The designer sets these four editors to DisableTextEditor. GetCheckedMultiSelectText
            // returns text only in Standard style, so without these lines every multi-select
            // filter would send its checked-rows table and never a single typed value.
            chkModule.Properties.TextEditStyle = TextEditStyles.Standard;
            chkAction.Properties.TextEditStyle = TextEditStyles.Standard;
            chkLocation.Properties.TextEditStyle = TextEditStyles.Standard;
            chkSource.Properties.TextEditStyle = TextEditStyles.Standard;
        }
        /// <summary>
        /// 设置默认查询条件
        /// </summary>
        private void InitData()
        {
            // The default range is the whole current day: at 14:30 the begin is 00:00:00 and the
            // end is 23:59:59 of the same day. The end has no fraction of a second, so a log time
            // after 23:59:59 falls outside it.
            DateTime dtEnd = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, 23, 59, 59);
            this.deLogTimeBegin.DateTime = DateTime.Now.Date;
            deLogTimeEnd.DateTime = dtEnd;

            DataTable distinctTable = null;
            DataView distinctView = null;

            Dictionary<string, string> dictCaption = null;
            //Source
            DataSet setSource = Torvoza.Fgs.Agent.Generic.GetTableData("LogData", "DISTINCT Source", "");
            DataSet setModule = Torvoza.Fgs.Agent.Generic.GetTableData("LogData", "DISTINCT Module", "");
            DataSet setAction = Torvoza.Fgs.Agent.Generic.GetTableData("LogData", "DISTINCT [Action]", "");
            DataSet setLocation = Torvoza.Fgs.Agent.Generic.GetTableData("LogData", "DISTINCT [Location]", "");
            DataSet setLogType = Torvoza.Fgs.Agent.Generic.GetTableData("DictLogType", "ID,LogType", "");

            if (setSource != null)
            {
                // A new caption map is built for each control, so the controls never share one
                // dictionary instance.
                dictCaption = new Dictionary<string, string>();
                dictCaption.Add("Source", "日志来源");
                this.chkSource.SelectProperties.DataSourceCaptions = dictCaption;
                this.chkSource.SelectProperties.DataSource = setSource.Tables[0];
                this.chkSource.ResetDisplayText();
            }
            if (setModule != null)
            {
                dictCaption = new Dictionary<string, string>();
                dictCaption.Add("Module", "模块名称");
                this.chkModule.SelectProperties.DataSourceCaptions = dictCaption;
                this.chkModule.SelectProperties.DataSource = setModule.Tables[0];
                this.chkModule.ResetDisplayText();
            }
            if (setAction != null)
            {
                dictCaption = new Dictionary<string, string>();
                dictCaption.Add("Action", "操作");
                this.chkAction.SelectProperties.DataSourceCaptions = dictCaption;
                this.chkAction.SelectProperties.DataSource = setAction.Tables[0];
                this.chkAction.ResetDisplayText();
            }
            if (setLocation != null)
            {
                dictCaption = new Dictionary<string, string>();
                dictCaption.Add("Location", "IP区域");
                this.chkLocation.SelectProperties.DataSourceCaptions = dictCaption;
                this.chkLocation.SelectProperties.DataSource = setLocation.Tables[0];
                this.chkLocation.ResetDisplayText();
            }
            if (setLogType != null)
            {
                // ToTable(true, "LogType") keeps one row per distinct LogType text and drops the
                // ID column. Two IDs with the same text therefore give one combo item, and
                // getConditonDataSet has to map the text back to an ID.
                distinctTable = setLogType.Tables[0].Copy();
                distinctView = new DataView(distinctTable);
                distinctTable = distinctView.ToTable(true, new string[] { "LogType" });
                this.cboLogTypeID.Properties.Items.Clear();
                foreach (DataRow dr in distinctTable.Rows)
                {
                    this.cboLogTypeID.Properties.Items.Add(dr["LogType"].ToString());
                }
            }
        }
        #endregion

        /// <summary>
        /// 获取查询的参数集合
        /// </summary>
        /// <returns></returns>
        private System.Data.DataSet getConditonDataSet()
        {
            // A condition is added only for a control that holds a value. A date editor whose
            // DateTime is still MinValue adds no date bound. The dates are sent as their displayed
            // text in format "G".
            System.Data.DataSet ds = new DataSet(Module_Name);
            if (deLogTimeBegin.DateTime != DateTime.MinValue)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", deLogTimeBegin.Text);
            if (deLogTimeEnd.DateTime != DateTime.MinValue)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", deLogTimeEnd.Text);
            if (!string.IsNullOrEmpty(txtPcID.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "PcID", txtPcID.Text);
            if (!string.IsNullOrEmpty(txtPcName.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "PcName", txtPcName.Text);

            if (!string.IsNullOrEmpty(txtIP.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "IP", txtIP.Text);
            // Each multi-select filter follows one pattern. A single typed value with no comma is
            // sent as a plain condition. Otherwise the checked rows are added as their own table
            // named "<Field>Filter", and only when at least one row is checked. With nothing typed
            // and nothing checked, the field adds no filter.
            if (this.chkLocation.SelectProperties.DataSource != null)
            {
                string strLocation = GetCheckedMultiSelectText(chkLocation);
                if (strLocation == "")
                {
                    DataTable selectedDataTable = this.chkLocation.SelectProperties.GetSelectedDataTable(false);
                    if (selectedDataTable.Rows.Count > 0)
                    {
                        selectedDataTable.TableName = "LocationFilter";
                        ds.Tables.Add(selectedDataTable);
                    }
                }
                else
                {
                    ConditionGeneric.AppendOtherFilterTable(ds, "Location", chkLocation.Text);
                }
            }
            // The log-type text is mapped back to an ID: "消息" becomes "0" and "错误" becomes "1".
            // Any other non-empty text still adds a LogTypeID condition, with an empty value.
            if (!string.IsNullOrEmpty(cboLogTypeID.Text))
            {
                string logTypeID = "";
                if (cboLogTypeID.Text.Trim().Equals("消息"))
                {
                    logTypeID = "0";
                }
                else if (cboLogTypeID.Text.Trim().Equals("错误"))
                {
                    logTypeID = "1";
                }
                ConditionGeneric.AppendOtherFilterTable(ds, "LogTypeID", logTypeID);
            }
            if (this.chkSource.SelectProperties.DataSource != null)
            {
                string strSource = GetCheckedMultiSelectText(chkSource);
                if (strSource == "")
                {
                    DataTable selectedDataTable = this.chkSource.SelectProperties.GetSelectedDataTable(false);
                    if (selectedDataTable.Rows.Count > 0)
                    {
                        selectedDataTable.TableName = "SourceFilter";
                        ds.Tables.Add(selectedDataTable);
                    }
                }
                else
                {
                    ConditionGeneric.AppendOtherFilterTable(ds, "Source", strSource);
                }
            }

            if (!string.IsNullOrEmpty(txtUser.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "User", txtUser.Text);
            if (this.chkModule.SelectProperties.DataSource != null)
            {
                string strModule = GetCheckedMultiSelectText(chkModule);
                if (strModule == "")
                {
                    DataTable selectedDataTable = this.chkModule.SelectProperties.GetSelectedDataTable(false);
                    if (selectedDataTable.Rows.Count > 0)
                    {
                        selectedDataTable.TableName = "ModuleFilter";
                        ds.Tables.Add(selectedDataTable);
                    }
                }
                else
                {
                    ConditionGeneric.AppendOtherFilterTable(ds, "Module", strModule);
                }
            }
            if (this.chkAction.SelectProperties.DataSource != null)
            {
                string strAction = GetCheckedMultiSelectText(chkAction);
                if (strAction == "")
                {
                    DataTable selectedDataTable = this.chkAction.SelectProperties.GetSelectedDataTable(false);
                    if (selectedDataTable.Rows.Count > 0)
                    {
                        selectedDataTable.TableName = "ActionFilter";
                        ds.Tables.Add(selectedDataTable);
                    }
                }
                else
                {
                    ConditionGeneric.AppendOtherFilterTable(ds, "Action", strAction);
                }
            }

            if (!string.IsNullOrEmpty(txtBillNo.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "BillNo", txtBillNo.Text);
            if (!string.IsNullOrEmpty(txtMessage.Text))
                ConditionGeneric.AppendOtherFilterTable(ds, "Message", txtMessage.Text);
            // Marks every row as unchanged before the set is passed to the report call.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 获得单一选中的值 
        /// </summary>
        /// <param name="chkMultiSelect"></param>
        /// <returns></returns>
        private string GetCheckedMultiSelectText(Torvoza.Controls.ButtonEditCheckedMultiSelect chkMultiSelect)
        {
            // Gives a value only when the editor is in Standard style and holds exactly one entry.
            // For example, "A" returns "A", while "A,B" or empty text returns "". An empty result
            // tells the caller to use the checked-rows table instead.
            string strCheckedValue = "";
            if (chkMultiSelect.Properties.TextEditStyle == TextEditStyles.Standard && !string.IsNullOrEmpty(chkMultiSelect.Text))
            {
                if (!chkMultiSelect.Text.Contains(","))
                {
                    strCheckedValue = chkMultiSelect.Text;
                }
            }
            return strCheckedValue;
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // The conditions go to the report service together with the module key and the
                // current operator. Any exception from building or fetching is shown as a message
                // box rather than closing the form.
                DataSet ds = getConditonDataSet();
                DataSet receiveds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The grid is rebound only when the service returns at least one table. Otherwise
                // the grid keeps the rows from the previous query.
                if (receiveds.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = receiveds.Tables[0];
                    this.queryPanel1.GridControl.GridView.BestFitColumns();
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void RptLogData_Load(object sender, EventArgs e)
        {
            // The designer wires Load to this handler, so all setup in initialize waits until the
            // form is loading rather than running at construction.
            initialize();
        }

        /// <summary>
        /// /查看日志详情
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // The "消息" cell of the focused row is read before the focused column is checked. The
            // dialog opens only when the double-click lands on the "消息" column, and it shows that
            // row's message text.
            string Message = GenericObject.ConvertToString(this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("消息"));
            if (queryPanel1.GridControl.GridView.FocusedColumn == null) return;
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "消息")
            {
                ShowLogDataMessageForm showMessageForm = new ShowLogDataMessageForm();
                showMessageForm.Message = Message;
                if (showMessageForm.ShowDialog() == DialogResult.OK)
                {

                }
            }
        }
    }
}
