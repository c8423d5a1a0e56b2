/*
 * A report form for channel sales structure analysis: the user picks customers, goods and output
 * columns, and a query sends them to the report service under the module name. Initialize sets
 * Module_Name first, because the output picker and initializeExportItem both use it.
 * initializeExportItem fills the output-column picker with fixed base fields plus customer and
 * goods fields, then moves the columns saved for this operator into the selected list. On query,
 * GetConditonDataSet bundles the optional filter tables with the required OutItem table, and the
 * returned ReportData table is bound to the grid.
 */
namespace CalraVia.Warehouse
{
    #region 引用
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;

    using Dorvitec.Generic;
    using CalraVia.Define;
    using CalraVia.Component;
    using CalraVia.Generic;

    using Torvoza.Fgs.Agent;
    using Torvoza.Core;
    using Torvoza.Eip;
    using Torvoza.Eip.BusinessControl;
    using static Torvoza.Eip.AccessRightManager;
    using static Torvoza.Eip.BusinessCommon;
    using static Torvoza.Eip.LanguageManager;
    #endregion

    /// <summary>
    /// 渠道销存结构分析
    /// </summary>
    public class RptCustomerSaleStructAnalysis : XtraForm
    {
        /// <summary>
        /// 模块的名称 for FP Agent
        /// </summary>
        private string Module_Name;

        #region 控件

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        #endregion
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 渠道销存结构分析构造
        /// </summary>
        public RptCustomerSaleStructAnalysis()
        {
            InitializeComponent();
            Initialize();
        }

        private void Initialize()
        {
            #region 初始化模块
            // Module_Name is an instance field set here, not a constant, so every use of it must
            // come after this line.
            Module_Name = "RptCustomerSaleStructAnalysis";
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
            popupEditE1.Module = Module_Name;

            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            #endregion

            this.initializeExportItem();
            // This overrides the designer setting, so the export button shows only when the
            // operator has the AllowToExcel right.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }
        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            try
            {
                #region 输出项目为空时，结束程序
                // Copying the picker's result keeps later changes in the popup from affecting this
                // check.
                DataTable OutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                // If no output column is chosen, a prompt is shown and the method returns before
                // any server call.
                if (OutItem == null || OutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                #endregion
                //获取Condition数据集
                DataSet ds = GetConditonDataSet();
                DataSet dsr = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                //设置GridControl的DataSource
                if (dsr.Tables.Count > 0)
                {
                    // The result is looked up by the name ReportData; if no table has that name,
                    // the name indexer yields null and the grid is cleared.
                    this.queryPanel1.GridControl.DataSource = dsr.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 初始输出项目数据 
        /// </summary>
        private void initializeExportItem()
        {
            DataSet _DataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = _DataSet.Tables[0];
            // The second table is assigned only if the service returns at least two tables.
            if (_DataSet.Tables.Count >= 2) this.popupEditE1.DataTable2 = _DataSet.Tables[1];

            //选择字段的顺序是从dataTable1选择到DataTable2
            DataTable TableCondition = ConditionGeneric.CreateOutItemTable();

            //基础字段
            ConditionGeneric.OutItemAdd(TableCondition, "店铺编号", "Customer.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(TableCondition, "店铺简称", "Customer.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(TableCondition, "货品编号", "Goods.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(TableCondition, "货品名称", "Goods.Goods_Name", true, true);
            ConditionGeneric.OutItemAddCustItem(TableCondition, "Customer.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(TableCondition, "Goods.", "货品资料");

            //初始化第二段的结构
            DataTable tab2 = TableCondition.Clone();
            DataTable saved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, this.Module_Name);
            foreach (DataRow dr in saved.Rows)
            {
                // Saved rows are matched on ID against their Caption value, and single quotes are
                // doubled for the Select filter syntax, so a caption a'b becomes 'a''b'.
                DataRow[] findRows = TableCondition.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                // A saved column that is no longer on the available list is skipped, not treated
                // as an error.
                if (findRows.Length == 0) continue;
                DataRow dr1 = findRows[0];
                tab2.ImportRow(dr1);
                // Each matched row is imported and then removed, so a column sits in exactly one
                // list, and the selected list keeps the saved order.
                TableCondition.Rows.Remove(dr1);
            }

            // These two assignments replace the tables set at the top of this method, so the
            // picker ends up showing the built lists.
            this.popupEditE1.DataTable1 = TableCondition;
            this.popupEditE1.DataTable2 = tab2;
        }

      
        private DataSet GetConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            //店铺
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable dt = this.cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }

            //货品
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }

            // Unlike the filters, the OutItem table is always added; the query handler has already
            // rejected an empty selection.
            DataTable OutputItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            OutputItem.TableName = "OutItem";
            ds.Tables.Add(OutputItem);
            
            // Marks every row as Unchanged before the DataSet is sent to the server.
            ds.AcceptChanges();
           

            return ds;
        }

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
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
            this.dockPanel1.ID = new System.Guid("1b5e6244-5a2d-4835-b4ad-9a72c5eb2552");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(760, 106);
            this.dockPanel1.Size = new System.Drawing.Size(760, 106);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(752, 79);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(247, 7);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 53;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.None;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(63, 38);
            this.popupEditE1.Module = "RptCustomerSaleStructAnalysis";
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(518, 21);
            this.popupEditE1.TabIndex = 13;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(63, 7);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 54;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Location = new System.Drawing.Point(12, 38);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(44, 21);
            this.lblOutput.TabIndex = 14;
            this.lblOutput.Text = "输出";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(199, 7);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 21);
            this.lblGoods.TabIndex = 10;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Location = new System.Drawing.Point(12, 7);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(44, 21);
            this.lblCustomer.TabIndex = 9;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 106);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(760, 336);
            this.queryPanel1.TabIndex = 3;
            // 
            // RptCustomerSaleStructAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 442);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptCustomerSaleStructAnalysis";
            this.Text = "渠道销存结构分析";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
