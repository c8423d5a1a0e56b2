namespace CalraVia.Warehouse
{
    partial class RptPDDiffWarehouse
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkIsOnlyShowHasDiff = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsContainsUnPostedBill = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsSizeVertical = new DevExpress.XtraEditors.CheckEdit();
            this.datePD = new DevExpress.XtraEditors.DateEdit();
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
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyShowHasDiff.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContainsUnPostedBill.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 149);
            this.dockPanel1.Size = new System.Drawing.Size(730, 149);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.chkIsOnlyShowHasDiff);
            this.dockPanel1_Container.Controls.Add(this.chkIsContainsUnPostedBill);
            this.dockPanel1_Container.Controls.Add(this.chkIsSizeVertical);
            this.dockPanel1_Container.Controls.Add(this.datePD);
            this.dockPanel1_Container.Controls.Add(this.chkIsDiffAsPdSubStock);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblPDDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 122);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(305, 18);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(144, 20);
            this.bmsGoods.TabIndex = 65;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(78, 18);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(144, 20);
            this.bmsWarehouse.TabIndex = 64;
            // 
            // chkIsOnlyShowHasDiff
            // 
            this.chkIsOnlyShowHasDiff.Location = new System.Drawing.Point(552, 49);
            this.chkIsOnlyShowHasDiff.Name = "chkIsOnlyShowHasDiff";
            this.chkIsOnlyShowHasDiff.Properties.Caption = "只显示有差异的数据";
            this.chkIsOnlyShowHasDiff.Size = new System.Drawing.Size(157, 19);
            this.chkIsOnlyShowHasDiff.TabIndex = 21;
            // 
            // chkIsContainsUnPostedBill
            // 
            this.chkIsContainsUnPostedBill.Location = new System.Drawing.Point(390, 49);
            this.chkIsContainsUnPostedBill.Name = "chkIsContainsUnPostedBill";
            this.chkIsContainsUnPostedBill.Properties.Caption = "包含未审核的盘点单";
            this.chkIsContainsUnPostedBill.Size = new System.Drawing.Size(157, 19);
            this.chkIsContainsUnPostedBill.TabIndex = 20;
            // 
            // chkIsSizeVertical
            // 
            this.chkIsSizeVertical.Location = new System.Drawing.Point(300, 48);
            this.chkIsSizeVertical.Name = "chkIsSizeVertical";
            this.chkIsSizeVertical.Properties.Caption = "尺码竖排";
            this.chkIsSizeVertical.Size = new System.Drawing.Size(93, 19);
            this.chkIsSizeVertical.TabIndex = 19;
            // 
            // datePD
            // 
            this.datePD.EditValue = null;
            this.datePD.Location = new System.Drawing.Point(554, 17);
            this.datePD.Name = "datePD";
            this.datePD.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.datePD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.datePD.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.datePD.Size = new System.Drawing.Size(143, 20);
            this.datePD.TabIndex = 19;
            // 
            // chkIsDiffAsPdSubStock
            // 
            this.chkIsDiffAsPdSubStock.EditValue = true;
            this.chkIsDiffAsPdSubStock.Location = new System.Drawing.Point(76, 48);
            this.chkIsDiffAsPdSubStock.Name = "chkIsDiffAsPdSubStock";
            this.chkIsDiffAsPdSubStock.Properties.Caption = "差异数显示为盘点数减去账面数";
            this.chkIsDiffAsPdSubStock.Size = new System.Drawing.Size(236, 19);
            this.chkIsDiffAsPdSubStock.TabIndex = 18;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 77);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "仓库";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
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
            this.lblPDDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPDDate.Location = new System.Drawing.Point(476, 17);
            this.lblPDDate.Name = "lblPDDate";
            this.lblPDDate.Size = new System.Drawing.Size(71, 24);
            this.lblPDDate.TabIndex = 8;
            this.lblPDDate.Text = "盘点日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 149);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 305);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(362, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 7;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptPDDiffWarehouse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptPDDiffWarehouse";
            this.Text = "仓库盘点差异报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOnlyShowHasDiff.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsContainsUnPostedBill.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSizeVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datePD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsDiffAsPdSubStock.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblPDDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.CheckEdit chkIsDiffAsPdSubStock;
        private DevExpress.XtraEditors.DateEdit datePD;
        private DevExpress.XtraEditors.CheckEdit chkIsSizeVertical;
        private DevExpress.XtraEditors.CheckEdit chkIsContainsUnPostedBill;
        private DevExpress.XtraEditors.CheckEdit chkIsOnlyShowHasDiff;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;

    }
}
