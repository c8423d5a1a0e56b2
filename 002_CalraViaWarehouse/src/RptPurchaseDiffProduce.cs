#region Using Namespace
//.NetFramework
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Xsl;
using System.Xml.XPath;
//Extensions
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
//Common
using DorvitecControls;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.LanguageManager;
using Torvoza.Fgs.Agent;
//Project
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using System.Data.OleDb;
using Torvoza.Controls;
using DevExpress.Data;
#endregion

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 差异明细报表
    /// </summary>
    public partial class RptPurchaseDiffProduce : DevExpress.XtraEditors.XtraForm
    {
        #region Define Module_Name
        #region Define Variable
        /// <summary>
        /// Key used as the form's Name, as the output popup's Module, as the report name sent to
        /// the report service and as the key for the operator's saved output items, so all four
        /// must stay in step.
        /// </summary>
        private const string Module_Name = "RptPurchaseDiffProduce";
        #endregion
        #endregion

        #region Initialize
        public RptPurchaseDiffProduce()
        {
            // The designer layout has to exist before initialize runs, because initialize reads
            // and rewrites the captions and control properties that InitializeComponent creates.
            InitializeComponent();

            //Modal Initialize
            this.initialize();

            // The grid's own export button follows the AllowToExcel module right; the separate
            // picture export button is gated in the Load handler by a different right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Replaces the designer captions with localized ones. Each lookup also receives the
        /// control's current designer text, and the result is assigned back to the same control.
        /// </summary>
        private void locale()
        {
            PropertyCollection textCollection;
            textCollection = Util.GetLocaleStrings("Rpt_RptPurchaseDiffProduce");

            this.Text = Util.GetItem(textCollection, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition,dockPanel1.Text);
            lblSupply.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply,lblSupply.Text);
            bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods,lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// Runs from the constructor and again from the Load handler, so every step here must
        /// tolerate repeating.
        /// </summary>
        private void initialize()
        {
            _SizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();

            //Local Initialize
            locale();

            //Event Register
            queryPanel1.QueryClick -= new EventHandler(this.QueryButtonPanel_QueryClick);
            // Removing before adding keeps exactly one QueryClick handler even though initialize
            // runs twice; without it, each query would run twice.
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick -= new EventHandler(this.GridView_DoubleClick);
            // Same pattern for the grid double click, so a double click opens one detail dialog
            // and not two.
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(this.GridView_DoubleClick);
            //Modal Initialize
            this.popupEditE1.Module = Module_Name;
            // Rebuilds both output-item lists from scratch on each call, so the popup's two tables
            // are replaced rather than appended to.
            this.initializeExportItem();

            // Both multi-select editors are configured here; their selections are read back in
            // getConditonDataSet as the supplier and goods filters.
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(this.bmsSupply, false, null,Torvoza.Eip.SupplySelectFilter.BalanceMathodEnum.ShowAll);
        }

        /// <summary>
        /// Builds the list of output columns. Each entry pairs a caption with a SQL expression over
        /// the aliases t1, s, g and vgc. The entries whose expression is wrapped in # and whose two
        /// flags are false carry a marker instead of SQL.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            // Sets a shared static value on DecimalPalces, not a setting local to this form.
            DecimalPalces.Discount_DecimalPlaces = 2;
            //供应商
            ConditionGeneric.OutItemAdd(dt, "供应商编号", "t1.Supply_No", true,true);
            ConditionGeneric.OutItemAdd(dt, "供应商简称", "s.Supply_Abv", true,true);
            ConditionGeneric.OutItemAdd(dt, "供应商名称", "s.Supply_Na", true,true);
            //单据列表
            ConditionGeneric.OutItemAdd(dt, "货号", "t1.Goods_No", true,true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true,true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "t1.ColorID", true,true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.[Color]", true,true);
            ConditionGeneric.OutItemAdd(dt, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false); 
            ConditionGeneric.OutItemAdd(dt, "数量", "#数量#", false, false);
            // Tag price and tag amount are offered only to users with the BrowseDpPrice right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.[unitprice]",true,true);
                ConditionGeneric.OutItemAdd(dt, "吊牌额", "#吊牌额#", false, false);
            }           
            // Settlement amount needs both rights; holding BrowseBalancePrice without
            // BrowsePurchaseShowPurPrice hides it.
            if (RightAddList.IsHaveModuleRightStatic("BrowsePurchaseShowPurPrice"))
            {
                if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
                {
                    ConditionGeneric.OutItemAdd(dt, "结算额", "#结算额#", false, false);
                }
            }
            ConditionGeneric.OutItemAdd(dt, "图片", "CAST(NULL AS IMAGE)", true,false);
            // Net receipt as a percentage of purchased quantity, or null when the purchase sum is
            // zero or null, which avoids dividing by zero. Example with two decimal places: 45 net
            // against 60 purchased gives 4500.0/60 = 75.0, cast to 75.00, then trimmed and
            // suffixed to "75.00%".
            ConditionGeneric.OutItemAdd(dt, "净收货百分比", string.Format("case when isnull(sum(采购$数量),0)=0 then null else Rtrim(cast(sum(净收货$数量)*100.0/sum(采购$数量) as numeric(30,{0})))+'%' end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAddSypplyItem(dt, "s.", "供应商资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });
            

            // Clone copies only the schema, giving an empty table with the same columns to hold
            // the selected items.
            DataTable dtNew = dt.Clone();

            DataTable dtSaved;
            dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Restores the operator's last selection in its saved order. Each saved Caption value
            // is matched against the ID column of the available items.
            for (int i = 0; i < dtSaved.Rows.Count; i++)
            {
                DataRow[] rows = dt.Select(string.Format("ID = '{0}'", dtSaved.Rows[i]["Caption"].ToString()));
                // A saved item with no match is skipped, for example one whose right the user no
                // longer has.
                if (rows.Length == 0)
                {
 
                    continue;
                }
                DataRow row = rows[0];
                dtNew.ImportRow(row);
                // Removing the moved row keeps an item from appearing both as available and as
                // selected.
                dt.Rows.Remove(row);
            }

            // DataTable1 holds the items still available and DataTable2 holds the preselected
            // ones.
            this.popupEditE1.DataTable1 = dt; ;
            this.popupEditE1.DataTable2 = dtNew;
            
        }

        /// <summary>
        /// Packs the query conditions into one DataSet named after the module. The supplier and
        /// goods tables are added only when a selection table exists, while IsVertical and OutItem
        /// are always present.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            #region 供应商过滤
            
            if (this.bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied because renaming the table and adding it to this DataSet
                // must not touch the control's own table. A DataTable can belong to only one
                // DataSet.
                DataTable dtSupply = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dtSupply.TableName = "SupplyFilter";
                ds.Tables.Add(dtSupply);
            }
            #endregion

            #region 货品过滤
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }
            #endregion

            #region 其它过滤
            // The vertical-size checkbox travels as the string "1" or "0" under the key
            // IsVertical.
            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical",this.checkBoxIsVertical.Checked?"1":"0");
            #endregion

            #region 输出项目
            // No null check here because QueryButtonPanel_QueryClick already rejects a null or
            // empty ResultValue before calling this method.
            DataTable dtExportItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtExportItem.TableName = "OutItem";
            ds.Tables.Add(dtExportItem);
            #endregion


            // Marks every row as unchanged before the set is sent to GetRptData.
            ds.AcceptChanges();

            return ds;
        }
        #endregion

        /// <summary>
        /// Checks the output items, builds the conditions, fetches the report and binds it. If the
        /// result has no ReportData table, the grid keeps whatever it showed before.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            WaitDialogForm Wait = null;
            try
            {
                // A null result and an empty result get the same prompt and return early, so no
                // wait dialog is created for them.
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

                Wait = new WaitDialogForm();
                Wait.Caption = "正在统计数据......";

                DataSet dsCondition = this.getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                if (ds.Tables["ReportData"] != null)
                {
                    // The size table is assigned before DataSource, so it is already in place when
                    // the rows are bound.
                    queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                    this.queryPanel1.GridControl.GridView.BestFitColumns();
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }

                Wait.Caption = "完成";

                                
            }
            finally
            {
                // Closes the wait dialog even when the service call or binding throws; Wait stays
                // null if validation returned early.
                if (Wait != null) Wait.Close();
            }
        }
        //加载事件
        private void RptPurchaseDiffProduce_Load(object sender, EventArgs e)
        {
            //初始化页面语言
            initialize();
            //带图片导出按钮权限
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }
        /// <summary>
        /// 功能: 双击打开单据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // Opens a detail dialog for the focused row. The four key values are read by caption,
            // so those output items must be among the selected columns for the lookup to match.
            if (queryPanel1.GridControl.DataSource == null) return;
            string Supply_No = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("供应商编号").ConvertToString();
            string Goods_No = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号").ConvertToString();
            string ColorID = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号").ConvertToString();
            string Long = queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长").ConvertToString();
            DataSet dsConditon = queryPanel1.GridControl.DataSource.DataSet;
            // The size table comes from the same DataSet as the bound rows and is copied before
            // being handed to DetailForm.
            DataTable dtSizeClass = dsConditon.Tables["SizeClass"].Copy();

            // The focused column picks the document kind: Purchase, Arrival, PuReceipt or
            // PuReturn. A double click on any other column does nothing.
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购$数量")
            {
                DataTable dtEx = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, Supply_No, Goods_No, ColorID, Long, "Purchase");
                DetailForm frm = new DetailForm(dtEx,dtSizeClass);
                frm.ShowDialog();
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "到货通知$数量")
            {
                DataTable dtEx = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, Supply_No, Goods_No, ColorID, Long, "Arrival");
                DetailForm frm = new DetailForm(dtEx, dtSizeClass);
                frm.ShowDialog();
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "厂家来货$数量")
            {
                DataTable dtEx = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, Supply_No, Goods_No, ColorID, Long, "PuReceipt");
                DetailForm frm = new DetailForm(dtEx, dtSizeClass);
                frm.ShowDialog();
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购退货$数量")
            {
                DataTable dtEx = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, Supply_No, Goods_No, ColorID, Long, "PuReturn");
                DetailForm frm = new DetailForm(dtEx, dtSizeClass);
                frm.ShowDialog();

            }
        }
        /// <summary>
        /// 功能: 明细导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            // Nothing is exported before a query has bound data, or when the result has no rows.
            DataTable exportData = queryPanel1.GridControl.DataSource;
            if (exportData == null) return;
            if (exportData.Rows.Count > 0)
            {
                // Picture export needs both the image column and the goods number column; without
                // either, a plain Excel export runs instead.
                if (exportData.Columns.Contains("图片") && exportData.Columns.Contains("货号"))
                {
                    Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(queryPanel1.GridControl.GridView, true, "图片", "货号");
                }
                else
                {
                    Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
                }
            }
        }
    }
}
