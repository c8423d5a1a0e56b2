/*
 * A stock report form that lets the user pick warehouses, goods numbers, output columns and two
 * display flags, then fetches the report on a worker thread and shows it in the query panel's
 * grid. The output-column lists are built once at start-up from fixed captions with SQL
 * expressions, plus price columns gated by user rights, and items saved earlier are moved into the
 * selected list. On a query, the selected output items are validated first. The worker then calls
 * back to the UI thread through Invoke to disable the panel, gather the conditions into a DataSet
 * and bind the result. Changing the focused row, or pressing Ctrl+3, shows the picture of the
 * goods in the focused row, and a second export button writes pictures to Excel when the grid has
 * both a picture column and a goods-number column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using CalraVia.Generic;
using CalraVia.Warehouse;
using CalraVia.Component;
using Torvoza.Eip.BusinessControl;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 货品库存统计(按仓库和货品)
    /// </summary>
    public partial class RptStockByWarehouse : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key used for the locale strings, the export-item lists, the saved output items and
        /// the report request, so all four must agree.
        /// </summary>
        private const string Module_Name = "RptStockByWarehouse";//模块名称

        //语言字串
        string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";

       

        /// <summary>
        /// InitializeComponent must run before initialize, because initialize reads and changes the
        /// designer's controls. KeyPreview lets the form see Ctrl+3 even when a child control has
        /// focus.
        /// </summary>
        public RptStockByWarehouse()
        {
            InitializeComponent();
            initialize();
            this.KeyPreview = true;
            this.KeyDown += new KeyEventHandler(RptStockByWarehouse_KeyDown);
            queryPanel1.GridControl.GridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(GridView_FocusedRowChanged);
        }

        /// <summary>
        /// Each lookup passes the current text as its fallback, so a missing locale key leaves the
        /// designer's caption as it is.
        /// </summary>
        private void locale()
        {
            PropertyCollection ps = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(ps, "Title", this.Text);
            noGoods = Util.GetItem(ps, "NoGoods", noGoods);
            msgCaption = Util.GetItem(ps, "MsgCaption", msgCaption);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);


            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);


            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

        }

        /// <summary>
        /// The goods picker is switched to the Standard text style here, replacing the designer's
        /// HideTextEditor, so its text box is shown. The warehouse picker keeps the hidden editor.
        /// </summary>
        private void initialize()
        {
            locale();
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");


            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;

            //初始化仓库控件(全部)
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);

        }

        /// <summary>
        /// Builds the available list in dt and the selected list in dtSaved, and assigns both to
        /// popupEditE1. These assignments replace the tables taken from GetExportItemDataSet above.
        /// </summary>
        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                popupEditE1.DataTable2 = ds.Tables[1];


            DataTable dt = ConditionGeneric.CreateOutItemTable();

            // Plain columns pass true, true; the sum(...) amount columns pass true, false.
            ConditionGeneric.OutItemAdd(dt, "仓库编号", "t1.Warehouse_No", true, true);
            ConditionGeneric.OutItemAdd(dt, "仓库名称", "w.Warehouse_Na", true, true);


            ConditionGeneric.OutItemAdd(dt, "货号", "t1.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "t1.Long", true, true);

            // A token rather than a column expression, with both flags false; the query check
            // requires it whenever the barcode is output.
            ConditionGeneric.OutItemAdd(dt, "尺码", "#尺码#", false, false);

            ConditionGeneric.OutItemAdd(dt, "条形码", "bc.Barcode", true, true);

            ConditionGeneric.OutItemAdd(dt, "仓位", "l.Location", true, true);
            ConditionGeneric.OutItemAdd(dt, "数量", "sum(t1.Total)", true, false);

            // Price and cost columns are added only when the user holds the matching right, so a
            // user without it never sees them in either list.
            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {//吊牌价
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "吊牌额", "sum(t1.Total*g.UnitPrice)", true, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {//权限可以取成本
                ConditionGeneric.OutItemAdd(dt, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "计划成本金额", "sum(t1.Total*vp.CostPrice)", true, false);

                ConditionGeneric.OutItemAdd(dt, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "物料成本金额", "sum(t1.Total*vp.MaterialPrice)", true, false);

                ConditionGeneric.OutItemAdd(dt, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "加工成本金额", "sum(t1.Total*vp.MachiningPrice)", true, false);

                ConditionGeneric.OutItemAdd(dt, "实际成本价", "co.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "实际成本金额", "sum(t1.Total*co.CostPrice)", true, false);
            }

            if (Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {//公司核算权限
                ConditionGeneric.OutItemAdd(dt, "公司计划成本价", "cpyp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "公司计划成本金额", "sum(t1.Total * cpyp.CostPrice)", true, false);

                ConditionGeneric.OutItemAdd(dt, "公司成本价", "t4.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dt, "公司成本金额", "sum(t1.Total*t4.CostPrice)", true, false);
            }

            // Adds a typed NULL image column under the caption that the picture export and
            // GridViewShowPicture rely on.
            ConditionGeneric.OutItemAdd(dt, "图片", "CAST(NULL AS IMAGE)", true, false);


            ConditionGeneric.OutItemAddWarehouseItem(dt, "w.", "仓库资料");
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema. Each saved caption is matched against the ID column,
            // and the matching row is moved from dt to dtSaved, so an item sits in just one list.
            // Saved IDs with no match, such as a cost column the user no longer has the right to,
            // are skipped.
            DataTable dtSaved = dt.Clone();

            DataTable dtSavedCaption = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow dr in dtSavedCaption.Rows)
            {
                DataRow[] matches = dt.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (matches.Length == 0)
                    continue;

                DataRow d = matches[0];

                dtSaved.ImportRow(d);

                dt.Rows.Remove(d);

            }

            popupEditE1.DataTable1 = dt;
            popupEditE1.DataTable2 = dtSaved;
        }

        /// <summary>
        /// Reads the controls, so it must run on the UI thread; RunWithInvoke calls it through
        /// Invoke. Tables are copied so the request does not share control-owned tables. A table is
        /// added only when it has content: WarehouseFilter if the picker returns a table,
        /// GoodsFilter if goods were chosen, then the flag tables and OutItem.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtWarehouseFilter = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtWarehouseFilter.TableName = "WarehouseFilter";
                ds.Tables.Add(dtWarehouseFilter);
            }


            DataTable dtWarehouse = new DataTable();
            dtWarehouse.Columns.Add("FilterName");
            dtWarehouse.Columns.Add("Goods_No");
            dtWarehouse.Columns.Add("CompareType");

            Torvoza.Eip.BusinessCommon.AddFilterFromButtonEditMultiSelect(dtWarehouse, "m_g_goods_no", "Goods_No", this.bmsGoods);

            // FilterName is set to the same value as Goods_No for every filter row.
            foreach (DataRow dr in dtWarehouse.Rows)
            {
                dr["FilterName"] = dr["Goods_No"];
            }

            if (dtWarehouse.Rows.Count > 0)
            {
                dtWarehouse.TableName = "GoodsFilter";
                ds.Tables.Add(dtWarehouse);
            }

            // The two flags use different formats: IsShowNoQtyRecord sends "1" or "0", while
            // IsVertical sends bool.ToString(), which gives "True" or "False".
            string strWarehouse = chkIsShowNoQtyRecord.Checked ? "1" : "0";
            ConditionGeneric.AppendOtherFilterTable(ds, "IsShowNoQtyRecord", strWarehouse);

            ConditionGeneric.AppendOtherFilterTable(ds, "IsVertical", chkIsVertical.Checked.ToString());

            // Assumes ResultValue is a non-null DataTable; the query handler checks this before
            // any worker starts.
            DataTable dtOutItem = ((DataTable)popupEditE1.ResultValue).Copy();
            dtOutItem.TableName = "OutItem";
            ds.Tables.Add(dtOutItem);

            ds.AcceptChanges();

            return ds;
        }

        #region 查找
        /// <summary>
        /// Validation runs on the UI thread before any work starts. At least one output item is
        /// required. If the barcode is chosen, vertical size mode must be on, and goods number,
        /// color number, inner length and size must all be selected. The count of 4 expects each of
        /// those captions to appear once.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            lblRptStatus.Text = string.Empty;

            if (popupEditE1.ResultValue == null || ((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
                return;
            }

            DataTable dtOutItem = (DataTable)popupEditE1.ResultValue;

            if (dtOutItem.Select("FieldCaption='条形码'").Length == 1)
            {
                if (!chkIsVertical.Checked)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }

                string strRequired = "FieldCaption='货号' OR FieldCaption='颜色编号' OR FieldCaption='内长' OR FieldCaption='尺码'";
                if (dtOutItem.Select(strRequired).Length != 4)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须和 货号、颜色编号、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    popupEditE1.Focus();
                    return;
                }
            }

            // The report fetch runs off the UI thread so the form stays responsive; every control
            // access from it goes through Invoke.
            Thread worker = new Thread(new ThreadStart(RunWithInvoke));
            worker.Start();
        }

        private void GridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {

            ShowPic(true);

        }

        /// <summary>
        /// Finds the goods number and name by scanning the grid's column field names for those
        /// captions with Contains, so the last matching column supplies each value. Nothing happens
        /// when no row has focus. isRefresh is true from a row change and false from Ctrl+3.
        /// </summary>
        private void ShowPic(bool isRefresh)
        {
            if (queryPanel1.GridControl.GridView.GetFocusedDataRow() == null)
                return;

            string sGoods_No = "", sGoods_Name = "";
            for (int i = 0; i < queryPanel1.GridControl.GridView.Columns.Count; i++)
            {
                string sColName = queryPanel1.GridControl.GridView.Columns[i].FieldName;

                if (sColName.Contains("货品名称"))
                {
                    sGoods_Name = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();
                }
                if (sColName.Contains("货号"))
                {
                    sGoods_No = queryPanel1.GridControl.GridView.GetFocusedDataRow()[i].ToString();

                    if (sGoods_Name != "")
                    {
                        Torvoza.Eip.BusinessControlComm.ShowPicture( isRefresh, sGoods_No, sGoods_Name);
                    }
                }
            }

            if (sGoods_No != "")
            {
                Torvoza.Eip.BusinessControlComm.ShowPicture( isRefresh, sGoods_No, sGoods_Name);
            }


        }


        private void RptStockByWarehouse_KeyDown(object sender, KeyEventArgs e)
        {
            // Either the main-row 3 or the numeric-pad 3 works with Ctrl.
            if (e.Control && (e.KeyCode == Keys.D3 || e.KeyCode == Keys.NumPad3))
            {
                ShowPic(false);
            }
        }


        /// <summary>
        /// Does nothing on an empty or unbound grid. The picture export is used only when both the
        /// picture and goods-number columns exist; otherwise the grid view is exported normally.
        /// </summary>
        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt = queryPanel1.GridControl.DataSource;
            if (dt == null) return;
            if (dt.Rows.Count <= 0) return;

            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                queryPanel1.GridControl.ExportToXlsByImage("图片", "货号");
                return;
            }

            Torvoza.Eip.BusinessCommon.GridViewExportToExcel(queryPanel1.GridControl.GridView, true);
        }

        /// <summary>
        /// The picture-export button is shown only to users with that right, checked once when the
        /// form loads.
        /// </summary>
        private void RptStockByWarehouse_Load(object sender, EventArgs e)
        {
            btnExportEx.Visible = Torvoza.Eip.AccessRightManager.IsHaveRight("AllowPictureToExcel");
        }
        #endregion


        #region 异步方式统计
        /// <summary>
        /// The order is: disable the panel, show a status message, build the conditions on the UI
        /// thread, fetch, report the elapsed time, then bind. The elapsed time covers only
        /// GetRptData and is shown as a TimeSpan. The finally block re-enables the query panel even
        /// when the fetch throws.
        /// </summary>
        private void RunWithInvoke()
        {
            try
            {
                // Disabling the query panel stops a second query from being started while this one
                // runs.
                this.Invoke(new SetControlEnable(SetControlEnableValue), false);
                this.Invoke(new SetRptStatus(SetRptStatusValue), "正在统计数据......");

                DataSet ds0 = (DataSet)this.Invoke(new Func<DataSet>(getConditonDataSet));
                DateTime d0 = DateTime.Now;
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds0, ReportHelper.Operator);
                DateTime d1 = DateTime.Now;

                this.Invoke(new SetRptStatus(SetRptStatusValue), string.Format("检索完成，耗时{0}",d1 - d0));

                this.Invoke(new SetRptData(SetRptDataValue), ds);
            }
            catch (Exception ex)
            {
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetException(SetExceptionValue), ex);
            }
            finally
            {
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetControlEnable(SetControlEnableValue), true);
            }
        }


        private void SetControlEnableValue(bool b)
        {
            queryPanel1.Enabled = b;
        }

        private delegate void SetControlEnable(bool b);

        private void SetExceptionValue(Exception ex)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
        private delegate void SetException(Exception ex);

        private void SetRptStatusValue(string message)
        {
            lblRptStatus.Text = message;
        }
        private delegate void SetRptStatus(string message);

        /// <summary>
        /// Puts a tab-separated header line with the warehouse and goods picker text into the Excel
        /// header. When the result has no tables, the grid keeps its old data but the header is
        /// still replaced. SizeClass is assigned before DataSource so the size layout is in place
        /// when ReportData binds.
        /// </summary>
        private void SetRptDataValue(DataSet dsResult)
        {
            queryPanel1.GridControl.XlsHeader.Clear();
            queryPanel1.GridControl.XlsHeader.Add(String.Format("仓库:{0}\t货号:{1}",bmsWarehouse.Text,bmsGoods.Text));

            if (dsResult.Tables.Count > 0)
            {
                if (dsResult.Tables.Contains("SizeClass"))
                    queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                ConditionGeneric.GridViewShowPicture(queryPanel1.GridControl.GridView);
            }
        }
        private delegate void SetRptData(DataSet ds);
        #endregion
    }
}
