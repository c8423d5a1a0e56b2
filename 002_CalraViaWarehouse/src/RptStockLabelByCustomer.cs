/*
 * Runs a stock-label report grouped by customer: a customer tree selection, a goods
 * multi-selection and a show-zero-stock checkbox are packed into a condition DataSet, sent to the
 * report service under the module name, and the returned "ReportData" and "SizeClass" tables are
 * bound to the query panel's grid. Moving the focus between rows, or pressing Ctrl+3, shows the
 * picture of the focused row's goods. Double-clicking a row loads the label numbers that match
 * that row's goods, colour, length, size and customer into a detail dialog. InitializeComponent
 * must run before initialize, because the handlers attach to controls the designer creates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Dorvitec.Generic;
using System.ComponentModel;
using DorvitecControls;
using Torvoza.Controls;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using CalraVia.Generic;
using Torvoza.Common.GenericCommon;
using CalraVia.Define;



namespace CalraVia.Warehouse
{
	/// <summary>
	/// 渠道库存标签报表
	/// </summary>
	public class RptStockLabelByCustomer : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// 报表名称
		/// </summary>
		private const string Module_Name = "RptStockLabelByCustomer"; 

		#region Component designer variables
		private DockManager dockManager1;

		private ReportQueryPanel queryPanel1;

		#endregion

		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private DevExpress.XtraEditors.LabelControl lblCustomer;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.CheckBox chkIsShowNoQtyRecord;
		private CustomerTreeButtonEdit cTreCustomer;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		private DevExpress.XtraEditors.SimpleButton btnExportEx;
		/// <summary>
		/// Goods text that last passed validation, so the same text is not checked against the
		/// server again.
		/// </summary>
		private string lastEditText = "";

        private string noGoods="NoGoods";
        private string msgCaption="MsgCaption";

		private System.ComponentModel.IContainer components = null;
        
		public RptStockLabelByCustomer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			initialize();
            // KeyPreview lets the form receive key presses before the focused child control, so
            // the Ctrl+3 shortcut works wherever the focus is.
            this.KeyPreview = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(RptStockByCustomer_KeyDown);
            this.queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
		}

        private void locale()
        {
            System.Data.PropertyCollection localeStrings = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptStockLabelByCustomer");
            this.Text = CalraVia.Generic.Util.GetItem(localeStrings, "Title", this.Text);

            this.noGoods = CalraVia.Generic.Util.GetItem(localeStrings, "NoGoods", "NoGoods");
            this.msgCaption = CalraVia.Generic.Util.GetItem(localeStrings, "MsgCaption", "MsgCaption");

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

		private void initialize()
		{
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
            // The standard export button is shown only when the module right "AllowToExcel" is
            // granted.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, (DataSet)null, false);
		}

        private DataSet getConditonDataSet()
        {
            // The DataSet is named after the module, and the same name selects the report in
            // GetRptData.
            System.Data.DataSet conditonDataSet = new System.Data.DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                // A DataTable can belong to only one DataSet, so the selection is copied; renaming
                // the copy also leaves the control's own table unchanged.
                System.Data.DataTable table2 = cTreCustomer.SelectData.Copy();
                table2.TableName = "CustomerFilter";
                conditonDataSet.Tables.Add(table2);
            }

            // With no goods selected, no "GoodsFilter" table is added, so the query runs without a
            // goods filter.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable table3 = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                table3.TableName = "GoodsFilter";
                conditonDataSet.Tables.Add(table3);
            }

            // Checked sends "1" and unchecked sends "0" as the IsShowNoQtyRecord filter value.
            string ifShowNoQtyValue = chkIsShowNoQtyRecord.Checked ? "1" : "0";
            if ((ifShowNoQtyValue != null) && (ifShowNoQtyValue.Length > 0))
            {
                ConditionGeneric.AppendOtherFilterTable(conditonDataSet, "IsShowNoQtyRecord", ifShowNoQtyValue);
            }

            // An empty "OutItem" table is added on every query, whatever the filters are.
            DataTable itemTable = new DataTable();
            itemTable.TableName = "OutItem";
            conditonDataSet.Tables.Add(itemTable);

            // Marks every row as unchanged, so the condition set carries no pending added or
            // modified row states.
            conditonDataSet.AcceptChanges();
            return conditonDataSet;
        }

        /// <summary>
        /// 查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void QueryButtonPanel_QueryClick(Object sender, System.EventArgs e)
        {
            try
            {
                DataSet conditonDataSet = this.getConditonDataSet();

                System.Data.DataSet dataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonDataSet, ReportHelper.Operator);
                // The export header is cleared first, so headers from earlier queries do not pile
                // up.
                this.queryPanel1.GridControl.XlsHeader.Clear();
                // The header line records the customer and goods text shown in the filter controls
                // at query time.
                this.queryPanel1.GridControl.XlsHeader.Add(String.Format("店铺:{0}\t货号:{1}", cTreCustomer.Text, bmsGoods.Text));

                // When the service returns no tables, the grid keeps the data from the previous
                // query.
                if (dataSet.Tables.Count > 0)
                {
                    this.queryPanel1.GridControl.SizeTable = dataSet.Tables["SizeClass"];
                    this.queryPanel1.GridControl.DataSource = dataSet.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
                }
            }
            catch (Exception ex)
            {
                // Any failure in building, fetching or binding is shown as a message, and the form
                // stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// 带图导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExportEx_Click(object sender, System.EventArgs e)
        {
            System.Data.DataTable dataSource = this.queryPanel1.GridControl.DataSource as System.Data.DataTable;

            // Returns without a message when nothing has been queried or the result has no rows.
            if (dataSource == null) return;
            if (dataSource.Rows.Count <= 0) return;

            // The picture export runs only when both the "图片" and "货号" columns are present;
            // otherwise a plain grid export is done.
            if (dataSource.Columns.Contains("图片")
                && dataSource.Columns.Contains("货号"))
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcelByImage(this.queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                Torvoza.Eip.BusinessCommon.GridViewExportToExcel(this.queryPanel1.GridControl.GridView, true);
            }
        }

        private void RptStockByCustome_Load(object sender, EventArgs e)
        {
            // The picture-export button is hidden at load unless the user has the
            // "AllowPictureToExcel" right.
            btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }

        private void pemGoods_OnEditTextValidating(object sender, CancelEventArgs e)
        {
            // Returning -1 cancels validation and keeps the focus in the goods editor; any other
            // result stores the text as last accepted.
            if (DoEditTextValidating() == -1)
                e.Cancel = true;
            else
                lastEditText = bmsGoods.Text;
        }
        /// <summary>
        /// Returns 0 when the text matches the selection, was blanked (the selection is restored),
        /// or is unchanged since the last check. Returns 1 when the server accepts new text, and -1
        /// after it rejects the text and reselects it.
        /// </summary>
        private int DoEditTextValidating()
        {
            if (bmsGoods.Text != bmsGoods.SelectedText)
            {
                if (bmsGoods.Text.Trim() == "")
                {
                    bmsGoods.Text = bmsGoods.SelectedText;
                }
                else
                {
                    if (lastEditText != bmsGoods.Text)
                    {
                        if (!ReportBusiness.GetGoodsByUser(ReportHelper.Operator, bmsGoods.Text))
                        {
                            XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            bmsGoods.SelectAll();
                            bmsGoods.Focus();
                            return -1;
                        }
                        return 1;
                    }
                }
            }
            return 0;
        }

        void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Focus changes call ShowPic with isRefresh true, while the Ctrl+3 shortcut passes
            // false.
            ShowPic(true);
        }

        private void ShowPic(bool isRefresh)
        {
            // Nothing is shown when no data row has the focus.
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;

            string goodsNo = "";
            string goodsName = "";
            // Finds the goods name and goods number by scanning grid columns whose field name
            // contains "货品名称" or "货号", reading the focused row at the same column index.
            for (int i = 0; i < this.queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string fieldName = this.queryPanel1.GridControl.GridView.Columns[i].FieldName;

                if (fieldName.Contains("货品名称"))
                {
                    goodsName = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (fieldName.Contains("货号"))
                {
                    goodsNo = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();

                    if (goodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
                    }
                }
            }

            // After the scan, a picture is requested whenever a goods number was found, even if no
            // name column matched.
            if (goodsNo != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, goodsNo, goodsName);
            }

        }
        private void RptStockByCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with 3 on either the main keyboard row or the numeric keypad triggers the
            // picture display.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubles each single quote so a value stays inside its quoted literal: O'Neil becomes
            // O''Neil. A null value becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                DataRow row = this.queryPanel1.GridControl.GridView.GetFocusedDataRow();
                // Returns quietly when no data row is focused.
                if ( row == null )
                    return;

                // The DataRow indexer throws if one of these columns is missing from the result;
                // the catch below shows that as a message.
                string goods_No = row["货号"].ToString();
                string colorCode = row["颜色编号"].ToString();
                string long_value = row["内长"].ToString();
                string size = row["尺码"].ToString();
                string custId = row["店铺编号"].ToString();

                // Each key value is escaped and quoted, and the fragment begins with "and", so all
                // five conditions must match.
                string filterString = string.Format("and Goods_No='{0}' and ColorID='{1}' and Long='{2}' and Size='{3}' and Customer_ID='{4}'", EscapeSql(goods_No), EscapeSql(colorCode), EscapeSql(long_value), EscapeSql(size), EscapeSql(custId));
                // Only the first returned table is used, and its LabelNo column is read below.
                DataTable labelTable = Torvoza.Fgs.Agent.Generic.GetTableData("GoodsLabel", "LabelNo", filterString).Tables[0];

                DataTable detailDT = new DataTable();
                detailDT.Columns.Add("货号", typeof(String));
                detailDT.Columns.Add("可用标签", typeof(String));
                detailDT.Columns.Add("所属渠道", typeof(String));


                foreach (DataRow dr in labelTable.Rows)
                {
                    // Each matching label becomes one detail row, repeating the focused row's
                    // goods number and customer id beside the label number.
                    detailDT.Rows.Add(new object[] { goods_No, dr["LabelNo"], custId });
                }

                CalraVia.Generic.DetailForm df = new CalraVia.Generic.DetailForm(detailDT, null);
                df.Text = "标签明细";
                // Shown modally, so the report cannot be used until the detail dialog is closed.
                df.ShowDialog();

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					// Releases the container that owns designer components such as the dock
					// manager.
					components.Dispose();
				}
			}
			// The base dispose runs after the owned components, whether or not disposing is true.
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.chkIsShowNoQtyRecord = new System.Windows.Forms.CheckBox();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(751, 100);
            this.dockPanel1.Size = new System.Drawing.Size(751, 100);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.tableLayoutPanel1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(743, 73);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.44254F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.62924F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.87765F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.05446F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 163F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.9961F));
            this.tableLayoutPanel1.Controls.Add(this.bmsGoods, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cTreCustomer, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkIsShowNoQtyRecord, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 74.60317F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25.39683F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(639, 63);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(234, 23);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(122, 20);
            this.bmsGoods.TabIndex = 26;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(52, 23);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(125, 20);
            this.cTreCustomer.TabIndex = 50;
            // 
            // chkIsShowNoQtyRecord
            // 
            this.chkIsShowNoQtyRecord.AutoSize = true;
            this.chkIsShowNoQtyRecord.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkIsShowNoQtyRecord.Location = new System.Drawing.Point(362, 25);
            this.chkIsShowNoQtyRecord.Name = "chkIsShowNoQtyRecord";
            this.chkIsShowNoQtyRecord.Size = new System.Drawing.Size(157, 18);
            this.chkIsShowNoQtyRecord.TabIndex = 7;
            this.chkIsShowNoQtyRecord.Text = "显示库存为0或空值";
            this.chkIsShowNoQtyRecord.UseVisualStyleBackColor = true;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblGoods.Location = new System.Drawing.Point(183, 18);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(45, 25);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCustomer.Location = new System.Drawing.Point(3, 18);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(43, 25);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 100);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(751, 376);
            this.queryPanel1.TabIndex = 1;
            // 
            // btnExportEx
            // 
            this.btnExportEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportEx.Location = new System.Drawing.Point(383, 444);
            this.btnExportEx.Name = "btnExportEx";
            this.btnExportEx.Size = new System.Drawing.Size(86, 27);
            this.btnExportEx.TabIndex = 5;
            this.btnExportEx.Text = "带图片导出";
            this.btnExportEx.Click += new System.EventHandler(this.btnExportEx_Click);
            // 
            // RptStockLabelByCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 476);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptStockLabelByCustomer";
            this.Text = "渠道库存标签报表";
            this.Load += new System.EventHandler(this.RptStockByCustome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}

}
