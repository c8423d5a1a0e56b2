/*
 * A cost summary report form: picking a cost account fills the end-date list with that account's
 * stored cost dates, newest first, and the output popup starts with the user's saved column
 * choices already moved to its selected side. Load calls initialize, which wires the query and
 * account-change handlers and builds the output-item tables. On query, the account, the date and
 * the chosen output items are packed into one condition DataSet for the report agent, and the
 * returned ReportData table is bound to the grid under an export header line. Errors in both
 * handlers are shown in a message box instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using Regentsoft = Torvoza;

namespace CalraVia.Warehouse {
    public partial class RptCostSummary : XtraForm {
        private const string Module_Name = "RptCostSummary";

        /// <summary>
        /// 初使化
        /// </summary>
        public RptCostSummary() {
            InitializeComponent();
            // The export button is shown only when the current user holds the AllowToExcel module
            // right, replacing the designer's value.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 多国语言
        /// </summary>
        private void locale() {
        }

        /// <summary>
        /// 过程初始化
        /// </summary>
        private void initialize() {
            //多语言
            locale();
            // The module key is set here to Module_Name, matching the key used to load saved items.
            popupEditE1.Module = Module_Name;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            // Each account change rebuilds the date list for the new account.
            this.pesCostAccount.ValueChangedEvents += new CalraVia.Define.ReportEvents.ValueChangedEventHandler(pesCostAccount_ValueChangedEvents);
            initializeExportItem();
        }

        void pesCostAccount_ValueChangedEvents(object sender, object oldValue, object newValue) {
            try {
                // Clearing first means an account with no cost dates, or a failed lookup, leaves
                // the date empty, and the query step then rejects it.
                cbEndDate.Properties.Items.Clear();
                cbEndDate.EditValue = "";
                DataTable table;
                // Single quotes in the account number are doubled inside the filter text, so A'1
                // becomes 'A''1'.
                table = Regentsoft.Fgs.Agent.Generic.GetTableData("HCost", "HCostDate", " AND CostAccountNo='" + newValue.ToString().Replace("'", "''") + "' ORDER BY HCostDate DESC").Tables[0];
                foreach (DataRow r in table.Rows) {
                    cbEndDate.Properties.Items.Add(ConvertService.ConvertToDateTime(r[0]).ToString("yyyy-MM-dd"));
                }
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem() {
            DataTable dt1 = ConditionGeneric.CreateOutItemTable();
            //货品属性
            ConditionGeneric.OutItemAddGoodsItem(dt1, "g.", "货品资料", new string[] { "UnitPrice" });

            // dt2 starts as an empty table with dt1's columns.
            DataTable dt2 = dt1.Clone();
            DataTable dt = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved item whose Caption matches an ID in dt1 moves from the available table to
            // the selected one; saved items with no match are skipped.
            foreach (DataRow r in dt.Rows) {
                DataRow[] rows = dt1.Select(string.Format("ID = '{0}'", r["Caption"].ToString()));
                if (rows.Length == 0) {
                    continue;
                }
                DataRow row = rows[0];
                dt2.ImportRow(row);
                dt1.Rows.Remove(row);
            }
            popupEditE1.DataTable1 = dt1;
            popupEditE1.DataTable2 = dt2;
        }

        /// <summary>
        /// 获取查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet() {
            DataSet ds = new DataSet(Module_Name);
            ConditionGeneric.AppendOtherFilterTable(ds, "CostAccountNo", pesCostAccount.ResultValue.ConvertToString());
            ConditionGeneric.AppendOtherFilterTable(ds, "HCostDate", cbEndDate.Text);

            // Copied so that renaming it to OutItem and adding it to this DataSet leaves the
            // popup's own table untouched, since a DataTable can belong to only one DataSet.
            DataTable dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e) {
            try {
                string caption = pesCostAccount.ResultValue.ConvertToString();
                if (string.IsNullOrEmpty(caption))
                    throw new Exception("请选择成本户口");
                if (string.IsNullOrEmpty(cbEndDate.Text))
                    throw new Exception("请选择结存日期");
                DataSet dsCondition = getConditonDataSet();
                DataSet ds = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

                // Cleared before adding, so repeated queries do not stack header lines.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("成本户口:{0}\t结存日期:{1}", caption, cbEndDate.Text));

                // With no returned tables, the grid keeps its previous data while the header
                // already shows the new conditions.
                if (ds.Tables.Count < 1)
                    return;
                queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
            } catch (Exception ex) {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void RptCostSummary_Load(object sender, EventArgs e) {
            initialize();
        }
    }
}
