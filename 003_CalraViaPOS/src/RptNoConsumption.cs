/*
 * Shows a report form that collects a VIP selection, a required date range, the current shop ID
 * and the chosen output columns into one DataSet. It sends that DataSet to Report.GetRptData under
 * Module_Name and binds the returned "ReportData" table to the query panel's grid. The constructor
 * builds the controls first, then initialize localizes captions, wires the query button and fills
 * the output-column chooser from the operator's saved choices. Nothing is queried until the query
 * button is clicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars.Docking;
using DorvitecControls;
using System.Data;
using Torvoza.Eip;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Component;
using CalraVia.Warehouse;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using DorvitecConsole.DorvitecGeneric;
using Dorvitec.Windows;
using Torvoza.Fgs.Agent;

namespace CalraVia.POS
{
    /// <summary>
    /// 最近无消费的会员名单报表
    /// </summary>
    public class RptNoConsumption : XtraForm
    {
        /// <summary>
        /// One key used for locale strings, saved output items, the popup's module, the DataSet
        /// name, the report request and the form's Name.
        /// </summary>
        private const string Module_Name = "RptNoConsumption";

        /// <summary>
        /// 记录当前尺码线的尺码数量
        /// </summary>
        private int _SizeCount = 0;

        #region "窗体设计代码"
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private LabelControl lbldateBegin;
        private CalraVia.Component.DateEdit dateBegin;
        private CalraVia.Component.DateEdit dateEnd;
        private LabelControl lbldateEnd;
        private LabelControl lblVip;
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public RptNoConsumption()
        {
            // Must run before initialize, which reads and configures these controls.
            InitializeComponent();
            initialize();
            // The export button shows only when the operator has the "AllowToExcel" right; this
            // overrides the designer's default of true.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 设置多语言
        /// </summary>
        private void locale()
        {
            PropertyCollection Localestrings = Util.GetLocaleStrings(Module_Name);
            Text = Util.GetItem(Localestrings, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// 初始化窗体
        /// </summary>
        private void initialize()
        {
            _SizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();
            locale();
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
        }

        /// <summary>
        /// 初始化导出项
        /// </summary>
        private void initializeExportItem()
        {
            // dtItem starts as every available output column; saved choices are moved out of it
            // into dtItem2.
            DataTable dtItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddVIPItem(dtItem, "v.", "VIP资料");
            #region "VIP额外附加信息根据实际情况添加"

            //vip资料
            ConditionGeneric.OutItemAdd(dtItem, "VIP发卡店铺简称", "CV.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
            ConditionGeneric.OutItemAdd(dtItem, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");

            #endregion
            // Clone copies only the schema, so dtItem2 starts empty with matching columns.
            DataTable dtItem2 = dtItem.Clone();
            DataTable dtShowItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow _drTemp in dtShowItem.Rows)
            {
                // Each saved Caption is matched against the ID column, with single quotes doubled
                // so the filter text stays valid; a caption O'Neil becomes ID = 'O''Neil'.
                DataRow[] _drsTemp = dtItem.Select(string.Format("ID = '{0}'", _drTemp["Caption"].ToString().Replace("'", "''")));
                if (_drsTemp.Length == 0)
                {
                    // Saved items that no longer exist among the available items are skipped.
                    continue;
                }
                DataRow _dr = _drsTemp[0];
                dtItem2.ImportRow(_dr);
                // Removing the row keeps an item from appearing in both lists, and dtItem2 follows
                // the saved order.
                dtItem.Rows.Remove(_dr);
            }
            popupEditE1.DataTable1 = dtItem;
            popupEditE1.DataTable2 = dtItem2;
        }

        /// <summary>
        /// 获取过滤条件数据集
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            // A copy is taken because a DataTable can belong to only one DataSet, and the copy can
            // be renamed without touching the control's table.
            if (bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt_VIP = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt_VIP.TableName = "CustomerVipFilter";
                ds.Tables.Add(dt_VIP);
            }
            // The query handler rejects unchecked dates first, so on that path both date filters
            // are always present.
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);
            // The current shop ID is added on every query, whatever else is selected.
            ConditionGeneric.AppendOtherFilterTable(ds, "Customer_ID", GlobalDorvitec.GlobalDorvitecObject.ShopID);
            // ResultValue is cast straight to DataTable, so it must hold a table at query time.
            DataTable _dt = ((DataTable)popupEditE1.ResultValue).Copy();
            _dt.TableName = "OutItem";
            ds.Tables.Add(_dt);
            // Marks all rows unchanged before the DataSet is handed on.
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>
        /// 查询按钮事件
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            // Declared outside try so finally can close the wait dialog even when GetRptData
            // throws.
            DevExpress.Utils.WaitDialogForm form = null;
            try
            {
                //处理日期
                if (!dateBegin.Checked)
                {
                    XtraMessageBox.Show("请选择开始日期", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dateBegin.Focus();
                    return;
                }
                if (!dateEnd.Checked)
                {
                    XtraMessageBox.Show("请选择截止日期", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    dateEnd.Focus();
                    return;
                }
                // Runs only after both dates are confirmed checked; initialize made the same call
                // with true.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                //开启等待窗体
                form = new DevExpress.Utils.WaitDialogForm();
                form.Caption = "正在统计数据......";
                //组合查询条件
                DataSet ds = getConditonDataSet();
                //取数
                DataSet ResultDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // When the result has no "ReportData" table, the grid keeps whatever it showed
                // before.
                if (ResultDataSet.Tables["ReportData"] != null)
                {
                    queryPanel1.GridControl.DataSource = ResultDataSet.Tables["ReportData"];
                    //查询后面设置不参与汇总的字段排序
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("年龄");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("周期");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均折扣");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均价");
                    queryPanel1.GridControl.ExcludedSummaryColumns.Add("占比");
                }
                //显示数据
                form.Caption = "完成";
            }
            finally
            {
                // form stays null if validation returned early, so there is nothing to close.
                if (form != null)
                    form.Close();
            }
        }

        #region 窗体 Dispose、Object 成员

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Designer layout that places the filter controls in a top dock panel and lets the query
        /// panel fill the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lbldateBegin = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lbldateEnd = new DevExpress.XtraEditors.LabelControl();
            this.lblVip = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bmsVip = new Torvoza.Controls.ButtonEditMultiSelect();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("2494f9d6-bcf0-4e43-a160-2b614b75f392");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 160);
            this.dockPanel1.Size = new System.Drawing.Size(730, 160);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.lbldateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lbldateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblVip);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 133);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lbldateBegin
            // 
            this.lbldateBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldateBegin.Location = new System.Drawing.Point(7, 59);
            this.lbldateBegin.Name = "lbldateBegin";
            this.lbldateBegin.Size = new System.Drawing.Size(52, 14);
            this.lbldateBegin.TabIndex = 118;
            this.lbldateBegin.Text = "开始日期:";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(13, 95);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(46, 24);
            this.lblOutput.TabIndex = 15;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(65, 53);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(144, 27);
            this.dateBegin.TabIndex = 117;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Number;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(65, 95);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(614, 24);
            this.popupEditE1.TabIndex = 14;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(302, 53);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 114;
            // 
            // lbldateEnd
            // 
            this.lbldateEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldateEnd.Location = new System.Drawing.Point(240, 59);
            this.lbldateEnd.Name = "lbldateEnd";
            this.lbldateEnd.Size = new System.Drawing.Size(52, 14);
            this.lbldateEnd.TabIndex = 115;
            this.lbldateEnd.Text = "截止日期:";
            // 
            // lblVip
            // 
            this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblVip.Location = new System.Drawing.Point(28, 15);
            this.lblVip.Name = "lblVip";
            this.lblVip.Size = new System.Drawing.Size(29, 24);
            this.lblVip.TabIndex = 113;
            this.lblVip.Text = "VIP:";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 160);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 294);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(66, 19);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(143, 20);
            this.bmsVip.TabIndex = 119;
            // 
            // RptNoConsumption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = RptNoConsumption.Module_Name;
            this.Text = "最近无消费的会员名单报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
