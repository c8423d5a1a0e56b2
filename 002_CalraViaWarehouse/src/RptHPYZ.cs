/*
 * Builds a goods report form: a goods multi-select filter and an output-item picker sit in a
 * docked panel above a report query panel whose grid shows the result. At startup the available
 * output items are built as SQL expressions, previously saved choices are moved into the selected
 * list, and captions are localized. A query click first checks that every ratio item is chosen
 * together with the columns it is computed from. It then sends the filters and chosen items to
 * Report.GetRptData, binds the returned ReportData and SizeClass tables, and sets the footer of
 * each ratio column from the column totals. Double-clicking certain cells opens a size-level
 * detail form, focusing a row or pressing Ctrl+3 shows the goods picture, and a separate button
 * exports the grid with pictures.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using CalraVia.Define;
using DetailForm = CalraVia.Generic.DetailForm;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// Summary description for RptHPYZ.
	/// </summary>
	public class RptHPYZ : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Docking hosts the filter panel (dockPanel1) at the top of the form; its container holds
		/// the goods filter, the output-item picker and their labels.
		/// </summary>
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		/// <summary>
		/// Query panel that supplies the query and export buttons and the grid; QueryClick and the
		/// grid's DoubleClick and FocusedRowChanged events are all wired to handlers in this form.
		/// </summary>
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraEditors.LabelControl lblOutput;
		/// <summary>
		/// Output-item picker: DataTable1 holds the items still available and DataTable2 those
		/// already chosen. Its ResultValue, read as a DataTable with a FieldCaption column, drives
		/// validation and is sent with the query.
		/// </summary>
		private CalraVia.Component.PopupEditE popupEditE1;
        /// <summary>
        /// Goods multi-select filter; its selected rows, when it returns a table, go to the server
        /// as the GoodsFilter table.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        /// <summary>
        /// Export-with-pictures button, made visible on Load only for users holding the
        /// AllowPictureToExcel right.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
		/// <summary>
		/// 模块名称
		/// </summary>
		private const string Module_Name = "RptHPYZ";

        /// <summary>
        /// 最大尺码个数
        /// </summary>
        private int _SizeCount = 0;

		/// <summary>
		/// Designer container for components; Dispose releases it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// InitializeComponent must run first so every control exists before initialize() reads or
		/// wires it. The AllowToExcel rights check then overrides the designer's
		/// ExportButtonVisible = true for the query panel's own export button.
		/// </summary>
		public RptHPYZ()
		{
			InitializeComponent();
			initialize();
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            // KeyPreview lets the form receive Ctrl+3 in RptHPYZ_KeyDown even when a child control
            // such as the grid has focus.
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(RptHPYZ_KeyDown);

            // Each move of the grid's focused row refreshes the goods picture through
            // ShowPic(true).
            this.queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
		}

		/// <summary>
		/// Set locale for report. Set caption, labels, text and tooltitle.
		/// </summary>
		private void locale()
		{
            //Locale_Report
            System.Data.PropertyCollection properties =
                CalraVia.Generic.Util.GetLocaleStrings(Module_Name);

            // Each caption lookup gets the current designer text as its last argument. The window
            // title comes from this module's locale strings, and the panel, label and editor
            // captions come from the shared ConditionGeneric captions.
            this.Text = CalraVia.Generic.Util.GetItem(
                properties, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(
                ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(
                ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(
                ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(
                ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(
                ConditionGeneric.Module.Output, this.popupEditE1.Caption);
		}

		/// <summary>
		/// Runs once from the constructor. It fetches the maximum size count from the web service
		/// into _SizeCount, localizes captions, wires the query and double-click handlers, and
		/// fills the output-item picker.
		/// </summary>
		private void initialize()
		{
            this._SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();
			locale();
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            // The picker gets the same Module_Name value that initializeExportItem uses to read
            // the operator's saved output items.
            this.popupEditE1.Module = Module_Name;
			initializeExportItem();
            // Sets up bmsGoods as the goods multi-select control through the shared business
            // helper.
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
		}

		/// <summary>
		/// Builds the catalogue of output items and splits it into the picker's two lists. Each
		/// OutItemAdd row pairs a caption with the SQL expression the server selects for it. The
		/// last argument is true for the plain per-goods columns and false for the min/sum
		/// aggregates, the ratios and the picture placeholder.
		/// </summary>
		private void initializeExportItem()
		{
            //Export_Table1
            System.Data.DataTable dt1 = ConditionGeneric.CreateOutItemTable();

            //定义小数位
            DecimalPalces.Discount_DecimalPlaces = 2;
            // Percentage_DecimalPlaces must be set before the ratio expressions below are
            // formatted, because its value is written into each string as the scale of
            // numeric(30,{0}). With 2, every ratio is cast to numeric(30,2).
            DecimalPalces.Percentage_DecimalPlaces = 2;

            // The first six items are plain columns from aliases a, g, vgc and DC with no
            // aggregate.
            ConditionGeneric.OutItemAdd(dt1, "货号", "a.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dt1, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt1, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt1, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(dt1, "色系", "DC.ColorGroup", true, true);
            ConditionGeneric.OutItemAdd(dt1, "内长", "a.Long", true, true);
            // The tag price item is added only for users with the BrowseDpPrice right. Without
            // that right it never enters the catalogue, so it can neither be picked nor restored
            // from saved items.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt1, "吊牌价", "g.UnitPrice", true, true);
            }
            // Dates are aggregated with min(...), so each output row shows the earliest of its
            // source dates.
            ConditionGeneric.OutItemAdd(dt1, "首次销售日期", "min(a.首次销售日期)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "计划上市日期", "CONVERT(VARCHAR(10),g.NewOld,120)", true, true);
            ConditionGeneric.OutItemAdd(dt1, "实际到货日期", "min(a.实际到货日期)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "终端到货日期", "min(a.终端到货日期)", true, false);
            // Counts days from the earliest actual arrival to the server's current date with
            // DateDiff(day, ..., GetDate()). For example, an earliest arrival ten days ago gives
            // 10.
            ConditionGeneric.OutItemAdd(dt1, "实际到货天数", "DateDiff(day,min(a.实际到货日期),GetDate())", true, false);
            ConditionGeneric.OutItemAdd(dt1, "采购数", "sum(a.采购数)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "净回货", "sum(a.净回货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "未达数", "sum(a.未达数)", true, false);
            // Each ratio returns 0 when the denominator sum is zero or NULL, and multiplies by
            // 1.00 so integer sums divide as decimals. Example: 净回货 45 and 采购数 60 give 45*1.00/60
            // = 0.75, cast to numeric(30,2) as 0.75; 采购数 0 gives 0. The same pattern is repeated
            // for 配送比, 销售比, 零售比 and both execution rates.
            ConditionGeneric.OutItemAdd(dt1, "回货比", string.Format("case when isnull(sum(a.采购数),0)=0 then 0 else cast(sum(a.净回货)*1.00/sum(a.采购数) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt1, "出货", "sum(a.出货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "配送比", string.Format("case when isnull(sum(a.净回货),0)=0 then 0 else cast(sum(a.出货)*1.00/sum(a.净回货) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt1, "销售", "sum(a.销售)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "销售比", string.Format("case when isnull(sum(a.净回货),0)=0 then 0 else cast(sum(a.销售)*1.00/sum(a.净回货) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt1, "零售", "sum(a.零售)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "零售比", string.Format("case when isnull(sum(a.净回货),0)=0 then 0 else cast(sum(a.零售)*1.00/sum(a.净回货) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt1, "期货订货", "sum(a.期货订货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "期货出货", "sum(a.期货出货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "期货执行率", string.Format("case when isnull(sum(a.期货订货),0)=0 then 0 else cast(sum(a.期货出货)*1.00/sum(a.期货订货) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt1, "现货订货", "sum(a.现货订货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "现货出货", "sum(a.现货出货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "现货执行率", string.Format("case when isnull(sum(a.现货订货),0)=0 then 0 else cast(sum(a.现货出货)*1.00/sum(a.现货订货) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            // 库销比 divides company stock (自营库存 + 仓库库存, NULLs counted as 0) by the 销售 sum. For
            // example, 30 + 50 over 40 sales gives 2.00, and zero or NULL sales gives 0.
            ConditionGeneric.OutItemAdd(dt1, "库销比", string.Format("case when isnull(sum(a.销售),0)=0 then 0 else cast(sum(ISNULL(a.自营库存,0)+ISNULL(a.仓库库存,0))*1.00/sum(a.销售) as numeric(30,{0})) end ", DecimalPalces.Percentage_DecimalPlaces), true, false);
            ConditionGeneric.OutItemAdd(dt1, "厂家来货", "sum(a.厂家来货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "采购退货", "sum(a.采购退货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "批发出货", "sum(a.批发出货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "配货出货", "sum(a.配货出货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "收批发退货", "sum(a.收批发退货)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "自营零售", "sum(a.自营零售)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "加盟零售", "sum(a.加盟零售)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "自营库存", "sum(a.自营库存)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "加盟库存", "sum(a.加盟库存)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "仓库库存", "sum(a.仓库库存)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "店铺在途库存", "sum(a.店铺在途库存)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "仓库在途库存", "sum(a.仓库在途库存)", true, false);
            ConditionGeneric.OutItemAdd(dt1, "总库存", "sum(a.总库存)", true, false);
            // Uses the same company-stock sum as the 库销比 numerator, with each side wrapped in
            // ISNULL so that one NULL side does not turn the SQL sum into NULL.
            ConditionGeneric.OutItemAdd(dt1, "公司库存", "sum(ISNULL(a.自营库存,0)+ISNULL(a.仓库库存,0))", true, false);
            // Picture placeholder column returned as NULL. ConditionGeneric.GridViewShowPicture is
            // applied to the grid after each query, and btnExportEx_Click checks for this column
            // to choose the image export.
            ConditionGeneric.OutItemAdd(dt1, "图片", "CAST(NULL AS IMAGE)", true, false);
            // Appends further goods-master fields with the g. alias under the 货品资料 group. The
            // array passes UnitPrice, the field already handled above under the BrowseDpPrice
            // check.
            ConditionGeneric.OutItemAddGoodsItem(dt1, "g.", "货品资料", new string[] { "UnitPrice" });
            // Clone copies only the schema, so dt2 starts with dt1's columns and no rows, ready to
            // receive the chosen items.
            System.Data.DataTable dt2 = dt1.Clone();

            //Export_Table2
            System.Data.DataTable dtSavedItem =
                Torvoza.Fgs.Agent.Report.GetSavedOutItem(
                    CalraVia.Define.ReportHelper.Operator, Module_Name);

            // Saved choices are replayed in their saved order. Each saved row's Caption is matched
            // against dt1's ID column, and a match is copied into dt2 and removed from dt1, so an
            // item never sits in both lists.
            foreach (System.Data.DataRow dr in dtSavedItem.Rows)
            {
                // The filter string is built directly from the saved Caption value, so the match
                // is an exact text comparison on ID.
                System.Data.DataRow[] rows = dt1.Select(
                    string.Format("ID = '{0}'", dr["Caption"].ToString()));

                // A saved item with no matching ID in the catalogue, such as one left out by the
                // BrowseDpPrice check, is skipped.
                if (rows.Length == 0)//Not in the table.
                    continue;

                System.Data.DataRow row = rows[0];
                // ImportRow gives dt2 its own copy of the row, so the original can then be removed
                // from dt1 without affecting dt2.
                dt2.ImportRow(row);
                dt1.Rows.Remove(row);
            }

            // Both tables reach the picker only after the split, so it opens with the saved
            // choices already selected.
            this.popupEditE1.DataTable1 = dt1;
            this.popupEditE1.DataTable2 = dt2;
		}

		/// <summary>
		/// Gets the condition data,
		/// it is the clone of the condition controls.
		/// </summary>
		/// <returns>System.Data.DataSet</returns>
		private System.Data.DataSet getConditonDataSet()
		{
            // The condition set is named after the module and carries copies of the control
            // tables, so later edits in the controls do not change what was sent.
            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);

            // GoodsFilter is added only when the multi-select returns a table; otherwise the set
            // carries no goods filter at all. The selection is fetched a second time to make the
            // copy.
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable goodsFilter = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                goodsFilter.TableName = "GoodsFilter";
                ds.Tables.Add(goodsFilter);
            }

            // OutItem is always added. ResultValue is cast directly, so this relies on
            // QueryButtonPanel_QueryClick having already rejected a null or empty selection.
            System.Data.DataTable outputitem = ((System.Data.DataTable)this.popupEditE1.ResultValue).Copy();
			outputitem.TableName = "OutItem";
			ds.Tables.Add(outputitem);

			// AcceptChanges puts every row in the Unchanged state before the set is sent.
			ds.AcceptChanges();

			return ds;
		}

		/// <summary>
		/// Validates the chosen output items, requests the report, binds it and sets the ratio
		/// footers. Any failed check shows a tip, refocuses the picker and returns before the wait
		/// dialog is created.
		/// </summary>
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			DevExpress.Utils.WaitDialogForm waitDialog = null;
            try
            {
                //是否已定义了输出项目.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                else
                {
                    // A selection that is not null but has no rows is rejected the same way as
                    // null.
                    System.Data.DataTable dt = (System.Data.DataTable)this.popupEditE1.ResultValue;
                    if (dt.Rows.Count == 0)
                    {
                        XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上采购数与回货比两个项目,无最大指,最小值控制.
                //如果选上回货比时,必须选上采购数
                bool isHaveExportItem = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='回货比'").Length >= 1;
                // Each flag tests whether a caption is among the chosen items, using
                // DataTable.Select on FieldCaption. Flags are reused across checks: the 净回货 flag
                // serves 回货比, 配送比, 销售比 and 零售比, and the 销售 flag also serves 库销比.
                bool isHaveExportItem2 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='采购数'").Length >= 1;
                bool isHaveExportItem3 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='净回货'").Length >= 1;
                // Each ratio must be chosen together with the columns its footer is later computed
                // from, so 回货比 needs 采购数 and 净回货. Checks run in order and the first failure stops
                // the query, so only one message appears per click.
                if (isHaveExportItem)
                {
                    if (!(isHaveExportItem2 && isHaveExportItem3))
                    {
                        XtraMessageBox.Show("输出回货比时必须同时输出采购数,净回货", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上出货与配送比公式两个项目,无最大指,最小值控制.
                //如果选上配送比时,必须选上出货
                bool isHaveExportItem4 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='配送比'").Length >= 1;
                bool isHaveExportItem5 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='出货'").Length >= 1;
                // 配送比 needs 出货 for the numerator and 净回货 for the denominator.
                if (isHaveExportItem4)
                {
                    if (!(isHaveExportItem5 && isHaveExportItem3))
                    {
                        XtraMessageBox.Show("输出配送比时必须同时输出出货,净回货", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上销售与销售比两个项目,无最大指,最小值控制.
                //如果选上销售比时,必须选上销售
                bool isHaveExportItem6 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='销售比'").Length >= 1;
                bool isHaveExportItem7 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='销售'").Length >= 1;
                // 销售比 needs 销售 and 净回货.
                if (isHaveExportItem6)
                {
                    if (!(isHaveExportItem7 && isHaveExportItem3))
                    {
                        XtraMessageBox.Show("输出销售比时必须同时输出销售,净回货", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上零售与零售比两个项目,无最大指,最小值控制.
                //如果选上零售比时,必须选上零售
                bool isHaveExportItem8 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='零售比'").Length >= 1;
                bool isHaveExportItem9 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='零售'").Length >= 1;
                // 零售比 needs 零售 and 净回货.
                if (isHaveExportItem8)
                {
                    if (!(isHaveExportItem9 && isHaveExportItem3))
                    {
                        XtraMessageBox.Show("输出零售比时必须同时输出零售,净回货", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上执行率、订货、出货项目,无最大指,最小值控制.
                //如果选上执行率时,必须选上订货、出货.
                bool isHaveExportItem10 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='期货执行率'").Length >= 1;
                bool isHaveExportItem11 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='期货订货'").Length >= 1;
                bool isHaveExportItem12 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='期货出货'").Length >= 1;
                // 期货执行率 needs 期货订货 as the denominator and 期货出货 as the numerator. The 现货执行率 check
                // below follows the same rule with the 现货 columns.
                if (isHaveExportItem10)
                {
                    if (!(isHaveExportItem11 && isHaveExportItem12))
                    {
                        XtraMessageBox.Show("输出期货执行率时必须同时输出期货订货,期货出货", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上执行率、订货、出货项目,无最大指,最小值控制.
                //如果选上执行率时,必须选上订货、出货.
                bool isHaveExportItem13 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='现货执行率'").Length >= 1;
                bool isHaveExportItem14 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='现货订货'").Length >= 1;
                bool isHaveExportItem15 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='现货出货'").Length >= 1;
                if (isHaveExportItem13)
                {
                    if (!(isHaveExportItem14 && isHaveExportItem15))
                    {
                        XtraMessageBox.Show("输出现货执行率时必须同时输出现货订货,现货出货", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                //如果同时选上库销比、自营库存、仓库库存、销售项目,无最大指,最小值控制.
                //如果选上库销比时,必须选上自营库存、仓库库存、销售.
                bool isHaveExportItem16 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='库销比'").Length >= 1;
                bool isHaveExportItem17 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='自营库存'").Length >= 1;
                bool isHaveExportItem18 = ((System.Data.DataTable)this.popupEditE1.ResultValue).Select("FieldCaption='仓库库存'").Length >= 1;
                // 库销比 needs both stock columns and 销售, all three of which the footer computation
                // reads.
                if (isHaveExportItem16)
                {
                    if (!(isHaveExportItem17 && isHaveExportItem18 && isHaveExportItem7))
                    {
                        XtraMessageBox.Show("输出库销比时必须同时输出自营库存,仓库库存,销售", ReportHelper.Generic_Tip,
                            System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                // The wait dialog is created only after validation passes, so the finally block
                // has a dialog to close only when a request is made.
                waitDialog = new DevExpress.Utils.WaitDialogForm();
                waitDialog.Caption = "正在统计数据......";
                System.Data.DataSet dsCondition = this.getConditonDataSet();
                // Sends the module name, the condition set (GoodsFilter when present, OutItem
                // always) and the current operator.
                System.Data.DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name,
                    dsCondition, CalraVia.Define.ReportHelper.Operator);

                // When the result has no ReportData table nothing is bound, and the grid keeps
                // whatever data it already had.
                if (dsResult.Tables["ReportData"] != null)
                {
                    // SizeClass is assigned before the data source. GridView_DoubleClick later
                    // copies this same table from the bound DataSet for its detail forms.
                    this.queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];

                    // Each ratio column's footer is set to a ratio of the other columns' footer
                    // totals, so it reflects all rows together rather than any per-row ratio. It
                    // reads the summary values of the columns that validation required the user to
                    // choose.
                    if (dsResult.Tables["ReportData"].Columns.Contains("回货比"))
                    {
                        // new decimal(0,0,0,false,2) is 0.00, and new decimal(100,0,0,false,2) is
                        // 100 scaled by two places, i.e. 1.00, so the footer is a plain ratio like
                        // the SQL column, not a percentage. Example: totals 净回货 80 and 采购数 100
                        // give 1.00*80/100 = 0.8, shown as "0.80"; a zero 采购数 total leaves 0.00.
                        decimal hhb = new decimal(0, 0, 0, false, 2);

                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["采购数"]).SummaryItem.SummaryValue) != 0)
                            hhb = new decimal(100, 0, 0, false, 2) * Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue)
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["采购数"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["回货比"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, hhb.ToString("0.00"));
                    }

                    // 配送比 footer: the 出货 total over the 净回货 total, left at 0.00 when 净回货 totals
                    // zero. For example, 60 over 80 gives "0.75".
                    if (dsResult.Tables["ReportData"].Columns.Contains("配送比"))
                    {
                        decimal psb = new decimal(0, 0, 0, false, 2);

                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue) != 0)
                            psb = new decimal(100, 0, 0, false, 2) * Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["出货"]).SummaryItem.SummaryValue)
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["配送比"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, psb.ToString("0.00"));
                    }

                    // 销售比 here and 零售比 next use the same 净回货 total as denominator, with the 销售 and
                    // 零售 totals as numerators.
                    if (dsResult.Tables["ReportData"].Columns.Contains("销售比"))
                    {
                        decimal xsb = new decimal(0, 0, 0, false, 2);

                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue) != 0)
                            xsb = new decimal(100, 0, 0, false, 2) * Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["销售"]).SummaryItem.SummaryValue)
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["销售比"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, xsb.ToString("0.00"));
                    }

                    if (dsResult.Tables["ReportData"].Columns.Contains("零售比"))
                    {
                        decimal lsb = new decimal(0, 0, 0, false, 2);

                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue) != 0)
                            lsb = new decimal(100, 0, 0, false, 2) * Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["零售"]).SummaryItem.SummaryValue)
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["净回货"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["零售比"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, lsb.ToString("0.00"));
                    }

                    // Execution-rate footers divide shipped totals by ordered totals: 期货出货/期货订货
                    // here and 现货出货/现货订货 next. For example, 45 shipped of 50 ordered gives "0.90".
                    if (dsResult.Tables["ReportData"].Columns.Contains("期货执行率"))
                    {
                        decimal qhzx = new decimal(0, 0, 0, false, 2);

                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["期货订货"]).SummaryItem.SummaryValue) != 0)
                            qhzx = new decimal(100, 0, 0, false, 2) * Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["期货出货"]).SummaryItem.SummaryValue)
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["期货订货"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["期货执行率"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, qhzx.ToString("0.00"));
                    }

                    if (dsResult.Tables["ReportData"].Columns.Contains("现货执行率"))
                    {
                        decimal hhzx = new decimal(0, 0, 0, false, 2);

                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["现货订货"]).SummaryItem.SummaryValue) != 0)
                            hhzx = new decimal(100, 0, 0, false, 2) * Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["现货出货"]).SummaryItem.SummaryValue)
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["现货订货"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["现货执行率"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, hhzx.ToString("0.00"));
                    }

                    if (dsResult.Tables["ReportData"].Columns.Contains("库销比"))
                    {
                        decimal kxb = new decimal(0, 0, 0, false, 2);

                        // 库销比 footer: the (自营库存 + 仓库库存) totals over the 销售 total. For example, 30
                        // + 50 over 40 gives "2.00", and a zero 销售 total leaves "0.00".
                        if (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["销售"]).SummaryItem.SummaryValue) != 0)
                            kxb = new decimal(100, 0, 0, false, 2) * (Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["自营库存"]).SummaryItem.SummaryValue)
                                  + Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["仓库库存"]).SummaryItem.SummaryValue))
                                              / Convert.ToDecimal(((GridColumn)this.queryPanel1.GridControl.GridView.Columns["销售"]).SummaryItem.SummaryValue);
                        ((GridColumn)this.queryPanel1.GridControl.GridView.Columns["库销比"]).SummaryItem.SetSummary(DevExpress.Data.SummaryItemType.Custom, kxb.ToString("0.00"));
                    }

                    // Picture display in the grid is configured only after the data and footers
                    // are in place.
                    ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
                }

                waitDialog.Caption = "完成";
            }
            finally
            {
                // Runs after success, after an exception, or after any return once the dialog
                // exists. waitDialog is still null when validation returned early.
                if (waitDialog != null)
                    waitDialog.Close();
            }
		}

        /// <summary>
        /// Visibility of the picture-export button is decided from the AllowPictureToExcel right.
        /// This is separate from the AllowToExcel right applied to the query panel's export button.
        /// </summary>
        private void RptHPYZ_Load(object sender, EventArgs e)
        {
            this.btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        /// <summary>
        /// grid view Double click
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            // The focused cell's value is sent as the first detail argument, followed by the
            // focused row's 货号, 颜色编号 and 内长 values, each converted to a string.
            string goodsId = Dorvitec.Generic.GenericObject.ConvertToString(
                this.queryPanel1.GridControl.GridView.FocusedValue);

            string goodsNo = Dorvitec.Generic.GenericObject.ConvertToString(
                  this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));

            string colorId = Dorvitec.Generic.GenericObject.ConvertToString(
                this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号"));

            string inLong = Dorvitec.Generic.GenericObject.ConvertToString(
                this.queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长"));

            // With no focused column the handler returns without opening anything.
            if (this.queryPanel1.GridControl.GridView.FocusedColumn == null)
                return;

            //尺码
            System.Data.DataSet dsResult = this.queryPanel1.GridControl.DataSource.DataSet;
            // The size table is copied from the bound table's DataSet, i.e. the SizeClass table
            // returned by the last query, so this handler expects a query to have bound data
            // first.
            System.Data.DataTable sizeId = dsResult.Tables["SizeClass"].Copy();

            #region
            // Only the columns tested below open a detail form. Each branch passes the column
            // caption as the fifth argument and shows the result modally with the size table.
            // Field names are compared exactly, so at most one branch matches and at most one form
            // opens per double-click.
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "首次销售日期")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "首次销售日期" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "实际到货日期")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "实际到货日期" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "终端到货日期")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "终端到货日期" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            } 
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购数")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "采购数" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "期货出货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "期货出货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "现货出货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "现货出货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "批发出货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "批发出货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "配货出货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "配货出货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            // 出货 is matched by full name, so it does not also fire for 期货出货, 现货出货, 批发出货 or 配货出货.
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "出货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "出货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region[如果同时选上期货与现货订货、出货项目、]
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "期货订货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "期货订货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }

            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "现货订货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "现货订货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "厂家来货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "厂家来货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "采购退货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "采购退货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "收批发退货")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "收批发退货" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "自营零售")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "自营零售" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "加盟零售")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "加盟零售" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion

            #region[如果同时选上自营、加盟、仓库库存项目、]
            // The three stock columns each open their own detail. Totals and ratio columns such as
            // 总库存 or 库销比 have no branch and open nothing.
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "自营库存")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "自营库存" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }

            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "加盟库存")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "加盟库存" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }

            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "仓库库存")
            {
                System.Data.DataTable dt = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { goodsId, goodsNo, colorId, inLong, "仓库库存" });
                DetailForm frm = new DetailForm(dt, sizeId);
                frm.ShowDialog();
            }
            #endregion
        }

        /// <summary>
        /// A row change refreshes the picture with isRefresh true; Ctrl+3 calls the same method
        /// with false.
        /// </summary>
        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            this.ShowPic(true);
        }

        /// <summary>
        /// Finds the goods number and name in the focused row and passes them to
        /// BusinessControlComm.ShowPicture. Columns are matched by substring of FieldName, and the
        /// DataRow is indexed by the grid column's position i, so grid columns and DataRow columns
        /// must line up.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            // No focused data row, as in an empty grid, means no picture.
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
                return;

            string goodsNo, goodsName;
            goodsNo = "";
            goodsName = "";
            for (int i = 0; i < this.queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string fName = this.queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (fName.Contains("货品名称"))
                {
                    goodsName = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();               
                }
                // 货号 is tested after 货品名称 for each column. If a name was found in an earlier
                // column, the picture is shown as soon as the number is read.
                if (fName.Contains("货号"))
                {
                    goodsNo = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
                    }
                }
            }
            // After the scan the picture is shown whenever a goods number was found, even if no
            // name column exists; goodsName then stays empty.
            if (goodsNo != "")
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
            }
        }

        private void RptHPYZ_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+3 from either the digit row or the numeric keypad shows the picture with
            // isRefresh false.
            if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.D3 || e.KeyCode == System.Windows.Forms.Keys.NumPad3))
            {
                this.ShowPic(false);
            }
        }

        /// <summary>
        /// Exports only when the grid has a bound table with rows. With both 图片 and 货号 columns
        /// present it uses the image export keyed on those columns; otherwise it falls back to a
        /// plain Excel export.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            System.Data.DataTable dt = this.queryPanel1.GridControl.DataSource;
            if (dt != null)
            {
                if (dt.Rows.Count > 0)
                {
                    if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
                    {
                        Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(this.queryPanel1.GridControl.GridView, true, "图片", "货号");
                    }
                    else
                    {
                        Torvoza.Eip.BusinessCommon.GridViewExportToExcel(this.queryPanel1.GridControl.GridView, true);
                    }
                }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer container; base.Dispose runs in both
			// cases.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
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
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("2494f9d6-bcf0-4e43-a160-2b614b75f392");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 121);
            this.dockPanel1.Size = new System.Drawing.Size(730, 121);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 94);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(67, 17);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(161, 20);
            this.bmsGoods.TabIndex = 89;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(15, 54);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(46, 24);
            this.lblOutput.TabIndex = 15;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Whole;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(67, 54);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(614, 24);
            this.popupEditE1.TabIndex = 14;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.Location = new System.Drawing.Point(27, 20);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(28, 14);
            this.lblGoods.TabIndex = 91;
            this.lblGoods.Text = "货号:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 121);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 333);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(362, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 8;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptHPYZ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptHPYZ";
            this.Text = "货品运作综合报表";
            this.Load += new System.EventHandler(this.RptHPYZ_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
