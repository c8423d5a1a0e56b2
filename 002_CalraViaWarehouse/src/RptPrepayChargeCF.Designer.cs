using Regentsoft = Torvoza;
namespace CalraVia.Warehouse {
    public class RptPrepayChargeCF : DevExpress.XtraEditors.XtraForm {
        private const string Module_Name = "RptPrepayChargeCF";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private Regentsoft.Controls.ButtonEditMultiSelect bmsSupply;
        private DevExpress.XtraEditors.LabelControl lblSupply;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptPrepayChargeCF() {
            InitializeComponent();
            Initalize();
        }

        private void Initalize() {
            locale();

            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = System.DateTime.Today;

            popupEditE1.Module = Module_Name;
            InitalizeExportItem();

            queryPanel1.QueryClick += new System.EventHandler(queryPanel1_QueryClick);
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Regentsoft.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, false, null, Regentsoft.Eip.SupplySelectFilter.BalanceMathodEnum.NormalArAp);

        }

        /// <summary>
        /// 由于语言包的修改在启动时系统没有重读，所以需要在需要调用前手动重读。
        /// </summary>
        private void locale() {
            System.Data.PropertyCollection Resource = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptPrepayChargeCF");
            this.Text =                     CalraVia.Generic.Util.GetItem(Resource,"Title",this.Text);
            dockPanel1.Text =               ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text =             ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text =               ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblSupply.Text =                ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Supply, lblSupply.Text);
            bmsSupply.Caption =             ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, bmsSupply.Caption);

            queryPanel1.Locale = CalraVia.Define.ReportHelper.Locale;
        }

        private void InitalizeExportItem() {
            System.Data.DataTable SourceTD = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(SourceTD, "单据编号", "A.PrepayChargeCf_ID", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "手工单号", "A.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "供应商编号", "A.Supply_No", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "供应商名称", "SUP.Supply_Na", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "供应商简称", "SUP.Supply_abv", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "单据日期", "Convert(varchar(10),PrepayChargeCf_Date,120)", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "金额", "A.Amount", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "操作员", "b.UserName", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "说明", "A.Remark", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "审核日期", "Convert(varchar(10),PostedDate,120)", true, true);
            ConditionGeneric.OutItemAdd(SourceTD, "审核人", "C.UserName", true, true);
            if (Regentsoft.Fgs.Agent.Generic.IsExistColumn("PrepayChargeCf", "Purchase_ID")) {
                ConditionGeneric.OutItemAdd(SourceTD, "采购单", "A.Purchase_ID", true, true);
            }

            System.Data.DataTable ResultTD = SourceTD.Clone();
            System.Data.DataTable savedOutItem = Regentsoft.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            foreach (System.Data.DataRow newRow in savedOutItem.Rows) {
                System.Data.DataRow[] rows = SourceTD.Select(string.Format("ID = '{0}'",newRow["Caption"]));
                if (rows.Length == 0) continue;
                System.Data.DataRow row = rows[0];
                ResultTD.ImportRow(row);
                SourceTD.Rows.Remove(row);
            }
            popupEditE1.DataTable1 = SourceTD;
            popupEditE1.DataTable2 = ResultTD;
        }

        private System.Data.DataSet GetConditionDataSet() {
            System.Data.DataSet DS = new System.Data.DataSet(Module_Name);

            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null) {
                System.Data.DataTable SupplyFilter = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                SupplyFilter.TableName = "SupplyFilter";
                DS.Tables.Add(SupplyFilter);
            }

            //因为DateTmie可造成时区转换
            System.Data.DataTable TimeFilter = new System.Data.DataTable("TimeFilter");
            TimeFilter.Columns.Add("ID");
            TimeFilter.Columns.Add("Timer");
            if (dateBegin.Checked) {
                TimeFilter.Rows.Add("Begin", dateBegin.DateTime);
            }
           if (dateEnd.Checked) {
                TimeFilter.Rows.Add("End", dateEnd.DateTime);
            }
            DS.Tables.Add(TimeFilter);

            System.Data.DataTable OutItem = ((System.Data.DataTable)popupEditE1.ResultValue).Copy();
            OutItem.TableName = "OutItem";
            DS.Tables.Add(OutItem);
            DS.AcceptChanges();
            return DS;
        }

        private void queryPanel1_QueryClick(object sender, System.EventArgs e) {
            if (popupEditE1.ResultValue == null || ((System.Data.DataTable)popupEditE1.ResultValue).Rows.Count <= 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }
            DevExpress.Utils.WaitDialogForm WaitDialogForm1 = new DevExpress.Utils.WaitDialogForm();
            try {
                WaitDialogForm1.Caption = "正在统计数据......";
                System.Data.DataSet ConditionDataSet = GetConditionDataSet();
                System.Data.DataSet ds = Regentsoft.Fgs.Agent.Report.GetRptData(Module_Name, ConditionDataSet, CalraVia.Define.ReportHelper.Operator);
                if (ds.Tables.Count > 0) {
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
                WaitDialogForm1.Caption = "完成";
            } finally {
                if (WaitDialogForm1 != null) {
                    WaitDialogForm1.Close();
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.bmsSupply = new Regentsoft.Controls.ButtonEditMultiSelect();
            this.lblSupply = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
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
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("79ab90cb-a1df-4746-8a21-cf03a67966cc");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 118);
            this.dockPanel1.Size = new System.Drawing.Size(932, 118);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.bmsSupply);
            this.dockPanel1_Container.Controls.Add(this.lblSupply);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(924, 91);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(2, 53);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 68;
            this.lblOutput.Text = "输出项目";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.String;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(80, 54);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 69;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(532, 10);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 66;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(306, 10);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 67;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(229, 10);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 64;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(455, 10);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 65;
            this.lblEndDate.Text = "截止日期";
            // 
            // bmsSupply
            // 
            this.bmsSupply.Caption = "多选控件";
            this.bmsSupply.EnterMoveNextControl = true;
            this.bmsSupply.Location = new System.Drawing.Point(80, 12);
            this.bmsSupply.Name = "bmsSupply";
            this.bmsSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsSupply.Size = new System.Drawing.Size(143, 20);
            this.bmsSupply.TabIndex = 63;
            // 
            // lblSupply
            // 
            this.lblSupply.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblSupply.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblSupply.Location = new System.Drawing.Point(2, 10);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new System.Drawing.Size(71, 24);
            this.lblSupply.TabIndex = 62;
            this.lblSupply.Text = "供应商";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 118);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(932, 339);
            this.queryPanel1.TabIndex = 3;
            // 
            // RptPrepayChargeCF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(932, 457);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = Module_Name;
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsSupply.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
