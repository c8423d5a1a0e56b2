/*
 * A report form collects filter criteria in a docked panel: customer, salesperson, a date range
 * and the output columns. On each query it packs these into a DataSet and hands it to
 * ComponentHelper.Query, which fills the grid of the query panel. The constructor builds the
 * controls first. It then calls initialize, which localizes captions, sets the default dates,
 * wires the query button and loads the export items. Module_Name is the shared key that ties the
 * export-item lookup, the output popup, the condition DataSet name and the query call together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using DevExpress.XtraEditors.Repository;
using CalraVia.Generic;
using CalraVia.Component;
using Dorvitec.Generic;


namespace CalraVia.POS
{
    public class Rpt_SalesMan_SaleByScale : DevExpress.XtraEditors.XtraForm
    {
        #region 变量
        /// <summary>
        /// Used as the module key in four places: the export-item lookup, popupEditE1.Module, the
        /// condition DataSet name and the ComponentHelper.Query call. Changing it changes all four
        /// at once.
        /// </summary>
        private const string Module_Name = "SalesMan_SaleByScale";
       
        #endregion

        #region 初始化
        /// <summary>
        /// 语言包处理
        /// </summary>
        private void locale()
        {
            //得到当前窗口的所有语言包字符串值。
            System.Data.PropertyCollection props = Generic.Util.GetLocaleStrings(this.Name);

            //得到每个控件或窗口的语言包显示字符值，如果没有的到就返回原有的字符。
            this.Text = Generic.Util.GetItem(props, "Title", this.Text);

            // 顾客
            this.labelControl1.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.labelControl1.Text);
            //接待人员
            this.labelControl2.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.SalesMan, this.labelControl2.Text);
            // 输出
            this.labelControl3.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.labelControl3.Text);
            // 开始日期
            this.labelControl4.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.labelControl4.Text);
            // 截止日期
            this.labelControl5.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.labelControl5.Text);
            // The two popup editors take their captions from GetPemCaption, while the plain labels
            // use GetLabelCaption.
            pemBuisnessMan.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.SalesMan, pemBuisnessMan.Caption);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
            //过滤条件
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            //全部
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            //审核
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            //未审核
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);

            // 语言
            this.queryPanel1.Locale = ReportHelper.Locale;

        }

        /// <summary>
        /// Reads and writes controls, so it must run after InitializeComponent has created them;
        /// the constructor keeps that order.
        /// </summary>
        private void initialize()
        {
           
            //初始加载语言包
            locale();

            // The start date defaults to one month before today and is then passed through
            // GetFromDateByOptions, which may replace it. For example, opened on the 15th, it
            // starts as the 15th of the previous month before that adjustment.
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);//初始化过滤条件的起始日期
            dateEnd.DateTime = DateTime.Today;
            
            // Only this handler runs a query; nothing runs until the button is clicked.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // 权限控制
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");           
        }

        /// <summary>
        /// The first table lists the selectable output items. A second table is assigned only when
        /// the DataSet has two or more tables; otherwise DataTable2 keeps the null set in
        /// InitializeComponent.
        /// </summary>
        private void initializeExportItem()
        {
            DataSet dsExport = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            this.popupEditE1.DataTable1 = dsExport.Tables[0];
            //增加导出项选择模糊查询
            if (dsExport.Tables.Count >= 2)
            {
                this.popupEditE1.DataTable2 = dsExport.Tables[1];
            }
        }

        /// <summary>
        /// Each filter that has no selection is skipped, so an empty customer or salesperson choice
        /// adds no restriction.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dataSetCondition = new DataSet(Module_Name);

            //顾客
            DataTable dtCustomer = cTreCustomer.SelectData;
            if (dtCustomer != null)
            {
                // The table is renamed in place on the control's own SelectData object, and the
                // same object is appended. The name lets the receiver tell the customer table from
                // the salesperson table.
                dtCustomer.TableName = "Customer";
                ReportHelper.AppendFilterTable(dataSetCondition, this.cTreCustomer.SelectData);
            }


            DataTable dtBusiness = (DataTable)pemBuisnessMan.ResultValue;
            if (dtBusiness != null)
            {
                dtBusiness.TableName = "Salesman";
                ReportHelper.AppendFilterTable(dataSetCondition, (DataTable)pemBuisnessMan.ResultValue);
            }

            
            // The posted filter is always "1"; the rgPost radio group is not read here.
            ReportHelper.AppendFilterText(dataSetCondition, "posted", "1");


            // The dates are sent as the editors' display text, and only when their boxes are
            // checked.
            if (this.dateBegin.Checked)
                ReportHelper.AppendFilterText(dataSetCondition, "dateBegin", this.dateBegin.Text);

            if (this.dateEnd.Checked)
                ReportHelper.AppendFilterText(dataSetCondition, "dateEnd", this.dateEnd.Text);


            // 导出项目定义
            ReportHelper.AppendExport(dataSetCondition, (DataTable)this.popupEditE1.ResultValue);

            // Marks every appended row as unchanged before the DataSet is returned.
            dataSetCondition.AcceptChanges();

            return dataSetCondition;
        }
        #endregion

        #region 事件处理
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {   
                //时间格式
                DateTime dtBeginDefalut;
                // An unchecked start date is sent through GetFromDateByOptions as
                // DateTime.MinValue. If the options return any other date, the box is checked
                // again and set to that date, so a configured start date overrides an unchecked
                // box.
                if (this.dateBegin.Checked)
                {
                    dtBeginDefalut = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dtBeginDefalut = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!dtBeginDefalut.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dtBeginDefalut;
                }

                //请选择输出项目
                string messageSelect = "请选择输出项目";
                if (ReportHelper.Locale == "C")
                {
                    messageSelect = "Please select output item first";
                }

                // A null result and an empty table both block the query: focus moves back to the
                // output picker, and nothing is sent.
                if (this.popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(messageSelect, ReportHelper.Generic_Tip, MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
                else
                {
                    if (((DataTable)this.popupEditE1.ResultValue).Rows.Count == 0)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show(messageSelect, ReportHelper.Generic_Tip, MessageBoxButtons.OK,
                            MessageBoxIcon.Asterisk);
                        this.popupEditE1.Focus();
                        return;
                    }
                }

                // The header is cleared first, so running the query repeatedly does not stack the
                // customer, salesperson and date lines in the Excel export.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(String.Format("店铺:{0}\t营业员:{1}",this.cTreCustomer.Text,this.pemBuisnessMan.EditText));
                this.queryPanel1.GridControl.XlsHeader.Add(String.Format("开始日期:{0} 截止日期:{1}",this.dateBegin.Text,this.dateEnd.Text));

                // Keeps the ratio column named here out of the grid's summary totals.
                this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("分配比例");
                // The condition DataSet is built fresh at call time, so it reflects the date
                // changes made just above.
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);

            }
            catch (Exception exp)
            {
                // Any failure during validation or the query is shown in a message box, and the
                // form stays open.
                MessageBox.Show(exp.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK,
                    MessageBoxIcon.Asterisk);
            }
        }
        #endregion

        #region 构造函数
        /// <summary>
        /// InitializeComponent must run before initialize, because initialize touches the controls
        /// it creates.
        /// </summary>
        public Rpt_SalesMan_SaleByScale()
        {
            InitializeComponent();

            initialize();
        }
        #endregion

        #region 成员
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private CalraVia.Component.PopupEditM2 pemBuisnessMan;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        #endregion

 
        private DevExpress.XtraEditors.RadioGroup rgPost;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container, which owns dockManager1, before the base form disposes
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout only. The DateTime values set here are overwritten in initialize, the
        /// captions are replaced by locale, and rgPost is added but left invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.pemBuisnessMan = new CalraVia.Component.PopupEditM2();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(730, 162);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.labelControl3);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl4);
            this.dockPanel1_Container.Controls.Add(this.pemBuisnessMan);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 134);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(472, 12);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 8;
            this.rgPost.Visible = false;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(320, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Options.UseTextOptions = true;
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.Location = new System.Drawing.Point(0, 83);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(71, 24);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 24);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(385, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Options.UseTextOptions = true;
            this.labelControl4.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.Location = new System.Drawing.Point(0, 50);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(71, 24);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "开始日期";
            // 
            // pemBuisnessMan
            // 
            this.pemBuisnessMan.Caption = "";
            this.pemBuisnessMan.DataTable1 = null;
            this.pemBuisnessMan.DataTable2 = null;
            this.pemBuisnessMan.DataValueType = default(ReportHelper.DataValueType);
            this.pemBuisnessMan.EditText = "";
            this.pemBuisnessMan.ExtWhere = "";
            this.pemBuisnessMan.IsExcludeShutout = false;
            this.pemBuisnessMan.IsUseEditRight = false;
            this.pemBuisnessMan.IsUseRight = true;
            this.pemBuisnessMan.KeyName = "";
            this.pemBuisnessMan.Location = new System.Drawing.Point(320, 16);
            this.pemBuisnessMan.Module = "SalesMan";
            this.pemBuisnessMan.Name = "pemBuisnessMan";
            this.pemBuisnessMan.ReadOnly = true;
            this.pemBuisnessMan.ShowFilterPanel = true;
            this.pemBuisnessMan.Size = new System.Drawing.Size(143, 24);
            this.pemBuisnessMan.TabIndex = 14;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(229, 50);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(84, 24);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "截止日期";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Options.UseTextOptions = true;
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(229, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(84, 24);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "营业员";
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
            this.queryPanel1.Size = new System.Drawing.Size(730, 292);
            this.queryPanel1.TabIndex = 1;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(79, 18);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 53;
            // 
            // Rpt_SalesMan_SaleByScale
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_SalesMan_SaleByScale";
            this.Text = "营业员业绩（按比例）";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
