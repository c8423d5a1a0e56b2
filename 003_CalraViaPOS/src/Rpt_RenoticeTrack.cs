/*
 * A report form for tracking return notices. It collects the filter controls set up in the
 * designer into a DataSet of named tables, sends it with Module_Name and the current operator to
 * Report.GetRptData, and binds the returned "ReportData" and "SizeClass" tables to the query
 * panel's grid. The constructor runs InitializeComponent, then initialize, which sets captions,
 * default dates, the query click handler and the output item lists. A change of the focused grid
 * row, or Ctrl+3, calls ShowPic, which reads the item number and name from the focused row.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using Torvoza.Eip;
using Torvoza.Eip.Controls;
using Torvoza.Fgs.Agent;

using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;

using DorvitecControls;

namespace CalraVia.POS
{
    public partial class Rpt_RenoticeTrack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key used in several places: the DataSet name, the lookup for saved output items,
        /// popupEditE1.Module and the module passed to GetRptData. Renaming it changes all of these
        /// at once.
        /// </summary>
        private const string Module_Name = "Rpt_RenoticeTrack";
        #region 构造函数
        public Rpt_RenoticeTrack()
        {
            // Must run first, because initialize reads and changes the controls created here.
            InitializeComponent();
            this.initialize();
            // Lets the form's KeyDown see Ctrl+3 even while a child editor has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Rpt_RenoticeTrack_KeyDown);
            // The handler is attached after initialize, so setup itself does not trigger ShowPic.
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }
        #endregion

        #region 窗体语言转换与初始化函数
        /// <summary>
        /// Replaces each designer caption with localized text. The current caption is passed as the
        /// fallback, so a missing entry keeps the designer text.
        /// </summary>
        private void locale()
        {
            PropertyCollection localeProps = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Rpt_RenoticeTrack");
            this.Text = CalraVia.Generic.Util.GetItem(localeProps, "Title", this.Text);
            //过滤器
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);            
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // Items 0, 1 and 2 of rgPost must stay in this order, because getConditonDataSet maps
            // SelectedIndex 1 and 2 to the Posted filter.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);  
        }

        //窗体初始化
        private void initialize()
        {
            locale();

            // Prepares the warehouse multi-select before its selection is read in
            // getConditonDataSet.
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);

            // The begin date starts one month before today and is then passed through
            // GetFromDateByOptions. For example, 15 March becomes 15 February before that
            // adjustment.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = System.DateTime.Today;
            // The posted and input date editors are unchecked in the designer. Setting them to
            // today only gives a starting value; they add no filter until the user ticks them.
            postDateBegin.DateTime = System.DateTime.Today;
            postDateEnd.DateTime = System.DateTime.Today;
            inputDateBegin.DateTime = System.DateTime.Today;
            inputDateEnd.DateTime = System.DateTime.Today;

            queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // The export button is shown only when the AllowToExcel right is held.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Builds the full list of selectable output items, then moves the items saved for this
        /// operator into a second table. The popup therefore opens with the saved choice already
        /// selected.
        /// </summary>
        private void initializeExportItem()
        {
            System.Data.DataTable dataTableDst = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dataTableDst, "退通知单号", "a.RenoticeID", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "手工单号", "os.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "退货单号", "a.DealereturnID", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "收退货单号", "a.PureceiptID", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "仓库编号", "a.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "仓库名称", "w.Warehouse_Na", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "单据录入日期", "os.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "通知单日期", "os.Esti_Date", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "退货单日期", "iis.Return_Date", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "收退货日期", "pt.Receipt_Date", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "制单人", "os.Operator", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "制单人姓名", "ro.UserName", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "审核日期", "os.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "审核人", "os.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "审核人姓名", "rp.UserName", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dataTableDst, "内长", "a.Long", true, true);
            // These placeholder expressions are added with both flags false, unlike the plain
            // column expressions above.
            ConditionGeneric.OutItemAdd(dataTableDst, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dataTableDst, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(dataTableDst, "备注", "#备注#", false, false);

            // Each price group is offered only when its right is held, so users without the right
            // never see those columns.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTableDst, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "吊牌额", "#吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTableDst, "退货通知零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "零售额", "#零售额#", false, false);                
                ConditionGeneric.OutItemAdd(dataTableDst, "退货单零售价", "a.In2UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "退货单零售额", "#退货单零售额#", false, false);
                ConditionGeneric.OutItemAdd(dataTableDst, "收退货零售价", "a.In3UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "收退货零售额", "#收退货零售额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dataTableDst, "退货通知结算价", "a.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "结算额", "#结算额#", false, false);
                ConditionGeneric.OutItemAdd(dataTableDst, "退货单结算价", "a.In2BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "退货单结算额", "#退货单结算额#", false, false);
                ConditionGeneric.OutItemAdd(dataTableDst, "收退货结算价", "a.In3BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableDst, "收退货结算额", "#收退货结算额#", false, false);
            }
            // Appends goods attribute columns with the "g." prefix. UnitPrice is passed in the
            // exclusion array; the tag price is added above only under BrowseDpPrice.
            ConditionGeneric.OutItemAddGoodsItem(dataTableDst, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so table2 starts empty with the same columns.
            System.Data.DataTable table2 = dataTableDst.Clone();
            System.Data.DataTable savedTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            foreach (System.Data.DataRow savedRow in savedTable.Rows)
            {
                // Saved entries are matched by their Caption against the ID column of the
                // available items.
                System.Data.DataRow[] rows = dataTableDst.Select(string.Format("ID = '{0}'", savedRow["Caption"].ToString()));
                // A saved item that is no longer offered, such as a price column whose right was
                // removed, is skipped.
                if (rows.Length == 0) continue;

                System.Data.DataRow row = rows[0];
                // Importing and then removing keeps each item in exactly one of the two tables.
                // table2 follows the order of the saved rows.
                table2.ImportRow(row);
                dataTableDst.Rows.Remove(row);
            }

            popupEditE1.DataTable1 = dataTableDst;
            popupEditE1.DataTable2 = table2;
        }

        #endregion

        #region 取得条件
        /// <summary>
        /// 取得查询条件
        /// </summary>
        /// <returns></returns>
        private System.Data.DataSet getConditonDataSet()
        {
            // Each filter travels as its own table in this DataSet, identified by table name.
            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);
            
            // This flag is always sent, as "1" or "0", whether or not other filters are set.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsSizeVertical", chkVerticalSize.Checked ? "1" : "0");
            
            #region 取得客户结果集

            #region 渠道结果集
            if (cTreCustomer.SelectData != null)
            {
                // A copy is renamed and added, so the control's own table keeps its name and stays
                // unattached to this DataSet.
                System.Data.DataTable table = cTreCustomer.SelectData.Copy();
                table.TableName = "CustomerFilter";
                ds.Tables.Add(table);
            }
            #endregion

            #endregion

            #region 获取仓库结果集
            // The selected table is requested twice. The second call's result is the one copied
            // and added.
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable tableWarehouse = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                tableWarehouse.TableName = "WarehouseFilter";
                ds.Tables.Add(tableWarehouse);
            }
            #endregion

            #region 获取产品结果集
            if (pemGoods.ResultValue != null)
            {
                // ResultValue is cast to DataTable. It is copied for the same reason as the
                // customer table.
                System.Data.DataTable tableGoods = ((System.Data.DataTable)pemGoods.ResultValue).Copy();
                tableGoods.TableName = "GoodsFilter";
                ds.Tables.Add(tableGoods);
            }
            #endregion

            // Only checked date editors add a filter, and their display Text is sent rather than
            // the DateTime value.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", inputDateEnd.Text);
            // Whitespace-only input adds no filter, but a non-blank value is sent untrimmed.
            if (!txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "Operator", txtMaker.Text);
            // Index 0 adds no Posted filter. rgPost is hidden in the designer, so only index 1 or
            // 2 sends "1" or "0".
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            // The caller has already checked that ResultValue is a non-empty table. The copy keeps
            // the extra row below out of the popup's data.
            DataTable dtOutput = ((DataTable)popupEditE1.ResultValue).Copy();
            // When the item number or size class is among the outputs, an extra row requests
            // MIN(g.Size_Class) under the alias __SizeClass__. Its six values are positional and
            // must match the column layout of the output item table.
            if (dtOutput.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            { 
                dtOutput.Rows.Add(new object[] {
                    "输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false});
            }

            dtOutput.TableName = "OutItem";
            ds.Tables.Add(dtOutput);
            // Marks every added row as unchanged before the DataSet is sent.
            ds.AcceptChanges();
            return ds;
        }
        #endregion

        /// <summary>
        /// 查询按钮处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            // Any failure while building or running the query is shown in a message box instead of
            // escaping the click handler.
            try
            {
                DateTime dtBeginDate;
                if (dateBegin.Checked)
                {
                    // When the editor is unchecked, DateTime.MinValue is passed instead. Whenever
                    // the adjusted result is not MinValue, the editor is ticked and overwritten,
                    // so an option can impose a begin date the user had left off.
                    dtBeginDate = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dtBeginDate = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dtBeginDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dtBeginDate;
                }

                string warningMessage = "请选择输出项目";
                // The prompt is in English only when Locale is "C".
                if (CalraVia.Define.ReportHelper.Locale == "C") warningMessage = "Please select output item first";

                // A null or empty output selection stops the query and returns focus to the output
                // picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(warningMessage, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(warningMessage, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                System.Data.DataSet ds = this.getConditonDataSet();
                System.Data.DataSet dsAll = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, CalraVia.Define.ReportHelper.Operator);
                // The header lines used by Excel export are rebuilt on every query, so they
                // reflect the filters of this run.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺{0}\t货号:{1}", cTreCustomer.Text, pemGoods.EditText));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
                    dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));
                // The name lookups return null for a missing table, so a result without
                // "SizeClass" or "ReportData" binds null.
                if (dsAll.Tables.Count > 0)
                {
                    System.Data.DataTable table = dsAll.Tables["SizeClass"];
                    queryPanel1.GridControl.SizeTable = table;
                    queryPanel1.GridControl.DataSource = dsAll.Tables["ReportData"];
                }
            }
            catch (System.Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Passes isRefresh true for row changes. The Ctrl+3 path passes false.
            this.ShowPic(true);
        }

        private void ShowPic(bool isRefresh)
        {
            // Without a focused data row, for example with an empty grid, nothing is shown.
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
            {
                // 没有记录
                return;
            }
            String sId;
            String sName;
            int num;
            sId = "";
            sName = "";
            // The cast assumes the panel's view is a BandedGridView; any other view type throws
            // here.
            DevExpress.XtraGrid.Views.BandedGrid.BandedGridView oGridView = (DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView;
            // The data row is indexed by grid column position, so this relies on the grid columns
            // being in the same order as the row's columns.
            for (num = 0; num < oGridView.Columns.Count; ++num)
            {
                string columnfieldname = oGridView.Columns[num].FieldName;
                // Matching uses Contains on the field name, so any column whose field name
                // includes the caption counts.
                if (columnfieldname.Contains("货品名称"))
                {
                    sName = ((DevExpress.XtraGrid.Views.Base.ColumnView)queryPanel1.GridControl.GridView).GetFocusedDataRow()[num].ToString();
                }

                if (columnfieldname.Contains("货号"))
                {
                    sId = ((DevExpress.XtraGrid.Views.Base.ColumnView)queryPanel1.GridControl.GridView).GetFocusedDataRow()[num].ToString();
                    // A picture is shown inside the loop only once a name has already been found,
                    // that is, when the name column precedes the item number column.
                    if (sName != "")
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, sId, sName);

                }
            }
            // After the loop, the last item number found is shown even when no name column
            // matched, in which case sName is empty.
            if (sId != "")
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, sId, sName);
        }

        private void Rpt_RenoticeTrack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control == true)
            {
                // Both the top-row 3 key and NumPad 3 with Ctrl open the picture, with isRefresh
                // false.
                if (e.KeyCode == System.Windows.Forms.Keys.D3 || e.KeyCode == System.Windows.Forms.Keys.NumPad3)
                {
                    this.ShowPic(false);
                }
            }
        }
    }
}
