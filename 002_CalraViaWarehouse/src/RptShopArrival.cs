/*
 * Builds and runs a report query on shop purchase arrivals. The constructor reads permissions and
 * sizes the toolbar. On Load, `initialize` localizes the captions, sets default date ranges, wires
 * up the query button and fills the output-column picker. The selectable columns are SQL
 * expressions, restored from the user's saved selection. On each query, the handler checks that
 * output columns were chosen. It then packs every active filter and the chosen columns into a
 * `DataSet` through `getConditonDataSet`, sends it to the report service, and binds the returned
 * size and data tables to the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvitecControls;
using CalraVia.Define;
using CalraVia.Component;
using CalraVia.Generic;

namespace CalraVia.Warehouse
{
    public partial class RptShopArrival : DevExpress.XtraEditors.XtraForm
    {
        private const string Module_Name = "RptShopArrival";

        /// <summary>
        /// Set-only override of the permission-derived flag. The export items are built during
        /// Load, so a value set after construction but before Load decides whether the
        /// purchase-price columns are offered. Setting it after Load changes nothing on screen.
        /// </summary>
        public bool IsShopReceiveShowPurPrice
        {
            set { _IsShopReceiveShowPurPrice = value; }
        }

        private bool _IsShopReceiveShowPurPrice = true;

        /// <summary>
        /// The price permission is read before `InitializeComponent`. The export-button visibility
        /// is set after it, because `queryPanel1` only exists once `InitializeComponent` has run.
        /// </summary>
        public RptShopArrival()
        {
            //权限控制
            _IsShopReceiveShowPurPrice = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShopReceiveShowPurPrice");

            InitializeComponent();

            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }


        /// <summary>
        /// 多语言替换
        /// </summary>
        private void locale()
        {
            // The title is looked up under this module's name, and the designer text is passed in
            // as the value to use when no localized entry is found.
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);

            // The supplier filter is hidden here. `getConditonDataSet` still adds its table
            // whenever `pemSupply` holds a value.
            lblSupply.Visible = false; pemSupply.Visible = false;

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);

            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);

            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            pemSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, pemSupply.Caption);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // These indexes rely on the three radio items added in the designer, in their designer
            // order: all, posted, unposted.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }
        /// <summary>
        /// 初始化菜单
        /// </summary>
        private void initialize()
        {
            // Localization runs first, so captions are final before the export items and query
            // handler are set up.
            locale();
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            // The posted-date and input-date editors default to a window from one month before
            // today through today. The designer leaves them unchecked, so these ranges are only
            // sent once the user ticks them.
            postDateBegin.DateTime = DateTime.Today.AddMonths(-1); postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today.AddMonths(-1); inputDateEnd.DateTime = DateTime.Today;
            // Subscribed during Load rather than in the constructor. Each form load adds one
            // handler.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The output picker gets the module name at runtime. The designer leaves it null.
            popupEditE1.Module = Module_Name;
            this.initializeExportItem();
        }

        private void initializeExportItem()
        {
            // Each item pairs a caption with the SQL expression the report query selects. The
            // prefixes `a.`, `st.`, `ct.`, `g.` and `vgc.` are table aliases that the service
            // query must define.
            DataTable exportItemCaption = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(exportItemCaption, "单号", "a.ArrivalID", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "单据日期", "a.Esti_Date", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "供应商编号", "a.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "供应商简称", "st.Supply_Abv", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "采购单号", "a.Purchase_ID", true, true);
           
            ConditionGeneric.OutItemAdd(exportItemCaption, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "内长", "a.Long", true, true);
            // The size entry is a placeholder token rather than a column, and it passes false for
            // both flags, unlike the plain columns.
            ConditionGeneric.OutItemAdd(exportItemCaption, "尺码", "#尺码#", false, false);
            // Aggregate expressions such as this `SUM` pass false as the last argument, where
            // plain columns pass true.
            ConditionGeneric.OutItemAdd(exportItemCaption, "数量", "SUM(a.Quantity)", true, false);

            // Tag price and tag amount are offered only with the BrowseDpPrice permission. Without
            // it they are never added, so a saved selection naming them finds no match below and
            // is dropped.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(exportItemCaption, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(exportItemCaption, "吊牌金额", "SUM(a.Quantity * ISNULL(g.[UnitPrice],0) )", true, false);
            }
            // The purchase-price columns depend on the flag from the constructor or the property
            // setter, not on a fresh permission check.
            if (_IsShopReceiveShowPurPrice)
            {
                ConditionGeneric.OutItemAdd(exportItemCaption, "采购价", "a.Price", true, true);
                ConditionGeneric.OutItemAdd(exportItemCaption, "采购金额", "SUM(a.Quantity * ISNULL(a.[Price],0) )", true, false);
            }

            ConditionGeneric.OutItemAdd(exportItemCaption, "制单日期", "a.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "审核日期", "a.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "制单人", "a.Operator", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "审核人", "a.Postuser", true, true);
            ConditionGeneric.OutItemAdd(exportItemCaption, "备注", "CAST(A.Remark AS VarChar(255))", true, true);            

            ConditionGeneric.OutItemAddSypplyItem(exportItemCaption, "st.", "供应商资料");
            ConditionGeneric.OutItemAddCustItem(exportItemCaption, "ct.", "店铺资料");            
            ConditionGeneric.OutItemAddGoodsItem(exportItemCaption, "g.", "货品资料", new string[] { "UnitPrice" });
            //已选择项的列名表
            DataTable exportItemCaption2 = exportItemCaption.Clone();
            // `Clone` copies only the schema, so the selected-items table starts empty. The saved
            // items for the current operator and module are then loaded.
            DataTable exportItemCaption3 = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow row in exportItemCaption3.Rows)
            {
                // Single quotes are doubled because the caption is placed inside a `Select` filter
                // literal. For example, O'Neil becomes 'O''Neil'.
                DataRow[] rows = exportItemCaption.Select(string.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                // Saved entries with no matching available item are skipped, for example a price
                // column the user no longer has permission for.
                if (rows.Length == 0) continue;
                DataRow currentCaption = rows[0];
                // The matched row is copied into the selected table and removed from the available
                // table, so no item appears in both lists. Selected items keep the order in which
                // they were saved.
                exportItemCaption2.ImportRow(currentCaption);
                exportItemCaption.Rows.Remove(currentCaption);
            }

            // `DataTable1` holds the items still available and `DataTable2` the items already
            // chosen.
            popupEditE1.DataTable1 = exportItemCaption;
            popupEditE1.DataTable2 = exportItemCaption2;
        }
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet result = new DataSet(Module_Name);

            if (pemSupply.ResultValue != null)
            {
                // The filter is copied because a `DataTable` can belong to only one `DataSet`, and
                // renaming it here must not rename the control's own table.
                DataTable newTable = ((DataTable)pemSupply.ResultValue).Copy();
                newTable.TableName = "SupplyFilter";
                result.Tables.Add(newTable);
            }
            //渠道
            if (pemCustomer.ResultValue != null)
            {
                DataTable newTable = ((DataTable)pemCustomer.ResultValue).Copy();
                newTable.TableName = "CustomerFilter";
                result.Tables.Add(newTable);
            }
            if (pemGoods.ResultValue != null)
            {
                DataTable newTable = ((DataTable)pemGoods.ResultValue).Copy();
                newTable.TableName = "GoodsFilter";
                result.Tables.Add(newTable);
            }
            // A date filter is sent only when its editor is checked, and it is sent as the
            // editor's text rather than as a `DateTime`.
            if (dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(result, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(result, "DateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(result, "PostedDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(result, "PostedDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(result, "InputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(result, "InputDateEnd", inputDateEnd.Text);
            // Blank or whitespace-only input adds no filter. Non-blank input is sent untrimmed.
            if (!txtBillID.Text.Trim().Equals(string.Empty)) ConditionGeneric.AppendOtherFilterTable(result, "BillID", txtBillID.Text);
            if (!txtPostUser.Text.Trim().Equals(string.Empty)) ConditionGeneric.AppendOtherFilterTable(result, "PostUser", txtPostUser.Text);

            // Index 0, meaning all, adds no Posted filter, so both posted and unposted bills are
            // returned.
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(result, "Posted", "1");
            if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(result, "Posted", "0");
            
            if (chkIsVertical.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(result, "IsVertical", "1");
            }

            // `OutItem` is always added. The query handler has already rejected a null or empty
            // selection before calling this.
            DataTable td = ((DataTable)popupEditE1.ResultValue).Copy();
            td.TableName = "OutItem";
            result.Tables.Add(td);
            // `AcceptChanges` marks every row in the request as unchanged.
            result.AcceptChanges();
            return result;
        }
        /// <summary>
        /// 查询按钮的响应事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null selection and a selection with no rows are both rejected, and focus
                // returns to the picker so the user can choose columns.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                // The same helper `initialize` called with true is called here with false, before
                // the conditions are read from the editors.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                DataSet condition = this.getConditonDataSet();

                DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condition, ReportHelper.Operator);
                // The export header is cleared before each query so that header lines do not pile
                // up across queries.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}\t审核标志:{2}", pemCustomer.EditText, pemGoods.EditText, rgPost.Properties.Items[rgPost.SelectedIndex].Description));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Checked ? dateBegin.Text : "", dateEnd.Checked ? dateEnd.Text : ""));

                
                // When the service returns no tables, the grid keeps its previous data. The tables
                // are looked up by name, so `SizeClass` and `ReportData` must match what the
                // service returns.
                if (dataSet.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = dataSet.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure in validation, condition building, the service call or grid binding
                // ends in this message box, and the grid is left unchanged.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                return;
            }
        }

        /// <summary>
        /// All setup is deferred to Load, after the constructor has read permissions and any caller
        /// has used the property setter.
        /// </summary>
        private void RptShopArrival_Load(object sender, EventArgs e)
        {
            this.initialize();
        }

    }
}
