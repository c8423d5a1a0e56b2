/*
 * A purchase tracking report form. The constructor builds the controls and then initialize
 * localizes captions, sets default dates, fills the output-column picker and wires the query
 * button and the supplier and goods pickers. On query, the picker selections, checked date
 * editors, non-blank text boxes and chosen output items are packed into a DataSet of named tables.
 * That DataSet is sent with Module_Name to Report.GetRptData, and the returned ReportData and
 * SizeClass tables are bound to the grid. The Load handler runs after the constructor, so its date
 * defaults replace those set in initialize.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 采购跟踪表
    /// </summary>
    public partial class RptPurchasePerformance : DevExpress.XtraEditors.XtraForm
    {

        #region 声明变量

        /// <summary>
        /// This one key drives the locale lookup ("Rpt_" prefix), the saved output items, the
        /// picker's module, the condition DataSet name and the report request, so changing it
        /// changes every one of these lookups.
        /// </summary>
        private const string Module_Name = "RptPurchasePerformance";
        #endregion
        /// <summary>
        /// 采购跟踪表构造函数
        /// </summary>
        public RptPurchasePerformance()
        {
            // Must come first: initialize reads and sets the controls this creates, and would hit
            // null fields without it.
            InitializeComponent();
            initialize();
        }

        ///<summary>
        ///本地化
        ///</summary>
        private void locale()
        {
            // Strings are looked up under "Rpt_RptPurchasePerformance"; each caption call below
            // also receives the control's current text as an argument.
            System.Data.PropertyCollection pro = Util.GetLocaleStrings("Rpt_" + Module_Name);
            this.Text = Util.GetItem(pro, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);      
            
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);

            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            queryPanel1.Locale = ReportHelper.Locale;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            Dorvitec.Generic.WebServiceDorvitecGeneric generic = new Dorvitec.Generic.WebServiceDorvitecGeneric();
            // Localizing runs before the default dates and the output items are set.
            locale();

            // Start one month back, e.g. 15 March gives 15 February, then let GetFromDateByOptions
            // adjust that value.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

            popupEditE1.Module = Module_Name;

            initializeExportItem();

            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // The export button is shown only when the module right "AllowToExcel" is held.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null, Torvoza.Eip.SupplySelectFilter.BalanceMathodEnum.Purchase);
        }

        /// <summary>
        ///  初始化输入项Item
        /// </summary>
        private void initializeExportItem()
        {
            // This sets a static value on DecimalPalces, so anything else that reads it sees 2.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable mTable = ConditionGeneric.CreateOutItemTable();
            // Each row holds a caption, a field expression and two flags; the expressions use
            // table aliases such as r, pg, pug, pur, s, g and c.
            ConditionGeneric.OutItemAdd(mTable, "采购单", "r.Purchase_ID", true, true);
            ConditionGeneric.OutItemAdd(mTable, "采购日期", "pg.Purch_Date", true, true);
            ConditionGeneric.OutItemAdd(mTable, "交货日期", "pg.Deliver_Date", true, true);
            ConditionGeneric.OutItemAdd(mTable, "最后到货日期", "pug.Receipt_Date", true, true);
            ConditionGeneric.OutItemAdd(mTable, "手工单", "pur.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(mTable, "供应商编号", "pur.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(mTable, "供应商简称", "s.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(mTable, "货号", "r.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(mTable, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(mTable, "颜色编号", "r.ColorID", true, true);
            ConditionGeneric.OutItemAdd(mTable, "颜色说明", "c.Color", true, true);
            ConditionGeneric.OutItemAdd(mTable, "内长", "r.Long", true, true);
            // Entries wrapped in # are placeholders rather than table columns, and both of their
            // flags are false.
            ConditionGeneric.OutItemAdd(mTable, "完成率", "#完成率#", false, false);

            ConditionGeneric.OutItemAdd(mTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(mTable, "小计", "#小计#", false, false);

            // This adds a typed empty image column captioned 图片; btnExportEx_Click checks for that
            // caption to choose picture export.
            ConditionGeneric.OutItemAdd(mTable, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAddSypplyItem(mTable, "s.", "供应商资料");
            ConditionGeneric.OutItemAddGoodsItem(mTable, "g.", "货品资料");
       
            // Clone copies only the schema, so the saved-selection table starts empty with the
            // same columns.
            DataTable mTableSaved = mTable.Clone();

            DataTable tbSave = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved caption moves its row from the available list to the selected list, so
            // the selection keeps the saved order. Captions not in mTable are skipped. A duplicate
            // saved caption is skipped too, because its row was already removed.
            foreach (DataRow r in tbSave.Rows)
            {
                DataRow[] rFinds = mTable.Select(string.Format("ID = '{0}'", r["Caption"].ToString()));
                if (rFinds.Length == 0)
                {
                    continue;
                }
                DataRow rFind = rFinds[0];
                mTableSaved.ImportRow(rFind);
                mTable.Rows.Remove(rFind);
            }

            // DataTable1 holds the items still available and DataTable2 holds the ones already
            // chosen.
            popupEditE1.DataTable1 = mTable;
            popupEditE1.DataTable2 = mTableSaved;
        }

        #region 过虑条件

        /// <summary>
        /// 得到过虑条件Dataset
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {

            DataSet dsCondition = new DataSet(Module_Name);
            // A null result means nothing is selected, and no SupplyFilter table is added. The
            // copy is renamed and added instead of the control's own table, because a DataTable
            // can belong to only one DataSet.
            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtSupplyTmp = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dtSupplyTmp.TableName = "SupplyFilter";
                dsCondition.Tables.Add(dtSupplyTmp);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoodsTmp = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoodsTmp.TableName = "GoodsFilter";
                dsCondition.Tables.Add(dtGoodsTmp);
            }
            // Each date filter is added only when its editor is checked, and it sends the
            // displayed text, not the DateTime value.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateEnd", dateEnd.Text);

            if (deEndDeliver_Date.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Deliver_DateEnd", deEndDeliver_Date.Text);

            if (deBeginDeliver_Date.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Deliver_DateBegin", deBeginDeliver_Date.Text);

            // Blank or whitespace-only input is skipped; otherwise the untrimmed text is sent.
            if (!txtManual_ID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "Manual_ID", txtManual_ID.Text);

            if (!txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dsCondition, "BillID", txtBillID.Text);

            // Precondition: ResultValue must not be null, which queryPanel1_QueryClick checks
            // first. Copying keeps the extra row below out of the picker's own selection.
            DataTable dtOutItem = ((DataTable)(popupEditE1.ResultValue)).Copy();
            //是否输出尺码
            if (dtOutItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                dtOutItem.Rows.Add("输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false);
            }
            dtOutItem.TableName = "OutItem";
            dsCondition.Tables.Add(dtOutItem);
            // Marks every row as unchanged before the DataSet is sent.
            dsCondition.AcceptChanges();
            return dsCondition;
        }

        #endregion
    
      
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            string waitCaption = "正在统计数据";
            string waitTitle = "正在操作数据，请等待";
            // Locale "E" switches the wait and hint texts to English; any other value keeps the
            // Chinese texts.
            if (Define.ReportHelper.Locale == "E")
            {
                waitTitle = "Waiting for query...";
                waitCaption = "Waiting for query...";
            }

            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("", waitTitle);

            try
            {
                wait.Caption = waitCaption;
                DateTime beginDate;
                // An unchecked start date passes DateTime.MinValue. If GetFromDateByOptions still
                // returns a real date, the editor is checked and set to it, so getConditonDataSet
                // then sends that date as DateBegin.
                if (dateBegin.Checked)
                {
                    beginDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    beginDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!beginDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = beginDate;
                }
                string hint = "请选择输出项目";
                if (Define.ReportHelper.Locale == "E")
                {
                    hint = "Please select output item first";
                }

                // This stops before getConditonDataSet, which copies ResultValue and would fail on
                // null.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(hint, Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                DataSet conditionDs = getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDs, ReportHelper.Operator);
                // The header is cleared first so repeated queries do not keep adding lines; it
                // records the supplier, goods and date filters as shown.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("供应商:{0}\t货号:{1}", bmsSupply.Text, bmsGoods.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));
                
                // If the result has no tables, the grid keeps its previous data. SizeTable is set
                // before DataSource.
                if (ds.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                    queryPanel1.GridControl.GridView.BestFitColumns();
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or binding is shown as a message box instead of being
                // thrown.
                MessageBox.Show(ex.Message, Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // This runs on every path, including the early return for a missing output
                // selection, so the wait dialog always closes.
                wait.Close();
            }
        }

        private void RptShopTinBy1_Load(object sender, EventArgs e)
        {
            // These defaults replace the start date set in initialize with a 30-day range based on
            // DateTime.Now, which includes the time of day. Both date pairs get the same values.
            deBeginDeliver_Date.DateTime = DateTime.Now.AddDays(-30);
            deEndDeliver_Date.DateTime = DateTime.Now;

            dateBegin.DateTime = deBeginDeliver_Date.DateTime;
            dateEnd.DateTime = deEndDeliver_Date.DateTime;

            // The picture export button is shown only when the "AllowPictureToExcel" right is
            // held.
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        /// <summary>
        /// 含图片导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dtValue = queryPanel1.GridControl.DataSource;
            // There is nothing to export when no query has been bound or it returned no rows.
            if (dtValue == null) return;
            if (!(dtValue.Rows.Count > 0)) return;
            // Picture export needs both the 图片 and 货号 columns, e.g. if 图片 was left out of the
            // output items, the plain export runs.
            if (dtValue.Columns.Contains("图片") && dtValue.Columns.Contains("货号"))
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }
        }
    }
}
