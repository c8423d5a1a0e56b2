/*
 * A report form for retail business trips. On Load it localizes its captions and sets the default
 * date range. It then builds the catalog of output columns, hiding price columns the operator has
 * no right to see, and moves the operator's saved column choices into the selected list. When the
 * query button is clicked it checks that output columns are chosen and packs the customer, goods,
 * date and output selections into a DataSet. It sends that DataSet to Report.GetRptData and binds
 * the returned "ReportData" table to the pivot panel.
 */
using System;
using System.Drawing;
using DevExpress.XtraEditors;
using CalraVia.Define;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using System.Data;
using DevExpress.XtraPivotGrid;


using System.Collections;
using Dorvitec.Generic;
using CalraVia.Generic;
using Torvoza.Eip;
using Torvoza.Controls;
using Torvoza.Fgs.Agent;
using CalraVia.Component;


namespace CalraVia.Warehouse
{
	public class Rptlsxc : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Module_Name is the key for the locale strings, the popup editor's module, the
		/// saved-column lookup and the report request, and it also names the condition DataSet.
		/// </summary>
		private const string Module_Name="Rptlsxc";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private PivotQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.DateEdit dateEnd;

        private LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private LabelControl lblGoods;

        private ButtonEditMultiSelect bmsGoods;

        private CustomerTreeButtonEdit cTreCustomer;

        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The constructor only builds the controls; all data setup waits for the Load event so the
		/// controls already exist.
		/// </summary>
		public Rptlsxc()
		{
			InitializeComponent();
		}
        private void locale()
        {
            System.Data.PropertyCollection pc = new PropertyCollection();
            pc = Util.GetLocaleStrings(Module_Name);
            // Each caption call is passed the designer text currently on the control as its last
            // argument.
            this.Text = Util.GetItem(pc, "Title", this.Text);
          
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // The query panel localizes its own controls after the filter captions are set.
            this.queryPanel1.locale();
        }
		private void initialize()
		{
            locale();
			//加载公共条件
			ConditionGeneric.SetDateTimeControl(dateBegin,dateEnd,true);
			
			// The query handler is attached here, so every call to initialize adds one more
			// subscription.
			queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);
			queryPanel1.CurrentForm =this;
			popupEditE1.Module = Module_Name;
			initializeExportItem();

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
		}
       
		/// <summary>
		/// Fills two tables with the same schema: dt holds the columns still available, and dt1
		/// holds those restored from the operator's last selection. Each entry pairs a caption with
		/// an SQL expression, and the last flag is false only for the aggregate SUM expressions.
		/// </summary>
		private void initializeExportItem()	//初始化输出栏位
		{
			//自定义栏位
			DataTable dt= ConditionGeneric.CreateOutItemTable();
			ConditionGeneric.OutItemAdd(dt,"店铺编号","a.Customer_ID",true,true);
            ConditionGeneric.OutItemAdd(dt, "店铺简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "货号", "g.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色组", "dc.ColorGroup", true, true);
            ConditionGeneric.OutItemAdd(dt, "单据编号", "a.CheckID", true, true);
            ConditionGeneric.OutItemAdd(dt, "核销日期", "a.CheckDate", true, true);
            // MONTH returns only the month number, so July of two different years gives the same
            // value, 7.
            ConditionGeneric.OutItemAdd(dt, "核销月份", "MONTH(a.CheckDate)", true, true);

            ConditionGeneric.OutItemAdd(dt, "销售数", "SUM(ISNULL(a.Quantity, 0))", true, false);
            //吊牌价和吊牌额，根据权限浏览取决是否显示
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌金额", "SUM(a.DAmount)", true, false);
            }

            //零售额，根据权限浏览取决是否显示
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "零售额", "SUM(a.LAmount)", true, false);
            }

            //生意额，根据权限浏览取决是否显示
            if (RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "生意额", "SUM(a.SAmount)", true, false);
            }

            //结算额，根据权限浏览取决是否显示
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "结算额", "SUM(a.JAmount)", true, false);
            }

            ConditionGeneric.OutItemAdd(dt, "库存数", "SUM(CS.CustomerStock)", true, false);
            ConditionGeneric.OutItemAdd(dt, "原折让价", "a.Pre_DiscountPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "原折让额", "sum(a.Pre_DiscountPriceAmount)", true, false);

            ConditionGeneric.OutItemAddCustItem(dt,"ct.","店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dt,"g.","货品资料",new string[]{"UnitPrice"});
			//获取可扩展的栏位
            DataTable dt1 = dt.Clone();
           
			//相应用户上次选择的栏位
			DataTable savedItems = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator,Module_Name);
			// For each saved entry, the row whose ID equals the saved Caption moves from dt to
			// dt1, so a column sits in exactly one list and dt1 follows the saved order. Saved
			// entries with no match, such as a column the operator lost the right to, are skipped.
			foreach(System.Data.DataRow dr in savedItems.Rows)
			{
				DataRow[] matches=dt.Select(string.Format("ID = '{0}'",dr["Caption"].ToString()));
				if(matches.Length==0){continue;}
				DataRow match = matches[0];
				dt1.ImportRow(match);
				dt.Rows.Remove(match);
			}
			// dt supplies the unselected columns to the popup editor, and dt1 supplies the
			// preselected ones.
			popupEditE1.DataTable1=dt;
			popupEditE1.DataTable2=dt1;
		}
		/// <summary>
		/// 返回查询条件DataSet
		/// </summary>
		/// <returns></returns>
		private System.Data.DataSet getConditonDataSet()
		{
			System.Data.DataSet ds=new System.Data.DataSet(Module_Name);

            // The customer filter is added only when a selection exists. Copy gives the DataSet
            // its own table, so renaming it leaves the control's table unchanged.
            if (this.cTreCustomer.SelectData != null)
            {
                DataTable dt = this.cTreCustomer.SelectData.Copy();

                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }

            // The goods filter follows the same rule as the customer filter and goes in under the
            // name "GoodsFilter".
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }

			// Dates are sent as the editors' display text rather than as DateTime values.
			ConditionGeneric.AppendOtherFilterTable(ds,"DateBegin",this.dateBegin.Text);
			ConditionGeneric.AppendOtherFilterTable(ds,"DateEnd",this.dateEnd.Text);
			
			// This assumes ResultValue is a non-empty DataTable, which the query handler checks
			// before calling.
			DataTable dt_item=((DataTable)popupEditE1.ResultValue).Copy();
			dt_item.TableName="OutItem";
			ds.Tables.Add(dt_item);				
			
			// AcceptChanges marks every row in the request as unchanged.
			ds.AcceptChanges();
			return ds;
		}
        /// <summary>
        /// Validates the output selection, normalizes the dates, builds the conditions, fetches the
        /// data and binds it, in that order.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }


                // The date editors are passed through SetDateTimeControl again with false just
                // before their text is read into the conditions.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                DataSet conditionDS = this.getConditonDataSet();
                DataSet dataSourceDS = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDS, ReportHelper.Operator);
                // If no tables come back, the grid keeps its previous data; if no table is named
                // "ReportData", the panel is bound to null.
                if (dataSourceDS.Tables.Count > 0)
                {
                    DataTable tb_DataSource = dataSourceDS.Tables["ReportData"];
                    ConditionGeneric.SetGridHandStyle(tb_DataSource, queryPanel1.GridControl);  //设置列样式
                    queryPanel1.DataSource = tb_DataSource;
                }
            }
            catch (Exception ex)
            {
                // Any failure, from building the conditions or from the server call, appears only
                // as an information box, and the grid is left unchanged.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
		/// <summary>
		/// Load handler wired in InitializeComponent; it runs the whole setup once the form is
		/// shown.
		/// </summary>
		private void Rpt_ReceivableSummary_Load(object sender, System.EventArgs e)
		{			
			initialize();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called from Dispose rather than
			// from a finalizer.
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Rptlsxc));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new CalraVia.Component.PivotQueryPanel();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(730, 153);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 125);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblGoods.Location = new System.Drawing.Point(227, 8);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(70, 28);
            this.lblGoods.TabIndex = 21;
            this.lblGoods.Text = "货号";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblOutput.Location = new System.Drawing.Point(0, 80);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 16;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "输出栏位";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Simple;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(80, 82);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(365, 24);
            this.popupEditE1.TabIndex = 17;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateEnd.Location = new System.Drawing.Point(304, 47);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(141, 21);
            this.dateEnd.TabIndex = 19;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2008, 7, 24, 10, 6, 52, 734);
            this.dateBegin.Location = new System.Drawing.Point(80, 47);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(141, 21);
            this.dateBegin.TabIndex = 19;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblCustomer.Location = new System.Drawing.Point(0, 8);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道编号";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 47);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblEndDate.Location = new System.Drawing.Point(226, 47);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CurrentForm = null;
            this.queryPanel1.DataSource = null;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.FilterString = ((System.Collections.ArrayList)(resources.GetObject("queryPanel1.FilterString")));
            this.queryPanel1.Location = new System.Drawing.Point(0, 153);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.SheetName = "CalraVia";
            this.queryPanel1.Size = new System.Drawing.Size(730, 301);
            this.queryPanel1.TabIndex = 1;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(304, 10);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 21);
            this.bmsGoods.TabIndex = 53;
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
            this.cTreCustomer.TabIndex = 54;
            // 
            // Rptlsxc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rptlsxc";
            this.Text = "零售生意行程报表";
            this.Load += new System.EventHandler(this.Rpt_ReceivableSummary_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion
	}
}
