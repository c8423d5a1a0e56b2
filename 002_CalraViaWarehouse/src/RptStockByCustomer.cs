/*
 * A report form that fetches stock per customer: the user picks customers, goods and output
 * columns, the report data is fetched on a worker thread, and the result is shown in a grid. The
 * constructor builds the controls, localizes captions, builds the output-item chooser (limited by
 * the user's rights and reordered by saved choices) and hooks the query, key and row-focus events.
 * A query click checks the output selection, then starts a thread whose RunWithInvoke marshals
 * each control read and write back to the UI thread with Invoke, calls the report service, and
 * re-enables the query panel in its finally block. Focusing a grid row, or pressing Ctrl+3, shows
 * the picture for the focused goods, and a separate button exports the grid with pictures.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;

using Torvoza.Eip;
using Torvoza.Eip.DefinitionManager.EmployeeManagement;
using Torvoza.Eip.DefinitionManager.BasicDefinition.BasicData.ProductInfo.GoodsCategory;
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;

using Torvoza.Controls;
using Torvoza.Fgs.Agent;


namespace CalraVia.Warehouse
{
    public class RptStockByCustomer : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The same key is used for the export item set, the saved output items, the report call,
        /// the condition DataSet name and popupEditE1.Module, so changing it affects all of them
        /// together.
        /// </summary>
        const string Module_Name = "RptStockByCustomer";
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkIsShowNoQtyRecord;
        private DevExpress.XtraEditors.CheckEdit chkIsVertical;
        private DevExpress.XtraEditors.SimpleButton btnExportEx;
        private CustomerTreeButtonEdit cTreCustomer;
        private ButtonEditMultiSelect bmsGoods;
        private System.Windows.Forms.Label lblRptStatus;

        /// <summary>
        /// Holds the last goods text that passed validation, so DoEditTextValidating does not
        /// repeat the server lookup while the text is unchanged.
        /// </summary>
        string lastEditText = "";
      
        /// <summary>
        /// noGoods and msgCaption start out as locale keys, and locale() replaces them with the
        /// looked-up message text and caption.
        /// </summary>
        string noGoods = "NoGoods";
        string msgCaption = "MsgCaption";

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before initialize(), because locale() and the export-item
        /// setup write to the controls it creates.
        /// </summary>
        public RptStockByCustomer()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
            initialize();

            // KeyPreview lets the form receive Ctrl+3 even while a child control has focus.
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptStockByCustomer_KeyDown);

            this.queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);                       
        }

        /// <summary>
        /// 处理本地化
        /// </summary>
        private void locale()
        {           
            PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_RptStockByCustomer");
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            noGoods = Util.GetItem(localeStrings, noGoods, noGoods);
            msgCaption = Util.GetItem(localeStrings, msgCaption, msgCaption);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);           
        }

        /// <summary>
        /// 参数初始化
        /// </summary>
        private void initialize()
        {
            //处理本地化
            locale();

            queryPanel1.QueryClick += new System.EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // The standard export button is shown only to users holding the AllowToExcel right,
            // which is separate from AllowPictureToExcel used for btnExportEx.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        private void initializeExportItem()
        {
            DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            
            popupEditE1.DataTable1 = dsExportItem.Tables[0];
            if (dsExportItem.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsExportItem.Tables[1];


            // Builds the full list of selectable output items, each pairing a display caption with
            // the SQL expression it selects; aggregate expressions such as sum(t1.Total) pass
            // false as the last flag, and the size item uses the placeholder #尺码# with both flags
            // false.
            DataTable dtExportItem = ConditionGeneric.CreateOutItemTable();
            
            ConditionGeneric.OutItemAdd(dtExportItem, "店铺编号", "t1.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "货号", "t1.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dtExportItem, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtExportItem, "条形码", "bc.Barcode", true, true);

            ConditionGeneric.OutItemAdd(dtExportItem, "数量", "sum(t1.Total)", true, false);
            // Each price or cost group is added only when the user holds the matching right, so a
            // user without BrowseCostPrice never sees cost columns in the chooser.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExportItem, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "吊牌额", "sum(t1.Total*g.UnitPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExportItem, "渠道吊牌价", "vdp.DpPriceByRetail", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "渠道吊牌额", "sum(t1.Total*vdp.DpPriceByRetail)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExportItem, "零售价", "t2.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "零售金额", "sum(t1.Total*t2.UnitPrice)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExportItem, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "计划成本金额", "sum(t1.Total*vp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExportItem, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "物料成本金额", "sum(t1.Total*vp.MaterialPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExportItem, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "加工成本金额", "sum(t1.Total*vp.MachiningPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExportItem, "实际成本价", "t3.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "实际成本金额", "sum(t1.Total*t3.CostPrice)", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtExportItem, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "公司计划成本金额", "sum(t1.Total * cpyp.CostPrice)", true, false);
                ConditionGeneric.OutItemAdd(dtExportItem, "公司成本价", "t4.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtExportItem, "公司成本金额", "sum(t1.Total*t4.CostPrice)", true, false);
            }
            
            // Selects a typed null image so that the result has a 图片 column; GridViewShowPicture
            // and btnExportEx_Click both depend on that column name.
            ConditionGeneric.OutItemAdd(dtExportItem, "图片", "CAST(NULL AS IMAGE)", true, false);

            ConditionGeneric.OutItemAddCustItem(dtExportItem, "ct.", "店铺资料");
            ConditionGeneric.OutItemAddGoodsItem(dtExportItem, "g.", "货品资料", new string[]{"UnitPrice"});

            // Clone copies only the schema, giving an empty table with the same columns to receive
            // the preselected items.
            DataTable dtExportItemRt = dtExportItem.Clone();

            // Moves each saved item from the available list to the selected list, in saved order;
            // for example, saved captions 货号 then 数量 end up as the first two selected rows, and a
            // saved caption with no matching ID (for instance a cost column the user no longer has
            // rights to) is skipped.
            DataTable dtSavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow drSavedItem in dtSavedOutItem.Rows)
            {
                DataRow[] drsItems = dtExportItem.Select(string.Format("ID = '{0}'", drSavedItem["Caption"].ToString()));
                if (drsItems.Length <= 0)
                    continue;
                DataRow drItem = drsItems[0];
                dtExportItemRt.ImportRow(drItem);
                dtExportItem.Rows.Remove(drItem);

            }

            // DataTable1 holds the items still available, and DataTable2 holds the preselected
            // ones; these replace the tables assigned at the start of this method.
            popupEditE1.DataTable1 = dtExportItem;
            popupEditE1.DataTable2 = dtExportItemRt;
        }

        /// <summary>
        /// 获得过滤条件
        /// </summary>
        /// <returns></returns>
        private DataSet getConditonDataSet()
        {
            // Builds the filter DataSet sent to the report service: the CustomerFilter,
            // GoodsFilter and OutItem tables, plus the flag tables added by
            // AppendOtherFilterTable.
            DataSet ds = new DataSet(Module_Name);

            if (cTreCustomer.SelectData != null)
            {
                // Copy is needed because a DataTable can belong to only one DataSet, and
                // Tables.Add throws if the control's own table already belongs to one.
                DataTable dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);              
            }
            // Without a goods selection no GoodsFilter table is added, and the same applies to
            // customers with CustomerFilter.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }

            // The two flags use different encodings: IsShowNoQtyRecord is sent as "1"/"0", while
            // IsVertical is sent as bool.ToString(), that is "True"/"False".
            string strConditonValue = chkIsShowNoQtyRecord.Checked ? "1" : "0";
            ConditionGeneric.AppendOtherFilterTable(ds, "IsShowNoQtyRecord", strConditonValue);

            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", this.chkIsVertical.Checked.ToString());

            // Assumes ResultValue is a non-null DataTable; QueryClick checks this before starting
            // the worker thread.
            DataTable dtOutPut = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutPut.TableName = "OutItem";
            ds.Tables.Add(dtOutPut);

            // AcceptChanges marks every row as Unchanged before the set is sent.
            ds.AcceptChanges();

            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            this.lblRptStatus.Text = string.Empty;
            // A query needs at least one output item; a null result and an empty table both stop
            // here with a prompt.
            if (popupEditE1.ResultValue == null)
            {
                XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }
            else
            {
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
            }

            DataTable dtOut = (DataTable)popupEditE1.ResultValue;

            // A barcode can be output only in vertical size mode and together with all four of 货号,
            // 颜色编号, 内长 and 尺码; for example, a barcode with only 货号, 颜色编号 and 尺码 matches 3 rows,
            // not 4, and is rejected.
            if (dtOut.Select("FieldCaption='条形码'").Length == 1)
            {
                if (this.chkIsVertical.Checked)
                {
                    string strFilter = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                    if (dtOut.Select(strFilter).Length != 4)
                    {
                        XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        popupEditE1.Focus();
                        return;
                    }
                }
                else
                {
                    XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
            }


            // The query runs off the UI thread so the form stays responsive; every control access
            // in RunWithInvoke goes back through Invoke.
            Thread th = new Thread(new ThreadStart(RunWithInvoke));
            th.Start();
            
            
        }

        private void btnExportEx_Click(object sender, System.EventArgs e)
        {
            // Returns without exporting when there is no result or when the result has no rows.
            DataTable dt = this.queryPanel1.GridControl.DataSource;
            if (dt == null)
                return;
            if (dt.Rows.Count <= 0)
                return;

            // The picture export is used only when both the picture column and the goods number
            // column are present, since it is given both column names.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage((DevExpress.XtraGrid.Views.Grid.GridView)this.queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel((DevExpress.XtraGrid.Views.Grid.GridView)this.queryPanel1.GridControl.GridView, true);
            }
        }

        private void RptStockByCustome_Load(object sender, EventArgs e)
        {
            // btnExportEx is shown on Load only to users holding the AllowPictureToExcel right.
            this.btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }


        /// <summary>
        /// These delegate types let the worker thread pass typed UI callbacks to Invoke.
        /// </summary>
        private delegate void SetControlEnable(bool b);

        private delegate void SetRptStatus(string message);

        private delegate void SetRptData(DataSet ds);

        private delegate void SetException(Exception ex);

        private void RunWithInvoke()
        {
            try
            {
                // Invoke is synchronous, so the panel is already disabled and the status text
                // shown before the report call starts.
                this.Invoke(new SetControlEnable(SetControlEnableValue), new object[] { false });
                this.Invoke(new SetRptStatus(SetRptStatusValue), new object[] { "正在统计数据......" });

                // getConditonDataSet reads editor state, so it runs on the UI thread through Invoke.
                DataSet dsCondition = (DataSet)this.Invoke(new Func<DataSet>(getConditonDataSet));

                // Only the service call is timed; the TimeSpan is shown in its default format, for
                // example 00:00:03.2500000.
                DateTime dtBegin = DateTime.Now;
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);
                DateTime dtEnd = DateTime.Now;

                this.Invoke(new SetRptStatus(SetRptStatusValue), new object[] { string.Format("检索完成，耗时{0}", dtEnd - dtBegin) });
                this.Invoke(new SetRptData(SetRptDataValue), new object[] { dsResult });
            }
            catch (Exception ex)
            {
                // The error and the re-enable both go through InvokeIfAlive rather than
                // this.Invoke; because of the finally block, the panel is re-enabled after success
                // or failure.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetException(SetExceptionValue), new object[] { ex });
            }
            finally
            {
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetControlEnable(SetControlEnableValue), new object[] { true });
            }
        }


        private void SetControlEnableValue(bool b)
        {
            // Only the query panel is disabled, which blocks a second query while one is running;
            // the filter controls stay editable, but their values were already captured.
            this.queryPanel1.Enabled = b;
        }

        private void SetExceptionValue(Exception ex)
        {
            XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void SetRptStatusValue(string message)
        {
            this.lblRptStatus.Text = message;
        }

        private void SetRptDataValue(DataSet dsResult)
        {
            // The Excel header is rebuilt from the customer and goods text as they are when the
            // result arrives.
            queryPanel1.GridControl.XlsHeader.Clear();
            queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", this.cTreCustomer.Text, this.bmsGoods.Text));

            // An empty result DataSet leaves the previous grid contents in place; SizeTable is set
            // before DataSource, so the size table is already present when the data is bound.
            if (dsResult.Tables.Count > 0)
            {
                queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];

                queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
            }
        }

        /// <summary>
        /// Cancelling the event keeps focus in the goods editor when the typed goods cannot be
        /// found; after a successful check, the text is remembered in lastEditText.
        /// </summary>
        private void pemGoods_OnEditTextValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.DoEditTextValidating() == -1)
                e.Cancel = true;
            else
                lastEditText = bmsGoods.Text;
        }

        /// <summary>
        /// Returns -1 when typed goods are not found for the operator, 1 when changed text is
        /// found, and 0 otherwise (text equal to the selection, blank text reset to the selection,
        /// or text already validated).
        /// </summary>
        private int DoEditTextValidating()
        {
            if (bmsGoods.Text != this.bmsGoods.SelectedText)
            {
                if (bmsGoods.Text.Trim() == "")
                {
                    bmsGoods.Text = this.bmsGoods.SelectedText;
                }
                else
                {
                    if (lastEditText != bmsGoods.Text)
                    {
                        if (!ReportBusiness.GetGoodsByUser(ReportHelper.Operator, bmsGoods.Text))
                        {
                            XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            this.bmsGoods.SelectAll();
                            this.bmsGoods.Focus();
                            return -1;
                        }
                        return 1;
                    }
                }
            }
            return 0;
        }

        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);   
        }

        /// <summary>
        /// isRefresh is true when the focused row changes and false for Ctrl+3. Columns are matched
        /// when their field name contains 货品名称 or 货号, and the DataRow is read by grid column index
        /// i, so grid columns must be in the same order as the data table's columns.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (this.queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
                return;

            string strGoodsNo = "";
            string strGoodsName = "";
            strGoodsNo = "";
            strGoodsName = "";

            for (int i = 0; i < this.queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string strFieldName = this.queryPanel1.GridControl.GridView.Columns[i].FieldName;
                if (strFieldName.Contains("货品名称"))
                {
                    strGoodsName = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (strFieldName.Contains("货号"))
                {
                    strGoodsNo = this.queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();

                    // When the name column comes before the goods number column, the picture is
                    // shown here and again after the loop; when it comes after, only the call
                    // after the loop runs.
                    if (strGoodsName != "")
                    {
                        BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, strGoodsName);
                    }
                }                              
            }
            // Shows the picture whenever a goods number was found, even if the name is still
            // empty.
            if (strGoodsNo != "")
            {
                BusinessControlComm.ShowPicture(isRefresh, strGoodsNo, strGoodsName);
            }
        }


        private void RptStockByCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl with either the main-row 3 or the keypad 3 shows the focused goods' picture
            // without a refresh.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }

        #region IDispose 成员

        protected override void Dispose( bool disposing )
		{
			// Disposes the container that holds the designer components, such as dockManager1,
			// when disposing is true; the base class disposes the controls.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        #endregion

        #region 窗体设计器生成的代码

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.chkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.chkIsShowNoQtyRecord = new System.Windows.Forms.CheckBox();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.btnExportEx = new DevExpress.XtraEditors.SimpleButton();
            this.lblRptStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).BeginInit();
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
            this.tableLayoutPanel1.Controls.Add(this.chkIsVertical, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkIsShowNoQtyRecord, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.popupEditE1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOutput, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGoods, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCustomer, 0, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(639, 63);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(234, 3);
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
            this.cTreCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(52, 3);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(125, 20);
            this.cTreCustomer.TabIndex = 50;
            // 
            // chkIsVertical
            // 
            this.chkIsVertical.Location = new System.Drawing.Point(525, 3);
            this.chkIsVertical.Name = "chkIsVertical";
            this.chkIsVertical.Properties.Caption = "尺码竖排";
            this.chkIsVertical.Size = new System.Drawing.Size(93, 19);
            this.chkIsVertical.TabIndex = 34;
            // 
            // chkIsShowNoQtyRecord
            // 
            this.chkIsShowNoQtyRecord.AutoSize = true;
            this.chkIsShowNoQtyRecord.Location = new System.Drawing.Point(362, 3);
            this.chkIsShowNoQtyRecord.Name = "chkIsShowNoQtyRecord";
            this.chkIsShowNoQtyRecord.Size = new System.Drawing.Size(129, 18);
            this.chkIsShowNoQtyRecord.TabIndex = 7;
            this.chkIsShowNoQtyRecord.Text = "显示库存为0或空值";
            this.chkIsShowNoQtyRecord.UseVisualStyleBackColor = true;
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.tableLayoutPanel1.SetColumnSpan(this.popupEditE1, 5);
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.KeyValue;
            this.popupEditE1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(52, 34);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(584, 26);
            this.popupEditE1.TabIndex = 5;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblOutput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblOutput.Location = new System.Drawing.Point(3, 34);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(43, 26);
            this.lblOutput.TabIndex = 3;
            this.lblOutput.Text = "输出";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGoods.Location = new System.Drawing.Point(183, 3);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(45, 25);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCustomer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCustomer.Location = new System.Drawing.Point(3, 3);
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
            // lblRptStatus
            // 
            this.lblRptStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRptStatus.AutoSize = true;
            this.lblRptStatus.Location = new System.Drawing.Point(13, 451);
            this.lblRptStatus.Name = "lblRptStatus";
            this.lblRptStatus.Size = new System.Drawing.Size(0, 14);
            this.lblRptStatus.TabIndex = 7;
            // 
            // RptStockByCustomer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 476);
            this.Controls.Add(this.lblRptStatus);
            this.Controls.Add(this.btnExportEx);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptStockByCustomer";
            this.Text = "渠道库存";
            this.Load += new System.EventHandler(this.RptStockByCustome_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsVertical.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        #endregion
    }
}
