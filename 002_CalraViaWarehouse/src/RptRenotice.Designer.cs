namespace CalraVia.Warehouse
{
    partial class RptRenotice
    {
         /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Component.DateEdit BillDateBegin;
        private Component.DateEdit BillDateEnd;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textBoxPostUser;
        private DevExpress.XtraEditors.TextEdit textBoxBillNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private Component.DateEdit PostedDateEnd;
        private Component.DateEdit PostedDateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraEditors.RadioGroup radioGroupFlag;
        private DevExpress.XtraEditors.RadioGroup radioGroupPostStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.RadioGroup radioGroupWaster;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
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
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxPostUser = new DevExpress.XtraEditors.TextEdit();
            this.textBoxBillNo = new DevExpress.XtraEditors.TextEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.PostedDateEnd = new CalraVia.Component.DateEdit();
            this.BillDateEnd = new CalraVia.Component.DateEdit();
            this.PostedDateBegin = new CalraVia.Component.DateEdit();
            this.BillDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.radioGroupWaster = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupFlag = new DevExpress.XtraEditors.RadioGroup();
            this.radioGroupPostStatus = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.panelContainer1.SuspendLayout();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPostUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillNo.Properties)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWaster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPostStatus.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.panelContainer1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // panelContainer1
            // 
            this.panelContainer1.ActiveChild = this.dockPanel2;
            this.panelContainer1.Controls.Add(this.dockPanel1);
            this.panelContainer1.Controls.Add(this.dockPanel2);
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.panelContainer1.ID = new System.Guid("c5a156ad-26f5-409d-9f1d-4a6fe637debf");
            this.panelContainer1.Location = new System.Drawing.Point(0, 0);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.OriginalSize = new System.Drawing.Size(877, 196);
            this.panelContainer1.Size = new System.Drawing.Size(877, 196);
            this.panelContainer1.Tabbed = true;
            this.panelContainer1.Text = "panelContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(869, 141);
            this.dockPanel1.Size = new System.Drawing.Size(869, 141);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.textBoxPostUser);
            this.dockPanel1_Container.Controls.Add(this.textBoxBillNo);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.PostedDateEnd);
            this.dockPanel1_Container.Controls.Add(this.BillDateEnd);
            this.dockPanel1_Container.Controls.Add(this.PostedDateBegin);
            this.dockPanel1_Container.Controls.Add(this.BillDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 141);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsVertical
            // 
            this.chkIsVertical.Location = new System.Drawing.Point(766, 86);
            this.chkIsVertical.Name = "chkIsVertical";
            this.chkIsVertical.Properties.Caption = "尺码竖排";
            this.chkIsVertical.Size = new System.Drawing.Size(75, 19);
            this.chkIsVertical.TabIndex = 55;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(254, 21);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(123, 20);
            this.bmsGoods.TabIndex = 53;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(14, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 21);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "审核日期";
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(86, 21);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(123, 20);
            this.cTreCustomer.TabIndex = 54;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(14, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "单据日期";
            // 
            // textBoxPostUser
            // 
            this.textBoxPostUser.Location = new System.Drawing.Point(619, 52);
            this.textBoxPostUser.Name = "textBoxPostUser";
            this.textBoxPostUser.Size = new System.Drawing.Size(122, 20);
            this.textBoxPostUser.TabIndex = 36;
            // 
            // textBoxBillNo
            // 
            this.textBoxBillNo.Location = new System.Drawing.Point(434, 52);
            this.textBoxBillNo.Name = "textBoxBillNo";
            this.textBoxBillNo.Size = new System.Drawing.Size(122, 20);
            this.textBoxBillNo.TabIndex = 35;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.name;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(433, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(308, 27);
            this.popupEditE1.TabIndex = 6;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(383, 82);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 31);
            this.lblOutput.TabIndex = 7;
            this.lblOutput.Text = "输出";
            // 
            // PostedDateEnd
            // 
            this.PostedDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PostedDateEnd.Checked = false;
            this.PostedDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateEnd.Location = new System.Drawing.Point(254, 84);
            this.PostedDateEnd.Name = "PostedDateEnd";
            this.PostedDateEnd.Size = new System.Drawing.Size(122, 27);
            this.PostedDateEnd.TabIndex = 19;
            // 
            // BillDateEnd
            // 
            this.BillDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BillDateEnd.Checked = false;
            this.BillDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateEnd.Location = new System.Drawing.Point(254, 50);
            this.BillDateEnd.Name = "BillDateEnd";
            this.BillDateEnd.Size = new System.Drawing.Size(122, 27);
            this.BillDateEnd.TabIndex = 19;
            // 
            // PostedDateBegin
            // 
            this.PostedDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PostedDateBegin.Checked = false;
            this.PostedDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateBegin.Location = new System.Drawing.Point(87, 84);
            this.PostedDateBegin.Name = "PostedDateBegin";
            this.PostedDateBegin.Size = new System.Drawing.Size(122, 27);
            this.PostedDateBegin.TabIndex = 18;
            // 
            // BillDateBegin
            // 
            this.BillDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BillDateBegin.Checked = false;
            this.BillDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateBegin.Location = new System.Drawing.Point(87, 50);
            this.BillDateBegin.Name = "BillDateBegin";
            this.BillDateBegin.Size = new System.Drawing.Size(122, 27);
            this.BillDateBegin.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(561, 54);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 21);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "审核人";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(399, 54);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 21);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "单号";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(205, 86);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 22);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "至";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(205, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 22);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "至";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGoods.Location = new System.Drawing.Point(205, 19);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCustomer.Location = new System.Drawing.Point(14, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(66, 22);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.ID = new System.Guid("5ba650a1-00f5-46fc-a74c-1c153ee8b7ef");
            this.dockPanel2.Location = new System.Drawing.Point(4, 23);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 200);
            this.dockPanel2.Size = new System.Drawing.Size(869, 141);
            this.dockPanel2.Text = "其他条件";
            this.dockPanel2.Click += new System.EventHandler(this.dockPanel2_Click);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.radioGroupWaster);
            this.dockPanel2_Container.Controls.Add(this.radioGroupFlag);
            this.dockPanel2_Container.Controls.Add(this.radioGroupPostStatus);
            this.dockPanel2_Container.Controls.Add(this.labelControl2);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(869, 141);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // radioGroupWaster
            // 
            this.radioGroupWaster.Location = new System.Drawing.Point(80, 88);
            this.radioGroupWaster.Name = "radioGroupWaster";
            this.radioGroupWaster.Properties.Columns = 3;
            this.radioGroupWaster.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "非次品"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "次品"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupWaster.Size = new System.Drawing.Size(308, 31);
            this.radioGroupWaster.TabIndex = 14;
            // 
            // radioGroupFlag
            // 
            this.radioGroupFlag.Location = new System.Drawing.Point(80, 51);
            this.radioGroupFlag.Name = "radioGroupFlag";
            this.radioGroupFlag.Properties.Columns = 3;
            this.radioGroupFlag.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupFlag.Size = new System.Drawing.Size(308, 31);
            this.radioGroupFlag.TabIndex = 14;
            // 
            // radioGroupPostStatus
            // 
            this.radioGroupPostStatus.Location = new System.Drawing.Point(80, 14);
            this.radioGroupPostStatus.Name = "radioGroupPostStatus";
            this.radioGroupPostStatus.Properties.Columns = 3;
            this.radioGroupPostStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupPostStatus.Size = new System.Drawing.Size(308, 31);
            this.radioGroupPostStatus.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(22, 19);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 21);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "状态";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 196);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 280);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptRenotice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 476);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.panelContainer1);
            this.Name = Module_Name;
            this.Text = "查询-退货通知单";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.panelContainer1.ResumeLayout(false);
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPostUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillNo.Properties)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupWaster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPostStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
