/*
 * A monthly sales report form that takes a customer selection, a goods selection, a month range
 * and a chosen list of output columns, and shows the result rows in the query panel's grid. The
 * constructor builds the controls and gates the export button. The Load event runs initialize,
 * which localizes captions, builds the two output-column lists and only then wires the query
 * button. A query click checks that output columns are chosen, packs every filter into a DataSet,
 * sends it with the module name to the report service and binds the returned "ReportData" table to
 * the grid.
 */
namespace CalraVia.Warehouse
{
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using Dorvitec.Generic;
    using CalraVia.Component;
    using CalraVia.Define;
    using CalraVia.Generic;
    using Torvoza.Controls;
    using Torvoza.Eip;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using DateEdit = DevExpress.XtraEditors.DateEdit;

    public class Rptyxsgz : XtraForm
    {
        private const string Module_Name = "Rptyxsgz";
        private ButtonEditMultiSelect bmsGoods;
        private IContainer components = null;
        private CustomerTreeButtonEdit cTreCustomer;
        private DateEdit dateEnd;
        private DateEdit dateBegin;
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private LabelControl lblBeginDate;
        private LabelControl lblOutput;
        private LabelControl lblEndDate;
        private LabelControl lblGoods;
        private LabelControl lblCustomer;
        private PopupEditE popupEditE1;
        private DorvitecControls.ReportQueryPanel queryPanel1;

        public Rptyxsgz()
        {
            this.InitializeComponent();
            // Must come after InitializeComponent, which sets ExportButtonVisible to true; here it
            // is reset so export shows only for operators holding the "AllowToExcel" module right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Each filter table is a copy, so renaming it and adding it to this set leaves the
        /// control's own table untouched. Customer and goods filters are added only when a
        /// selection exists; the dates and OutItem tables are always added.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet set = new DataSet("Rptyxsgz");
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable table = this.cTreCustomer.SelectData.Copy();
                table.TableName = "CustomerFilter";
                set.Tables.Add(table);
            }
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table2 = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table2.TableName = "GoodsFilter";
                set.Tables.Add(table2);
            }
            // The begin date is snapped to the first day of its month, so any day in March becomes
            // 1 March.
            DateTime dateTime = this.dateBegin.DateTime;
            DateTime monthStart = Convert.ToDateTime(dateTime.ToString("yyyy-MM") + "-01");
            ConditionGeneric.AppendOtherFilterTable(set, "DateBegin", monthStart.ToShortDateString());
            // The end date is moved to the last day of its month: any day in February plus one
            // month lands in March, snapping gives 1 March, and minus one day gives 28 or 29
            // February as the year requires.
            dateTime = this.dateEnd.DateTime;
            dateTime = dateTime.AddMonths(1);
            dateTime = Convert.ToDateTime(dateTime.ToString("yyyy-MM") + "-01");
            DateTime monthEnd = dateTime.AddDays(-1.0);
            ConditionGeneric.AppendOtherFilterTable(set, "DateEnd", monthEnd.ToShortDateString());
            // Requires a non-null ResultValue; QueryButtonPanel_QueryClick checks this before
            // calling.
            DataTable table3 = ((DataTable) this.popupEditE1.ResultValue).Copy();
            table3.TableName = "OutItem";
            set.Tables.Add(table3);
            // Commits every row so the tables carry no Added row state when sent.
            set.AcceptChanges();
            return set;
        }

        /// <summary>
        /// Runs from Load rather than the constructor. QueryClick is wired here, so no query can
        /// run before the output lists exist.
        /// </summary>
        private void initialize()
        {
            this.locale();
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = "Rptyxsgz";
            this.initializeExportItem();
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }

        /// <summary>
        /// Builds the catalog of output columns, each pairing a caption with a column expression.
        /// The amount columns are added only when the operator holds the matching browse right.
        /// Rows named in the operator's saved output list then move, in saved order, from the
        /// available table to the selected table. The two tables become the picker's two lists.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable outItems = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItems, "店铺编号", "a.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(outItems, "店铺简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(outItems, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(outItems, "品名", "g.goods_name", true, true);
            ConditionGeneric.OutItemAdd(outItems, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(outItems, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(outItems, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(outItems, "数量", "#数量#", false, false);
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(outItems, "渠道吊牌额", "#渠道吊牌额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(outItems, "生意额", "#生意额#", false, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(outItems, "零售额", "#零售额#", false, false);
            }
            ConditionGeneric.OutItemAdd(outItems, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(outItems, "原折让额", "sum(a.Pre_DiscountPriceAmount)", true, false);
            ConditionGeneric.OutItemAddCustItem(outItems, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(outItems, "g.", "货品资料");
            DataTable table2 = outItems.Clone();
            DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, "Rptyxsgz");
            foreach (DataRow row2 in savedOutItem.Rows)
            {
                // A saved caption with no match, such as a column whose right the operator lacks,
                // is skipped. Removing each matched row keeps an item in only one list, and a
                // duplicate saved caption finds nothing the second time.
                DataRow[] rowArray = outItems.Select(string.Format("ID = '{0}'", row2["Caption"].ToString()));
                if (rowArray.Length != 0)
                {
                    DataRow row = rowArray[0];
                    table2.ImportRow(row);
                    outItems.Rows.Remove(row);
                }
            }
            this.popupEditE1.DataTable1 = outItems;
            this.popupEditE1.DataTable2 = table2;
        }

        /// <summary>
        /// A null or empty output selection gives the same prompt and refocuses the picker. Any
        /// exception from building conditions, fetching or binding is shown as a message, and the
        /// grid keeps its earlier data.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (this.popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                }
                else if (((DataTable) this.popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                }
                else
                {
                    ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);
                    DataSet conditonDataSet = this.getConditonDataSet();
                    DataSet rptData = Torvoza.Fgs.Agent.Report.GetRptData("Rptyxsgz", conditonDataSet, ReportHelper.Operator);
                    // Cleared on each query so header lines from earlier queries do not pile up in
                    // exported files.
                    this.queryPanel1.GridControl.XlsHeader.Clear();
                    this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", this.cTreCustomer.Text, this.bmsGoods.Text));
                    this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Text, this.dateEnd.Text));
                    // When no tables come back, the grid keeps its old source. If tables come back
                    // without one named "ReportData", the name lookup returns null and the grid is
                    // emptied.
                    if (rptData.Tables.Count > 0)
                    {
                        this.queryPanel1.GridControl.DataSource = rptData.Tables["ReportData"];
                    }
                }
            }
            catch (Exception exception)
            {
                XtraMessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter dock panel is 0x8b pixels high, which matches the query panel's top offset;
        /// the query panel fills the rest. Both date editors display, edit and mask only year and
        /// month, which fits the month snapping in getConditonDataSet.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.dateEnd = new DateEdit();
            this.dateBegin = new DateEdit();
            this.lblBeginDate = new LabelControl();
            this.lblEndDate = new LabelControl();
            this.lblGoods = new LabelControl();
            this.lblOutput = new LabelControl();
            this.lblCustomer = new LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsGoods = new ButtonEditMultiSelect();
            this.cTreCustomer = new CustomerTreeButtonEdit();
            this.dockManager1.BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dateEnd.Properties.VistaTimeProperties.BeginInit();
            this.dateEnd.Properties.BeginInit();
            this.dateBegin.Properties.VistaTimeProperties.BeginInit();
            this.dateBegin.Properties.BeginInit();
            this.bmsGoods.Properties.BeginInit();
            this.cTreCustomer.Properties.BeginInit();
            base.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] { this.dockPanel1 });
            this.dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new Size(730, 0x8b);
            this.dockPanel1.Text = "过滤条件";
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new Point(3, 0x19);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(0x2d4, 0x6f);
            this.dockPanel1_Container.TabIndex = 0;
            this.dateEnd.EditValue = new DateTime(0x7d8, 7, 0x18, 10, 6, 0x34, 0x2de);
            this.dateEnd.Location = new Point(0x133, 0x2d);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateEnd.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dateEnd.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateEnd.Properties.EditFormat.FormatString = "yyyy-MM";
            this.dateEnd.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateEnd.Properties.Mask.EditMask = "yyyy-MM";
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateEnd.Size = new Size(0x8f, 0x15);
            this.dateEnd.TabIndex = 0x19;
            this.dateBegin.EditValue = new DateTime(0x7d8, 7, 0x18, 10, 6, 0x34, 0x2de);
            this.dateBegin.Location = new Point(0x4e, 0x2d);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
            this.dateBegin.Properties.DisplayFormat.FormatString = "yyyy-MM";
            this.dateBegin.Properties.DisplayFormat.FormatType = FormatType.DateTime;
            this.dateBegin.Properties.EditFormat.FormatString = "yyyy-MM";
            this.dateBegin.Properties.EditFormat.FormatType = FormatType.DateTime;
            this.dateBegin.Properties.Mask.EditMask = "yyyy-MM";
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.dateBegin.Size = new Size(0x8f, 0x15);
            this.dateBegin.TabIndex = 0x18;
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new Point(0, 0x2d);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new Size(0x47, 0x18);
            this.lblBeginDate.TabIndex = 0x16;
            this.lblBeginDate.Text = "开始日期";
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblEndDate.Location = new Point(0xe5, 0x2d);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new Size(0x47, 0x18);
            this.lblEndDate.TabIndex = 0x17;
            this.lblEndDate.Text = "截止日期";
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblGoods.Location = new Point(230, 14);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new Size(70, 0x1c);
            this.lblGoods.TabIndex = 0x13;
            this.lblGoods.Text = "货号";
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOutput.Location = new Point(0, 0x4c);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(0x47, 0x18);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCustomer.Location = new Point(3, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(0x47, 0x18);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = ReportHelper.DataValueType.IntUid;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(0x4e, 0x4c);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(600, 0x18);
            this.popupEditE1.TabIndex = 15;
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 0x8b);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(730, 0x13b);
            this.queryPanel1.TabIndex = 1;
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new Point(0x132, 0x10);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsGoods.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new Size(0x8f, 0x15);
            this.bmsGoods.TabIndex = 0x35;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new Point(0x4e, 0x11);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new Size(0x8f, 0x15);
            this.cTreCustomer.TabIndex = 0x36;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(730, 0x1c6);
            base.Controls.Add(this.queryPanel1);
            base.Controls.Add(this.dockPanel1);
            base.Name = "Rptyxsgz";
            this.Text = "月销售跟踪报表";
            base.Load += new EventHandler(this.RptStock_Load);
            this.dockManager1.EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dateEnd.Properties.VistaTimeProperties.EndInit();
            this.dateEnd.Properties.EndInit();
            this.dateBegin.Properties.VistaTimeProperties.EndInit();
            this.dateBegin.Properties.EndInit();
            this.bmsGoods.Properties.EndInit();
            this.cTreCustomer.Properties.EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Each lookup is passed the current designer text as its fallback, so a missing locale
        /// entry keeps the built-in caption.
        /// </summary>
        private void locale()
        {
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rptyxsgz");
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
        }

        /// <summary>
        /// Defers all setup to form load through initialize.
        /// </summary>
        private void RptStock_Load(object sender, EventArgs e)
        {
            this.initialize();
        }

    }
}
