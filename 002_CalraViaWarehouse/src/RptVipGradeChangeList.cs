/*
 * A WinForms report form where the user picks VIPs, an optional date range and output columns,
 * which are then packed into a DataSet and sent with the module name and current operator to a
 * report service. The first table that comes back is bound to the query panel's grid. On load,
 * initialize wires the query button and fills the output-column popup, moving previously saved
 * columns from the available list into the selected list. Module_Name is the key shared by every
 * one of these lookups, and any exception during a query is shown in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Component;
using CalraVia.Generic;
using CalraVia.Define;
using Dorvitec.Generic;
using Dorvitec.Generic.Define;
using DorvitecControls;
using Torvoza.Eip;

namespace CalraVia.Warehouse {
    /// <summary>
    /// 报表查询窗体
    /// </summary>
    public class RptVipGradeChangeList : DevExpress.XtraEditors.XtraForm {

        #region 窗体成员变量
        /// <summary>
        /// Used as the key for export items, saved output columns, report data, the popup and the
        /// form's Name, so changing it changes every one of those lookups.
        /// </summary>
        private const string Module_Name = "RptVipGradeChangeList";

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造、析构函数

        public RptVipGradeChangeList() {
            // Set after InitializeComponent because the designer code sets ExportButtonVisible to
            // true and would otherwise override the permission check.
            InitializeComponent();
            //根据用户权限设置是否可用导出Excel
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        } 

        #endregion

        #region 本窗体私有函数
        private void locale() {
        }
        
        #region 初始化函数
        /// <summary>
        /// Called from the Load handler; it subscribes QueryClick, so a second call would run each
        /// query twice.
        /// </summary>
        private void initialize() {
            locale();
            //设置日期控件
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            //查询按钮
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name; //供个性化报表使用

            //用常规方法初始化输出弹出控件

            initializeExportItem();
            //初始化VIP
          Torvoza.Eip.BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true);
        }
        /// <summary>
        /// 初始化导出栏位弹出窗体
        /// </summary>
        private void initializeExportItem() {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];
            //特殊处理
            DataTable dtOutItem = ConditionGeneric.CreateOutItemTable();
            // Builds the available-column list: store and VIP field groups, plus issuing-store
            // (CT) and registering-store (CT2) name fields.
            ConditionGeneric.OutItemAddCustItem(dtOutItem, "CT.", "店铺资料"); //客户
            ConditionGeneric.OutItemAddVIPItem(dtOutItem, "V.", "VIP资料"); //VIP
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡店铺简称", "CT.Abbrev", true, true, "VIP资料"); //VIP资料
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP发卡店铺名称", "CT.Customer_Na", true, true, "VIP资料"); //VIP资料
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP注册店铺简称", "CT2.Abbrev", true, true, "VIP资料"); //VIP资料
            ConditionGeneric.OutItemAdd(dtOutItem, "VIP注册店铺名称", "CT2.Customer_Na", true, true, "VIP资料"); //VIP资料
            // Clone copies only the schema, so the selected-column table starts empty with
            // matching columns.
            DataTable dtOutItem1 = dtOutItem.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSaved.Rows) {
                // Saved rows are matched by Caption against the ID column; a saved row with no
                // match is skipped, so three saved rows with two matches yield two selected
                // columns.
                DataRow[] drs = dtOutItem.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));

                if (drs.Length == 0)
                    continue;
                DataRow dr1 = drs[0];
                // The row is imported before it is removed, so it is copied while it still belongs
                // to the table.
                dtOutItem1.ImportRow(dr1);
                dtOutItem.Rows.Remove(dr1);
            }
            // Unselected columns go to DataTable1 and selected ones to DataTable2.
            popupEditE1.DataTable1 = dtOutItem;
            popupEditE1.DataTable2 = dtOutItem1;
        }
        #endregion

        #region 得到条件的数据集
        /// <summary>
        /// 得到条件的数据集
        /// </summary>
        private DataSet getConditonDataSet() {
            DataSet ds = new DataSet(Module_Name);
            // The VIP filter is added only when a selection table exists, and it is copied so that
            // renaming it leaves the control's own table untouched.
            if(bmsVip.SelectProperties.GetSelectedDataTable(true)!=null)
            {
                DataTable dt = bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "CustomerVIPFilter";
                ds.Tables.Add(dt);
            }
            //选择日期
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);
            //输出
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);
            ds.AcceptChanges();
            return ds;
        } 
        #endregion
             
        #endregion

        #region 本窗体控件事件
        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e) {
            try {
                //检查查询条件
                ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);
                //得到条件的数据集
                DataSet ds = getConditonDataSet();
                //绑定数据源（得到当页的数据集）
                DataSet ds2 = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // When no table comes back, the grid keeps its previous results.
                if (ds2.Tables.Count > 0) {
                    queryPanel1.GridControl.DataSource = ds2.Tables[0];
                }
            } catch (Exception ex) {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 加载
        /// </summary>
        private void CustomerCategoryPerformanceGuide_Load(object sender, EventArgs e) {
            // Wired to Load in InitializeComponent, so the controls exist before initialize uses
            // them.
            initialize();
        }
        #endregion

        #region 重载的Dispose方法
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblVIP = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(801, 155);
            this.dockPanel1.Size = new System.Drawing.Size(801, 155);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsVip);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblVIP);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(793, 128);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 49);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(0, 83);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 49);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblVIP
            // 
            this.lblVIP.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblVIP.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVIP.Location = new System.Drawing.Point(0, 19);
            this.lblVIP.Name = "lblVIP";
            this.lblVIP.Size = new System.Drawing.Size(71, 24);
            this.lblVIP.TabIndex = 10;
            this.lblVIP.Text = "VIP";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 84);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(671, 22);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEndDate.Location = new System.Drawing.Point(226, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 155);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(801, 299);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsVip
            // 
            this.bmsVip.Caption = "多选控件";
            this.bmsVip.EnterMoveNextControl = true;
            this.bmsVip.Location = new System.Drawing.Point(78, 21);
            this.bmsVip.Name = "bmsVip";
            this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsVip.Size = new System.Drawing.Size(143, 20);
            this.bmsVip.TabIndex = 68;
            // 
            // RptVipGradeChangeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "VIP降级报表";
            this.Load += new System.EventHandler(this.CustomerCategoryPerformanceGuide_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// All control fields are created and laid out in InitializeComponent.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DateEdit dateBegin;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblVIP;
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;
       
    }
}
