/*
 * Runs a balance summary report form. The constructor wires the query panel's query click and the
 * grid's double-click, sets a default date range and fills the output-item picker, moving
 * previously saved items into the selected list. On query it checks for output items and an end
 * date, then packs the VIP filter, the dates, the opening-date mode and the chosen output items
 * into a DataSet. It binds the first returned table to the grid. Double-clicking an adjustment or
 * consumption cell loads detail rows for that row's VIP over the same dates and shows them
 * modally.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Dorvitec.Generic;
using CalraVia.Define;
using DorvitecControls;
using DevExpress.XtraEditors;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public partial class Rpt_BalanceTotal : DevExpress.XtraEditors.XtraForm
    {
        #region [字段定义]

        /// <summary>
        /// Keys the saved output items, the popup editor's module, the condition DataSet name and
        /// both report agent calls, so changing it detaches the form from its stored settings.
        /// </summary>
        private const string Module_Name = "Rpt_BalanceTotal";
        #endregion

        public Rpt_BalanceTotal()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize touches the controls it creates.
            this.initialize();
        }

       
        #region [页面事件]

        private void initialize()
        {
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            // The start date defaults to the same day one month earlier and the end date to today.
            this.deBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            this.dateEnd.DateTime = System.DateTime.Today;

            this.popupEditE1.Module = Module_Name;

            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true);

            // Overrides the designer's visible setting, so export shows only when the user holds
            // this right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");//[控制所有报表的导出按钮功能]
        }

        /// <summary>
        /// 初始化导出项
        /// </summary>
        private void initializeExportItem()
        {
            // Each row pairs a caption with an SQL expression. The captions VIP卡号, 消费减额 and 余额调整
            // must stay equal to the field names GridView_DoubleClick reads, or drill-down stops
            // working.
            DataTable dtOutItem = ConditionGeneric.CreateOutItemTable();     
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP卡号", "rtrim(ctv.VIP)", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "发卡店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "发卡店铺名称", "ct.Customer_na", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "姓名", "ctv.[Name]", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "年龄", "datediff(YY,ctv.BirthDate,getdate())", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "开始日期余额", "cast(MAX(isnull(jc.Amount,0)) as Decimal(20,2))", true);
            ConditionGeneric.OutItemAdd(dtOutItem, "消费减额", "cast(sum(ISNULL(cf.Amount,0)) as Decimal(20,2))", true);
            ConditionGeneric.OutItemAdd(dtOutItem, "余额调整", "cast(MAX(isnull(tz.Amount,0)) as Decimal(20,2))", true);
            // Opening balance minus consumption plus adjustment. For example 100 - 30 + 5 gives
            // 75. Unlike the three columns above, it is not cast to Decimal(20,2).
            ConditionGeneric.OutItemAdd(dtOutItem, "累计余额", "MAX(isnull(jc.Amount,0)) - sum(ISNULL(cf.Amount,0))  + MAX(isnull(tz.Amount,0))", true);
             
            ConditionGeneric.OutItemAddVIPItem(dtOutItem,"ctv.", "VIP资料");

            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡店铺简称", "CV.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");

            // Clone copies only the schema, so the selected list starts empty.
            DataTable dtOutItemSelected = dtOutItem.Clone();

            DataTable dtSavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSavedOutItem.Rows)
            {
                // Saved rows are matched by their Caption against the ID column. Saved captions
                // that are no longer defined are skipped.
                DataRow[] drs = dtOutItem.Select(String.Format("ID = '{0}'", dr["Caption"].ToString()));

                if (drs.Length == 0)
                {
                    continue;
                }

                DataRow drOutItem = drs[0];
                dtOutItemSelected.ImportRow(drOutItem);
                // Removing the row from the available list keeps an item from appearing in both
                // lists. The saved order sets the selected order.
                dtOutItem.Rows.Remove(drOutItem);
            }

            this.popupEditE1.DataTable1 = dtOutItem;
            this.popupEditE1.DataTable2 = dtOutItemSelected;
        }


        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            //必要的条件输入验证
            if (popupEditE1.ResultValue == null)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }
            // A null result and an empty table are both rejected with the same prompt.
            if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return; 
            }
            // A cleared end date reads as DateTime.MinValue. The start date is not checked.
            if (dateEnd.DateTime==DateTime.MinValue)
            {
                XtraMessageBox.Show("请输入截止日期", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                dateEnd.Focus();
                return;
            }
            DataSet dsCondition = getConditonDataSet();
            DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
            // If no table comes back, the grid keeps its previous data.
            if (dsData.Tables.Count > 0)
            {
                queryPanel1.GridControl.DataSource = dsData.Tables[0];
            }
        }
        /// <summary>
        /// 获取条件设置DataSet
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // Copy is needed because a DataTable can belong to only one DataSet. The VIP filter is
            // added only when a selection exists.
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                //vip
                DataTable dt = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "VIPFilter";
                ds.Tables.Add(dt);
            }
             
            // Dates are sent as editor text. Appending 23:59:59 makes the whole end day count.
            ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", this.deBegin.Text);
            if (this.dateEnd.DateTime!=DateTime.MaxValue)
             ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.Text+" 23:59:59");            

            // Index 0 sends "1". Any other index, including -1 for no selection, sends "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "IsBeginDateASPreBalanceDate", this.radioGroup1.SelectedIndex == 0 ? "1" : "0");

            //输出项目
            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            // Copying keeps the popup's own table out of this DataSet. AcceptChanges then marks
            // all rows unchanged.
            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);
            ds.AcceptChanges();
            return ds;
        }



        #endregion

        /// <summary>
        /// Gv双击
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // Reads the focused row's VIP card number before the column check. An empty grid
            // simply yields whatever ConvertToString returns.
            String VIP = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("VIP卡号"));
            if (queryPanel1.GridControl.GridView.FocusedColumn == null)
            {
                return;
            }
            // The detail call passes the VIP, a kind ("Add" for adjustment, "Check" for
            // consumption), both dates, and the raw radio index rather than the "1"/"0" flag the
            // query sends. Other columns do nothing.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "余额调整")
            {
                DataTable dtAdd = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new Object[] { VIP, "Add", deBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex });
                DetailForm showform = new DetailForm(dtAdd, null);
                showform.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "消费减额")
            {
                DataTable dtSub = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new Object[] { VIP, "Check", deBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex });
                DetailForm showform = new DetailForm(dtSub, null); 
                showform.ShowDialog(); 
            }
             
        }





    }
}
