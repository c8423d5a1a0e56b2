/*
 * A report form that collects an end date, a company and a goods number, then fetches and shows
 * matching rows in a query panel grid. The constructor builds the controls, and then initialize
 * localizes the captions, sets the date to today and wires the query and double-click handlers. It
 * also shows the export button only when a module right is present and sets up the goods selector.
 * Clicking query checks that a company and a goods number are chosen and packs the three values
 * into a DataSet. That DataSet goes to GetRptData, and the returned "ReportData" table is bound to
 * the grid, with any exception shown in a message box.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Data;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Component;
using System.Drawing;
using DorvitecControls;

namespace CalraVia.Warehouse
{
    public class RptProcCostPriceCom : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module_Name is used three ways: in the locale key ("pnrpt_" + Module_Name), as the
        /// report id passed to GetRptData, and as the name of the condition DataSet, so renaming it
        /// changes all three.
        /// </summary>
        private const string Module_Name = "RptProcCostPriceCom";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCompany;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private Component.PopupEditS popupCompany;
        private Dorvitec.Generic.WebServiceDorvitecGeneric wsGeneric = new Dorvitec.Generic.WebServiceDorvitecGeneric();
        private Torvoza.Controls.ButtonEditSingleSelect bssGoods;
        private System.ComponentModel.IContainer components = null;

        public RptProcCostPriceCom()
        {
            InitializeComponent();
            // initialize must follow InitializeComponent because it reads, relabels and wires the
            // controls that InitializeComponent creates.
            initialize();
        }

        /// <summary>
        /// 界面多语言
        /// </summary>
        private void locale()
        {
            // Each lookup below passes the current caption as its fallback, so a missing locale
            // entry leaves the designer text in place.
            PropertyCollection propertyCollection = Generic.Util.GetLocaleStrings("pnrpt_" + Module_Name);
            this.Text = Generic.Util.GetItem(propertyCollection, "Title", this.Text);
            lblCompany.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Company, lblCompany.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            
            
            popupCompany.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Company, popupCompany.Caption);
            bssGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bssGoods.Caption);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
        }


        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            locale();

            // This replaces the fixed EditValue set in InitializeComponent, so the end date always
            // opens at today.
            dateEnd.DateTime = DateTime.Today;  //默认截止日期


            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            initializeExportItem();
            // This overrides the designer's ExportButtonVisible = true, so the button shows only
            // when the "AllowToExcel" module right is held.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsSingleSelectControl(bssGoods, true, null, false);
        }


        /// <summary>
        /// 初始化导出数据</summary>
        private void initializeExportItem()
        {
        }

        /// <summary>
        /// 查询值表</summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsCondition = new DataSet(Module_Name);

            // The date is sent as the editor's display text, not as a DateTime, so its format
            // follows the editor's display format.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "DateEnd", dateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "Company_ID", this.popupCompany.ResultValue.ToString());
            // The ToString calls on the company and goods values here assume they are not null;
            // the query handler checks both before calling this method.
            ConditionGeneric.AppendOtherFilterTable(dsCondition, "Goods_No", bssGoods.SelectProperties.SelectedValue.ToString());

            // AcceptChanges commits the added filter rows, so they reach the report call with
            // RowState Unchanged.
            dsCondition.AcceptChanges();

            return dsCondition;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // The cast expects ResultValue to hold a string; any other type throws, and the
                // catch below reports the exception.
                if (string.IsNullOrEmpty((string)this.popupCompany.ResultValue))
                {
                    XtraMessageBox.Show("请选择公司", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupCompany.Focus();
                    return;
                }

                if (string.IsNullOrEmpty((string)bssGoods.SelectProperties.SelectedValue))
                {
                    XtraMessageBox.Show("请选择货号", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.bssGoods.Focus();
                    return;
                }

                DataSet ds = getConditonDataSet();

                DataSet dsReport = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // The header is cleared first so that repeated queries do not pile up export
                // header lines.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("公司:{0}\t货号:{1}", 
                    this.popupCompany.ResultValue.ToString(),
                    this.bssGoods.SelectProperties.SelectedValue.ToString()));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("截止日期:{0}", this.dateEnd.Text));
                // The grid is rebound only when at least one table comes back; otherwise the
                // previous result stays on screen.
                if (dsReport.Tables.Count > 0)
                    this.queryPanel1.GridControl.DataSource = dsReport.Tables["ReportData"];
            }
            catch (Exception ex)
            {
                // Any failure, including one from the report service, is shown as a message and
                // the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        void GridView_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns the dock manager, so disposing it also releases the docking setup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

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
            this.bssGoods = new Torvoza.Controls.ButtonEditSingleSelect();
            this.popupCompany = new CalraVia.Component.PopupEditS();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCompany = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bssGoods.Properties)).BeginInit();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(731, 84);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bssGoods);
            this.dockPanel1_Container.Controls.Add(this.popupCompany);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblCompany);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(725, 56);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // popupCompany
            // 
            this.popupCompany.Caption = "";
            this.popupCompany.DataValueType = CalraVia.Define.ReportHelper.DataValueType.guid;
            this.popupCompany.IsExcludeShutout = false;
            this.popupCompany.IsUseEditRight = false;
            this.popupCompany.IsUseRight = true;
            this.popupCompany.KeyName = "";
            this.popupCompany.Location = new System.Drawing.Point(82, 14);
            this.popupCompany.Module = "Company";
            this.popupCompany.Name = "popupCompany";
            this.popupCompany.ReadOnly = false;
            this.popupCompany.ResultValue = "";
            this.popupCompany.ShowFilterPanel = true;
            this.popupCompany.Size = new System.Drawing.Size(141, 24);
            this.popupCompany.TabIndex = 11;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 3, 13, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(537, 14);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 21);
            this.dateEnd.TabIndex = 7;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(230, 14);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEndDate.Location = new System.Drawing.Point(458, 14);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "日期";
            // 
            // lblCompany
            // 
            this.lblCompany.Appearance.Options.UseTextOptions = true;
            this.lblCompany.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCompany.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCompany.Location = new System.Drawing.Point(3, 14);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(71, 24);
            this.lblCompany.TabIndex = 2;
            this.lblCompany.Text = "公司";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 84);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(731, 370);
            this.queryPanel1.TabIndex = 1;
            // 
            // bssGoods
            // 
            this.bssGoods.Caption = "单选控件";
            this.bssGoods.Location = new System.Drawing.Point(309, 15);
            this.bssGoods.Name = "bssGoods";
            this.bssGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bssGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bssGoods.Size = new System.Drawing.Size(152, 21);
            this.bssGoods.TabIndex = 14;
            // 
            // RptProcCostPriceCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptProcCostPriceCom";
            this.Text = "公司成本追溯";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bssGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
