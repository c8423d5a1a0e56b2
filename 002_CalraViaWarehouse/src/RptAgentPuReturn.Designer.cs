namespace CalraVia.Warehouse
{
    partial class RptAgentPuReturn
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
            this.cboSize = new DevExpress.XtraEditors.CheckEdit();
            this.radioGroupJiZhangStatus = new DevExpress.XtraEditors.RadioGroup();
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
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJiZhangStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPostUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPostStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(877, 145);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.cboSize);
            this.dockPanel1_Container.Controls.Add(this.radioGroupJiZhangStatus);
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
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(871, 117);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cboSize
            // 
            this.cboSize.Location = new System.Drawing.Point(763, 82);
            this.cboSize.Name = "cboSize";
            this.cboSize.Properties.Caption = "尺码竖排";
            this.cboSize.Size = new System.Drawing.Size(84, 19);
            this.cboSize.TabIndex = 38;
            // 
            // radioGroupJiZhangStatus
            // 
            this.radioGroupJiZhangStatus.Location = new System.Drawing.Point(644, 44);
            this.radioGroupJiZhangStatus.Name = "radioGroupJiZhangStatus";
            this.radioGroupJiZhangStatus.Properties.Columns = 3;
            this.radioGroupJiZhangStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未计账"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已计账"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupJiZhangStatus.Size = new System.Drawing.Size(203, 29);
            this.radioGroupJiZhangStatus.TabIndex = 37;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Options.UseTextOptions = true;
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(14, 79);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(66, 21);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "审核日期";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(14, 48);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "单据日期";
            // 
            // textBoxPostUser
            // 
            this.textBoxPostUser.Location = new System.Drawing.Point(444, 47);
            this.textBoxPostUser.Name = "textBoxPostUser";
            this.textBoxPostUser.Size = new System.Drawing.Size(122, 21);
            this.textBoxPostUser.TabIndex = 36;
            // 
            // textBoxBillNo
            // 
            this.textBoxBillNo.Location = new System.Drawing.Point(444, 14);
            this.textBoxBillNo.Name = "textBoxBillNo";
            this.textBoxBillNo.Size = new System.Drawing.Size(122, 21);
            this.textBoxBillNo.TabIndex = 35;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DECIMAL;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(444, 77);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(301, 27);
            this.popupEditE1.TabIndex = 6;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(395, 75);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 31);
            this.lblOutput.TabIndex = 7;
            this.lblOutput.Text = "输出";
            // 
            // PostedDateEnd
            // 
            this.PostedDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.PostedDateEnd.Checked = false;
            this.PostedDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateEnd.Location = new System.Drawing.Point(254, 77);
            this.PostedDateEnd.Name = "PostedDateEnd";
            this.PostedDateEnd.Size = new System.Drawing.Size(122, 27);
            this.PostedDateEnd.TabIndex = 19;
            // 
            // BillDateEnd
            // 
            this.BillDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BillDateEnd.Checked = false;
            this.BillDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateEnd.Location = new System.Drawing.Point(254, 45);
            this.BillDateEnd.Name = "BillDateEnd";
            this.BillDateEnd.Size = new System.Drawing.Size(122, 27);
            this.BillDateEnd.TabIndex = 19;
            // 
            // PostedDateBegin
            // 
            this.PostedDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.PostedDateBegin.Checked = false;
            this.PostedDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.PostedDateBegin.Location = new System.Drawing.Point(87, 77);
            this.PostedDateBegin.Name = "PostedDateBegin";
            this.PostedDateBegin.Size = new System.Drawing.Size(122, 27);
            this.PostedDateBegin.TabIndex = 18;
            // 
            // radioGroupPostStatus
            // 
            this.radioGroupPostStatus.Location = new System.Drawing.Point(644, 10);
            this.radioGroupPostStatus.Name = "radioGroupPostStatus";
            this.radioGroupPostStatus.Properties.Columns = 3;
            this.radioGroupPostStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "已审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部")});
            this.radioGroupPostStatus.Size = new System.Drawing.Size(203, 31);
            this.radioGroupPostStatus.TabIndex = 11;
            // 
            // BillDateBegin
            // 
            this.BillDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.BillDateBegin.Checked = false;
            this.BillDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.BillDateBegin.Location = new System.Drawing.Point(87, 45);
            this.BillDateBegin.Name = "BillDateBegin";
            this.BillDateBegin.Size = new System.Drawing.Size(122, 27);
            this.BillDateBegin.TabIndex = 18;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(386, 48);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(51, 21);
            this.labelControl4.TabIndex = 9;
            this.labelControl4.Text = "审核人";
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Options.UseTextOptions = true;
            this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.Location = new System.Drawing.Point(577, 48);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(63, 21);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "记账状态";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(574, 15);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(65, 21);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "审核状态";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(210, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(44, 23);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "仓库";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(412, 15);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(28, 21);
            this.labelControl3.TabIndex = 8;
            this.labelControl3.Text = "单号";
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.Location = new System.Drawing.Point(205, 79);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(42, 22);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "至";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(205, 48);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 22);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "至";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(37, 15);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 145);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 331);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsWarehouse
            // 
            this.bmsWarehouse.Caption = "多选控件";
            this.bmsWarehouse.EnterMoveNextControl = true;
            this.bmsWarehouse.Location = new System.Drawing.Point(260, 16);
            this.bmsWarehouse.Name = "bmsWarehouse";
            this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsWarehouse.Size = new System.Drawing.Size(116, 21);
            this.bmsWarehouse.TabIndex = 61;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(87, 16);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(122, 21);
            this.bmsGoods.TabIndex = 60;
            // 
            // RptAgentPuReturn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 476);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptAgentPuReturn";
            this.Text = "装箱单";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupJiZhangStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxPostUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPostStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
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
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit textBoxPostUser;
        private DevExpress.XtraEditors.TextEdit textBoxBillNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private CalraVia.Component.DateEdit PostedDateEnd;
        private CalraVia.Component.DateEdit PostedDateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.RadioGroup radioGroupJiZhangStatus;
        private DevExpress.XtraEditors.CheckEdit cboSize;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private Torvoza.Controls.ButtonEditMultiSelect bmsWarehouse;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
    }
}
