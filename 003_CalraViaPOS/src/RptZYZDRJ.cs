/*
 * Builds a report form that gathers a customer selection, a date range and a chosen set of output
 * columns, packs them into a DataSet of filter tables, and passes it with the module name and
 * operator to Report.GetRptData. The first returned table is shown in the query panel's grid. The
 * constructor builds the controls first. initialize then links the query button, sets export
 * visibility and fills the output-column picker from saved choices.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Warehouse;
using Torvoza.Fgs.Agent;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.BusinessCommon;
using CalraVia.Component;
using Torvoza.Common.GenericCommon;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DorvitecControls;

namespace CalraVia.POS
{
    public class RptZYZDRJ : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Serves as the filter DataSet name, the picker's module key, and the key used to load
        /// saved output items and report data.
        /// </summary>
        private const string Module_Name = "RptZYZDRJ";
        private DockManager dockManager1;
        private DockPanel dockPanel1;
        private ControlContainer dockPanel1_Container;
        private ReportQueryPanel queryPanel1;
        private PopupEditE popupEditE1;
        private LabelControl labelControl5;
        private CustomerTreeButtonEdit customerTreeIn;
        private CalraVia.Component.DateEdit dateBegin;
        private LabelControl lblCustomerIn;
        private LabelControl lblBeginDate;
        private LabelControl lblEndDate;
        private CalraVia.Component.DateEdit dateEnd;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptZYZDRJ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Must follow InitializeComponent, since initialize uses the controls it creates.
            initialize();
		}

        private void initialize()
        {
            CalraVia.Warehouse.ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
            popupEditE1.Module = Module_Name;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // The export button is shown only when the current user has the AllowToExcel module
            // right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            initializeExportItem();
        }

        /// <summary>
        /// 获取查询条件数据集
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsFilter = new DataSet(Module_Name);
            if (this.customerTreeIn.SelectData != null)
            {
                // Copying lets the table be renamed and added to this DataSet without touching the
                // control's own table, which may already belong to another DataSet.
                DataTable d = this.customerTreeIn.SelectData.Copy();
                // An empty selection is left out rather than sent as an empty CustomerFilter
                // table.
                if (Dorvitec.Generic.GenericObject.IsHasRow(d))
                {
                    d.TableName = "CustomerFilter";
                    dsFilter.Tables.Add(d);
                }
            }

            // DateTime.MinValue means no date, so no DateBegin entry is added; the date is
            // formatted with the current culture's short date pattern.
            if (this.dateBegin.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(dsFilter, "DateBegin", this.dateBegin.DateTime.ToShortDateString());
            }

            if (this.dateEnd.DateTime != DateTime.MinValue)
            {
                ConditionGeneric.AppendOtherFilterTable(dsFilter, "DateEnd", this.dateEnd.DateTime.ToShortDateString());
            }

            // If ResultValue is null or not a DataTable, this throws, and the query handler shows
            // the message.
            DataTable dt = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            dsFilter.Tables.Add(dt);
            dsFilter.AcceptChanges();

            return dsFilter;
        }

        #region 导出功能
        private void initializeExportItem()
        {
            // This is assigned through the type, so it sets the discount precision for every
            // reader of this static value.
            DecimalPalces.Discount_DecimalPlaces = 2;
            DataTable dtOutItem = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtOutItem, "日期", "z.ddate", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "店铺编号", "z.customer_id ", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "店铺简称", "ct.abbrev ", true, true);
            ConditionGeneric.OutItemAdd(dtOutItem, "日结明细", "#日结明细#", false, false);
            DataTable dtOutItemSelected = dtOutItem.Clone();
            // Moves each saved item whose Caption matches an available item's ID into the selected
            // table, in saved order. Saved entries that match no item are skipped. For example,
            // with one saved entry 店铺编号, the picker lists 日期, 店铺简称 and 日结明细 as available and 店铺编号
            // as selected.
            DataTable dtOutItemListed = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dtSaveRow in dtOutItemListed.Rows)
            {
                DataRow[] drs = dtOutItem.Select(string.Format("ID = '{0}'", dtSaveRow["Caption"].ToString()));
                if (drs.Length == 0)
                    continue;
                DataRow dr = drs[0];
                dtOutItemSelected.ImportRow(dr);
                // Removing the row keeps an item from appearing in both lists.
                dtOutItem.Rows.Remove(dr);
            }
            this.popupEditE1.DataTable1 = dtOutItem;
            this.popupEditE1.DataTable2 = dtOutItemSelected;
        }
        #endregion

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            // The finally block closes the dialog even when the query fails.
            DevExpress.Utils.WaitDialogForm wdf = new DevExpress.Utils.WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                // Called again before each query, this time with false instead of true.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);
                wdf.Caption = "正在统计数据";
                DataSet ds = getConditonDataSet();

                DataSet dsRptData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                // Clearing first keeps header lines from piling up over repeated queries.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                this.queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));
                // With no tables returned, the grid keeps the previous results.
                if (dsRptData.Tables.Count > 0)
                    this.queryPanel1.GridControl.DataSource = dsRptData.Tables[0];
            }
            catch (Exception ex)
            {
                // Any failure, including the cast in getConditonDataSet, is reported here and the
                // form stays open.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                wdf.Close();
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
                if (components != null)
                {
                    // components holds only the dock manager here; the other controls are disposed
                    // through the form's Controls collection.
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dateEnd = new CalraVia.Component.DateEdit();
            this.customerTreeIn = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.dateBegin = new CalraVia.Component.DateEdit();
            this.lblCustomerIn = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.dockManager1.BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).BeginInit();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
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
            this.dockPanel1.ID = new System.Guid("57671b5b-542f-4f33-bd0d-0f25d09f1118");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(745, 151);
            this.dockPanel1.Size = new System.Drawing.Size(745, 151);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.customerTreeIn);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.lblCustomerIn);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(737, 124);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // dateEnd
            // 
            this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateEnd.Checked = true;
            this.dateEnd.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateEnd.Location = new Point(354, 43);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Size = new Size(143, 25);
            this.dateEnd.TabIndex = 56;
            // 
            // customerTreeIn
            // 
            this.customerTreeIn.AllControlStauts = true;
            this.customerTreeIn.EditValue = "";
            this.customerTreeIn.IsByCustomerGroup = false;
            this.customerTreeIn.Location = new Point(94, 13);
            this.customerTreeIn.Name = "customerTreeIn";
            this.customerTreeIn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.customerTreeIn.Properties.ReadOnly = true;
            this.customerTreeIn.SelectData = null;
            this.customerTreeIn.Size = new Size(403, 20);
            this.customerTreeIn.TabIndex = 55;
            // 
            // dateBegin
            // 
            this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.dateBegin.Checked = true;
            this.dateBegin.DateTime = new DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.dateBegin.Location = new Point(94, 43);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Size = new Size(143, 25);
            this.dateBegin.TabIndex = 54;
            // 
            // lblCustomerIn
            // 
            this.lblCustomerIn.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblCustomerIn.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblCustomerIn.Location = new Point(16, 11);
            this.lblCustomerIn.Name = "lblCustomerIn";
            this.lblCustomerIn.Size = new Size(71, 24);
            this.lblCustomerIn.TabIndex = 53;
            this.lblCustomerIn.Text = "店铺编号";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new Point(16, 43);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new Size(71, 24);
            this.lblBeginDate.TabIndex = 51;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = LabelAutoSizeMode.None;
            this.lblEndDate.Location = new Point(267, 43);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new Size(71, 24);
            this.lblEndDate.TabIndex = 52;
            this.lblEndDate.Text = "截止日期";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Int;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new Point(94, 76);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new Size(534, 24);
            this.popupEditE1.TabIndex = 6;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = LabelAutoSizeMode.None;
            this.labelControl5.Location = new Point(15, 75);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new Size(71, 24);
            this.labelControl5.TabIndex = 10;
            this.labelControl5.Text = "输出";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new Point(0, 151);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new Size(745, 343);
            this.queryPanel1.TabIndex = 2;
            // 
            // RptZYZDRJ
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(745, 494);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptZYZDRJ";
            this.Text = "店铺日结表";
            this.dockManager1.EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerTreeIn.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
