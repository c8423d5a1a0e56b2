/*
 * A report form for deposit carry-forward documents: the user picks customers, a date range, a
 * posted-status option and the output columns, and the form shows the returned rows in a grid. On
 * Load, initialize sets default dates, hooks the query button and splits the column catalog into
 * available and previously saved columns for the popup editor. A query click checks that columns
 * were chosen, may adjust the start date, packs every active condition into a DataSet, sends it to
 * the report agent and binds the "ReportData" table to the grid. Module_Name ties these steps
 * together as the shared key.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
	public class RptSubScriptionCf : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// One key used four ways: the popup's module, the lookup for saved output columns, the
        /// condition DataSet's name, and the report identifier passed to GetRptData.
        /// </summary>
        private const string Module_Name = "RptSubScriptionCf";

        #region VS 设计器代码
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.RadioGroup rgPost;
        /// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;


        #endregion

	    public RptSubScriptionCf()
	    {
	        InitializeComponent();
            // The export button is shown only when the "AllowToExcel" module right is granted,
            // overriding the designer's true.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
	    }

        private void locale()
        {
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initialize()
        {
            // The begin date defaults to one month before today and is switched on, then passed
            // through GetFromDateByOptions, which may move it.
            dateBegin.DateTime = System.DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = System.DateTime.Today;

            // The handler is attached here rather than in the designer code, so calling initialize
            // more than once would run each query several times.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();
        }

        private void InitComboxMode()
        {
            //获取订货方式
            DataTable dt = Torvoza.Fgs.Agent.Report.GetOrderMode();
        }

        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem()
        {
            // Each entry pairs a caption with a SQL expression; the date columns use Convert style
            // 120, whose first 10 characters give a yyyy-mm-dd text.
            DataTable dt = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dt, "单据编号", "a.SubScriptionCfID", true, true);
            ConditionGeneric.OutItemAdd(dt, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(dt, "客户编号", "a.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(dt, "客户名称", "Cust.Customer_Na", true, true);
            ConditionGeneric.OutItemAdd(dt, "单据日期", "Convert(varchar(10),SubScriptionCf_Date,120)", true, true);
            ConditionGeneric.OutItemAdd(dt, "金额", "a.Amount", true, true);
            ConditionGeneric.OutItemAdd(dt, "操作员", "b.UserName", true, true);
            ConditionGeneric.OutItemAdd(dt, "说明", "a.Remark", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核日期", "Convert(varchar(10),PostedDate,120)", true, true);
            ConditionGeneric.OutItemAdd(dt, "审核人", "c.UserName", true, true);

            ConditionGeneric.OutItemAddCustItem(dt, "Cust.", "店铺资料");

            // Clone copies the columns but no rows, giving an empty "selected" table with the same
            // schema.
            DataTable dtResult = dt.Clone();
            DataTable dtSel = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved caption for this operator is looked up by ID in the catalog; a match is
            // moved from the available table into the selected one, keeping the saved order, while
            // unknown captions are skipped.
            foreach (DataRow dr in dtSel.Rows)
            {
                DataRow[] drDest = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drDest.Length == 0)
                {
                    continue;
                }

                DataRow drSource = drDest[0];
                dtResult.ImportRow(drSource);
                dt.Rows.Remove(drSource);
            }
            // DataTable1 holds the columns still available and DataTable2 the columns already
            // selected.
            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtResult;
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            // The customer filter is sent only when a selection exists, and a copy is used so that
            // renaming it leaves the control's own table untouched.
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable dtF = this.cTreCustomer.SelectData.Copy();
                dtF.TableName = "CustomerFilter";
                ds.Tables.Add(dtF);
            }
            // Dates go out as the editors' display text and only when checked.
            if (this.dateBegin.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked) ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", this.dateEnd.Text);
            // Index 0 ("全部") adds no filter; index 1 sends Posted=1 and index 2 sends Posted=0.
            if (rgPost.SelectedIndex == 1) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "1");
            if (rgPost.SelectedIndex == 2) ConditionGeneric.AppendOtherFilterTable(ds, "Posted", "0");


            DataTable dtR = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtR.TableName = "OutItem";
            ds.Tables.Add(dtR);

            // All rows are marked unchanged before the DataSet is handed to the agent.
            ds.AcceptChanges();

            return ds;
        }      

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                DataTable dtItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
                // With no output column chosen, the user is told, focus moves to the column picker
                // and no query runs.
                if (dtItem == null || dtItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.popupEditE1.Focus();
                    return;
                }

                DateTime fromDate;
                // When the begin date is unchecked, MinValue is passed instead. Any result other
                // than MinValue re-checks the begin date and overwrites it, so an option-imposed
                // start date still reaches the filter.
                if (this.dateBegin.Checked)
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    fromDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                if (!fromDate.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = fromDate;
                }

                //取过滤条件
                DataSet dsCond = this.getConditonDataSet();

                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCond, ReportHelper.Operator);
                // Only a non-empty result is bound; if it has no "ReportData" table, the lookup by
                // name yields null and the grid is left without a data source.
                if (ds.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure in validation, condition building or the report call is shown as an
                // information message, and the grid keeps its previous data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void RptOrder_Load(object sender, EventArgs e)
        {
            // Defaults and event wiring are set on Load, after the designer has built the
            // controls.
            this.initialize();
        }

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The designer container is released only on an explicit Dispose, not during
			// finalization.
			if( disposing )
			{
                if (components != null)
                {
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.rgPost = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 148);
            this.dockPanel1.Size = new System.Drawing.Size(730, 148);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.rgPost);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 121);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(80, 11);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 53;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(551, 7);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 80);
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
            this.dateBegin.Location = new System.Drawing.Point(322, 7);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 8);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "客户编号";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Value;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 80);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(616, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(247, 8);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(472, 8);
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 148);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 306);
            this.queryPanel1.TabIndex = 1;
            // 
            // rgPost
            // 
            this.rgPost.Location = new System.Drawing.Point(454, 43);
            this.rgPost.Name = "rgPost";
            this.rgPost.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "审核"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "未审核")});
            this.rgPost.Size = new System.Drawing.Size(240, 29);
            this.rgPost.TabIndex = 20;
            // 
            // RptSubScriptionCf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7f, 14f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptSubScriptionCf";
            this.Text = "订金结转";
            this.Load += new System.EventHandler(this.RptOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgPost.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
