/*
 * Gathers report filters and the chosen output columns from the form's controls, sends them to
 * Report.GetRptData under Module_Name, and binds the returned tables to the query panel's grid.
 * The constructor runs initialize, which fills captions from lookups, sets default dates, wires
 * the query button and splits the selectable output columns into available and previously saved
 * lists. A query click checks that output columns are chosen, then calls getConditonDataSet, which
 * packs each filter that is set into its own named table. Changing the focused grid row, or
 * pressing Ctrl+3, calls ShowPic with the focused row's goods number and name.
 */
using System;
using System.Data;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip.Controls;
using DorvitecControls;
using Dorvitec.Common;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Component;
using CalraVia.Warehouse;
using Dorvitec.SystemControl;
using Torvoza.Fgs.Agent;
using DevExpress.Utils;
using static Torvoza.Eip.AccessRightManager;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;


namespace CalraVia.POS
{
    public partial class Rpt_MoveOutTrack : XtraForm
    {
        /// <summary>
        /// Key used by the output-item picker, by the saved output-item lookup, as the DataSet name
        /// and by GetRptData, so renaming it makes GetSavedOutItem look up a different set of saved
        /// columns.
        /// </summary>
        private const string Module_Name = "Rpt_MoveOutTrack";

        public Rpt_MoveOutTrack()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads and overwrites captions, dates
            // and item tables on the designer-created controls.
            this.initialize();

            // KeyPreview routes key presses to the form before the focused child control, so
            // Ctrl+3 reaches the handler from the grid or from any editor.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Rpt_MoveOutTrack_KeyDown);
            ((ColumnView)this.queryPanel1.GridControl.GridView).FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
        }

        private void locale()
        {
            // Each call below gets a lookup key together with the control's current designer text.
            PropertyCollection localePageStrings = Util.GetLocaleStrings("Rpt_Rpt_MoveOutTrack");
            this.Text = Util.GetItem(localePageStrings, "Title", this.Text);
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
            this.lblCustomer1.Text= ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer1, this.lblCustomer1.Text);
            this.lblCustomer2.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer2, this.lblCustomer2.Text);

            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.pemGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            // Radio items are addressed by position, so this order must stay in step with the
            // SelectedIndex checks in getConditonDataSet, where 1 maps to Posted "1" and 2 maps to
            // Posted "0".
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
        }

        private void initialize()
        {
            this.locale();

            // Called with true here and again with false by the query handler just before the
            // dates are read.
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            // These four editors start unchecked in the designer, and getConditonDataSet reads
            // only checked editors, so today's date adds no filter until the user ticks a box.
            this.postDateBegin.DateTime = DateTime.Today;
            this.postDateEnd.DateTime = DateTime.Today;
            this.inputDateBegin.DateTime = DateTime.Today;
            this.inputDateEnd.DateTime = DateTime.Today;

            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;

            this.initializeExportItem();

            // Replaces the designer's visible export button with the AllowToExcel module right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        #region 数据过滤、输出项目条件

        /// <summary>
        /// Each row pairs a caption with an SQL expression on the report's table aliases. Entries
        /// written as #name# pass false for both flags, unlike the plain columns.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dt, "调出单号", "a.ShopToutID", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "os.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "调入单号", "a.ShopTinID", true, true);
            ConditionGeneric.OutItemAdd(dt, "调出店铺编号", "a.ToutShop", true, true);
            ConditionGeneric.OutItemAdd(dt, "调出店铺简称", "ct1.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "调入店铺编号", "a.TinShop", true, true);
            ConditionGeneric.OutItemAdd(dt, "调入店铺简称", "ct2.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "单据录入日期", "os.Input_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "调出日期", "os.Tout_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "调入日期", "iis.Tin_Date", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人", "os.Operator", true, true);
            ConditionGeneric.OutItemAdd(dt, "制单人姓名", "ro.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "os.PostedDate", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "os.Postuser", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人姓名", "rp.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dt, "数量", "#数量#", false, false);

            // Price columns are added only for users with the matching right, so a user without
            // BrowseUnitPrice is never offered the retail price columns in this picker.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌额", "#吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "零售价", "a.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "零售额", "#零售额#", false, false);
                ConditionGeneric.OutItemAdd(dt, "调入零售价", "a.In2UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "调入零售额", "#调入零售额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "结算价", "a.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "结算额", "#结算额#", false, false);
                ConditionGeneric.OutItemAdd(dt, "调入结算价", "a.In2BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "调入结算额", "#调入结算额#", false, false);
            }
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so dtSaved starts empty.
            DataTable dtSaved = dt.Clone();
            DataTable sourceTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Saved rows are matched by their Caption against the ID column. Each match moves from
            // dt to dtSaved, so dtSaved keeps the saved order. A saved caption with no match is
            // skipped: saved [X, Y] where Y is absent from dt leaves dtSaved holding X only.
            foreach (DataRow row in sourceTable.Rows)
            {
                DataRow[] rows = dt.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                DataRow selectrow = rows[0];
                dtSaved.ImportRow(selectrow);
                dt.Rows.Remove(selectrow);
            }

            // The picker receives the remaining available items and the preselected ones as
            // separate tables.
            this.popupEditE1.DataTable1 = dt;
            this.popupEditE1.DataTable2 = dtSaved;
        }

        /// <summary>
        /// A filter reaches the server only as a table with a fixed name, added only when its
        /// control has a value, so an empty form sends just the OutItem table.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (this.cTreCustomer1.SelectData != null)
            {
                // The copy is renamed and added here rather than the control's own table, because
                // a DataTable already in another DataSet cannot be added, and renaming the
                // original would change the control's data.
                DataTable dtCustomer = this.cTreCustomer1.SelectData.Copy();
                dtCustomer.TableName = "Customer1Filter";
                ds.Tables.Add(dtCustomer);
            }

            if (this.cTreCustomer2.SelectData != null)
            {
                DataTable dtCustomer = this.cTreCustomer2.SelectData.Copy();
                dtCustomer.TableName = "Customer2Filter";
                ds.Tables.Add(dtCustomer);
            }

            if (this.pemGoods.ResultValue != null)
            {
                DataTable dtGoods = ((DataTable)this.pemGoods.ResultValue).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }

            // Dates are sent as the editors' display text, not as DateTime values, so the format
            // is whatever the editor shows.
            if (this.dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", this.dateEnd.Text);
            if (this.postDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateBegin", this.postDateBegin.Text);
            if (this.postDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "PostedDateEnd", this.postDateEnd.Text);
            if (this.inputDateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", this.inputDateBegin.Text);
            if (this.inputDateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", this.inputDateEnd.Text);
            // The blank check trims the text, but the value appended is the text as typed.
            if (!this.txtBillID.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "BillID", this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals("")) ConditionGeneric.AppendOtherFilterTable(ds, "Operator", this.txtMaker.Text);
            // Index 0 adds no Posted entry, so "all" means no posting filter.
            if (this.rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            else if (this.rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");

            // The cast has no null check. The query handler has already rejected a null or empty
            // selection before calling this method.
            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            // When the chosen columns include the goods number or the size-class caption, one
            // extra row is appended with positional values, adding MIN(g.Size_Class) under
            // __SizeClass__. Choosing only 数量 adds nothing. The value order must match the column
            // order of the picker's result table.
            if (dtOutItem.Select("FieldCaption='货号' OR FieldCaption='尺码类别'").Length >= 1)
            {
                dtOutItem.Rows.Add("输出项目__SizeClass__", "输出项目", "MIN(g.Size_Class)", "__SizeClass__", true, false);
            }

            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);

            // Marks every added row as Unchanged before the DataSet is sent.
            ds.AcceptChanges();
            return ds;
        }

        #endregion

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                //单据日期要校验, 选中只校验
                CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);

                string resourceTip = "请选择输出项目";
                // Only locale "C" gets the English prompt; every other locale uses the default
                // text.
                if (ReportHelper.Locale == "C")
                {
                    resourceTip = "Please select output item first";
                }

                // A null selection and an empty selection (checked next) both show the same
                // prompt, focus the picker and stop without querying.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show(resourceTip, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show(resourceTip, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                DataSet condition = this.getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condition, ReportHelper.Operator);
                // The export header is cleared on each query so lines do not pile up. Unchecked
                // dates appear as empty text.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("调出店铺:{0}\t调入店铺:{1}\t货号:{2}", this.cTreCustomer1.Text, this.cTreCustomer2.Text, this.pemGoods.EditText));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Checked ? this.dateBegin.Text : "", this.dateEnd.Checked ? this.dateEnd.Text : ""));

                // Tables are read by name; a missing name gives null for that property. When no
                // tables come back, the grid keeps its previous data.
                if (ds.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = ds.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure during validation, the request or binding is shown as a message and
                // not rethrown.
                MessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #region 显示单据图片
        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }
        /// <summary>
        /// Columns are walked by index, and the focused DataRow is read at the same index, which
        /// assumes grid columns and row columns share one order. For columns [货号, 货品名称], no call
        /// happens inside the loop and one happens after it. For [货品名称, 货号], the inner call fires
        /// and the call after the loop fires too, so ShowPicture runs twice.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            // With no focused data row, such as an empty grid, nothing is shown.
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
            {
                return;
            }
            String strGoodsNo, strGoodsName;
            strGoodsNo = "";
            strGoodsName = "";
            for (int i = 0; i < ((BandedGridView)this.queryPanel1.GridControl.GridView).Columns.Count; i++)
            {
                string colName = ((BandedGridView)this.queryPanel1.GridControl.GridView).Columns[i].FieldName;
                if (colName.Contains("货品名称"))
                {
                    strGoodsName = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (colName.Contains("货号"))
                {
                    strGoodsNo = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (strGoodsName != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, strGoodsName);
                    }
                }
            }
            if (strGoodsNo != "")
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, strGoodsName);
            }
        }
        /// <summary>
        /// Ctrl plus 3 on the main row or the number pad shows the picture with isRefresh false,
        /// while a row change passes true.
        /// </summary>
        private void Rpt_MoveOutTrack_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control)
            {
                if (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3)
                {
                    ShowPic(false);
                }
            }
        }
        #endregion
    }
}
