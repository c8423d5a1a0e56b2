/*
 * A report form that gathers filter choices, sends them to the report service and shows the
 * returned table in a grid. The constructor builds the controls and then wires events and rights,
 * and it fills the output-column picker from a fixed list split by the user's saved choices. On a
 * query click, getConditonDataSet packs the selections into named tables, Report.GetRptData
 * returns a DataSet, and its "ReportData" table is bound to the grid. The export button then
 * writes that bound table to Excel, with pictures when the needed columns exist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip;
using Dorvitec.Generic;
using Torvoza.Eip.DefinitionManager;
using Torvoza.Eip.BusinessControl;
using Torvoza.Fgs.Agent;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 订货欠数报表
    /// </summary>
    public class RptOrderUnReceipt : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Single key shared by the export-item lookup, saved output items, the report request, the
        /// condition DataSet name and the form's Name, so these must stay in step.
        /// </summary>
        private const string Module_Name = "RptOrderUnReceipt";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private Dorvitec.Windows.TextBoxDorvitec txtMode;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
        private DevExpress.XtraEditors.CheckEdit checkBoxIsVertical;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptOrderUnReceipt()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because initialize reads and sets properties of the
            // designer-created controls.
            initialize();
        }

        private void locale()
        {

        }

        private void initialize()
        {
            locale();

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // The standard export button shows only when the current user has the Excel export
            // right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");


            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);

            //导出带图片按钮权限
            btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void initializeExportItem()
        {
            DataSet exportItemDs = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = exportItemDs.Tables[0];
            if (exportItemDs.Tables.Count >= 2)
                popupEditE1.DataTable2 = exportItemDs.Tables[1];
            //上下导出项对换
            DataTable dtUp = ConditionGeneric.CreateOutItemTable();
            // The entries below are candidate output columns; those whose expression is wrapped in
            // # marks are added with both flags false, unlike the plain column expressions.
            ConditionGeneric.OutItemAdd(dtUp, "订货类型", "a.Type", true, true);
            ConditionGeneric.OutItemAdd(dtUp, "颜色编号", "a.colorID", true, true);
            ConditionGeneric.OutItemAdd(dtUp, "颜色说明", "gc.color", true, true);
            ConditionGeneric.OutItemAdd(dtUp, "内长", "a.Long", true, true);
            ConditionGeneric.OutItemAdd(dtUp, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtUp, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(dtUp, "金额", "#金额#", false, false);
            ConditionGeneric.OutItemAdd(dtUp, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAddCustItem(dtUp, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtUp, "g.", "货品资料");
            // Clone copies only the schema, so the saved-selection table starts empty.
            DataTable dtDown = dtUp.Clone();
            DataTable dtTemp = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            // Each saved item is moved from the candidate table to the selected table, so selected
            // columns keep the saved order; a saved Caption with no matching ID is skipped.
            foreach (DataRow row in dtTemp.Rows)
            {
                DataRow[] rows = dtUp.Select(string.Format("ID = '{0}'", row["Caption"].ToString()));
                if (rows.Length == 0) continue;
                DataRow dr = rows[0];
                dtDown.ImportRow(dr);
                dtUp.Rows.Remove(dr);
            }
            popupEditE1.DataTable1 = dtUp;
            popupEditE1.DataTable2 = dtDown;
        }

        /// <summary>
        /// Filter tables are added only when something is chosen, and Mode only when its trimmed
        /// text is non-blank; OutItem and IsVertical are always present.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet retV = new DataSet(Module_Name);

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // A copy is added because a DataTable can belong to only one DataSet, and the
                // control's own table must stay where it is.
                DataTable dt1 = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt1.TableName = "GoodsFilter";
                retV.Tables.Add(dt1);

            }
            if (cTreCustomer.SelectData != null)
            {
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                retV.Tables.Add(dt);
            }

            if (!txtMode.Text.Trim().Equals(""))
            {
                ConditionGeneric.AppendOtherFilterTable(retV, "Mode", txtMode.Text);
            }

            // If the picker has no result, the cast or Copy throws, and the query handler shows
            // that as a message.
            DataTable outItem = ((DataTable)popupEditE1.ResultValue).Copy();
            outItem.TableName = "OutItem";
            retV.Tables.Add(outItem);
            // The checkbox state is sent as "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(retV, "IsVertical", this.checkBoxIsVertical.Checked ? "1" : "0");
            // Marks every added row as unchanged before the set is sent.
            retV.AcceptChanges();

            return retV;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, getConditonDataSet(), ReportHelper.Operator);
                if (dataSet.Tables.Count > 0)
                {
                    // The size-class table is passed to the grid only when the service returns
                    // one, and it is set before the data source is bound.
                    if (dataSet.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dataSet.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
                    ((GridView)queryPanel1.GridControl.GridView).BestFitColumns();
                    ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure, from building conditions to the service call, is shown as an
                // information box and the grid keeps its earlier data.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt1 = this.queryPanel1.GridControl.DataSource;
            // No file is written when nothing has been queried or the result is empty.
            if (dt1 == null) return;
            if (dt1.Rows.Count <= 0) return;

            // The picture export needs both the "图片" image column and the "货号" column; otherwise a
            // plain grid export is used.
            if (dt1.Columns.Contains("图片") && dt1.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage((GridView)queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel((GridView)queryPanel1.GridControl.GridView, true);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a fixed top filter panel that cannot float or close, a query panel that fills
        /// the rest, and the picture-export button anchored bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.txtMode = new Dorvitec.Windows.TextBoxDorvitec();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new PopupEditE();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            this.checkBoxIsVertical = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsVertical.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 149);
            this.dockPanel1.Size = new System.Drawing.Size(730, 149);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.checkBoxIsVertical);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.txtMode);
            this.dockPanel1_Container.Controls.Add(this.labelControl2);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 122);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(315, 18);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 59;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 19);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 49;
            // 
            // txtMode
            // 
            this.txtMode.Location = new System.Drawing.Point(78, 47);
            this.txtMode.Name = "txtMode";
            this.txtMode.Size = new System.Drawing.Size(143, 20);
            this.txtMode.TabIndex = 19;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.Location = new System.Drawing.Point(0, 47);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(71, 24);
            this.labelControl2.TabIndex = 12;
            this.labelControl2.Text = "订货类型";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 76);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 77);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(628, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(0, 16);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(71, 24);
            this.labelControl1.TabIndex = 8;
            this.labelControl1.Text = "渠道编号";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(238, 16);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 11;
            this.lblGoods.Text = "货号";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 149);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 305);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(362, 423);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 8;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // checkBoxIsVertical
            // 
            this.checkBoxIsVertical.Location = new System.Drawing.Point(315, 47);
            this.checkBoxIsVertical.Name = "checkBoxIsVertical";
            this.checkBoxIsVertical.Properties.Caption = "尺码竖排";
            this.checkBoxIsVertical.Size = new System.Drawing.Size(75, 19);
            this.checkBoxIsVertical.TabIndex = 60;
            // 
            // RptOrderUnReceipt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = Module_Name;
            this.Text = "订货欠数报表";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkBoxIsVertical.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
