/*
 * Collects the report's filter choices and sends them, with the chosen output columns, to
 * Report.GetRptData, then shows the returned tables in the query panel's grid. The constructor
 * runs designer setup, then initialize, which localizes captions, sets default dates, builds the
 * output-column catalogue and wires the query button. When the query button is clicked, the
 * handler checks that output columns were chosen and asks getConditonDataSet for a DataSet. That
 * DataSet holds CustomerFilter, GoodsFilter, the other single-value filters and OutItem. The form
 * then fills the export header and binds the SizeClass and ReportData result tables.
 */
using System;
using DevExpress.Utils;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using Torvoza.Core;
using Torvoza.Fgs.Agent;
using DorvitecControls;
using DevExpress.XtraBars.Docking;
using Torvoza.Eip;

namespace CalraVia.POS
{
    public partial class RptShopBalance : DevExpress.XtraEditors.XtraForm
    {
        //模块名称
        const string Module_Name = "RptShopBalance";

        /// <summary>
        /// InitializeComponent must run first, because initialize reads and changes the controls
        /// the designer creates.
        /// </summary>
        public RptShopBalance()
        {
            InitializeComponent();
            initialize();
        }

        private void locale()
        {
            // Each caption below is looked up with a key and is passed the control's current
            // designer text as the second argument.
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_RptShopBalance");

            //Container
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            //输入过滤条件-标签
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblWarehouse.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // Items 0, 1 and 2 are localized by position as All, Posted and Unposted.
            // getConditonDataSet maps SelectedIndex 1 and 2 to Posted filters, so the designer
            // item order must stay the same.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);

            //输出控件
            queryPanel1.Locale = ReportHelper.Locale;
            // For locale "C" only the size-layout checkbox gets a fixed English text here; the
            // other captions come from the lookups above.
            if (ReportHelper.Locale == "C")
            {
                checkBoxIsVertical.Text = "Size vertical";
            }
        }

        private void initialize()
        {
            cTreCustomer.UseCurrentShopWhenPos = true; 
            locale();

            // The begin date defaults to the same day one month back and is then passed through
            // GetFromDateByOptions. For example, a today of the 15th first gives the 15th of the
            // previous month, and the options may then move it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);   
            dateEnd.DateTime = DateTime.Today;
            // The posted and input date editors are set to today, but the designer leaves them
            // unchecked. They add no filter until the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);

            // The export button is shown only when the AllowToExcel module right is held.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //货号多选控件初始化
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods,false, null, false);
        }

        private void initializeExportItem()
        {
            DecimalPalces.Discount_DecimalPlaces = 2;
            // In the rows below, the last flag is false only for aggregate SUM expressions and the
            // size placeholder, and true for plain columns. The trailing numbers in the comments
            // are not in order.
            DataTable lsTable = ConditionGeneric.CreateOutItemTable();
            //损益单,a
            ConditionGeneric.OutItemAdd(lsTable, "损益单号", "a.BalanceID", true, true);//1
            ConditionGeneric.OutItemAdd(lsTable, "手工单号", "a.Manual_ID", true, true);//2
            ConditionGeneric.OutItemAdd(lsTable, "损益日期", "a.Balance_Date", true, true);//3
            ConditionGeneric.OutItemAdd(lsTable, "店铺编号", "a.Customer_ID", true, true);//4
            ConditionGeneric.OutItemAdd(lsTable, "店铺简称", "ct.Abbrev", true, true);//5
            ConditionGeneric.OutItemAdd(lsTable, "录入日期", "a.Input_Date", true, true);//6
            ConditionGeneric.OutItemAdd(lsTable, "货号", "a.Goods_no", true, true);//7
            ConditionGeneric.OutItemAdd(lsTable, "货品名称", "g.Goods_Name", true, true);//8
            ConditionGeneric.OutItemAdd(lsTable, "颜色编号", "a.ColorID", true, true);//22
            ConditionGeneric.OutItemAdd(lsTable, "颜色说明", "vgc.Color", true, true);//23
            ConditionGeneric.OutItemAdd(lsTable, "内长", "a.Long", true, true);//9
            ConditionGeneric.OutItemAdd(lsTable, "尺码", "#尺码#", false, false);//10
            ConditionGeneric.OutItemAdd(lsTable, "数量", "SUM(a.Quantity)", true, false);//11
            ConditionGeneric.OutItemAdd(lsTable, "吊牌价", "g.UnitPrice", true, true);//12
            ConditionGeneric.OutItemAdd(lsTable, "吊牌金额", "sum(a.Quantity * g.UnitPrice)", true, false);//13	

            //依据权限添加栏位
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(lsTable, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);//12
                ConditionGeneric.OutItemAdd(lsTable, "渠道吊牌金额", "SUM(a.Quantity * ISNULL(vdp.[DpPriceByRetail],0) )", true, false);//13	
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(lsTable, "零售价", "p.Price", true, true);//14
                ConditionGeneric.OutItemAdd(lsTable, "零售额", "SUM( a.Quantity * ISNULL(p.Price,0)  )", true, false);//15
            }
            // BrowseCostPrice is checked here and again below, so one right adds both the planned
            // cost columns and the actual cost columns.
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(lsTable, "计划成本价", "vp.CostPrice", true, true);//14
                ConditionGeneric.OutItemAdd(lsTable, "计划成本金额", "SUM(a.Quantity * IsNull(vp.CostPrice,0) )", true, false);
            }
            // Company cost uses AccessRightManager with a ReadRec check instead of a module right.
            if (AccessRightManager.IsHaveRight("BrowseCompanyCostPrice", "ReadRec"))
            {
                ConditionGeneric.OutItemAdd(lsTable, "公司成本价", "a.CompanyCostPrice", true, true);//14
                ConditionGeneric.OutItemAdd(lsTable, "公司成本金额", "SUM(a.Quantity * IsNull(a.CompanyCostPrice,0) )", true, false);//15
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(lsTable, "实际成本价", "a.CostPrice", true, true);//14
                ConditionGeneric.OutItemAdd(lsTable, "实际成本金额", "SUM(a.Quantity * IsNull(a.CostPrice,0) )", true, false);//15
            }

            //损益单,a
            ConditionGeneric.OutItemAdd(lsTable, "审核", "a.Posted", true, true);//25
            ConditionGeneric.OutItemAdd(lsTable, "制单人", "a.Operator", true, true);//25
            ConditionGeneric.OutItemAdd(lsTable, "制单人名称", "ou.UserName", true, true);//25
            ConditionGeneric.OutItemAdd(lsTable, "审核日期", "a.PostedDate", true, true);//26
            ConditionGeneric.OutItemAdd(lsTable, "审核人", "a.Postuser", true, true);//27
            ConditionGeneric.OutItemAdd(lsTable, "审核人名称", "u.UserName", true, true);//27
            ConditionGeneric.OutItemAdd(lsTable, "记账", "A.[JiZhang]", true, true);//28
            ConditionGeneric.OutItemAdd(lsTable, "记账人", "A.JiZhangOperator", true, true);//29
            ConditionGeneric.OutItemAdd(lsTable, "记账日期", "A.JiZhangDate", true, true);//30
            ConditionGeneric.OutItemAdd(lsTable, "备注", "CAST(A.Remark AS VarChar(255))", true, true);//25
            //------------------------------------------
            //店铺
            ConditionGeneric.OutItemAddCustItem(lsTable, "ct.", "店铺资料");
            //货品
            ConditionGeneric.OutItemAddGoodsItem(lsTable, "g.", "货品资料", new string[] { "UnitPrice" });

            //-------------------------------------------

            DataTable newTable = lsTable.Clone();
            //查取出用户保存的栏目，调整已添加输出栏位的顺序
            DataTable lsOutPut = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // This loop moves each saved column, in the order it was saved, from the available
            // table into newTable. The popup then opens with the user's previous selection already
            // in place.
            foreach (DataRow dr in lsOutPut.Rows)
            {
                // Single quotes in the caption are doubled so the Select filter literal stays
                // valid. For example, O'K becomes 'O''K'.
                DataRow[] matches = lsTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (matches.Length == 0)
                {
                    // A saved column that is no longer in the catalogue, such as one whose right
                    // was removed, is dropped without a message.
                    continue;
                }
                DataRow match = matches[0];
                newTable.ImportRow(match);
                // Removing the matched row keeps a column from showing as both available and
                // selected.
                lsTable.Rows.Remove(match);
            }

            // DataTable1 holds the columns not yet chosen, and DataTable2 holds the chosen columns
            // in their saved order.
            popupEditE1.DataTable1 = lsTable;
            popupEditE1.DataTable2 = newTable;
        }

        private DataSet getConditonDataSet()
        {
            // The DataSet takes Module_Name as its name. Each filter becomes a named table that
            // the report service reads.
            DataSet dsResult = new DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                // The selection is copied before renaming and adding it. A DataTable can belong to
                // only one DataSet, and the control's own table must keep its name.
                DataTable dtCondition = cTreCustomer.SelectData.Copy();
                dtCondition.TableName = "CustomerFilter";
                dsResult.Tables.Add(dtCondition);
            }

            // The goods table is added only when the multi-select returns a selection.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtCondition = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtCondition.TableName = "GoodsFilter";
                dsResult.Tables.Add(dtCondition);
            }



            // A date filter is added only when its editor is checked. The value is sent as the
            // editor's display Text, not as a DateTime.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsResult, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsResult, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsResult, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsResult, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(dsResult, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(dsResult, "InputDateEnd", inputDateEnd.Text);
            // Emptiness is tested on the trimmed text, but the untrimmed text is what gets sent.
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dsResult, "BillID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(dsResult, "Operator", txtMaker.Text);
            // Index 0 (All) adds no Posted filter, index 1 sends "1" and index 2 sends "0".
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(dsResult, "Posted", "1");
            else if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(dsResult, "Posted", "0");

            //是否尺码要竖排
            ConditionGeneric.AppendOtherFilterTable(dsResult, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");

            //输出项目
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            // When the output includes goods number or size class, a hidden column
            // MIN(g.Size_Class) with alias __SizeClass__ is added. Rows.Add is positional, so
            // these values must match the column order of the out-item table.
            if (dtOutItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            { dtOutItem.Rows.Add("输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false); }
            dtOutItem.TableName = "OutItem";
            dsResult.Tables.Add(dtOutItem);

            // AcceptChanges marks every row in every table as unchanged before the DataSet is
            // sent.
            dsResult.AcceptChanges();
            return dsResult;
        }

        //查询按钮点击
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            string lsCaption = "正在统计数据";
            string lsInformation = "正在操作数据，请等待";
            if (ReportHelper.Locale == "C")
            {
                lsInformation = "Waiting for query...";
                lsCaption = "Waiting for query...";
            }

            // The wait dialog is created before the try block, and finally closes it on every
            // path, including the early returns for missing output columns.
            DevExpress.Utils.WaitDialogForm dlg = new DevExpress.Utils.WaitDialogForm("", lsInformation);
            try
            {
                dlg.Caption = lsCaption;

                //检查开始日期的完整性
                System.DateTime fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.Checked ? dateBegin.DateTime : DateTime.MinValue);

                // An unchecked begin date enters as DateTime.MinValue. If GetFromDateByOptions
                // still returns a real date, the editor is ticked and set to that date, so it also
                // filters the query.
                if (!fromDate.Equals(System.DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = fromDate;
                }

                string lsItem = "请选择输出项目";
                if (ReportHelper.Locale == "C")
                {
                    lsItem = "Please select output item first";
                }
                // A null selection and an empty selection both stop the query with the same prompt
                // and put focus on the output-column popup.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(@lsItem, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(@lsItem, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                DataSet dsCondition = getConditonDataSet();

                // The service call uses the same module name as the saved-column lookup, together
                // with the current operator.
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

                // The header is cleared first so that repeated queries do not pile up lines in the
                // export header.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t审核标志:{2}", cTreCustomer.Text, bmsGoods.Text, rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));

                // If the service returns no tables, the grid keeps showing the previous query's
                // data.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure in building conditions or querying is shown as a message box, and
                // the finally block still closes the wait dialog.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                dlg.Close();
            }
        }
    }
}
