namespace CalraVia.Warehouse
{
    partial class RptPurchasePerformance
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.txtManual_ID = new DevExpress.XtraEditors.TextEdit();
            this.txtBillID = new DevExpress.XtraEditors.TextEdit();
            this.lblManual_ID = new DevExpress.XtraEditors.LabelControl();
            this.deEndDeliver_Date = new CalraVia.Component.DateEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblBillId = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.deBeginDeliver_Date = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblDeliver_Date = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 192);
            this.dockPanel1.Size = new System.Drawing.Size(730, 192);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.txtManual_ID);
            this.dockPanel1_Container.Controls.Add(this.txtBillID);
            this.dockPanel1_Container.Controls.Add(this.lblManual_ID);
            this.dockPanel1_Container.Controls.Add(this.deEndDeliver_Date);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblBillId);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.deBeginDeliver_Date);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblDeliver_Date);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate2);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 165);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(77, 14);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 20);
            this.bmsSupply.TabIndex = 53;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(303, 13);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 52;
            // 
            // txtManual_ID
            // 
            this.txtManual_ID.Location = new System.Drawing.Point(537, 46);
            this.txtManual_ID.Name = "txtManual_ID";
            this.txtManual_ID.Size = new System.Drawing.Size(143, 20);
            this.txtManual_ID.TabIndex = 26;
            // 
            // txtBillID
            // 
            this.txtBillID.Location = new System.Drawing.Point(538, 15);
            this.txtBillID.Name = "txtBillID";
            this.txtBillID.Size = new System.Drawing.Size(143, 20);
            this.txtBillID.TabIndex = 27;
            // 
            // lblManual_ID
            // 
            this.lblManual_ID.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblManual_ID.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblManual_ID.Location = new System.Drawing.Point(458, 46);
            this.lblManual_ID.Name = "lblManual_ID";
            this.lblManual_ID.Size = new System.Drawing.Size(71, 24);
            this.lblManual_ID.TabIndex = 25;
            this.lblManual_ID.Text = "手工单号";
            // 
            // deEndDeliver_Date
            // 
            this.deEndDeliver_Date.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deEndDeliver_Date.Checked = true;
            this.deEndDeliver_Date.DateTime = new System.DateTime(2012, 12, 24, 0, 0, 0, 0);
            this.deEndDeliver_Date.Location = new System.Drawing.Point(304, 74);
            this.deEndDeliver_Date.Name = "deEndDeliver_Date";
            this.deEndDeliver_Date.Size = new System.Drawing.Size(143, 27);
            this.deEndDeliver_Date.TabIndex = 16;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2012, 12, 24, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 41);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblBillId
            // 
            this.lblBillId.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBillId.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBillId.Location = new System.Drawing.Point(460, 15);
            this.lblBillId.Name = "lblBillId";
            this.lblBillId.Size = new System.Drawing.Size(71, 24);
            this.lblBillId.TabIndex = 24;
            this.lblBillId.Text = "采购编号";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 107);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // deBeginDeliver_Date
            // 
            this.deBeginDeliver_Date.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.deBeginDeliver_Date.Checked = true;
            this.deBeginDeliver_Date.DateTime = new System.DateTime(2012, 11, 24, 0, 0, 0, 0);
            this.deBeginDeliver_Date.Location = new System.Drawing.Point(78, 74);
            this.deBeginDeliver_Date.Name = "deBeginDeliver_Date";
            this.deBeginDeliver_Date.Size = new System.Drawing.Size(143, 27);
            this.deBeginDeliver_Date.TabIndex = 17;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2012, 11, 24, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 41);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(0, 13);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 24);
            this.lblSupply.TabIndex = 10;
            this.lblSupply.Text = "供应商";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 108);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblDeliver_Date
            // 
            this.lblDeliver_Date.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblDeliver_Date.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblDeliver_Date.Location = new System.Drawing.Point(0, 75);
            this.lblDeliver_Date.Name = "lblDeliver_Date";
            this.lblDeliver_Date.Size = new System.Drawing.Size(71, 24);
            this.lblDeliver_Date.TabIndex = 8;
            this.lblDeliver_Date.Text = "交货日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 42);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate2
            // 
            this.lblEndDate2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate2.Location = new System.Drawing.Point(226, 75);
            this.lblEndDate2.Name = "lblEndDate2";
            this.lblEndDate2.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate2.TabIndex = 9;
            this.lblEndDate2.Text = "截止日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(226, 42);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(226, 13);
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 192);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 262);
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
            // RptPurchasePerformance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptPurchasePerformance";
            this.Text = "采购跟踪表";
            this.Load += new System.EventHandler(this.RptShopTinBy1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManual_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.TextEdit txtManual_ID;
        private DevExpress.XtraEditors.TextEdit txtBillID;
        private DevExpress.XtraEditors.LabelControl lblManual_ID;
        private CalraVia.Component.DateEdit deEndDeliver_Date;
        private DevExpress.XtraEditors.LabelControl lblBillId;
        private CalraVia.Component.DateEdit deBeginDeliver_Date;
        private DevExpress.XtraEditors.LabelControl lblDeliver_Date;
        private DevExpress.XtraEditors.LabelControl lblEndDate2;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
    }
}
