/*
 * A WinForms report form that collects filters and a set of output items, fetches a channel stock
 * movement report from the server on a background thread, and shows it in a grid. At construction,
 * initializeExportItem fills the output-item picker from a right-gated catalogue and restores the
 * user's saved selection. A query click validates the choices and starts a worker thread. The
 * worker reads the filters on the UI thread via getConditonDataSet, calls Agent.Report.GetRptData,
 * and marshals the status, the data and the panel's enabled state back through Invoke. Grid focus
 * changes, Ctrl+3 and double-clicks then drive picture display and per-movement detail dialogs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DorvitecControls;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Generic;
using CalraVia.Define;
using Agent = Torvoza.Fgs.Agent;
using Torvoza.Common;
using Torvoza.Eip;
using Torvoza.Controls;

namespace CalraVia.Warehouse
{
	public class RptCJCC12_EX : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// Report key passed to every Agent.Report call, to the saved output-item lookup and to the
        /// output picker, so all of them must agree on this one string.
        /// </summary>
        private const string Module_Name = "RptCJCC12_EX";

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl lblOutput;
        private DevExpress.XtraEditors.LabelControl lblCustomer;
        private CalraVia.Component.PopupEditE popupEditE1;
        private DevExpress.XtraEditors.LabelControl lblBeginDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblGoods;
        private DevExpress.XtraEditors.CheckEdit ChkNotTax;
        /// <summary>
        /// Selected index is sent as the "Beginning" filter and to detail queries: 0 uses the begin
        /// date as the opening date, 1 uses the day before it, following the designer item order.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.CheckEdit ChkIsVertical;
        private DevExpress.XtraEditors.DateEdit dateEnd;
        private DevExpress.XtraEditors.DateEdit dateBegin;
        private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
        private Torvoza.Eip.CustomerTreeButtonEdit cTreCustomer;
        private DevExpress.XtraEditors.CheckEdit ChkQua0;
        private System.Windows.Forms.Label lblRptStatus;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Delegates used with Invoke so the worker thread in RunWithInvoke touches controls only
        /// on the UI thread.
        /// </summary>
        private delegate void SetControlEnable(bool b);
        private delegate void SetException(Exception ex);
        private delegate void SetRptData(DataSet ds);
        private delegate void SetRptStatus(string message);

        /// <summary>
        /// InitializeComponent must run before initialize, because initialize reads and wires the
        /// designer-created controls. KeyPreview lets the form see Ctrl+3 before the focused
        /// control handles it.
        /// </summary>
        public RptCJCC12_EX()
		{
			this.InitializeComponent();
			this.initialize();
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptShopTinBy1_KeyDown);

            this.queryPanel1.GridControl.GridView.FocusedRowChanged += GridView_FocusedRowChanged;
        }

        /// <summary>
        /// Each caption lookup is given the designer text as its fallback, so a missing locale
        /// entry leaves the original label in place.
        /// </summary>
        void locale()
        {
            System.Data.PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_RptCJCC12_EX");
            this.Text = Util.GetItem(localeStrings, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        /// <summary>
        /// Overrides the designer's placeholder dates: the begin date is one month back, then
        /// adjusted by GetFromDateByOptions, and the end date is today. The export button's
        /// visibility replaces the designer value of true with the AllowToExcel right.
        /// </summary>
        private void initialize()
        {
            this.locale();
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

			queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);

            queryPanel1.GridControl.GridView.DoubleClick += new EventHandler(this.GridView_DoubleClick);
            popupEditE1.Module = RptCJCC12_EX.Module_Name;
            this.initializeExportItem();
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
           

            cTreCustomer.UseCurrentShopWhenPos = true;
        }
        /// <summary>
        /// Builds the full output-item catalogue, then splits it between the two tables of
        /// popupEditE1. Plain column expressions are added with both flags true. Entries written as
        /// #name# or as aggregates are added with one or both flags false. Price and cost groups
        /// appear only when the matching browse right is held.
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dataTable = ConditionGeneric.CreateOutItemTable();

            ConditionGeneric.OutItemAdd(dataTable, "店铺编号", "t1.Customer_ID", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "店铺简称", "ct.Abbrev", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "货号", "t1.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dataTable, "条形码", "t1.BarCode", true, true);
            ConditionGeneric.OutItemAdd(dataTable, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(dataTable, "在途数量", "#在途数量#", false, false);
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTable, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "吊牌额", "#吊牌额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseUnitPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTable, "零售价", "p.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "零售额", "#零售额#", false, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDiscountPrice"))
            {
                // Aliases of the form movement$measure match grid column names such as 店铺核销$数量
                // that GridView_DoubleClick looks up.
                ConditionGeneric.OutItemAdd(dataTable, "店铺核销$生意额", "sum(t1.店铺核销$生意额)", true, false);
                ConditionGeneric.OutItemAdd(dataTable, "线上订单发货$生意额", "sum(t1.线上订单发货$生意额)", true, false);
            }
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseBalancePrice"))
            {
                ConditionGeneric.OutItemAdd(dataTable, "现结算价", "p2.BalancePrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "结算额", "#结算额#", false, false);
            }

            

            // For the eight movement headers the loop builds str = ",cost.CostPrice as
            // 收仓库出货$实际成本单价,cost.CostPrice as 店铺调入$实际成本单价,…". Prefixed with the co opening-stock
            // alias, this single output item therefore yields nine aliased columns.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                string str = string.Empty;
                string[] headers = { "收仓库出货", "店铺调入", "店铺采购收货", "店铺调出", "店铺核销", "店铺退货", "店铺采购退货", "店铺损益" };

                foreach (string header in headers)
                {
                    str += ",cost." + "CostPrice as " + header + "$实际成本单价";
                }

                ConditionGeneric.OutItemAdd(dataTable, "实际成本单价", "co." + "CostPrice as 店铺期初库存$实际成本单价" + str, false, false);
                ConditionGeneric.OutItemAdd(dataTable, "实际成本金额", "#实际成本金额#", false, false);
                ConditionGeneric.OutItemAdd(dataTable, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "计划成本金额", "#计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(dataTable, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "物料成本金额", "#物料成本金额#", false, false);
                ConditionGeneric.OutItemAdd(dataTable, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "加工成本金额", "#加工成本金额#", false, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dataTable, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dataTable, "公司计划成本金额", "#公司计划成本金额#", false, false);
                ConditionGeneric.OutItemAdd(dataTable, "公司成本金额", "#公司成本金额#", false, false);

            }

            ConditionGeneric.OutItemAddCustItem(dataTable, "ct.", "店铺资料");
            // UnitPrice is passed as an exclusion here, since the 吊牌价 item above already outputs
            // g.UnitPrice and only when BrowseDpPrice is held.
            ConditionGeneric.OutItemAddGoodsItem(dataTable, "g.", "货品资料", new string[] { "UnitPrice" });


            // dtSource starts as an empty clone. Each saved caption found in the catalogue is
            // moved into it in saved order, so the chosen items keep their saved order and are no
            // longer offered as available. A saved caption whose item was not added, for example
            // because a right is no longer held, is skipped.
            DataTable dtSource = dataTable.Clone();
            DataTable dtResult = Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow resultRow in dtResult.Rows)
            {
                DataRow[] dataRowArray = dataTable.Select(string.Format("ID = '{0}'", resultRow["Caption"].ToString()));
                if (dataRowArray.Length == 0)
                    continue;

                DataRow dataRowEx = dataRowArray[0];
                dtSource.ImportRow(dataRowEx);
                dataTable.Rows.Remove(dataRowEx);
            }

            // DataTable1 holds the items still available and DataTable2 the preselected ones.
            popupEditE1.DataTable1 = dataTable;
            popupEditE1.DataTable2 = dtSource;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from RunWithInvoke, because it reads control
        /// values. Tables are copied because a DataTable can belong to only one DataSet, and
        /// renaming the original would rename the control's own table. A filter table is omitted
        /// when its source is null.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet dataSet = new DataSet(Module_Name);
            if (cTreCustomer.SelectData != null)
            {
                DataTable dataTable = cTreCustomer.SelectData.Copy();
                dataTable.TableName = "CustomerFilter";
                dataSet.Tables.Add(dataTable);
            } 

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dataTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dataTable.TableName = "GoodsFilter";
                dataSet.Tables.Add(dataTable);
            }

            // Dates go as displayed text, check boxes as "True"/"False" from bool.ToString, and
            // the radio choice as its index, e.g. "1".
            ConditionGeneric.AppendOtherFilterTable(dataSet, "dateBegin", dateBegin.Text);
            ConditionGeneric.AppendOtherFilterTable(dataSet, "dateEnd", dateEnd.Text);
            ConditionGeneric.AppendOtherFilterTable(dataSet, "AmountNotTax", ChkNotTax.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dataSet, "IsVertical", ChkIsVertical.Checked.ToString());
            ConditionGeneric.AppendOtherFilterTable(dataSet, "Beginning", radioGroup1.SelectedIndex.ToString());
            ConditionGeneric.AppendOtherFilterTable(dataSet, "ChkQua0", ChkQua0.Checked.ToString());

            //输出的项目
            DataTable dtOutputs = popupEditE1.ResultValue.Copy();
            dtOutputs.TableName = "OutItem";
            dataSet.Tables.Add(dtOutputs);

            // Marks every row Unchanged before the set is handed to the server call.
            dataSet.AcceptChanges();
            return dataSet;
        }


        /// <summary>
        /// Validates the choices on the UI thread, then hands the long server call to a new thread
        /// so the form stays responsive. The query panel itself is disabled only once that thread
        /// runs RunWithInvoke.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            lblRptStatus.Text = string.Empty;

            if (popupEditE1.ResultValue == null)
            {
                XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }

            if (popupEditE1.ResultValue.Rows.Count == 0)
            {
                XtraMessageBox.Show("请选择输出项目", CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }

            DataTable dtResult = popupEditE1.ResultValue.Copy();
            // The barcode output needs the vertical size layout. Exactly one matching FieldCaption
            // row with ChkIsVertical unchecked stops the query.
            if (dtResult.Select("FieldCaption='条形码'").Length == 1)
            {
                if (this.ChkIsVertical.Checked == false)
                {
                    XtraMessageBox.Show("输出条形码时，必须尺码竖排!");
                    return;
                }
            }

            // The begin date is normalised again at query time. A MinValue result is treated as no
            // adjustment, and the user's date is kept.
            DateTime dateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            if (!dateTime.Equals(DateTime.MinValue))
                dateBegin.DateTime = dateTime;

            new System.Threading.Thread(RunWithInvoke).Start();
        }
        /// <summary>
        /// Runs on the worker thread. Every control access goes through Invoke, and only the
        /// GetRptData call executes off the UI thread.
        /// </summary>
        private void RunWithInvoke()
        {

            try
            {

                // The panel is disabled first so that no second query can begin while this one
                // runs.
                this.Invoke(new SetControlEnable(SetControlEnableValue), false);
                this.Invoke(new SetRptStatus(SetRptStatusValue), "正在统计数据......");

                // The condition set is built on the UI thread through Invoke, since it reads
                // control values.
                DataSet conditionDataSet = (DataSet)this.Invoke(new Func<DataSet>(this.getConditonDataSet));

                // Elapsed time is measured around the server call only; the TimeSpan is formatted
                // with its default format into the status text.
                DateTime today1 = DateTime.Now;
                DataSet dataSet = Agent.Report.GetRptData(Module_Name, conditionDataSet, ReportHelper.Operator);
                DateTime today2 = DateTime.Now;
                this.Invoke(new SetRptStatus(SetRptStatusValue), string.Format("检索完成，耗时{0}", today2 - today1));
                this.Invoke(new SetRptData(SetRptDataValue), dataSet);

            }
            catch (Exception ex)
            {
                // InvokeIfAlive is used here instead of Invoke, so a failure after the form has
                // closed is not marshalled to it.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetException(SetExceptionValue), ex);
            }
            finally
            {
                // Runs after success or failure, so the query panel is always re-enabled once the
                // worker finishes; nothing is left to do once the form is closed.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetControlEnable(SetControlEnableValue), true);
            }

        }
        private void SetControlEnableValue(bool b)
        {
            queryPanel1.Enabled = b;
        }
        private void SetExceptionValue(Exception ex)
        {
            XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private void SetRptStatusValue(string message)
        {
            lblRptStatus.Text = message;
        }
        /// <summary>
        /// Sets the two Excel header lines (store and goods selections, then the date range) before
        /// binding. Binding happens only when the server returned at least one table; tables are
        /// taken by the names "SizeClass" and "ReportData", and SizeTable is assigned before
        /// DataSource.
        /// </summary>
        private void SetRptDataValue(DataSet dsResult)
        {
            queryPanel1.GridControl.XlsHeader.Clear(); queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}", cTreCustomer.Text, bmsGoods.Text));
            queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}", dateBegin.Text, dateEnd.Text));

            if (dsResult.Tables.Count > 0)
            {
                queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
               

                ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);

            }
        }

        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPic(true);
        }

        /// <summary>
        /// Walks the grid columns in order, taking the name from a column whose field contains 货品名称
        /// and the number from one containing 货号, and uses column position i as the index into the
        /// focused DataRow. With columns [货号, 货品名称] ShowPicture is called once after the loop. With
        /// [货品名称, 货号] it is called inside the loop and again after it. isRefresh is true from focus
        /// changes and false from Ctrl+3.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
                return;

            else
            {
                string str1 = "", str2;

                str1 = "";
                str2 = "";

                for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
                {
                    string fieldName = queryPanel1.GridControl.GridView.Columns[i].FieldName;
                    if (fieldName.Contains("货品名称"))
                    {
                        str2 = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                    }
                    if (fieldName.Contains("货号"))
                    {
                        str1 = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                        if (str2 != "")
                        {
                            BusinessControlComm.ShowPicture(isRefresh, str1, str2);
                        }
                    }
                }
                if (str1 != "")
                {
                    BusinessControlComm.ShowPicture(isRefresh, str1, str2);
                }
            }
        }

        /// <summary>
        /// Ctrl+3 from either the top-row key or the numeric keypad shows the picture for the
        /// focused row with isRefresh false.
        /// </summary>
        private void RptShopTinBy1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && (e.KeyCode == System.Windows.Forms.Keys.NumPad3 ||
                                  e.KeyCode == System.Windows.Forms.Keys.D3))
            {
                this.ShowPic(false);
            }

        }

        /// <summary>
        /// Opens a modal detail dialog for the focused row when the focused column is one of the
        /// movement$数量 columns; any other column does nothing. Store, goods, color and inner-length
        /// values are read by column name. An empty store falls back to GlobalObject.ShopID. The
        /// current date range and opening-date choice are reused for the detail query.
        /// </summary>
        private void GridView_DoubleClick(object sender, EventArgs e)
        {

            string customerId = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("店铺编号"));
            if (string.IsNullOrEmpty(customerId))
                customerId = GlobalObject.ShopID;
            string goods_no = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("货号"));
            string colorId = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("颜色编号"));
            string longNO = GenericObject.ConvertToString(queryPanel1.GridControl.GridView.GetFocusedRowCellValue("内长"));

            // Cell values are read before this check. The size table comes from the DataSet owning
            // the bound ReportData table and is copied before being handed to DetailForm.
            if (queryPanel1.GridControl.DataSource == null)
                return;
            DataSet ds = queryPanel1.GridControl.DataSource.DataSet;
            DataTable sizeTable = ds.Tables["SizeClass"].Copy();

            // Each branch differs only in the detail key. For example, double-clicking a 店铺调入$数量
            // cell sends "ShopTin2", and 店铺损益$数量 sends "Balance2".
            if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺采购收货$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "ShopTin3", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "收仓库出货$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "ShopTin1", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }

            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺调入$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "ShopTin2", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺调出$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "ShopTout", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺核销$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "vn_Check", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺核销(预售直发)$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "vn_Check1", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺核销(预售自提)$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "vn_Check2", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "线上订单发货$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "vn_Check3", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺采购退货$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "Dealereturn2", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺退货$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "Dealereturn1", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
            else if (queryPanel1.GridControl.GridView.FocusedColumn.FieldName == "店铺损益$数量")
            {
                DataTable dtResult = Agent.Report.GetRptDetailData(Module_Name, customerId, goods_no, colorId, longNO, "Balance2", dateBegin.DateTime, dateEnd.DateTime, radioGroup1.SelectedIndex);
                DetailForm f = new DetailForm(dtResult, sizeTable);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns dockManager1, before the base form disposes
        /// its child controls.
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
        /// Designer layout: a top dock panel holds the filter controls and the query panel fills
        /// the rest. The fixed dates set here and ExportButtonVisible are replaced at runtime by
        /// initialize, and radioGroup1's item order defines the index sent as "Beginning".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.ChkQua0 = new DevExpress.XtraEditors.CheckEdit();
            this.cTreCustomer = new Torvoza.Eip.CustomerTreeButtonEdit();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.dateEnd = new DevExpress.XtraEditors.DateEdit();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.dateBegin = new DevExpress.XtraEditors.DateEdit();
            this.ChkIsVertical = new DevExpress.XtraEditors.CheckEdit();
            this.ChkNotTax = new DevExpress.XtraEditors.CheckEdit();
            this.lblOutput = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.popupEditE1 = new CalraVia.Component.PopupEditE();
            this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.lblRptStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkQua0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsVertical.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotTax.Properties)).BeginInit();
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
            this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 169);
            this.dockPanel1.Size = new System.Drawing.Size(730, 169);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.ChkQua0);
            this.dockPanel1_Container.Controls.Add(this.cTreCustomer);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.dateEnd);
            this.dockPanel1_Container.Controls.Add(this.radioGroup1);
            this.dockPanel1_Container.Controls.Add(this.dateBegin);
            this.dockPanel1_Container.Controls.Add(this.ChkIsVertical);
            this.dockPanel1_Container.Controls.Add(this.ChkNotTax);
            this.dockPanel1_Container.Controls.Add(this.lblOutput);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Controls.Add(this.popupEditE1);
            this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
            this.dockPanel1_Container.Controls.Add(this.lblEndDate);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(722, 142);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // ChkQua0
            // 
            this.ChkQua0.Location = new System.Drawing.Point(455, 109);
            this.ChkQua0.Name = "ChkQua0";
            this.ChkQua0.Properties.Caption = "不显示库存为0或空值";
            this.ChkQua0.Size = new System.Drawing.Size(153, 19);
            this.ChkQua0.TabIndex = 21;
            // 
            // cTreCustomer
            // 
            this.cTreCustomer.AllControlStauts = true;
            this.cTreCustomer.EditValue = "";
            this.cTreCustomer.IsByCustomerGroup = false;
            this.cTreCustomer.Location = new System.Drawing.Point(78, 18);
            this.cTreCustomer.Name = "cTreCustomer";
            this.cTreCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.cTreCustomer.Properties.ReadOnly = true;
            this.cTreCustomer.SelectData = null;
            this.cTreCustomer.Size = new System.Drawing.Size(143, 20);
            this.cTreCustomer.TabIndex = 49;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(304, 18);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(143, 20);
            this.bmsGoods.TabIndex = 26;
            // 
            // dateEnd
            // 
            this.dateEnd.EditValue = new System.DateTime(2011, 10, 24, 0, 0, 0, 0);
            this.dateEnd.Location = new System.Drawing.Point(304, 51);
            this.dateEnd.Name = "dateEnd";
            this.dateEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEnd.Size = new System.Drawing.Size(143, 20);
            this.dateEnd.TabIndex = 23;
            // 
            // radioGroup1
            // 
            this.radioGroup1.Location = new System.Drawing.Point(455, 16);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开始日期作为期初日期"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "开始日期前一天作为期初日期")});
            this.radioGroup1.Size = new System.Drawing.Size(231, 59);
            this.radioGroup1.TabIndex = 20;
            // 
            // dateBegin
            // 
            this.dateBegin.EditValue = new System.DateTime(2011, 10, 24, 0, 0, 0, 0);
            this.dateBegin.Location = new System.Drawing.Point(78, 51);
            this.dateBegin.Name = "dateBegin";
            this.dateBegin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateBegin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateBegin.Size = new System.Drawing.Size(143, 20);
            this.dateBegin.TabIndex = 22;
            // 
            // ChkIsVertical
            // 
            this.ChkIsVertical.Location = new System.Drawing.Point(455, 84);
            this.ChkIsVertical.Name = "ChkIsVertical";
            this.ChkIsVertical.Properties.Caption = "尺码竖排";
            this.ChkIsVertical.Size = new System.Drawing.Size(92, 19);
            this.ChkIsVertical.TabIndex = 19;
            // 
            // ChkNotTax
            // 
            this.ChkNotTax.Location = new System.Drawing.Point(551, 83);
            this.ChkNotTax.Name = "ChkNotTax";
            this.ChkNotTax.Properties.Caption = "金额为不含税额";
            this.ChkNotTax.Size = new System.Drawing.Size(147, 19);
            this.ChkNotTax.TabIndex = 18;
            // 
            // lblOutput
            // 
            this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblOutput.Location = new System.Drawing.Point(0, 82);
            this.lblOutput.Name = "lblOutput";
            this.lblOutput.Size = new System.Drawing.Size(71, 24);
            this.lblOutput.TabIndex = 12;
            this.lblOutput.Text = "输出";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(0, 16);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(71, 24);
            this.lblCustomer.TabIndex = 10;
            this.lblCustomer.Text = "渠道";
            // 
            // popupEditE1
            // 
            this.popupEditE1.Caption = "";
            this.popupEditE1.DataTable1 = null;
            this.popupEditE1.DataTable2 = null;
            this.popupEditE1.DataValueType = default(CalraVia.Define.ReportHelper.DataValueType);
            this.popupEditE1.KeyName = "";
            this.popupEditE1.Location = new System.Drawing.Point(78, 83);
            this.popupEditE1.Module = null;
            this.popupEditE1.Name = "popupEditE1";
            this.popupEditE1.ReadOnly = true;
            this.popupEditE1.Size = new System.Drawing.Size(370, 24);
            this.popupEditE1.TabIndex = 15;
            // 
            // lblBeginDate
            // 
            this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeginDate.Location = new System.Drawing.Point(0, 50);
            this.lblBeginDate.Name = "lblBeginDate";
            this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
            this.lblBeginDate.TabIndex = 8;
            this.lblBeginDate.Text = "开始日期";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblEndDate.Location = new System.Drawing.Point(226, 50);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(71, 24);
            this.lblEndDate.TabIndex = 9;
            this.lblEndDate.Text = "截止日期";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(226, 16);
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
            this.queryPanel1.Location = new System.Drawing.Point(0, 169);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(730, 285);
            this.queryPanel1.TabIndex = 1;
            // 
            // lblRptStatus
            // 
            this.lblRptStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRptStatus.AutoSize = true;
            this.lblRptStatus.Location = new System.Drawing.Point(12, 431);
            this.lblRptStatus.Name = "lblRptStatus";
            this.lblRptStatus.Size = new System.Drawing.Size(0, 14);
            this.lblRptStatus.TabIndex = 8;
            // 
            // RptCJCC12_EX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(730, 454);
            this.Controls.Add(this.lblRptStatus);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptCJCC12_EX";
            this.Text = "渠道进出存";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkQua0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cTreCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBegin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkIsVertical.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkNotTax.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
