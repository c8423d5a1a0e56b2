/*
 * A purchase-return query form: the top dock panel holds the filters, and the lower query panel
 * shows the results in a grid. Both constructors run InitializeComponent and then initialize,
 * which localizes the captions, hooks the query button and builds the list of output items from
 * the user's rights and saved choices. On query, getConditonDataSet packs every set filter into
 * named tables plus an OutItem table, sends them to Report.GetRptData with the module name, and
 * binds the returned tables to the grid. DoEditTextValidating checks typed goods text against the
 * operator's goods and remembers the last accepted text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    public partial class RptAgentPuReturn : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Formatted into the SQL text as the numeric scale of both discount items, so with 2 the
        /// expression becomes CONVERT(Numeric(18,2),...).
        /// </summary>
        private int Discount_DecimalPlaces = 2;
        /// <summary>
        /// Scale used in the not-tax amount item, giving CAST(... AS DECIMAL(30,2)) with the
        /// current value.
        /// </summary>
        private int Amount_DecimalPlaces = 2;
        /// <summary>
        /// Last goods text that passed validation; DoEditTextValidating skips the server lookup
        /// while the text still equals it.
        /// </summary>
        private string lastEditText = "";
        /// <summary>
        /// Message text and caption for the "goods not found" box, replaced by locale strings in
        /// locale().
        /// </summary>
        private string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";
        /// <summary>
        /// Read only when the conditions are built; TrueValue adds an IsAgent filter with value
        /// "1".
        /// </summary>
        BoolState _IsAgent;
        /// <summary>
        /// Write-only; the value is read at query time, so setting it any time before the query
        /// button is pressed takes effect.
        /// </summary>
        public BoolState IsAgent
        {
            set
            {
                this._IsAgent = value;
            }
        }
        
        /// <summary>
        /// 消息索引名
        /// </summary>
        private const string Module_Name = "RptAgentPuReturn";

        /// <summary>
        /// Leaves _IsAgent at its type's default unless the IsAgent property is set later.
        /// </summary>
        public RptAgentPuReturn()
        {
            InitializeComponent();
            initialize();
        }
        public RptAgentPuReturn(BoolState isAgent)
        {
            InitializeComponent();
            initialize();
            // Assigned after initialize, which never reads the flag, so the order does not matter.
            this._IsAgent = isAgent;
        }

        /// <summary>
        /// 界面多语言支持
        /// </summary>
        private void locale()
        {
            // Locale strings are looked up under the key "Rpt_RptAgentPuReturn".
            PropertyCollection localeStrings = Util.GetLocaleStrings(string.Format("{0}_{1}", "Rpt", Module_Name));

            this.Text = "代理采购退货";
            noGoods = Util.GetItem(localeStrings, "NoGoods", "NoGoods");
            msgCaption = Util.GetItem(localeStrings, "MsgCaption", "MsgCaption");
            // Each caption helper receives the current designer text along with the module kind.
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
             bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// 界面初始化
        /// </summary>
        private void initialize()
        {
            locale();
            // Every press of the query button runs QueryButtonPanel_QueryClick.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // Set before initializeExportItem runs, so the popup already carries the module name
            // when its tables are filled.
            popupEditE1.Module = Module_Name;

            initializeExportItem();
            // The export button is shown only to users holding the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
			// These multi-select controls are later read through SelectProperties when the
			// conditions are built.
			Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
			Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null);
        }

        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];

            // Each row pairs a caption with a SQL expression and two flags; the second flag is
            // false exactly for the SUM expressions and the size placeholder, and the first is
            // false only for the placeholder.
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtItem, "单号", "a.PuReturnID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "退货日期", "a.[Receipt_Date]", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "采购单号", "a.Purchase_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "采购单手工单号", "Purchase.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "采购退货通知单号", "a.PuRenoticeID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "送货地址", "sd.Address", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "退货方式", "a.ReceiptMode", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "退货仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "退货仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "说明", "a.[Explain]", true, true);           
            ConditionGeneric.OutItemAdd(dtItem, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "内长", "a.[Long]", true, true);
            // A placeholder token rather than a column expression.
            ConditionGeneric.OutItemAdd(dtItem, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtItem, "数量", "SUM(a.Quantity)", true, false);

            // Price items are added only when the matching right is held, so users without it
            // cannot choose them.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "吊牌价", "g.unitprice", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "吊牌金额", "SUM(a.Quantity * IsNull(g.[UnitPrice],0) )", true, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "采购价", "a.[UnitPrice]", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "采购金额", "SUM(a.Quantity * IsNull(a.[UnitPrice],0) )", true, false);
                // Per-row ratio of purchase price to tag price, 0 when the tag price is zero or
                // null; 80 against 100 gives 0.80 at scale 2.
                ConditionGeneric.OutItemAdd(dtItem, "采购折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(g.[UnitPrice],0)<>0 THEN IsNull(a.[UnitPrice],0)/IsNull(g.[UnitPrice],0) ELSE 0 END)", Discount_DecimalPlaces), true, true);
                // Ratio of summed amounts rather than an average of ratios: quantity 2 at 80 plus
                // 1 at 50, with tag price 100, gives (160+50)/300 = 0.70.
                ConditionGeneric.OutItemAdd(dtItem, "采购平均折扣", string.Format("CONVERT(Numeric(18,{0}),CASE WHEN IsNull(SUM(a.Quantity * IsNull(g.[UnitPrice],0) ),0)<>0 THEN IsNull(SUM(a.Quantity * IsNull(a.[UnitPrice],0) ),0)/IsNull(SUM(a.Quantity * IsNull(g.[UnitPrice],0) ),0) ELSE 0 END)", Discount_DecimalPlaces), true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "不含税价", "a.[NotTaxPrice]", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "不含税金额", string.Format("CAST(SUM(a.Quantity* IsNull(a.[NotTaxPrice],0) ) AS DECIMAL(30,{0}))", Amount_DecimalPlaces), true, false);
                ConditionGeneric.OutItemAdd(dtItem, "税率", "a.[TaxRate]", true, true);
            }
            // Needs both the EnableMaterialPrice option set to "1" and the read right on
            // WareReturnShowMaterialPrice.
            if (Torvoza.Fgs.Agent.Report.GetOptions("EnableMaterialPrice") == "1")
            {
                if (Torvoza.Eip.AccessRightManager.IsHaveRight("WareReturnShowMaterialPrice", "ReadRec"))
                {
                    ConditionGeneric.OutItemAdd(dtItem, "物料价", "a.[MaterialPrice]", true, true);
                    ConditionGeneric.OutItemAdd(dtItem, "物料金额", "SUM(a.Quantity * IsNull(a.[MaterialPrice],0) )", true, false);
                }
            }
            // Style 120 cut to 10 characters leaves only the yyyy-mm-dd part of the date.
            ConditionGeneric.OutItemAdd(dtItem, "制单日期", "Convert(Char(10),a.[Input_Date],120)", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "审核日期", "Convert(Char(10),a.[PostedDate],120)", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "备注", "a.Remark", true, true);
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "计划成本金额", "SUM(a.Quantity * vp.CostPrice )", true, false);
                ConditionGeneric.OutItemAdd(dtItem, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "物料成本金额", "SUM(a.Quantity * vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtItem, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "加工成本金额", "SUM(a.Quantity * vp.MachiningPrice)", true, false);
            }
            
            ConditionGeneric.OutItemAddWarehouseItem(dtItem, "w.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(dtItem, "g.", "货品资料",
                new string[] { "unitprice" });

            // Clone copies only the schema; saved captions are moved from the available table into
            // the chosen one in saved order. A caption that no longer matches, or one repeated
            // after its row was already moved, finds nothing and is skipped.
            DataTable dtChose = dtItem.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSaved.Rows)
            {
                DataRow[] drChoses = dtItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drChoses.Length == 0) continue;
                DataRow drChose = drChoses[0];
                dtChose.ImportRow(drChose);
                dtItem.Rows.Remove(drChose);
            }

            // The popup's first table holds the items still available and its second holds the
            // chosen ones, replacing the tables assigned at the top of this method.
            popupEditE1.DataTable1 = dtItem;
            popupEditE1.DataTable2 = dtChose;
        }
        /// <summary>
        /// Builds the request DataSet, named after the module; each filter is added only when the
        /// user has set it.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
           

            
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy is needed because a DataTable can belong to only one DataSet, and it
                // detaches the request from the control's own table.
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "WarehouseFilter";
                ds.Tables.Add(dt);
            }
            if (_IsAgent == BoolState.TrueValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsAgent", "1");
            }
            // Index 2 is "all", so no filter is sent; indexes 0 and 1 are sent as "0" and "1".
            // With nothing selected the index is -1, and "-1" is sent.
            if (radioGroupPostStatus.SelectedIndex != 2)
            {
                string strBillType = radioGroupPostStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", strBillType);
            }
            if (!string.IsNullOrEmpty(textBoxBillNo.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillNo", textBoxBillNo.Text.Trim());
            }
            if (!string.IsNullOrEmpty(textBoxPostUser.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", textBoxPostUser.Text.Trim());
            }
            // Each date bound is sent as the editor's text, and only while its check box is
            // ticked.
            if (BillDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", BillDateBegin.Text.Trim());
            }
            if (BillDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", BillDateEnd.Text.Trim());
            }
            if (PostedDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", PostedDateBegin.Text.Trim());
            }
            if (PostedDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", PostedDateEnd.Text.Trim());
            }
            if (radioGroupJiZhangStatus.SelectedIndex != 2)
            {
                string strBillType = radioGroupJiZhangStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "JiZhang", strBillType);
            }
            if (cboSize.Checked)
            {
                // Sent as bool.ToString(), so the value is "True".
                ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", cboSize.Checked.ToString());
            }
            // The chosen output items travel as the table named OutItem.
            DataTable dtItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtItem.TableName = "OutItem";
            ds.Tables.Add(dtItem);
            // Marks every row unchanged before the set is handed on.
            ds.AcceptChanges();
            return ds;
        }

        void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // The query stops with a prompt and moves focus to the popup when no output item
                // has been chosen.
                DataTable dtItem = ((DataTable)popupEditE1.ResultValue).Copy();
                if (dtItem == null || dtItem.Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                DataSet ds = getConditonDataSet();
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The export header lines are cleared first so that headers from earlier queries
                // do not pile up.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t", bmsWarehouse.Text,bmsGoods.Text));
                // An unticked date bound is printed as an empty string.
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
                    BillDateBegin.Checked ? BillDateBegin.Text : "", BillDateEnd.Checked ? BillDateEnd.Text : ""));

                // The grid is rebound only when tables come back, so an empty result leaves the
                // previous data on screen; the tables are read by the names SizeClass and
                // ReportData.
                if (dsResult.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building or running the query is shown as a message, and the
                // grid is left as it was.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void pemGoods_OnEditTextValidating(object sender, CancelEventArgs e)
        {
            // A result of -1 cancels validation so focus stays on the goods control; otherwise the
            // current text is remembered.
            if (DoEditTextValidating() == -1)
                e.Cancel = true;
            else
                lastEditText = bmsGoods.Text;
        }
        /// <summary>
        /// Returns 0 when the text matches the selection, was blank (the selection is restored) or
        /// equals the last accepted text; 1 when new text matches the operator's goods; -1 when it
        /// does not.
        /// </summary>
        private int DoEditTextValidating()
        {
            if (bmsGoods.Text != bmsGoods.SelectedText)
            {
                //是否为全部货品
                if (bmsGoods.Text.Trim() == "")
                    bmsGoods.Text = bmsGoods.SelectedText;
                else
                {
                    // Text that has already been accepted is not sent to the server again.
                    if (lastEditText != bmsGoods.Text)
                    {
                        {
                            // The typed text is checked against the goods available to the current
                            // operator.
                            if (!ReportBusiness.GetGoodsByUser(ReportHelper.Operator, bmsGoods.Text))
                            {
                                DevExpress.XtraEditors.XtraMessageBox.Show(noGoods, msgCaption,
                                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                                bmsGoods.SelectAll();
                                bmsGoods.Focus();
                                return -1;
                            }
                            return 1;
                        }
                    }
                }
            }
            return 0;
        }
    }
}
