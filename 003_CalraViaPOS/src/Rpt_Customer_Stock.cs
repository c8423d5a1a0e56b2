/*
 * A DevExpress report form for channel stock: the user picks channels, goods, output columns and
 * whether to include zero-quantity rows, then runs the "Customer_Stock" query. The constructor
 * builds the controls, localizes the captions, wires the query button and loads the export items.
 * When the query is clicked, getConditonDataSet packs the current selections into a DataSet that
 * is passed to ComponentHelper.Query. A goods code typed by hand is checked against the operator's
 * goods before focus can leave the field. lastEditText remembers the last accepted text, so that
 * same text is not checked again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Component;

namespace CalraVia.POS
{
    /// <summary>
    /// 渠道库存查询报表
    /// </summary>
    public class Rpt_Customer_Stock : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 默认构造函数
        /// </summary>
        public Rpt_Customer_Stock()
        {
            // InitializeComponent must run first, because initialize and locale use the controls
            // it creates.
            InitializeComponent();
            initialize();
            // This runs after the designer code and replaces its "Customer" module value for the
            // channel picker.
            pemCustomer.Module = "SelfAgentCustomer";
        }

        #region ========== 私有方法 ==========        
        #region --语言处理--
        /// <summary>
        /// 语言处理
        /// </summary>
        private void locale()
        {
            // Every lookup passes the control's current text as the third argument, so the
            // designer text is what gets handed in for each key.
            string moduleName = "Rpt_Customer_Stock";
            PropertyCollection dic = CalraVia.Generic.Util.GetLocaleStrings(moduleName);
            //窗体
            this.Text = CalraVia.Generic.Util.GetItem(dic, "Title", this.Text);
            // noGoods and msgCaption become the text and caption of the message shown when a typed
            // goods code is rejected.
            noGoods = CalraVia.Generic.Util.GetItem(dic, "NoGoods", noGoods);
            msgCaption = CalraVia.Generic.Util.GetItem(dic, "MsgCaption", msgCaption);

            //过滤条件
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            //渠道
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            //货品
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            //输出
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }
        #endregion

        #region --初始化--
        private void initialize()
        {
            locale();            
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);            
            // The output picker and the export-item loading below both use the same Module_Name as
            // the query.
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The export button is shown only when the "AllowToExcel" right check returns true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }      
        /// <summary>
        /// 初始化窗体的输出项
        /// </summary>
        private void initializeExportItem()
        {
            // The first table always becomes DataTable1.
            DataSet ds = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ds.Tables[0];
            // The second table is optional; with only one table, DataTable2 keeps the null value
            // set by the designer.
            if (ds.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ds.Tables[1];
        }
        #endregion


        #region --获得条件DataSet--
        /// <summary>
        /// 获得条件DataSet
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            DataTable dt;

            // 经销商
            dt = (DataTable)pemCustomer.ResultValue;
            // A null ResultValue means no channel is selected, so no Customer filter table is
            // added.
            if (dt != null)
            {               
                dt.TableName = "Customer";
                ReportHelper.AppendFilterTable(ds, dt);
            }
            
            //货品
            if (pemGoods.EditText != pemGoods.SelectedText)
            {
                // Typed text that differs from the picker's selection text overrides the picker.
                // For example, typing "A100" adds a one-row table named "goods" with Goods_No =
                // "A100".
                DataTable dt4 = new DataTable();
                dt4.Columns.Add("Goods_No", typeof(string));
                DataRow dr4 = dt4.NewRow();
                dr4["Goods_No"] = pemGoods.EditText;
                dt4.Rows.Add(dr4);
                dt4.TableName = "goods";
                ReportHelper.AppendFilterTable(ds, dt4);
            }
            else
            {
                // Otherwise the picker's own table is renamed in place to "Goods" and appended, if
                // one exists.
                dt = (DataTable)pemGoods.ResultValue;
                if (dt != null)
                {
                    dt.TableName = "Goods";
                    ReportHelper.AppendFilterTable(ds, (DataTable)pemGoods.ResultValue);
                }
            }

            // The checkbox is sent as the text "1" or "0".
            string include0RecordValue = this.chkIsShowNoQtyRecord.Checked ? "1" : "0";
            ReportHelper.AppendFilterText(ds, "IsShowNoQtyRecord", include0RecordValue);
           
            //输出条件
            ReportHelper.AppendExport(ds, (DataTable)popupEditE1.ResultValue);            
            
            // This marks all appended rows as unchanged before the DataSet is handed on.
            ds.AcceptChanges();
            return ds;
        }
        #endregion
        #endregion

        #region ========== 事件处理 ==========
        #region --查询事件--
        /// <summary>
        /// 查询事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // The conditions are rebuilt on each click, so they always reflect the controls at
                // that moment.
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (Exception ex)
            {
                // An exception from building the conditions or from the query is shown as a
                // message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion
        #region --货品代码验证--
        /// <summary>
        /// 货品代码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pemGoods_OnEditTextValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A result of -1 cancels validation and keeps focus in the field; a result of 0 or 1
            // records the text as accepted.
            if (DoEditTextValidating() == -1)
                e.Cancel = true;
            else
                lastEditText = pemGoods.EditText;
        }
        /// <summary>
        /// Returns 0 when there is nothing to check, 1 when the typed code passed, and -1 when it
        /// was rejected. If a rejected "A100" is typed again, it is checked again, because
        /// lastEditText is updated only on success.
        /// </summary>
        private int DoEditTextValidating()
        {
            if (pemGoods.EditText != pemGoods.SelectedText)
            {
                if (pemGoods.EditText.Trim() == "")
                {
                    // Blank text falls back to the selection text, so the query uses the picker's
                    // table instead.
                    pemGoods.EditText = pemGoods.SelectedText;
                }
                else
                {
                    // This skips the server lookup when the same text has already been accepted.
                    if (lastEditText != pemGoods.EditText)
                    {
                        if (!ReportBusiness.GetGoodsByUser(ReportHelper.Operator, pemGoods.EditText))
                        {
                            XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            pemGoods.SelectAll();
                            pemGoods.Focus();
                            return -1;
                        }
                        return 1;
                    }
                }
            }
            return 0;
        }
        #endregion
        #endregion

        #region ========== 成员变量 ==========
        /// <summary>
        /// 读取Xml模版标记
        /// </summary>
        private const string Module_Name = "Customer_Stock";
        /// <summary>
        /// The field starts empty, so the first non-blank typed code is always checked.
        /// </summary>
        private string lastEditText = "";
        string noGoods = "NoGoods";
        string msgCaption = "MsgCaption";
        #endregion

        #region ========== 窗体设计器生成的代码 ==========
        /// <summary>
        /// Holds the components created with this container, such as dockManager1; Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.PopupEditE popupEditE1;
        private CalraVia.Component.PopupEditM2 pemGoods;
        private CalraVia.Component.PopupEditM2 pemCustomer;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkIsShowNoQtyRecord;

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The filter dock panel is fixed at the top. Its 5-column, 2-row table holds channel,
        /// goods and the zero-quantity checkbox on row 0, and the output picker spanning four
        /// columns on row 1. The query panel fills the rest of the form. Only pemGoods is editable
        /// and has its text validated.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
            this.pemGoods = new CalraVia.Component.PopupEditM2();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.chkIsShowNoQtyRecord = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.dockPanel1.Size = new System.Drawing.Size(644, 82);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(638, 54);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.44254F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.62924F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.87765F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.05446F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.9961F));
            this.tableLayoutPanel1.Controls.Add(this.chkIsShowNoQtyRecord, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.popupEditE1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pemCustomer, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.pemGoods, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(573, 54);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.tableLayoutPanel1.SetColumnSpan(this.popupEditE1, 4);
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(62, 30);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(508, 21);
            this.popupEditE1.TabIndex = 5;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.pemCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pemCustomer.EditText = "";
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(62, 3);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(152, 21);
            this.pemCustomer.TabIndex = 4;
            // 
            // pemGoods
            // 
            this.pemGoods.Caption = "货品选择";
            this.pemGoods.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.pemGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pemGoods.EditText = "";
            this.pemGoods.IsUseRight = true;
            this.pemGoods.KeyName = "";
            this.pemGoods.Location = new System.Drawing.Point(282, 3);
            this.pemGoods.Module = "Goods";
            this.pemGoods.Name = "pemGoods";
            this.pemGoods.ReadOnly = false;
            this.pemGoods.ShowFilterPanel = true;
            this.pemGoods.Size = new System.Drawing.Size(149, 21);
            this.pemGoods.TabIndex = 4;
            this.pemGoods.OnEditTextValidating += new CalraVia.Component.PopupEditM2.EditTextValidating(this.pemGoods_OnEditTextValidating);
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutput.Location = new System.Drawing.Point(3, 30);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(53, 21);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods.Location = new System.Drawing.Point(220, 3);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(56, 21);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomer.Location = new System.Drawing.Point(3, 3);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(53, 21);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.Location = new System.Drawing.Point(0, 82);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.Size = new System.Drawing.Size(644, 326);
            this.queryPanel1.TabIndex = 1;
            // 
            // chkIsShowNoQtyRecord
            // 
            this.chkIsShowNoQtyRecord.AutoSize = true;
            this.chkIsShowNoQtyRecord.Location = new System.Drawing.Point(437, 3);
            this.chkIsShowNoQtyRecord.Name = "chkIsShowNoQtyRecord";
            this.chkIsShowNoQtyRecord.Size = new System.Drawing.Size(129, 18);
            this.chkIsShowNoQtyRecord.TabIndex = 7;
            this.chkIsShowNoQtyRecord.Text = "显示库存为0或空值";
            this.chkIsShowNoQtyRecord.UseVisualStyleBackColor = true;
            // 
            // Rpt_Customer_Stock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(644, 408);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_Customer_Stock";
            this.Text = "渠道库存";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
