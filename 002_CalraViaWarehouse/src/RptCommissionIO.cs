/*
 * Runs a report query form. The constructor fills in the filter controls, the default dates and
 * the list of output columns, and it wires the query button. Output columns the operator saved
 * earlier start on the selected side. When the query button is clicked, the chosen goods,
 * customers, dates and output columns are packed into one DataSet and sent to the report agent.
 * The returned ReportData table is then shown in the query panel's grid. Module_Name is the single
 * key used for the locale strings, the saved output items, the output popup and the report
 * request.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using CalraVia.Define;
using CalraVia.Generic;


namespace CalraVia.Warehouse
{
    public partial class RptCommissionIO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The locale lookup, the saved output items and the report request all use this key, so
        /// changing it breaks all three together.
        /// </summary>
        private const string Module_Name = "RptCommissionIO";

        private int _SizeCount = 0;

        public RptCommissionIO()
        {
            // initialize reads and writes the designer-built controls, so it must run after
            // InitializeComponent.
            InitializeComponent();
            initialize();

            // This runs after initialize, so the export button follows the AllowToExcel module
            // right rather than the designer's default of visible.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

        }

        #region Locale

        /// <summary>
        /// Each caption passes its current designer text as the fallback, so a missing locale entry
        /// leaves the text unchanged.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection pc = Util.GetLocaleStrings(Module_Name);
            Text = Util.GetItem(pc, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }
        #endregion 


        #region 窗体装载

        private void initialize()
        {
            _SizeCount = (new Dorvitec.Generic.WebServiceDorvitecGeneric()).GetMaxSizeCount();
            
            locale();

            dateBegin.Checked = true;
            // The begin date comes from a helper that is seeded with the editor's current value,
            // while the end date is always today.
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = System.DateTime.Today;

            // The handler is attached here rather than in the designer file, so each form instance
            // subscribes once, during construction.
            queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void initializeExportItem()
        {
            System.Data.DataTable dtOutItem = ConditionGeneric.CreateOutItemTable();

            // This assigns a static value through the type name, so it affects every other reader
            // of that setting, not just this form.
            DecimalPalces.Discount_DecimalPlaces = 2;
            ConditionGeneric.OutItemAdd(dtOutItem, "单据类型", "a.Name", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "单号", "a.BillID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "零售订单", "a.RetailOrderID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "渠道", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "货号", "a.Goods_no", true, true);
            // Aggregated columns wrap the field in SUM(ISNULL(...,0)) and pass false as the last
            // flag; plain columns pass true. The ISNULL makes a null amount count as zero in the
            // sum.
            ConditionGeneric.OutItemAdd(dtOutItem, "数量", "SUM(ISNULL(a.Quantity,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "销售价", "a.SalePrice", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "吊牌价", "a.DpPrice", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "折扣", "a.Discount", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "销售额", "SUM(ISNULL(a.SaleAmount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "吊牌额", "SUM(ISNULL(a.DpAmount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "销售$人员编号", "a.SaleManID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "维护$人员编号", "a.DevBuisnessManID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "拓展$人员编号", "a.MaiBuisnessManID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "维护$佣金比例", "a.DevScale", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "拓展$佣金比例", "a.MaiScale", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "销售$佣金比例", "a.SaleScale", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "维护$佣金", "SUM(ISNULL(a.DevPayAmount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "拓展$佣金", "SUM(ISNULL(a.MaiPayAmount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "销售$佣金", "SUM(ISNULL(a.SalePayAmount,0))", true, false);
            ConditionGeneric.OutItemAdd(dtOutItem, "佣金政策$编号", "a.CommissionPolicyID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "佣金政策$手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "佣金政策$说明", "a.Remark", true, true);
            // Each group of items uses its own alias prefix. The business-man group is added three
            // times with prefixes b., c. and d., once for each role.
            ConditionGeneric.OutItemAddCustItem(dtOutItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtOutItem, "g.", "货品资料");
            ConditionGeneric.OutItemAddBusinessManItem(dtOutItem, "b.", "销售营业员资料");
            ConditionGeneric.OutItemAddBusinessManItem(dtOutItem, "c.", "维护营业员资料");
            ConditionGeneric.OutItemAddBusinessManItem(dtOutItem, "d.", "拓展营业员资料");


            //把跟模板中已保存的项目分到右边
            System.Data.DataTable dtOutItemSelected = dtOutItem.Clone();
            System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetSavedOutItem(
                ReportHelper.Operator, Module_Name);
            // Each saved row's Caption is matched against an item ID. A match is moved from the
            // available table to the selected table, and a saved caption with no match is skipped.
            // If a caption is saved twice, the second lookup finds nothing, because the first one
            // already removed the row.
            foreach (DataRow dr in dt.Rows)
            {
                DataRow[] drs = dtOutItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length <= 0)
                    continue;

                DataRow drFind = drs[0];
                dtOutItemSelected.ImportRow(drFind);
                dtOutItem.Rows.Remove(drFind);
            }

            popupEditE1.DataTable1 = dtOutItem;
            popupEditE1.DataTable2 = dtOutItemSelected;
        }

        #endregion 

        #region 生成查询条件

        private System.Data.DataSet getConditonDataSet()
        {
            // Copies are added instead of the controls' own tables, because a DataTable can belong
            // to only one DataSet. The goods and customer tables are added only when a selection
            // exists, and each date is added only when its editor is checked.
            DataSet dataSet = new DataSet(Module_Name);

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable goodsDataTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsDataTable.TableName = "GoodsFilter";
                dataSet.Tables.Add(goodsDataTable);
            }
            if (bmsCustomer.SelectData != null)
            {
                DataTable custDataTable = bmsCustomer.SelectData.Copy();
                custDataTable.TableName = "CustomerFilter";
                dataSet.Tables.Add(custDataTable);
            }
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "dateEnd", dateEnd.Text);


            // Precondition: ResultValue must be a non-null DataTable. The query handler checks
            // this before calling here.
            System.Data.DataTable dtOutItem = ((System.Data.DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dataSet.Tables.Add(dtOutItem);

            dataSet.AcceptChanges();

            return dataSet;
        }

        #endregion

        #region 查询

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm waitForm = null;

            try
            {
                // A null result and an empty result both show the same prompt and return before
                // the wait dialog is created, so no request is sent.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((System.Data.DataTable)(popupEditE1.ResultValue)).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                waitForm = new DevExpress.Utils.WaitDialogForm();
                waitForm.Caption = "正在统计数据......";
                System.Data.DataSet data = getConditonDataSet();
                System.Data.DataSet resultData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, data
                    , ReportHelper.Operator);
                // If the response has no ReportData table, the grid keeps whatever it showed
                // before.
                if (resultData.Tables["ReportData"] != null)
                {
                    queryPanel1.GridControl.DataSource = resultData.Tables["ReportData"];
                }

                waitForm.Caption = "完成";

            }
            finally
            {
                // The finally block closes the wait dialog even when the request throws; the
                // exception still propagates. On the early returns, waitForm is still null, so
                // nothing is closed.
                if (waitForm != null)
                    waitForm.Close();
            }
        }

        #endregion 

        #region  基础方法


        private void RptCommissionIO_Load(object sender, EventArgs e)
        {
        
        }

        #endregion
    }
}
