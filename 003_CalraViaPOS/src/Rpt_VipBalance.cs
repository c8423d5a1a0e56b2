/*
 * A DevExpress report form that turns the filter controls into a condition DataSet, sends it to
 * Torvoza.Fgs.Agent.Report.GetRptData with the chosen output columns, and binds the returned
 * "ReportData" table to queryPanel1's grid. initializeExportItem fills the output-column picker
 * from a fixed column list plus VIP info fields, and moves any columns saved for the operator to
 * the selected side. Double-clicking a result row opens a detail report for that card over the
 * chosen date range, and double-clicking a 提货 row in that detail opens the bill. Pressing F5 on a
 * row lists the card's history records. The constructor must run InitializeComponent before
 * initialize, because initialize overwrites the designer defaults and attaches handlers to the
 * designer's controls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.Skins;
using DevExpress.LookAndFeel;

using Dorvitec.Generic;
using Dorvitec.Windows;
using DorvitecControls;
using DorvitecConsole;
using CalraVia.Define;
using CalraVia.Generic;
using Rpt_Detail = CalraVia.Warehouse.Rpt_Detail;
using XtraMessageBox = DevExpress.XtraEditors.XtraMessageBox;

namespace CalraVia.POS
{
    public class Rpt_VipBalance : DevExpress.XtraEditors.XtraForm
    {   
        #region 变量

        /// <summary>
        /// Serves as the DataSet name, the key for export items and saved output items, the report
        /// identifier sent to the agent, and the form caption.
        /// </summary>
        private const string Module_Name = "RptVipBalance";

        #endregion

        #region 构造函数及初始化

        /// <summary>
        /// Holds the designer components, such as dockManager1, that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Rpt_VipBalance()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that its values replace the designer's checked
            // states and dates.
            initialize();
        }

        private void initialize()
        {
            // The date editors start unchecked, so no date filter is sent until the user ticks
            // one. The default value is one month back, passed through GetFromDateByOptions.
            dateBegin.Checked = false;
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);

            dateEnd.Checked = false;
            dateEnd.DateTime = DateTime.Today;

             dateCardBegin.Checked = false;
             dateCardBegin.DateTime = DateTime.Today.AddMonths(-1);
             dateCardBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateCardBegin.DateTime);

            dateCardEnd.Checked = false;
            dateCardEnd.DateTime = DateTime.Today;

            // At 0 a NumericUpDown shows "0" rather than empty text, so getConditonDataSet still
            // sends both amount bounds unless the user clears a box.
            txtDownAmount.Value = 0;
            txtUpAmount.Value = 0;

            #region 添加月份及年份下拉选项列表
            // The blank first entry lets the user clear a year. getConditonDataSet skips any combo
            // whose text is empty.
            cboYearBegin.Properties.Items.Add("");
            cboYearEnd.Properties.Items.Add("");

            // Runs for i = 0..54, which adds 55 years in descending order. In year Y the list runs
            // from Y down to Y-54.
            for (int i = 0; i <= 54; i++)
            {
                cboYearBegin.Properties.Items.Add(DateTime.Now.AddYears(-i).Year);

                cboYearEnd.Properties.Items.Add(DateTime.Now.AddYears(-i).Year);
            }
            #endregion

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The export button shows only when the operator holds the "AllowToExcel" module
            // right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            queryPanel1.GridControl.GridView.KeyDown += new  KeyEventHandler(GridView_KeyDown);

            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);

            // The picker's Module must be set before initializeExportItem fills its tables.
            popupEditE1.Module = Module_Name;

            initializeExportItem();
        }


        /// <summary>
        /// Each optional filter is added only when it is set, as a named entry through
        /// AppendOtherFilterTable. ShowAllVip, Customer_ID and the OutItem table are always
        /// present. Callers must make sure popupEditE1.ResultValue is not null, because it is
        /// copied without a check.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied before it is renamed and added. A DataTable can belong
                // to only one DataSet, and the copy leaves the control's own table unchanged.
                DataTable ResultValue = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                ResultValue.TableName = "CustomerVipFilter";
                ds.Tables.Add(ResultValue);
            }
            // Dates are sent as the editors' display text, not as DateTime values.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);
            if (dateCardBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateCardBegin", dateCardBegin.Text);
            if (dateCardEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateCardEnd", dateCardEnd.Text);

            if (!string.IsNullOrEmpty(txtDownAmount.Text.Trim()))
                ConditionGeneric.AppendOtherFilterTable(ds, "Downamount", txtDownAmount.Text.Trim());
            if (!string.IsNullOrEmpty(txtUpAmount.Text.Trim()))
                ConditionGeneric.AppendOtherFilterTable(ds, "Upamount", txtUpAmount.Text.Trim());

            if (cboYearBegin.Text != "")
                ConditionGeneric.AppendOtherFilterTable(ds, "YearBegin", cboYearBegin.Text);
            if (cboYearEnd.Text != "")
                ConditionGeneric.AppendOtherFilterTable(ds, "YearEnd", cboYearEnd.Text);
            if (cboMonthBegin.Text != "")
                ConditionGeneric.AppendOtherFilterTable(ds, "MonthBegin", cboMonthBegin.Text);
            if (cboMonthEnd.Text != "")
                ConditionGeneric.AppendOtherFilterTable(ds, "MonthEnd", cboMonthEnd.Text);

            // The flag is sent as "1" when rows without a balance should also be listed, and "0"
            // otherwise.
            ConditionGeneric.AppendOtherFilterTable(ds, "ShowAllVip", chkShowAllVip.Checked ?  "1" : "0");

            // Limits the report to the shop of the current session.
            ConditionGeneric.AppendOtherFilterTable(ds, "Customer_ID", GlobalDorvitec.GlobalDorvitecObject.ShopID);

            DataTable OutItem = popupEditE1.ResultValue.Copy();
            OutItem.TableName = "OutItem";
            ds.Tables.Add(OutItem);
            // Marks every added row unchanged before the set is sent.
            ds.AcceptChanges();

            return ds;
        }

        private void initializeExportItem()
        {
            // Tables[0] is read without a count check, so the returned set must contain at least
            // one table.
            DataSet expDataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = expDataSet.Tables[0];
            if (expDataSet.Tables.Count >= 2)
                popupEditE1.DataTable2 = expDataSet.Tables[1];

            // Plain columns pass true for both flags. The SUM(...) amount columns pass false for
            // the second flag.
            DataTable tblOutItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(tblOutItem, "店铺编号", "a.店铺编号", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "店铺名称", "a.店铺名称", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "卡号", "a.卡号", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "首次消费日期", "a.首次消费日期", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "最后消费日期", "a.最后消费日期", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "最后消费店铺", "a.最后消费店铺", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "消费金额", "SUM(a.消费金额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "活跃度", "a.活跃度", true, true);
            ConditionGeneric.OutItemAdd(tblOutItem, "期初余额", "SUM(a.期初余额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "增提实际金额", "SUM(a.增提实际金额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "增提面额", "SUM(a.增提面额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "提货面额", "SUM(a.提货面额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "转出面额", "SUM(a.转出面额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "转入面额", "SUM(a.转入面额)", true, false);
            ConditionGeneric.OutItemAdd(tblOutItem, "余额", "SUM(a.余额)", true, false);

            //会员信息附加字段
            ConditionGeneric.OutItemAddVIPItem(tblOutItem, "cv.", "VIP资料");

            // A hand-built row under the "VIP资料" parent. It uses the "cs." alias where the VIP
            // fields added above use "cv.". The column names it sets must exist in the schema from
            // CreateOutItemTable.
            DataRow rl = tblOutItem.NewRow();

            rl["ID"] = "VIP资料VIP发卡店铺简称";
            rl["ParentID"] = "VIP资料";
            rl["FieldName"] = "cs.Customer_na";
            rl["FieldCaption"] = "VIP发卡店铺简称";
            rl["IsAllowAs"] = "True";
            rl["IsGroup"] = "True";

            // Inserting at index 5 places this row after 最后消费日期 and before 最后消费店铺.
            tblOutItem.Rows.InsertAt(rl, 5);

            // Clone copies only the schema, so expOutItem starts empty and then receives the saved
            // selection.
            DataTable expOutItem = tblOutItem.Clone();

            DataTable savedOutItemTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Saved rows are matched by their Caption value against item IDs and processed in
            // saved order. Any saved entry with no matching item is skipped.
            foreach (DataRow savedRow in savedOutItemTable.Rows)
            {
                DataRow[] itemRows = tblOutItem.Select(string.Format("ID = '{0}'", savedRow["Caption"].ToString()));

                if (itemRows.Length == 0)
                    continue;

                DataRow itemRow = itemRows[0];

                // The row is imported first and then removed, so each item ends up in only one of
                // the two lists.
                expOutItem.ImportRow(itemRow);
                tblOutItem.Rows.Remove(itemRow);
            }

            // DataTable1 holds the columns still available, and DataTable2 holds the preselected
            // ones.
            popupEditE1.DataTable1 = tblOutItem;
            popupEditE1.DataTable2 = expOutItem;

        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            // A null selection and an empty selection both show the same prompt and return focus
            // to the picker, so getConditonDataSet never sees a null ResultValue.
            if (popupEditE1.ResultValue == null)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
            }
            else if (popupEditE1.ResultValue.Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
            }
            else
            {
                try
                {
                    // The begin date is passed through GetFromDateByOptions again, even when it is
                    // unchecked. The result is written back unless it is DateTime.MinValue.
                    DateTime dtBeginDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                    if (!dtBeginDate.Equals(DateTime.MinValue))
                    {
                        dateBegin.DateTime = dtBeginDate;
                    }

                    DataSet ds = getConditonDataSet();

                    DataSet resultDs = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                    // The Excel header is cleared first so that repeated queries do not stack
                    // title lines.
                    queryPanel1.GridControl.XlsHeader.Clear();
                    queryPanel1.GridControl.XlsHeader.Add(string.Format("VIP余额报表\t"));


                    if (resultDs.Tables.Count > 0) 
                    {
                        // If the result has tables but none named "ReportData", the string indexer
                        // returns null and the grid is left without data.
                        queryPanel1.GridControl.DataSource = resultDs.Tables["ReportData"];                  
                    }
                }
                catch (Exception ex)
                {
                    // Any failure in building, fetching or binding is shown as a message, and the
                    // grid keeps its previous contents.
                    MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }



        

        /// <summary>
        /// 按F5查询VIP历史销售记录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5 acts. The focused row must carry a 卡号 column, which is read directly.
            if (e.KeyCode == Keys.F5)
            {
                DataRowView dr = queryPanel1.GridControl.GridView.GetRow(queryPanel1.GridControl.GridView.FocusedRowHandle) as DataRowView;
                if (dr == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请定位到行!", "提示");
                    return;
                }

                using (DevExpress.Utils.WaitDialogForm loading = new DevExpress.Utils.WaitDialogForm("加载数据中,请稍候....", "提示"))
                {
                    // Sleep blocks the UI thread for half a second while the wait dialog is shown.
                    System.Threading.Thread.Sleep(500);

                    string strVip = dr["卡号"].ToString();
                    loading.Caption = "正在查询会员对应的历史销费记录.";

                    // Fetches the history view filtered by the Vip column equal to the card
                    // number.
                    DataTable dtVipHis = Torvoza.Fgs.Agent.Generic.GetDataTable("vn_VipCheckHis", "Vip", strVip);

                    foreach (DataColumn col in dtVipHis.Columns)
                    {
                        // Matching is done on the lowercased name, so it ignores case. Columns not
                        // listed here keep their original names.
                        switch (col.ColumnName.ToString().ToLower())
                        {
                            case "customer_id":
                                col.ColumnName = "店铺编号";
                                break;
                            case "abbrev":
                                col.ColumnName = "店铺简称";
                                break;
                            case "vip":
                                col.ColumnName = "卡号";
                                break;
                            case "name":
                                col.ColumnName = "姓名";
                                break;
                            case "checkid":
                                col.ColumnName = "核销单号";
                                break;
                            case "checkdate":
                                col.ColumnName = "核销日期";
                                break;
                            case "amount":
                                col.ColumnName = "单金额";
                                break;
                            case "goods_no":
                                col.ColumnName = "货号";
                                break;
                            case "goods_name":
                                col.ColumnName = "品名";
                                break;
                            case "unitprice":
                                col.ColumnName = "吊牌价";
                                break;
                            case "discountprice":
                                col.ColumnName = "折扣价";
                                break;
                        }
                    }

                    // Closing the wait dialog before the modal viewer opens keeps it from staying
                    // on screen. The using block disposes it afterward.
                    loading.Close();

                    Torvoza.Eip.GridViewerForm gridView = new Torvoza.Eip.GridViewerForm(dtVipHis);

                    gridView.FieldCaptionListStrings = "历史销售记录";
                    gridView.WindowState = FormWindowState.Maximized;
                    gridView.ShowDialog();
                }





            }



        }



        /// <summary>
        /// Any exception, including one from a missing grid data source, is caught and shown as a
        /// message.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataRowView dr = queryPanel1.GridControl.GridView.GetRow(queryPanel1.GridControl.GridView.FocusedRowHandle) as DataRowView;
                if (dr == null) return;

                DataTable dt = queryPanel1.GridControl.DataSource;
                // Drill-down needs the card number, which is present only when 卡号 was chosen as an
                // output item.
                if (!dt.Columns.Contains("卡号"))
                {
                    XtraMessageBox.Show("输出项目不包含[卡号]字段,无法穿透!");
                    return;
                }

                string Vip = dr["卡号"].ToString();

                // An unchecked date falls back to 2000-01-01 or 2999-12-31, so the detail covers
                // all dates on that side. The card-issue dates and other filters are not passed
                // on.
                DateTime BeginDate = DateTime.Parse("2000-01-01"), EndDate = DateTime.Parse("2999-12-31");
                if (dateBegin.Checked) BeginDate = dateBegin.DateTime;
                if (dateEnd.Checked) EndDate = dateEnd.DateTime;

                DataTable tableResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, Vip, BeginDate, EndDate);

                Rpt_Detail reportDetail = new Rpt_Detail();
                reportDetail.DetailMemo = string.Format("VIP：{0}     查询日期：{1} --  {2}", Vip, BeginDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd"));
                reportDetail.Title = "VIP余额明细报表";
                reportDetail.DataSource = tableResult;
                reportDetail.dorvitecGridControl1.XlsHeader.Add("VIP：" + Vip);
                reportDetail.dorvitecGridControl1.XlsHeader.Add(string.Format("查询日期：{0} --  {1}", BeginDate.ToString("yyyy-MM-dd"), EndDate.ToString("yyyy-MM-dd")));

                reportDetail.dorvitecGridControl1.GridView.BestFitColumns();

                // Hooks the detail form's row double-click so that a 提货 line can open its bill.
                reportDetail.DetailDoubleClick += new Rpt_Detail.DetailClickHandle(DetailDoubleClick);
                reportDetail.ShowDialog();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void DetailDoubleClick(object sender, EventArgs e)
        {
            // The cast assumes Rpt_Detail raises the event with its BandedGridView as sender. Any
            // other sender throws, and this handler catches nothing.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gv = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)sender;
            DataRowView dr = gv.GetRow(gv.FocusedRowHandle) as DataRowView;
            if (dr == null) return;
            string billNo = dr["单据编号"].ToString();
            string business = dr["业务类型"].ToString().Trim();
            // The trimmed business type must equal 提货 exactly. Rows of any other type are ignored.
            if (business == "提货")
            {
                Rpt_CheckDetail f = new Rpt_CheckDetail(billNo);
                f.ShowDialog();
            }
        }
        
        #endregion

        #region xx

        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on explicit disposal. The base class then
            // disposes the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Designer layout. The checked states and dates set here are replaced by initialize, and
        /// the amount boxes keep the default minimum of 0 with a maximum of 10000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateCardEnd = new CalraVia.Component.DateEdit();
            this.dateCardBegin = new CalraVia.Component.DateEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.cboMonthEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboYearEnd = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboMonthBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboYearBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAllVip = new System.Windows.Forms.CheckBox();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtDownAmount = new System.Windows.Forms.NumericUpDown();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtUpAmount = new System.Windows.Forms.NumericUpDown();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("f90cf0bf-1157-4561-bcaf-c0334e03625e");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(805, 182);
            this.dockPanel1.Size = new System.Drawing.Size(805, 182);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.label1);
            this.dockPanel1_Container.Controls.Add(this.dateCardEnd);
            this.dockPanel1_Container.Controls.Add(this.dateCardBegin);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl9);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.cboMonthEnd);
            this.dockPanel1_Container.Controls.Add(this.cboYearEnd);
            this.dockPanel1_Container.Controls.Add(this.cboMonthBegin);
            this.dockPanel1_Container.Controls.Add(this.cboYearBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.chkShowAllVip);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.txtDownAmount);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.txtUpAmount);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(797, 155);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateCardEnd
            // 
            this.dateCardEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateCardEnd.Checked = true;
            this.dateCardEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateCardEnd.Location = new System.Drawing.Point(268, 70);
            this.dateCardEnd.Name = "dateCardEnd";
            this.dateCardEnd.Size = new System.Drawing.Size(143, 27);
            this.dateCardEnd.TabIndex = 93;
            // 
            // dateCardBegin
            // 
            this.dateCardBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateCardBegin.Checked = true;
            this.dateCardBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateCardBegin.Location = new System.Drawing.Point(87, 70);
            this.dateCardBegin.Name = "dateCardBegin";
            this.dateCardBegin.Size = new System.Drawing.Size(143, 27);
            this.dateCardBegin.TabIndex = 92;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(268, 35);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 91;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(87, 35);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 90;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(7, 100);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(71, 24);
            this.labelControl9.TabIndex = 89;
            this.labelControl9.Text = "输出项目";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(624, 69);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(12, 14);
            this.labelControl5.TabIndex = 87;
            this.labelControl5.Text = "至";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(625, 43);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(12, 14);
            this.labelControl6.TabIndex = 88;
            this.labelControl6.Text = "至";
            // 
            // cboMonthEnd
            // 
            this.cboMonthEnd.Location = new System.Drawing.Point(643, 67);
            this.cboMonthEnd.Name = "cboMonthEnd";
            this.cboMonthEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMonthEnd.Properties.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboMonthEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMonthEnd.Size = new System.Drawing.Size(100, 20);
            this.cboMonthEnd.TabIndex = 83;
            // 
            // cboYearEnd
            // 
            this.cboYearEnd.Location = new System.Drawing.Point(643, 37);
            this.cboYearEnd.Name = "cboYearEnd";
            this.cboYearEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboYearEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYearEnd.Size = new System.Drawing.Size(100, 20);
            this.cboYearEnd.TabIndex = 84;
            // 
            // cboMonthBegin
            // 
            this.cboMonthBegin.Location = new System.Drawing.Point(509, 67);
            this.cboMonthBegin.Name = "cboMonthBegin";
            this.cboMonthBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMonthBegin.Properties.Items.AddRange(new object[] {
            "",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.cboMonthBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboMonthBegin.Size = new System.Drawing.Size(100, 20);
            this.cboMonthBegin.TabIndex = 85;
            // 
            // cboYearBegin
            // 
            this.cboYearBegin.Location = new System.Drawing.Point(509, 37);
            this.cboYearBegin.Name = "cboYearBegin";
            this.cboYearBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboYearBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboYearBegin.Size = new System.Drawing.Size(100, 20);
            this.cboYearBegin.TabIndex = 86;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(445, 65);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(57, 24);
            this.labelControl7.TabIndex = 80;
            this.labelControl7.Text = "出生月份";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(445, 35);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(57, 24);
            this.labelControl8.TabIndex = 81;
            this.labelControl8.Text = "出生年份";
            // 
            // chkShowAllVip
            // 
            this.chkShowAllVip.AutoSize = true;
            this.chkShowAllVip.Location = new System.Drawing.Point(624, 100);
            this.chkShowAllVip.Name = "chkShowAllVip";
            this.chkShowAllVip.Size = new System.Drawing.Size(110, 18);
            this.chkShowAllVip.TabIndex = 82;
            this.chkShowAllVip.Text = "没有余额也显示";
            this.chkShowAllVip.UseVisualStyleBackColor = true;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.StringType;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(87, 100);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(522, 24);
            this.popupEditE1.TabIndex = 79;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(236, 68);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(26, 24);
            this.labelControl4.TabIndex = 77;
            this.labelControl4.Text = "至";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(8, 65);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 24);
            this.labelControl3.TabIndex = 75;
            this.labelControl3.Text = "开卡日期";
            // 
            // txtDownAmount
            // 
            this.txtDownAmount.Location = new System.Drawing.Point(603, 9);
            this.txtDownAmount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtDownAmount.Name = "txtDownAmount";
            this.txtDownAmount.Size = new System.Drawing.Size(143, 22);
            this.txtDownAmount.TabIndex = 74;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(512, 8);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(85, 24);
            this.labelControl2.TabIndex = 73;
            this.labelControl2.Text = "VIP余额下限";
            // 
            // txtUpAmount
            // 
            this.txtUpAmount.Location = new System.Drawing.Point(336, 8);
            this.txtUpAmount.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.txtUpAmount.Name = "txtUpAmount";
            this.txtUpAmount.Size = new System.Drawing.Size(143, 22);
            this.txtUpAmount.TabIndex = 72;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(244, 7);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 24);
            this.labelControl1.TabIndex = 71;
            this.labelControl1.Text = "VIP余额上限";
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(85, 7);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(143, 20);
            this.bmsVip.TabIndex = 70;
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(7, 3);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(71, 24);
            this.lblVip.TabIndex = 5;
            this.lblVip.Text = "VIP";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(236, 38);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(26, 24);
            this.lblEndDate.TabIndex = 7;
            this.lblEndDate.Text = "至";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(7, 35);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 182);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(805, 471);
            this.queryPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(84, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(227, 14);
            this.label1.TabIndex = 94;
            this.label1.Text = "选中记录用按 F5 可显示VIP历史消费记录";
            // 
            // Rpt_VipBalance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 653);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_VipBalance";
            this.Text = Module_Name;
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMonthBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboYearBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDownAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion



        /// <summary>
        /// Multi-select VIP control configured in initialize. Its selected table becomes
        /// CustomerVipFilter.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;

        /// <summary>
        /// Hosts the result grid that both the F5 history and the double-click drill-down read
        /// their focused row from.
        /// </summary>
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// Labelled as the lower balance bound and sent as Downamount. txtUpAmount is the upper
        /// bound, sent as Upamount.
        /// </summary>
        private System.Windows.Forms.NumericUpDown txtDownAmount;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.NumericUpDown txtUpAmount;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit cboMonthEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboYearEnd;
        private DevExpress.XtraEditors.ComboBoxEdit cboMonthBegin;
        private DevExpress.XtraEditors.ComboBoxEdit cboYearBegin;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.CheckBox chkShowAllVip;
        /// <summary>
        /// Output-column picker. Its ResultValue is sent as the OutItem table, and a query is
        /// refused while it is empty.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private CalraVia.Component.DateEdit dateCardEnd;
        private CalraVia.Component.DateEdit dateCardBegin;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private System.Windows.Forms.Label label1;
    }
}
