/*
 * Combines a filter panel with a two-table selector and reloads the selector's source table
 * whenever a filter control's value changes. getFilterDataSet turns each filter control's value
 * into tables of a DataSet, and refreshData1 passes that set, the module name and ExtWhere to
 * ReportBusiness. Each load then either empties the selected table or keeps it and removes its
 * rows from the source table by primary key. Filter controls are hooked only after SelectFilter
 * raises its own change event; RefreshData starts the same reload from outside.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;
using System.Data;
namespace CalraVia.Component
{
    public partial class MultiSelect2 : DevExpress.XtraEditors.XtraUserControl
    {
        private string module;
        private string _ExtWhere = string.Empty;
        /// <summary>
        /// Chooses the loader in refreshData1: true calls ReportBusiness.GetReportDataSet, false
        /// calls GetReportDataSet2.
        /// </summary>
        private bool isUseRight = true;
        private bool isUseEditRight = true;
        private bool isExcludeShutout = false;
        /// <summary>
        /// Used by every reload: true keeps selected rows and strips them from the new source
        /// table, false marks every selected row deleted.
        /// </summary>
        private bool retainData2 = true;
        private bool showFilterPanel = false;

        /// <summary>
        /// 是否首次刷新数据
        /// </summary>
        private bool firstFreshData = true;

        /// <summary>
        /// 额外Where条件
        /// </summary>
        public string ExtWhere
        {
            get { return _ExtWhere; }
            set { _ExtWhere = value; }
        }
        /// <summary>
        /// 是否使用权限
        /// </summary>
        public bool IsUseRight
        {
            get { return isUseRight; }
            set { isUseRight = value; }
        }
        /// <summary>
        /// 是否是使用编辑权限
        /// </summary>
        public bool IsUseEditRight
        {
            get { return isUseEditRight; }
            set { isUseEditRight = value; }
        }
        /// <summary>
        /// 是否排除停产的产品
        /// </summary>
        public bool IsExcludeShutout
        {
            get { return isExcludeShutout; }
            set { isExcludeShutout = value; }
        }
        /// <summary>
        /// 保留已选择数据
        /// </summary>
        public bool RetainData2
        {
            get { return retainData2; }
            set { retainData2 = value; }
        }
        public SelectFilter SelectFilter
        {
            get
            {
                return selectFilter1;
            }
        }
        public MultiSelect MultiSelect
        {
            get
            {
                return multiSelect1;
            }
        }
        public string Module
        {
            get
            {
                return module;
            }
            set
            {
                module = value;
            }
        }

        /// <summary>
        /// 是否显示筛选条件面板
        /// </summary>
        public bool ShowFilterPanel
        {
            get
            {
                return showFilterPanel;
            }
            set
            {
                showFilterPanel = value;
                // Hiding lowers the minimum to 0 so the splitter can collapse the filter panel;
                // showing again restores only the 25 pixel minimum, not an earlier splitter
                // position.
                splitContainer1.Panel1MinSize = value ? 25 : 0;
                if (!value) splitContainer1.SplitterDistance = 0;
            }
        }
        public MultiSelect2()
        {           
            InitializeComponent();
            // Wiring has two stages: this handler sits on SelectFilter itself, and only when it
            // fires are the individual filter controls hooked to trigger reloads.
            selectFilter1.ValueChangedEvents += new CalraVia.Define.ReportEvents.ValueChangedEventHandler(selectFilter1_ValueChangedEvents);
        }

        void selectFilter1_ValueChangedEvents(object sender, object oldValue, object newValue)
        {
            // Returns early when the filter holds no controls; otherwise each control's value
            // changes are routed to FilterControls_ValueChangedEvents.
            if (selectFilter1.FilterControls.Length <= 0) return;
            foreach (IControl c in selectFilter1.FilterControls)
            {
                c.ValueChangedEvents += new CalraVia.Define.ReportEvents.ValueChangedEventHandler(FilterControls_ValueChangedEvents);
            }
        }
        void FilterControls_ValueChangedEvents(object sender, object oldValue, object newValue)
        {
            refreshData1(retainData2, false);
        }

        private void MultiSelect2_Load(object sender, System.EventArgs e)
        {

        }
        private void refreshData1(bool retainData2, bool onlySchema)
        {
            // The dialog is closed in the finally block, so it also closes on the early returns
            // below and after an exception.
            DevExpress.Utils.WaitDialogForm waitDialog = new DevExpress.Utils.WaitDialogForm("载入数据(Loading)...", "载入数据中");
            try
            {
                // With the filter panel shown, pending edits from the previous pass are rolled
                // back on both tables; GetChanges returns null when there are none, and
                // RejectChanges is then skipped.
                if (showFilterPanel)
                {
                    if (multiSelect1.DataTable1 != null)
                    {
                        DataTable tempDt = multiSelect1.DataTable1.GetChanges();
                        if (tempDt != null && tempDt.Rows.Count >= 1) multiSelect1.DataTable1.RejectChanges();
                    }
                    if (multiSelect1.DataTable2 != null)
                    {
                        DataTable tempDt = multiSelect1.DataTable2.GetChanges();
                        if (tempDt != null && tempDt.Rows.Count >= 1) multiSelect1.DataTable2.RejectChanges();
                    }
                }
                // Passes this control's own flags, not the false defaults of the parameterless
                // overload.
                DataSet filterSet = getFilterDataSet(isUseEditRight, isExcludeShutout);
                DataSet receDs;
                if (isUseRight)
                    receDs = ReportBusiness.GetReportDataSet(module, onlySchema, filterSet, ExtWhere);
                else
                    receDs = ReportBusiness.GetReportDataSet2(module, onlySchema, filterSet, ExtWhere);


                if (receDs == null) return;
                if (receDs.Tables.Count <= 0) return;

                multiSelect1.DataTable1 = receDs.Tables[0];
                // The selected table starts as an empty copy of the source schema on the first
                // successful load and is reused afterwards.
                if (multiSelect1.DataTable2 == null) multiSelect1.DataTable2 = multiSelect1.DataTable1.Clone();

                if (retainData2 == false)
                {
                    // Rows are copied to an array first because Remove alters the collection while
                    // it is walked; rows already deleted are removed outright, the rest are marked
                    // deleted.
                    DataRow[] rows2 = new DataRow[multiSelect1.DataTable2.Rows.Count];
                    multiSelect1.DataTable2.Rows.CopyTo(rows2, 0);
                    foreach (DataRow dr in rows2)
                    {
                        if (dr.RowState == DataRowState.Deleted)
                            //直接从表中删除
                            multiSelect1.DataTable2.Rows.Remove(dr);
                        else
                            dr.Delete();
                    }
                }
                else
                {
                    //从表1中删除在表2中存在的数据
                    if (multiSelect1.DataTable1.PrimaryKey.Length <= 0) return;
                    // If the source table has no primary key, the method returns just above,
                    // skipping the hidden-field and AcceptChanges steps. Key values are read from
                    // the selected row by the source table's key column names, so both tables must
                    // share them. Example: key column Code, selected row Code = "A" → Find(["A"])
                    // locates source row "A", which is deleted so it does not appear in both
                    // tables.
                    foreach (DataRow dr in multiSelect1.DataTable2.Rows)
                    {
                        // A deleted row's current values cannot be read, so it is skipped.
                        if (dr.RowState == DataRowState.Deleted) continue;
                        object[] keyValues = new object[multiSelect1.DataTable1.PrimaryKey.Length];
                        for (int i = 0; i < multiSelect1.DataTable1.PrimaryKey.Length; i++)
                        {
                            keyValues[i] = dr[multiSelect1.DataTable1.PrimaryKey[i].ColumnName];
                        }
                        DataRow dr2 = multiSelect1.DataTable1.Rows.Find(keyValues);
                        if (dr2 != null)
                        {
                            if (dr2.RowState == DataRowState.Deleted)
                                //直接从表中删除
                                multiSelect1.DataTable1.Rows.Remove(dr2);
                            else
                                dr2.Delete();
                        }
                    }
                }
                // When the result includes this table, the first column of each row is taken as a
                // field name to hide.
                if (receDs.Tables.Contains("HideFields_Table"))
                {
                    DataTable dtHideFields = receDs.Tables["HideFields_Table"];
                    string[] hideFields = new string[dtHideFields.Rows.Count];
                    for (int i = 0; i < dtHideFields.Rows.Count; i++)
                        hideFields[i] = dtHideFields.Rows[i][0].ToString();
                    multiSelect1.HideFields = hideFields;
                }

                // Only on the first load without a filter panel are the deletions above committed:
                // AcceptChanges drops rows marked deleted and makes the rest unchanged, so they
                // can no longer be rolled back.
                if (showFilterPanel == false && firstFreshData == true)
                {
                    multiSelect1.DataTable1.AcceptChanges();
                    multiSelect1.DataTable2.AcceptChanges();
                    firstFreshData = false;
                }
            }
            catch (System.Exception ex)
            {
                // Failures are shown in a message box with the exception's source as caption;
                // nothing is rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                waitDialog.Close();
            }
        }

        private DataSet getFilterDataSet()
        {
            return getFilterDataSet(false, false);
        }
        private DataSet getFilterDataSet(bool isUseEditRight, bool isExcludeShutout)
        {
            // dt1 indexes table-valued filters by module and table name; dt2 holds text-valued
            // filters and the flag rows.
            DataSet ds = new DataSet(module.ToString());
            DataTable dt1 = ReportHelper.CreateTable_FilterTable();
            DataTable dt2 = ReportHelper.CreateTable_FilterText();

            foreach (IControl c in selectFilter1.FilterControls)
            {
                if (c.ResultValue == null) continue;
                switch (c.DataValueType)
                {
                    case ReportHelper.DataValueType.DataTable:
                        DataTable tempDt1 = (c.ResultValue as DataTable).Copy();
                        string tempStr1 = tempDt1.TableName;
                        // A clashing name gets one "k" appended: two controls returning tables
                        // named "T" are stored as "T" and "Tk".
                        if (ds.Tables.Contains(tempStr1)) tempStr1 += "k";
                        tempDt1.TableName = tempStr1;
                        ds.Tables.Add(tempDt1);
                        DataRow dr1 = dt1.NewRow();
                        dr1["ModuleName"] = c.Module.ToString();
                        dr1["TableName"] = tempStr1;
                        dt1.Rows.Add(dr1);
                        break;
                    case ReportHelper.DataValueType.Text:
                        DataRow dr = dt2.NewRow();
                        dr["ModuleName"] = c.Module.ToString();
                        dr["TextName"] = c.ResultValue.ToString();
                        dt2.Rows.Add(dr);
                        break;
                    // Any other value type abandons the whole filter and returns null, which
                    // refreshData1 hands to the loader as is.
                    default:
                        return null;
                }
            }
            // Flags are sent as text rows under fixed names with the value "1", and only when
            // true.
            if (isUseEditRight)
            {
                DataRow dr = dt2.NewRow();
                dr["ModuleName"] = "IsUseEditRight";
                dr["TextName"] = "1";
                dt2.Rows.Add(dr);
            }
            if (isExcludeShutout)
            {
                DataRow dr = dt2.NewRow();
                dr["ModuleName"] = "IsExcludeShutout";
                dr["TextName"] = "1";
                dt2.Rows.Add(dr);
            }
            ds.Tables.Add(dt1);
            ds.Tables.Add(dt2);
            return ds;
        }
        public void RefreshData(bool onlySchema)
        {
            // Runs the same reload that filter changes trigger; onlySchema is passed through to
            // the loader.
            refreshData1(retainData2, onlySchema);
        }

    }
}
