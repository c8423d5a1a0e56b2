/*
 * A report form for customer wholesale prices: the user picks customers and goods in the top dock
 * panel, and the query button sends those picks to the report service and shows the result in the
 * grid. The constructor builds the designer controls first and then runs initialize, which
 * localizes captions, wires the query and grid events, and sets up the goods picker. On each
 * query, getConditonDataSet turns the current picks into a DataSet, and the first returned table
 * becomes the grid's data source.
 */
namespace CalraVia.Warehouse
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraBars.Docking;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using Dorvitec.Generic;
    using CalraVia.Define;
    using CalraVia.Component;
    using CalraVia.Generic;
    using Torvoza.Fgs.Agent;
    using Torvoza.Core;
    using Torvoza.Eip;
    using Torvoza.Eip.BusinessControl;
    using static Torvoza.Eip.AccessRightManager;
    
    public class RptCustPPrice : XtraForm
    {
        private const string Module_Name = "RptCustPPrice";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit bmsCustomer;

        private System.ComponentModel.IContainer components = null;



        public RptCustPPrice()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize reads and wires controls that
            // the designer code creates.
            initialize();
        }

        private void locale()
        {
            PropertyCollection propertys = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(propertys, "Title", this.Text);

            // The designer caption is passed in with the module key, and the returned caption
            // replaces it.
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            
        }

        private void initialize()
        {

            //多国语言
            locale();

            //初始化自定义事件        
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            // This sets up the goods picker that getConditonDataSet later reads through
            // SelectProperties.GetSelectedDataTable(true).
            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

        }

        private DataSet getConditonDataSet()
        {
            //客户： CustomerFilter
            //货品： GoodsFilter

            DataSet ds = new DataSet(Module_Name);
            // A filter table is added only when something is picked, so with no customer selection
            // the DataSet has no CustomerFilter table at all.
            if (this.bmsCustomer.SelectData != null)
            {
                // The copy is a standalone table, so it can be renamed and added to this DataSet
                // without touching the control's own selection table.
                DataTable dt = this.bmsCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }
            // Marks every copied row as Unchanged, so the rows go to the server without the Added
            // state that copying may leave on them.
            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm waitDlg = null;

            try
            {
                // The wait dialog is shown before the server call and closed in finally, so it
                // disappears even when the query throws; the exception is caught here and shown
                // to the user.
                waitDlg = new DevExpress.Utils.WaitDialogForm();
                waitDlg.Caption = "正在统计数据......";

                //获取Condition数据集
                DataSet ds = getConditonDataSet();
                // The module name used as the report key is the same constant the designer assigns
                // as the form's Name.
                DataSet dsr = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                //设置GridControl的DataSource
                if (dsr.Tables.Count > 0)
                {
                    // Only the first returned table is bound; if the server returns no tables, the
                    // grid keeps the previous query's data.
                    this.queryPanel1.GridControl.DataSource = dsr.Tables[0];
                }
                waitDlg.Caption = "完成";
                
            }
            catch (Exception ex)
            {
                // Closing here, before the message box, keeps the wait dialog from staying up
                // behind the error.
                if (waitDlg != null) waitDlg.Close();
                // Nulling the reference stops the finally block from closing the same dialog a
                // second time.
                waitDlg = null;
                XtraMessageBox.Show(this, ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (waitDlg != null) waitDlg.Close();
            }
        }

        private void RptCustRPrice_Load(object sender, EventArgs e)
        {
            
        }

        private void GridView_DoubleClick(object sender, System.EventArgs e)
        {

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
            this.bmsCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(877, 131);
            this.dockPanel1.Size = new System.Drawing.Size(877, 131);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(869, 104);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(254, 21);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(123, 20);
            this.bmsGoods.TabIndex = 53;
            // 
            // bmsCustomer
            // 
            this.bmsCustomer.EditValue = "";
            this.bmsCustomer.IsByCustomerGroup = false;
            this.bmsCustomer.Location = new System.Drawing.Point(86, 21);
            this.bmsCustomer.Name = "bmsCustomer";
            this.bmsCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsCustomer.Properties.ReadOnly = true;
            this.bmsCustomer.SelectData = null;
            this.bmsCustomer.Size = new System.Drawing.Size(123, 20);
            this.bmsCustomer.TabIndex = 54;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Location = new System.Drawing.Point(205, 19);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Location = new System.Drawing.Point(14, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(66, 22);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 131);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(877, 345);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptCustPPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(877, 476);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "客户批发价报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
