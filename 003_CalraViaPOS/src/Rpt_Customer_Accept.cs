/*
 * Runs a report query screen for channel receipts. On load it localizes captions, sets default
 * dates, wires the query button and loads the selectable output columns. Each query click first
 * normalizes the begin date, then gathers only the filters the user actually set into a DataSet
 * and hands it to ComponentHelper.Query, which fills queryPanel1. Module_Name is the shared key
 * that links the export column lookup, the output editor, the condition DataSet name and the query
 * call, so all four change together.
 */
using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using Dorvitec.GenericBusiness;
using CalraVia.Define;
using CalraVia.Generic;
using DorvitecControls;
using CalraVia.Component;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using CalraVia.Warehouse;
using Convert = System.Convert;

namespace CalraVia.POS
{
    public partial class Rpt_Customer_Accept : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used as the DataSet name, the export-item lookup key, popupEditE1.Module and the query
        /// module, so renaming it affects all of them.
        /// </summary>
        private const string Module_Name = "Customer_Accept";

        public Rpt_Customer_Accept()
        {
            // The customer picker's module is assigned after InitializeComponent so that it
            // replaces the "Customer" value the designer sets; reversing the order would restore
            // the designer value.
            InitializeComponent();
            //渠道收货.
            pemCustomer.Module = "SelfAgentCustomer";
            // Export visibility is decided once, at construction, from the "AllowToExcel" right;
            // later right changes do not affect an open form.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        /// <summary>
        /// Every lookup passes the current designer text as the fallback, so a caption keeps its
        /// designer value when no localized string exists.
        /// </summary>
        private void locale()
        {
            PropertyCollection p = Util.GetLocaleStrings("Rpt_Customer_Accept");
            this.Text = Util.GetItem(p, "Title", this.Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            dockPanel2.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.OtherCondition, this.dockPanel2.Text);
            lblBillId.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BillId, this.lblBillId.Text);
            this.lblMaker.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Maker, this.lblMaker.Text);
            this.lblBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.BeginDate, this.lblBeginDate.Text);
            this.lblEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.EndDate, this.lblEndDate.Text);
            this.lblPostedBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedBeginDate, this.lblPostedBeginDate.Text);
            this.lblPostedEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.PostedEndDate, this.lblPostedEndDate.Text);
            this.lblInputBeginDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputBeginDate, this.lblInputBeginDate.Text);
            this.lblInputEndDate.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.InputEndDate, this.lblInputEndDate.Text);

            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);

            this.pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, this.pemCustomer.Caption);
            this.pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.pemGoods.Caption);
            this.pemWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, this.pemWarehouse.Caption);
            this.lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, this.lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);

            // Items 0, 1 and 2 must stay in the All, Posted, Unposted order, because
            // getConditonDataSet maps indexes 1 and 2 to the posted flag.
            this.rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, this.rgPost.Properties.Items[0].Description);
            this.rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, this.rgPost.Properties.Items[1].Description);
            this.rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, this.rgPost.Properties.Items[2].Description);
        }

        /// <summary>
        /// Localizes before setting the dates. The begin date starts one month back and is then
        /// passed through the option rule, which may replace it. The posted and input dates default
        /// to today but stay unchecked from the designer, so they add no filter until the user
        /// ticks them. The query handler is attached here, once per Load.
        /// </summary>
        private void initialize()
        {
            locale();
            this.dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            this.dateBegin.Checked = true;
            dateBegin.DateTime = Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            this.postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            this.inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;

            initializeExportItem();
        }

        private void initializeExportItem()
        {
            DataSet ds = ReportBusiness.GetExportItemDataSet(Module_Name,false,true);
            popupEditE1.DataTable1 = ds.Tables[0];
            // Table 0 is always used; a second table is optional and is left unset when absent.
            if (ds.Tables.Count >= 2) popupEditE1.DataTable2 = ds.Tables[1];
        }

        /// <summary>
        /// Adds a filter only when it is set: null picker results, unchecked dates and blank text
        /// boxes are skipped. Dates are sent as their displayed Text, not as DateTime values.
        /// </summary>
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            DataTable dtCustomer = (DataTable)this.pemCustomer.ResultValue;
            if (dtCustomer != null)
            {
                // Renames the picker's own result table before appending it, so the name it
                // carries is the filter key.
                dtCustomer.TableName = "Customer";
                ReportHelper.AppendFilterTable(ds, dtCustomer);
            }

            DataTable dtGoods = (DataTable)this.pemGoods.ResultValue;
            if (dtGoods != null)
            {
                dtGoods.TableName = "Goods";
                ReportHelper.AppendFilterTable(ds, dtGoods);
            }

            DataTable dtWarehouse = (DataTable)this.pemWarehouse.ResultValue;
            if (dtWarehouse != null)
            {
                dtWarehouse.TableName = "Warehouse";
                ReportHelper.AppendFilterTable(ds, dtWarehouse);
            }

            if (this.dateBegin.Checked) ReportHelper.AppendFilterText(ds, "dateBegin", dateBegin.Text);
            if (this.dateEnd.Checked) ReportHelper.AppendFilterText(ds, "dateEnd", dateEnd.Text);

            if (this.postDateBegin.Checked) ReportHelper.AppendFilterText(ds, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ReportHelper.AppendFilterText(ds, "postDateEnd", postDateEnd.Text);

            if (this.inputDateBegin.Checked) ReportHelper.AppendFilterText(ds, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ReportHelper.AppendFilterText(ds, "inputDateEnd", inputDateEnd.Text);

            // Blankness is tested on trimmed text, but the untrimmed text is what gets sent.
            if (!this.txtBillID.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "billID",this.txtBillID.Text);
            if (!this.txtMaker.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "maker", this.txtMaker.Text);

            // Index 0 (All) adds no posted entry; Posted sends "1" and Unposted sends "0".
            if (rgPost.SelectedIndex == 1) ReportHelper.AppendFilterText(ds, "posted", "1");
            if (rgPost.SelectedIndex == 2) ReportHelper.AppendFilterText(ds, "posted", "0");

            ReportHelper.AppendExport(ds, (DataTable)popupEditE1.ResultValue);

            ds.AcceptChanges();
            return ds;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // Must run before getConditonDataSet, which reads dateBegin.Checked and Text. When
                // the editor is unchecked, MinValue is passed to the option rule instead.
                DateTime begin;
                if (dateBegin.Checked)
                {
                    begin = Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    begin =Utility.GetFromDateByOptions(DateTime.MinValue);
                }
                // A non-MinValue result re-checks and overwrites dateBegin, so an option can force
                // a begin date even after the user unchecks it. If it is unchecked and the rule
                // returns MinValue, the editor stays unchecked and no dateBegin filter is sent.
                if (!begin.Equals(DateTime.MinValue))
                {
                    this.dateBegin.Checked = true;
                    this.dateBegin.DateTime = begin;
                }

                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (Exception exp)
            {
                // Any failure, whether in building the conditions or in the query, is shown only
                // as a message box; the panel is left as it was.
                DevExpress.XtraEditors.XtraMessageBox.Show(exp.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Wired to Load in the designer, so initialization runs only after every control exists.
        /// </summary>
        private void Rpt_Customer_Accept_Load(object sender, EventArgs e)
        {
            initialize();
        }
    }
}
