namespace CalraVia.Warehouse
{
    partial class RptGoodsIntegrateAnalysis
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private Torvoza.Eip.CustomerTreeButtonEdit bmsCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bmsCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(930, 124);
            this.dockPanel1.Size = new System.Drawing.Size(930, 124);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.bmsCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(922, 97);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(544, 19);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bmsSupply.Size = new System.Drawing.Size(153, 20);
            this.bmsSupply.TabIndex = 97;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.Location = new System.Drawing.Point(250, 21);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(52, 14);
            this.lblCustomer.TabIndex = 97;
            this.lblCustomer.Text = "渠道编号:";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.Location = new System.Drawing.Point(474, 23);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(64, 14);
            this.lblSupply.TabIndex = 98;
            this.lblSupply.Text = "供应商编号:";
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(748, 20);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bmsGoods.Size = new System.Drawing.Size(158, 20);
            this.bmsGoods.TabIndex = 24;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(78, 18);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.bmsWarehouse.Size = new System.Drawing.Size(153, 20);
            this.bmsWarehouse.TabIndex = 95;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.Location = new System.Drawing.Point(21, 22);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(52, 14);
            this.lblWarehouse.TabIndex = 96;
            this.lblWarehouse.Text = "仓库编号:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Location = new System.Drawing.Point(709, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(32, 24);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "货号:";
            // 
            // bmsCustomer
            // 
            this.bmsCustomer.EditValue = "";
            this.bmsCustomer.IsByCustomerGroup = false;
            this.bmsCustomer.Location = new System.Drawing.Point(312, 18);
            this.bmsCustomer.Name = "bmsCustomer";
            this.bmsCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsCustomer.Properties.ReadOnly = true;
            this.bmsCustomer.SelectData = null;
            this.bmsCustomer.Size = new System.Drawing.Size(143, 20);
            this.bmsCustomer.TabIndex = 94;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(3, 58);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Text;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 58);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(476, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 124);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(930, 330);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(561, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 8;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptGoodsIntegrateAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptGoodsIntegrateAnalysis";
            this.Text = "货品综合分析";
            this.Load += new System.EventHandler(this.RptGoodsIntegrateAnalysis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
