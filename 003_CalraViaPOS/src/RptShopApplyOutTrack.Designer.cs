namespace CalraVia.POS
{
    partial class RptShopApplyOutTrack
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
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.checkBoxIsVertical = new System.Windows.Forms.CheckBox();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblToutShop = new DevExpress.XtraEditors.LabelControl();
            this.lblTinShop = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblToutShop2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTinShop2 = new DevExpress.XtraEditors.LabelControl();
            this.txtToutShop2 = new DevExpress.XtraEditors.TextEdit();
            this.txtTinShop2 = new DevExpress.XtraEditors.TextEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.cTreCustomerOut = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.cTreCustomerIn = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToutShop2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTinShop2.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomerOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomerIn.Properties)).BeginInit();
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
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("ff84977b-c85c-44cd-8f0c-b87df3602815");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 157);
            this.dockPanel1.Size = new System.Drawing.Size(730, 157);
            this.dockPanel1.Tabbed = true;
            this.dockPanel1.Text = "过滤条件";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 157);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 297);
            this.queryPanel1.TabIndex = 1;
            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.AutoSize = true;
            this.checkBoxIsVertical.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkBoxIsVertical.Location = new System.Drawing.Point(509, 65);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(214, 32);
            this.checkBoxIsVertical.TabIndex = 39;
            this.checkBoxIsVertical.Text = "尺码竖排";
            this.checkBoxIsVertical.UseVisualStyleBackColor = true;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataTable1 = null;
            this.pemGoods.DataTable2 = null;
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.GoodsId;
            this.pemGoods.EditText = "";
            this.pemGoods.ExtWhere = "";
            this.pemGoods.IsExcludeShutout = false;
            this.pemGoods.IsUseEditRight = false;
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(509, 3);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(143, 24);
            this.pemGoods.TabIndex = 33;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(286, 65);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 37;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutput.Location = new System.Drawing.Point(3, 103);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(62, 26);
            this.lblOutput.TabIndex = 32;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(71, 65);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(126, 27);
            this.dateBegin.TabIndex = 38;
            // 
            // lblToutShop
            // 
            this.lblToutShop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblToutShop.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblToutShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToutShop.Location = new System.Drawing.Point(3, 3);
            this.lblToutShop.Name = "lblToutShop";
            this.lblToutShop.Size = new System.Drawing.Size(62, 24);
            this.lblToutShop.TabIndex = 27;
            this.lblToutShop.Text = "调出渠道";
            // 
            // lblTinShop
            // 
            this.lblTinShop.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTinShop.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTinShop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTinShop.Location = new System.Drawing.Point(203, 3);
            this.lblTinShop.Name = "lblTinShop";
            this.lblTinShop.Size = new System.Drawing.Size(77, 24);
            this.lblTinShop.TabIndex = 28;
            this.lblTinShop.Text = "调入渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.tableLayoutPanel1.SetColumnSpan(this.popupEditE1, 3);
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.GoodsId;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(71, 103);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(358, 24);
            this.popupEditE1.TabIndex = 36;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 65);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(62, 32);
            this.lblBeginDate.TabIndex = 25;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblEndDate.Location = new System.Drawing.Point(203, 65);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(77, 32);
            this.lblEndDate.TabIndex = 26;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods.Location = new System.Drawing.Point(437, 3);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(66, 24);
            this.lblGoods.TabIndex = 31;
            this.lblGoods.Text = "货号";
            // 
            // lblToutShop2
            // 
            this.lblToutShop2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblToutShop2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblToutShop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblToutShop2.Location = new System.Drawing.Point(3, 33);
            this.lblToutShop2.Name = "lblToutShop2";
            this.lblToutShop2.Size = new System.Drawing.Size(62, 26);
            this.lblToutShop2.TabIndex = 30;
            this.lblToutShop2.Text = "调出渠道";
            // 
            // lblTinShop2
            // 
            this.lblTinShop2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblTinShop2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTinShop2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTinShop2.Location = new System.Drawing.Point(203, 33);
            this.lblTinShop2.Name = "lblTinShop2";
            this.lblTinShop2.Size = new System.Drawing.Size(77, 26);
            this.lblTinShop2.TabIndex = 29;
            this.lblTinShop2.Text = "调入渠道";
            // 
            // txtToutShop2
            // 
            this.txtToutShop2.Location = new System.Drawing.Point(71, 33);
            this.txtToutShop2.Name = "txtToutShop2";
            this.txtToutShop2.Size = new System.Drawing.Size(126, 20);
            this.txtToutShop2.TabIndex = 40;
            // 
            // txtTinShop2
            // 
            this.txtTinShop2.Location = new System.Drawing.Point(286, 33);
            this.txtTinShop2.Name = "txtTinShop2";
            this.txtTinShop2.Size = new System.Drawing.Size(143, 20);
            this.txtTinShop2.TabIndex = 41;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.14634F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65.85366F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 83F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 151F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 72F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 219F));
            this.tableLayoutPanel1.Controls.Add(this.lblToutShop, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxIsVertical, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.dateEnd, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.pemGoods, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTinShop, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dateBegin, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEndDate, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBeginDate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblToutShop2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtToutShop2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtTinShop2, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTinShop2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.popupEditE1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cTreCustomerOut, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cTreCustomerIn, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 25);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 47.82609F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 52.17391F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(726, 132);
            this.tableLayoutPanel1.TabIndex = 42;
            // 
            // cTreCustomerOut
            // 
            this.cTreCustomerOut.AllControlStauts = true;
            this.cTreCustomerOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTreCustomerOut.EditValue = "";
            this.cTreCustomerOut.IsByCustomerGroup = false;
            this.cTreCustomerOut.Location = new System.Drawing.Point(71, 3);
            this.cTreCustomerOut.Name = "cTreCustomerOut";
            this.cTreCustomerOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomerOut.SelectData = null;
            this.cTreCustomerOut.Size = new System.Drawing.Size(126, 20);
            this.cTreCustomerOut.TabIndex = 42;
            // 
            // cTreCustomerIn
            // 
            this.cTreCustomerIn.AllControlStauts = true;
            this.cTreCustomerIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTreCustomerIn.EditValue = "";
            this.cTreCustomerIn.IsByCustomerGroup = false;
            this.cTreCustomerIn.Location = new System.Drawing.Point(286, 3);
            this.cTreCustomerIn.Name = "cTreCustomerIn";
            this.cTreCustomerIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomerIn.SelectData = null;
            this.cTreCustomerIn.Size = new System.Drawing.Size(145, 20);
            this.cTreCustomerIn.TabIndex = 43;
            // 
            // RptShopApplyOutTrack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptShopApplyOutTrack";
            this.Text = "调出通知单跟踪差异";
            this.Load += new System.EventHandler(this.RptShopApplyOutTrack_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtToutShop2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTinShop2.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomerOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomerIn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.CheckBox checkBoxIsVertical;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblToutShop;
        private DevExpress.XtraEditors.LabelControl lblTinShop;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblToutShop2;
        private DevExpress.XtraEditors.LabelControl lblTinShop2;
        private DevExpress.XtraEditors.TextEdit txtToutShop2;
        private DevExpress.XtraEditors.TextEdit txtTinShop2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomerOut;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomerIn;
    }
}
