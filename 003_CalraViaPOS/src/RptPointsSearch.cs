/*
 * Collects a VIP selection, an optional end date and the chosen output columns, packs them into a
 * DataSet, sends it to the report service and shows the returned ReportData table in the query
 * panel's grid. The constructor runs initialize, which loads localized captions, wires the query
 * button and builds the output item lists, moving previously saved items from the available list
 * to the selected list. Each query click then calls getConditonDataSet and binds the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using CalraVia.Define;

namespace CalraVia.POS
{
    public partial class RptPointsSearch : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 本报表的全局调用名称，在本报表内所有相对唯一的模块性调用，
        /// 基本都需要使用此名称.
        /// </summary>
        private const string Module_Name = "RptPointsSearch";
        private int _SizeCount = 0;

        public RptPointsSearch()
        {
            InitializeComponent();
            this.initialize();
            // Runs after initialize, so this permission check replaces the designer's visible
            // setting for the export button.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region locale
        /// <summary>
        /// 加载本地化信息.
        /// </summary>
        private void locale()
        {
            PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
           
        }
        #endregion

        #region initialize
        /// <summary>
        /// 本模块的初始化函数.
        /// 如窗体风格设置, 动态事件的添加等, 以及其他初始化动作.
        /// </summary>
        private void initialize()
        {

            _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();
            locale();
            //设置编辑控件
            this.dateEnd.DateTime = System.DateTime.Today;

            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
        }

        /// <summary>
        /// 初始化可输出项目相关
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            Warehouse.DecimalPalces.Discount_DecimalPlaces = 2;
            ConditionGeneric.OutItemAddVIPItem(dtItem, "v.", "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP发卡店铺简称", "C.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP发卡店铺名称", "C.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");
        
            // Clone copies only the schema, so swapTable starts empty with the same columns and
            // collects the saved, preselected items.
            DataTable swapTable = dtItem.Clone();
            DataTable dtOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow item in dtOutItem.Rows)
            {
                // Each saved row's Caption is matched against the ID column; quotes are doubled so
                // a value like O'Neil becomes ID = 'O''Neil' and the filter expression still
                // parses. Saved items with no match are skipped.
                DataRow[] dr = dtItem.Select(string.Format(@"ID = '{0}'", item["Caption"].ToString().Replace("'", "''")));
                if (dr.Length == 0)
                    continue;
                DataRow drCurrency = dr[0];
                // The row is copied into swapTable and then removed from dtItem, so each item sits
                // in only one list, and the selected list keeps the saved order.
                swapTable.ImportRow(drCurrency);
                dtItem.Rows.Remove(drCurrency);
            }
            // DataTable1 holds the items still available, DataTable2 the ones already chosen.
            this.popupEditE1.DataTable1 = dtItem;
            this.popupEditE1.DataTable2 = swapTable;
        }
        #endregion

        #region	获取条件的数据集		
        /// <summary>
        /// 获取条件的DataSet.
        /// </summary>
        /// <returns>条件的DataSet</returns>
        private DataSet getConditonDataSet()
        {
            DataSet dsFilter = new DataSet(Module_Name);

            // When nothing is returned for the VIP selection, no CustomerVipFilter table is added.
            // The copy is renamed, so the control's own table keeps its name.
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtVipFilter = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dtVipFilter.TableName = "CustomerVipFilter";
                dsFilter.Tables.Add(dtVipFilter);
            }
            // The end date is sent as display text and only when its check box is ticked.
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dsFilter, "DateEnd", this.dateEnd.Text);

            // The current shop's ID is always added, whatever the user selected.
            ConditionGeneric.AppendOtherFilterTable(dsFilter, "Customer_ID", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);
            // The output column choice is copied and renamed OutItem.
            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            dsFilter.Tables.Add(dtOutItem);
            // Marks every row in the filter set as unchanged before it is sent.
            dsFilter.AcceptChanges();

            return dsFilter;
        }
        #endregion

        #region 创建各信息列
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm dlgWait = null;
            try
            {
                dlgWait = new DevExpress.Utils.WaitDialogForm();
                dlgWait.Caption = "正在统计数据......";
                DataSet pDataSet = this.getConditonDataSet();
                DataSet pReturn = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, pDataSet, ReportHelper.Operator);
                // If the service returns no ReportData table, the grid keeps its previous data,
                // and the wait caption still switches to done.
                if (pReturn.Tables["ReportData"] != null)
                {
                    this.queryPanel1.GridControl.DataSource = pReturn.Tables["ReportData"];
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add(@"年龄");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add(@"占比");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add(@"店铺级别");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add(@"店铺销售目标");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add(@"店铺经营费用");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add(@"店铺经营面积");
                }
                dlgWait.Caption = "完成";
            }
            finally
            {
                // The finally block closes the wait dialog even when building the filter or the
                // service call throws; the null check covers a failure while creating the dialog.
                if (dlgWait != null)
                    dlgWait.Close();
            }
        }
        #endregion
    }

}
