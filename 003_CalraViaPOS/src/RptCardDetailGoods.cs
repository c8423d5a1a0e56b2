/*
 * A report form collects filter conditions in a docked panel at the top: stores, payment types, a
 * date range and output columns. It packs them into a DataSet, sends that to
 * Agent.Report.GetRptData, and binds the returned "ReportData" table to the grid in queryPanel1.
 * Module_Name serves several roles: it is the form name, the DataSet name, the key for the saved
 * output columns and the report key passed to the agent.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking;
using DevExpress.Utils;

using CalraVia.Define;
using CalraVia.Generic;
using Agent = Torvoza.Fgs.Agent;
using GenericBusiness = Dorvitec.GenericBusiness;

namespace CalraVia.POS
{
    public class RptCardDetailGoods : DevExpress.XtraEditors.XtraForm
    {
        private const string Module_Name = "RptCardDetailGoods";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private CalraVia.Component.PopupEditE popupEditE1;
        private CalraVia.Component.PopupEditM2 pemCustomer;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblPayment;
        private CalraVia.Component.PopupEditM3 ccbePayment;
        private System.ComponentModel.IContainer components = null;

        public RptCardDetailGoods()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it sets up controls that only exist once the
            // designer code has created them.
            initialize();
        }

        /// <summary>
        /// Captions come from the "Rpt_RptCardDetailGoods" locale group and ConditionGeneric, and
        /// each call is given the control's current designer text along with the key.
        /// </summary>
        private void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_RptCardDetailGoods");
            this.Text = Util.GetItem(pc, "Title", this.Text);

            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            this.queryPanel1.Locale = ReportHelper.Locale;
        }

        private void initialize()
        {
            locale();

            // The default begin date is one month before today, then passed through
            // GetFromDateByOptions; the end date defaults to today.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.DateTime = GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);

            dateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = RptCardDetailGoods.Module_Name;

            initializeExportItem();

            // Replaces the designer's visible export button with the operator's "AllowToExcel"
            // right.
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Builds the full list of output columns, with store fields prefixed "ct." and goods
        /// fields prefixed "g.". It then moves each saved choice from the available table (_table1)
        /// into the chosen table (_table2), which Clone gives the same schema but no rows. Chosen
        /// rows keep the saved order, and a saved Caption with no matching ID is skipped.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable _table1 = Warehouse.ConditionGeneric.CreateOutItemTable();
            Warehouse.ConditionGeneric.OutItemAddCustItem(_table1, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(_table1, "g.", "货品资料", new string[] { "UnitPrice" });

            DataTable _table2 = _table1.Clone();
            DataTable _table0 = Agent.Report.GetSavedOutItem(ReportHelper.Operator, RptCardDetailGoods.Module_Name);
            foreach (DataRow _row in _table0.Rows)
            {
                DataRow[] _findRow = _table1.Select(string.Format("ID = '{0}'", _row["Caption"].ToString()));
                if (_findRow.Length == 0) continue;
                DataRow _rowTemp = _findRow[0];
                _table2.ImportRow(_rowTemp);
                _table1.Rows.Remove(_rowTemp);
            }

            popupEditE1.DataTable1 = _table1;
            popupEditE1.DataTable2 = _table2;
        }

        /// <summary>
        /// Gathers every filter into one DataSet. The store table is added only when a selection
        /// exists, the payment filter only when at least one payment is chosen, and the dates
        /// always as the editors' display text.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(RptCardDetailGoods.Module_Name);


            // dataTable1
            if (pemCustomer.ResultValue != null)
            {
                // Copy gives this DataSet its own table, so renaming it leaves the control's table
                // untouched.
                DataTable dataTable1 = pemCustomer.ResultValue.Copy();
                dataTable1.TableName = "CustomerFilter";
                ds.Tables.Add(dataTable1);
            }

            StringBuilder sb = new StringBuilder();
            DataTable dt = (DataTable)ccbePayment.ResultValue;
            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Quotes each payment code and doubles embedded quotes. For rows A and B'C
                    // this builds ",'A','B''C'", and the Remove below strips the leading comma.
                    sb.AppendFormat(",'{0}'", dr[0].ToString().Replace("'", "''"));
                }
            }
            if (sb.Length >= 1) ConditionGeneric.AppendOtherFilterTable(ds, "Payment", sb.Remove(0, 1).ToString());

            ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);


            // dataTable2
            DataTable dataTable2 = popupEditE1.ResultValue.Copy();
            // Holds the chosen output columns under "OutItem" and, like the customer table, is
            // copied rather than shared with the control.
            dataTable2.TableName = "OutItem";
            ds.Tables.Add(dataTable2);

            ds.AcceptChanges();

            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DevExpress.Utils.WaitDialogForm _dlgForm = new WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                _dlgForm.Caption = "正在统计数据";
                // The begin date is adjusted again before the conditions are built, because
                // getConditonDataSet reads dateBegin.Text. A MinValue result leaves the editor
                // unchanged.
                DateTime dt = GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                if (!dt.Equals(DateTime.MinValue))
                {
                    dateBegin.DateTime = dt;
                }

                DataSet ds = getConditonDataSet();

                DataSet reportDataSource = Agent.Report.GetRptData(RptCardDetailGoods.Module_Name, ds, ReportHelper.Operator);

                // These header lines go into exported sheets and record the filters used for this
                // run.
                queryPanel1.GridControl.XlsHeader.Clear();
                queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t付款方式:{1}", pemCustomer.EditText, ccbePayment.Text));
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));

                // The grid is rebound only when the result has tables. An error anywhere in the
                // query shows its message, and the finally block always closes the wait dialog.
                if (reportDataSource.Tables.Count > 0) queryPanel1.GridControl.DataSource = reportDataSource.Tables["ReportData"];
            }
            catch (Exception err)
            {
                XtraMessageBox.Show(err.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                _dlgForm.Close();
            }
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
        /// Designer layout code; the fixed dates set on the editors here are overwritten by
        /// initialize.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.lblPayment = new DevExpress.XtraEditors.LabelControl();
            this.ccbePayment = new CalraVia.Component.PopupEditM3();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.pemCustomer = new CalraVia.Component.PopupEditM2();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.DockingOptions.ShowCloseButton = false;
            this.dockManager1.DockingOptions.ShowMaximizeButton = false;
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
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(627, 130);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.lblPayment);
            this.dockPanel1_Container.Controls.Add(this.ccbePayment);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.pemCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // lblPayment
            // 
            this.lblPayment.Appearance.Options.UseTextOptions = true;
            this.lblPayment.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblPayment.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblPayment.Location = new System.Drawing.Point(197, 10);
            this.lblPayment.Name = "lblPayment";
            this.lblPayment.Size = new System.Drawing.Size(61, 21);
            this.lblPayment.TabIndex = 5;
            this.lblPayment.Text = "付款方式";
            // 
            // ccbePayment
            // 
            this.ccbePayment.Caption = "";
            this.ccbePayment.DataValueType = default(ReportHelper.DataValueType);
            this.ccbePayment.ExtWhere = "";
            this.ccbePayment.KeyName = "";
            this.ccbePayment.ShowColumnIndex = 2;
            this.ccbePayment.Module = "RetailPayment";
            this.ccbePayment.Location = new System.Drawing.Point(264, 10);
            this.ccbePayment.Name = "ccbePayment";
            this.ccbePayment.Size = new System.Drawing.Size(123, 23);
            this.ccbePayment.TabIndex = 6;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(264, 37);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new System.Drawing.Size(123, 21);
            this.dateEnd.TabIndex = 6;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(70, 37);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new System.Drawing.Size(123, 21);
            this.dateBegin.TabIndex = 6;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(70, 65);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(317, 21);
            this.popupEditE1.TabIndex = 5;
            // 
            // pemCustomer
            // 
            this.pemCustomer.Caption = "";
            this.pemCustomer.DataTable1 = null;
            this.pemCustomer.DataTable2 = null;
            this.pemCustomer.DataValueType = default(ReportHelper.DataValueType);
            this.pemCustomer.EditText = "";
            this.pemCustomer.ExtWhere = "";
            this.pemCustomer.IsExcludeShutout = false;
            this.pemCustomer.IsUseEditRight = false;
            this.pemCustomer.IsUseRight = true;
            this.pemCustomer.KeyName = "";
            this.pemCustomer.Location = new System.Drawing.Point(70, 10);
            this.pemCustomer.Module = "Customer";
            this.pemCustomer.Name = "pemCustomer";
            this.pemCustomer.ReadOnly = true;
            this.pemCustomer.ShowFilterPanel = true;
            this.pemCustomer.Size = new System.Drawing.Size(123, 23);
            this.pemCustomer.TabIndex = 9;
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.Options.UseTextOptions = true;
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(197, 38);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(61, 21);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.Options.UseTextOptions = true;
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 38);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(61, 21);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 9);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(61, 21);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(3, 65);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(61, 21);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Location = new System.Drawing.Point(0, 157);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.TabIndex = 1;
            // 
            // RptCardDetailGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(627, 389);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = RptCardDetailGoods.Module_Name;
            this.Text = "提货卡明细报表到货号";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
