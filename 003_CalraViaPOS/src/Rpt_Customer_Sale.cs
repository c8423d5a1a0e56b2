/*
 * Collects filter conditions for a customer sales report, packs them into a DataSet and hands that
 * to a shared query helper. The constructor builds the controls, then initialize localizes the
 * captions, sets default dates, wires the query button, loads export items and shows the export
 * button only with the matching right. Each query click first adjusts the begin date, then
 * getConditonDataSet turns the checked or filled controls into named filter entries.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolmeVo;
using CalraVia.Define;
using CalraVia.Component;
using CalraVia.Generic;

namespace CalraVia.POS
{
    /// <summary>
    /// POS机销售报表
    /// </summary>
    public partial class Rpt_Customer_Sale : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// One key shared by the export-item lookup, the export popup, the condition DataSet's name
        /// and the query call, so changing it changes all four.
        /// </summary>
        private const string Module_Name = "Customer_Sale";

        public Rpt_Customer_Sale()
        {
            InitializeComponent();

			initialize();
			// Replaces the designer's "Customer" module on the customer picker.
			pemCustomer.Module = "SelfAgentCustomer";
        }


        private void locale()
        {
            // Each lookup gets the control's designer text along with its key, and the result
            // replaces that text.
            System.Data.PropertyCollection localtxt = CalraVia.Generic.Util.GetLocaleStrings("Rpt_Customer_Sale");
            this.Text = CalraVia.Generic.Util.GetItem(localtxt, "Title", this.Text);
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
			// Items are addressed by designer position: 0 all, 1 posted, 2 unposted;
			// getConditonDataSet relies on the same order.
			rgPost.Properties.Items[0].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.All, rgPost.Properties.Items[0].Description);
			rgPost.Properties.Items[1].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Posted, rgPost.Properties.Items[1].Description);
			rgPost.Properties.Items[2].Description = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Unposted, rgPost.Properties.Items[2].Description);
		}


		private void initialize()
		{
            locale();
			// The begin date starts one month before today before the option-based adjustment; the
			// post and input dates get today but stay unchecked from the designer, so they filter
			// nothing until ticked.
			dateBegin.DateTime = DateTime.Today.AddMonths(-1);
			dateBegin.Checked = true;
			dateBegin.DateTime = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
			dateEnd.DateTime = DateTime.Today;
			postDateBegin.DateTime = DateTime.Today;
			postDateEnd.DateTime = DateTime.Today;
			inputDateBegin.DateTime = DateTime.Today;
			inputDateEnd.DateTime = DateTime.Today;

			queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            popupEditE1.Module = Module_Name;
			initializeExportItem();
			// The export button is shown only when the AllowToExcel right is held.
			queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}

		private void initializeExportItem()
		{
			// The first table always goes to DataTable1; a second is attached only if the lookup
			// returned one.
			DataSet dsExportItem = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
			popupEditE1.DataTable1 = dsExportItem.Tables[0];
			if (dsExportItem.Tables.Count >= 2)
				popupEditE1.DataTable2 = dsExportItem.Tables[1];
		}

		private DataSet getConditonDataSet()
		{
			DataSet ds = new DataSet(Module_Name);
			// A null result means nothing was picked and no filter table is added; otherwise the
			// table is renamed so the condition set holds it as "Customer".
			DataTable customer = (DataTable)pemCustomer.ResultValue;
			if (customer != null)
			{
				customer.TableName = "Customer";
				ReportHelper.AppendFilterTable(ds, customer);
			}
			DataTable goods = (DataTable)pemGoods.ResultValue;
			if (goods != null)
			{
				goods.TableName = "Goods";
				ReportHelper.AppendFilterTable(ds, goods);
			}
			// A date is sent as its displayed text, and only while checked; unchecked means no
			// bound.
			if (dateBegin.Checked) ReportHelper.AppendFilterText(ds, "dateBegin", dateBegin.Text);
			if (dateEnd.Checked) ReportHelper.AppendFilterText(ds, "dateEnd", dateEnd.Text);
			if (postDateBegin.Checked) ReportHelper.AppendFilterText(ds, "postDateBegin", postDateBegin.Text);
			if (postDateEnd.Checked) ReportHelper.AppendFilterText(ds, "postDateEnd", postDateEnd.Text);
			if (inputDateBegin.Checked) ReportHelper.AppendFilterText(ds, "inputDateBegin", inputDateBegin.Text);
			if (inputDateEnd.Checked) ReportHelper.AppendFilterText(ds, "inputDateEnd", inputDateEnd.Text);
			// Blank or whitespace-only text adds nothing, but non-blank text is sent untrimmed.
			if (!txtBillID.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "billID", txtBillID.Text);
            if (!txtMaker.Text.Trim().Equals("")) ReportHelper.AppendFilterText(ds, "maker", txtMaker.Text);
			// Index 0 adds no "posted" entry; 1 sends "1" and 2 sends "0".
			if (rgPost.SelectedIndex == 1) ReportHelper.AppendFilterText(ds, "posted", "1");
			if (rgPost.SelectedIndex == 2) ReportHelper.AppendFilterText(ds, "posted", "0");
			//输入选择的请况
			ReportHelper.AppendExport(ds, (DataTable)popupEditE1.ResultValue);
			ds.AcceptChanges();
			return ds;
		}

		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
			try
			{
				DateTime beginDate;
				// Even with the box unchecked, the option helper is asked with MinValue; any other
				// result ticks dateBegin and fills it, so the option can force a begin date.
				if (dateBegin.Checked)
				{
					beginDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(dateBegin.DateTime);
				}
				else
				{
					beginDate = Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(DateTime.MinValue);
				}
				if (!beginDate.Equals(DateTime.MinValue))
				{
					dateBegin.Checked = true;
					dateBegin.DateTime = beginDate;
				}

				ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
				
			}
			catch (Exception ex)
			{
				// Any failure, including while building conditions, is shown as a message box and
				// the query is not run.
				XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}
    }
}
