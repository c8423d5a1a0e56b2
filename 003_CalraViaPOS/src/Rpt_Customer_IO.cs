/*
 * A report form that gathers customer, goods, date-range and output-column filters in a fixed
 * panel docked at the top, then runs the query into the results panel that fills the rest of the
 * form. Construction goes in order: InitializeComponent builds the controls, initialize sets
 * captions, default dates, the query handler and the export options, and the constructor then
 * swaps the customer picker's module. On each query click the start date is adjusted, all filters
 * are packed into a DataSet named after the module, and that DataSet goes to ComponentHelper.Query
 * together with the query panel. Any exception during a query is shown in a message box and is not
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Component;
using CalraVia.Define;

namespace CalraVia.POS
{
    public class Rpt_Customer_IO : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This one key names the export-item lookup, the output picker's module, the condition
        /// DataSet and the query call, so changing it affects all four.
        /// </summary>
        const string Module_Name = "Customer_IO";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private CalraVia.Component.PopupEditM2 pemCustomer;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private Dorvitec.Windows.CheckBoxDorvitec chkIsShowNoQtyRecord;
        private System.ComponentModel.IContainer components = null;

        public Rpt_Customer_IO()
        {
            InitializeComponent();

            this.initialize();

            // This runs after initialize and replaces the "Customer" module set in
            // InitializeComponent.
            pemCustomer.Module = "SelfAgentCustomer";      // 本渠道货品渠道进存关系报表使用宽泛的渠道过滤
        }

        /// <summary>
        /// 本地化
        /// </summary>
        private void locale()
        {
            // The title comes from this form's own locale strings, and the other captions come
            // from ConditionGeneric. Each lookup is passed the control's current designer text.
            System.Data.PropertyCollection objPropertyCollection = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Customer_IO");

            this.Text = CalraVia.Generic.Util.GetItem(objPropertyCollection, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, this.pemCustomer.Caption);
            this.pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.pemGoods.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void initialize()
        {
            this.locale();

            // AddMonths keeps the day of the month where it can and clamps it where it can't: on
            // 31 March the result is the last day of February.
            this.dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);    // 默认为上个月
            this.dateBegin.Checked = true;

            // The month-ago default is then passed through GetFromDateByOptions, which can replace
            // it.
            this.dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);
            this.dateEnd.DateTime = System.DateTime.Today;

            // The handler is attached only here, so each click runs one query.
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();

            // The export button shows only when the current user has the "AllowToExcel" right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 初始化输出项
        /// </summary>
        private void initializeExportItem()
        {
            // Table 0 is always read, so the lookup must return at least one table. A second table
            // is optional.
            DataSet dsExportItem = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            this.popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2) this.popupEditE1.DataTable2 = dsExportItem.Tables[1];
        }

        /// <summary>
        /// 取得查询条件数据库
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // The condition DataSet carries the module name and is rebuilt on every query.
            DataSet dsConditon = new DataSet(Module_Name);

            DataTable dtFilter;
            dtFilter = (DataTable)pemCustomer.ResultValue;
            if (dtFilter != null)
            {
                // Renaming the picker's table gives the filter its "Customer" name inside the
                // condition DataSet. A null result adds nothing.
                dtFilter.TableName = "Customer";

                ReportHelper.AppendFilterTable(dsConditon, dtFilter);
            }

            dtFilter = (DataTable)pemGoods.ResultValue;
            if (dtFilter != null)
            {
                dtFilter.TableName = "Goods";

                ReportHelper.AppendFilterTable(dsConditon, dtFilter);
            }

            // Dates go in as display text and only when their box is checked. The output selection
            // is always appended, even when it is null.
            if (this.dateBegin.Checked) ReportHelper.AppendFilterText(dsConditon, "dateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked) ReportHelper.AppendFilterText(dsConditon, "dateEnd", this.dateEnd.Text);

            ReportHelper.AppendExport(dsConditon, (DataTable)this.popupEditE1.ResultValue);
 
            // Marks every appended row as unchanged before the DataSet is handed on.
            dsConditon.AcceptChanges();

            return dsConditon;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="obj_Sender"></param>
        /// <param name="obj_EventArgs"></param>
        private void QueryButtonPanel_QueryClick(object obj_Sender, EventArgs obj_EventArgs)
        {
            try
            {
                DateTime dtFrom = DateTime.MinValue;
                // An unchecked start date passes MinValue, so the options alone decide whether a
                // start date is forced.
                if (this.dateBegin.Checked)
                {
                    dtFrom = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                }
                else
                {
                    dtFrom = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // A non-MinValue result checks the start box and writes the date back, so an
                // unchecked box can turn checked. This happens before getConditonDataSet, so the
                // conditions carry the adjusted date.
                if (!dtFrom.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = dtFrom;
                }

                ComponentHelper.Query(Module_Name, this.queryPanel1, this.getConditonDataSet(), true, true);
            }
            catch (Exception err)
            {
                // Errors from the date adjustment, from building the conditions or from the query
                // itself all end here as an information message.
                XtraMessageBox.Show(err.Message, ReportHelper.Generic_Tip, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Only managed components such as dockManager1 are disposed, and only when disposing
            // is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The filter panel is docked at the top and cannot be floated, closed or
        /// redocked, and queryPanel1 fills the remaining space. The designer dates are overwritten
        /// at run time by initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chkIsShowNoQtyRecord = new Dorvitec.Windows.CheckBoxDorvitec();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowNoQtyRecord.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(626, 139);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkIsShowNoQtyRecord);
            this.dockPanel1_Container.Controls.Add(this.pemGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(620, 111);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // chkIsShowNoQtyRecord
            // 
            this.chkIsShowNoQtyRecord.Location = new System.Drawing.Point(401, 44);
            this.chkIsShowNoQtyRecord.Name = "chkIsShowNoQtyRecord";
            this.chkIsShowNoQtyRecord.Properties.Caption = "显示库存为0或空值选项";
            this.chkIsShowNoQtyRecord.Size = new System.Drawing.Size(159, 19);
            this.chkIsShowNoQtyRecord.TabIndex = 18;
            this.chkIsShowNoQtyRecord.Visible = false;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.pemGoods.EditText = "";
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(261, 14);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = true;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(123, 21);
            this.pemGoods.TabIndex = 13;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(261, 42);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(123, 23);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 71);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(61, 21);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(67, 42);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(123, 23);
            this.dateBegin.TabIndex = 17;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(61, 21);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(67, 72);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(493, 21);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 43);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.pemCustomer.EditText = "";
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(67, 14);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(123, 21);
            this.pemCustomer.TabIndex = 14;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(194, 43);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(194, 14);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(61, 21);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.Location = new System.Drawing.Point(0, 139);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.Size = new System.Drawing.Size(626, 250);
            this.queryPanel1.TabIndex = 1;
            // 
            // Rpt_Customer_IO
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 389);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_Customer_IO";
            this.Text = "渠道进出存";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsShowNoQtyRecord.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
