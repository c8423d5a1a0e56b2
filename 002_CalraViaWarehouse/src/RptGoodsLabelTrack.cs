/*
 * Builds and runs the goods label tracking report: after load, the form packs the user's filters
 * into a DataSet of named tables, sends it to the report service, and binds the returned
 * "ReportData" table to the grid. The filters are the goods multi-select, the label text, an
 * optional date range, checkbox and text pairs per document type, and the chosen output columns.
 * Load wires the query handler and fills the output column picker, splitting goods output items
 * into unselected ones and those saved earlier for this module. Before binding, price columns are
 * dropped when the user lacks the matching right.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia;
using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Generic;
using Torvoza.Common;
using Torvoza.Eip;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 货品标签跟踪报表
    /// </summary>
    public partial class RptGoodsLabelTrack : DevExpress.XtraEditors.XtraForm
    {
        public RptGoodsLabelTrack()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the access right overrides the designer's visible
            // setting for the export button.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
       
        /// <summary>
        /// Shared key for locale strings, the output picker's module, saved output items, the
        /// report request and the name of the condition DataSet.
        /// </summary>
        private const string Module_Name = "RptGoodsLabelTrack";

        private void RptGoodsLabelTrack_Load(object sender, System.EventArgs e)
        {
            this.Initialize();
        }

        /// <summary>
        /// SetDateTimeControl is called with true here at load and with false before each query.
        /// </summary>
        private void Initialize()
        {
            this.locale();
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, true);
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);

            this.popupEditE1.Module = Module_Name;
            this.initializeExportItem();

            BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
        }
        private void locale()
        {
            PropertyCollection locale = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);

            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
        }

        private void initializeExportItem()
        {
            DataTable sourceTable = ConditionGeneric.CreateOutItemTable();
            ConditionGeneric.OutItemAddGoodsItem(sourceTable, "g.", "货品资料", new string[] { "UnitPrice" });

            // Clone copies only the schema, so the saved table starts empty with the same columns
            // as the source.
            DataTable savedColTable = sourceTable.Clone();
            DataTable savedOutItemTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);

            foreach (DataRow dr in savedOutItemTable.Rows)
            {
                // Each saved row's Caption is matched against the source ID; unmatched saved
                // entries are skipped. A match is moved rather than copied, so an item sits in
                // only one list, and the selected list keeps the saved order.
                DataRow[] drs = sourceTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                if (drs.Length == 0) continue;
                DataRow srcRow = drs[0];
                savedColTable.ImportRow(srcRow);
                sourceTable.Rows.Remove(srcRow);
            }

            // DataTable1 holds the remaining candidates and DataTable2 the preselected columns.
            this.popupEditE1.DataTable1 = sourceTable;
            this.popupEditE1.DataTable2 = savedColTable;
        }
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            DataSet conditionDataSet;
            ConditionGeneric.SetDateTimeControl(this.dateBegin, this.dateEnd, false);
            
            conditionDataSet = this.getConditonDataSet();

            DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditionDataSet, GlobalObject.UserID);

            // When the result has no tables, the grid keeps whatever it showed before.
            if (ds.Tables.Count > 0)
            {
                bool unitPrice = Torvoza.Eip.AccessRightManager.IsHaveRight("BrowseUnitPrice");
                bool currentInventory = Torvoza.Eip.AccessRightManager.IsHaveRight("BrowseCostPrice");

                // Columns.Remove throws if the column is absent, so the report must return both
                // price columns whenever the matching right is missing; BrowseUnitPrice gates
                // "销售价格" and BrowseCostPrice gates "采购价".
                if (!unitPrice)
                {
                    ds.Tables["ReportData"].Columns.Remove("销售价格");
                }
                if (!currentInventory)
                {
                    ds.Tables["ReportData"].Columns.Remove("采购价");
                }
                
                this.queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
            }
        }
        #region 内部方法
        /// <summary>
        /// Every condition goes in as its own named table, which the report service reads by name.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet conditionDataSet = new DataSet(Module_Name);

            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // Copied so that renaming the table does not rename the control's own selection
                // table.
                DataTable seletedGoodsTable = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                seletedGoodsTable.TableName = "GoodsFilter";
                conditionDataSet.Tables.Add(seletedGoodsTable);
            }

            // The label filter is always added, even when the text box is empty.
            ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "GoodsLabel", this.txtLabel.Text.Trim());

            // Unchecked date edits add no bound, so the range may be open on either side.
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "dateBegin", this.dateBegin.Text);

            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "dateEnd", this.dateEnd.Text);

            // Each document type is sent only when its checkbox is ticked; its trimmed text goes
            // with it, empty or not.
            if (this.ckb_WareArrival.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "WareArrival", this.txt_WareArrival.Text.Trim());
            }
            if (this.ckb_Pureceipt.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Pureceipt", this.txt_Pureceipt.Text.Trim());
            }
            if (this.ckb_PuReturn.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "PuReturn", this.txt_PuReturn.Text.Trim());
            }
            if (this.ckb_Delivery1or2.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Delivery1or2", this.txt_Delivery1or2.Text.Trim());
            }
            if (this.ckb_Delivery3.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Delivery3", this.txt_Delivery3.Text.Trim());
            }
            if (this.ckb_Pureceipt2.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Pureceipt2", this.txt_Pureceipt2.Text.Trim());
            }
            if (this.ckb_Pureceipt3.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Pureceipt3", this.txt_Pureceipt3.Text.Trim());
            }
            if (this.ckb_PdStock1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "PdStock1", this.txt_PdStock1.Text.Trim());
            }
            if (this.ckb_ShopTin1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "ShopTin1", this.txt_ShopTin1.Text.Trim());
            }
            if (this.ckb_Dealereturn1.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Dealereturn1", this.txt_Dealereturn1.Text.Trim());
            }
            if (this.ckb_ShopTout.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "ShopTout", this.txt_ShopTout.Text.Trim());
            }
            if (this.ckb_ShopTin2.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "ShopTin2", this.txt_ShopTin2.Text.Trim());
            }
            if (this.ckb_Pdstock2.Checked)
            {
                // The key here is "PdstockID2", not the checkbox's suffix, and the server side
                // must match this exact name.
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "PdstockID2", this.txt_Pdstock2.Text.Trim());
            }
			if (this.ckb_Check.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(conditionDataSet, "Check", this.txt_Check.Text.Trim());
            }
			// The output picker's result is copied and renamed so the control's table stays
			// untouched.
			DataTable selectedOutItem = ((DataTable)this.popupEditE1.ResultValue).Copy();
            //输出栏位
            selectedOutItem.TableName = "OutItem";
            conditionDataSet.Tables.Add(selectedOutItem);
            // Marks every row unchanged before the set is sent.
            conditionDataSet.AcceptChanges();
            return conditionDataSet;
        }
        #endregion
    }
}
