/*
 * Builds and runs a per-customer report of differences between counted and book stock, then shows
 * the result in a grid that can preview goods pictures and export to Excel. The constructor first
 * builds the controls, then `initialize` sets captions, the default date, the query handler, the
 * output-column lists and the goods selector. After that it hooks the key and focused-row events.
 * A query click checks the chosen output columns and packs every filter into a DataSet with
 * `getConditonDataSet`. `Report.GetRptData` uses that DataSet to return the "SizeClass" and
 * "ReportData" tables that the grid binds to. `ShowPic` reads the goods number and name from the
 * focused row, and `btnExportEx` picks plain or image export from the bound columns.
 */
namespace CalraVia.Warehouse
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Dorvitec.Generic;
    using CalraVia.Component;
    using CalraVia.Define;
    using CalraVia.Generic;
    using DorvitecControls;
    using Torvoza.Controls;
    using Torvoza.Eip;
    using Torvoza.Fgs.Agent;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Loc = CalraVia.Generic.Util;
    using DateEdit = DevExpress.XtraEditors.DateEdit;
    public class RptPDDiffCustomer : XtraForm
    {
        /// <summary>
        /// Module key shared by the report fetch, the saved output-item lookup, the output popup,
        /// the filter DataSet name and the form's Name, so changing it changes all of them
        /// together.
        /// </summary>
        private const string Module_Name = "RptPDDiffCustomer";
        private IContainer components = null;
        private DockManager dockManager1;
        private ReportQueryPanel queryPanel1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private LabelControl lblOutput;
        private LabelControl lblCustomer;
        private PopupEditE popupEditE1;
        private LabelControl lblPDDate;
        private LabelControl lblGoods;
        private CheckEdit chkIsDiffAsPdSubStock;
        private DateEdit datePD;
        private CheckEdit chkIsOnlyShowHasDiff;
        private CheckEdit chkIsContainsUnPostedBill;
        private CheckEdit chkIsSizeVertical;
        private ButtonEditMultiSelect bmsGoods;
        private CustomerTreeButtonEdit cTreCustomer;
        private SimpleButton btnExportEx;

        public RptPDDiffCustomer()
        {
            // Designer controls must exist before `initialize` touches them, so this order cannot
            // be swapped.
            this.InitializeComponent();
            this.initialize();
            this.KeyPreview = true;//自身支持KeyDown事件获取
            // The form-level handler catches Ctrl+3 no matter which child control has focus,
            // because KeyPreview was enabled just above.
            this.KeyDown += new KeyEventHandler(this.RptPDDiffCustomer_KeyDown);
            // Each move of the grid's focused row calls ShowPic(true).
            this.queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.GridView_FocusedRowChanged);
            // The export-with-pictures button stays hidden unless the operator holds this right.
            this.btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void locale()
        {
            const string moduleName = "Rpt_RptPDDiffCustomer";
            // Each caption below passes its current designer text as the last argument of the
            // lookup.
            PropertyCollection props = Loc.GetLocaleStrings(moduleName);

            #region 过滤栏

            this.Text = Util.GetItem(props, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblPDDate.Text = Util.GetItem(props, "lblPDDate", this.lblPDDate.Text);
            this.chkIsDiffAsPdSubStock.Text = Util.GetItem(props, "chkDiffMethod", this.chkIsDiffAsPdSubStock.Text);

            #region 基本资料

            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);

            #endregion

            #region 输出栏

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            #endregion

            #endregion
        }

        private void initialize()
        {
            // Captions are set first so that later setup works on localized controls.
            this.locale();

            // The designer leaves the date null, so the report date starts at today.
            this.datePD.DateTime = DateTime.Today;

            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            // The standard export button follows a separate module right from the picture-export
            // button.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }

        private void GoodsFilter_DatsSourceChanged(object sender, EventArgs e)
        {
            GoodsSelectFilter goodsFilter = (GoodsSelectFilter)sender;
            this.bmsGoods.SelectProperties.DataSource = goodsFilter.DataSource;
        }

        //根据操作员定义，对弹出的输出项目过滤分类
        private void initializeExportItem()
        {
            //设置报表折扣、百分比的小数点后的位数
            DecimalPalces.Discount_DecimalPlaces = 2;
            DecimalPalces.Percentage_DecimalPlaces = 2;

            // Each output item pairs a caption with an SQL expression or a #-wrapped marker;
            // markers are added with both flags false, and plain columns mostly with true.
            DataTable dataTableI = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dataTableI, "店铺编号", "z.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "货号", "z.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "品名", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "颜色编号", "z.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "内长", "z.Long", true, true);
            ConditionGeneric.OutItemAdd(dataTableI, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dataTableI, "数量", "#数量#", false, false);
            // The picture column is selected as a typed NULL image, so the column exists in the
            // result without any value from the query.
            ConditionGeneric.OutItemAdd(dataTableI, "图片", "CAST(NULL AS IMAGE)", true, false);
            // Price and amount columns are offered only when the operator holds the matching
            // browse right; without a right, both the price and its amount item are absent.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTableI, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableI, "吊牌金额", "#吊牌金额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTableI, "零售价", "rp.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableI, "零售金额", "#零售金额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTableI, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTableI, "公司计划成本金额", "#公司计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(dataTableI, "公司成本价", "ISNULL(gcp.CostPrice, 0)", true, true);
                ConditionGeneric.OutItemAdd(dataTableI, "公司成本金额", "#公司成本金额#", false, false);
            }
 
            ConditionGeneric.OutItemAddCustItem(dataTableI, "ct.", "店铺资料");
            
            ConditionGeneric.OutItemAddGoodsItem(dataTableI, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so the second table starts empty with the same
            // columns.
            DataTable dataTableII = dataTableI.Clone();

            // Saved items for this operator are moved from the first table to the second, in saved
            // order. For example, saved rows "货号" and "尺码" leave the second table holding those
            // two, and the first table no longer offering them.
            DataTable dtSave = Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow currentRow in dtSave.Rows)
            {
                DataRow[] findRows = dataTableI.Select(string.Format("ID = '{0}'", currentRow["Caption"].ToString()));
                // A saved caption that no longer matches any ID, for instance a price item whose
                // right was removed, is skipped.
                if (findRows.Length == 0)
                    continue;

                DataRow newRow = findRows[0];
                dataTableII.ImportRow(newRow);
                dataTableI.Rows.Remove(newRow);
            }
            // DataTable1 gets the items that were not saved, and DataTable2 the saved ones.
            this.popupEditE1.DataTable1 = dataTableI;
            this.popupEditE1.DataTable2 = dataTableII;
        }

        private DataSet getConditonDataSet()
        {
            DataSet filterDataSet = new DataSet(Module_Name);

            //店铺
            if (this.cTreCustomer.SelectData != null)
            {
                // The selection is copied so renaming it does not rename the control's own table.
                DataTable dtCustomer = this.cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                filterDataSet.Tables.Add(dtCustomer);
            }

            //货品
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selected-goods table is fetched again here, and that second result is the
                // one copied.
                DataTable dtGoods = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                filterDataSet.Tables.Add(dtGoods);
            }

            // The date goes in as the editor's display text, and each check box as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(filterDataSet, "DateEnd", this.datePD.Text);
            ConditionGeneric.AppendOtherFilterTable(filterDataSet, "IsContainsUnPostedBill", this.chkIsContainsUnPostedBill.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(filterDataSet, "IsSizeVertical", this.chkIsSizeVertical.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(filterDataSet, "IsDiffAsPdSubStock", this.chkIsDiffAsPdSubStock.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(filterDataSet, "IsOnlyShowHasDiff", this.chkIsOnlyShowHasDiff.Checked ? "1" : "0");

            // The caller has already verified that ResultValue is a non-empty table before this
            // cast.
            DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            filterDataSet.Tables.Add(dtOutItem);

            // Rows are marked unchanged before the set is sent to the report fetch.
            filterDataSet.AcceptChanges();
            return filterDataSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null selection and an empty one give the same prompt and return focus to the
                // output popup.
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                DataTable _resultValue = (DataTable)this.popupEditE1.ResultValue;

                // With sizes vertical, selecting size also requires the goods number; if size is
                // chosen without "货号", the first message stops the query.
                if (this.chkIsSizeVertical.Checked)
                {
                    bool isSelectSize = _resultValue.Select("FieldCaption='尺码'").Length >= 1;
                    if (isSelectSize)
                        if (_resultValue.Select("FieldCaption='货号'").Length == 0)
                        {
                            XtraMessageBox.Show("竖排输出尺码时必须同时输出货号", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.popupEditE1.Focus();
                            return;
                        }
                }

                // Vertical sizes also need size selected exactly once. With vertical on and only
                // "货号" output, the check above passes because size is not selected, but this one
                // fails with a count of 0.
                if ((this.chkIsSizeVertical.Checked && _resultValue.Select("FieldCaption='尺码'").Length != 1))
                {
                    XtraMessageBox.Show("「尺码竖排」时必须输出「尺码」!", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                DataSet queryConditionDataSet = this.getConditonDataSet();
                DataSet reportDataSet = Report.GetRptData(Module_Name, queryConditionDataSet, ReportHelper.Operator);

                // The header is cleared first so repeated queries do not stack header lines.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", this.cTreCustomer.Text, this.bmsGoods.Text));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("盘点日期:{0} ", this.datePD.Text));

                // If no tables come back, the grid keeps whatever it showed before.
                if (reportDataSet.Tables.Count > 0)
                {
                    // The size table is assigned before the data source.
                    this.queryPanel1.GridControl.SizeTable = reportDataSet.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = reportDataSet.Tables["ReportData"];
                    ((GridView)this.queryPanel1.GridControl.GridView).BestFitColumns();
                    ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure, in validation-free steps or the fetch, is only reported; the grid
                // is left as it was.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            this.ShowPic(true);
        }

        private void ShowPic(bool isRefresh)
        {
            // With no focused data row there is nothing to show.
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;

            string goodsNo = "";
            string goodsName = "";
            goodsNo = "";
            goodsName = "";
            // Column index i is used directly as the DataRow index. A column whose FieldName
            // contains "货品名称" supplies the name, and one containing "货号" supplies the number. The
            // in-loop picture call fires only if a name column came before the number column.
            for (int i = 0; i < ((BandedGridView)queryPanel1.GridControl.GridView).Columns.Count; i++)
            {
                string columnName = ((DevExpress.XtraGrid.Views.BandedGrid.BandedGridView)queryPanel1.GridControl.GridView).Columns[i].FieldName;
                if (columnName.Contains("货品名称"))
                {
                    goodsName = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (columnName.Contains("货号"))
                {
                    goodsNo = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (goodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
                    }
                }
            }
            // After the scan, a found goods number shows the picture even when no name was found.
            if (goodsNo != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
            }
        }

        private void RptPDDiffCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with either 3 key shows the picture with isRefresh false, unlike the row-change
            // path.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        private void btnExportEx_Click_1(object sender, EventArgs e)
        {
            // Export does nothing when no data is bound or it has no rows.
            DataTable data = this.queryPanel1.GridControl.DataSource;
            if (data == null) return;
            if (!(data.Rows.Count > 0)) return;
            // Picture export needs both the "图片" and "货号" columns in the bound data; otherwise the
            // plain grid export is used.
            if (data.Columns.Contains("图片") && data.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage((GridView)this.queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
                BusinessCommon.GridViewExportToExcel((GridView)this.queryPanel1.GridControl.GridView, true);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class handles the rest.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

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
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkIsOnlyShowHasDiff = new DevExpress.XtraEditors.CheckEdit();
            this.datePD = new DevExpress.XtraEditors.DateEdit();
            this.chkIsContainsUnPostedBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsSizeVertical = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsDiffAsPdSubStock = new DevExpress.XtraEditors.CheckEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblPDDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyShowHasDiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContainsUnPostedBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiffAsPdSubStock.Properties)).BeginInit();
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
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 145);
            this.dockPanel1.Size = new System.Drawing.Size(730, 145);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.chkIsOnlyShowHasDiff);
            this.dockPanel1_Container.Controls.Add(this.datePD);
            this.dockPanel1_Container.Controls.Add(this.chkIsContainsUnPostedBill);
            this.dockPanel1_Container.Controls.Add(this.chkIsSizeVertical);
            this.dockPanel1_Container.Controls.Add(this.chkIsDiffAsPdSubStock);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblPDDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 118);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 19);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 53;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(301, 17);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(122, 20);
            this.bmsGoods.TabIndex = 27;
            // 
            // chkIsOnlyShowHasDiff
            // 
            this.chkIsOnlyShowHasDiff.Location = new System.Drawing.Point(534, 49);
            this.chkIsOnlyShowHasDiff.Name = "chkIsOnlyShowHasDiff";
            this.chkIsOnlyShowHasDiff.Properties.Caption = "只显示有差异的数据";
            this.chkIsOnlyShowHasDiff.Size = new System.Drawing.Size(163, 19);
            this.chkIsOnlyShowHasDiff.TabIndex = 24;
            // 
            // datePD
            // 
            this.datePD.EditValue = null;
            this.datePD.Location = new System.Drawing.Point(554, 17);
            this.datePD.Name = "datePD";
            this.datePD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.datePD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePD.Size = new System.Drawing.Size(143, 20);
            this.datePD.TabIndex = 19;
            // 
            // chkIsContainsUnPostedBill
            // 
            this.chkIsContainsUnPostedBill.Location = new System.Drawing.Point(373, 49);
            this.chkIsContainsUnPostedBill.Name = "chkIsContainsUnPostedBill";
            this.chkIsContainsUnPostedBill.Properties.Caption = "包含未审核的盘点单";
            this.chkIsContainsUnPostedBill.Size = new System.Drawing.Size(163, 19);
            this.chkIsContainsUnPostedBill.TabIndex = 23;
            // 
            // chkIsSizeVertical
            // 
            this.chkIsSizeVertical.Location = new System.Drawing.Point(278, 49);
            this.chkIsSizeVertical.Name = "chkIsSizeVertical";
            this.chkIsSizeVertical.Properties.Caption = "尺码竖排";
            this.chkIsSizeVertical.Size = new System.Drawing.Size(99, 19);
            this.chkIsSizeVertical.TabIndex = 22;
            // 
            // chkIsDiffAsPdSubStock
            // 
            this.chkIsDiffAsPdSubStock.EditValue = true;
            this.chkIsDiffAsPdSubStock.Location = new System.Drawing.Point(43, 49);
            this.chkIsDiffAsPdSubStock.Name = "chkIsDiffAsPdSubStock";
            this.chkIsDiffAsPdSubStock.Properties.Caption = "差异数显示为盘点数减去账面数";
            this.chkIsDiffAsPdSubStock.Size = new System.Drawing.Size(241, 19);
            this.chkIsDiffAsPdSubStock.TabIndex = 18;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(0, 77);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Location = new System.Drawing.Point(0, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Text;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 78);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(619, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblPDDate
            // 
            this.lblPDDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPDDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblPDDate.Location = new System.Drawing.Point(476, 17);
            this.lblPDDate.Name = "lblPDDate";
            this.lblPDDate.Size = new System.Drawing.Size(71, 24);
            this.lblPDDate.TabIndex = 8;
            this.lblPDDate.Text = "盘点日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(224, 16);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 145);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 309);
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
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click_1);
            // 
            // RptPDDiffCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "渠道盘点差异报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyShowHasDiff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContainsUnPostedBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiffAsPdSubStock.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
