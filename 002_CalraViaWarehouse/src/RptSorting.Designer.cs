namespace CalraVia.Warehouse
{
    partial class RptSorting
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.chkVerticalSize = new DevExpress.XtraEditors.CheckEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkEdit6 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit7 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit5 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit8 = new DevExpress.XtraEditors.CheckEdit();
            this.GroupType = new System.Windows.Forms.GroupBox();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit3 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit4 = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupFinishStatus = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textBoxPostUser = new DevExpress.XtraEditors.TextEdit();
            this.textBoxBillNo = new DevExpress.XtraEditors.TextEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.PostedDateEnd = new CalraVia.Component.DateEdit();
            this.BillDateEnd = new CalraVia.Component.DateEdit();
            this.PostedDateBegin = new CalraVia.Component.DateEdit();
            this.radioGroupPostStatus = new DevExpress.XtraEditors.RadioGroup();
            this.BillDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnPic = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).BeginInit();
            this.GroupType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFinishStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPostUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPostStatus.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 220);
            this.dockPanel1.Size = new System.Drawing.Size(877, 220);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.chkVerticalSize);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.groupBox2);
            this.dockPanel1_Container.Controls.Add(this.GroupType);
            this.dockPanel1_Container.Controls.Add(this.radioGroupFinishStatus);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.textBoxPostUser);
            this.dockPanel1_Container.Controls.Add(this.textBoxBillNo);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.PostedDateEnd);
            this.dockPanel1_Container.Controls.Add(this.BillDateEnd);
            this.dockPanel1_Container.Controls.Add(this.PostedDateBegin);
            this.dockPanel1_Container.Controls.Add(this.radioGroupPostStatus);
            this.dockPanel1_Container.Controls.Add(this.BillDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.labelControl9);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.labelControl7);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 193);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(415, 22);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(153, 20);
            this.bmsWarehouse.TabIndex = 61;
            // 
            // chkVerticalSize
            // 
            this.chkVerticalSize.Location = new System.Drawing.Point(583, 121);
            this.chkVerticalSize.Name = "chkVerticalSize";
            this.chkVerticalSize.Properties.Caption = "尺码竖排";
            this.chkVerticalSize.Size = new System.Drawing.Size(143, 19);
            this.chkVerticalSize.TabIndex = 52;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(236, 20);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(122, 20);
            this.bmsGoods.TabIndex = 60;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(68, 20);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(122, 20);
            this.cTreCustomer.TabIndex = 46;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkEdit6);
            this.groupBox2.Controls.Add(this.checkEdit7);
            this.groupBox2.Controls.Add(this.checkEdit5);
            this.groupBox2.Controls.Add(this.checkEdit8);
            this.groupBox2.Location = new System.Drawing.Point(585, 65);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(283, 40);
            this.groupBox2.TabIndex = 47;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "类型";
            // 
            // checkEdit6
            // 
            this.checkEdit6.EditValue = true;
            this.checkEdit6.Location = new System.Drawing.Point(86, 13);
            this.checkEdit6.Name = "checkEdit6";
            this.checkEdit6.Properties.Caption = "换货";
            this.checkEdit6.Size = new System.Drawing.Size(62, 19);
            this.checkEdit6.TabIndex = 44;
            // 
            // checkEdit7
            // 
            this.checkEdit7.EditValue = true;
            this.checkEdit7.Location = new System.Drawing.Point(145, 13);
            this.checkEdit7.Name = "checkEdit7";
            this.checkEdit7.Properties.Caption = "非可备";
            this.checkEdit7.Size = new System.Drawing.Size(70, 19);
            this.checkEdit7.TabIndex = 42;
            // 
            // checkEdit5
            // 
            this.checkEdit5.EditValue = true;
            this.checkEdit5.Location = new System.Drawing.Point(28, 14);
            this.checkEdit5.Name = "checkEdit5";
            this.checkEdit5.Properties.Caption = "可备";
            this.checkEdit5.Size = new System.Drawing.Size(62, 19);
            this.checkEdit5.TabIndex = 45;
            // 
            // checkEdit8
            // 
            this.checkEdit8.EditValue = true;
            this.checkEdit8.Location = new System.Drawing.Point(212, 12);
            this.checkEdit8.Name = "checkEdit8";
            this.checkEdit8.Properties.Caption = "非换货";
            this.checkEdit8.Size = new System.Drawing.Size(71, 19);
            this.checkEdit8.TabIndex = 43;
            // 
            // GroupType
            // 
            this.GroupType.Controls.Add(this.checkEdit1);
            this.GroupType.Controls.Add(this.checkEdit2);
            this.GroupType.Controls.Add(this.checkEdit3);
            this.GroupType.Controls.Add(this.checkEdit4);
            this.GroupType.Location = new System.Drawing.Point(585, 13);
            this.GroupType.Name = "GroupType";
            this.GroupType.Size = new System.Drawing.Size(283, 42);
            this.GroupType.TabIndex = 46;
            this.GroupType.TabStop = false;
            this.GroupType.Text = "配货方式";
            // 
            // checkEdit1
            // 
            this.checkEdit1.EditValue = true;
            this.checkEdit1.Location = new System.Drawing.Point(47, 14);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "期货";
            this.checkEdit1.Size = new System.Drawing.Size(57, 19);
            this.checkEdit1.TabIndex = 38;
            // 
            // checkEdit2
            // 
            this.checkEdit2.EditValue = true;
            this.checkEdit2.Location = new System.Drawing.Point(105, 13);
            this.checkEdit2.Name = "checkEdit2";
            this.checkEdit2.Properties.Caption = "补货";
            this.checkEdit2.Size = new System.Drawing.Size(57, 19);
            this.checkEdit2.TabIndex = 39;
            // 
            // checkEdit3
            // 
            this.checkEdit3.EditValue = true;
            this.checkEdit3.Location = new System.Drawing.Point(160, 13);
            this.checkEdit3.Name = "checkEdit3";
            this.checkEdit3.Properties.Caption = "铺货";
            this.checkEdit3.Size = new System.Drawing.Size(57, 19);
            this.checkEdit3.TabIndex = 40;
            // 
            // checkEdit4
            // 
            this.checkEdit4.EditValue = true;
            this.checkEdit4.Location = new System.Drawing.Point(218, 12);
            this.checkEdit4.Name = "checkEdit4";
            this.checkEdit4.Properties.Caption = "买断";
            this.checkEdit4.Size = new System.Drawing.Size(57, 19);
            this.checkEdit4.TabIndex = 41;
            // 
            // radioGroupFinishStatus
            // 
            this.radioGroupFinishStatus.Location = new System.Drawing.Point(364, 118);
            this.radioGroupFinishStatus.Name = "radioGroupFinishStatus";
            this.radioGroupFinishStatus.Properties.Columns = 3;
            this.radioGroupFinishStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已完成"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupFinishStatus.Size = new System.Drawing.Size(203, 27);
            this.radioGroupFinishStatus.TabIndex = 37;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl8.Location = new System.Drawing.Point(-6, 86);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 21);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "审核日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl5.Location = new System.Drawing.Point(-5, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "单据日期";
            // 
            // textBoxPostUser
            // 
            this.textBoxPostUser.Location = new System.Drawing.Point(414, 85);
            this.textBoxPostUser.Name = "textBoxPostUser";
            this.textBoxPostUser.Size = new System.Drawing.Size(153, 20);
            this.textBoxPostUser.TabIndex = 36;
            // 
            // textBoxBillNo
            // 
            this.textBoxBillNo.Location = new System.Drawing.Point(414, 51);
            this.textBoxBillNo.Name = "textBoxBillNo";
            this.textBoxBillNo.Size = new System.Drawing.Size(153, 20);
            this.textBoxBillNo.TabIndex = 35;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.ValueOnly;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(69, 155);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(799, 22);
            this.popupEditE1.TabIndex = 6;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(16, 155);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 22);
            this.lblOutput.TabIndex = 7;
            this.lblOutput.Text = "输出";
            // 
            // PostedDateEnd
            // 
            this.PostedDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PostedDateEnd.Checked = false;
            this.PostedDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateEnd.Location = new System.Drawing.Point(234, 84);
            this.PostedDateEnd.Name = "PostedDateEnd";
            this.PostedDateEnd.Size = new System.Drawing.Size(122, 27);
            this.PostedDateEnd.TabIndex = 19;
            // 
            // BillDateEnd
            // 
            this.BillDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BillDateEnd.Checked = false;
            this.BillDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateEnd.Location = new System.Drawing.Point(236, 50);
            this.BillDateEnd.Name = "BillDateEnd";
            this.BillDateEnd.Size = new System.Drawing.Size(122, 27);
            this.BillDateEnd.TabIndex = 19;
            // 
            // PostedDateBegin
            // 
            this.PostedDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.PostedDateBegin.Checked = false;
            this.PostedDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateBegin.Location = new System.Drawing.Point(68, 84);
            this.PostedDateBegin.Name = "PostedDateBegin";
            this.PostedDateBegin.Size = new System.Drawing.Size(122, 27);
            this.PostedDateBegin.TabIndex = 18;
            // 
            // radioGroupPostStatus
            // 
            this.radioGroupPostStatus.Location = new System.Drawing.Point(69, 118);
            this.radioGroupPostStatus.Name = "radioGroupPostStatus";
            this.radioGroupPostStatus.Properties.Columns = 3;
            this.radioGroupPostStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupPostStatus.Size = new System.Drawing.Size(203, 27);
            this.radioGroupPostStatus.TabIndex = 11;
            // 
            // BillDateBegin
            // 
            this.BillDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.BillDateBegin.Checked = false;
            this.BillDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateBegin.Location = new System.Drawing.Point(69, 50);
            this.BillDateBegin.Name = "BillDateBegin";
            this.BillDateBegin.Size = new System.Drawing.Size(122, 27);
            this.BillDateBegin.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl4.Location = new System.Drawing.Point(356, 86);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 21);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "审核人";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl9.Location = new System.Drawing.Point(290, 121);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(66, 21);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "完成状态";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl2.Location = new System.Drawing.Point(-6, 121);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(66, 21);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "审核状态";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl1.Location = new System.Drawing.Point(364, 19);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 23);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "仓库";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl3.Location = new System.Drawing.Point(381, 52);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 21);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "单号";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl7.Location = new System.Drawing.Point(185, 86);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 22);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "至";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControl6.Location = new System.Drawing.Point(187, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 22);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "至";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGoods.Location = new System.Drawing.Point(187, 19);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCustomer.Location = new System.Drawing.Point(-5, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(66, 22);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 220);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 256);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnPic
            // 
            this.btnPic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPic.Location = new System.Drawing.Point(509, 444);
            this.btnPic.Name = "btnPic";
            this.btnPic.Size = new System.Drawing.Size(85, 27);
            this.btnPic.TabIndex = 5;
            this.btnPic.Text = "带图片导出";
            this.btnPic.Click += new System.EventHandler(this.btnPic_Click);
            // 
            // RptSorting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 476);
            this.Controls.Add(this.btnPic);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptSorting";
            this.Text = "配货单";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVerticalSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit7.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit8.Properties)).EndInit();
            this.GroupType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFinishStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPostUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPostStatus.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.RadioGroup radioGroupPostStatus;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private CalraVia.Component.DateEdit BillDateBegin;
        private CalraVia.Component.DateEdit BillDateEnd;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textBoxPostUser;
        private DevExpress.XtraEditors.TextEdit textBoxBillNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CalraVia.Component.DateEdit PostedDateEnd;
        private CalraVia.Component.DateEdit PostedDateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroupFinishStatus;
        private DevExpress.XtraEditors.CheckEdit checkEdit5;
        private DevExpress.XtraEditors.CheckEdit checkEdit8;
        private DevExpress.XtraEditors.CheckEdit checkEdit7;
        private DevExpress.XtraEditors.CheckEdit checkEdit6;
        private DevExpress.XtraEditors.CheckEdit checkEdit4;
        private DevExpress.XtraEditors.CheckEdit checkEdit3;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraEditors.CheckEdit checkEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox GroupType;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.CheckEdit chkVerticalSize;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.SimpleButton btnPic;
    }
}
