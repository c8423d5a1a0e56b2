/*
 * Drives the balance report query form: it translates captions, sets default dates, loads the
 * export column choices, and runs the query when the panel's query button is clicked. The
 * constructor needs the Designer controls to exist first, so InitializeComponent runs before
 * initialize(), and initialize() calls locale() and initializeExportItem(). On each query, the
 * begin date may first be reset from the date options. getConditonDataSet then collects only the
 * active filters into a DataSet named after Module_Name and passes it with queryPanel1 to
 * ComponentHelper.Query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Generic;
using CalraVia.Define;
using CalraVia.Component;
using GenericBusiness = Dorvitec.GenericBusiness;

namespace CalraVia.POS
{
    public partial class Rpt_Customer_Balance : DevExpress.XtraEditors.XtraForm
    {
        public Rpt_Customer_Balance()
        {
            InitializeComponent();
            initialize();

            // This replaces the "Customer" module set in the Designer. It runs after initialize(),
            // so any code inside initialize() still sees the Designer value.
            pemCustomer.Module = "SelfAgentCustomer";
        }

        private void locale()
        {
            // Only the window title comes from this form's own locale strings. Every other caption
            // comes from ConditionGeneric, and the Designer text is passed in as the fallback.
            System.Data.PropertyCollection dict = Util.GetLocaleStrings("Rpt_Customer_Balance");

            Text = Util.GetItem(dict, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, dockPanel2.Text);

            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, lblBillId.Text);
            lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, lblMaker.Text);
            lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, lblBeginDate.Text);
            lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, lblEndDate.Text);
            lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, lblPostedBeginDate.Text);
            lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, lblPostedEndDate.Text);
            lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, lblInputBeginDate.Text);
            lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, lblInputEndDate.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);

            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);

            // The three indexes match the Designer's item order (all, posted, unposted), which
            // getConditonDataSet relies on when it reads SelectedIndex.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        private void initialize()
        {
            locale();

            // The begin date defaults to one month before today and is checked. It is then passed
            // through GetFromDateByOptions, and whatever that returns replaces it.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            // The posted and input date pickers are given today's date but stay unchecked as set
            // in the Designer, so they add no filter until the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            // system event            
            queryPanel1.QueryClick += new System.EventHandler(this.QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            this.initializeExportItem();
            // The export button is shown only when the current user holds the "AllowToExcel"
            // module right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            DataSet dataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dataSet.Tables[0];
            // Tables[0] is read without a count check, while the second table is optional; without
            // it DataTable2 keeps the null set in the Designer.
            if (dataSet.Tables.Count >= 2) popupEditE1.DataTable2 = dataSet.Tables[1];
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);              

            // A null ResultValue means nothing was picked, so no customer filter is added. A table
            // that is returned is renamed "Customer" so it is appended under that name.
            DataTable table1 = (DataTable)pemCustomer.ResultValue;
            if (table1 != null)
            {
                table1.TableName = "Customer";
                ReportHelper.AppendFilterTable(ds, table1);
            }

            DataTable table = (DataTable)pemGoods.ResultValue;
            if (table != null)
            {
                table.TableName = "Goods";
                ReportHelper.AppendFilterTable(ds, table);
            }
            // Each date is sent as its display text and only when its picker is checked.
            if (dateBegin.Checked) ReportHelper.AppendFilterText(ds, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ReportHelper.AppendFilterText(ds, "dateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ReportHelper.AppendFilterText(ds, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ReportHelper.AppendFilterText(ds, "postDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ReportHelper.AppendFilterText(ds, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ReportHelper.AppendFilterText(ds, "inputDateEnd", inputDateEnd.Text);
            // Whitespace-only input adds no filter, but the untrimmed text is what gets appended.
            if (!txtBillID.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "billID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "maker", txtMaker.Text);
            // Index 0 (all) and an unselected group (-1) add no posted filter. Index 1 sends "1"
            // and index 2 sends "0".
            if (rgPost.SelectedIndex == 1) ReportHelper.AppendFilterText(ds, "posted", "1");
            if (rgPost.SelectedIndex == 2) ReportHelper.AppendFilterText(ds, "posted", "0");
            ReportHelper.AppendExport(ds, (DataTable)popupEditE1.ResultValue);

            // Marks every appended row as unchanged before the set is returned.
            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            try
            {
                DateTime _beginDetaultDate;
                if(dateBegin.Checked)
                {
                    // When dateBegin is unchecked, DateTime.MinValue is passed instead. If the
                    // helper gives back MinValue, the begin filter stays off; any other result
                    // checks dateBegin and overwrites its date.
                    _beginDetaultDate = GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);                    
                }
                else
                {
                   _beginDetaultDate = GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                if (!_beginDetaultDate.Equals(DateTime.MinValue) )
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = _beginDetaultDate;
                }

                // The condition set is built here, after the begin date may have been changed, so
                // the adjusted date is the one sent.
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (System.Exception ex)
            {
                // Any failure while building or running the query is shown as an information box
                // instead of being thrown.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
