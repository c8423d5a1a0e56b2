/*
 * Lets a user filter by goods, customer and a date range, pick output columns, and show the
 * matching price-adjustment rows in a grid. The constructor builds the controls first, then
 * `initialize` wires the query and double-click handlers and fills the output-column picker. On
 * query, the filters and chosen columns are packed into a DataSet, sent to `Report.GetRptData`
 * under `Module_Name`, and the returned tables are bound to the grid. Double-clicking an
 * order-number cell fetches that order's detail rows and shows them in a modal `DetailForm`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars.Docking;

using Dorvitec.Generic;
using CalraVia.Generic;

using CalraVia.Component;


using DorvitecControls;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public class RptZPrice : DevExpress.XtraEditors.XtraForm
    {
        #region 模块常量定义

        /// <summary>
        /// Used as the localization key, the picker's module, the saved-output lookup key, the
        /// report-service key and the form's Name, so changing it changes all of these.
        /// </summary>
        private const string Module_Name = "RptZPrice" ;		//定义模名均为类名

        #endregion
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private Torvoza.Eip.CustomerTreeButtonEdit bmsCustomer;
        private ReportQueryPanel queryPanel1;
        private LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private LabelControl lblGoods;
        private LabelControl lblCustomer;
        private LabelControl lbldateEnd;
        private CalraVia.Component.DateEdit dateEnd;
        private LabelControl lbldateBegin;
        private CalraVia.Component.DateEdit dateBegin;
        /// <summary>
        /// Filled once in `initialize` from a web-service call.
        /// </summary>
        private int _SizeCount = 0;
        private System.ComponentModel.IContainer components = null;
        public RptZPrice()
        {
            // Must run before `initialize`, because `initialize` reads and wires the controls
            // created here.
            InitializeComponent();
            initialize();
            // Replaces the designer's `true` with the user's `AllowToExcel` right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        /// <summary>
        /// Each caption is passed in as the fallback, so a missing localized entry leaves the
        /// designer text unchanged.
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection pc = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(pc, "Title", this.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        // 生成模块初始化数据
        private void initialize()
        {
            // A remote call made while the form is being constructed, so a failure here stops the
            // form from opening.
            _SizeCount = new Dorvitec.Generic.WebServiceDorvitecGeneric().GetMaxSizeCount();
            this.locale();
            // Called with `true` here and with `false` before each query.
            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            // `initialize` runs once per form; calling it again would attach these handlers twice.
            queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            popupEditE1.Module = Module_Name;
            this.initializeExportItem();
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }


        // 初始化导出条件
        private void initializeExportItem()
        {
            // `dt` starts with every available output item; items the user saved earlier are moved
            // out of it below.
            DataTable dt = ConditionGeneric.CreateOutItemTable();
            // A static setting, so it is shared beyond this form.
            DecimalPalces.Discount_DecimalPlaces = 2;
            ConditionGeneric.OutItemAdd( dt, "店铺编号", "b.customer_id", true, true);
            ConditionGeneric.OutItemAdd( dt, "店铺简称", "ct.abbrev", true, true);
            ConditionGeneric.OutItemAdd(dt, "生效日期", "convert(varchar(10),b.takeeffectdt,120)", true, true);
            ConditionGeneric.OutItemAdd(dt, "失效日期", "convert(varchar(10),b.lapsedate,120)", true, true);
            ConditionGeneric.OutItemAdd( dt, "货号", "c.goods_no", true, true);
            ConditionGeneric.OutItemAdd( dt, "品名", "g.goods_name", true, true);
            // Each price column is added only if the user holds the matching right.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.unitprice", true, true);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "零售价 ", "p.unitprice", true, true);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "结算价", "c.balanceprice", true, true);
            }
            // A discount column needs both of its prices visible. For retail 80 and tag 100 it
            // yields 0.80, and a zero tag price yields 0 instead of dividing by zero.
            if ((RightAddList.IsHaveModuleRightStatic("BrowseDpPrice")) && (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice")))
            {
                ConditionGeneric.OutItemAdd(dt, "零售折扣", "cast(case when g.unitprice=0 then 0 else p.unitprice/g.unitprice end as decimal(20,2))", true, true);
            }
            if ((RightAddList.IsHaveModuleRightStatic("BrowseDpPrice")) && (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice")))
            {
                ConditionGeneric.OutItemAdd(dt, "结算折扣", "cast(case when g.unitprice=0 then 0 else c.balanceprice/g.unitprice end as decimal(20,2))", true, true);
            }
            ConditionGeneric.OutItemAdd( dt, "单号", "a.adjustno", true, true);
            // `Clone` copies the schema only, so `right` starts empty and receives the saved
            // selection.
            DataTable right = dt.Clone();
            DataTable ExportItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved item is looked up by matching its Caption against the row ID in `dt`,
            // then moved from `dt` to `right`. This keeps the saved order, and items with no match
            // are skipped, for example a price column the user no longer has the right to see.
            foreach (DataRow tmpRow in ExportItem.Rows)
            {
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", tmpRow["Caption"].ToString()));
                if (drs.Length == 0)
                {
                    continue;
                }
                DataRow row = drs[0];
                right.ImportRow(row);
                dt.Rows.Remove(row);
            }
            // `DataTable1` gets the remaining available items and `DataTable2` gets the selected
            // ones.
            this.popupEditE1.DataTable1 = dt;
            this.popupEditE1.DataTable2 = right;
        }

        /// <summary>
        /// 获得界面数据
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

           

            // Each filter table is copied because a DataTable can belong to only one DataSet.
            // Renaming it gives the server a fixed table name to look for.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable table = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table.TableName = "GoodsFilter";
                ds.Tables.Add(table);
            }
            if (bmsCustomer.SelectData != null)
            {
                DataTable table2 = bmsCustomer.SelectData.Copy();
                table2.TableName = "CustomerFilter";
                ds.Tables.Add(table2);
            }
            // An unchecked start date becomes "1900-01-01". An unchecked end date becomes today as
            // a short date string in the current culture.
            if (dateBegin.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", dateBegin.Text);
            }
            else
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", "1900-01-01");
            }
            if (dateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", dateEnd.Text);
            }
            else
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", DateTime.Today.ToShortDateString());
            }
            //条件组合输出
            DataTable dt = popupEditE1.ResultValue.Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);
            // Marks every row as unchanged before the set is sent.
            ds.AcceptChanges();
            return ds;
        }

        // 查询数据
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            // Kept null until validation passes, so the early returns reach the `finally` with
            // nothing to close.
            DevExpress.Utils.WaitDialogForm f = null;
            try
            {
                // A null selection and an empty selection both show the same prompt and return
                // focus to the picker.
                if (popupEditE1.ResultValue == null)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    popupEditE1.Focus();
                    return;
                }
                if (popupEditE1.ResultValue.Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    
                    popupEditE1.Focus();
                    return;
                }
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                f = new DevExpress.Utils.WaitDialogForm();
                f.Caption = "正在统计数据......";

                DataSet conditionSet = this.getConditonDataSet();


                // The server gets the module name, the condition set and the operator.
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionSet, ReportHelper.Operator);

                // The grid is rebound only when `ReportData` comes back, otherwise the previous
                // result stays on screen. `SizeClass` is assigned before the data source.
                if (ds.Tables["ReportData"] != null)
                {
                    ((BaseGridControl)queryPanel1.GridControl).SizeTable = ds.Tables["SizeClass"];
                    ((BaseGridControl)queryPanel1.GridControl).DataSource = ds.Tables["ReportData"];
                }

                f.Caption = "完成";
            }
            finally
            {
                // Runs on success and on failure, so the wait dialog is never left open.
                if (f != null) f.Close();
            }
        }

        /// <summary>
        /// Wired in `InitializeComponent` and does nothing.
        /// </summary>
        private void RptZPrice_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts only on a non-empty cell in the "单号" column, using that cell's value as the order
        /// number.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            string condition = GenericObject.ConvertToString(this.queryPanel1.GridControl.GridView.FocusedValue);
            if (condition == "") return;
            if (this.queryPanel1.GridControl.GridView.FocusedColumn == null) return;
            if (this.queryPanel1.GridControl.GridView.FocusedColumn.FieldName!="单号") return;

            string s1="";
                string s2="";
                DataSet ds=queryPanel1.GridControl.DataSource.DataSet;
            // Copied from the DataSet already bound to the grid and handed to `DetailForm`.
            DataTable dt=ds.Tables["SizeClass"].Copy();
            // `s1` and `s2` pass the retail-price and balance-price rights to the server as "1" or
            // "0".
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                    s1= "1";
            }
            else
            {
                s1 = "0";
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                s2 = "1";
            }
            else
            {
                s2 = "0";
            }
            DataTable dt1 = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { condition,s1,s2});
            DetailForm f = new DetailForm(dt1, dt);
            // Shown modally, so the report form waits until the detail window closes.
            f.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            // `components` owns the dock manager, so disposing it also releases the docking setup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, suspends layout and brackets `BeginInit`/`EndInit` while setting
        /// properties, then docks the query panel under the top filter panel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DockManager(this.components);
            this.dockPanel1 = new DockPanel();
            this.dockPanel1_Container = new ControlContainer();
            this.lblCustomer = new LabelControl();
            this.lbldateEnd = new LabelControl();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblOutput = new LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.lblGoods = new LabelControl();
            this.bmsCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.queryPanel1 = new ReportQueryPanel();
            this.lbldateBegin = new LabelControl();
            this.dateBegin = new CalraVia.Component.DateEdit();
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
            this.dockManager1.RootPanels.AddRange(new DockPanel[] {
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
            this.dockPanel1.Dock = DockingStyle.Top;
            this.dockPanel1.ID = new System.Guid("2494f9d6-bcf0-4e43-a160-2b614b75f392");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Size = new System.Drawing.Size(730, 158);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lbldateBegin);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lbldateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.bmsCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(724, 130);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.Location = new System.Drawing.Point(6, 20);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(52, 14);
            this.lblCustomer.TabIndex = 93;
            this.lblCustomer.Text = "渠道编号:";
            // 
            // lbldateEnd
            // 
            this.lbldateEnd.Appearance.Options.UseTextOptions = true;
            this.lbldateEnd.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldateEnd.Location = new System.Drawing.Point(225, 57);
            this.lbldateEnd.Name = "lbldateEnd";
            this.lbldateEnd.Size = new System.Drawing.Size(52, 14);
            this.lbldateEnd.TabIndex = 93;
            this.lbldateEnd.Text = "截止日期:";
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(283, 51);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(123, 27);
            this.dateEnd.TabIndex = 13;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(283, 17);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(161, 21);
            this.bmsGoods.TabIndex = 89;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(13, 92);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(46, 24);
            this.lblOutput.TabIndex = 15;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(65, 92);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(614, 24);
            this.popupEditE1.TabIndex = 14;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.Location = new System.Drawing.Point(243, 20);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(28, 14);
            this.lblGoods.TabIndex = 91;
            this.lblGoods.Text = "货号:";
            // 
            // bmsCustomer
            // 
            this.bmsCustomer.EditValue = "";
            this.bmsCustomer.Location = new System.Drawing.Point(68, 17);
            this.bmsCustomer.Name = "bmsCustomer";
            this.bmsCustomer.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.bmsCustomer.Properties.ReadOnly = true;
            this.bmsCustomer.SelectData = null;
            this.bmsCustomer.Size = new System.Drawing.Size(143, 21);
            this.bmsCustomer.TabIndex = 4;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 158);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 296);
            this.queryPanel1.TabIndex = 1;
            // 
            // lbldateBegin
            // 
            this.lbldateBegin.Appearance.Options.UseTextOptions = true;
            this.lbldateBegin.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lbldateBegin.Location = new System.Drawing.Point(10, 57);
            this.lbldateBegin.Name = "lbldateBegin";
            this.lbldateBegin.Size = new System.Drawing.Size(52, 14);
            this.lbldateBegin.TabIndex = 95;
            this.lbldateBegin.Text = "开始日期:";
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(68, 51);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(123, 27);
            this.dateBegin.TabIndex = 94;
            // 
            // RptZPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "终端历史价格查询";
            this.Load += new System.EventHandler(this.RptZPrice_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsCustomer.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
