namespace CalraVia.Warehouse
{
    partial class RptPurchaseDiffProduceByBill
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.rdoFlag = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.chkPurchase_ID = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.deDeliveryDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.deDeliveryDateBegin = new DevExpress.XtraEditors.DateEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dePurchaseDateEnd = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.dePurchaseDateBegin = new DevExpress.XtraEditors.DateEdit();
            this.checkBoxIsVertical = new System.Windows.Forms.CheckBox();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblSupplier = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchase_ID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("2494f9d6-bcf0-4e43-a160-2b614b75f392");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 162);
            this.dockPanel1.Size = new System.Drawing.Size(804, 162);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(796, 135);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36.89836F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 63.10164F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 63F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 113F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 115F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 99F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.Controls.Add(this.popupEditE1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.rdoFlag, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblSupply, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkPurchase_ID, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.deDeliveryDateEnd, 7, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.deDeliveryDateBegin, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dePurchaseDateEnd, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dePurchaseDateBegin, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.checkBoxIsVertical, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.bmsGoods, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblSupplier, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.bmsSupply, 5, 2);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(793, 116);
            this.tableLayoutPanel1.TabIndex = 98;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.tableLayoutPanel1.SetColumnSpan(this.popupEditE1, 7);
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Index;
            this.popupEditE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(71, 93);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(618, 20);
            this.popupEditE1.TabIndex = 14;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblOutput.Location = new System.Drawing.Point(19, 93);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(46, 20);
            this.lblOutput.TabIndex = 15;
            this.lblOutput.Text = "输出";
            // 
            // rdoFlag
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.rdoFlag, 3);
            this.rdoFlag.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rdoFlag.Location = new System.Drawing.Point(71, 61);
            this.rdoFlag.Name = "rdoFlag";
            this.rdoFlag.Properties.Columns = 3;
            this.rdoFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("1", "已完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("0", "未完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.rdoFlag.Size = new System.Drawing.Size(286, 26);
            this.rdoFlag.TabIndex = 97;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(13, 61);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(52, 14);
            this.labelControl5.TabIndex = 94;
            this.labelControl5.Text = "完成状态:";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSupply.Location = new System.Drawing.Point(13, 3);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(52, 14);
            this.lblSupply.TabIndex = 92;
            this.lblSupply.Text = "采购单号:";
            // 
            // chkPurchase_ID
            // 
            this.chkPurchase_ID.Caption = "";
            this.tableLayoutPanel1.SetColumnSpan(this.chkPurchase_ID, 3);
            this.chkPurchase_ID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkPurchase_ID.Location = new System.Drawing.Point(71, 3);
            this.chkPurchase_ID.Name = "chkPurchase_ID";
            this.chkPurchase_ID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkPurchase_ID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkPurchase_ID.Size = new System.Drawing.Size(286, 20);
            this.chkPurchase_ID.TabIndex = 96;
            // 
            // deDeliveryDateEnd
            // 
            this.deDeliveryDateEnd.EditValue = null;
            this.deDeliveryDateEnd.Location = new System.Drawing.Point(596, 32);
            this.deDeliveryDateEnd.Name = "deDeliveryDateEnd";
            this.deDeliveryDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeliveryDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeliveryDateEnd.Size = new System.Drawing.Size(93, 20);
            this.deDeliveryDateEnd.TabIndex = 94;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(574, 32);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(16, 14);
            this.labelControl4.TabIndex = 95;
            this.labelControl4.Text = "至:";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(387, 32);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 14);
            this.labelControl3.TabIndex = 93;
            this.labelControl3.Text = "交货日期:";
            // 
            // deDeliveryDateBegin
            // 
            this.deDeliveryDateBegin.EditValue = null;
            this.deDeliveryDateBegin.Location = new System.Drawing.Point(445, 32);
            this.deDeliveryDateBegin.Name = "deDeliveryDateBegin";
            this.deDeliveryDateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeliveryDateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deDeliveryDateBegin.Size = new System.Drawing.Size(109, 20);
            this.deDeliveryDateBegin.TabIndex = 94;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(228, 32);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(16, 14);
            this.labelControl2.TabIndex = 95;
            this.labelControl2.Text = "至:";
            // 
            // dePurchaseDateEnd
            // 
            this.dePurchaseDateEnd.EditValue = null;
            this.dePurchaseDateEnd.Location = new System.Drawing.Point(250, 32);
            this.dePurchaseDateEnd.Name = "dePurchaseDateEnd";
            this.dePurchaseDateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDateEnd.Size = new System.Drawing.Size(106, 20);
            this.dePurchaseDateEnd.TabIndex = 94;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(13, 32);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(52, 14);
            this.labelControl1.TabIndex = 93;
            this.labelControl1.Text = "采购日期:";
            // 
            // dePurchaseDateBegin
            // 
            this.dePurchaseDateBegin.EditValue = null;
            this.dePurchaseDateBegin.Location = new System.Drawing.Point(71, 32);
            this.dePurchaseDateBegin.Name = "dePurchaseDateBegin";
            this.dePurchaseDateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dePurchaseDateBegin.Size = new System.Drawing.Size(110, 20);
            this.dePurchaseDateBegin.TabIndex = 94;
            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.AutoSize = true;
            this.checkBoxIsVertical.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkBoxIsVertical.Location = new System.Drawing.Point(716, 3);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(74, 23);
            this.checkBoxIsVertical.TabIndex = 93;
            this.checkBoxIsVertical.Text = "尺码竖排";
            this.checkBoxIsVertical.UseVisualStyleBackColor = true;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblGoods.Location = new System.Drawing.Point(411, 3);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(28, 14);
            this.lblGoods.TabIndex = 91;
            this.lblGoods.Text = "货号:";
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.tableLayoutPanel1.SetColumnSpan(this.bmsGoods, 3);
            this.bmsGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(445, 3);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(244, 20);
            this.bmsGoods.TabIndex = 89;
            // 
            // lblSupplier
            // 
            this.lblSupplier.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupplier.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblSupplier.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSupplier.Location = new System.Drawing.Point(368, 61);
            this.lblSupplier.Name = "lblSupplier";
            this.lblSupplier.Size = new System.Drawing.Size(71, 26);
            this.lblSupplier.TabIndex = 101;
            this.lblSupplier.Text = "供应商编号:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 162);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(804, 292);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(445, 61);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(109, 20);
            this.bmsSupply.TabIndex = 102;
            // 
            // RptPurchaseDiffProduceByBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "生产/采购差异报表（按欠数）";
            this.Load += new System.EventHandler(this.RptPurchaseDiffProduce_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchase_ID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deDeliveryDateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dePurchaseDateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private System.Windows.Forms.CheckBox checkBoxIsVertical;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.RadioGroup rdoFlag;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkPurchase_ID;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.DateEdit deDeliveryDateEnd;
        private DevExpress.XtraEditors.DateEdit deDeliveryDateBegin;
        private DevExpress.XtraEditors.DateEdit dePurchaseDateEnd;
        private DevExpress.XtraEditors.DateEdit dePurchaseDateBegin;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl lblSupplier;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
    }
}
