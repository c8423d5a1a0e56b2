/*
 * A report form collects a customer selection and a date range, fetches report data by the name
 * "Rptshikebiao" and shows it in a grid panel. The constructor builds the controls, repoints the
 * customer picker's module and shows the export button only when the user holds the "AllowToExcel"
 * right. On Load, captions are localised, the dates get defaults and the query handler is
 * attached. A query packs the filters into a DataSet, writes two export header lines and binds the
 * returned "ReportData" table. Errors are shown in a message box and do not propagate.
 */
namespace CalraVia.Warehouse
{
    using Component;
    using DevExpress.Utils;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using CalraVia.Define;
    using CalraVia.Generic;
    using DorvitecControls;
    using Dorvitec.Generic;
    using Dorvitec.Windows;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DateEdit = DevExpress.XtraEditors.DateEdit;

    public class Rptshikebiao : XtraForm
    {
        private const string _Module_Name = "Rptshikebiao";
        private IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DateEdit dateEnd;
        private DateEdit dateBegin;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private LabelControl lblCustomer;
        private PopupEditM2 pemCustomer;
        private ReportQueryPanel queryPanel1;

        public Rptshikebiao()
        {
            this.InitializeComponent();
            // Must follow InitializeComponent, which sets the module to "Customer2"; placed
            // earlier, this value would be overwritten.
            this.pemCustomer.Module = "AllCustomer";
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private DataSet getConditonDataSet()
        {
            // The DataSet name and each table name are how the filters are passed to GetRptData.
            DataSet set = new DataSet("Rptshikebiao");
            // With no customer chosen, no CustomerFilter table is added; both dates are always
            // appended.
            if (this.pemCustomer.ResultValue != null)
            {
                // A DataTable can belong to only one DataSet, so a copy is added rather than the
                // picker's own table.
                DataTable table = ((DataTable) this.pemCustomer.ResultValue).Copy();
                table.TableName = "CustomerFilter";
                set.Tables.Add(table);
            }
            // Dates travel as the editors' display text, so their format follows the editor's
            // display format.
            ConditionGeneric.AppendOtherFilterTable(set, "DateBegin", this.dateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(set, "DateEnd", this.dateEnd.Text);
            set.AcceptChanges();
            return set;
        }

        private void initialize()
        {
            this.locale();
            // AddMonths clamps to month length: a today of 31 March gives 28 or 29 February as the
            // start.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateEnd.DateTime = DateTime.Today;
            // The handler is attached only here, so queries run only after Load.
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
        }

        private void locale()
        {
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rptshikebiao");
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, this.pemCustomer.Caption);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet conditonDataSet = this.getConditonDataSet();
                DataSet rptData = Torvoza.Fgs.Agent.Report.GetRptData("Rptshikebiao", conditonDataSet, ReportHelper.Operator);
                // Cleared first so header lines from earlier queries do not pile up.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}", this.pemCustomer.EditText));
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", this.dateBegin.Text, this.dateEnd.Text));
                // With no tables, the grid keeps its previous data. A missing "ReportData" table
                // yields null from the name indexer, which empties the grid.
                if (rptData.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = rptData.Tables["ReportData"];
                }
            }
            catch (Exception exception)
            {
                // On failure the message is shown and the grid keeps whatever it last displayed.
                XtraMessageBox.Show(exception.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Rptshikebiao_Load(object sender, EventArgs e)
        {
            this.initialize();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.dockManager1.BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dateEnd.Properties.VistaTimeProperties.BeginInit();
            this.dateEnd.Properties.BeginInit();
            this.dateBegin.Properties.VistaTimeProperties.BeginInit();
            this.dateBegin.Properties.BeginInit();
            base.SuspendLayout();
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanel1 });
            this.dockManager1.TopZIndexControls.AddRange(new string[] { "DevExpress.XtraBars.BarDockControl", "System.Windows.Forms.StatusBar", "DevExpress.XtraBars.Ribbon.RibbonStatusBar", "DevExpress.XtraBars.Ribbon.RibbonControl" });
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(626, 72);
            this.dockPanel1.Text = "过滤条件";
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 0x19);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(620, 0x2c);
            this.dockPanel1_Container.TabIndex = 0;
            this.dateEnd.EditValue = null;
            this.dateEnd.Location = new System.Drawing.Point(0x1d4, 15);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dateEnd.Size = new System.Drawing.Size(0x7b, 0x15);
            this.dateEnd.TabIndex = 0x17;
            this.dateBegin.EditValue = null;
            this.dateBegin.Location = new System.Drawing.Point(0x110, 15);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.dateBegin.Size = new System.Drawing.Size(0x7b, 0x15);
            this.dateBegin.TabIndex = 0x16;
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0xcd, 15);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(0x3d, 0x15);
            this.lblBeginDate.TabIndex = 20;
            this.lblBeginDate.Text = "开始日期";
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(0x191, 15);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(0x3d, 0x15);
            this.lblEndDate.TabIndex = 0x15;
            this.lblEndDate.Text = "截止日期";
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 15);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(0x3d, 0x15);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            this.pemCustomer.Caption = "渠道选择";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = ReportHelper.DataValueType.Primary;
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(0x43, 15);
            this.pemCustomer.Module = "Customer2";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(0x7b, 0x15);
            this.pemCustomer.TabIndex = 14;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.Location = new System.Drawing.Point(0, 0x48);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.Size = new System.Drawing.Size(0x272, 0x13d);
            this.queryPanel1.TabIndex = 1;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x272, 0x185);
            base.Controls.Add(this.queryPanel1);
            base.Controls.Add(this.dockPanel1);
            base.Name = "Rptshikebiao";
            this.Text = "时效表";
            base.Load += new EventHandler(this.Rptshikebiao_Load);
            this.dockManager1.EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dateEnd.Properties.VistaTimeProperties.EndInit();
            this.dateEnd.Properties.EndInit();
            this.dateBegin.Properties.VistaTimeProperties.EndInit();
            this.dateBegin.Properties.EndInit();
            base.ResumeLayout(false);
        }
    }
}
