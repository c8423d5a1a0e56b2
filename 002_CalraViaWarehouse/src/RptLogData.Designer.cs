namespace CalraVia.Warehouse
{
    partial class RptLogData
    {        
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
            this.chkLocation = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkSource = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkAction = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.chkModule = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.txtPcName = new DevExpress.XtraEditors.TextEdit();
            this.txtIP = new DevExpress.XtraEditors.TextEdit();
            this.txtUser = new DevExpress.XtraEditors.TextEdit();
            this.txtMessage = new DevExpress.XtraEditors.TextEdit();
            this.txtBillNo = new DevExpress.XtraEditors.TextEdit();
            this.txtPcID = new DevExpress.XtraEditors.TextEdit();
            this.deLogTimeEnd = new DevExpress.XtraEditors.DateEdit();
            this.deLogTimeBegin = new DevExpress.XtraEditors.DateEdit();
            this.cboLogTypeID = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPcName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPcID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLogTypeID.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(801, 195);
            this.dockPanel1.Size = new System.Drawing.Size(801, 195);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkLocation);
            this.dockPanel1_Container.Controls.Add(this.chkSource);
            this.dockPanel1_Container.Controls.Add(this.chkAction);
            this.dockPanel1_Container.Controls.Add(this.chkModule);
            this.dockPanel1_Container.Controls.Add(this.txtPcName);
            this.dockPanel1_Container.Controls.Add(this.txtIP);
            this.dockPanel1_Container.Controls.Add(this.txtUser);
            this.dockPanel1_Container.Controls.Add(this.txtMessage);
            this.dockPanel1_Container.Controls.Add(this.txtBillNo);
            this.dockPanel1_Container.Controls.Add(this.txtPcID);
            this.dockPanel1_Container.Controls.Add(this.deLogTimeEnd);
            this.dockPanel1_Container.Controls.Add(this.deLogTimeBegin);
            this.dockPanel1_Container.Controls.Add(this.cboLogTypeID);
            this.dockPanel1_Container.Controls.Add(this.labelControl8);
            this.dockPanel1_Container.Controls.Add(this.labelControl15);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl14);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.labelControl13);
            this.dockPanel1_Container.Controls.Add(this.labelControl12);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.labelControl10);
            this.dockPanel1_Container.Controls.Add(this.labelControl11);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(793, 168);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkLocation
            // 
            this.chkLocation.Caption = "";
            this.chkLocation.Location = new System.Drawing.Point(327, 70);
            this.chkLocation.Name = "chkLocation";
            this.chkLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkLocation.Size = new System.Drawing.Size(171, 20);
            this.chkLocation.TabIndex = 65;
            // 
            // chkSource
            // 
            this.chkSource.Caption = "";
            this.chkSource.Location = new System.Drawing.Point(327, 97);
            this.chkSource.Name = "chkSource";
            this.chkSource.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkSource.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkSource.Size = new System.Drawing.Size(171, 20);
            this.chkSource.TabIndex = 65;
            // 
            // chkAction
            // 
            this.chkAction.Caption = "";
            this.chkAction.Location = new System.Drawing.Point(327, 125);
            this.chkAction.Name = "chkAction";
            this.chkAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkAction.Size = new System.Drawing.Size(171, 20);
            this.chkAction.TabIndex = 65;
            // 
            // chkModule
            // 
            this.chkModule.Caption = "";
            this.chkModule.Location = new System.Drawing.Point(75, 125);
            this.chkModule.Name = "chkModule";
            this.chkModule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkModule.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.chkModule.Size = new System.Drawing.Size(159, 20);
            this.chkModule.TabIndex = 65;
            // 
            // txtPcName
            // 
            this.txtPcName.Location = new System.Drawing.Point(327, 45);
            this.txtPcName.Name = "txtPcName";
            this.txtPcName.Size = new System.Drawing.Size(171, 20);
            this.txtPcName.TabIndex = 21;
            // 
            // txtIP
            // 
            this.txtIP.Location = new System.Drawing.Point(75, 71);
            this.txtIP.Name = "txtIP";
            this.txtIP.Size = new System.Drawing.Size(159, 20);
            this.txtIP.TabIndex = 21;
            // 
            // txtUser
            // 
            this.txtUser.Location = new System.Drawing.Point(613, 17);
            this.txtUser.Name = "txtUser";
            this.txtUser.Size = new System.Drawing.Size(140, 20);
            this.txtUser.TabIndex = 21;
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(613, 68);
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new System.Drawing.Size(140, 20);
            this.txtMessage.TabIndex = 21;
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(613, 42);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(140, 20);
            this.txtBillNo.TabIndex = 21;
            // 
            // txtPcID
            // 
            this.txtPcID.Location = new System.Drawing.Point(76, 44);
            this.txtPcID.Name = "txtPcID";
            this.txtPcID.Size = new System.Drawing.Size(158, 20);
            this.txtPcID.TabIndex = 21;
            // 
            // deLogTimeEnd
            // 
            this.deLogTimeEnd.EditValue = null;
            this.deLogTimeEnd.Location = new System.Drawing.Point(327, 17);
            this.deLogTimeEnd.Name = "deLogTimeEnd";
            this.deLogTimeEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLogTimeEnd.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.deLogTimeEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLogTimeEnd.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.deLogTimeEnd.Properties.DisplayFormat.FormatString = "G";
            this.deLogTimeEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLogTimeEnd.Properties.EditFormat.FormatString = "G";
            this.deLogTimeEnd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLogTimeEnd.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.deLogTimeEnd.Size = new System.Drawing.Size(171, 20);
            this.deLogTimeEnd.TabIndex = 20;
            // 
            // deLogTimeBegin
            // 
            this.deLogTimeBegin.EditValue = null;
            this.deLogTimeBegin.Location = new System.Drawing.Point(76, 16);
            this.deLogTimeBegin.Name = "deLogTimeBegin";
            this.deLogTimeBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLogTimeBegin.Properties.CalendarTimeEditing = DevExpress.Utils.DefaultBoolean.True;
            this.deLogTimeBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.deLogTimeBegin.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.deLogTimeBegin.Properties.DisplayFormat.FormatString = "G";
            this.deLogTimeBegin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLogTimeBegin.Properties.EditFormat.FormatString = "G";
            this.deLogTimeBegin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.deLogTimeBegin.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.deLogTimeBegin.Size = new System.Drawing.Size(158, 20);
            this.deLogTimeBegin.TabIndex = 19;
            // 
            // cboLogTypeID
            // 
            this.cboLogTypeID.Location = new System.Drawing.Point(76, 97);
            this.cboLogTypeID.Name = "cboLogTypeID";
            this.cboLogTypeID.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboLogTypeID.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLogTypeID.Size = new System.Drawing.Size(158, 20);
            this.cboLogTypeID.TabIndex = 18;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.Location = new System.Drawing.Point(7, 94);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(62, 24);
            this.labelControl8.TabIndex = 10;
            this.labelControl8.Text = "日志类型:";
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl15.Location = new System.Drawing.Point(249, 66);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(72, 24);
            this.labelControl15.TabIndex = 8;
            this.labelControl15.Text = "IP区域:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(249, 43);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(72, 24);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "计算机名称:";
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl14.Location = new System.Drawing.Point(249, 93);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(72, 24);
            this.labelControl14.TabIndex = 8;
            this.labelControl14.Text = "日志来源:";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(8, 68);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(61, 24);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "IP:";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.Location = new System.Drawing.Point(249, 121);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(72, 24);
            this.labelControl13.TabIndex = 8;
            this.labelControl13.Text = "操作:";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.Location = new System.Drawing.Point(550, 64);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(57, 24);
            this.labelControl12.TabIndex = 8;
            this.labelControl12.Text = "信息:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(-3, 121);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(72, 24);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "模块名称:";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.Location = new System.Drawing.Point(535, 14);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(72, 24);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "用户编号:";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.Location = new System.Drawing.Point(550, 38);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(57, 24);
            this.labelControl11.TabIndex = 8;
            this.labelControl11.Text = "ID/单号:";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(-2, 41);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(72, 24);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "计算机编号:";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(8, 13);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(61, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "日志时间:";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(276, 13);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(44, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "至:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 195);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(801, 317);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptLogData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 512);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptLogData";
            this.Text = "系统日志报表";
            this.Load += new System.EventHandler(this.RptLogData_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkModule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPcName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPcID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deLogTimeBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLogTypeID.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit deLogTimeBegin;
        private DevExpress.XtraEditors.DateEdit deLogTimeEnd;
        private DevExpress.XtraEditors.TextEdit txtPcName;
        private DevExpress.XtraEditors.TextEdit txtIP;
        private DevExpress.XtraEditors.TextEdit txtUser;
        private DevExpress.XtraEditors.TextEdit txtMessage;
        private DevExpress.XtraEditors.TextEdit txtBillNo;
        private DevExpress.XtraEditors.TextEdit txtPcID;
        private DevExpress.XtraEditors.ComboBoxEdit cboLogTypeID;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkModule;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkAction;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkLocation;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkSource;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl14;
    }
}
