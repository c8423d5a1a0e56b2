/*
 * A form that reports rows for one selected shop over a date range and opens a detail view when a
 * grid row is double-clicked. Loading the form runs initialize, which localizes the captions, sets
 * up the date editors and attaches the query and double-click handlers. A query builds a filter
 * DataSet from the controls, sends it to Report.GetRptData under Module_Name, binds the first
 * returned table to the query panel's grid and rebuilds the export header lines. A double-click
 * sends the focused row's document number and type to Report.GetRptDetailData. It moves that
 * document's header fields out of the grid columns into a memo text and shows the result in a
 * modal Rpt_Detail dialog.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;
using LocaleStrings = System.Data.PropertyCollection;
using Dorvitec.Generic;
using DevExpress.XtraBars ;


namespace CalraVia.Warehouse
{
    public class Rpt_ReceivableDetail : DevExpress.XtraEditors.XtraForm
    {
        #region 字段
        /// <summary>
        /// Serves as both the filter DataSet's name and the report key passed to GetRptData and
        /// GetRptDetailData, so a change here changes which report both calls ask for.
        /// </summary>
        private const string Module_Name = "Rpt_ReceivableDetail";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        /// <summary>
        /// Used only in the query handler to look up the selected shop for the export header text.
        /// </summary>
        private Dorvitec.Generic.WebServiceDorvitecGeneric wsDorvitecGeneric = new Dorvitec.Generic.WebServiceDorvitecGeneric();
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region	构造函数
        public Rpt_ReceivableDetail()
        {

            InitializeComponent();
            // Replaces the designer's ExportButtonVisible = true with the result of the
            // "AllowToExcel" right check. It must follow InitializeComponent, because queryPanel1
            // does not exist before that call.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        #endregion
        #region 方法
        /// <summary>
        /// 多语言处理
        /// </summary>
        private void locale()
        {
            // Each caption call passes the designer text as its default value.
            LocaleStrings localeStrings = Util.GetLocaleStrings("Rpt_Rpt_ReceivableDetail");
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            this.lblBeginDate.Text =ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblCustomer.Text =ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
        }

        /// <summary>
        /// 窗体初始化
        /// </summary>

        private void initialize()
        {
            // 多语言处理
            this.locale();
            // The query handler calls the same helper again, with false, before every query.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
           
            #region 初始化查询面板事件
            // These handlers are attached from the Load event, so each form instance wires them
            // once.
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);

            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            #endregion
            // 初始化导出按键菜单选项
            this.initializeExportItem();
            this.queryPanel1.GridControl.GridView.OptionsView.ShowFooter = false;
            this.cTreCustomer.IsMultiSelect = false;

        }

        /// <summary>
        /// 初始化导出按键菜单选项
        /// </summary>
        private void initializeExportItem()
        {
        }

        /// <summary>
        /// 生成统计报表的条件dataset
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // The query handler already rejects an empty shop with a message box. When this method
            // is reached from there, the exception is caught and its message is shown.
            string customerValue = cTreCustomer.Value;
            if (string.IsNullOrEmpty(customerValue))
                throw new Exception("店铺不能为空!");

            DataSet dsFilter = new DataSet(Module_Name);

            // A date bound is added only when its editor text is non-empty, so a cleared editor
            // drops that bound from the filter. The customerId row below is added every time.
            if (!string.IsNullOrEmpty(dateBegin.Text))
                ConditionGeneric.AppendOtherFilterTable(dsFilter,
                    "dateBegin", this.dateBegin.Text);
       
            if (!string.IsNullOrEmpty(dateEnd.Text))
                ConditionGeneric.AppendOtherFilterTable(dsFilter,
                "dateEnd", this.dateEnd.Text);
       
                ConditionGeneric.AppendOtherFilterTable(dsFilter,
                    "customerId", customerValue);


            // Marks the appended filter rows as unchanged before the set is returned to the
            // caller.
            dsFilter.AcceptChanges();

            return dsFilter;
        }

        #endregion
   

        #region 事件处理
        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(cTreCustomer.Value))
                {
                    XtraMessageBox.Show("请选择店铺", "提示");
                    return;
                }

                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

              
                DataSet dsFilter = this.getConditonDataSet();
                // The current operator from ReportHelper is sent along with the module name and
                // the filter set.
                DataSet outDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsFilter,ReportHelper.Operator);

                // Only the first table is bound. If no table comes back, the grid keeps its
                // previous data, but the header lines below are still rebuilt.
                if (outDataSet.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = outDataSet.Tables[0] ;

                }
                //打印，导出时加抬头
                Dorvitec.Generic.WsDorvitecGeneric.Customer ctm = wsDorvitecGeneric.GetCustomer(cTreCustomer.Value);
                // Cleared first so that repeated queries do not pile up header lines. The first
                // line tab-separates the shop id, abbreviation and credit, and the second holds
                // the date texts.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺编号:{0}\t店铺简称:{1}\t信用额度:{2}", ctm.CustomerId, ctm.CustomerAbbrev, ctm.Credit));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));

            // Applies the shared amount formatting to the grid column named 金额, passing empty
            // strings for the other two column arguments.
            Torvoza.Eip.BusinessCommon.BillFormatBalancePriceDecimal(queryPanel1.GridControl.GridView, "", "","金额");
            }
            catch (Exception error)
            {
                // Any exception raised in the query path, including from the shop lookup, ends
                // here as a message box, and the grid keeps whatever was bound before the failure.
                XtraMessageBox.Show(error.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void Rpt_ReceivableDetail_Load(object sender, EventArgs e)
        {
            this.initialize();

        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // The cast yields null when no row is focused or the row is not a DataRowView, and
                // then the double-click does nothing.
                DataRowView dataRow = this.queryPanel1.GridControl.GridView.GetRow(this.queryPanel1.GridControl.GridView.FocusedRowHandle) as DataRowView;
                if (dataRow == null) return;
                string sourseId = dataRow["单号"].ToString();
                string sourseType = dataRow["类型"].ToString().Trim();
                // Rows of these five type values have no detail document, so the handler returns
                // before any server call.
                if (sourseType.Equals("上期结存") || sourseType.Equals("结存") || sourseType.Equals("费用") || sourseType.Equals("零售费用") || sourseType.Equals("回款"))
                {
                    return;
                }
                // The detail query takes, in this order, the document number, the trimmed type and
                // the current shop value.
                DataTable dtData = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[]{
                       sourseId,sourseType.Trim(),this.cTreCustomer.Value});
                // Works on a copy so that dtData still has the header columns needed for the memo
                // after dtDetail loses them.
                DataTable dtDetail = dtData.Copy();
                if (dtDetail.Columns["单号"] != null)
                    dtDetail.Columns.Remove("单号");
                if (dtDetail.Columns["手工单号"] != null)
                    dtDetail.Columns.Remove("手工单号");
                // The warehouse id and name columns are removed together, and so are the shop id
                // and abbreviation columns below.
                if (dtDetail.Columns["仓库编号"] != null || dtDetail.Columns["仓库名称"] != null)
                {
                    dtDetail.Columns.Remove("仓库编号");
                    dtDetail.Columns.Remove("仓库名称");
                }
                if (dtDetail.Columns["店铺编号"] != null || dtDetail.Columns["店铺简称"] != null)
                {
                    dtDetail.Columns.Remove("店铺编号");
                    dtDetail.Columns.Remove("店铺简称");
                }
                if (dtDetail.Columns["操作员"] != null)
                    dtDetail.Columns.Remove("操作员");
                if (dtDetail.Columns["审核人"] != null)
                    dtDetail.Columns.Remove("审核人");
                if (dtDetail.Columns["录入日期"] != null)
                    dtDetail.Columns.Remove("录入日期");
                if (dtDetail.Columns["单据日期"] != null)
                    dtDetail.Columns.Remove("单据日期");
                if (dtDetail.Columns["审核日期"] != null)
                    dtDetail.Columns.Remove("审核日期");
                string otherRptMemo = "";
                // The memo is built from the first row only, and only when rows exist. For
                // example, 仓库编号 "W01 " and 仓库名称 "Main" become "W01/Main" after the trim. The three
                // dates are cut to yyyy-MM-dd.
                if (dtData.Rows.Count > 0)
                {
                    otherRptMemo = string.Format("    手工单号:{0}     仓库:{1}     店铺:{2}     制单人:{3}    审核人:{4}\n" +
                        " 录入日期:{5}     单据日期:{6}      审核日期:{7}"
                      , dtData.Rows[0]["手工单号"].ToString(), dtData.Rows[0]["仓库编号"].ToString().Trim() + "/" + dtData.Rows[0]["仓库名称"].ToString()
                      , dtData.Rows[0]["店铺编号"].ToString().Trim() + "/" + dtData.Rows[0]["店铺简称"].ToString()
                      , dtData.Rows[0]["操作员"].ToString(), dtData.Rows[0]["审核人"].ToString()
                      , Convert.ToDateTime(dtData.Rows[0]["录入日期"]).ToString("yyyy-MM-dd")
                      , Convert.ToDateTime(dtData.Rows[0]["单据日期"]).ToString("yyyy-MM-dd")
                      , Convert.ToDateTime(dtData.Rows[0]["审核日期"]).ToString("yyyy-MM-dd"));
                }
                CalraVia.Warehouse.Rpt_Detail frmDetail = new Rpt_Detail();
                // The memo starts with the type and document number, followed by the header text
                // built above, or by nothing when the detail had no rows.
                frmDetail.DetailMemo = string.Format("{0}单号:{1}" + otherRptMemo + " "
                    , sourseType, sourseId);
                // The title takes the form type[number]; for example, type "A" and number "100"
                // give "A[100]".
                frmDetail.Title = sourseType + "[" + dataRow["单号"]?.ToString() + "]";

                frmDetail.DataSource = dtDetail;

                // Blocks until the detail dialog is closed.
                frmDetail.ShowDialog();
            }
            catch (Exception error)
            {
                XtraMessageBox.Show(error.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        #endregion
        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which owns dockManager1, only when called with
            // disposing true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region InitializeComponent
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(626, 109);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(620, 81);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(69, 7);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(313, 21);
            this.cTreCustomer.TabIndex = 49;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateEnd.Location = new System.Drawing.Point(261, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(121, 21);
            this.dateEnd.TabIndex = 19;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateBegin.Location = new System.Drawing.Point(69, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(121, 21);
            this.dateBegin.TabIndex = 19;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Location = new System.Drawing.Point(0, 7);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(61, 21);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 43);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblEndDate.Location = new System.Drawing.Point(194, 43);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 109);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(626, 280);
            this.queryPanel1.TabIndex = 1;
            // 
            // Rpt_ReceivableDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(626, 389);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_ReceivableDetail";
            this.Text = "应收明细";
            this.Load += new System.EventHandler(this.Rpt_ReceivableDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
