/*
 * Builds a report query form for VIP customer data. The user picks VIPs, date ranges and an output
 * format in docked panels, and pressing Query packs those choices into a DataSet that is passed to
 * ComponentHelper.Query under the module key. Construction first runs the designer layout, then
 * localizes captions, sets default dates, wires the query event, loads export items and shows the
 * export button according to the "AllowToExcel" right. A query collects only the date editors that
 * are checked, so unchecked editors send no filter. After each query attempt, whether it succeeded
 * or threw, every dock panel is set to auto-hide.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Generic;
using Torvoza.Controls;
using Torvoza.Common.GenericCommon;
using Torvoza.Eip;


namespace CalraVia.POS
{
    public class Rpt_CustomerVIP : DevExpress.XtraEditors.XtraForm
    {
        #region "Declaration"
        /// <summary>
        /// Module key shared by the export-item lookup, the output picker, the condition DataSet
        /// name and the query call, so changing it changes all four together.
        /// </summary>
        private const string Module_Name = "QueryCustomerVIP";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Output picker whose ResultValue becomes the export setting in the condition DataSet.
        /// </summary>
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private CalraVia.Component.DateEdit dateEnd;
        private CalraVia.Component.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private CalraVia.Component.DateEdit postDateEnd;
        private CalraVia.Component.DateEdit inputDateEnd;
        private CalraVia.Component.DateEdit postDateBegin;
        private DevExpress.XtraEditors.LabelControl lblPostedBeginDate;
        private CalraVia.Component.DateEdit inputDateBegin;
        private DevExpress.XtraEditors.LabelControl lblPostedEndDate;
        private DevExpress.XtraEditors.LabelControl lblInputBeginDate;
        private DevExpress.XtraEditors.LabelControl lblInputEndDate;
        private DevExpress.XtraBars.Docking.DockPanel panelContainer1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        /// <summary>
        /// VIP multi-select control; its selected rows become the "CustomerVIPFilter" table of the
        /// conditions.
        /// </summary>
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region ""


        /// <summary>
        /// Rpt_CustomerVIP Constructor
        /// </summary>
        public Rpt_CustomerVIP()
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            // Runs after InitializeComponent because it reads and overwrites properties of the
            // controls that method creates.
            initialize();
        }

        private void locale()
        {
            PropertyCollection localeItem = Util.GetLocaleStrings("Rpt_QueryCustomerVIP");
            // Each caption call here and below is given a key plus the control's current designer
            // text.
            this.Text = Util.GetItem(localeItem, "Title", this.Text);

            //窗体布局上面的控件
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            
            lblVip.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Vip, lblVip.Text);
            bmsVip.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Vip, bmsVip.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            locale();
            //设置日期的默认值
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            // Together with the line above, the main range spans the month ending today: on 15
            // June it runs from 15 May to 15 June.
            dateEnd.DateTime = DateTime.Today;

            // Post and input dates default to today, but the designer leaves them unchecked, so
            // getConditonDataSet skips them until the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;

            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            // Gives the output picker the same module key that initializeExportItem uses to load
            // its items.
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // Replaces the designer's true, so export is offered only to users holding the
            // "AllowToExcel" module right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
           
            //初始化
            BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true);
        }


        private void initializeExportItem()
        {
            // The first returned table always goes to the picker; a second one is assigned only
            // when it is present.
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            //拆分数据
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];
        }

        /// <summary>
        ///  过滤条件
        /// </summary>
        private DataSet getConditonDataSet()
        {
            // Named after the module; each condition below is added to this set as its own table
            // or filter entry.
            DataSet ds = new DataSet(Module_Name);

            //VIP
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy() gives a detached table, so renaming it and adding it to this set leaves
                // the control's own table untouched.
                System.Data.DataTable dt = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "CustomerVIPFilter";
                ds.Tables.Add(dt);
            }

            // Each checked editor adds a filter keyed by the editor's name and carries its
            // displayed Text, not its DateTime value.
            if (dateBegin.Checked) ReportHelper.AppendFilterText(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ReportHelper.AppendFilterText(ds, "dateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ReportHelper.AppendFilterText(ds, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ReportHelper.AppendFilterText(ds, "postDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ReportHelper.AppendFilterText(ds, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ReportHelper.AppendFilterText(ds, "inputDateEnd", inputDateEnd.Text);

            //导出类型
            ReportHelper.AppendExport(ds, popupEditE1.ResultValue);

            // Marks every row as unchanged before the set is handed to the query.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 按单按钮 点击事件
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception thrown while building conditions or querying is shown as an
                // information message instead of propagating.
                DataSet ds = getConditonDataSet();

               ComponentHelper.Query(Module_Name, queryPanel1, ds, true, true);

            }
            catch (Exception ex)
            {               
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            
            // Runs after both success and failure and collapses every dock panel, which leaves
            // queryPanel1, docked to fill the form, in view.
            foreach(DockPanel dp in this.dockManager1.Panels)
                dp.Visibility=DockVisibility.AutoHide;
        }

        #endregion

        /// <summary>
        /// Releases the designer's component container before the base form disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            
       
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.postDateEnd = new CalraVia.Component.DateEdit();
            this.inputDateEnd = new CalraVia.Component.DateEdit();
            this.postDateBegin = new CalraVia.Component.DateEdit();
            this.lblPostedBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.inputDateBegin = new CalraVia.Component.DateEdit();
            this.lblPostedEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInputBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblInputEndDate = new DevExpress.XtraEditors.LabelControl();
            this.panelContainer1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            this.dockPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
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
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(731, 183);
            this.dockPanel1.Size = new System.Drawing.Size(731, 213);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(723, 186);
            this.dockPanel1_Container.TabIndex = 0;
           
            
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(308, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(82, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 6;
            // 
            // popupEditE1
            // 
           
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.BySelect;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(82, 78);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 5;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(230, 44);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 44);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(3, 10);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(71, 24);
            this.lblVip.TabIndex = 2;
            this.lblVip.Text = "VIP";
            //
            // lblOutput
            //
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 77);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // queryPanel1
            // 
            
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 213);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(731, 241);
            this.queryPanel1.TabIndex = 1;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.postDateEnd);
            this.dockPanel2_Container.Controls.Add(this.inputDateEnd);
            this.dockPanel2_Container.Controls.Add(this.postDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblPostedBeginDate);
            this.dockPanel2_Container.Controls.Add(this.inputDateBegin);
            this.dockPanel2_Container.Controls.Add(this.lblPostedEndDate);
            this.dockPanel2_Container.Controls.Add(this.lblInputBeginDate);
            this.dockPanel2_Container.Controls.Add(this.lblInputEndDate);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(621, 106);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // postDateEnd
            // 
            this.postDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateEnd.Checked = false;
            this.postDateEnd.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateEnd.Location = new System.Drawing.Point(274, 38);
            this.postDateEnd.Name = "postDateEnd";
            this.postDateEnd.Size = new System.Drawing.Size(123, 23);
            this.postDateEnd.TabIndex = 9;
            // 
            // inputDateEnd
            // 
            this.inputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateEnd.Checked = false;
            this.inputDateEnd.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateEnd.Location = new System.Drawing.Point(274, 9);
            this.inputDateEnd.Name = "inputDateEnd";
            this.inputDateEnd.Size = new System.Drawing.Size(123, 23);
            this.inputDateEnd.TabIndex = 9;
            // 
            // postDateBegin
            // 
            this.postDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.postDateBegin.Checked = false;
            this.postDateBegin.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.postDateBegin.Location = new System.Drawing.Point(80, 38);
            this.postDateBegin.Name = "postDateBegin";
            this.postDateBegin.Size = new System.Drawing.Size(123, 23);
            this.postDateBegin.TabIndex = 10;
            // 
            // lblPostedBeginDate
            // 
            this.lblPostedBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedBeginDate.Location = new System.Drawing.Point(13, 39);
            this.lblPostedBeginDate.Name = "lblPostedBeginDate";
            this.lblPostedBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblPostedBeginDate.TabIndex = 8;
            this.lblPostedBeginDate.Text = "审核日期";
            // 
            // inputDateBegin
            // 
            this.inputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.inputDateBegin.Checked = false;
            this.inputDateBegin.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.inputDateBegin.Location = new System.Drawing.Point(80, 9);
            this.inputDateBegin.Name = "inputDateBegin";
            this.inputDateBegin.Size = new System.Drawing.Size(123, 23);
            this.inputDateBegin.TabIndex = 10;
            // 
            // lblPostedEndDate
            // 
            this.lblPostedEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPostedEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPostedEndDate.Location = new System.Drawing.Point(207, 39);
            this.lblPostedEndDate.Name = "lblPostedEndDate";
            this.lblPostedEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblPostedEndDate.TabIndex = 7;
            this.lblPostedEndDate.Text = "截止日期";
            // 
            // lblInputBeginDate
            // 
            this.lblInputBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputBeginDate.Location = new System.Drawing.Point(13, 10);
            this.lblInputBeginDate.Name = "lblInputBeginDate";
            this.lblInputBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblInputBeginDate.TabIndex = 8;
            this.lblInputBeginDate.Text = "录入日期";
            // 
            // lblInputEndDate
            // 
            this.lblInputEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblInputEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblInputEndDate.Location = new System.Drawing.Point(207, 10);
            this.lblInputEndDate.Name = "lblInputEndDate";
            this.lblInputEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblInputEndDate.TabIndex = 7;
            this.lblInputEndDate.Text = "截止日期";
         
            
            //
            // panelContainer1
            //
            this.panelContainer1.ActiveChild = this.dockPanel2;
            this.panelContainer1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.panelContainer1.FloatVertical = true;
            this.panelContainer1.ID = new System.Guid("6a4b53cc-d756-4912-9bdb-7b836fe92582");
            this.panelContainer1.Location = new System.Drawing.Point(3, 25);
            this.panelContainer1.Name = "panelContainer1";
            this.panelContainer1.Options.AllowDockBottom = false;
            this.panelContainer1.Options.AllowDockLeft = false;
            this.panelContainer1.Options.AllowDockRight = false;
            this.panelContainer1.Options.AllowFloating = false;
            this.panelContainer1.Options.FloatOnDblClick = false;
            this.panelContainer1.Options.ShowCloseButton = false;
            this.panelContainer1.Options.ShowMaximizeButton = false;
            this.panelContainer1.OriginalSize = new System.Drawing.Size(0, 0);
            this.panelContainer1.Size = new System.Drawing.Size(621, 106);
            // 
            // dockPanel2
            // 
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.FloatVertical = true;
            this.dockPanel2.ID = new System.Guid("e581790f-4744-4ef8-95e4-e63f1ced6e5a");
            this.dockPanel2.Location = new System.Drawing.Point(3, 25);
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.AllowDockBottom = false;
            this.dockPanel2.Options.AllowDockLeft = false;
            this.dockPanel2.Options.AllowDockRight = false;
            this.dockPanel2.Options.AllowFloating = false;
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.Options.ShowMaximizeButton = false;
            this.dockPanel2.OriginalSize = new System.Drawing.Size(0, 0);
            this.dockPanel2.Size = new System.Drawing.Size(621, 106);
            this.dockPanel2.Text = "其他条件";
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(82, 14);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(143, 20);
            this.bmsVip.TabIndex = 68;

            //  
            // Rpt_CustomerVIP
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_CustomerVIP";
            this.Text = "VIP资料";

            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            this.dockPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

    }
}
