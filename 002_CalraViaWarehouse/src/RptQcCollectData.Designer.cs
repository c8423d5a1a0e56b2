namespace CalraVia.Warehouse
{
    partial class RptQcCollectData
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
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.pemQcCode = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cetShowSize = new DevExpress.XtraEditors.CheckEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.QcDateEnd = new CalraVia.Component.DateEdit();
            this.QcDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.preReceiptDateEnd = new CalraVia.Component.DateEdit();
            this.preReceiptDateBegin = new CalraVia.Component.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pemQcCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cetShowSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("35f2a0e1-4899-4d86-9844-cb32ec726aff");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(902, 164);
            this.dockPanel1.Size = new System.Drawing.Size(902, 164);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.pemQcCode);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.cetShowSize);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.QcDateEnd);
            this.dockPanel1_Container.Controls.Add(this.QcDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.preReceiptDateEnd);
            this.dockPanel1_Container.Controls.Add(this.preReceiptDateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(894, 137);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(327, 8);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(171, 20);
            this.bmsWarehouse.TabIndex = 54;
            // 
            // pemQcCode
            // 
            this.pemQcCode.Caption = "";
            this.pemQcCode.Location = new System.Drawing.Point(575, 65);
            this.pemQcCode.Name = "pemQcCode";
            this.pemQcCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pemQcCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.pemQcCode.Size = new System.Drawing.Size(175, 20);
            this.pemQcCode.TabIndex = 74;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(573, 8);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(175, 20);
            this.bmsSupply.TabIndex = 53;
            // 
            // cetShowSize
            // 
            this.cetShowSize.Location = new System.Drawing.Point(760, 98);
            this.cetShowSize.Name = "cetShowSize";
            this.cetShowSize.Properties.Caption = "显示尺码";
            this.cetShowSize.Size = new System.Drawing.Size(75, 19);
            this.cetShowSize.TabIndex = 73;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(76, 8);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(178, 20);
            this.cTreCustomer.TabIndex = 55;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(504, 67);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(53, 21);
            this.labelControl3.TabIndex = 71;
            this.labelControl3.Text = "QC代码";
            // 
            // QcDateEnd
            // 
            this.QcDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.QcDateEnd.Checked = false;
            this.QcDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.QcDateEnd.Location = new System.Drawing.Point(327, 67);
            this.QcDateEnd.Name = "QcDateEnd";
            this.QcDateEnd.Size = new System.Drawing.Size(171, 22);
            this.QcDateEnd.TabIndex = 69;
            // 
            // QcDateBegin
            // 
            this.QcDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.QcDateBegin.Checked = false;
            this.QcDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.QcDateBegin.Location = new System.Drawing.Point(76, 67);
            this.QcDateBegin.Name = "QcDateBegin";
            this.QcDateBegin.Size = new System.Drawing.Size(178, 22);
            this.QcDateBegin.TabIndex = 70;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(11, 67);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(53, 21);
            this.labelControl1.TabIndex = 67;
            this.labelControl1.Text = "QC日期";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(276, 67);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(39, 21);
            this.labelControl2.TabIndex = 68;
            this.labelControl2.Text = "至";
            // 
            // preReceiptDateEnd
            // 
            this.preReceiptDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.preReceiptDateEnd.Checked = false;
            this.preReceiptDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.preReceiptDateEnd.Location = new System.Drawing.Point(327, 35);
            this.preReceiptDateEnd.Name = "preReceiptDateEnd";
            this.preReceiptDateEnd.Size = new System.Drawing.Size(171, 23);
            this.preReceiptDateEnd.TabIndex = 61;
            // 
            // preReceiptDateBegin
            // 
            this.preReceiptDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.preReceiptDateBegin.Checked = false;
            this.preReceiptDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.preReceiptDateBegin.Location = new System.Drawing.Point(76, 35);
            this.preReceiptDateBegin.Name = "preReceiptDateBegin";
            this.preReceiptDateBegin.Size = new System.Drawing.Size(178, 23);
            this.preReceiptDateBegin.TabIndex = 62;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(11, 34);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(53, 24);
            this.lblBeginDate.TabIndex = 59;
            this.lblBeginDate.Text = "预收日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(276, 34);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(39, 24);
            this.lblEndDate.TabIndex = 60;
            this.lblEndDate.Text = "至";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(515, 9);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(42, 16);
            this.lblSupply.TabIndex = 57;
            this.lblSupply.Text = "供应商";
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(287, 9);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(28, 16);
            this.lblWarehouse.TabIndex = 55;
            this.lblWarehouse.Text = "仓库";
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(574, 36);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = false;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(179, 21);
            this.pemGoods.TabIndex = 54;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(518, 38);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(39, 16);
            this.lblGoods.TabIndex = 53;
            this.lblGoods.Text = "货号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(76, 96);
            this.popupEditE1.Module = "RptQcCollectData";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(678, 21);
            this.popupEditE1.TabIndex = 51;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(25, 96);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(39, 16);
            this.lblOutput.TabIndex = 52;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(25, 9);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(39, 16);
            this.lblCustomer.TabIndex = 49;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 164);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(902, 304);
            this.queryPanel1.TabIndex = 4;
            // 
            // RptQcCollectData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 468);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptQcCollectData";
            this.Text = "质量检测汇总报告";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pemQcCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cetShowSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private CalraVia.Component.DateEdit preReceiptDateEnd;
        private CalraVia.Component.DateEdit preReceiptDateBegin;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CalraVia.Component.DateEdit QcDateEnd;
        private CalraVia.Component.DateEdit QcDateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CheckEdit cetShowSize;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect pemQcCode;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
    }
}
