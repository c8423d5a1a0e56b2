/*
 * Collects report filter conditions from the form's controls and runs a query through queryPanel1.
 * The constructor localizes captions, sets default dates, loads the export-column choices and
 * subscribes to the query panel's click. On each click the handler may first adjust the begin
 * date, then getConditonDataSet packs the filled-in filters into a DataSet, which
 * ComponentHelper.Query runs. Module_Name is the shared key for the export items, the output
 * picker, the condition DataSet's name and the query call, so these stay consistent only while
 * they all use it.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;

using CalraVia.Generic;
using CalraVia.Define;

using DorvitecControls;
using Dorvitec.GenericBusiness;
using Dorvitec.Generic;
using CalraVia.Component;

namespace CalraVia.POS
{
    public partial class Rpt_Customer_Back : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Key passed to the export-item lookup, to the output picker, to the condition DataSet's
        /// name and to ComponentHelper.Query.
        /// </summary>
        private const string Module_Name = "Customer_Back";

        public Rpt_Customer_Back()
        {
            InitializeComponent();
            initialize();
            // Runs after InitializeComponent and initialize, so it replaces the designer's
            // "Customer" module on the customer picker with this one.
            pemCustomer.Module = "SelfAgentCustomer";
        }

        /// <summary>
        /// Each lookup gets the current designer text as its fallback, so a key with no translation
        /// keeps the designer caption.
        /// </summary>
        private void locale()
        {
            PropertyCollection strings = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Customer_Back");
            this.Text = CalraVia.Generic.Util.GetItem(strings, "Title", this.Text);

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
            lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, lblWarehouse.Text);
            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            pemWarehouse.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Warehouse, pemWarehouse.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            // The radio items are addressed by position 0, 1 and 2, and getConditonDataSet gives
            // positions 1 and 2 their meaning, so the item order must not change.
            rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
            rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
            rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
        }

        private void initialize()
        {
            locale();

            // The begin date starts one month before today and is then passed through
            // GetFromDateByOptions, which may replace it; it is checked so it filters by default.
            dateBegin.DateTime = DateTime.Today.AddMonths(-1);
            dateBegin.Checked = true;
            dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
            dateEnd.DateTime = DateTime.Today;
            // The posting and input dates default to today, but the designer leaves them
            // unchecked, so they add no filter until the user ticks them.
            postDateBegin.DateTime = DateTime.Today;
            postDateEnd.DateTime = DateTime.Today;
            inputDateBegin.DateTime = DateTime.Today;
            inputDateEnd.DateTime = DateTime.Today;

            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);

            popupEditE1.Module = Module_Name;
            initializeExportItem();

            // The export button is shown only when the current user has the "AllowToExcel" right.
            queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
        }

        private void initializeExportItem()
        {
            // Table 0 supplies the first list of the output picker; a second table is used only
            // when the DataSet has one.
            DataSet itemDataSet = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = itemDataSet.Tables[0];
            if (itemDataSet.Tables.Count >= 2) popupEditE1.DataTable2 = itemDataSet.Tables[1];
        }

        private DataSet getConditonDataSet()
        {
            // Each picker's result table is added only when it is non-null, and is renamed first
            // so its table name identifies which filter it carries.
            DataSet conditionDataSet = new DataSet(Module_Name);

            DataTable dataCustomer = (System.Data.DataTable)pemCustomer.ResultValue;
            if (dataCustomer != null)
            {
                dataCustomer.TableName = "Customer";
                ReportHelper.AppendFilterTable(conditionDataSet, dataCustomer);
            }

            DataTable dataGoods = (System.Data.DataTable)pemGoods.ResultValue;
            if (dataGoods != null)
            {
                dataGoods.TableName = "Goods";
                ReportHelper.AppendFilterTable(conditionDataSet, dataGoods);
            }

            DataTable dataWarehouse = (System.Data.DataTable)pemWarehouse.ResultValue;
            if (dataWarehouse != null)
            {
                dataWarehouse.TableName = "Warehouse";
                ReportHelper.AppendFilterTable(conditionDataSet, dataWarehouse);
            }

            // Dates are sent as the control's display text rather than as DateTime values, and
            // only when their box is checked.
            if (dateBegin.Checked) ReportHelper.AppendFilterText(conditionDataSet, "dateBegin", dateBegin.Text);
            if (dateEnd.Checked) ReportHelper.AppendFilterText(conditionDataSet, "dateEnd", dateEnd.Text);
            if (postDateBegin.Checked) ReportHelper.AppendFilterText(conditionDataSet, "postDateBegin", postDateBegin.Text);
            if (postDateEnd.Checked) ReportHelper.AppendFilterText(conditionDataSet, "postDateEnd", postDateEnd.Text);
            if (inputDateBegin.Checked) ReportHelper.AppendFilterText(conditionDataSet, "inputDateBegin", inputDateBegin.Text);
            if (inputDateEnd.Checked) ReportHelper.AppendFilterText(conditionDataSet, "inputDateEnd", inputDateEnd.Text);
            // Blank or whitespace-only text is skipped; any other text is sent as typed, without
            // trimming.
            if (!txtBillID.Text.Trim().Equals("")) ReportHelper.AppendFilterText(conditionDataSet, "billID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ReportHelper.AppendFilterText(conditionDataSet, "maker", txtMaker.Text);

            // Index 0 adds no "posted" filter, so all bills match; index 1 sends "1" and index 2
            // sends "0".
            if (rgPost.SelectedIndex == 1) ReportHelper.AppendFilterText(conditionDataSet, "posted", "1");
            if (rgPost.SelectedIndex == 2) ReportHelper.AppendFilterText(conditionDataSet, "posted", "0");

            ReportHelper.AppendExport(conditionDataSet, (System.Data.DataTable)popupEditE1.ResultValue);

            // Marks every added row as unchanged before the DataSet is passed on.
            conditionDataSet.AcceptChanges();

            return conditionDataSet;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                DateTime dateTmp;
                // A checked begin date is run through the options again and written back; an
                // unchecked one asks the options with DateTime.MinValue instead.
                if (dateBegin.Checked)
                {
                    dateTmp = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
                }
                else
                {
                    dateTmp = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // Any result other than MinValue ticks the begin date and sets it, so a lower
                // bound from the options applies even after the user unchecked the box.
                if (!dateTmp.Equals(DateTime.MinValue))
                {
                    dateBegin.Checked = true;
                    dateBegin.DateTime = dateTmp;
                }

                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (Exception ex)
            {
                // Any failure in the date adjustment, in building the conditions or in the query
                // is shown as an information message, and the form stays open.
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
