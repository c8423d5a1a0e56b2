/*
 * Runs a VIP consumption report query from a docked filter panel where the user picks VIP members,
 * goods, a begin and end date and export columns. The constructor builds the designer layout, then
 * localizes captions, sets default dates, loads export items and wires the query click. Each query
 * click may first adjust the begin date, then packs the filter values into a condition DataSet
 * named after Module_Name and passes it to ComponentHelper.Query. After every click, successful or
 * not, all docked panels are set to auto-hide.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using DevExpress.XtraEditors;
using DateEdit = CalraVia.Component.DateEdit;

namespace CalraVia.POS
{
    public class Rpt_VipConsume_Qyery : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Serves as the DataSet name, the export item lookup key, the export popup's module and
        /// the query's module, so all four must agree.
        /// </summary>
        const string Module_Name = "VipConsume_Qyery";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private PopupEditE popupEditE1;
        private PopupEditM2 pemCustomerVIP;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private DateEdit dateEnd;
        private DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private PopupEditM2 pemGoods;
        private System.ComponentModel.IContainer components = null;


        public Rpt_VipConsume_Qyery()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize reads and writes the controls
            // created there.
            initialize();
        }

        private void locale()
        {
            PropertyCollection items = Util.GetLocaleStrings("Rpt_VipConsume_Qyery");
            this.Text = Util.GetItem(items, "Title", this.Text);
            //
            lblGoods.Text=ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods,lblGoods.Text);
            lblVip.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Vip, lblVip.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text =ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate,  lblEndDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output,lblOutput.Text);

            pemCustomerVIP.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Vip, pemCustomerVIP.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition,dockPanel1.Text);
        }

        private void initialize()
        {
            locale();

            // The begin date defaults to one month before today and is then passed through
            // GetFromDateByOptions, while the end date stays today.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The export button stays hidden unless the "AllowToExcel" right check returns true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            DataSet exportItem = ReportBusiness.GetExportItemDataSet(Module_Name, false,true);
            popupEditE1.DataTable1 = exportItem.Tables[0];
            // A second export table is optional and is assigned only when the lookup returns one.
            if (exportItem.Tables.Count >= 2)
                popupEditE1.DataTable2 = exportItem.Tables[1];
        }

        private DataSet getConditonDataSet()
        {
            DataSet set = new DataSet(Module_Name);

            ReportHelper.AppendFilterTable(set, (DataTable)pemCustomerVIP.ResultValue);
            DataTable dataTable = (DataTable)pemGoods.ResultValue;
            // A null goods result adds no goods filter table.
            if (dataTable != null)
            {
                dataTable.TableName = "Goods"; // pemGoods模块为Goods,条件代码应为Goods          
                ReportHelper.AppendFilterTable(set, dataTable);
            }

            // An unchecked date adds no filter entry, and a checked one sends the editor's display
            // text rather than its DateTime.
            if (dateBegin.Checked) ReportHelper.AppendFilterText(set, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ReportHelper.AppendFilterText(set, "dateEnd", dateEnd.Text);

            ReportHelper.AppendExport(set, (DataTable)popupEditE1.ResultValue);

            // Commits all added rows so the set reaches the query with every row marked unchanged.
            set.AcceptChanges();
            return set;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {             
                DateTime fromDate;
                // An unchecked begin date is treated as DateTime.MinValue before
                // GetFromDateByOptions is applied.
                if (dateBegin.Checked)
                {
                  fromDate = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                  fromDate = Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // Any result other than MinValue is written back and re-checks the begin date, so
                // an unchecked begin date can become checked here.
                if (!fromDate.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = fromDate;
                }
               
                // The condition set is built only after the date adjustment, so it reflects the
                // updated begin date.
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true );
            }
            catch (Exception ex)
            {
                // Any exception from the date handling or the query is shown as a message box and
                // is not rethrown.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Runs even after a failed query, so the filter panel always collapses.
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in this.dockManager1.Panels)
                dp.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
        }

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
        /// Designer-generated layout; the dates set here are overwritten by initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.pemCustomerVIP = new CalraVia.Component.PopupEditM2();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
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
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(627, 157);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.pemCustomerVIP);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(621, 129);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGoods.Location = new System.Drawing.Point(197, 10);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(61, 21);
            this.lblGoods.TabIndex = 5;
            this.lblGoods.Text = "货号";
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(264, 37);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(123, 23);
            this.dateEnd.TabIndex = 6;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.TextAndValue;
            this.pemGoods.EditText = "";
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(264, 10);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(123, 21);
            this.pemGoods.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(70, 37);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(123, 23);
            this.dateBegin.TabIndex = 6;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.TextAndValue;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(70, 67);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(317, 21);
            this.popupEditE1.TabIndex = 5;
            // 
            // pemCustomerVIP
            // 
            this.pemCustomerVIP.Caption = "";
            this.pemCustomerVIP.DataValueType = CalraVia.Define.ReportHelper.DataValueType.TextAndValue;
            this.pemCustomerVIP.EditText = "";
            this.pemCustomerVIP.IsUseRight = true;
            this.pemCustomerVIP.KeyName = "";
            this.pemCustomerVIP.Location = new System.Drawing.Point(70, 9);
            this.pemCustomerVIP.Module = "CustomerVIP";
            this.pemCustomerVIP.Name = "pemCustomerVIP";
            this.pemCustomerVIP.ReadOnly = true;
            this.pemCustomerVIP.ShowFilterPanel = true;
            this.pemCustomerVIP.Size = new System.Drawing.Size(123, 21);
            this.pemCustomerVIP.TabIndex = 4;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEndDate.Location = new System.Drawing.Point(197, 38);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 38);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.Options.UseTextOptions = true;
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVip.Location = new System.Drawing.Point(3, 9);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(61, 21);
            this.lblVip.TabIndex = 2;
            this.lblVip.Text = "VIP";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(3, 66);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(61, 21);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.Location = new System.Drawing.Point(0, 157);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.Size = new System.Drawing.Size(627, 232);
            this.queryPanel1.TabIndex = 1;
            // 
            // Rpt_VipConsume_Qyery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 389);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_VipConsume_Qyery";
            this.Text = "VIP消费查询";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
