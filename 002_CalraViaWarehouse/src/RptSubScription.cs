/*
 * A filter form that builds report conditions for one fixed report module and shows the returned
 * rows in a grid. The form's Load event runs initialize(), which sets the default dates, wires the
 * query button and fills the output-column picker from the full column list and the user's saved
 * selection. On each query click the form checks that output columns are chosen and may adjust the
 * begin date. It then packs every active condition into a DataSet, with one named table per
 * condition, sends it to the report agent under the module name, and binds the "ReportData" table
 * to the grid. Module_Name is the one key shared by the form name, the picker, the saved-column
 * lookup, the DataSet name and the report call.
 */
using System;
using CalraVia.Component;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using DorvitecControls;

using Dorvitec.GenericBusiness;
using CalraVia.Define;
using System.Drawing;

namespace CalraVia.Warehouse
{
	/// <summary>
	/// RptSubScription 的摘要说明。
	/// </summary>
	public class RptSubScription : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Used as the form name, the picker module, the saved-output lookup key, the DataSet name
        /// and the report id for GetRptData, so changing it affects all of them at once.
        /// </summary>
        private const string Module_Name = "RptSubScription"; //模块名称
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.DateEdit dateBegin;
        private CalraVia.Component.PopupEditE popupEditE1;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private LabelControl lblCustomer;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer; 

		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RptSubScription()
		{
            InitializeComponent();

            // Runs after InitializeComponent, so this rights check on "AllowToExcel" replaces the
            // designer's value of true for the export button.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

		#region locale
		/// <summary>
		/// 当前窗体的语言环境
		/// </summary>
		private void locale()
		{           
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
		}
		#endregion
		
		#region initlize
		/// <summary>
		/// 初始化
		/// </summary>
		private void initialize()
		{
			//初始化日期条件
			this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
			// The begin date starts checked, so a date filter applies unless the user unchecks it.
			this.dateBegin.Checked = true;

            // The one-month-back default goes through GetFromDateByOptions, and its result is kept
            // as the starting date.
            this.dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);

			this.dateEnd.DateTime = DateTime.Today;					
			
			//事件注册			
			this.queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);            
            this.popupEditE1.Module = Module_Name;
            
            this.initializeExportItem();
		}

        /// <summary>
        /// 获取单据状态数据。
        /// </summary>
        private void InitComboxMode()
        {
            DataTable orderModeTable = Torvoza.Fgs.Agent.Report.GetOrderMode();
        }

		/// <summary>
		/// 初始化导出项目选择栏位。
		/// </summary>
		private void initializeExportItem()
        {
            // Builds the list of every selectable output column: each entry pairs a display
            // caption with the SQL expression the report selects, plus two flags; the last two
            // entries pass false for the second flag.
            DataTable allTable = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(allTable, "单据编号", "a.SubScriptionID", true, true);
            ConditionGeneric.OutItemAdd(allTable, "手工单号", "a.Manual_ID", true, true);
            ConditionGeneric.OutItemAdd(allTable, "客户编号", "a.Customer_Id", true, true);
            ConditionGeneric.OutItemAdd(allTable, "客户名称", "Cust.Customer_Na", true, true);
            ConditionGeneric.OutItemAdd(allTable, "客户简称", "Cust.Abbrev", true, true);
            // Style 120 cut to varchar(10) keeps only the yyyy-mm-dd part of the date.
            ConditionGeneric.OutItemAdd(allTable, "单据日期", "Convert(varchar(10),SubScription_Date,120)", true, true);
            ConditionGeneric.OutItemAdd(allTable, "金额", "a.Amount", true, true);
            ConditionGeneric.OutItemAdd(allTable, "说明", "a.Remark", true, true);
            ConditionGeneric.OutItemAdd(allTable, "审核日期", "Convert(varchar(10),PostedDate,120)", true, true);
            ConditionGeneric.OutItemAdd(allTable, "制单人", "A.Operator", true, true);
            ConditionGeneric.OutItemAdd(allTable, "制单人姓名", "b.UserName", true, true);
            ConditionGeneric.OutItemAdd(allTable, "审核人", "A.PostUser", true, true);
            ConditionGeneric.OutItemAdd(allTable, "审核人名称", "c.UserName", true, true);
            ConditionGeneric.OutItemAdd(allTable, "开户银行", "a.Bank", true, true);
            ConditionGeneric.OutItemAdd(allTable, "账号", "A.Accounts", true, false);
            ConditionGeneric.OutItemAdd(allTable, "开户名", "A.AccountsName", true, false);

            // Adds customer columns under the "Cust." prefix, the same alias the customer name and
            // abbreviation expressions use.
            ConditionGeneric.OutItemAddCustItem(allTable, "Cust.", "店铺资料");

            // Clone copies only the schema, so the selected-columns table starts empty.
            DataTable savedTable = allTable.Clone();

            DataTable itemTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            // Each saved caption is moved from the available table to the selected table, in saved
            // order; a caption with no match in the full list is skipped.
            foreach (DataRow row in itemTable.Rows)
            {
                // Single quotes are doubled for the Select filter syntax, so a caption a'b becomes
                // ID = 'a''b'.
                DataRow[] rows = allTable.Select(String.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                if (rows.Length == 0)
                    continue;
                else
                {
                    DataRow eachRow = rows[0];
                    savedTable.ImportRow(eachRow);
                    // Removing the row keeps any column from appearing in both the available and
                    // the selected list.
                    allTable.Rows.Remove(eachRow);
                }
            }

            this.popupEditE1.DataTable1 = allTable;
            this.popupEditE1.DataTable2 = savedTable;
        }
		#endregion

		#region getconditonDataSet
		/// <summary>
		/// 获取报表的条件数据集
        /// 根据条件规则, 每个条件是一个Table
        /// 最后返回DataSet对象
        /// 注意:每个TableName必须用条件名称来设置
		/// </summary>
		private DataSet getConditonDataSet()
		{
			// Each condition is added as its own table, and the table name tells the report which
			// condition it holds.
			DataSet ds = new DataSet(Module_Name); //用Module_Name 来同名, 防止作为参数类型类型匹配错误, 用其他比较好, 最好用中文的
                       
            //客户编码条件
            if (this.cTreCustomer.SelectData != null)
            {
                // The copy is added rather than the control's own table, because a DataTable can
                // belong to only one DataSet; renaming the copy also leaves the control's table
                // untouched.
                DataTable dtCustomer = this.cTreCustomer.SelectData.Copy();
                dtCustomer.TableName = "CustomerFilter";
                ds.Tables.Add(dtCustomer);
            }
            //时间条件
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateBegin", this.dateBegin.Text);

            // An unchecked date adds no table, so the report gets no bound on that side.
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "BillDateEnd", this.dateEnd.Text);                                                         
                    
            //导出项目条件
            DataTable dtOutItems = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dtOutItems.TableName = "OutItem";
            ds.Tables.Add(dtOutItems);

            // Marks every row as unchanged before the set is sent.
            ds.AcceptChanges();

			return ds;
		}
		#endregion
		
		#region 查询
        /// <summary>
        /// 统计查询事件。
        /// </summary>
		private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
		{            
            try
            {
                DataTable dtOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();

                // With no output column chosen, the query stops and focus moves to the picker.
                if (dtOutItem == null || dtOutItem.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }

                DateTime df;
                // With the begin date unchecked, MinValue is passed instead, so
                // GetFromDateByOptions can still supply a start date.
                if (this.dateBegin.Checked)
                {
                    df = Utility.GetFromDateByOptions(this.dateBegin.DateTime);
                }
                else
                {
                    df = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // Any result other than MinValue is written back and checks the begin date, even
                // if the user had unchecked it.
                if (!df.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = df;
                }

                // Conditions are built after the date change, so the DataSet and the export header
                // both use the adjusted begin date.
                DataSet dsResult = this.getConditonDataSet();

                //执行存储过程, 返回结果集
                DataSet dataResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsResult, ReportHelper.Operator);

                // The export header lines are rebuilt on each query from the customer text and the
                // checked dates; an unchecked date shows as blank.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(String.Format("店铺:{0}", this.cTreCustomer.Text));
                this.queryPanel1.GridControl.XlsHeader.Add(String.Format("开始日期:{0} 截止日期:{1}",
                    this.dateBegin.Checked ? this.dateBegin.Text : "", this.dateEnd.Checked ? this.dateEnd.Text : ""));

                // The grid is rebound only when the result holds tables; otherwise the previous
                // rows stay shown.
                if (dataResult.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.DataSource = dataResult.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or running the report is shown as a
                // message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            } 
		}
		#endregion

		/// <summary>
		/// Wired to Load in InitializeComponent, so defaults and the column lists are set once the
		/// form loads, not in the constructor.
		/// </summary>
		private void RptOrder_Load(object sender, System.EventArgs e)
		{	
			this.initialize();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Container components are disposed only on an explicit Dispose, not when finalizing.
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
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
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
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(730, 113);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 85);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateEnd.Checked = false;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(551, 7);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(143, 27);
            this.dateEnd.TabIndex = 16;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 40);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(322, 7);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(143, 27);
            this.dateBegin.TabIndex = 17;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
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
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.ActualValue;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 40);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(616, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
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
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 113);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 341);
            this.queryPanel1.TabIndex = 1;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.Location = new System.Drawing.Point(80, 10);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 21);
            this.cTreCustomer.TabIndex = 53;
            // 
            // RptSubScription
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "订金";
            this.Load += new System.EventHandler(this.RptOrder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
    }
}
