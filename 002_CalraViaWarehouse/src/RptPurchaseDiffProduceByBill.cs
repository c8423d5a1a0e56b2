/*
 * Builds the filter form for a purchase-versus-production difference report and runs it through
 * one shared module key. The constructor loads shared lookups, fills the purchase-bill picker and
 * the output-item picker, and wires the query and double-click handlers. A query turns the chosen
 * filters and output items into a named DataSet, sends it to the report service and binds the
 * returned "ReportData" and "SizeClass" tables to the grid. Double-clicking a quantity cell
 * fetches detail rows for the focused row's supplier, goods, colour and length, and shows them in
 * a modal DetailForm.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using CalraVia.Define;
using CalraVia.Component;
using Dorvitec.Generic;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
    public partial class RptPurchaseDiffProduceByBill : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used as the form Name, the saved-output key, the popup's Module and the report
        /// identifier in every service call, so all of these must use the same value.
        /// </summary>
        private const string Module_Name = "RptPurchaseDiffProduceByBill";

        public RptPurchaseDiffProduceByBill()
        {
            // The designer must run first because initialize and the line after it use controls
            // created there.
            InitializeComponent();
            initialize();
            // Overrides the designer's ExportButtonVisible = true, so export shows only for users
            // with the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Replaces the built-in captions with localized ones; each lookup gets the current text as
        /// its fallback.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection localeStrings = Generic.Util.GetLocaleStrings("Rpt_RptPurchaseDiffProduceByBill");

            this.Text = Generic.Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
        }

        private int _SizeCount = 0;
        /// <summary>
        /// Runs once from the constructor. locale runs before initializeExportItem, so control
        /// captions are set before the pickers get their data.
        /// </summary>
        private void initialize()
        {
            // Stored here but not read again in this file.
            _SizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();
            locale();
            ConditionGeneric.SetDateTimeControl(dePurchaseDateBegin, dePurchaseDateEnd, true);

            // The query handler is subscribed only here, so building a second instance does not
            // double-subscribe this one.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            // Ties the output picker to this report's module key, matching the key used when saved
            // output items are loaded.
            popupEditE1.Module = Module_Name;

            initializeExportItem();

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null);

        }

        /// <summary>
        /// Does two jobs: it fills the purchase-bill picker and builds the two output-item tables
        /// (available and selected) for popupEditE1.
        /// </summary>
        private void initializeExportItem()
        {
            DataSet dsfilter = Torvoza.Eip.BusinessCommon.GetFilterDataSet();
            Torvoza.Eip.BusinessCommon.AddFilter("__userno", Torvoza.Common.GlobalObject.UserID, dsfilter.Tables[0]);
            // Fetches only bills matching the current user and Flag "0"; completed bills never
            // appear in the picker.
            Torvoza.Eip.BusinessCommon.AddFilter("Flag", "0", dsfilter.Tables[0]);

            DataTable dtPurchaseInfo = Torvoza.Fgs.Agent.Purchase.Find(dsfilter);
            // Copies only five columns into a fresh table, so the picker shows just these fields.
            DataTable dtPurchase = new DataTable();
            dtPurchase.Columns.Add("Purchase_ID", typeof(string));
            dtPurchase.Columns.Add("Manual_ID", typeof(string));
            dtPurchase.Columns.Add("Supply_No", typeof(string));
            dtPurchase.Columns.Add("Supply_Abv", typeof(string));
            dtPurchase.Columns.Add("Purch_Date", typeof(DateTime));
            foreach (DataRow row in dtPurchaseInfo.Rows)
            {
                DataRow dr = dtPurchase.NewRow();
                // The row is added before its fields are set; DataTable allows this, and the
                // values end up on the added row.
                dtPurchase.Rows.Add(dr);

                dr["Purchase_ID"] = row["Purchase_ID"];
                dr["Manual_ID"] = row["Manual_ID"];
                dr["Supply_No"] = row["Supply_No"];
                dr["Supply_Abv"] = row["Supply_Abv"];
                dr["Purch_Date"] = row["Purch_Date"];
            }

            // Keys must match the column names of dtPurchase exactly, or those columns get no
            // caption.
            System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
            dict.Add("Purchase_ID", "单号");
            dict.Add("Manual_ID", "手工单号");
            dict.Add("Supply_No", "供应商编号");
            dict.Add("Supply_Abv", "供应商简称");
            dict.Add("Purch_Date", "采购日期");
            chkPurchase_ID.SelectProperties.DataSourceCaptions = dict;
            chkPurchase_ID.SelectProperties.DataSource = dtPurchase;
            chkPurchase_ID.ResetDisplayText();


            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            // Sets the discount decimal places to 2 before the output items are built.
            DecimalPalces.Discount_DecimalPlaces = 2;

            //字段先添加到结果表,然后根据上次保存的输出记录把选中的记录移到需要输出列的表
            ConditionGeneric.OutItemAdd(dtItem, "采购单号", "t1.Purchase_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "手工单号", "pur.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "供应商编号", "pur.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "供应商简称", "s.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "供应商名称", "s.Supply_Na", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "交货日期", "pg.Deliver_Date", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "采购日期", "pur.Purch_Date", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "采购退货日期", "t1.PuReturn_Date", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "单据状态", "pur.Flag", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "采购单性质", "pur.Kind", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "货号", "t1.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dtItem, "内长", "t1.Long", true, true);
            // The "#...#" entries, with both flags false, are placeholders and not SQL columns;
            // each pairs with a quantity-style column in the result.
            ConditionGeneric.OutItemAdd(dtItem, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtItem, "数量", "#数量#", false, false);
            // Items inside these rights checks are offered only to users who hold the rights. The
            // settlement amount needs both PurchaseShowPurPrice and BrowseBalancePrice.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "吊牌价", "g.[unitprice]", true, true);
                ConditionGeneric.OutItemAdd(dtItem, "吊牌额", "#吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("PurchaseShowPurPrice"))
            {
                ConditionGeneric.OutItemAdd(dtItem, "采购价", "pg.[Price]", true, true);
                if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    ConditionGeneric.OutItemAdd(dtItem, "结算额", "#结算额#", false, false);
                }
            }
            // Gives null when the purchased total is null or 0. Otherwise it is net received × 100
            // / purchased, rounded to Percentage_DecimalPlaces, with '%' added. For example, 150
            // of 200 with 2 places gives "75.00%".
            ConditionGeneric.OutItemAdd(dtItem, "净收货百分比"
                , string.Format(@"case when isnull(sum(采购$数量),0)=0 then null else Rtrim(cast(sum(净收货$数量)*100.0/sum(采购$数量) as numeric(30,{0})))+'%' end "
                                                         , DecimalPalces.Percentage_DecimalPlaces), true, false);
            // Takes the purchased total minus the actual owed total, as a share of purchased. For
            // example, 200 purchased with 30 still owed and 2 places gives (200−30)×100/200 =
            // "85.00%". A zero or null purchased total gives null.
            ConditionGeneric.OutItemAdd(dtItem, "实际百分比"
                , string.Format(@"case when isnull(sum(采购$数量),0)=0 then null else Rtrim(cast((isnull(sum(采购$数量),0)-isnull(sum(实际欠数$数量),0)) *100.0/sum(采购$数量) as numeric(30,{0})))+'%' end "
                                                         , DecimalPalces.Percentage_DecimalPlaces), true, false);

            ConditionGeneric.OutItemAddSypplyItem(dtItem, "s.", "供应商资料");
            ConditionGeneric.OutItemAddGoodsItem(dtItem, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so dtTarget starts empty with the same columns as
            // dtItem.
            DataTable dtTarget = dtItem.Clone();
            DataTable dtOutItemHisttory = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            //把输出项目按上次输出移动到需要输出的项目去
            foreach (DataRow drOutput in dtOutItemHisttory.Rows)
            {
                // Matches a saved Caption against the ID column. An item the user can no longer
                // see, for example one gated by a right, finds no row and is skipped.
                DataRow[] drReceive = dtItem.Select(string.Format("ID = '{0}'", drOutput["Caption"].ToString()));
                if (drReceive.Length == 0) continue;

                DataRow dr = drReceive[0];

                dtTarget.ImportRow(dr);
                // Removing the row from dtItem means a duplicate saved entry finds nothing the
                // second time, so no item is selected twice. Selected items keep the order of the
                // saved history.
                dtItem.Rows.Remove(dr);

            }

            //初始化popupEdit
            popupEditE1.DataTable1 = dtItem;
            // DataTable1 holds the items not selected and DataTable2 holds the items pre-selected
            // from the last saved output.
            popupEditE1.DataTable2 = dtTarget;
        }

        /// <summary>
        /// 获取条件数据集
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // The DataSet is named after the module. Each filter is added as a named table
            // (PurchaseFilter, GoodsFilter, SupplyFilter, OutItem) or as a key/value entry through
            // AppendOtherFilterTable.
            DataSet ds = new DataSet(Module_Name);


            //采购单号
            if (chkPurchase_ID.SelectProperties.DataSource != null)
            {
                DataTable dtPurchase_ID = chkPurchase_ID.SelectProperties.GetSelectedDataTable(false);
                // An empty selection adds no PurchaseFilter table, so no purchase-bill filter is
                // applied.
                if (dtPurchase_ID.Rows.Count > 0)
                {
                    dtPurchase_ID.TableName = "PurchaseFilter";
                    ds.Tables.Add(dtPurchase_ID);
                }
            }

            //货品编号
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy is needed because a DataTable can belong to only one DataSet, and renaming
                // the copy leaves the control's own table unchanged.
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }

            //采购日期
            if (dePurchaseDateBegin.DateTime != DateTime.MinValue)
            {
                // A DevExpress DateEdit with no value reports DateTime.MinValue, so empty ends of
                // a range are left out. The value is sent as the editor's display text, not as a
                // DateTime.
                ConditionGeneric.AppendOtherFilterTable(ds, "BeginDate", dePurchaseDateBegin.Text.Trim());
            }
            if (dePurchaseDateEnd.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "EndDate", dePurchaseDateEnd.Text.Trim());
            }

            //交货日期
            if (deDeliveryDateBegin.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BeginDeliverDate", deDeliveryDateBegin.Text.Trim());
            }
            if (deDeliveryDateEnd.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "EndDeliverDate", deDeliveryDateEnd.Text.Trim());
            }

            //完成状态
            if (rdoFlag.SelectedIndex != 2)
            {
                // Index 0 sends "1" and any index other than 0 or 2 sends "0". Index 2 is the last
                // item and adds no Flag entry at all.
                string flag = rdoFlag.SelectedIndex == 0 ? "1" : "0";
                ConditionGeneric.AppendOtherFilterTable(ds, "Flag", flag);
            }
            // 供应商
            DataTable suppy = bmsSupply.SelectProperties.GetSelectedDataTable(false);
            if (suppy != null)
            {
                suppy.TableName = "SupplyFilter";
                ReportHelper.AppendFilterTable(ds, suppy);
            }
            //尺码竖排
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", checkBoxIsVertical.Checked ? "1" : "0");
            // 输出
            DataTable dtPopupEditE = ((DataTable)popupEditE1.ResultValue).Copy();
            // Copied for the same one-DataSet-per-table reason as the goods table. The query
            // handler has already checked that ResultValue is non-null and non-empty.
            dtPopupEditE.TableName = "OutItem";
            ds.Tables.Add(dtPopupEditE);

            // Marks every row in the set as unchanged before it is sent.
            ds.AcceptChanges();
            return ds;

        }

        /// <summary>
        /// 查询按钮被点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm frm = null;

            try
            {
                #region 选择空值
                // Both checks stop the query before any wait dialog or service call, and put focus
                // on the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                #endregion
                
                // Called with false here, while initialize calls it with true; this call runs only
                // after the output check passes.
                ConditionGeneric.SetDateTimeControl(dePurchaseDateBegin, dePurchaseDateEnd, false);

                frm = new DevExpress.Utils.WaitDialogForm();
                frm.Caption = "正在统计数据......";

                // Conditions are read while the wait dialog is showing. An exception from the
                // build or the service call skips the binding but still reaches finally.
                DataSet dsConditon = getConditonDataSet();
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsConditon, ReportHelper.Operator);

                // If the result has no ReportData table, the grid keeps whatever it showed before.
                if (dsResult.Tables["ReportData"] != null)
                {
                    // The size table comes from the same result as the data, so the two always
                    // match.
                    queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                }

                frm.Caption = "完成";
            }
            finally
            {
                // frm stays null if validation returned early, so the null check keeps finally
                // from failing on those paths.
                if (frm != null) frm.Close();
            }

        }


        /// <summary>
        /// Wired to Load by the designer but empty, so all setup runs in the constructor.
        /// </summary>
        private void RptPurchaseDiffProduce_Load(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// The focused row's cells are looked up by their result column captions, and a missing or
        /// null value becomes a string through ConvertToString.
        /// </summary>
        void GridView_DoubleClick(object sender, EventArgs e)
        {
            string supplyNo = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("供应商编号"));
            string goods_No = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));
            string colorID = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号"));
            string LongStr = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长"));

            // This reads the size table from the DataSet of the grid's current source. Without a
            // query result holding a "SizeClass" table, the double-click does nothing.
            DataSet ds = queryPanel1.GridControl.DataSource == null ? null : queryPanel1.GridControl.DataSource.DataSet;
            if (ds == null || ds.Tables["SizeClass"] == null) return;
            // Each detail form gets its own copy of the size table, separate from the grid's.
            DataTable dtSizeClass = ds.Tables["SizeClass"].Copy();



            // Only these four quantity columns open a detail view, and each sends a different
            // detail kind ("Purchase", "Arrival", "PuReceipt", "PuReturn"). A double-click on any
            // other column does nothing.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, supplyNo, goods_No, colorID, LongStr, "Purchase");
                DetailForm df = new DetailForm(dtResult, dtSizeClass);
                // Shown modally, so the report form waits until the detail window closes.
                df.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "到货通知$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, supplyNo, goods_No, colorID, LongStr, "Arrival");
                DetailForm df = new DetailForm(dtResult, dtSizeClass);
                df.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "厂家来货$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, supplyNo, goods_No, colorID, LongStr, "PuReceipt");
                DetailForm df = new DetailForm(dtResult, dtSizeClass);
                df.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购退货$数量")
            {
                DataTable dtResult = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, supplyNo, goods_No, colorID, LongStr, "PuReturn");
                DetailForm df = new DetailForm(dtResult, dtSizeClass);
                df.ShowDialog();
            }
        }

    }
}
