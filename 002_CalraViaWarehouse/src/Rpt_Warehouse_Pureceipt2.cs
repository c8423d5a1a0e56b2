/*
 * A report form for warehouse transfer-in receipts: the user sets filter conditions, the form
 * sends them to a report service as a DataSet and shows the returned table in a grid. The
 * constructor builds the controls and wires the key and focused-row events. Load then runs
 * initialize, which localizes captions, sets default dates, builds the output-item lists and
 * prepares the multi-select pickers. A query click checks that output items are chosen, normalizes
 * the begin date, packs every condition through getConditonDataSet and binds the first returned
 * table. Row focus changes and Ctrl+3 show the goods picture, and a separate button exports the
 * grid with pictures.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking;


using DevExpress.XtraGrid.Views.BandedGrid;
using DorvitecControls;

namespace CalraVia.Warehouse
{
    public class Rpt_Warehouse_Pureceipt2 : DevExpress.XtraEditors.XtraForm
    {
        #region Private Members
        /// <summary>
        /// 本窗口名
        /// </summary>
        private const string Module_Name = "Rpt_Warehouse_Pureceipt2";
        private DockManager dockManager1;
        private ReportQueryPanel queryPanel1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DockPanel panelContainer1;
        /// <summary>
        /// Post-status choice: index 0 adds no filter, index 1 sends Posted = "1", index 2 sends
        /// Posted = "0"; the item order set in the designer must match that mapping.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblWarehouse1;
        /// <summary>
        /// Output-column picker: DataTable1 holds the items still available, DataTable2 the chosen
        /// ones, and ResultValue is read back as a DataTable of the user's selection.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.TextEdit txtMaker;
        private CalraVia.Component.DateEdit inputDateBegin;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private CalraVia.Component.DateEdit postDateEnd;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private CalraVia.Component.DateEdit inputDateEnd;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblMaker;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private DevExpress.XtraEditors.LabelControl lblWarehouse2;
        /// <summary>
        /// Warehouse and goods multi-selects; their selected-row tables are copied into the filter
        /// DataSet as OutWarehouseFilter, InWarehouseFilter and GoodsFilter.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouseOut;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouseIn;
        /// <summary>
        /// Sent on every query as IsVerticalSize "1" or "0", so the report always receives this
        /// flag.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
        private System.ComponentModel.IContainer components = null;
        #endregion


        #region Constructor
        public Rpt_Warehouse_Pureceipt2()
        {
            InitializeComponent();
            // Set after InitializeComponent because the designer turns the export button on; this
            // hides it for users without the AllowToExcel right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            // KeyPreview lets the form see KeyDown before the focused child control, so Ctrl+3
            // works wherever focus is.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Rpt_Warehouse_Pureceipt2_KeyDown);
            // Each change of the focused grid row refreshes the goods picture through
            // ShowPic(true).
            this.queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);

        }
        #endregion

        #region Private Method
        /// <summary>
        /// Replaces form, panel, label, picker and radio captions with localized text; each lookup
        /// gets the current designer text as its fallback.
        /// </summary>
        private void locale()
        {
            PropertyCollection ps = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Rpt_Warehouse_Pureceipt2");
            this.Text = CalraVia.Generic.Util.GetItem(ps, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);

            this.lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, this.lblMaker.Text);

            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);

            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);

            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);

            this.lblWarehouse1.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse1, this.lblWarehouse1.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblWarehouse2.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse2, this.lblWarehouse2.Text);

            this.bmsWarehouseOut.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse1, this.bmsWarehouseOut.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.bmsWarehouseIn.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse2, this.bmsWarehouseIn.Caption);


            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            // Indexes 0–2 assume the radio group holds exactly the three designer items in this
            // order.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// Runs from the Load handler, so every control already exists; it must come before any
        /// query because it subscribes the query button and fills the output lists.
        /// </summary>
        private void initialize()
        {
            locale();
            // The begin date defaults to one month before today and is checked so it takes part in
            // the filter, then GetFromDateByOptions adjusts it. The other date editors keep
            // Checked = false from the designer, so they send nothing until the user checks them.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = System.DateTime.Today;

            postDateBegin.DateTime = System.DateTime.Today;
            postDateEnd.DateTime = System.DateTime.Today;

            inputDateBegin.DateTime = System.DateTime.Today;
            inputDateEnd.DateTime = System.DateTime.Today;

            // The query panel's button is the only route into QueryButtonPanel_QueryClick.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The picker uses the same module key that is used below to load the operator's saved
            // output items.
            popupEditE1.Module = Module_Name;


            initializeExportItem();
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);

            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouseOut, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouseIn, false, (DataSet)null);
        }

        private void initializeExportItem()
        {
            // DataTable2 is assigned only when a second table exists; both tables are replaced at
            // the end of this method by the catalogue built below.
            DataSet exportItemDataSet = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = exportItemDataSet.Tables[0];
            if (exportItemDataSet.Tables.Count >= 2) popupEditE1.DataTable2 = exportItemDataSet.Tables[1];

            // Builds the full catalogue of output items: each entry pairs a caption with an SQL
            // expression over the aliases a, g, w, wOut, vgc, vp, b, RO and RP. Entries whose
            // expression is wrapped in '#' are added with both flags false, unlike the plain
            // column expressions.
            DataTable allOutTable = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(allOutTable, "单号", "a.PuReceiptID", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "单据日期", "a.Receipt_Date", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "调出仓库", "a.FmWarehouse_No", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "调出仓库名称", "wOut.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "调入仓库", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "调入仓库名称", "w.Warehouse_Na", true, true);

            ConditionGeneric.OutItemAdd(allOutTable, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "颜色编号", "a.[ColorID]", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "内长", "a.[Long]", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(allOutTable, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(allOutTable, "吊牌价", "g.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "吊牌金额", "#吊牌金额#", false, false);
            ConditionGeneric.OutItemAdd(allOutTable, "零售价", "A.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "零售金额", "#零售金额#", false, false);
            ConditionGeneric.OutItemAdd(allOutTable, "结算价", "#结算价#", false, false);
            ConditionGeneric.OutItemAdd(allOutTable, "结算金额", "#结算金额#", false, false);
            ConditionGeneric.OutItemAdd(allOutTable, "公司成本价", "a.CompanyCostPrice", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "公司成本金额", "#公司成本金额#", false, false);

            // Cost items join the catalogue only with the BrowseCostPrice right; without it, saved
            // selections naming these captions find no match below and are dropped.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {


                ConditionGeneric.OutItemAdd(allOutTable, "实际成本单价", "b.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(allOutTable, "实际成本金额", "#实际成本金额#", false, false);
                ConditionGeneric.OutItemAdd(allOutTable, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(allOutTable, "计划成本金额", "#计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(allOutTable, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(allOutTable, "物料成本金额", "#物料成本金额#", false, false);
                ConditionGeneric.OutItemAdd(allOutTable, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(allOutTable, "加工成本金额", "#加工成本金额#", false, false);
               
            }
            ConditionGeneric.OutItemAdd(allOutTable, "税率", "a.TaxRate", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "不含税价", "a.NotTaxPrice", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "不含税金额", "#不含税金额#", false, false);

            ConditionGeneric.OutItemAdd(allOutTable, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "制单人姓名", "RO.UserName", true, true);

            ConditionGeneric.OutItemAdd(allOutTable, "审核人", "a.PostUser", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "审核人姓名", "RP.UserName", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "调出单号", "a.DeliveryID", true, true);


            ConditionGeneric.OutItemAdd(allOutTable, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "记账", "A.JiZhang", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "记账人", "A.JiZhangOperator", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "记账日期", "A.JiZhangDate", true, true);
            ConditionGeneric.OutItemAdd(allOutTable, "录入日期", "a.Input_Date", true, true);

            ConditionGeneric.OutItemAdd(allOutTable, "备注", "CAST(A.Remark AS VarChar(255))", true, true);
            // The picture item is an empty image column; its caption is the column name the
            // picture export button looks for together with the goods-number column.
            ConditionGeneric.OutItemAdd(allOutTable, "图片", "CAST(NULL AS IMAGE)", true, false);

          

            // Adds goods attribute items under alias g., leaving out UnitPrice because it is
            // already listed as a plain item above.
            ConditionGeneric.OutItemAddGoodsItem(allOutTable, "g.", "货品资料", new string[] { "UnitPrice" });
            // Warehouse attribute items are added twice, once for the receiving warehouse (w.) and
            // once for the shipping warehouse (wOut.).
            ConditionGeneric.OutItemAddWarehouseItem(allOutTable, "w.", "收货", "收货仓库资料");
            ConditionGeneric.OutItemAddWarehouseItem(allOutTable, "wOut.", "出货", "出货仓库资料");

            // Clone copies only the schema, so savedOutTable starts empty with the same columns as
            // the catalogue.
            DataTable savedOutTable = allOutTable.Clone();
            DataTable thisOutTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            // Moves each saved item from the catalogue into the chosen list, in saved order, so an
            // item sits in only one list. Captions with no match are skipped, and a duplicate
            // saved caption finds nothing the second time because its row is already removed.
            foreach (DataRow row in thisOutTable.Rows)
            {
                DataRow[] rows = allOutTable.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0)
                {
                    continue;
                }
                DataRow allRow = rows[0];
                // The row is imported into the chosen list before it is removed from the
                // catalogue, so its values are copied while it is still attached.
                savedOutTable.ImportRow(allRow);
                allOutTable.Rows.Remove(allRow);
            }
            // Available items are whatever remains after the moves; the chosen list is the
            // operator's saved set.
            popupEditE1.DataTable1 = allOutTable;
            popupEditE1.DataTable2 = savedOutTable;

        }

        /// <summary>
        /// DataSet中含三张表，第一张表为查询条件，第二张为输出内容，
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // The DataSet is named after the module; its tables depend on which conditions are
            // set, and OutItem is always added last.
            DataSet filter = new DataSet(Module_Name);
            if (bmsWarehouseOut.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy gives the filter its own table, so later edits in the picker do not change
                // what is sent; the warehouse tables are added only when at least one row is
                // selected.
                DataTable outWarehouseTable = bmsWarehouseOut.SelectProperties.GetSelectedDataTable(true).Copy();
                if (outWarehouseTable.Rows.Count >= 1)
                {
                    outWarehouseTable.TableName = "OutWarehouseFilter";
                    filter.Tables.Add(outWarehouseTable);
                }
            }

            if (bmsWarehouseIn.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable inWarehouseTable = bmsWarehouseIn.SelectProperties.GetSelectedDataTable(true).Copy();
                if (inWarehouseTable.Rows.Count >= 1)
                {
                    inWarehouseTable.TableName = "InWarehouseFilter";
                    filter.Tables.Add(inWarehouseTable);
                }
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Unlike the warehouse tables, the goods table is added whenever it is non-null,
                // even with zero rows.
                DataTable goodsTable = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsTable.TableName = "GoodsFilter";
                filter.Tables.Add(goodsTable);
            }


            // Each checked date is sent as the editor's display text under its own key; an
            // unchecked date sends nothing, leaving that bound open.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(filter, "dateBegin", this.dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(filter, "dateEnd", this.dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(filter, "postDateBegin", this.postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(filter, "postDateEnd", this.postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(filter, "inputDateBegin", this.inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(filter, "inputDateEnd", this.inputDateEnd.Text);

            // The blank test trims, but the untrimmed text is sent: "  " is skipped, while " A01 "
            // is sent as " A01 ".
            if (!this.txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(filter, "billID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(filter, "Operator", this.txtMaker.Text);
            if (rgPost.SelectedIndex == 1)
            {
                ConditionGeneric.AppendOtherFilterTable(filter, "Posted", "1");
            }
            if (rgPost.SelectedIndex == 2)
            {
                ConditionGeneric.AppendOtherFilterTable(filter, "Posted", "0");
            }
            ConditionGeneric.AppendOtherFilterTable(filter, "IsVerticalSize", this.chkIsVertical.Checked ? "1" : "0");


            // Relies on the caller having checked that ResultValue is a non-null DataTable; the
            // copy is renamed OutItem for the report service.
            DataTable resultTable = ((DataTable)popupEditE1.ResultValue).Copy();
            resultTable.TableName = "OutItem";
            filter.Tables.Add(resultTable);
            // AcceptChanges marks every row in every table as unchanged before the DataSet is
            // handed over.
            filter.AcceptChanges();

            return filter;
        }

        /// <summary>
        /// Checks that output items are chosen, fixes the begin date, builds the filter, fetches
        /// the report and binds the result; any exception shows its message and leaves the grid as
        /// it was.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {

                // Both a null result and an empty selection stop the query and return focus to the
                // picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }


                // An unchecked begin date passes DateTime.MinValue to GetFromDateByOptions; if
                // that call returns a real date, the editor is checked and set to it, so the begin
                // date still enters the filter.
                DateTime dtBegin;
                if (dateBegin.Checked)
                {
                    dtBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dtBegin = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                if (!dtBegin.Equals(DateTime.MinValue)) //开始日期
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dtBegin;
                }
                DataSet filter = getConditonDataSet();
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, filter, CalraVia.Define.ReportHelper.Operator);


                // An empty DataSet leaves the grid showing the previous result.
                if (ds.Tables.Count > 0)
                {

                    // The size-class table is handed to the grid before the data source so it is
                    // present when the new rows are bound.
                    if (ds.Tables.Contains("SizeClass"))   //保存尺码类别表
                        this.queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];

                    // Only the first returned table is shown, whatever its name.
                    queryPanel1.GridControl.DataSource = ds.Tables[0];
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex) { XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk); }
        }

        /// <summary>
        /// 焦点行发生变化，显示选中货号的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }
        /// <summary>
        /// Finds the goods number and goods name in the focused row and asks the picture helper to
        /// show them; isRefresh is true from row focus changes and false from Ctrl+3.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
                return;
            string strGoodsNo, strGoodsName;

            strGoodsNo = "";
            strGoodsName = "";
            // Columns match by substring of the field name, so the last matching column wins; the
            // focused DataRow is read at the same index i as the grid column.
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string strColumnName = queryPanel1.GridControl.GridView.Columns[i].FieldName;


                if (strColumnName.Contains("货品名称"))
                {
                    strGoodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (strColumnName.Contains("货号"))
                {
                    strGoodsNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    // If a name column comes before the number column, the picture is shown here
                    // and again after the loop. In the catalogue the number comes first, so
                    // usually only the call after the loop runs.
                    if (strGoodsName != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, strGoodsName);
                    }
                }
            }


            // A row with no goods-number column shows nothing, even when a name was found.
            if (strGoodsNo != "")
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, strGoodsName);
            }
        }

        /// <summary>
        ///  Ctrl+3 显示选中货号的图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Rpt_Warehouse_Pureceipt2_KeyDown(object sender, KeyEventArgs e)
        {
            // Both the top-row 3 and the numeric-keypad 3 trigger the picture with Control held.
            if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.D3 || e.KeyCode == System.Windows.Forms.Keys.NumPad3))
            {
                ShowPic(false);
            }
        }
        /// <summary>
        /// 带图片导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // Nothing is exported when the grid has no data table or it has no rows.
            DataTable dtbData = queryPanel1.GridControl.DataSource;
            if (dtbData == null)
                return;
            if (dtbData.Rows.Count <= 0)
                return;

            // Picture export needs both the picture column and the goods-number column; otherwise
            // the grid is exported without pictures.
            if (dtbData.Columns.Contains("图片") && dtbData.Columns.Contains("货号"))
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
            }
        }
        #endregion

        /// <summary>
        /// initialize runs here rather than in the constructor, and the picture export button is
        /// shown only for users with the AllowPictureToExcel right.
        /// </summary>
        private void Rpt_Warehouse_Pureceipt2_Load(object sender, EventArgs e)
        {
            initialize();
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }



        #region VS
        /// <summary>
        /// Disposes the designer's component container, which owns the dock manager, then lets the
        /// base form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.bmsWarehouseIn = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouseOut = new Torvoza.Controls.ButtonEditMultiSelect();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblWarehouse2 = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse1 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.txtMaker = new DevExpress.XtraEditors.TextEdit();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.inputDateEnd = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblMaker = new DevExpress.XtraEditors.LabelControl();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel1;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("ff84977b-c85c-44cd-8f0c-b87df3602815");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockFill = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(730, 192);
            this.panelContainer1.Size = new System.Drawing.Size(730, 192);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(724, 141);
            this.dockPanel1.Size = new System.Drawing.Size(722, 137);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouseIn);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouseOut);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse2);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 137);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsVertical
            // 
            this.chkIsVertical.Location = new System.Drawing.Point(465, 87);
            this.chkIsVertical.Name = "chkIsVertical";
            this.chkIsVertical.Properties.Caption = "尺码竖排";
            this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkIsVertical.TabIndex = 58;
            // 
            // bmsWarehouseIn
            // 
            this.bmsWarehouseIn.Caption = "多选控件";
            this.bmsWarehouseIn.EnterMoveNextControl = true;
            this.bmsWarehouseIn.Location = new System.Drawing.Point(305, 16);
            this.bmsWarehouseIn.Name = "bmsWarehouseIn";
            this.bmsWarehouseIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouseIn.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouseIn.Size = new System.Drawing.Size(143, 20);
            this.bmsWarehouseIn.TabIndex = 57;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(561, 16);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 56;
            // 
            // bmsWarehouseOut
            // 
            this.bmsWarehouseOut.Caption = "多选控件";
            this.bmsWarehouseOut.EnterMoveNextControl = true;
            this.bmsWarehouseOut.Location = new System.Drawing.Point(78, 19);
            this.bmsWarehouseOut.Name = "bmsWarehouseOut";
            this.bmsWarehouseOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouseOut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouseOut.Size = new System.Drawing.Size(143, 20);
            this.bmsWarehouseOut.TabIndex = 55;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(465, 47);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 18;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(0, 83);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblWarehouse2
            // 
            this.lblWarehouse2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarehouse2.Location = new System.Drawing.Point(226, 15);
            this.lblWarehouse2.Name = "lblWarehouse2";
            this.lblWarehouse2.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse2.TabIndex = 10;
            this.lblWarehouse2.Text = "调入仓库";
            // 
            // lblWarehouse1
            // 
            this.lblWarehouse1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblWarehouse1.Location = new System.Drawing.Point(0, 16);
            this.lblWarehouse1.Name = "lblWarehouse1";
            this.lblWarehouse1.Size = new System.Drawing.Size(71, 24);
            this.lblWarehouse1.TabIndex = 10;
            this.lblWarehouse1.Text = "调出仓库";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.ResultOut;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEndDate.Location = new System.Drawing.Point(226, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(484, 15);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("26c75e08-b203-4008-8007-518f5a230b34");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(724, 141);
            this.dockPanel2.Size = new System.Drawing.Size(722, 137);
            this.dockPanel2.Text = "其他条件";
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.txtMaker);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
            this.dockPanel2_Container.Controls.Add(this.txtBillID);
            this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblMaker);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblBillId);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(722, 137);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // txtMaker
            // 
            this.txtMaker.Location = new System.Drawing.Point(321, 86);
            this.txtMaker.Name = "txtMaker";
            this.txtMaker.Size = new System.Drawing.Size(143, 20);
            this.txtMaker.TabIndex = 22;
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(94, 20);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(143, 27);
            this.inputDateBegin.TabIndex = 20;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(94, 86);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 23;
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInputEndDate.Location = new System.Drawing.Point(243, 21);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputEndDate.TabIndex = 13;
            this.lblInputEndDate.Text = "截止日期";
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(321, 54);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(143, 27);
            this.postDateEnd.TabIndex = 19;
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblInputBeginDate.Location = new System.Drawing.Point(16, 21);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblInputBeginDate.TabIndex = 17;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(321, 20);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(143, 27);
            this.inputDateEnd.TabIndex = 18;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPostedEndDate.Location = new System.Drawing.Point(243, 55);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedEndDate.TabIndex = 12;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblMaker
            // 
            this.lblMaker.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblMaker.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblMaker.Location = new System.Drawing.Point(243, 86);
            this.lblMaker.Name = "lblMaker";
            this.lblMaker.Size = new System.Drawing.Size(71, 24);
            this.lblMaker.TabIndex = 16;
            this.lblMaker.Text = "制单人";
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(16, 55);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblPostedBeginDate.TabIndex = 14;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(94, 54);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(143, 27);
            this.postDateBegin.TabIndex = 21;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBillId.Location = new System.Drawing.Point(16, 86);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 24);
            this.lblBillId.TabIndex = 15;
            this.lblBillId.Text = "单据编号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 192);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 262);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(361, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 7;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // Rpt_Warehouse_Pureceipt2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = "Rpt_Warehouse_Pureceipt2";
            this.Text = "仓库调入";
            this.Load += new System.EventHandler(this.Rpt_Warehouse_Pureceipt2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouseOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMaker.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
