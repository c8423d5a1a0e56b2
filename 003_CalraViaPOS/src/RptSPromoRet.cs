/*
 * Collects report filters from the form's controls into one named DataSet, sends it to the report
 * service, and shows the first returned table in the query panel's grid. The constructor runs the
 * designer setup and then initialize, which translates captions, fills the output-column picker,
 * loads the promotion types and wires the query button. On each query click, getConditonDataSet
 * turns the current control values into tables and Report.GetRptData runs the report. Module_Name
 * is the shared key: it names the DataSet, tags the output picker, and selects both the saved
 * output items and the report data.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DorvitecControls;
using Dorvitec.Generic;
using Torvoza.Eip;
using Torvoza.Controls.BindableControl;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
namespace CalraVia.POS
{
    /// <summary>
    /// 促销效果分析报表
    /// </summary>
    public partial class RptSPromoRet : DevExpress.XtraEditors.XtraForm
    {
        private const string Module_Name = "RptSPromoRet";
        public RptSPromoRet()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because initialize reads designer-set texts and
            // attaches handlers to controls created there.
            initialize();
        }
       
        /// <summary>
        /// 语言
        /// </summary>
        void locale()
        {
            // Each caption lookup is passed the control's current designer text, so locale should
            // run before anything else changes those texts.
            PropertyCollection locStrings = Util.GetLocaleStrings("Rpt_RptSPromoRet");
            this.Text = Util.GetItem(locStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);           
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomerIn.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomerIn.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);           
            queryPanel1.Locale = ReportHelper.Locale;
        }
        
        /// <summary>
        /// 窗体初始化
        /// </summary>
        void initialize()
        {
            locale();
            // Called here with true at startup; the query handler calls it again with false before
            // every query.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            popupEditE1.Module = Module_Name;           
            initializeExportItem();
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            // Overrides the designer's visible export button with the result of the "AllowToExcel"
            // right check.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            customerTreeIn.UseCurrentShopWhenPos = true;
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

            // Each promotion type row becomes a checked item with SPromoTypeID as its value and
            // SPromoType as its text, so a first query sends every loaded type.
            DataTable dt = Torvoza.Fgs.Agent.Generic.GetTableData("SPromoExType");
            foreach (DataRow dr in dt.Rows)
            {
                checkedComboBoxEdit1.Properties.Items.Add(dr["SPromoTypeID"],dr["SPromoType"].ToString(),CheckState.Checked,true);
            }
        }
        
        /// <summary>
        ///1.生成数据表并,设置哪些输出可以默认勾选明细,认可以勾选表头 
        /// </summary>
        private void initializeExportItem()
        {
            // Assigns a static setting, so it affects any other code that reads
            // Discount_DecimalPlaces.
            DecimalPalces.Discount_DecimalPlaces = 2;
            // Builds the full output list of 18 entries; each pairs a caption with the column
            // expression used in the query, and all pass true for both flags.
            DataTable outItemTable1 = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItemTable1, "促销店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "促销店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "促销单号", "SP.SPromoID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "促销单据日期", "SP.SPromo_Date", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "手工单号", "SP.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "开始日期", "SP.[TakeEffectDate]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "截止日期", "SP.[LapseDate]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "操作员", "SP.[Operator]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "录入日期", "SP.[Input_Date]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "修改人", "SP.[ModifyOperator]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "修改日期", "SP.[ModifyDate]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "审核", "SP.[Posted]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "审核日期", "SP.[PostedDate]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "是否执行", "SP.[Executed]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "执行日期", "SP.[ExecutedDate]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "取消日期", "SP.[CancelDate]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "取消人", "SP.[CancelUser]", true, true);
            ConditionGeneric.OutItemAdd(outItemTable1, "备注", "SP.[Remark]", true, true);
            
            // Clone copies only the schema, so outItemTable2 starts empty and fills with the
            // operator's saved items.
            DataTable outItemTable2 = outItemTable1.Clone();
            //取出保存的输出项目
            DataTable dataTable1 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dataTable1.Rows)
            {
                // Each saved item's Caption is matched against the ID column; saved items with no
                // match are skipped. A matched row moves across: with "SP.SPromoID" saved,
                // outItemTable2 gets that row and outItemTable1 keeps the other 17.
                DataRow[] finds = outItemTable1.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (finds.Length == 0)
                    continue;
                DataRow row = finds[0];
                outItemTable2.ImportRow(row);
                outItemTable1.Rows.Remove(row);
            }

            //输出栏位
            this.popupEditE1.DataTable1 = outItemTable1;
            // DataTable2 receives the saved selections and DataTable1 the remaining entries, so
            // the picker reopens with the operator's last choice.
            this.popupEditE1.DataTable2 = outItemTable2;
        }
        
        /// <summary>
        /// 取得条件的DataSet
        /// </summary>
        /// <returns></returns>
        System.Data.DataSet getConditonDataSet()
        {
            // Each filter is a separately named table in this DataSet; a filter is added only when
            // its control holds a value.
            DataSet dataSet = new DataSet(Module_Name);
            
            /******************全部过虑条件****************************/
            //“店铺”过虑条件
            if (this.customerTreeIn.SelectData != null)
            {
                // Copying lets the table be renamed without renaming the control's own table; the
                // customer table is added only when it has rows.
                DataTable dataTable = this.customerTreeIn.SelectData.Copy();
                if (GenericObject.IsHasRow(dataTable))
                {
                    dataTable.TableName = "CustomerFilter";
                    dataSet.Tables.Add(dataTable);
                }
            }

            //货品过虑条件
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Unlike the customer filter, the goods table is added whenever it is non-null,
                // even with no rows; GetSelectedDataTable is called twice, once to test and once
                // to copy.
                DataTable dataTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dataTable.TableName = "GoodsFilter";
                dataSet.Tables.Add(dataTable);
            }
            //促销类型过虑条件
            if (checkedComboBoxEdit1.Properties.Items.Count > 0)
            {
                // One int column with one row per checked item; the table is added whenever the
                // list has items, so with every box unchecked an empty SPromoExType table is still
                // sent.
                DataTable dtSPromoExType = new DataTable("SPromoExType");
                DataColumn dcExType = new DataColumn("SPromoTypeID", typeof(int));
                dtSPromoExType.Columns.Add(dcExType);
                DataRow newRow = dtSPromoExType.NewRow();
                for (int i = 0; i < checkedComboBoxEdit1.Properties.Items.Count; i++)
                {
                    if (checkedComboBoxEdit1.Properties.Items[i].CheckState == CheckState.Checked)
                    {
                        newRow = dtSPromoExType.NewRow();
                        newRow["SPromoTypeID"] = checkedComboBoxEdit1.Properties.Items[i].Value;
                        dtSPromoExType.Rows.Add(newRow);
                    }
                }
                dataSet.Tables.Add(dtSPromoExType);
            }
            //开始日期过虑条件
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "BillBeginDate", dateBegin.Text);

            //截止日期过虑条件
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(dataSet, "BillEndDate", dateEnd.Text);

            //单据编码过虑条件
            if (!this.txtBillID.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSet, "BillID", this.txtBillID.Text);

            //审核人过虑条件
            if (!this.txtMaker.Text.Trim().Equals(""))
                ConditionGeneric.AppendOtherFilterTable(dataSet, "PostUser", this.txtMaker.Text);
                        
            //输出栏位过虑条件
            DataTable dataTempTable = ((DataTable)this.popupEditE1.ResultValue).Copy();
            // Renamed to OutItem so it sits beside the filter tables; the copy leaves the picker's
            // own table untouched.
            dataTempTable.TableName = "OutItem";
            dataSet.Tables.Add(dataTempTable);
            // Marks every row in every table as unchanged before the DataSet is handed to the
            // report call.
            dataSet.AcceptChanges();
            return dataSet;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            // The output selection is checked first: with zero chosen columns the user is told and
            // the handler returns without contacting the report service.
            DataTable dataTable = ((DataTable)(this.popupEditE1.ResultValue)).Copy();
            dataTable.TableName = "OutItem";
            if (dataTable.Rows.Count == 0)
            {
                MessageBox.Show("请选择输出项目!", "提示");
                return;
            }
            //校验时间
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
            // Defaults are Chinese; a Locale of "C" switches both texts to English.
            string caption = "正在统计数据";
            string description = "正在操作数据，请等待";
            if(CalraVia.Define.ReportHelper.Locale=="C"){description ="Waiting for query...";caption = "Waiting for query...";}

            // The dialog is created before the try so the finally block can close it whether the
            // query succeeds or throws.
            DevExpress.Utils.WaitDialogForm wait = new DevExpress.Utils.WaitDialogForm("", description);
            try
            {
                wait.Caption = caption;
                DataSet dataSet = getConditonDataSet();
                // Sends the module name, the condition tables and the current operator; the report
                // rows come back as a DataSet.
                DataSet retDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataSet, CalraVia.Define.ReportHelper.Operator);

                if (retDataSet.Tables.Count > 0)
                {
                    // Only the first returned table is shown; when no tables come back the grid
                    // keeps whatever data it already had.
                    this.queryPanel1.GridControl.DataSource = retDataSet.Tables[0];
                }
            }
            catch (Exception exp)
            {
                // Any failure while building conditions or fetching data is reported by message
                // only, and the grid is left unchanged.
                MessageBox.Show(exp.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                wait.Close();
            }
        }
        
    }
}
