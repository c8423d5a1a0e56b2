/*
 * Runs the member consumption points report. The constructor calls InitializeComponent, then
 * initialize, which sets localized captions, prepares the date pair, wires the query and
 * cell-merge handlers, loads the output-item lists and sets up the VIP picker. On each query,
 * getConditonDataSet gathers the customer, VIP, date, shop and output-item filters into one
 * DataSet. That DataSet goes to Report.GetRptData, and the returned "ReportData" table is bound to
 * the grid. GridView_CellMerge then limits merging to a few member columns within the same member.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Warehouse;

namespace CalraVia.POS
{
    public partial class RptConsumptionPoints : DevExpress.XtraEditors.XtraForm
    {
        const string Module_Name = "RptConsumptionPoints";
        int _SizeCount = 0;

        public RptConsumptionPoints()
        {
            InitializeComponent();
            initialize();
            // The export button is shown only when the user has the "AllowToExcel" module right.
            // This runs after initialize, so it takes effect after the designer's default of
            // visible.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void locale()
        {
            PropertyCollection pcLocale = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(pcLocale, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();

            locale();

            bmsCustomer.UseCurrentShopWhenPos = true;

            // Called with true here and with false at the start of each query in
            // QueryButtonPanel_QueryClick.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // Merging is switched on for the whole view here, but GridView_CellMerge decides cell
            // by cell which cells may merge.
            this.queryPanel1.GridControl.GridView.OptionsView.AllowCellMerge = true;
            this.queryPanel1.GridControl.GridView.CellMerge += new DevExpress.XtraGrid.Views.Grid.CellMergeEventHandler(GridView_CellMerge);
            this.popupEditE1.Module = Module_Name;
            initializeExportItem();
            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, null, true, false, false,true);
         
           
        }

        /// <summary>
        /// 初始化导出模版
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dt1 = ConditionGeneric.CreateOutItemTable();
            // This assigns a static member, so the value of 2 stays in place beyond this form.
            DecimalPalces.Discount_DecimalPlaces = 2;
            ConditionGeneric.OutItemAddVIPItem(dt1, "v.", "VIP资料");

            ConditionGeneric.OutItemAdd(dt1, "VIP发卡店铺简称", "CV.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt1, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt1, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dt1, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");


            // Clone copies only the schema, so dt2 starts empty with the same columns as dt1.
            DataTable dt2 = dt1.Clone();

            DataTable dtResult = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved item whose Caption matches an ID in dt1 is moved from dt1 to dt2. The
            // result is that dt1 holds the unchosen items and dt2 the saved choices. For example,
            // with saved captions "A" and "B" where only "A" exists, "A" moves and "B" is skipped.
            foreach (DataRow dr in dtResult.Rows)
            {
                DataRow[] drs = dt1.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow row = drs[0];
                dt2.ImportRow(row);
                dt1.Rows.Remove(row);
            }
            this.popupEditE1.DataTable1 = dt1;
            this.popupEditE1.DataTable2 = dt2;
        } 

        /// <summary>
        /// 获得过滤条件的数据集
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);  

            if (this.bmsCustomer.SelectData != null)
            {
                // Copy lets the table be renamed and added to this DataSet without touching the
                // control's own table, since a DataTable can belong to only one DataSet.
                DataTable dtMushop = this.bmsCustomer.SelectData.Copy();
                dtMushop.TableName = "CustomerFilter";
                ds.Tables.Add(dtMushop);
            }
            if (this.bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtMushop = this.bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dtMushop.TableName = "CustomerVipFilter";
                ds.Tables.Add(dtMushop);
            }

           
            // A date filter row is added only while its date box is checked, so an unchecked date
            // sends no bound at all.
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.Text);

            // The current shop ID is added on every query, whatever customers are picked.
            ConditionGeneric.AppendOtherFilterTable(ds, "Customer_ID", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);

            DataTable dt = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);
            // AcceptChanges marks every row in the built set as unchanged before it is sent.
            ds.AcceptChanges();

            return ds;
        }
        /// <summary>
        /// 查询按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm waitForm = null;
            try
            {
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                waitForm = new DevExpress.Utils.WaitDialogForm();
                waitForm.Caption = "正在统计数据......";
                // 获取需要的过滤条件
                DataSet ds = getConditonDataSet(); 
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // When no "ReportData" table comes back, the grid keeps the data it showed before.
                if (dsResult.Tables["ReportData"] != null)
                {
                    this.queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("年龄");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("周期");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均折扣");
 
                }
                waitForm.Caption = "完成";
            }
            finally
            {
                // The wait dialog is closed in finally, so it goes away even if building the
                // filters or fetching the report throws.
                if (waitForm != null)
                    waitForm.Close();
            }
        }


        /// <summary>
        /// Setting Handled without setting Merge skips the grid's own comparison and leaves the two
        /// cells unmerged. Cells therefore merge only when both rows have the same 会员号 and the
        /// column is 会员号, 姓名, 年龄 or 等级. For example, two adjacent rows of one member merge in 等级
        /// but not in a points column.
        /// </summary>
        private void GridView_CellMerge(object sender, DevExpress.XtraGrid.Views.Grid.CellMergeEventArgs e)
        {
            if (this.queryPanel1.GridControl.GridView.GetDataRow(e.RowHandle1)["会员号"].ToString() != this.queryPanel1.GridControl.GridView.GetDataRow(e.RowHandle2)["会员号"].ToString())
            {
                e.Handled = true;
            }

            string fieldName = e.Column.FieldName;
            if (fieldName != "会员号"
                && fieldName != "姓名"
                && fieldName != "年龄"
                && fieldName != "等级"
                )
            {
                e.Handled = true;
            }
        }
    }

}
