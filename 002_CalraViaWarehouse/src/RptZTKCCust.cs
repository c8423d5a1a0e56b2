/*
 * Builds a stock report form: the user picks stores, goods, an end date, layout options and output
 * columns, and these are sent as a DataSet of filter tables to the report service, with the
 * returned size table and data shown in the query panel's grid. The constructor sets captions,
 * defaults, event handlers and the output-column lists, in that order. Clicking query checks that
 * output columns are chosen, builds the conditions through getConditonDataSet, fetches the data
 * and writes the export header lines. Double-clicking a cell in the "在途库存" column loads the detail
 * rows for that row's store and goods number and shows them in a modal window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    public partial class RptZTKCCust : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Keys the locale strings (with the "Rpt_" prefix), the operator's saved output items, the
        /// output popup's module and both report service calls, so changing it changes every one of
        /// these lookups.
        /// </summary>
        private const string Module_Name = "RptZTKCCust";
        #region 构造
        public RptZTKCCust()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads and sets the controls created
            // there.
            initialize();
        }

        private void locale()
        {
            // Each caption call gets the control's current designer text as its last argument.
            PropertyCollection c = Util.GetLocaleStrings("Rpt_" + Module_Name);
            this.Text = Util.GetItem(c, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            // The end date starts as today; the designer sets no value for it.
            this.dateEnd.DateTime = DateTime.Today;

            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            this.popupEditE1.Module = Module_Name;

            initializeExportItem();
            // Replaces the designer's visible export button with the operator's AllowToExcel
            // right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //端口商品初始化
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
           
        }

        /// <summary>
        /// Builds the table of selectable output columns. Each entry maps a caption to a SQL
        /// expression, or to a #name# token for size, quantity and amount columns. Price and cost
        /// columns are added only when the operator holds the matching browse right.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable t = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(t, "店铺编号", "t1.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(t, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(t, "货号", "t1.Goods_no", true, true);           
            ConditionGeneric.OutItemAdd(t, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(t, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(t, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(t, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(t, "尺码", "#尺码#", false, false);

            ConditionGeneric.OutItemAdd(t, "数量", "#数量#", false, false);

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(t, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(t, "吊牌额", "#吊牌额#", false, false);
                ConditionGeneric.OutItemAdd(t, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(t, "渠道吊牌额", "#渠道吊牌额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(t, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(t, "计划成本金额", "#计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(t, "实际成本价", "ISNULL(t3.CostPrice, 0)", true, true);
                ConditionGeneric.OutItemAdd(t, "实际成本金额", "#实际成本金额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(t, "公司计划成本价", "ISNULL(cpyp.CostPrice, 0)", true, true);
                ConditionGeneric.OutItemAdd(t, "公司计划成本金额", "#公司计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(t, "公司成本价", "ISNULL(t4.CostPrice, 0)", true, true);
                ConditionGeneric.OutItemAdd(t, "公司成本金额", "#公司成本金额#", false, false);
            }

            //加相关的“其他”项目
            ConditionGeneric.OutItemAddCustItem(t, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(t, "g.", "货品资料", new string[] { "UnitPrice" });

            //查看常用项
            DataTable tempOther = t.Clone();
            // Each saved row whose Caption matches an ID in t is moved from t to tempOther. Single
            // quotes are doubled for the Select filter, so O'Neil becomes 'O''Neil'. Saved
            // captions with no match, such as a column the operator has lost the right to see, are
            // skipped.
            DataTable tempSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow saved in tempSaved.Rows)
            {
                DataRow[] rs = t.Select(string.Format("ID = '{0}'", saved["Caption"].ToString().Replace("'", "''")));
                if (rs.Length == 0) continue;
                DataRow temp = rs[0];
                tempOther.ImportRow(temp);
                t.Rows.Remove(temp);
            }

            // DataTable1 keeps the columns not yet chosen, and DataTable2 starts with the
            // operator's saved choices, in saved order.
            this.popupEditE1.DataTable1 = t;
            this.popupEditE1.DataTable2 = tempOther;
        }

        /// <summary>
        /// Collects the conditions into a DataSet named after the module. CustomerFilter and
        /// GoodsFilter are added only when something is selected, so the service must accept either
        /// table being absent. Copies are added because a DataTable can belong to only one DataSet.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (this.cTreCustomer.SelectData != null)
            {
                //查看对象处理
                DataTable dataCust = this.cTreCustomer.SelectData.Copy();
                dataCust.TableName = "CustomerFilter";
                ds.Tables.Add(dataCust);
            }

            //商品处理
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable tbl = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                tbl.TableName = "GoodsFilter";
                ds.Tables.Add(tbl);
            }

            //其他条件
            ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.Text);
            // IsVertical is sent as "True"/"False" from bool.ToString, while IsShowNoQtyRecord
            // below is sent as "1"/"0".
            ConditionGeneric.AppendOtherFilterTable(ds,"IsVertical",this.chkIsVertical.Checked.ToString());

            //是否显示库存为0或空值
            string isShow =this.chkIsShowNoQtyRecord.Checked ? "1" : "0"; 
            ConditionGeneric.AppendOtherFilterTable(ds, "IsShowNoQtyRecord", isShow);

            // Throws if ResultValue is null; QueryButtonPanel_QueryClick checks that before
            // calling this.
            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);

            // Marks every added row as unchanged before the DataSet goes to the service.
            ds.AcceptChanges();

            return ds;
        }

        private void RptPDDiffCustomer_Load(object sender, EventArgs e)
        {

        }
        #endregion 
        #region  事件处理
        //查询
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and an empty result both get the same prompt and return focus to
                // the output picker.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                DataSet ds = getConditonDataSet();
                DataSet dsData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // Cleared first so that repeated queries do not stack header lines in the export.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", this.cTreCustomer.Text,this.bmsGoods.Text));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("截止日期:{0}",this.dateEnd.Text));
                // If no tables come back, the grid keeps showing the previous result.
                if (dsData.Tables.Count > 0)
                {
                    // The tables are looked up by name, so a returned table named otherwise leaves
                    // that property null.
                    this.queryPanel1.GridControl.SizeTable = dsData.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dsData.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or fetching data is shown as a message and
                // not rethrown.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region  事件处理
        /// <summary>
        /// 双击尺码列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // The row is null when no row has focus, and the handler then does nothing.
            DataRowView row = this.queryPanel1.GridControl.GridView.GetRow(this.queryPanel1.GridControl.GridView.FocusedRowHandle) as DataRowView;
            if (row == null) return;
            string strProvincerCode = "";
            string strGoodsNo = "";
            try
            {
                // The indexer throws when either column was not chosen as output. After the
                // message, the values stay empty strings and the method continues.
                strProvincerCode = row["店铺编号"].ToString();
                strGoodsNo = row["货号"].ToString();
            }
            catch (Exception)
            {
                XtraMessageBox.Show("必须输出店铺编号和货号才能统计", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            
            // Field names may carry a suffix after '$', so only the part before it is compared.
            // For example, "在途库存$1" becomes "在途库存".
            string myColumn = this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName.Split('$')[0];
            if (myColumn == "在途库存")
            {
                // The detail query takes the goods number first and the store code second.
                DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { strGoodsNo, strProvincerCode });
                if (dt != null)
                {
                    Rpt_Detail RptDetail = new Rpt_Detail();
                    // The detail window's memo and title repeat the end date shown in the form.
                    RptDetail.DetailMemo = "截止日期:" + this.dateEnd.Text;
                    RptDetail.Title = "在途库存[" + this.dateEnd.Text + "]";
                    RptDetail.DataSource = dt;
                    RptDetail.dorvitecGridControl1.GridView.BestFitColumns();
                    // Shown modally, so the report form waits until the detail window is closed.
                    RptDetail.ShowDialog();
                }
            }
        }

        #endregion
    }
}
