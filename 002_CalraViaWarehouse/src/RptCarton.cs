/*
 * Builds the query form for the carton report: the constructor localizes captions, sets default
 * date ranges, wires the query button and fills the output-item picker and the pack-type selector.
 * A query click first checks that the barcode output item is only chosen together with vertical
 * sizes, color, inner length and size. getConditonDataSet then turns every filled-in condition
 * into a named table or an AppendOtherFilterTable entry and adds the chosen output items. The
 * result goes to Torvoza.Fgs.Agent.Report.GetRptData, and the returned SizeClass and ReportData
 * tables are bound to the query panel grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DorvitecControls;
using Dorvitec;
using CalraVia.Define;

namespace CalraVia.Warehouse
{
    public partial class RptCarton : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Module key shared by the export-item lookup, the operator's saved output items, the
        /// picker's Module and the report data call, so changing it switches all of these stored
        /// settings together.
        /// </summary>
        const string Module_Name = "RptCarton";
        public RptCarton()
        {
            // Must run before initialize, because locale and initialize read and write the control
            // fields that InitializeComponent creates.
            InitializeComponent();            
            initialize();
        }

        private void locale()
        {
            // Only the form title comes from this string collection; the other captions go through
            // ConditionGeneric, each call given the current designer text.
            System.Data.PropertyCollection pc = CalraVia.Generic.Util.GetLocaleStrings("Rpt_RptCarton");
            this.Text = CalraVia.Generic.Util.GetItem(pc,"Title" , this.Text);

            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.bmsDeliveryWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsDeliveryWarehouse.Caption);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            this.bmsSupply.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Supply, this.bmsSupply.Caption);
            this.bmsWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.bmsWarehouse.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            // Both ranges default to the last month, e.g. on 15 March the begin is 15 February and
            // the end is 15 March; initialize sets the bill dates again afterwards.
            BillDateBegin.DateTime = DateTime.Today.AddMonths(-1).Date;
            BillDateEnd.DateTime = DateTime.Today.Date;
            PostedDateBegin.DateTime = DateTime.Today.AddMonths(-1).Date;
            PostedDateEnd.DateTime = DateTime.Today.Date;
        }

        private void initialize()
        {
            locale();

            // Of the four date controls only BillDateBegin is checked here, so by default only a
            // bill start date is sent; its final value is what GetFromDateByOptions returns for
            // the date one month back.
            BillDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            BillDateEnd.DateTime = DateTime.Today;
            BillDateBegin.Checked = true;
            BillDateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(BillDateBegin.DateTime);

            queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // Overrides the designer setting, so the export button shows only when the operator
            // has the AllowToExcel module right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            // Delivery-side and receiving-side pickers are set up by the same helpers, so both
            // sides offer the same warehouses and suppliers.
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsDeliveryWarehouse,true,null);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsDeliverySupply, true, null);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(bmsWarehouse,true,null);
            Torvoza.Eip.BusinessControlComm.InitSupplyMultiSelectControl(bmsSupply, true, null);
            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods,true,null,false);
        }

        private void initializeExportItem()
        {
            DataSet ds = CalraVia.Generic.ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ds.Tables[0];
            if (ds.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ds.Tables[1];

            InitOutModeControl();
            InitStatusControl();

            // Each output row pairs a caption with a source column expression; the goods columns
            // are added with the "G." prefix.
            DataTable outItemTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAdd(outItemTable, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "颜色说明", "GC.Color", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "内长", "A.Long", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "尺码", "A.Size", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "条形码", "bc.Barcode", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "箱状态", "bs.Status", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "操作人", "boxes.Operator", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "操作人名称", "RO.UserName", true, true);
            ConditionGeneric.OutItemAdd(outItemTable, "录入时间", "boxes.Input_Date", true, true);
            ConditionGeneric.OutItemAddGoodsItem(outItemTable, "G.","货品资料");

            // savedOutTable (lower-case s) is the selected list built here with the same schema;
            // SavedOutTable is the operator's stored list. Each stored Caption is matched against
            // the ID column of the available items.
            DataTable savedOutTable = outItemTable.Clone();
            DataTable SavedOutTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(CalraVia.Define.ReportHelper.Operator, Module_Name);
            foreach (DataRow SavedOutRow in SavedOutTable.Rows)
            {
                DataRow[] matches = outItemTable.Select(string.Format("ID = '{0}'", SavedOutRow["Caption"].ToString()));
                // Stored items with no matching available row are skipped rather than failing the
                // form load.
                if (matches.Length == 0)
                {
                    continue;
                }
                DataRow OutRow = matches[0];
                savedOutTable.ImportRow(OutRow);
                // Moving the row out of the available list keeps an item from appearing in both
                // lists; the selected list keeps the stored order, e.g. stored [barcode, color]
                // gives those two first in that order.
                outItemTable.Rows.Remove(OutRow);
            }
            popupEditE1.DataTable1 = outItemTable;
            popupEditE1.DataTable2 = savedOutTable;

        }

        private void InitStatusControl()
        {
        }

        /// <summary>
        /// Offers six fixed pack types whose IDs are the strings "1" to "6"; these IDs are what
        /// later reaches the report as OutModeFilter. The captions map gives the header text for
        /// the Caption and ID columns.
        /// </summary>
        private void InitOutModeControl()
        {
            Dictionary<string, string> mp = new Dictionary<string, string>();
            mp.Add("Caption", "发货类型名称");
            mp.Add("ID", "发货类型编号");
            this.chkOutMode.SelectProperties.DataSourceCaptions = mp;

            DataTable tb = new DataTable();
            tb.Columns.Add("Caption", typeof(string));
            tb.Columns.Add("ID", typeof(string));

            DataRow dr = tb.NewRow();
            dr["ID"] = "1";
            dr["Caption"] = "配货装箱";
            tb.Rows.Add(dr);

            dr = tb.NewRow();
            dr["ID"] = "2";
            dr["Caption"] = "调出装箱";
            tb.Rows.Add(dr);

            dr = tb.NewRow();
            dr["ID"] = "3";
            dr["Caption"] = "采购退货装箱";
            tb.Rows.Add(dr);

            dr = tb.NewRow();
            dr["ID"] = "4";
            dr["Caption"] = "厂家来货装箱";
            tb.Rows.Add(dr);

            dr = tb.NewRow();
            dr["ID"] = "5";
            dr["Caption"] = "仓库调入装箱";
            tb.Rows.Add(dr);

            dr = tb.NewRow();
            dr["ID"] = "6";
            dr["Caption"] = "仓库收退货装箱";
            tb.Rows.Add(dr);

            this.chkOutMode.SelectProperties.DataSource = tb;
        }

        /// <summary>
        /// 得到条件和输出项的列表
        /// </summary>
        /// <returns></returns>
        private System.Data.DataSet getConditonDataSet()
        {
            // Each condition becomes a table whose fixed name the report side reads; a table is
            // added only when its control has a selection, so a missing table means that filter is
            // not applied.
            DataSet dataSet = new DataSet(Module_Name);
            DataTable dt;
            if (bmsDeliveryWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copy gives the DataSet its own table, since a DataTable that already belongs to
                // another DataSet cannot be added.
                dt = bmsDeliveryWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "DeliveryWarehouseFilter";
                dataSet.Tables.Add(dt);
            }

            

            if (bmsDeliverySupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                dt = bmsDeliverySupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "DeliverySupplyFilter";
                dataSet.Tables.Add(dt);
            }

            if (cTreDeliveryCustomer.SelectData != null)
            {
                dt = cTreDeliveryCustomer.SelectData.Copy();
                dt.TableName = "DeliveryCustomerFilter";
                dataSet.Tables.Add(dt);
            }
            
            if (bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                dt = bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "WarehouseFilter";
                dataSet.Tables.Add(dt);
            }

            if (cTreCustomer.SelectData != null)
            {
                dt = cTreCustomer.SelectData.Copy();
                dt.TableName = "CustomerFilter";
                dataSet.Tables.Add(dt);
            }


            if (bmsSupply.SelectProperties.GetSelectedDataTable(true) != null)
            {
                dt = bmsSupply.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "SupplyFilter";
                dataSet.Tables.Add(dt);
            }

            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                dt = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dt.TableName = "GoodsFilter";
                dataSet.Tables.Add(dt);
            }

            // Tests the data source rather than a selection; InitOutModeControl always sets it, so
            // this branch runs on every query.
            if (chkOutMode.SelectProperties.DataSource != null)
            {
                dt = chkOutMode.SelectProperties.GetSelectedDataTable(false).Copy();
                dt.TableName = "OutModeFilter";
                dataSet.Tables.Add(dt);
            }

            // The bill ID is sent as typed, without trimming, and only when non-empty.
            if (TxtBillID.Text.Length != 0)
            {
                string code = TxtBillID.Text;
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "BillID", code);
            }

            if (chkDisplayUnbox.Checked)
            {
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "IsDisplayUnbox", "1");
            }

            if (chkSize.Checked)
            {
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "SizeVertical", "1");
            }

            // Each date end is sent as its displayed text and only when checked; an unchecked end
            // leaves that side of the range open.
            if (BillDateBegin.Checked)
            {
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "BillDateBegin", this.BillDateBegin.Text.Trim());
            }

            if (BillDateEnd.Checked)
            {
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "BillDateEnd", this.BillDateEnd.Text.Trim());
            }

            if (PostedDateBegin.Checked)
            {
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "PostedDateBegin", this.PostedDateBegin.Text.Trim());
            }


            if (PostedDateEnd.Checked)
            {
                CalraVia.Warehouse.ConditionGeneric.AppendOtherFilterTable(dataSet, "PostedDateEnd", this.PostedDateEnd.Text.Trim());
            }

            dt = ((DataTable)popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";

            // Without vertical sizes the size item is removed from the output list and IsShowSize
            // records whether one was there: none removed gives "0", otherwise "1". With vertical
            // sizes on, the size item stays and no IsShowSize entry is sent.
            if (!chkSize.Checked)
            {
                //删除尺码项
                int cut = ConditionGeneric.OutItemDelete(dt, "尺码");
                if (cut == 0)
                    ConditionGeneric.AppendOtherFilterTable(dataSet, "IsShowSize", "0");
                else
                    ConditionGeneric.AppendOtherFilterTable(dataSet, "IsShowSize", "1");
            }

            dataSet.Tables.Add(dt);

            // Marks every row unchanged before the DataSet is handed to the report call.
            dataSet.AcceptChanges();
            return dataSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                // Runs on the bill date controls before validation and before getConditonDataSet
                // reads them.
                ConditionGeneric.SetDateTimeControl(BillDateBegin, BillDateEnd, false);

                DataTable dtFilter = (DataTable)popupEditE1.ResultValue;
                // Rule: if barcode is chosen, vertical sizes must be on and color, inner length
                // and size must all be chosen. E.g. barcode, color and size with vertical on gives
                // a count of 2, not 3, so a message shows, focus returns to the picker and no
                // query runs.
                if(dtFilter.Select("FieldCaption='条形码'").Length == 1)
                {
                    if (chkSize.Checked)
                    {
                        string strCondition = "FieldCaption='颜色' OR FieldCaption='内长' OR FieldCaption='尺码'";
                        if (dtFilter.Select(strCondition).Length != 3)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须和 颜色、内长、尺码 同时输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            popupEditE1.Focus();
                            return;
                        }
                    }
                    else
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("条形码必须在“尺码竖排”模式下才能输出,请检查!。", ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        popupEditE1.Focus();
                        return;
                    }
                }

                System.Data.DataSet dataSet = getConditonDataSet();
                DataSet reportDS = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dataSet, CalraVia.Define.ReportHelper.Operator);

                // The grid is bound only when tables come back; SizeTable is set before
                // DataSource. Any exception while building or fetching is shown in a message box
                // and leaves the grid as it was.
                if (reportDS.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = reportDS.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = reportDS.Tables["ReportData"];
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
