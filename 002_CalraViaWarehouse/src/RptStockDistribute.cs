/*
 * A stock distribution report form. On load it localizes its captions, hooks up the query button,
 * builds the list of output columns and their saved selection, and sets up the goods and warehouse
 * multi-select editors. A query click checks the inputs and then starts a worker thread. That
 * thread uses Invoke to go back to the UI thread to disable the panel, show a status and gather
 * the filters into a DataSet. It fetches the report data off the UI thread, then returns to the UI
 * thread to bind the result. It re-enables the panel whether the query succeeds or fails.
 */
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using Dorvitec.Generic;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip;
using DorvitecControls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CalraVia.Warehouse
{
    public partial class RptStockDistribute : XtraForm
    {
        /// <summary>
        /// One key shared by the locale lookup, the saved output items, the popup's Module, the
        /// condition DataSet's name and the report request; changing it changes all of them
        /// together.
        /// </summary>
        const string Module_Name = "RptStockDistribute";
        public RptStockDistribute()
        {
            InitializeComponent();
            // The designer sets the export button visible, and this replaces that with the result
            // of the AllowToExcel right check.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Each lookup gets the current designer text along with its key, so the designer captions
        /// are the starting values that the lookups replace.
        /// </summary>
        private void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings(Module_Name);
            Text = Util.GetItem(pc, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);

            bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, bmsWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
        }

        /// <summary>
        /// Runs from Load, not the constructor; calling it again would attach QueryClick a second
        /// time and run each query twice.
        /// </summary>
        private void initialize()
        {
            locale();
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            //初始化多选货号
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            //初始化多选仓库
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        private void initializeExportItem()
        {
            // Items with column expressions get true flags; the computed quantity, amount and
            // total items use #-wrapped names and false flags.
            DataTable dtItems = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtItems, "品牌", "gd.Brand", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "类别", "gd.Category", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "货号", "a.货号", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "品名", "a.品名", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "颜色", "a.颜色编号", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "颜色说明", "vg.color", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "内长", "a.内长", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "尺码", "a.尺码", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "吊牌价", "gd.UnitPrice", true, true);
            ConditionGeneric.OutItemAdd(dtItems, "数量", "#数量#", false, false);
            ConditionGeneric.OutItemAdd(dtItems, "金额", "#金额#", false, false);
            ConditionGeneric.OutItemAdd(dtItems, "仓库合计", "#仓库合计#", false, false);
            ConditionGeneric.OutItemAdd(dtItems, "店铺合计", "#店铺合计#", false, false);
            ConditionGeneric.OutItemAdd(dtItems, "总计", "#总计#", false, false);
            ConditionGeneric.OutItemAddGoodsItem(dtItems, "gd.", "货品资料", new string[] { "UnitPrice"});

            // The clone gives the selected table the same schema. Each saved caption moves its
            // matching row, in saved order, from the available list to the selected list. Captions
            // with no match are skipped, and so are repeated captions, because the first pass
            // already removed the row.
            DataTable dt2 = dtItems.Clone();
            DataTable dtSaved = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (DataRow dr in dtSaved.Rows)
            {
                // Single quotes are doubled so the Select filter stays valid: a caption O'Neil
                // becomes ID = 'O''Neil'.
                DataRow[] drs = dtItems.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (drs.Length == 0) continue;
                DataRow drNew = drs[0];
                dt2.ImportRow(drNew);
                dtItems.Rows.Remove(drNew);
            }

            // DataTable1 holds the columns still available; DataTable2 holds the ones restored as
            // selected.
            popupEditE1.DataTable1 = dtItems;
            popupEditE1.DataTable2 = dt2;
        }

        /// <summary>
        /// Each filter table is copied before it is renamed and added, because a DataTable can
        /// belong to only one DataSet. Customer, goods and warehouse tables are added only when a
        /// selection exists. OutItem is always added, so ResultValue must not be null; the query
        /// click checks this first.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            //渠道过滤条件Table从控件得到
            if (this.cTreCustomer.SelectData != null) {
                DataTable dtC = this.cTreCustomer.SelectData.Copy();
                dtC.TableName = "CustomerFilter";
                ds.Tables.Add(dtC);
            }

            //货号
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtS = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtS.TableName = "GoodsFilter";
                ds.Tables.Add(dtS);
            }
            //仓库
            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable dtW = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dtW.TableName = "WarehouseFilter";
                ds.Tables.Add(dtW);
            }

            //过滤条件
            ConditionGeneric.AppendOtherFilterTable(ds, "Warehouse_No", this.bmsWarehouse.Text.Trim());
            ConditionGeneric.AppendOtherFilterTable(ds, "Customer_id", this.cTreCustomer.Text.Trim()); 
            //输出过滤条件从条件源得到
            DataTable dtO = (DataTable)popupEditE1.ResultValue;

            dtO = dtO.Copy();
            dtO.TableName = "OutItem";
            ds.Tables.Add(dtO);
            ds.AcceptChanges();
            
            return ds;
        }

        /// <summary>
        /// The checks run in order: no output selection, an empty output selection, then blank
        /// warehouse or customer text. Only when all three pass does a query start.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            lblRptStatus.Text = string.Empty;

            if (popupEditE1.ResultValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
            }
            else if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
            }
            else if (this.bmsWarehouse.Text.Trim() == "" || this.cTreCustomer.Text.Trim() == "")
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择渠道和仓库", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                popupEditE1.Focus();
            }
            else
            {
                // The report call runs on its own thread so the form stays responsive while the
                // data is fetched.
                new System.Threading.Thread(new System.Threading.ThreadStart(RunWithInvoke)).Start();
            }
        }

        private void RunWithInvoke()
        {
            try
            {
                this.Invoke(new SetControlEnable(SetControlEnableValue), false);
                this.Invoke(new SetRptStatus(SetRptStatusValue), "正在统计数据......");
                // getConditonDataSet reads control values, so it runs on the UI thread through
                // Invoke.
                DataSet ds = (DataSet)this.Invoke(new Func<DataSet>(getConditonDataSet));
                // The measured time covers only the GetRptData call. The status shows the
                // TimeSpan's default text, such as 00:00:03.2500000.
                DateTime beginTime = DateTime.Now;
                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ds, ReportHelper.Operator);
                DateTime endTime = DateTime.Now;
                this.Invoke(new SetRptStatus(SetRptStatusValue), string.Format("检索完成，耗时{0}", endTime - beginTime));
                this.Invoke(new SetRptData(SetRptDataValue), dsResult);
            }
            catch (Exception ex)
            {
                // An exception from any step, including the Invoke calls, is shown as a message
                // box, and only if the form is still alive.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetException(SetExceptionValue), ex);
            }
            finally
            {
                // Re-enabling sits in finally so the panel is usable again after a failed query as
                // well as a successful one; nothing is left to do once the form is closed.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetControlEnable(SetControlEnableValue), true);
            }

        }


        private void SetControlEnableValue(bool b)
        {
            queryPanel1.Enabled = b;
        }

        private void SetExceptionValue(Exception ex)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void SetRptStatusValue(string message)
        {
            lblRptStatus.Text = message;
        }

        private void SetRptDataValue(DataSet dsResult)
        {
            // The header is cleared first so repeated queries don't pile up lines. It records the
            // customer and goods texts, separated by tabs, for export.
            queryPanel1.GridControl.XlsHeader.Clear();
            queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", cTreCustomer.Text, bmsGoods.Text));
            // The table is looked up by the name ReportData; if no table has that name, the
            // DataSource becomes null and the grid is emptied.
            if (dsResult.Tables.Count > 0)
            {
                queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
            }
        }

        /// <summary>
        /// These delegate types let Invoke call the setters on the UI thread with typed arguments.
        /// </summary>
        delegate void SetControlEnable(bool b);
        delegate void SetException(Exception ex);
        delegate void SetRptStatus(string message);
        delegate void SetRptData(DataSet ds);

        private void RptStock_Load(object sender, EventArgs e)
        {
            initialize();
        }
    }
}
