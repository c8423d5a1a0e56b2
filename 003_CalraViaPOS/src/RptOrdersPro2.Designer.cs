namespace CalraVia.POS
{
    partial class RptOrdersPro2
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditM2 pemCustomer;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private DevExpress.XtraEditors.CheckEdit checkEditQi;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.CheckEdit checkEditMai;
        private DevExpress.XtraEditors.CheckEdit checkEditPu;
        private DevExpress.XtraEditors.CheckEdit checkEditBu;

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
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.pemWarehouse = new CalraVia.Component.PopupEditM2();
            this.checkEditMai = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBu = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditQi = new DevExpress.XtraEditors.CheckEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(863, 116);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.pemWarehouse);
            this.dockPanel1_Container.Controls.Add(this.checkEditMai);
            this.dockPanel1_Container.Controls.Add(this.checkEditPu);
            this.dockPanel1_Container.Controls.Add(this.checkEditBu);
            this.dockPanel1_Container.Controls.Add(this.checkEditQi);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(857, 88);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Appearance.Options.UseTextOptions = true;
            this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblWarehouse.Location = new System.Drawing.Point(380, 15);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(61, 21);
            this.lblWarehouse.TabIndex = 3;
            this.lblWarehouse.Text = "仓库";
            // 
            // pemWarehouse
            // 
            this.pemWarehouse.Caption = "";
            this.pemWarehouse.DataTable1 = null;
            this.pemWarehouse.DataTable2 = null;
            this.pemWarehouse.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Code;
            this.pemWarehouse.EditText = "";
            this.pemWarehouse.ExtWhere = "";
            this.pemWarehouse.IsExcludeShutout = false;
            this.pemWarehouse.IsUseEditRight = false;
            this.pemWarehouse.IsUseRight = true;
            this.pemWarehouse.KeyName = "";
            this.pemWarehouse.Location = new System.Drawing.Point(448, 15);
            this.pemWarehouse.Module = "Warehouse";
            this.pemWarehouse.Name = "pemWarehouse";
            this.pemWarehouse.ReadOnly = true;
            this.pemWarehouse.ShowFilterPanel = true;
            this.pemWarehouse.Size = new System.Drawing.Size(114, 21);
            this.pemWarehouse.TabIndex = 22;
            // 
            // checkEditMai
            // 
            this.checkEditMai.EditValue = true;
            this.checkEditMai.Location = new System.Drawing.Point(739, 17);
            this.checkEditMai.Name = "checkEditMai";
            this.checkEditMai.Properties.Caption = "买断";
            this.checkEditMai.Size = new System.Drawing.Size(47, 19);
            this.checkEditMai.TabIndex = 20;
            // 
            // checkEditPu
            // 
            this.checkEditPu.EditValue = true;
            this.checkEditPu.Location = new System.Drawing.Point(686, 17);
            this.checkEditPu.Name = "checkEditPu";
            this.checkEditPu.Properties.Caption = "铺货";
            this.checkEditPu.Size = new System.Drawing.Size(47, 19);
            this.checkEditPu.TabIndex = 20;
            // 
            // checkEditBu
            // 
            this.checkEditBu.EditValue = true;
            this.checkEditBu.Location = new System.Drawing.Point(633, 17);
            this.checkEditBu.Name = "checkEditBu";
            this.checkEditBu.Properties.Caption = "补货";
            this.checkEditBu.Size = new System.Drawing.Size(47, 19);
            this.checkEditBu.TabIndex = 20;
            // 
            // checkEditQi
            // 
            this.checkEditQi.EditValue = true;
            this.checkEditQi.Location = new System.Drawing.Point(580, 17);
            this.checkEditQi.Name = "checkEditQi";
            this.checkEditQi.Properties.Caption = "期货";
            this.checkEditQi.Size = new System.Drawing.Size(47, 19);
            this.checkEditQi.TabIndex = 20;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(192, 15);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(61, 21);
            this.lblGoods.TabIndex = 19;
            this.lblGoods.Text = "货号";
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Code;
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(259, 15);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(114, 21);
            this.pemGoods.TabIndex = 5;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(6, 53);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(61, 21);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(6, 15);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(61, 21);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Code;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(70, 53);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(716, 21);
            this.popupEditE1.TabIndex = 15;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "渠道选择";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Code;
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = false;
            this.pemCustomer.IsUseEditRight = false;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(70, 15);
            this.pemCustomer.Module = "Customer2";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(114, 21);
            this.pemCustomer.TabIndex = 14;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 116);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(863, 273);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptOrdersPro2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(863, 389);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptOrdersPro2";
            this.Text = "订货欠数表";
            this.Load += new System.EventHandler(this.RptOrdersPro2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMai.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditQi.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CalraVia.Component.PopupEditM2 pemWarehouse;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
    }
}
