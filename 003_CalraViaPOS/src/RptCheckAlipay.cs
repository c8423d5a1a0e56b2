/*
 * Builds a filter panel for channel, begin/end date and check ID, then on each query click packs
 * those filters into a DataSet and asks the report agent for this module's data. The returned
 * "ReportData" table is bound to the query panel's grid. A row-style handler colours rows red when
 * their 手工确认 field is true. The filter values travel only through the condition DataSet; the form
 * keeps no query state between clicks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dorvitec.Generic;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using Torvoza.Eip.Controls;
using DevExpress.Data.Selection;
using Torvoza.Eip.BusinessControl;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.BandedGrid;
using DorvitecControls;
using DevExpress.XtraGrid.Columns;
using CalraVia.Warehouse;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace CalraVia.POS
{
    public partial class RptCheckAlipay : DevExpress.XtraEditors.XtraForm
    {
        private Dorvitec.Generic.GlobalDorvitec globalDorvitec;
        private const string Module_Name = "RptCheckAlipay";

        /// <summary>
        /// Stores the context before initialize runs, because initialize reads it to pick the
        /// default channel.
        /// </summary>
        public RptCheckAlipay(Dorvitec.Generic.GlobalDorvitec gr)
        {
            globalDorvitec = gr;
            InitializeComponent();
            initialize();
        }

        /// <summary>
        /// Leaves globalDorvitec null, so the channel picker falls back to the current-shop
        /// setting.
        /// </summary>
        public RptCheckAlipay()
        {
            InitializeComponent();
            initialize();
        }

        private void locale()
        {
            // Each lookup passes the designer text as the fallback argument.
            PropertyCollection localStrings = CalraVia.Generic.Util.GetLocaleStrings(Module_Name);
            this.Text = CalraVia.Generic.Util.GetItem(localStrings, "Title", this.Text);
          
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
       
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
        }
        private void initialize()
        {
            locale();
            // With a context, the channel box is preset to that shop ID; without one, the picker
            // is told to use the current shop.
            if (globalDorvitec != null)
                cTreCustomer.Text = globalDorvitec.ShopID;
            else
                cTreCustomer.UseCurrentShopWhenPos = true;

            ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, true);
           

            // Handlers are attached once here; building the form twice would fire queries twice.
            queryPanel1.QueryClick += new EventHandler(queryPanel1_QueryClick);
          
            queryPanel1.GridControl.GridView.RowStyle += new RowStyleEventHandler(GridView_RowStyle);
            initializeExportItem();
            // The export button shows only when the operator holds the AllowToExcel right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }
        private void initializeExportItem()
        {
        }
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            //筛选渠道
            if (cTreCustomer.SelectData!=null)
            {
                // The selection is copied so that renaming it and adding it to this DataSet leaves
                // the control's own table untouched.
                DataTable pc = cTreCustomer.SelectData.Copy();
                pc.TableName = "CustomerFilter";
                ds.Tables.Add(pc);
            }

            //日期
            if (dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateBegin", dateBegin.Text);
            // Unchecked dates add no filter at all, while CheckID is always added, even when
            // empty.
            if (dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "DateEnd", dateEnd.Text);

            ConditionGeneric.AppendOtherFilterTable(ds, "CheckID", txtCheckID.Text);
         
            ds.AcceptChanges();

            return ds;
        }

        private void queryPanel1_QueryClick(object sender, EventArgs e)
        {
            WaitDialogForm waitDialog = new WaitDialogForm("", "正在操作数据，请等待");
            try
            {
                waitDialog.Caption="正在统计数据";
                // This runs before the conditions are read, so the date controls are in their
                // query-time state when the text is taken.
                ConditionGeneric.SetDateTimeControl(dateBegin, dateEnd, false);

                DataSet conds = getConditonDataSet();
                DataSet ds = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conds, ReportHelper.Operator);

                queryPanel1.GridControl.XlsHeader.Clear();
                // An unchecked date prints as blank, e.g. "开始日期:2008-03-10 截止日期:".
                queryPanel1.GridControl.XlsHeader.Add(string.Format("开始日期:{0} 截止日期:{1}",
                        dateBegin.Checked ? dateBegin.Text : "",
                        dateEnd.Checked ? dateEnd.Text : ""));

                if (ds.Tables.Count > 0)
                {
                  
                    // If no table has this name, the indexer returns null and the grid is cleared.
                    queryPanel1.GridControl.DataSource = ds.Tables["ReportData"];
                    queryPanel1.GridControl.GridView.BestFitColumns();
                  
                }
            }
            catch (Exception ex)
            {
                // Any failure in the query or binding is shown as a message rather than passed to
                // the caller; the finally block still closes the wait dialog.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                waitDialog.Close();
            }
        }
        private void GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (queryPanel1.GridControl.GridView.Columns.Count < 0) return;
            int RowHandle = e.RowHandle;
            // GetDataRow gives null for group rows and invalid handles, so those keep their
            // default style.
            if (queryPanel1.GridControl.GridView.GetDataRow(RowHandle) != null)
            {
                bool ToRed = Convert.ToBoolean(queryPanel1.GridControl.GridView.GetDataRow(RowHandle)["手工确认"]);
                if (ToRed) e.Appearance.ForeColor = Color.Red;
            }
        }


    }
}
