/*
 * Runs a report query form: the Load handler localizes captions, sets a default date range, fills
 * the export-column picker and subscribes to the query panel's QueryClick. Each query click
 * adjusts the begin date, then getConditonDataSet collects the customer, goods, warehouse, date
 * and export choices into one DataSet named after Module_Name. That DataSet goes to
 * ComponentHelper.Query together with queryPanel1. Any exception along this path, including a
 * missing warehouse, is shown in a message box instead of running the query.
 */
using System;
using System.Windows.Forms;
using System.Data;

using DevExpress.XtraEditors;

using CalraVia.Component;
using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.GenericBusiness;

using DorvitecControls;

namespace CalraVia.POS
{
    public partial class Rpt_BuAdvice : XtraForm
    {
        /// <summary>
        /// Used as the export-item key, as the condition DataSet name and as the query module, so
        /// all three must stay in step.
        /// </summary>
        private const string Module_Name = "BuAdvice";

        public Rpt_BuAdvice()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets this picker's Module to "Customer";
            // placed earlier, that assignment would overwrite this one.
            pemCustomer.Module = "SelfAgentCustomer";
        }

        private void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_BuAdvice");

            this.Text = Util.GetItem(pc, "Title", this.Text);

            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);

            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);

            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            popupWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, popupWarehouse.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
        }

        private void initialize()
        {
            // Captions are localized before the date and export setup; each lookup gets the
            // current designer text as its fallback.
            locale();

            // The begin date starts one month before today and is then passed through
            // Utility.GetFromDateByOptions.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            this.initializeExportItem();

            // The export button is shown only when the "AllowToExcel" right check returns true.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);

            popupEditE1.DataTable1 = ds.Tables[0];
            // The second table is optional; with a single table DataTable2 keeps its designer
            // value of null.
            if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];
        }

        private DataSet getConditonDataSet()
        {
            // A null or empty warehouse throws here, before any filter is built, so the query is
            // never issued without one.
            string warehouseNo = (string)popupWarehouse.ResultValue;
            if (string.IsNullOrEmpty(warehouseNo)) 
                throw new Exception("仓库不能为空!");

            DataSet ds = new DataSet(Module_Name);
            DataTable dt;

            // A customer or goods filter is added only when the picker returns a table; the table
            // is renamed so the DataSet holds it under "Customer" or "Goods".
            dt = (DataTable)pemCustomer.ResultValue;
            if (dt != null)
            {
                dt.TableName = "Customer";
                ReportHelper.AppendFilterTable(ds, dt);
            }

            dt = (DataTable)pemGoods.ResultValue;
            if (dt != null)
            {
                dt.TableName = "Goods";
                ReportHelper.AppendFilterTable(ds, dt);
            }

            ReportHelper.AppendFilterText(ds, "warehouse_no", warehouseNo);

            // Dates are sent as their displayed text, and only when their box is checked.
            if (dateBegin.Checked) ReportHelper.AppendFilterText(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ReportHelper.AppendFilterText(ds, "dateEnd", dateEnd.Text);

            ReportHelper.AppendExport(ds, (DataTable)popupEditE1.ResultValue);

            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                var d = DateTime.Now;

                // An unchecked begin date passes DateTime.MinValue through the option helper; a
                // non-MinValue result checks the box and overwrites the shown date.
                if (dateBegin.Checked)
                {
                    d = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    d = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                if (!d.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = d;
                }

                // getConditonDataSet runs inside the try, so its warehouse exception reaches the
                // message box below.
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), false, true);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Runs on both success and failure, switching every dock panel to auto-hide so the
            // results get the space.
            foreach (DevExpress.XtraBars.Docking.DockPanel dp in dockManager1.Panels)
                dp.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
        }

        private void Rpt_BuAdvice_Load(object sender, EventArgs e)
        {
            this.initialize();
        }
    }
}
