/*
 * Runs a report for one customer and one goods number. A docked filter panel collects the
 * customer, goods number, a begin date chosen from the customer's stock dates, an end date and
 * sales types. The query button packs these into a filter DataSet and passes it to
 * ComponentHelper.Query under the module key. Changing the customer reloads the begin-date list
 * from the web service, cut to a recent window when the bill filter-days setting is positive.
 * Double-clicking a bill-number cell opens Rpt_DetailsZK for that row, and a focus change or
 * Ctrl+3 shows the focused row's goods picture.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Warehouse;
using Torvoza.Common.GenericCommon;
using Torvoza.Controls;
using Torvoza.Core;
using Torvoza.Eip;
using Torvoza.Eip.BusinessControl;
using DevExpress.XtraGrid.Views.Base;

namespace CalraVia.POS
{
    /// <summary>
    /// The form holds all its state in its controls, so a query or detail view always reads the
    /// current filter values at the moment it runs.
    /// </summary>
    public class Rpt_CustZK : XtraForm
    {
        /// <summary>
        /// Used both as the name of the filter DataSet and as the module key handed to
        /// ComponentHelper.Query.
        /// </summary>
        private const string Module_Name = "Cust_ZK";

        #region "控件"
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.ComboBoxEdit dateBegin;
        private Torvoza.Controls.ButtonEditSingleSelect bssGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private Torvoza.Controls.ButtonEditCheckedMultiSelect chkCheckType;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.IContainer components = null;
        #endregion '控件

        #region "定义"
        /// <summary>
        /// Shared service instance for InitBeginDate, which reads its ReturnID right after fetching
        /// stock dates to decide whether the list can be used.
        /// </summary>
        WebServiceDorvitecGeneric wsGeneric = new WebServiceDorvitecGeneric();
        /// <summary>
        /// Created by InitGoodsSingleSelectControl in initialize, so it is null until the
        /// constructor has run; SetDefaultValue relies on it.
        /// </summary>
        private Torvoza.Eip.GoodsSelectFilter _GoodsSelectFilter = null;
        int intSizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();
        #endregion '定义

        #region "构造函数"
        /// <summary>
        /// InitializeComponent must run first, because initialize and the handler hookups below
        /// work on the controls it creates.
        /// </summary>
        public Rpt_CustZK()
        {
            InitializeComponent();
            this.initialize();
            this.cTreCustomer.CustomerMathod = (Torvoza.Eip.CustomerTree.CustomerMathodEnum)15;
            // KeyPreview lets the form's KeyDown see Ctrl+3 even while a filter control or the
            // grid has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(Rpt_CustZK_KeyDown);
            queryPanel1.GridControl.GridView.FocusedRowChanged += new FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }
        #endregion '构造函数

        #region "初始化"
        private void locale()
        {
            PropertyCollection locale = Util.GetLocaleStrings("Rpt_Cust_ZK");
            this.Text = Util.GetItem(locale, "Title", this.Text);

            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.bssGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bssGoods.Caption);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
        }
   
        /// <summary>
        /// Sets up the sales-type picker, default dates, grid handlers and the goods picker; it
        /// attaches handlers, so calling it twice would hook each event twice.
        /// </summary>
        private void initialize()
        {
            #region "单据类型同步"
            this.chkCheckType.NewMultiFrom();
            // The picker offers two sales types, and dtResult preselects only the first of them,
            // so a fresh form queries that type unless the user changes it.
            DataTable dtDataSource = new DataTable("CheckType");
            dtDataSource.Columns.Add("ID");
            dtDataSource.Rows.Add(new object[] { "正常销售" });
            dtDataSource.Rows.Add(new object[] { "线上发货" });

            DataTable dtResult = new DataTable("CheckType");
            dtResult.Columns.Add("ID");
            dtResult.Rows.Add(new object[] { "正常销售" });

            Dictionary<string, string> dicField = new Dictionary<string, string>();
            dicField.Add("ID", "销售类型");

            this.chkCheckType.SelectProperties.DataSourceCaptions = dicField;
            this.chkCheckType.SelectProperties.DataSource = dtDataSource;
            this.chkCheckType.SelectProperties.SetSelectData(dtResult, new object[] { "ID" });
            this.chkCheckType.ResetDisplayText();
            #endregion
            
            // Overrides the design-time end date, so the form always opens with today as the end
            // date.
            this.dateEnd.DateTime = System.DateTime.Today;
            this.queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);
            this.queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);

            // The export button is shown only when the user holds the export right, whatever the
            // designer set.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            this.cTreCustomer.Validating += new System.ComponentModel.CancelEventHandler(this.cTreCustomer_Validating);
            this.queryPanel1.GridControl.GridView.CustomRowFilter += new RowFilterEventHandler(GridView_CustomRowFilter);
            this._GoodsSelectFilter = BusinessControlComm.InitGoodsSingleSelectControl(this.bssGoods, true, null, false);

            // getConditonDataSet and InitBeginDate read cTreCustomer.Value as one customer id, so
            // multi-select stays off.
            this.cTreCustomer.IsMultiSelect = false;
        }

        /// <summary>
        /// Does not change which rows are visible; it commits the current row edit and recalculates
        /// summaries whenever the grid evaluates a row filter.
        /// </summary>
        void GridView_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            this.queryPanel1.GridControl.GridView.UpdateCurrentRow();
            this.queryPanel1.GridControl.GridView.UpdateSummary();
        }
        #endregion '初始化

        #region "查询"
        /// <summary>
        /// Throws when either the customer or the goods number is blank after trimming;
        /// QueryButtonPanel_QueryClick catches the exception and shows its text.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dsResult = new DataSet(Module_Name);

            string strCustomer_Id = ConvertService.ConvertToString(this.cTreCustomer.Value).Trim();
            string strGoods_No = ConvertService.ConvertToString(this.bssGoods.SelectProperties.SelectedValue).Trim();

            if (!string.IsNullOrEmpty(strCustomer_Id) && !string.IsNullOrEmpty(strGoods_No))
            {
             
                // Dashes are stripped from the begin date, so a combo entry in yyyy-MM-dd form is
                // sent as yyyyMMdd, while the end date text is sent as displayed.
                ReportHelper.AppendFilterText(dsResult, "dateBegin", this.dateBegin.Text.Replace("-", ""));
                ReportHelper.AppendFilterText(dsResult, "customer_Id", ConvertService.ConvertToString(this.cTreCustomer.Value).Trim());
                ReportHelper.AppendFilterText(dsResult, "goods_No", ConvertService.ConvertToString(this.bssGoods.SelectProperties.SelectedValue).Trim());
                ReportHelper.AppendFilterText(dsResult, "dateEnd", this.dateEnd.Text);

                #region "单类据型过滤"
                // The sales-type table is added only when at least one type is checked. It is
                // renamed so it sits in the DataSet under a filter-specific table name.
                DataTable dtCheckType = this.chkCheckType.SelectProperties.GetSelectedDataTable(false);
                if (dtCheckType.Rows.Count >= 1)
                {
                    dtCheckType.TableName = "CheckTypeFilter";
                    ReportHelper.AppendFilterTable(dsResult, dtCheckType);
                }
                #endregion '单类据型过滤
  
                dsResult.AcceptChanges();
            }
            else
            {
                throw new Exception("店铺或者货号都不能为空");
            }


            return dsResult;

        }

        /// <summary>
        /// Also called directly by SetDefaultValue with null arguments; neither argument is used.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                int intGetFindBillFilterDays = Utility.GetFindBillFilterDays();

                // A begin date is required only when the filter-days setting is 1 or more, which
                // is the same case in which InitBeginDate trims old dates from the list.
                if (intGetFindBillFilterDays >= 1 && String.IsNullOrEmpty(this.dateBegin.Text))
                {
                    throw new Exception("结存日期必须选择。");
                }

                ComponentHelper.Query(Module_Name, this.queryPanel1, this.getConditonDataSet(), false, true);
                // The two helper columns are hidden only when the returned data contains them, so
                // results without them do not fail on the column lookup.
                if (queryPanel1.GridControl.DataSource.Columns.Contains("预售零售订单号")) queryPanel1.GridControl.GridView.Columns["预售零售订单号"].Visible = false;
                if (queryPanel1.GridControl.DataSource.Columns.Contains("_NotIsAdjustStock")) queryPanel1.GridControl.GridView.Columns["_NotIsAdjustStock"].Visible = false;
            }
            catch (Exception oException)
            {
                XtraMessageBox.Show(oException.Message, ReportHelper.Generic_Tip,
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
        #endregion "查询

        #region "双击查看单据明细"
        /// <summary>
        /// Acts only when the grid has rows and the focused column is the bill-number field, so
        /// double-clicks on other cells do nothing.
        /// </summary>
        void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (!(this.queryPanel1.GridControl.GridView.RowCount > 0))
            {
                return;
            }
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName != "单号")
            {
                return;
            }
            string strNum = Convert.ToString(queryPanel1.GridControl.GridView.GetFocusedValue());
            // The begin date goes to the detail form with its dashes, unlike the query filter,
            // which removes them.
            string dtpOrDate = this.dateBegin.Text;
            string wh_Id =ConvertService.ConvertToString(this.cTreCustomer.Value).Trim();

            string sType = Convert.ToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("单据类型"));
            Rpt_DetailsZK frm = new Rpt_DetailsZK();
            frm.Text = sType + "[" + strNum + "]";
            frm.Num = strNum;
            frm.Customer_Id = wh_Id;
            frm.Date = dtpOrDate;
            frm.sType = sType;
            frm.ShowInTaskbar = false;
            frm.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            // Shown modally, so this form waits until the detail view is closed.
            frm.ShowDialog();
        }


        #endregion"双击查看单据明细"

        #region "事件处理"
        /// <summary>
        /// Rebuilds the begin-date combo for the current customer. An empty first item keeps a
        /// blank choice at index 0, and the list stays blank-only when the service reports a
        /// ReturnID of 0 or less.
        /// </summary>
        private void InitBeginDate()
        {
            this.dateBegin.Properties.Items.Clear();
            this.dateBegin.Text = "";
            this.dateBegin.Properties.Items.Add("");
            string[] stockDates = wsGeneric.GetCustomerHStockDateList(ConvertService.ConvertToString(this.cTreCustomer.Value).Trim());
            if (wsGeneric.ReturnID > 0)
            {
                int intGetFindBillFilterDays = Utility.GetFindBillFilterDays();

                DateTime dtStartDate = DateTime.MinValue;
                // With the setting at 0, the cutoff stays at DateTime.MinValue and every date is
                // kept. With the setting at 30, dates older than the server date minus 30 days are
                // skipped.
                if (intGetFindBillFilterDays >= 1)
                {
                    dtStartDate = wsGeneric.GetServerDate().AddDays(-1 * intGetFindBillFilterDays);
                }

                foreach (string date in stockDates)
                {
                    DateTime dtDate = DateTime.MinValue;
                    // A string that fails to parse becomes MinValue. It is kept when there is no
                    // cutoff and skipped when a cutoff is set.
                    DateTime.TryParse(date, out dtDate);
                    if (dtDate < dtStartDate)
                    {
                        continue;
                    }
                    this.dateBegin.Properties.Items.AddRange(new string[] { date });
                }
            }
        }

        /// <summary>
        /// Reloads begin dates only when the customer value was actually edited, so leaving the
        /// control unchanged keeps the current selection.
        /// </summary>
        private void cTreCustomer_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!this.cTreCustomer.IsModified) return;
            this.InitBeginDate();
        }

        private void GridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }

        /// <summary>
        /// isRefresh is true on a focused-row change and false for Ctrl+3. Nothing happens when no
        /// data row has focus.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null) return;

            string strGoods_No, strGoods_Name;
            bool handle = true;
            strGoods_No = "";
            strGoods_Name = "";
            // Scans every grid column, matching by substring on the field name, so when several
            // columns match, the last matching name and goods number found win.
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string strFieldName = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (strFieldName.Contains("货品名称"))
                {
                    strGoods_Name = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (strFieldName.Contains("货号"))
                {
                    strGoods_No = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    if (strGoods_Name != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, strGoods_No,
                            strGoods_Name);
                    }
                }
            }
            // After the scan, the picture is shown whenever a goods number was found, even if no
            // goods-name column matched.
            if (strGoods_No != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, strGoods_No,
                    strGoods_Name);
            }
        }

        /// <summary>
        /// Ctrl with either the main-row 3 key or the numeric-pad 3 key shows the picture.
        /// </summary>
        void Rpt_CustZK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }
        #endregion '事件处理

        #region 设置默认值
        /// <summary>
        /// Presets the goods number and runs the query at once. If no customer value is set at this
        /// point, getConditonDataSet throws and the query shows its message instead of results.
        /// </summary>
        public void SetDefaultValue(string goodsNo)
        {
            this.cTreCustomer.UseCurrentShopWhenPosNoCheckRight = true;
            //开始日期
            this.InitBeginDate();
            // Selects the last date returned by the service. If only the blank item exists, Count
            // - 1 is 0, which selects that blank entry.
            this.dateBegin.SelectedIndex = this.dateBegin.Properties.Items.Count - 1;
            // The empty data source is created before the value is set, so that ResetDisplayText
            // can show the preset goods number.
            this._GoodsSelectFilter.CreateEmptyDataSource();
            this.bssGoods.SelectProperties.SelectedValue = goodsNo;
            this.bssGoods.ResetDisplayText();
            this.QueryButtonPanel_QueryClick(null, null);
        }

        #endregion 设置默认值

        #region "窗体设计"
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top-docked filter panel, with docking, floating and closing turned
        /// off, and the query grid filling the rest of the form. The BeginInit and EndInit pairs
        /// hold back property processing until every control is configured.
        /// </summary>
        private void InitializeComponent()
        {
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.bssGoods = new Torvoza.Controls.ButtonEditSingleSelect();
            this.dateBegin = new DevExpress.XtraEditors.ComboBoxEdit();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.chkCheckType = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bssGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckType.Properties)).BeginInit();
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
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.OriginalSize = new System.Drawing.Size(731, 118);
            this.dockPanel1.Size = new System.Drawing.Size(731, 118);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chkCheckType);
            this.dockPanel1_Container.Controls.Add(this.label2);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.bssGoods);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(723, 91);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(81, 17);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 53;
            // 
            // bssGoods
            // 
            this.bssGoods.Caption = "单选控件";
            this.bssGoods.Location = new System.Drawing.Point(308, 16);
            this.bssGoods.Name = "bssGoods";
            this.bssGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bssGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.bssGoods.Size = new System.Drawing.Size(143, 20);
            this.bssGoods.TabIndex = 15;
            // 
            // dateBegin
            // 
            this.dateBegin.Location = new System.Drawing.Point(82, 45);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dateBegin.Size = new System.Drawing.Size(141, 20);
            this.dateBegin.TabIndex = 8;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2008, 3, 13, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(308, 45);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 20);
            this.dateEnd.TabIndex = 7;
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(230, 14);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(71, 24);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(230, 45);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 2;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(3, 45);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 2;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(3, 14);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "渠道";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 118);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(731, 336);
            this.queryPanel1.TabIndex = 1;
            // 
            // chkCheckType
            // 
            this.chkCheckType.Caption = "";
            this.chkCheckType.Location = new System.Drawing.Point(539, 17);
            this.chkCheckType.Name = "chkCheckType";
            this.chkCheckType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.chkCheckType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.chkCheckType.Size = new System.Drawing.Size(143, 20);
            this.chkCheckType.TabIndex = 68;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(478, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 14);
            this.label2.TabIndex = 67;
            this.label2.Text = "销售类型";
            // 
            // Rpt_CustZK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(731, 454);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "Rpt_CustZK";
            this.Text = "终端帐卡";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bssGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckType.Properties)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion '窗体设计
    }
}
