namespace CalraVia.POS
{
    partial class Rpt_CustomerDaliy
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Torvoza.Eip.Controls.ButtonEditSelect();
            this.deTo = new Dorvitec.Windows.DateEditDorvitec();
            this.deFrom = new Dorvitec.Windows.DateEditDorvitec();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.gridControlEx2 = new CalraVia.Component.GridControlEx();
            this.btnInquire = new Dorvitec.Windows.ButtonDorvitec();
            this.btnExport = new Dorvitec.Windows.ButtonDorvitec();
            this.btnClose = new Dorvitec.Windows.ButtonDorvitec();
            this.gridControlEx1 = new DorvitecControls.DorvitecGridControl();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(806, 70);
            this.dockPanel1.Size = new System.Drawing.Size(806, 70);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.deTo);
            this.dockPanel1_Container.Controls.Add(this.deFrom);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(798, 43);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllowShutOut = true;
            this.cTreCustomer.Caption = "货品条件选择";
            this.cTreCustomer.FormSelect = null;
            this.cTreCustomer.IsSingleSelect = false;
            this.cTreCustomer.Location = new System.Drawing.Point(65, 6);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Size = new System.Drawing.Size(130, 20);
            this.cTreCustomer.TabIndex = 23;
            this.cTreCustomer.ToolTipTitle = "条件";
            // 
            // deTo
            // 
            this.deTo.EditValue = new System.DateTime(2007, 11, 5, 0, 0, 0, 0);
            this.deTo.Location = new System.Drawing.Point(655, 6);
            this.deTo.Name = "deTo";
            this.deTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deTo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deTo.Properties.ShowToday = false;
            this.deTo.Size = new System.Drawing.Size(130, 20);
            this.deTo.TabIndex = 22;
            // 
            // deFrom
            // 
            this.deFrom.EditValue = new System.DateTime(2007, 11, 5, 0, 0, 0, 0);
            this.deFrom.Location = new System.Drawing.Point(449, 6);
            this.deFrom.Name = "deFrom";
            this.deFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.deFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deFrom.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.deFrom.Properties.ShowToday = false;
            this.deFrom.Size = new System.Drawing.Size(130, 20);
            this.deFrom.TabIndex = 21;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(3, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(58, 24);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "渠道编号";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(388, 4);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(56, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(585, 4);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(65, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // gridControlEx2
            // 
            this.gridControlEx2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlEx2.ClearZero = true;
            this.gridControlEx2.DataSource = null;
            this.gridControlEx2.ExceptClearZeroColumns = "";
            this.gridControlEx2.ExceptGroupSummaryColumns = "公司计划成本价,";
            this.gridControlEx2.GoodsNo = "";
            this.gridControlEx2.GoodsNoFieldName = "货号";
            this.gridControlEx2.GoodsTable = "";
            this.gridControlEx2.HeaderGroupSeparation = '$';
            this.gridControlEx2.Location = new System.Drawing.Point(0, 331);
            this.gridControlEx2.Name = "gridControlEx2";
            this.gridControlEx2.NeedHeaderGroup = true;
            this.gridControlEx2.NeedSummary = true;
            this.gridControlEx2.Size = new System.Drawing.Size(806, 136);
            this.gridControlEx2.SizeCount = 0;
            this.gridControlEx2.SizeList = null;
            this.gridControlEx2.TabIndex = 65;
            // 
            // btnInquire
            // 
            this.btnInquire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnInquire.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnInquire.Appearance.Options.UseForeColor = true;
            this.btnInquire.ButtonName = "";
            this.btnInquire.Location = new System.Drawing.Point(617, 474);
            this.btnInquire.Name = "btnInquire";
            this.btnInquire.Size = new System.Drawing.Size(87, 29);
            this.btnInquire.TabIndex = 66;
            this.btnInquire.Text = "统计";
            this.btnInquire.Click += new System.EventHandler(this.btnInquire_Click);
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnExport.Appearance.Options.UseForeColor = true;
            this.btnExport.ButtonName = "";
            this.btnExport.Location = new System.Drawing.Point(523, 474);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(87, 29);
            this.btnExport.TabIndex = 66;
            this.btnExport.Text = "导出";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.btnClose.Appearance.Options.UseForeColor = true;
            this.btnClose.ButtonName = "";
            this.btnClose.Location = new System.Drawing.Point(712, 474);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(87, 29);
            this.btnClose.TabIndex = 66;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gridControlEx1
            // 
            this.gridControlEx1.AloneWhenEmptyBand = false;
            this.gridControlEx1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlEx1.BandedSeparator = '$';
            this.gridControlEx1.DataSource = null;
            this.gridControlEx1.IgnoreGroupHeaderWhenExport = false;
            this.gridControlEx1.IgnoreZeroToEmpty = false;
            this.gridControlEx1.IsFilterCheckedListMode = false;
            this.gridControlEx1.Local = "zh";
            this.gridControlEx1.Location = new System.Drawing.Point(0, 72);
            this.gridControlEx1.Name = "gridControlEx1";
            this.gridControlEx1.NotAutoFitColumns = false;
            this.gridControlEx1.ShowGridHelperControl = false;
            this.gridControlEx1.ShowProgressBar = false;
            this.gridControlEx1.Size = new System.Drawing.Size(806, 253);
            this.gridControlEx1.SizeClassFieldName = "Size_Class";
            this.gridControlEx1.SizeMinWidth = 50;
            this.gridControlEx1.SizeTable = null;
            this.gridControlEx1.TabIndex = 68;
            this.gridControlEx1.UseCustomSummary = false;
            this.gridControlEx1.UseDefaultExcludedSummaryColumns = true;
            this.gridControlEx1.XlsExportTitle = null;
            this.gridControlEx1.XlsSheetName = "Sheet1";
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(241, 6);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(130, 20);
            this.bmsGoods.TabIndex = 26;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(201, 4);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(36, 24);
            this.lblGoods.TabIndex = 25;
            this.lblGoods.Text = "货号";
            // 
            // Rpt_CustomerDaliy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 509);
            this.Controls.Add(this.gridControlEx1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnInquire);
            this.Controls.Add(this.gridControlEx2);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_CustomerDaliy";
            this.Text = "渠道日报表";
            this.Load += new System.EventHandler(this.Rpt_CustomerDaliy_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dorvitec.Windows.DateEditDorvitec deTo;
        private Dorvitec.Windows.DateEditDorvitec deFrom;
        private CalraVia.Component.GridControlEx gridControlEx2;
        private Dorvitec.Windows.ButtonDorvitec btnClose;
        private Dorvitec.Windows.ButtonDorvitec btnExport;
        private Dorvitec.Windows.ButtonDorvitec btnInquire;
        private Torvoza.Eip.Controls.ButtonEditSelect cTreCustomer;
        private DorvitecControls.DorvitecGridControl gridControlEx1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods;
    }
}
