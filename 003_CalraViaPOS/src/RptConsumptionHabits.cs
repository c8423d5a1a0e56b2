/*
 * A report form for member consumption cycles and habits: it gathers filter choices, sends them to
 * a report service, and shows the returned table in a grid. The constructor runs
 * InitializeComponent to build the controls, then initialize, then sets export visibility from a
 * module right. initialize localizes captions, wires the Query button, fills the output-item
 * picker and sets up the VIP multi-select. On Query, getConditonDataSet packs each filter into a
 * named DataTable. If the result holds a "ReportData" table, it is bound to the grid and a few
 * columns get average summaries.
 */
namespace CalraVia.POS
{
    using Dorvitec.Generic;
    using CalraVia.Component;
    using CalraVia.Define;
    using CalraVia.Generic;
    using CalraVia.Warehouse;
    using Torvoza.Common;
    using Torvoza.Controls;
    using Torvoza.Eip;
    using DorvitecControls;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.BandedGrid;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// 会员消费周期和习惯报表
    /// </summary>
    public class RptConsumptionHabits : XtraForm
    {
        /// <summary>
        /// One key reused as the locale key, the saved-output-item key, the report module sent to
        /// the service, the condition DataSet name and the form Name, so changing it affects all of
        /// them.
        /// </summary>
        const string Module_Name = "RptConsumptionHabits";
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private CustomerTreeButtonEdit bmsCustomer;
        private ReportQueryPanel queryPanel1;
        private LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private LabelControl lblCustomer;
        private LabelControl lblVip;
        private CheckBox IncludeLoseCard;
        private LabelControl lbldateBegin;
        private CalraVia.Component.DateEdit dateBegin;
        private LabelControl lbldateEnd;
        private CalraVia.Component.DateEdit dateEnd;
        private ButtonEditMultiSelect bmsVip;
        /// <summary>
        /// Holds the maximum size count fetched from the web service in initialize; it starts at 0
        /// until then.
        /// </summary>
        private int _SizeCount;
        private IContainer components = null;

        public RptConsumptionHabits()
        {
            this._SizeCount = 0;
            this.InitializeComponent();
            this.initialize();
            // Runs after initialize and replaces the designer value of true, so export shows only
            // when the operator has the "AllowToExcel" right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void locale()
        {
            PropertyCollection localeStrings = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            this._SizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();
            this.locale();
            bmsCustomer.UseCurrentShopWhenPos = true;
            // Called with true here; the Query handler calls it again with false before the dates
            // are read.
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            BusinessControlComm.InitVipMultiSelectControl(this.bmsVip, (DataSet)null, true, false, false, true);
        }

        /// <summary>
        /// Builds the full list of output items, then moves each previously saved item into a
        /// second table. DataTable1 ends up with the unselected items and DataTable2 with the
        /// selected ones. For example, if two saved rows match two IDs, those two rows move and the
        /// rest stay. Saved captions with no matching ID are skipped.
        /// </summary>
        private void initializeExportItem()
        {
            System.Data.DataTable outputItemTable = ConditionGeneric.CreateOutItemTable();
            // Sets a shared static value before any items are added.
            DecimalPalces.Discount_DecimalPlaces = 2;
            ConditionGeneric.OutItemAdd(outputItemTable, "等级折扣", "t5.Discount", true, true);
            ConditionGeneric.OutItemAddVIPItem(outputItemTable, "v.", "VIP资料");
            ConditionGeneric.OutItemAdd(outputItemTable, "VIP发卡店铺简称","CV.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(outputItemTable, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(outputItemTable, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(outputItemTable, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");
            // Clone copies only the schema, so the selected-items table starts empty with the same
            // columns.
            DataTable table2 = outputItemTable.Clone();
            DataTable savedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            IEnumerator enumerator = savedOutItem.Rows.GetEnumerator();
            while (enumerator.MoveNext())
            {
                DataRow current = (DataRow)enumerator.Current;
                DataRow[] rowArray = outputItemTable.Select(string.Format("ID = '{0}'", new object[] { current["Caption"].ToString() }));
                if (rowArray.Length != 0)
                {
                    DataRow row = rowArray[0];
                    // Copying first and then removing moves the row, so each item appears in only
                    // one of the two lists.
                    table2.ImportRow(row);
                    outputItemTable.Rows.Remove(row);
                }
            }
            this.popupEditE1.DataTable1 = outputItemTable;
            this.popupEditE1.DataTable2 = table2;
        }

        /// <summary>
        /// Each filter goes into its own named table. Optional filters are left out when unset, but
        /// IncludeLoseCard and OutItem are always present.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet set = new DataSet(Module_Name);
            if (this.bmsCustomer.SelectData != null)
            {
                // Copied because a DataTable can belong to only one DataSet, and because later
                // control edits must not change what is sent.
                DataTable table3 = this.bmsCustomer.SelectData.Copy();
                table3.TableName = "CustomerFilter";
                set.Tables.Add(table3);
            }
            if (this.bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table2 = this.bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                table2.TableName = "CustomerVipFilter";
                set.Tables.Add(table2);
            }

            // In shop mode, the current shop ID is always added as a Customer_ID filter, on top of
            // any customer selection.
            if (GlobalObject.VersionMode == VersionMode.Shop)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "Customer_ID", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);
            }
            if (this.dateBegin.Checked)
            {
                // Dates are sent as yyyy-MM-dd, so 10 March 2008 becomes "2008-03-10". An
                // unchecked date sends no bound at all.
                ConditionGeneric.AppendOtherFilterTable(set, "DateBegin", this.dateBegin.DateTime.ToString("yyyy-MM-dd"));
            }
            if (this.dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(set, "DateEnd", this.dateEnd.DateTime.ToString("yyyy-MM-dd"));
            }
            ConditionGeneric.AppendOtherFilterTable(set, "IncludeLoseCard", this.IncludeLoseCard.Checked ? "1" : "0");

            DataTable table = this.popupEditE1.ResultValue.Copy();
            table.TableName = "OutItem";
            set.Tables.Add(table);
            // Marks every row unchanged before the set is passed to the service.
            set.AcceptChanges();
            return set;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            WaitDialogForm form = null;
            try
            {
                ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);
                form = new WaitDialogForm();
                form.Caption = "正在统计数据......";
                DataSet conditonDataSet = this.getConditonDataSet();
                DataSet rptData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonDataSet, ReportHelper.Operator);
                // If the result has no "ReportData" table, the grid keeps whatever it showed
                // before.
                if (rptData.Tables["ReportData"] != null)
                {
                    this.queryPanel1.GridControl.DataSource = rptData.Tables["ReportData"];
                    // These columns are kept out of the default summaries. The two per-ticket
                    // columns then average instead of totalling, with the item count shown to 2
                    // decimals and the amount to 3.
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("年龄");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("周期");
                    this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均折扣");
                    ((GridColumn)((BandedGridView)this.queryPanel1.GridControl.GridView).Columns["本期单票件数"]).SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
                    ((GridColumn)((BandedGridView)this.queryPanel1.GridControl.GridView).Columns["本期单票件数"]).SummaryItem.DisplayFormat = "{0:N2}";
                    ((GridColumn)((BandedGridView)this.queryPanel1.GridControl.GridView).Columns["本期单票金额"]).SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Average;
                    ((GridColumn)((BandedGridView)this.queryPanel1.GridControl.GridView).Columns["本期单票金额"]).SummaryItem.DisplayFormat = "{0:N3}";
                }
                form.Caption = "完成";
            }
            finally
            {
                // The null check covers a failure in SetDateTimeControl or the dialog constructor
                // before form is assigned; otherwise the dialog always closes, even if the service
                // call throws.
                if (form != null)
                {
                    form.Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: each BeginInit and SuspendLayout here is matched by EndInit and
        /// ResumeLayout at the end. The form title, dockPanel1 and lblOutput texts set here are
        /// overwritten by locale when initialize runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DockManager();
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.IncludeLoseCard = new CheckBox();
            this.lbldateBegin = new LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lbldateEnd = new LabelControl();
            this.lblVip = new LabelControl();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblCustomer = new LabelControl();
            this.lblOutput = new LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.bmsCustomer = new CustomerTreeButtonEdit();
            this.queryPanel1 = new ReportQueryPanel();
            this.bmsVip = new ButtonEditMultiSelect();
            ((ISupportInitialize)this.dockManager1).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((ISupportInitialize)this.bmsCustomer.Properties).BeginInit();
            ((ISupportInitialize)this.bmsVip.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DockPanel[] { this.dockPanel1 });
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DockingStyle.Top;
            this.dockPanel1.ID = new Guid("2494f9d6-bcf0-4e43-a160-2b614b75f392");
            this.dockPanel1.Location = new Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new Size(730, 160);
            this.dockPanel1.Size = new Size(730, 160);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.IncludeLoseCard);
            this.dockPanel1_Container.Controls.Add(this.lbldateBegin);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lbldateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.bmsCustomer);
            this.dockPanel1_Container.Location = new Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new Size(722, 133);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // IncludeLoseCard
            // 
            this.IncludeLoseCard.AutoSize = true;
            this.IncludeLoseCard.Location = new Point(491, 22);
            this.IncludeLoseCard.Name = "IncludeLoseCard";
            this.IncludeLoseCard.Size = new Size(86, 18);
            this.IncludeLoseCard.TabIndex = 100;
            this.IncludeLoseCard.Text = "包含失效卡";
            this.IncludeLoseCard.UseVisualStyleBackColor = true;
            // 
            // lbldateBegin
            // 
            this.lbldateBegin.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lbldateBegin.Location = new Point(7, 60);
            this.lbldateBegin.Name = "lbldateBegin";
            this.lbldateBegin.Size = new Size(52, 14);
            this.lbldateBegin.TabIndex = 99;
            this.lbldateBegin.Text = "开始日期:";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new Point(65, 54);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new Size(144, 27);
            this.dateBegin.TabIndex = 98;
            // 
            // lbldateEnd
            // 
            this.lbldateEnd.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lbldateEnd.Location = new Point(240, 60);
            this.lbldateEnd.Name = "lbldateEnd";
            this.lbldateEnd.Size = new Size(52, 14);
            this.lbldateEnd.TabIndex = 97;
            this.lbldateEnd.Text = "截止日期:";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblVip.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblVip.Location = new Point(28, 16);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new Size(29, 24);
            this.lblVip.TabIndex = 96;
            this.lblVip.Text = "VIP:";
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new Point(302, 54);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new Size(143, 27);
            this.dateEnd.TabIndex = 96;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblCustomer.Location = new Point(241, 21);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new Size(52, 14);
            this.lblCustomer.TabIndex = 93;
            this.lblCustomer.Text = "渠道编号:";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOutput.Location = new Point(13, 96);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new Size(46, 24);
            this.lblOutput.TabIndex = 15;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(65, 96);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(614, 24);
            this.popupEditE1.TabIndex = 14;
            // 
            // bmsCustomer
            // 
            this.bmsCustomer.EditValue = "";
            this.bmsCustomer.IsByCustomerGroup = false;
            this.bmsCustomer.Location = new Point(303, 18);
            this.bmsCustomer.Name = "bmsCustomer";
            this.bmsCustomer.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsCustomer.Properties.ReadOnly = true;
            this.bmsCustomer.SelectData = null;
            this.bmsCustomer.Size = new Size(143, 20);
            this.bmsCustomer.TabIndex = 4;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 160);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(730, 294);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new Point(66, 20);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
            this.bmsVip.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            this.bmsVip.Size = new Size(143, 20);
            this.bmsVip.TabIndex = 101;
            // 
            // RptConsumptionHabits
            // 
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "会员消费周期和习惯分析报表";
            ((ISupportInitialize)this.dockManager1).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((ISupportInitialize)this.bmsCustomer.Properties).EndInit();
            ((ISupportInitialize)this.bmsVip.Properties).EndInit();
            this.ResumeLayout(false);
        }
    }
}
