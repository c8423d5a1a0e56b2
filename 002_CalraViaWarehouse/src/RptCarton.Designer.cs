namespace CalraVia.Warehouse
{
    partial class RptCarton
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
            this.cTreDeliveryCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.bmsDeliverySupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.chkDisplayUnbox = new DevExpress.XtraEditors.CheckEdit();
            this.bmsDeliveryWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsSupply = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
            this.TxtBillID = new DevExpress.XtraEditors.TextEdit();
            this.chkSize = new DevExpress.XtraEditors.CheckEdit();
            this.chkOutMode = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.PostedDateEnd = new CalraVia.Component.DateEdit();
            this.BillDateEnd = new CalraVia.Component.DateEdit();
            this.PostedDateBegin = new CalraVia.Component.DateEdit();
            this.BillDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreDeliveryCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsDeliverySupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayUnbox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsDeliveryWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBillID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutMode.Properties)).BeginInit();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(1088, 212);
            this.dockPanel1.Size = new System.Drawing.Size(1088, 212);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreDeliveryCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl9);
            this.dockPanel1_Container.Controls.Add(this.bmsDeliverySupply);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.chkDisplayUnbox);
            this.dockPanel1_Container.Controls.Add(this.bmsDeliveryWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
            this.dockPanel1_Container.Controls.Add(this.TxtBillID);
            this.dockPanel1_Container.Controls.Add(this.chkSize);
            this.dockPanel1_Container.Controls.Add(this.chkOutMode);
            this.dockPanel1_Container.Controls.Add(this.labelControl10);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.PostedDateEnd);
            this.dockPanel1_Container.Controls.Add(this.BillDateEnd);
            this.dockPanel1_Container.Controls.Add(this.PostedDateBegin);
            this.dockPanel1_Container.Controls.Add(this.BillDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(1080, 185);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreDeliveryCustomer
            // 
            this.cTreDeliveryCustomer.AllControlStauts = true;
            this.cTreDeliveryCustomer.EditValue = "";
            this.cTreDeliveryCustomer.IsByCustomerGroup = false;
            this.cTreDeliveryCustomer.Location = new System.Drawing.Point(731, 8);
            this.cTreDeliveryCustomer.Name = "cTreDeliveryCustomer";
            this.cTreDeliveryCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreDeliveryCustomer.Properties.ReadOnly = true;
            this.cTreDeliveryCustomer.SelectData = null;
            this.cTreDeliveryCustomer.Size = new System.Drawing.Size(195, 20);
            this.cTreDeliveryCustomer.TabIndex = 77;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(631, 7);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(85, 22);
            this.labelControl9.TabIndex = 78;
            this.labelControl9.Text = "发货方(渠道):";
            // 
            // bmsDeliverySupply
            // 
            this.bmsDeliverySupply.Caption = "多选控件";
            this.bmsDeliverySupply.EnterMoveNextControl = true;
            this.bmsDeliverySupply.Location = new System.Drawing.Point(425, 8);
            this.bmsDeliverySupply.Name = "bmsDeliverySupply";
            this.bmsDeliverySupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsDeliverySupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsDeliverySupply.Size = new System.Drawing.Size(195, 20);
            this.bmsDeliverySupply.TabIndex = 76;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(320, 7);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(94, 22);
            this.labelControl4.TabIndex = 75;
            this.labelControl4.Text = "发货方(供应商):";
            // 
            // chkDisplayUnbox
            // 
            this.chkDisplayUnbox.Location = new System.Drawing.Point(837, 109);
            this.chkDisplayUnbox.Name = "chkDisplayUnbox";
            this.chkDisplayUnbox.Properties.Caption = "显示已作废箱";
            this.chkDisplayUnbox.Size = new System.Drawing.Size(104, 19);
            this.chkDisplayUnbox.TabIndex = 74;
            // 
            // bmsDeliveryWarehouse
            // 
            this.bmsDeliveryWarehouse.Caption = "多选控件";
            this.bmsDeliveryWarehouse.EnterMoveNextControl = true;
            this.bmsDeliveryWarehouse.Location = new System.Drawing.Point(115, 8);
            this.bmsDeliveryWarehouse.Name = "bmsDeliveryWarehouse";
            this.bmsDeliveryWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsDeliveryWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsDeliveryWarehouse.Size = new System.Drawing.Size(195, 20);
            this.bmsDeliveryWarehouse.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(731, 75);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(195, 20);
            this.bmsGoods.TabIndex = 5;
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(425, 41);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(195, 20);
            this.bmsSupply.TabIndex = 8;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(115, 41);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(195, 20);
            this.bmsWarehouse.TabIndex = 4;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(731, 41);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(195, 20);
            this.cTreCustomer.TabIndex = 1;
            // 
            // lblWarehouse
            // 
            this.lblWarehouse.Location = new System.Drawing.Point(26, 11);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new System.Drawing.Size(74, 14);
            this.lblWarehouse.TabIndex = 73;
            this.lblWarehouse.Text = "发货方(仓库):";
            // 
            // TxtBillID
            // 
            this.TxtBillID.Location = new System.Drawing.Point(425, 75);
            this.TxtBillID.Name = "TxtBillID";
            this.TxtBillID.Size = new System.Drawing.Size(195, 20);
            this.TxtBillID.TabIndex = 9;
            // 
            // chkSize
            // 
            this.chkSize.Location = new System.Drawing.Point(756, 109);
            this.chkSize.Name = "chkSize";
            this.chkSize.Properties.Caption = "尺码竖排";
            this.chkSize.Size = new System.Drawing.Size(75, 19);
            this.chkSize.TabIndex = 3;
            // 
            // chkOutMode
            // 
            this.chkOutMode.Caption = "";
            this.chkOutMode.Location = new System.Drawing.Point(115, 75);
            this.chkOutMode.Name = "chkOutMode";
            this.chkOutMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkOutMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkOutMode.Size = new System.Drawing.Size(195, 20);
            this.chkOutMode.TabIndex = 2;
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(48, 78);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(52, 14);
            this.labelControl10.TabIndex = 41;
            this.labelControl10.Text = "装箱类型:";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(631, 40);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(85, 22);
            this.labelControl2.TabIndex = 37;
            this.labelControl2.Text = "收货方(渠道):";
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(405, 108);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 21);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "审核日期:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(34, 108);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "单据日期:";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(115, 142);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(811, 22);
            this.popupEditE1.TabIndex = 12;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(34, 142);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(66, 22);
            this.lblOutput.TabIndex = 7;
            this.lblOutput.Text = "输  出:";
            // 
            // PostedDateEnd
            // 
            this.PostedDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PostedDateEnd.Checked = false;
            this.PostedDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateEnd.Location = new System.Drawing.Point(624, 107);
            this.PostedDateEnd.Name = "PostedDateEnd";
            this.PostedDateEnd.Size = new System.Drawing.Size(122, 22);
            this.PostedDateEnd.TabIndex = 11;
            // 
            // BillDateEnd
            // 
            this.BillDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BillDateEnd.Checked = false;
            this.BillDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateEnd.Location = new System.Drawing.Point(258, 107);
            this.BillDateEnd.Name = "BillDateEnd";
            this.BillDateEnd.Size = new System.Drawing.Size(122, 22);
            this.BillDateEnd.TabIndex = 7;
            // 
            // PostedDateBegin
            // 
            this.PostedDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PostedDateBegin.Checked = false;
            this.PostedDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateBegin.Location = new System.Drawing.Point(478, 107);
            this.PostedDateBegin.Name = "PostedDateBegin";
            this.PostedDateBegin.Size = new System.Drawing.Size(122, 22);
            this.PostedDateBegin.TabIndex = 10;
            // 
            // BillDateBegin
            // 
            this.BillDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BillDateBegin.Checked = false;
            this.BillDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateBegin.Location = new System.Drawing.Point(113, 107);
            this.BillDateBegin.Name = "BillDateBegin";
            this.BillDateBegin.Size = new System.Drawing.Size(122, 22);
            this.BillDateBegin.TabIndex = 6;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(20, 40);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(80, 23);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "收货方(仓库):";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(362, 75);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(52, 21);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "指令单号:";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(598, 106);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(19, 22);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "至";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(234, 106);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(19, 22);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "至";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(668, 74);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(52, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货    号:";
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(320, 40);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(94, 22);
            this.lblSupply.TabIndex = 2;
            this.lblSupply.Text = "收货方(供应商):";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 212);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(1088, 264);
            this.queryPanel1.TabIndex = 13;
            // 
            // RptCarton
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1088, 476);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptCarton";
            this.Text = "发货装箱报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreDeliveryCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsDeliverySupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDisplayUnbox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsDeliveryWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtBillID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOutMode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit BillDateBegin;
        private CalraVia.Component.DateEdit BillDateEnd;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CalraVia.Component.DateEdit PostedDateEnd;
        private CalraVia.Component.DateEdit PostedDateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkOutMode;
        private DevExpress.XtraEditors.CheckEdit chkSize;
        private DevExpress.XtraEditors.TextEdit TxtBillID;
        private DevExpress.XtraEditors.LabelControl lblWarehouse;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsSupply;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Controls.ButtonEditMultiSelect bmsDeliveryWarehouse;
        private DevExpress.XtraEditors.CheckEdit chkDisplayUnbox;
        private Torvoza.Controls.ButtonEditMultiSelect bmsDeliverySupply;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreDeliveryCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl9;
    }
}
