/*
 * Builds a report query form. At startup it localizes captions, splits the output columns between
 * the available list and the operator's saved choice, and sets up the goods and warehouse
 * multi-select editors. When Query is clicked, the handler checks that output columns are chosen,
 * packs each filled-in condition into a DataSet of named tables, and sends it with the module name
 * and operator to the report service. It then binds the returned size table and data table to the
 * grid. The agent flag from the constructor or property is read only at query time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DorvitecControls;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Fgs.Agent;
using CalraVia.Generic;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 代理采购退货申请
    /// </summary>
    public partial class RptAgentPurenotice1 : DevExpress.XtraEditors.XtraForm
    {
        #region 私有变量
        /// <summary>
        /// Last goods text that passed validation; an unchanged entry is not checked again.
        /// </summary>
        private string lastEditText = "";//上次选择的货号内容

        #region 方法中用到的友好信息
        /// <summary>
        /// The key names are only fallbacks; locale() replaces them with localized text when found.
        /// </summary>
        private string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";
        #endregion

        #endregion

        /// <summary>
        /// 模块名称
        /// </summary>
        private const string Module_Name = "RptAgentPurenotice1";

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run before initialize, because initialize reads and changes the
        /// designer-created controls.
        /// </summary>
        public RptAgentPurenotice1()
        {
            InitializeComponent();
            initialize();
        }

        /// <summary>
        /// this() has already run initialize; this is safe because _IsAgent is read only when a
        /// query is built.
        /// </summary>
        public RptAgentPurenotice1(BoolState isAgent)
            : this()
        {
            _IsAgent = isAgent;
        } 
        #endregion

        #region 方法

        #region 本地化

        /// <summary>
        /// 本地化
        /// </summary>
        private void locale()
        {
            // Any string missing from this table keeps the current value passed as the default to
            // Util.GetItem.
            PropertyCollection ht = Util.GetLocaleStrings("Rpt_RptAgentPurenotice1");

            // Replaces the caption set in the designer.
            this.Text = "代理采购退货申请";

            noGoods = Util.GetItem(ht, "NoGoods", this.noGoods);
            msgCaption = Util.GetItem(ht, "MsgCaption", this.msgCaption);


            // Each caption is looked up using the designer text as its fallback, so unmatched
            // texts stay as they are.
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);

            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }
        #endregion

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            //先本地化
            locale();

            // The query button is the only route from the panel into report loading.
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            // Sets the picker's Module to the same name as the report and the saved output lists.
            this.popupEditE1.Module = Module_Name;

            initializeExportItem();

            // The Excel button shows only with the AllowToExcel right, overriding the designer's
            // true.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //初始化货号多选
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
            // Both multi-selects must be initialized before getConditonDataSet reads their
            // selected tables.
            BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null);
        }

        /// <summary>
        /// 初始化输出项目列表
        /// </summary>
        private void initializeExportItem()
        {
            //上次保存过的输出项
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];


            // Full list of output columns, each with a caption and the SQL expression the report
            // service uses.
            DataTable dtTotal = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dtTotal, "单号", "a.PurenoticeID");
            ConditionGeneric.OutItemAdd(dtTotal, "手工单号", "a.Manual_ID");
            ConditionGeneric.OutItemAdd(dtTotal, "采购退货通知日期", "a.[Esti_date]");
            ConditionGeneric.OutItemAdd(dtTotal, "仓库编号", "a.[Warehouse_no]");
            ConditionGeneric.OutItemAdd(dtTotal, "仓库名称", "w.Warehouse_na");
            ConditionGeneric.OutItemAdd(dtTotal, "货号", "a.Goods_no");
            ConditionGeneric.OutItemAdd(dtTotal, "货品名称", "g.Goods_Name");
            ConditionGeneric.OutItemAdd(dtTotal, "颜色编号", "a.[ColorID]");
            ConditionGeneric.OutItemAdd(dtTotal, "颜色说明", "vgc.[Color]");
            ConditionGeneric.OutItemAdd(dtTotal, "内长", "a.[Long]");
            ConditionGeneric.OutItemAdd(dtTotal, "采购单号", "a.[Purchase_ID]");
            ConditionGeneric.OutItemAdd(dtTotal, "收货方式", "a.[ReceiptMode]");
            ConditionGeneric.OutItemAdd(dtTotal, "退货货品性质", "a.[GoodsType]");
            ConditionGeneric.OutItemAdd(dtTotal, "送货地址", "sa.[Address]");

            // Size is added with a placeholder expression, not a column reference.
            ConditionGeneric.OutItemAdd(dtTotal, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtTotal, "数量", "SUM(a.Quantity)", true, false);

            // Price and amount columns are added only when the operator holds the matching right,
            // so users without it never see them.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtTotal, "吊牌价", "g.unitprice");
                ConditionGeneric.OutItemAdd(dtTotal, "吊牌金额", "SUM(a.Quantity * IsNull(G.[UnitPrice],0) )", true, false);
            }
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("BrowsePurchaseShowPurPrice", "ReadRec"))
            {
                ConditionGeneric.OutItemAdd(dtTotal, "采购价", "a.[Price]");
                ConditionGeneric.OutItemAdd(dtTotal, "采购金额", "SUM(a.Quantity * IsNull(a.[Price],0) )", true, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("ShowTaxPrice"))
            {
                ConditionGeneric.OutItemAdd(dtTotal, "不含税价", "a.[NotTaxPrice]");
                ConditionGeneric.OutItemAdd(dtTotal, "不含税金额", "SUM(a.Quantity * IsNull(a.[NotTaxPrice],0) )", true, false);
                ConditionGeneric.OutItemAdd(dtTotal, "税率", "a.[TaxRate]");
            }
            ConditionGeneric.OutItemAdd(dtTotal, "制单日期", "a.Input_Date");
            ConditionGeneric.OutItemAdd(dtTotal, "制单人", "a.Operator");
            ConditionGeneric.OutItemAdd(dtTotal, "审核日期", "a.PostedDate");
            ConditionGeneric.OutItemAdd(dtTotal, "审核人", "a.Postuser");
            ConditionGeneric.OutItemAdd(dtTotal, "备注", "a.Remark");

            // Appends the warehouse and goods master columns under the w. and g. aliases;
            // unitprice is passed in the string array to this call.
            ConditionGeneric.OutItemAddWarehouseItem(dtTotal, "w.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(dtTotal, "g.", "货品资料", new string[] { "unitprice" });


            // dtResult has the same columns as dtTotal but no rows; it collects the chosen items.
            DataTable dtResult = dtTotal.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);

            foreach (DataRow row in dtSaved.Rows)
            {
                // Finds the total-list row whose ID equals the saved Caption. A saved item whose
                // right the user no longer holds has no row and is skipped.
                DataRow[] rows = dtTotal.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));

                if (rows.Length == 0)
                    continue;

                DataRow tempRow = rows[0];

                dtResult.ImportRow(tempRow);
                // Moving rather than copying keeps each item in only one list, and dtResult
                // follows the saved order.
                dtTotal.Rows.Remove(tempRow);
            }

            // Left list gets the unchosen items, right list the chosen ones; these replace the
            // tables assigned from ds above.
            popupEditE1.DataTable1 = dtTotal;
            popupEditE1.DataTable2 = dtResult;
        }

        /// <summary>
        /// Builds the DataSet named after the module; only filled-in conditions add entries, so an
        /// empty form sends just the OutItem table.
        /// </summary>
        private System.Data.DataSet getConditonDataSet()
        {
            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);

            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // A copy is sent so the report call works on its own table, apart from the
                // control's selection.
                DataTable GoodsFilter = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                GoodsFilter.TableName = "GoodsFilter";
                ds.Tables.Add(GoodsFilter);
            }

            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable WarehouseFilter = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                WarehouseFilter.TableName = "WarehouseFilter";
                ds.Tables.Add(WarehouseFilter);
            }

            // Only TrueValue adds the IsAgent=1 filter; any other state leaves agent status
            // unfiltered.
            if (_IsAgent == BoolState.TrueValue)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "IsAgent", "1");
            }

            // Radio index 0 or 1 is sent as "0" or "1"; index 2 (all) adds no Posted filter.
            if (this.radioGroupPostStatus.SelectedIndex != 2)
            {
                string isPosted = this.radioGroupPostStatus.SelectedIndex.ToString().Trim();
                ConditionGeneric.AppendOtherFilterTable(ds, "Posted", isPosted);
            }

            // Whitespace-only bill number or post user text counts as empty and is skipped.
            if (!String.IsNullOrEmpty(this.textBoxBillNo.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillNo", this.textBoxBillNo.Text.Trim());
            }
            if (!String.IsNullOrEmpty(this.textBoxPostUser.Text.Trim()))
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostUser", this.textBoxPostUser.Text.Trim());
            }

            // Each date bound is sent as its trimmed display text, and only when its box is
            // checked; unchecked bounds leave that side open.
            if (this.BillDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", this.BillDateBegin.Text.Trim());
            }
            if (this.BillDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", this.BillDateEnd.Text.Trim());
            }
            if (this.PostedDateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", this.PostedDateBegin.Text.Trim());
            }
            if (this.PostedDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", this.PostedDateEnd.Text.Trim());
            }

            // The chosen output columns always go in, in the picker's order, as table OutItem.
            DataTable OutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            OutItem.TableName = "OutItem";
            ds.Tables.Add(OutItem);
            // Marks every added row as unchanged before the set is handed on.
            ds.AcceptChanges();

            return ds;
        }

        #endregion

        #region 事件

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        /// <param name="sender">发送对象</param>
        /// <param name="e">参数</param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Stops before any service call when no output column is chosen, and moves focus
                // to the picker.
                DataTable OutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                if (OutItem == null || OutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.popupEditE1.Focus();
                    return;
                }

                DataSet ds;
                ds = getConditonDataSet();

                // Sends the condition set with the module name and the current operator.
                DataSet dsReport = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);

                // Cleared first, so repeated queries do not pile up header lines in exports.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                // The export header shows the warehouse and goods text currently displayed in the
                // two editors.
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("仓库:{0}\t货号:{1}", this.bmsWarehouse.Text, this.bmsGoods.Text));

                // With no tables returned, the grid keeps its previous size table and data.
                if (dsReport.Tables.Count > 0)
                {
                    // The size table is assigned before the data source, so the grid has its size
                    // columns when the rows arrive.
                    this.queryPanel1.GridControl.SizeTable = dsReport.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dsReport.Tables["ReportData"];
                }
            }
            catch (Exception ee)
            {
                // Any failure during the query is shown as a message and leaves the grid as it
                // was.
                XtraMessageBox.Show(ee.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// A result of -1 cancels validation so focus stays on the editor; any other result stores
        /// the text as last validated.
        /// </summary>
        private void pemGoods_OnEditTextValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (DoEditTextValidating() == -1)
                e.Cancel = true;
            else
                lastEditText = this.bmsGoods.Text; //保存输入的货号，验证是否是经营范围中的
        }

        /// <summary>
        /// Returns 0 when nothing needs checking, 1 when a new text is found among the operator's
        /// goods, and -1 when it is not.
        /// </summary>
        private int DoEditTextValidating()
        {
            // Text that equals the selected text came from the picker and needs no lookup.
            if (this.bmsGoods.Text != this.bmsGoods.SelectedText)
            {
                if (this.bmsGoods.Text.Trim() == "")
                {
                    // Blank input restores the selected text instead of clearing the selection.
                    this.bmsGoods.Text = this.bmsGoods.SelectedText;
                }
                else
                {
                    // For example, a text already accepted once (held in lastEditText) skips the
                    // lookup and falls through to 0.
                    if (lastEditText != bmsGoods.Text)
                    {
                        if (!ReportBusiness.GetGoodsByUser(ReportHelper.Operator, this.bmsGoods.Text))
                        {
                            // Selects the text and refocuses so the user can retype it straight
                            // away.
                            XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            this.bmsGoods.SelectAll();
                            this.bmsGoods.Focus();
                            return -1;
                        }
                        else
                            return 1;
                    }
                }
            }

            return 0;
        }
        #endregion
    }
}
