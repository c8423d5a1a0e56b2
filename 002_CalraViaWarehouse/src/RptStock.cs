/*
 * Builds a stock report. It gathers the filter controls and the chosen output columns into a
 * DataSet, sends that to Report.GetRptData on a worker thread, and binds the returned tables to
 * the query panel grid. Load runs initialize, which sets the captions, hooks the query button and
 * builds the two output-column tables. A query click checks the output selection and then starts
 * RunWithInvoke. RunWithInvoke disables the panel and makes every control read and write through
 * Invoke on the UI thread. The panel is enabled again when the run ends, whether it succeeded or
 * failed.
 */
using Dorvitec.Generic;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using System;
using System.Windows.Forms;

namespace CalraVia.Warehouse
{
    public partial class RptStock : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key used for the locale strings, the popup's module, the saved output items, the
        /// report service call and the name of the condition DataSet.
        /// </summary>
        private const string Module_Name = "RptStock";

        public RptStock()
        {
            InitializeComponent();
            // The export button is shown only when the operator holds the AllowToExcel right,
            // which overrides the designer's true.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// 初始化多语言
        /// </summary>
        private void locale()
        {
            // Each lookup is given the caption the designer set, so those designer texts are the
            // base values the lookups work from.
            System.Data.PropertyCollection props = Util.GetLocaleStrings(Module_Name);
            this.Text = Util.GetItem(props, "Title", this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
        }

        /// <summary>
        /// 初始化公共信息
        /// </summary>
        private void initialize()
        {
            this.locale();

            // The handler is subscribed in Load rather than in the designer, so it is added once
            // each time initialize runs.
            queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;

            this.initializeExportItem();

            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
            BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse, false, null);
        }

        /// <summary>
        /// 输出项初使化
        /// </summary>
        private void initializeExportItem()
        {
            // Each entry pairs a caption with a SELECT expression over the aliases t1, g, vgc,
            // bar, vp and t4. The size and quantity entries use #…# tokens in place of a column,
            // and a few entries wrap their column in MIN or SUM.
            System.Data.DataTable dtOut = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(dtOut, "项目类型", "t1.项目类型", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "项目编号", "t1.项目编号", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "项目简称", "t1.项目简称", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "公司编号", "t1.Company_ID", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "公司简称", "t1.Company_Abv", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "货号", "t1.Goods_No", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "颜色编号", "t1.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "内长", "t1.Long", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "第一次到货日期", "MIN(t1.第一次到货日期)", true, false);

            ConditionGeneric.OutItemAdd(dtOut, "尺码", "#尺码#", false, false);
            ConditionGeneric.OutItemAdd(dtOut, "条形码", "bar.barCode", true, true);
            ConditionGeneric.OutItemAdd(dtOut, "数量", "#数量#", false, false);

            // Price and cost columns enter the table only when the matching right is held. A
            // caption left out here cannot be picked, and it cannot come back from a saved layout
            // either, because saved captions with no match are skipped below.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOut, "吊牌价", "g.UnitPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOut, "吊牌金额", "SUM( t1.库存合计$Total * ISNULL(g.UnitPrice,0))", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOut, "计划成本价", "vp.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOut, "计划成本金额", "SUM( t1.库存合计$Total * ISNULL(vp.CostPrice,0))", true, false);
                
                ConditionGeneric.OutItemAdd(dtOut, "物料成本价", "vp.MaterialPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOut, "物料成本金额", "SUM( t1.库存合计$Total * ISNULL(vp.MaterialPrice,0))", true, false);
                
                ConditionGeneric.OutItemAdd(dtOut, "加工成本价", "vp.MachiningPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOut, "加工成本金额", "SUM( t1.库存合计$Total * ISNULL(vp.MachiningPrice,0))", true, false);
            }
            if (RightAddList.IsHaveModuleRightStatic("BrowseCompanyCostPrice"))
            {
                ConditionGeneric.OutItemAdd(dtOut, "公司计划成本价", "t1.CompanyCostPlanPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOut, "公司计划成本金额", "SUM(t1.库存合计$Total * ISNULL(t1.CompanyCostPlanPrice, 0) )", true, false);
                ConditionGeneric.OutItemAdd(dtOut, "公司成本价", "t4.CostPrice", true, true);
                ConditionGeneric.OutItemAdd(dtOut, "公司成本金额", "SUM(t1.库存合计$Total * ISNULL(t4.CostPrice, 0) )", true, false);
            }
            
            // The "g." prefix matches the goods alias used by the expressions above.
            ConditionGeneric.OutItemAddGoodsItem(dtOut, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema. Each saved caption is looked up by ID, and its row is
            // moved from dtOut to dtOtherOut; single quotes are doubled for the Select filter
            // syntax, and unknown captions are skipped. For example, saved rows "货号" then "颜色编号"
            // leave dtOtherOut holding those two in that order, and dtOut holding everything else.
            System.Data.DataTable dtOtherOut = dtOut.Clone();
            System.Data.DataTable dtSavedOut = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            foreach (System.Data.DataRow dr in dtSavedOut.Rows)
            {
                System.Data.DataRow[] drsTmp = dtOut.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
                if (drsTmp.Length == 0) continue;
                System.Data.DataRow drTmp = drsTmp[0];
                dtOtherOut.ImportRow(drTmp);
                dtOut.Rows.Remove(drTmp);
            }

            // The end date starts as today, replacing the fixed date the designer set.
            this.detEndDate.DateTime = DateTime.Today.Date;

            // DataTable1 receives the columns not yet chosen, and DataTable2 receives the restored
            // saved choice.
            this.popupEditE1.DataTable1 = dtOut;
            this.popupEditE1.DataTable2 = dtOtherOut;
        }

        #region 查询服务器方法

        /// <summary>
        /// Every filter table is a copy of what the control holds, renamed to the table name sent
        /// in the request. A filter table is added only when its control returns a non-null
        /// selection.
        /// </summary>
        private System.Data.DataSet getConditonDataSet()
        {
            System.Data.DataSet ds = new System.Data.DataSet(Module_Name);
            if (this.cTreCustomer.SelectData != null)
            {
                System.Data.DataTable dt = this.cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                ds.Tables.Add(dt);
            }

            //查询条件   
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable dt = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                ds.Tables.Add(dt);
            }

            if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                System.Data.DataTable dt = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "WarehouseFilter";
                ds.Tables.Add(dt);
            }

            // The two flags are sent as the strings "1" or "0".
            ConditionGeneric.AppendOtherFilterTable(ds, "IsShowZeroStock", checkEditIsShowZeroStock.Checked ? "1" : "0");
            ConditionGeneric.AppendOtherFilterTable(ds, "IsSizeVertical", chkSize.Checked ? "1" : "0");

            // DateTime.ToString() uses the current culture's format, so the EndDate text follows
            // the machine's regional settings.
            ConditionGeneric.AppendOtherFilterTable(ds, "EndDate", this.detEndDate.DateTime.Date.ToString());

            // ResultValue holds the output columns the user chose. The click handler has already
            // checked that it is non-null and has rows.
            System.Data.DataTable dtOut = ((System.Data.DataTable)this.popupEditE1.ResultValue).Copy();
            dtOut.TableName = "OutItem";
            ds.Tables.Add(dtOut);

            // Without a vertical size layout the barcode column is dropped. After each RemoveAt, i
            // is decremented so the row that moved into that slot is still checked.
            if (!chkSize.Checked)
            {
                for (int i = 0; i < dtOut.Rows.Count; i++)
                {
                    if (dtOut.Rows[i]["FieldCaption"].ToString() == "条形码")
                    {
                        dtOut.Rows.RemoveAt(i);
                        i--;
                    }
                }
            }
            // Every remaining row is set to Unchanged before the DataSet is returned.
            ds.AcceptChanges();

            return ds;
        }
        #endregion

        /// <summary>
        /// The checks run in a fixed order: no output selection, then an empty selection, then a
        /// barcode column while sizes are not vertical. The barcode check uses LIKE, so any caption
        /// containing 条形码 blocks the query.
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            this.lblRptStatus.Text = string.Empty;

            if (this.popupEditE1.ResultValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.popupEditE1.Focus();
                return;
            }
            if (((System.Data.DataTable)popupEditE1.ResultValue).Rows.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.popupEditE1.Focus();
                return;
            }

            if (!this.chkSize.Checked)
            {
                if (((System.Data.DataTable)popupEditE1.ResultValue).Select("FieldCaption like '%条形码%'").Length > 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("输出条形码时，必须尺码竖排", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    this.popupEditE1.Focus();
                    return;
                }
            }

            // The report call runs off the UI thread so the form stays responsive while the
            // service works.
            new System.Threading.Thread(RunWithInvoke).Start();
        }

        #region 查询过程
        /// <summary>
        /// Runs on the worker thread. Each Invoke blocks until the UI thread has run the delegate,
        /// so the panel is disabled and the status is shown before the conditions are read. The
        /// elapsed time covers only GetRptData. The status text shows the TimeSpan, for example
        /// 00:00:03.2500000.
        /// </summary>
        private void RunWithInvoke()
        {
            try
            {
                this.Invoke(new SetControlEnable(SetControlEnableValue), false);
                this.Invoke(new SetRptStatus(SetRptStatusValue), "正在统计数据......");
                // getConditonDataSet reads control values, so it runs on the UI thread through Invoke.
                System.Data.DataSet dsCondition = (System.Data.DataSet)this.Invoke(new Func<System.Data.DataSet>(this.getConditonDataSet));

                System.DateTime dtStart = System.DateTime.Now;

                System.Data.DataSet dsRslt = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

                System.DateTime dtEnd = System.DateTime.Now;
                this.Invoke(new SetRptStatus(SetRptStatusValue), string.Format("检索完成，耗时{0}", dtEnd - dtStart));

                this.Invoke(new SetRptData(SetRptDataValue), dsRslt);
            }
            catch (Exception ex)
            {
                // Errors and the final re-enable go through ComponentHelper.InvokeIfAlive rather
                // than a plain Invoke.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetException(SetExceptionValue), ex);
            }
            finally
            {
                // This runs after success or failure, so the query panel is always enabled again
                // after a run.
                CalraVia.Component.ComponentHelper.InvokeIfAlive(this, new SetControlEnable(SetControlEnableValue), true);
            }
        }


        /// <summary>
        /// These delegate types let each setter below be passed to Invoke with its typed argument.
        /// </summary>
        private delegate void SetControlEnable(bool b);
        private void SetControlEnableValue(bool b)
        {
            queryPanel1.Enabled = b;
        }

        private delegate void SetException(Exception ex);
        private void SetExceptionValue(Exception ex)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private delegate void SetRptStatus(string message);
        private void SetRptStatusValue(string message)
        {
            this.lblRptStatus.Text = message;
        }

        private delegate void SetRptData(System.Data.DataSet ds);

        /// <summary>
        /// The Excel header is rebuilt on every run from the customer and goods text as they read
        /// when the result arrives. SizeClass is assigned before DataSource, so the grid already
        /// has its size table when the data binds. If the result has tables but none named
        /// ReportData, the DataSet indexer returns null and the grid is unbound.
        /// </summary>
        private void SetRptDataValue(System.Data.DataSet dsResult)
        {
            this.queryPanel1.GridControl.XlsHeader.Clear();
            this.queryPanel1.GridControl.XlsHeader.Add(string.Format("店铺:{0}\t货号:{1}\t", this.cTreCustomer.Text, bmsGoods.Text));
            if (dsResult.Tables.Count > 0)
            {
                if (dsResult.Tables.Contains("SizeClass")) queryPanel1.GridControl.SizeTable = dsResult.Tables["SizeClass"];
                queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
            }
        }


        #endregion

        /// <summary>
        /// All setup waits for Load, so the controls exist and the form has a handle before the
        /// report service, the rights checks and the saved items are used.
        /// </summary>
        private void RptStock_Load(object sender, EventArgs e)
        {
            this.initialize();
        }
    }
}
