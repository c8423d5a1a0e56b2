/*
 * Runs the purchase-order report form: it collects filter conditions, sends them as a DataSet to
 * Torvoza.Fgs.Agent.Report.GetRptData and shows the returned table in queryPanel1's grid. The
 * constructor sets button visibility from user rights and defers the rest to Load. Load calls
 * initialize, which localizes captions, seeds the date editors, wires the query button and fills
 * the output-item picker. On a query click, the output items and barcode/size-layout rule are
 * checked, the begin date may be adjusted, then getConditonDataSet packs every control's state
 * into named tables. The extra export button exports with images when the grid has both a picture
 * and a goods-number column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Dorvitec.GenericBusiness;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Controls;
using Torvoza.Eip;
using DevExpress.XtraGrid.Views.Grid;
using SupplySelectFilter = Torvoza.Eip.SupplySelectFilter;

namespace CalraVia.Warehouse
{
    public partial class RptPurchase : DevExpress.XtraEditors.XtraForm
    {
        #region 域

        /// <summary>
        /// One key shared by the form's Name, the locale lookup, the picker's Module, the saved
        /// output items, the condition DataSet's name and the report request, so changing it
        /// changes all of them together.
        /// </summary>
        private const string Module_Name = "RptPurchase";

        #endregion

        #region 构造方法

        /// <summary>
        /// The two visibility assignments come after InitializeComponent, so they replace the
        /// designer values (ExportButtonVisible is true there) with the user's rights.
        /// </summary>
        public RptPurchase()
        {
            InitializeComponent();
            this.Load +=new EventHandler(RptPurchase_Load);
            //根据用户权限显示导出excel按钮
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        /// <summary>
        /// Setup runs on Load, not in the constructor, so localization, database reads and the
        /// QueryClick wiring happen only once the form is actually loaded.
        /// </summary>
        void RptPurchase_Load(object sender, EventArgs e)
        {
            initialize();
        }
        #endregion

        #region 私有函数

        /// <summary>
        /// Each lookup passes the current designer text as its second argument, so a caption with
        /// no localized entry keeps the text set in InitializeComponent.
        /// </summary>
        private void locale()
        {
            PropertyCollection localeStrings = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            //---标签
            this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);

            //---标签
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text); 

            this.lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            this.bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            //审核状态
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// Must run after InitializeComponent; locale comes first so later steps see localized
        /// captions, and popupEditE1.Module is set before initializeExportItem fills its tables.
        /// </summary>
        private void initialize()
        {
            locale();
            // Example: on 15 March the begin date starts at 15 February, is checked so it will
            // filter, and is then reshaped by GetFromDateByOptions.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime); //格式化起始日期
            dateEnd.DateTime = System.DateTime.Today;

            // The posted and input date editors get today's date but stay unchecked from the
            // designer, so getConditonDataSet leaves them out until the user checks them.
            postDateBegin.DateTime = System.DateTime.Today;
            postDateEnd.DateTime = System.DateTime.Today;
            inputDateBegin.DateTime = System.DateTime.Today;
            inputDateEnd.DateTime = System.DateTime.Today;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null, SupplySelectFilter.BalanceMathodEnum.FGS);
        }

        /// <summary>
        /// Builds two tables for the output-item picker: the catalog of columns the user may still
        /// choose and the columns already chosen. Each OutItemAdd call adds a caption and an SQL
        /// expression; plain columns pass true, true, SUM aggregates pass true, false and the size
        /// and barcode placeholders pass false, false. Price and cost columns are added only when
        /// the user holds the matching module right.
        /// </summary>
        private void initializeExportItem()
        {
            //从数据库读入报表所需栏目信息
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ds.Tables[1];

            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "单据编号", "A.Purchase_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "单据日期", "A.Purch_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "供应商编号", "A.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "供应商简称", "A.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(dt, "性质", "A.Kind", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "A.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "品名", "A.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "说明", "A.Explain", true, true);
            ConditionGeneric.OutItemAdd(dt, "交货日期", "A.Deliver_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "A.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "A.Long", true, true);

            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "条形码", "#条形码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "数量", "SUM(A.Total)", true, false);

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "A.DpPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌额", "SUM(A.DpAmount)", true, false);
            }

            ConditionGeneric.OutItemAdd(dt, "采购价", "A.Price", true, true);
            ConditionGeneric.OutItemAdd(dt, "采购金额", "SUM(A.Amount)", true, false);
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
                ConditionGeneric.OutItemAdd(dt, "物料金额", "SUM(A.MaterialAmount)", true, false);
            ConditionGeneric.OutItemAdd(dt, "制单人", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人姓名", "A.OperatorName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "A.PostUser", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人姓名", "A.PostUserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "录入日期", "A.Input_date", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "A.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "记账", "A.[JiZhang]", true, true);       
            ConditionGeneric.OutItemAdd(dt, "记账人", "A.JiZhangOperator", true, true);   
            ConditionGeneric.OutItemAdd(dt, "记账日期", "A.JiZhangDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "折扣", "A.Discount", true, true);
            ConditionGeneric.OutItemAdd(dt, "税率", "A.TaxRate", true, true);
            ConditionGeneric.OutItemAdd(dt, "不含税价", "A.NotTaxPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "不含税金额", "SUM(A.NotTaxAmount)", true, false);

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "A.PlanCostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本金额", "SUM(A.PlanCostAmount)", true, false);
                ConditionGeneric.OutItemAdd(dt, "物料成本价", "A.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本金额", "SUM(A.MaterialAmount)", true, false);
                ConditionGeneric.OutItemAdd(dt, "加工成本价", "A.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本金额", "SUM(A.MachiningAmount)", true, false);
            }

            ConditionGeneric.OutItemAdd(dt, "备注", "A.Remark", true, true);
            ConditionGeneric.OutItemAdd(dt, "图片", "CAST(NULL AS IMAGE)", true, false);

            ConditionGeneric.OutItemAddSypplyItem(dt, "Supply.", "供应商资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "Goods.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so tableSelected starts empty with the same columns as
            // the catalog.
            DataTable tableSelected = dt.Clone();

            // Moves the operator's saved output items from the catalog into tableSelected in saved
            // order. A saved caption with no catalog match, for example a cost column the user no
            // longer has rights to, is skipped.
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in dtSaved.Rows)
            {
                // The saved row's Caption is matched against the catalog's ID column; only the
                // first match is moved.
                DataRow[] rows = dt.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0)
                    continue;
                DataRow rowSelect = rows[0];
                tableSelected.ImportRow(rowSelect);
                // Removing the row after importing it keeps each moved item from appearing in both
                // lists at once.
                dt.Rows.Remove(rowSelect);
            }
            this.popupEditE1.DataTable1 = dt;
            this.popupEditE1.DataTable2 = tableSelected;
        }

        /// <summary>
        /// Packs the form state into one DataSet named after the module. Supply and goods
        /// selections become the SupplyFilter and GoodsFilter tables. Scalar conditions are
        /// appended by key through AppendOtherFilterTable. The chosen output columns become
        /// OutItem. ResultValue must be non-null here, which QueryButtonPanel_QueryClick checks
        /// before calling.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            #region 添加供应商ID

            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy duplicates schema and rows, so renaming and adding the table to this
                // DataSet leaves the control's own table untouched.
                DataTable dtSupply = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dtSupply.TableName = "SupplyFilter";
                ds.Tables.Add(dtSupply);
            }
            #endregion

            #region 添加货品ID

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }
            #endregion

            #region 添加其他条件

            // Dates are sent as the editors' display text and only when checked; an unchecked date
            // sends no key at all.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", this.dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", this.dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "postDateBegin", this.postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "postDateEnd", this.postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "inputDateBegin", this.inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "inputDateEnd", this.inputDateEnd.Text);

            // The blank test uses the trimmed text but the untrimmed text is sent, so "  A01 "
            // goes out with its spaces.
            if (!this.txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "billID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "maker", this.txtMaker.Text);
            if (!this.TxtPostUserNo.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "postuserno", this.TxtPostUserNo.Text);

            // Index 1 sends posted=1, index 2 sends posted=0, and index 0 (all) sends no posted
            // key; flag follows the same pattern.
            if (this.rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "posted", "1");
            if (this.rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "posted", "0");

            if (this.rgFlag.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "flag", "1");
            if (this.rgFlag.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "flag", "0");

            // Unlike the other conditions, IsVerticalSize is always present, as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVerticalSize", this.chkVerticalSize.Checked ? "1" : "0");
            #endregion

            #region 添加输出栏目

            DataTable dt = (DataTable)popupEditE1.ResultValue.Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);

            #endregion

            // Marks every added row as unchanged before the DataSet is handed to the report call.
            ds.AcceptChanges();
            
            return ds;
        }

        /// <summary>
        /// Validates, prepares the begin date, builds the conditions and binds the result; any
        /// exception is shown as a message instead of escaping the click.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                #region 检查输出项目
                // A null picker result and an empty one get the same message and focus, and both
                // stop the query before anything is sent.
                if (this.popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip
                                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                if (this.popupEditE1.ResultValue.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip
                                        , MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                //选择了条形码输出项时必须尺码竖排
                DataTable dt = this.popupEditE1.ResultValue.Copy();
                // Exactly one selected row captioned 条形码 (barcode) requires the size-vertical box;
                // without it the query stops here.
                if (dt.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (!chkVerticalSize.Checked)
                    {
                        XtraMessageBox.Show("选择了条形码输出项，必须尺码竖排!");
                        return;
                    }
                }
                // This must run before getConditonDataSet, which reads dateBegin.Checked and its
                // text.
                DateTime dateTimebeg;
                //选了开始日期就用开始日期，否则按选项取默认起始日期
                if (dateBegin.Checked)
                {
                    dateTimebeg = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    // With no checked begin date, GetFromDateByOptions(DateTime.MinValue) supplies
                    // an option-based default; if it returns MinValue, dateBegin stays unchecked
                    // and no begin date is sent.
                    dateTimebeg = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dateTimebeg.Equals(DateTime.MinValue))
                {
                    // A non-MinValue result is written back and checked, so the date actually used
                    // is both sent as a filter and shown to the user.
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dateTimebeg;
                }
                #endregion

                DataSet ds = getConditonDataSet();
                DataSet rds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // If no tables come back, the grid keeps its previous data. SizeClass is optional
                // and is assigned before the ReportData source is bound.
                if (rds.Tables.Count > 0)
                {
                    if(rds.Tables.Contains("SizeClass"))
                        this.queryPanel1.GridControl.SizeTable = rds.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = rds.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
                }
                // Runs whether or not new data was bound, formatting the columns captioned 采购价, 折扣
                // and 采购金额 in the current grid view.
                BusinessCommon.BillFormatPurchasePriceDecimal((GridView)queryPanel1.GridControl.GridView, "采购价", "折扣", "采购金额");
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion

        /// <summary>
        /// Does nothing when the grid has no data table or the table has no rows.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt = this.queryPanel1.GridControl.DataSource;
            if (dt == null)
                return;
            if (!(dt.Rows.Count > 0))
                return;

            // These names match the captions of the 图片 and 货号 output items in
            // initializeExportItem. Only when both columns exist does the export embed pictures;
            // otherwise it falls through to the plain Excel export of the grid view.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                this.queryPanel1.GridControl.ExportToXlsByImage("图片", "货号");
                return;
            }

            BusinessCommon.GridViewExportToExcel((GridView)this.queryPanel1.GridControl.GridView, true);
        }
    }
}
