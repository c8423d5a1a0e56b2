/*
 * Runs a repair-return report screen. On Load it translates the captions, sets default dates,
 * attaches the query handler and fills the output-column picker. Each query click first re-checks
 * the start date, then turns the customer, goods, date, bill, maker and posted-state choices into
 * a DataSet of filter tables and text entries. That DataSet goes, with the query panel, to
 * ComponentHelper.Query. The Module_Name constant links the export-item lookup, the picker, the
 * condition DataSet name and the query call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Component;
using Dorvitec.GenericBusiness;
using GenericBusiness = Dorvitec.GenericBusiness;

namespace CalraVia.POS
{
    /// <summary>
    /// 维修退仓报表
    /// </summary>
    public partial class Rpt_ScBackstore : DevExpress.XtraEditors.XtraForm
    {
        #region 变量声明
        /// <summary>
        /// Key shared by GetExportItemDataSet, popupEditE1.Module, the condition DataSet name and
        /// ComponentHelper.Query, so changing it affects all four.
        /// </summary>
        private const string Module_Name = "ScBackstore";
        #endregion

        #region Rpt_ScBackstore 属性、构造函数
       
        /// <summary>
        /// Only customer-tree mode and export-button visibility are set here; everything that needs
        /// the loaded form waits for the Load handler.
        /// </summary>
        public Rpt_ScBackstore()
        {
            InitializeComponent();

            this.cTreCustomer.CustomerMathod = Torvoza.Eip.CustomerTree.CustomerMathodEnum.In;
            // Replaces the designer's ExportButtonVisible = true with the user's "AllowToExcel"
            // right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        #endregion

        #region locale 翻译窗体
        /// <summary>
        /// Called first from initialize, so every caption is translated before the dates and
        /// pickers are set up.
        /// </summary>
        private void locale()
        {
            PropertyCollection m = Util.GetLocaleStrings("Rpt_ScBackstore");

            this.Text = Util.GetItem(m, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, this.lblMaker.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);
            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            // Radio items are translated by position, so the order 0 = all, 1 = posted, 2 =
            // unposted must stay in line with the SelectedIndex checks in getConditonDataSet.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
        }
        #endregion 

        #region initialize 初始化数据
        /// <summary>
        /// Runs once per Load, in this order: captions, default dates, query handler, export
        /// columns, goods picker.
        /// </summary>
        private void initialize()
        {
            locale();

            // The start date defaults to one month back and is then passed through
            // GetFromDateByOptions, which may replace it; for example, on March 10 the value is
            // February 10 before that call.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);            
            this.dateEnd.DateTime = DateTime.Today;
            // The posted and input dates get today's date but stay unchecked from the designer, so
            // they add no filter until the user ticks them.
            this.postDateBegin.DateTime = DateTime.Today;
            this.postDateEnd.DateTime = DateTime.Today;
            this.inputDateBegin.DateTime = DateTime.Today;
            this.inputDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        /// <summary>
        /// Loads the export-column list for this module into the picker's first table, and into its
        /// second table when one is returned.
        /// </summary>
        private void initializeExportItem()
        {
            //初始化导出栏位列表到PopupEitE1
            System.Data.DataSet resultDataSet = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            /**.BugzillaId=21729 2014-06-17 分告权限计算(资料年份)1)**/
            if (!resultDataSet.Tables[0].Columns.Contains("Goods_Year"))
            {
                // Filtering only happens when the first table has no Goods_Year column and a
                // module row 'Agoods_Year' exists in UIModuleNet.
                if (Torvoza.Fgs.Agent.Generic.GetTableData("UIModuleNet", "ModuleID", " and  ModuleID='Agoods_Year' ").Tables[0].Rows.Count > 0)
                {
                    if (!Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("Agoods_Year"))
                    {
                        // Without the 'Agoods_Year' right, the row whose ID is Goods_Year is found
                        // and only the first match is removed, hiding that column from the picker.
                        System.Data.DataRow[] moduleRow = resultDataSet.Tables[0].Select(string.Format("{0} = '{1}'", "ID", "Goods_Year"));
                        if (moduleRow != null && moduleRow.Length > 0)
                        {
                            resultDataSet.Tables[0].Rows.Remove(moduleRow[0]);
                        }
                    }
                }
            }
            /**.BugzillaId=21729 2014-06-17 分告权限计算(资料年份)2)**/
            popupEditE1.DataTable1 = resultDataSet.Tables[0];
            // A second table is optional; DataTable2 keeps its designer value of null when only
            // one table is returned.
            if (resultDataSet.Tables.Count >= 2)
                popupEditE1.DataTable2 = resultDataSet.Tables[1];
        }

        #endregion

        #region getConditonDataSet 获取过滤条件数据
        /// <summary>
        /// Builds the filter DataSet, adding an entry only for conditions the user actually set, so
        /// an untouched form sends just the checked main dates and the export columns.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)
            {
                // The table is copied so that renaming it to "Customer" does not rename the
                // control's own selection table.
                DataTable dt = cTreCustomer.SelectData.Copy();
                if (dt != null)
                {
                    dt.TableName = "Customer";
                    ReportHelper.AppendFilterTable(ds, dt);
                }
            }
            // GetSelectedDataTable(true) is called twice; the second result is copied and renamed
            // "Goods".
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                if (dt != null)
                {
                    dt.TableName = "Goods";
                    ReportHelper.AppendFilterTable(ds, dt);
                }
            }
            // Dates are sent as the editors' display text, not as DateTime values, and only when
            // their box is checked.
            if (dateBegin.Checked) ReportHelper.AppendFilterText(ds, "dateBegin", this.dateBegin.Text);
            if (dateEnd.Checked) ReportHelper.AppendFilterText(ds, "dateEnd", this.dateEnd.Text);
            if (postDateBegin.Checked) ReportHelper.AppendFilterText(ds, "postDateBegin", this.postDateBegin.Text);
            if (postDateEnd.Checked) ReportHelper.AppendFilterText(ds, "postDateEnd", this.postDateEnd.Text);
            if (inputDateBegin.Checked) ReportHelper.AppendFilterText(ds, "inputDateBegin", this.inputDateBegin.Text);
            if (inputDateEnd.Checked) ReportHelper.AppendFilterText(ds, "inputDateEnd", this.inputDateEnd.Text);
            // Text that is blank after trimming is skipped, but the untrimmed text is what gets
            // sent.
            if (!this.txtBillID.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "billID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "maker", this.txtMaker.Text);
            // Index 0 (all) adds no "posted" entry, so both posted and unposted bills are
            // included.
            if (this.rgPost.SelectedIndex == 1) ReportHelper.AppendFilterText(ds, "posted", "1");
            if (this.rgPost.SelectedIndex == 2) ReportHelper.AppendFilterText(ds, "posted", "0");
            // The selected output columns are appended on every query.
            ReportHelper.AppendExport(ds, (DataTable)(object)this.popupEditE1.ResultValue);
            ds.AcceptChanges();
            return ds;
        }
        #endregion

        #region QueryButtonPanel_QueryClick 查询
        /// <summary>
        /// Any exception from the date adjustment, condition building or query is shown in a
        /// message box instead of escaping the handler.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DateTime interimDate;
                if (this.dateBegin.Checked == true)
                {
                    interimDate = GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                }
                else
                {
                    // An unchecked start date sends DateTime.MinValue to GetFromDateByOptions,
                    // which may still return a real date.
                    interimDate = GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // When a real date comes back, the start date is forced on; for example, an
                // unchecked box whose options give the 1st of the month becomes checked with that
                // date, and that date is then sent as dateBegin.
                if (!interimDate.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = interimDate;
                }
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region Rpt_ScBackstore_Load 窗体加载事件
        /// <summary>
        /// Attached in the designer; all setup, including the query handler, happens here.
        /// </summary>
        private void Rpt_ScBackstore_Load(object sender, EventArgs e)
        {
            initialize();
        }
        #endregion   
    }
}
