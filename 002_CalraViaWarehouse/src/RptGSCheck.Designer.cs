namespace CalraVia.Warehouse
{
    partial class RptGSCheck
    {
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
      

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
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.checkBoxIsVertical = new System.Windows.Forms.CheckBox();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            this.chkCheckType = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(731, 147);
            this.dockPanel1.Size = new System.Drawing.Size(947, 147);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkCheckType);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.checkBoxIsVertical);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(939, 120);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(308, 12);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 10;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(82, 14);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 48;
            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.AutoSize = true;
            this.checkBoxIsVertical.Location = new System.Drawing.Point(469, 80);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(74, 18);
            this.checkBoxIsVertical.TabIndex = 23;
            this.checkBoxIsVertical.Text = "尺码竖排";
            this.checkBoxIsVertical.UseVisualStyleBackColor = true;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(308, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(82, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 6;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.SqlSetValue;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(82, 78);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 5;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(230, 10);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(230, 44);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 44);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 10);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 77);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 147);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(947, 307);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnExportEx.Location = new System.Drawing.Point(580, 422);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 5;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // chkCheckType
            // 
            this.chkCheckType.Caption = "";
            this.chkCheckType.Location = new System.Drawing.Point(533, 12);
            this.chkCheckType.Name = "chkCheckType";
            this.chkCheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkCheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkCheckType.Size = new System.Drawing.Size(143, 20);
            this.chkCheckType.TabIndex = 70;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(472, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 69;
            this.label2.Text = "销售类型";
            // 
            // RptGSCheck
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptGSCheck";
            this.Text = "公司零售";
            this.Load += new System.EventHandler(this.RptGSCheck_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckType.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.CheckBox checkBoxIsVertical;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkCheckType;
        private System.Windows.Forms.Label label2;
    }
}
