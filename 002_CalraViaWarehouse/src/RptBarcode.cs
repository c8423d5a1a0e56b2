/*
 * A report form for barcodes. The user picks goods and output columns, the form sends these
 * conditions to the report agent, and the returned "ReportData" table is shown in the query
 * panel's grid. Construction lays out the controls first, then localises captions, hooks the query
 * button, builds the output-item lists and applies export rights. Output items live in two tables
 * on the popup editor: the ones still available and the ones selected. A saved selection is moved
 * from the first table into the second at startup, but only for items the user still has rights
 * to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Component;
using CalraVia.Generic;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public class RptBarcode : XtraForm
    {
        /// <summary>
        /// Module_Name is the key for locale strings, for saved output items and for the report
        /// request, so all three depend on this value.
        /// </summary>
        private const string Module_Name = "RptBarcode";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private LabelControl lblOutput;
        private PopupEditE popupEditE1;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public RptBarcode()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because every step in initialize uses
            // controls that method creates.
            this.initialize();
        }

        private void locale()
        {
            System.Data.PropertyCollection locales = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(locales, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

        }

        private void initialize()
        {
            this.locale();

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;

            this.initializeExportItem();

            // The export button's visibility follows the AllowToExcel right and replaces the
            // designer default of true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void initializeExportItem()
        {
            // Each OutItemAdd row pairs a display caption with the column expression the report
            // selects.
            System.Data.DataTable table1 = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(table1, "货号", "a.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(table1, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(table1, "颜色编号", "a.ColorID", true, true);
            ConditionGeneric.OutItemAdd(table1, "颜色说明", "vgc.[Color]", true, true);
            ConditionGeneric.OutItemAdd(table1, "内长", "a.[Long]", true, true);
            ConditionGeneric.OutItemAdd(table1, "尺码", "a.[Size]", true, true);
            ConditionGeneric.OutItemAdd(table1, "条形码", "a.[Barcode]", true, true);
            // The tag price column is offered only to users with the BrowseDpPrice right.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(table1, "吊牌价", "g.UnitPrice", true, true);
            }
            ConditionGeneric.OutItemAdd(table1, "补货价", "g.BuPrice", true, true);
            ConditionGeneric.OutItemAdd(table1, "期货价", "g.QiPrice", true, true);
            ConditionGeneric.OutItemAdd(table1, "铺货价", "g.PuPrice", true, true);
            ConditionGeneric.OutItemAdd(table1, "买断价", "g.MaiPrice", true, true);
            string[] goodsItemRights = new string[] { "UnitPrice", "BuPrice", 
                "QiPrice", "PuPrice", "MaiPrice"};
            ConditionGeneric.OutItemAddGoodsItem(table1, "g.", "货品资料", goodsItemRights);
            //基本资料权限
            if (Torvoza.Eip.AccessRightManager.IsHaveRight("ASupply", "ReadRec"))
            {
                // The supplier column is offered only when the user can read supplier records, and
                // it is grouped under 货品资料.
                ConditionGeneric.OutItemAdd(table1, "货品供应商简称", "s.Supply_abv", true, true, "货品资料");
            }

            // Clone copies only the schema, so the selected list starts empty but has the same
            // columns.
            System.Data.DataTable table2 = table1.Clone();

            System.Data.DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator,Module_Name);

            foreach (System.Data.DataRow row in dtSaved.Rows)
            {
                // Quotes are doubled so that a caption containing an apostrophe still forms a
                // valid Select filter. For example, O'Brien becomes 'O''Brien'.
                System.Data.DataRow[] availableRows = table1.Select(String.Format("ID = '{0}'", row["Caption"].ToString().Replace("'", "''")));
                // A saved item that is missing from table1 is dropped. This covers an item whose
                // right was revoked and a duplicate saved entry, since the first match has already
                // been removed.
                if (availableRows.Length == 0)
                {
                    continue;// 没有可用权限，剔除
                }
                // The row is imported before it is removed, so each item ends up in exactly one
                // list. Selected items keep their saved order.
                table2.ImportRow(availableRows[0]);
                table1.Rows.Remove(availableRows[0]);
            }
            popupEditE1.DataTable1 = table1;
            popupEditE1.DataTable2 = table2;
        }

        private System.Data.DataSet getConditonDataSet()
        {
            System.Data.DataSet condDataSet = new System.Data.DataSet(Module_Name);

            // A null result means no goods filter was chosen, so no GoodsFilter table is sent.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable table = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table.TableName = "GoodsFilter";
                condDataSet.Tables.Add(table);
            }

            // The table is copied so that renaming it does not rename the editor's own table. The
            // cast relies on DataValueType being set to DataTable.
            System.Data.DataTable table1 = ((System.Data.DataTable)popupEditE1.ResultValue).Copy();
            table1.TableName = "OutItem";
            condDataSet.Tables.Add(table1);

            // AcceptChanges marks every row as unchanged before the DataSet is sent.
            condDataSet.AcceptChanges();

            return condDataSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // A null result and an empty selection both get the same prompt and move focus
                // back to the output picker.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((System.Data.DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                System.Data.DataSet condDataSet = this.getConditonDataSet();

                System.Data.DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, condDataSet, ReportHelper.Operator);

                // If the result has tables but none is named ReportData, the indexer returns null
                // and the grid is cleared.
                if (dataSet.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
                }
            }
            catch (Exception exp)
            {
                // Any failure, from building the conditions or from the agent call, is shown as a
                // message, and the grid keeps its previous data.
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, ReportHelper.Generic_Tip,
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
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

        /// <summary>
        /// The filter dock panel is fixed at the top with floating, closing and other dock sides
        /// turned off. The query panel fills the rest of the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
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
            this.dockPanel1.Size = new System.Drawing.Size(743, 85);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(737, 57);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.87943F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.06383F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.751773F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 52.65957F));
            this.tableLayoutPanel1.Controls.Add(this.bmsGoods, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.popupEditE1, 3, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(728, 28);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(89, 3);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(183, 21);
            this.bmsGoods.TabIndex = 24;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods.Location = new System.Drawing.Point(3, 3);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(80, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.Options.UseTextOptions = true;
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutput.Location = new System.Drawing.Point(278, 3);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(64, 22);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.DataTable;
            this.popupEditE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(348, 3);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(377, 22);
            this.popupEditE1.TabIndex = 6;
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 85);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(743, 369);
            this.queryPanel1.TabIndex = 1;
            // 
            // RptBarcode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(743, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptBarcode";
            this.Text = "条形码";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            this.ResumeLayout(false);

        }


    }
}
