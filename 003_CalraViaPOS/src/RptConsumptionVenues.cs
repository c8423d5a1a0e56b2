/*
 * Builds a member consumption report form where the user picks VIP members, a date range and
 * output columns, then views the fetched rows in a grid. The constructor lays out the controls,
 * then initialize localizes captions, wires the query button and fills the output-column picker.
 * The picker splits the offered columns into an unchosen list and a chosen list restored from the
 * operator's saved choice. On query, getConditonDataSet packs every filter and the chosen columns
 * into named tables of one DataSet, which is sent to the report service. The returned ReportData
 * table is bound to the grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
 
using DevExpress.XtraBars.Docking;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using DorvitecControls;

using CalraVia.Warehouse;
using Torvoza.Eip;


namespace CalraVia.POS
{
    public class RptConsumptionVenues : DevExpress.XtraEditors.XtraForm
    {
        private const string Module_Name = "RptConsumptionVenues";
        private int _SizeCount = 0;
        private System.ComponentModel.IContainer components = null;

         private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private ReportQueryPanel queryPanel1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lbldateBegin;
        private DateEdit dateBegin;
        private DateEdit dateEnd;
        private DevExpress.XtraEditors.LabelControl lblVip;
        private DevExpress.XtraEditors.LabelControl lbldateEnd;
        private Torvoza.Controls.ButtonEditMultiSelect bmsVip;

        public RptConsumptionVenues()
        {
            this.InitializeComponent();
            this.initialize();
            // Runs after InitializeComponent has set the export button visible, so this right
            // check decides its final visibility.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Replaces designer captions with localized ones, passing each control's current text
        /// along to the lookup.
        /// </summary>
        private void locale()
        {
            PropertyCollection properties = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(properties, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);

            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

         private void initialize()
         {
             _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();
             this.locale();
             ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);

             // Without this handler the query button would do nothing.
             this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
             this.popupEditE1.Module = Module_Name;
             this.initializeExportItem();
             BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true, false, false, true);
         }

         private void initializeExportItem()
         {
             DataTable table = ConditionGeneric.CreateOutItemTable();

             // This is an assignment to a static member, so it also applies to any code that reads
             // it after this form is built.
             DecimalPalces.Discount_DecimalPlaces = 2;

             // The amount, average price and shop columns are offered only with this right.
             // Without it they are absent from the picker and cannot be restored from a saved
             // selection either.
             if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
             {
                 ConditionGeneric.OutItemAdd(table, "生意额", "cast(SUM(t1.DiscountAmount) as numeric(30,2))", true, false);
                 // Guards against dividing by zero: a null or zero total quantity gives null. For
                 // example, an amount of 100.00 over 4 units gives 25.00.
                 ConditionGeneric.OutItemAdd(table, "平均价", string.Format("case when isnull(SUM(t1.Quantity),0)=0 then null " +
                                             " else cast(SUM(t1.DiscountAmount)/SUM(t1.Quantity) as numeric(30,2)) end "), true, false);
                 ConditionGeneric.OutItemAdd(table, "店铺名称", "ct.Customer_Na", true, true);
                 ConditionGeneric.OutItemAdd(table, "店铺简称", "ct.Abbrev", true, true);

             }
             ConditionGeneric.OutItemAddVIPItem(table, "v.", "VIP资料");
             ConditionGeneric.OutItemAdd(table, "VIP发卡店铺简称", "CV.Abbrev", true, true, "VIP资料");
             ConditionGeneric.OutItemAdd(table, "VIP发卡店铺名称", "CV.Customer_Na", true, true, "VIP资料");

             ConditionGeneric.OutItemAdd(table, "VIP注册店铺简称", "CV2.Abbrev", true, true, "VIP资料");
             ConditionGeneric.OutItemAdd(table, "VIP注册店铺名称", "CV2.Customer_Na", true, true, "VIP资料");

             // Clone copies only the columns, so savedTable starts empty with the same schema as
             // table.
             DataTable savedTable = table.Clone();

             DataTable toSaveTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

             // Moves each saved column, in saved order, from the available list to the chosen
             // list. Captions with no matching ID are skipped, such as columns hidden by missing
             // rights. A repeated caption is also skipped, because its row was already removed.
             foreach (DataRow row in toSaveTable.Rows)
             {
                 DataRow[] sourceRows = table.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));

                 if (sourceRows.Length == 0)
                     continue;

                 DataRow sourceRow = sourceRows[0];

                 savedTable.ImportRow(sourceRow);

                 table.Rows.Remove(sourceRow);
             }

             // DataTable1 holds the columns still on offer and DataTable2 the chosen ones.
             this.popupEditE1.DataTable1 = table;
             this.popupEditE1.DataTable2 = savedTable;
         }


         private DataSet getConditonDataSet()
         {
             DataSet dataSet = new DataSet(Module_Name);
             if (this.bmsVip.SelectProperties.GetSelectedDataTable(true) != null)
             {
                 // The selection is copied so that renaming it does not touch the control's own
                 // table. No VIP filter table is sent when the control returns null.
                 DataTable vipTable = this.bmsVip.SelectProperties.GetSelectedDataTable(true).Copy();
                 vipTable.TableName = "CustomerVipFilter";
                 dataSet.Tables.Add(vipTable);
             }

             //生意日期
             if (this.dateBegin.Checked)
             {
                 // A date bound is sent only while its check box is ticked, and it is passed as
                 // the control's display text.
                 ConditionGeneric.AppendOtherFilterTable(dataSet, "DateBegin", dateBegin.Text);
             }
             if (this.dateEnd.Checked)
             {
                 ConditionGeneric.AppendOtherFilterTable(dataSet, "DateEnd", dateEnd.Text);
             }

             // The shop filter is always sent, taken from the global shop ID.
             ConditionGeneric.AppendOtherFilterTable(dataSet, "Customer_ID", Dorvitec.Generic.GlobalDorvitec.GlobalDorvitecObject.ShopID);
            
             // The chosen columns travel under the table name OutItem.
             DataTable transferTable = this.popupEditE1.ResultValue.Copy();
             transferTable.TableName = "OutItem";

             dataSet.Tables.Add(transferTable);

             // Marks every row in every table as unchanged before the set is sent.
             dataSet.AcceptChanges();

             return dataSet;
         }

         /// <summary>
         /// 报表查询
         /// </summary>
         private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
         {
             DevExpress.Utils.WaitDialogForm diag = null;
             try
             {
                 ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                 //检查日期

                 diag = new DevExpress.Utils.WaitDialogForm();
                 diag.Caption = @"正在统计数据......";

                 DataSet condition = this.getConditonDataSet();

                 DataSet result = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condition, ReportHelper.Operator);

                 // When the result has no ReportData table, the grid keeps whatever it showed
                 // before.
                 if (result.Tables["ReportData"] != null)
                 {
                     this.queryPanel1.GridControl.DataSource = result.Tables["ReportData"];
                     //计算排除条件
                     this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("年龄");
                     this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("周期");
                     this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均折扣");
                     this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("平均价");
                     this.queryPanel1.GridControl.ExcludedSummaryColumns.Add("占比");
                 }

                 diag.Caption = "完成";
             }
             finally
             {
                 // Closes the wait dialog even when fetching throws. diag stays null if the
                 // failure happens before the dialog is created.
                 if (diag != null)
                     diag.Close();
             }
         }
        
         
         #region 控件初始化、资源释放和滚动条 ================
         private void RptConsumptionVenues_Load(object sender, EventArgs e)
         {
         }

         protected override void Dispose(bool disposing)
         {
             if (disposing && (components != null))
             {
                 components.Dispose();
             }
             base.Dispose(disposing);
         }

               /// <summary>
               /// Creates and places the controls. Several values set here are replaced later: the
               /// captions by locale, and the export button's visibility by the constructor.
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
             this.lblVip = new DevExpress.XtraEditors.LabelControl();
             this.lbldateEnd = new DevExpress.XtraEditors.LabelControl();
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
             this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 159);
             this.dockPanel1.Size = new System.Drawing.Size(730, 159);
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
             this.dockPanel1_Container.Controls.Add(this.lblVip);
             this.dockPanel1_Container.Controls.Add(this.lbldateEnd);
             this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
             this.dockPanel1_Container.Name = "dockPanel1_Container";
             this.dockPanel1_Container.Size = new System.Drawing.Size(722, 132);
             this.dockPanel1_Container.TabIndex = 0;
             // 
             // lbldateBegin
             // 
             this.lbldateBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
             this.lbldateBegin.Location = new System.Drawing.Point(7, 56);
             this.lbldateBegin.Name = "lbldateBegin";
             this.lbldateBegin.Size = new System.Drawing.Size(52, 14);
             this.lbldateBegin.TabIndex = 112;
             this.lbldateBegin.Text = "开始日期:";
             // 
             // lblOutput
             // 
             this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
             this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
             this.lblOutput.Location = new System.Drawing.Point(13, 94);
             this.lblOutput.Name = "lblOutput";
             this.lblOutput.Size = new System.Drawing.Size(46, 24);
             this.lblOutput.TabIndex = 15;
             this.lblOutput.Text = "输出";
             // 
             // dateBegin
             // 
             this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
             this.dateBegin.Checked = true;
             this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
             this.dateBegin.Location = new System.Drawing.Point(65, 50);
             this.dateBegin.Name = "dateBegin";
             this.dateBegin.Size = new System.Drawing.Size(144, 27);
             this.dateBegin.TabIndex = 111;
             // 
             // popupEditE1
             // 
             this.popupEditE1.Caption = "";
             this.popupEditE1.DataTable1 = null;
             this.popupEditE1.DataTable2 = null;
             this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.None;
             this.popupEditE1.KeyName = "";
             this.popupEditE1.Location = new System.Drawing.Point(65, 94);
             this.popupEditE1.Module = null;
             this.popupEditE1.Name = "popupEditE1";
             this.popupEditE1.ReadOnly = true;
             this.popupEditE1.Size = new System.Drawing.Size(614, 24);
             this.popupEditE1.TabIndex = 14;
             // 
             // dateEnd
             // 
             this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
             this.dateEnd.Checked = true;
             this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
             this.dateEnd.Location = new System.Drawing.Point(302, 50);
             this.dateEnd.Name = "dateEnd";
             this.dateEnd.Size = new System.Drawing.Size(143, 27);
             this.dateEnd.TabIndex = 108;
             // 
             // lblVip
             // 
             this.lblVip.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
             this.lblVip.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
             this.lblVip.Location = new System.Drawing.Point(28, 12);
             this.lblVip.Name = "lblVip";
             this.lblVip.Size = new System.Drawing.Size(29, 24);
             this.lblVip.TabIndex = 107;
             this.lblVip.Text = "VIP:";
             // 
             // lbldateEnd
             // 
             this.lbldateEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
             this.lbldateEnd.Location = new System.Drawing.Point(240, 56);
             this.lbldateEnd.Name = "lbldateEnd";
             this.lbldateEnd.Size = new System.Drawing.Size(52, 14);
             this.lbldateEnd.TabIndex = 109;
             this.lbldateEnd.Text = "截止日期:";
             // 
             // queryPanel1
             // 
             this.queryPanel1.CloseButtonVisible = true;
             this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
             this.queryPanel1.ExportButtonVisible = true;
             this.queryPanel1.Locale = null;
             this.queryPanel1.Location = new System.Drawing.Point(0, 159);
             this.queryPanel1.Name = "queryPanel1";
             this.queryPanel1.PrintButtonVisible = false;
             this.queryPanel1.QueryButtonVisible = true;
             this.queryPanel1.Size = new System.Drawing.Size(730, 295);
             this.queryPanel1.TabIndex = 1;
             // 
             // bmsVip
             // 
             this.bmsVip.Caption = "多选控件";
             this.bmsVip.EnterMoveNextControl = true;
             this.bmsVip.Location = new System.Drawing.Point(66, 16);
             this.bmsVip.Name = "bmsVip";
             this.bmsVip.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
             this.bmsVip.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
             this.bmsVip.Size = new System.Drawing.Size(143, 20);
             this.bmsVip.TabIndex = 113;
             // 
             // RptConsumptionVenues
             // 
             this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
             this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
             this.ClientSize = new System.Drawing.Size(730, 454);
             this.Controls.Add(this.queryPanel1);
             this.Controls.Add(this.dockPanel1);
             this.Name = "RptConsumptionVenues";
             this.Text = "会员消费场地分析报表";
             ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
             this.dockPanel1.ResumeLayout(false);
             this.dockPanel1_Container.ResumeLayout(false);
             this.dockPanel1_Container.PerformLayout();
             ((System.ComponentModel.ISupportInitialize)(this.bmsVip.Properties)).EndInit();
             this.ResumeLayout(false);
                      
         }

         #endregion


    }
}
