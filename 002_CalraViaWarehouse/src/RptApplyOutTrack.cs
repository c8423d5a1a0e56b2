/*
 * Collects report filters (outgoing and incoming warehouses, goods, date range and output
 * columns), packs them into a DataSet of fixed-name tables, sends it to the report service and
 * binds the returned tables to the query panel's grid. The constructor runs the designer setup and
 * then initialize, which localizes captions, sets default dates, wires the query button, builds
 * the output-column lists, gates export by user right and sets up the multi-select editors. Each
 * query click rebuilds the condition set from the current control state, and any exception is
 * shown as a message box.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.AccessRightManager;
using Torvoza.Controls;
using DorvitecControls;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;
using Torvoza.Fgs.Agent;


namespace CalraVia.Warehouse
{
    public partial class RptApplyOutTrack : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// This key also names the form and is used to look up export items, saved output columns
        /// and the report data itself, so changing it changes every one of those lookups.
        /// </summary>
        private const string Module_Name      = "RptApplyOutTrack";


        public RptApplyOutTrack()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it reads and changes the designer-created
            // controls.
            initialize();
        }
        #region private function
        private void locale()
        {
            PropertyCollection LocaleProps = Util.GetLocaleStrings("Rpt_RptApplyOutTrack");
            // The designer text is passed as the fallback, so the original caption stays when no
            // localized entry exists.
            this.Text = Util.GetItem(LocaleProps, "Title", this.Text);            

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            bmsOutWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse1, bmsOutWarehouse.Caption);
            bmsInWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse2, bmsInWarehouse.Caption);
            bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, bmsGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }
        private void initialize()
        {
            locale();
            // The start date defaults to one month back and is then adjusted by
            // GetFromDateByOptions. For example, a today of 15 March gives 15 February before that
            // adjustment.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.Checked = true;
            dateEnd.DateTime = DateTime.Now;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
            initializeExportItem();
            // The export button is shown only when the current user holds the "AllowToExcel"
            // module right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(this.bmsGoods, false, null, false);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsOutWarehouse, false, null);
            Torvoza.Eip.BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsInWarehouse, false, null);
        }



        private void initializeExportItem()
        {      
            /**************************导出条件初始化Start**************************************************/
            DataSet ItemsDataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            this.popupEditE1.DataTable1 = ItemsDataSet.Tables[0];
            if (ItemsDataSet.Tables.Count >= 2)
                this.popupEditE1.DataTable2 = ItemsDataSet.Tables[1];

            //再获得数据库中保存的名称替换该数据集合
            DataTable SaveDataTable = ConditionGeneric.CreateOutItemTable();
            // Each output item pairs a caption with a column expression using the alias "A.". The
            // goods items are added with the alias "G.".
            ConditionGeneric.OutItemAdd(SaveDataTable, "颜色", "A.ColorID", true, true);
            ConditionGeneric.OutItemAdd(SaveDataTable, "颜色说明", "A.Color", true, true);
            ConditionGeneric.OutItemAdd(SaveDataTable, "内长", "A.Long", true, true);
            ConditionGeneric.OutItemAdd(SaveDataTable, "尺码", "A.Size", true, true);            
            ConditionGeneric.OutItemAddGoodsItem(SaveDataTable,"G.","货品资料");
             

            // Clone copies only the schema, so the selected-columns table starts empty with the
            // same columns.
            DataTable DataDetailTable = SaveDataTable.Clone();
            //从步数据集合中取已保存的列名称
            DataTable SaveItemsDataTable = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
            
            foreach (DataRow dr in SaveItemsDataTable.Rows)
            {
                // A saved row is matched by putting its Caption value against the ID column of the
                // available items.
                DataRow[] findDr = SaveDataTable.Select(string.Format("ID = '{0}'", dr["Caption"].ToString()));
                // Saved entries with no matching available item are skipped.
                if (findDr.Length == 0)
                    continue;   //防止有地方没改

                DataRow nDr = findDr[0]; 
                // Each matched item is moved from the available list to the selected list, so it
                // appears in only one of them. The selected list follows the saved order.
                DataDetailTable.ImportRow(nDr); //该列添加到选中列中
                SaveDataTable.Rows.Remove(nDr);//从Itemstaable中移除
            }

            //清空之前的数据集再添加
            this.popupEditE1.DataTable1 = SaveDataTable ;
            this.popupEditE1.DataTable2 = DataDetailTable ;
        }

        //取查询条件数据集
        private DataSet getConditonDataSet()
        {          
            // A DataTable can belong to only one DataSet, so each selected table is copied before
            // it is renamed and added.
            DataSet MyDataSet = new DataSet(Module_Name);

            // A filter table is added only when the editor returns a non-null selection. The
            // service recognises each table by its fixed name.
            if (this.bmsOutWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable OutWarehouseDataTable = bmsOutWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                OutWarehouseDataTable.TableName = "OutWarehouseFilter";
                MyDataSet.Tables.Add(OutWarehouseDataTable);
            }
            if (this.bmsInWarehouse.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable InWarehouseDataTable = bmsInWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
                InWarehouseDataTable.TableName = "InWarehouseFilter";
                MyDataSet.Tables.Add(InWarehouseDataTable);
            }
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                DataTable GoodsDataTable = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                GoodsDataTable.TableName = "GoodsFilter";
                MyDataSet.Tables.Add(GoodsDataTable);
            }
            // Each date goes out as the editor's display text, and only when its box is checked.
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(MyDataSet, "DateBegin", this.dateBegin.Text);
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(MyDataSet, "DateEnd", this.dateEnd.Text);
            

            //输出项
            DataTable OutItemDataTable = ((DataTable)this.popupEditE1.ResultValue).Copy();
            OutItemDataTable.TableName = "OutItem";
            MyDataSet.Tables.Add(OutItemDataTable);

            // Marks all rows as unchanged before the set is sent.
            MyDataSet.AcceptChanges();
            return MyDataSet;
        }
        #endregion
        #region events function
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)        //绑定数据
        {
            try
            {             
                DateTime Temp;
                // When the start date is unchecked, MinValue is passed through
                // GetFromDateByOptions. Any other result checks the box and writes that date back,
                // so the options can force a start date into the filter.
                if (dateBegin.Checked)
                    Temp = Utility.GetFromDateByOptions(dateBegin.DateTime);
                else
                    Temp = Utility.GetFromDateByOptions(DateTime.MinValue);

                if (!Temp.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true; dateBegin.DateTime = Temp;
                }

                DataSet ConditonDataSet = getConditonDataSet();
                DataSet MyDataSet = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, ConditonDataSet, ReportHelper.Operator);
                // Binding happens only when tables come back. The size table and the data are then
                // read by the names "SizeClass" and "ReportData".
                if (MyDataSet.Tables.Count > 0)
                {
                    queryPanel1.GridControl.SizeTable = MyDataSet.Tables["SizeClass"];
                    queryPanel1.GridControl.DataSource = MyDataSet.Tables["ReportData"];
                }
            }
            catch (Exception ex)
            {
                // On any failure the grid keeps its previous contents.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion
    }
}
