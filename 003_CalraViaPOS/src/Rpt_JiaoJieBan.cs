/*
 * Builds a shift-handover report form that fetches shift data from a web service for one customer,
 * one shop date and one shift letter, and shows it in a grid or a print preview. The constructor
 * runs the designer setup and initialize() before applying its own arguments, so those arguments
 * override the defaults set there. Both the query handler and the print button first pass
 * CheckInput(), then make the same service call with the same three filter values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using Dorvitec.Print;
using DorvitecControls;
using CalraVia.Generic;
using CalraVia.Define;

using CalraVia.Component;

namespace CalraVia.POS
{
    public partial class Rpt_JiaoJieBan : XtraForm
    {
        /// <summary>
        /// Localized strings, loaded in locale() and reused later for message and column captions;
        /// it stays null until locale() runs.
        /// </summary>
        private PropertyCollection pc;
        private Dorvitec.Generic.WebServiceDorvitecModule wsDorvitecModule = new Dorvitec.Generic.WebServiceDorvitecModule();
        private const string Module_Name = "JiaoJieBan";

        public Rpt_JiaoJieBan(string CustomerID, string className, string shopDate)
        {
            InitializeComponent();
            // Must run before the argument assignments below: it sets the date to today and
            // selects shift "A", which those assignments then replace.
            this.initialize();

            this.popupCustomer.Module = "SelfAgentCustomer";
            this.popupCustomer.ResultValue = CustomerID;
            // Overrides the first-item selection made by InitClass().
            this.cbxUserShift.Text = className;
            if (!string.IsNullOrEmpty(shopDate))
            {
                // Only a non-empty string is parsed, so an empty one keeps today's date; an
                // unparseable string makes DateTime.Parse throw a FormatException.
                this.deShopDate.DateTime = DateTime.Parse(shopDate); 
            }
            this.popupCustomer.ReadOnly = true;
        }

        private void locale()
        {
            pc = Util.GetLocaleStrings(this.Name);
            // Each lookup passes the control's current text as the third argument.
            this.Text = Util.GetItem(pc, "Title", this.Text);

            this.lblDate.Text = Util.GetItem(pc, lblDate.Name, this.lblDate.Text);
            this.lblClass.Text = Util.GetItem(pc, lblClass.Name, this.lblClass.Text);
            this.btnPrint.Text = Util.GetItem(pc, btnPrint.Name, this.btnPrint.Text);
            this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
            this.lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, this.lblCustomer.Text);
            this.popupCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, this.popupCustomer.Caption);
        }
        private void InitClass()
        {
            this.cbxUserShift.Properties.Items.Clear();
            // The four shift letters are fixed here; the selected text is trimmed and sent to the
            // service as the shift filter.
            this.cbxUserShift.Properties.Items.AddRange(new string[] {"A","B","C","D"});
            this.cbxUserShift.SelectedIndex = 0;
        }
        private void initialize()
        {
            this.locale();

            // Today's date is the default shop date.
            this.deShopDate.DateTime = DateTime.Today;
            this.queryPanel1.QueryClick += new EventHandler(this.QueryButtonPanel_QueryClick);
            this.queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.InitClass();
        }

        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);
            ds.AcceptChanges();
            return ds;
        }
        private bool CheckInput()
        {
            if (this.popupCustomer.ResultValue.ToString() == "")
            {
                XtraMessageBox.Show(Util.GetItem(pc, "PleaseInputCustomer", "请输入店铺。"));
                this.popupCustomer.Focus();
                return false;
            }

            // A date earlier than the start date that the options derive from it is treated as
            // having no data.
            if (this.deShopDate.DateTime < Dorvitec.GenericBusiness.Utility.GetFromDateByOptions(this.deShopDate.DateTime))
            {
                XtraMessageBox.Show(Util.GetItem(pc, "NoData", "没有数据!"));
                return false;
            }
            return true;
        }

        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            if (!this.CheckInput()) return;

            DataSet retDataSet;
            // The date goes out as a short date string in the current culture's format.
            retDataSet = this.wsDorvitecModule.GetShopClassData(this.popupCustomer.ResultValue.ToString(),deShopDate.DateTime.ToShortDateString(),this.cbxUserShift.Text.Trim(),(Dorvitec.Generic.WsDorvitecModule.OrderType)0);

            // A negative ReturnID marks a failed call; the grid keeps its previous contents.
            if (wsDorvitecModule.ReturnID < 0)
            {
                XtraMessageBox.Show(wsDorvitecModule.ReturnMessage, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            
            this.queryPanel1.GridControl.DataSource = retDataSet.Tables[0];               
            // The caption lookup needs an "Amount" column in the first returned table.
            this.queryPanel1.GridView.Columns["Amount"].Caption = Util.GetItem(pc, "Amount", "生意额");        
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (!this.CheckInput()) return;
            System.Data.DataSet retDataSet;
            // ReturnID is not checked here before the dataset goes to the preview.
            retDataSet = this.wsDorvitecModule.GetShopClassData(this.popupCustomer.ResultValue.ToString(), deShopDate.DateTime.ToShortDateString(), this.cbxUserShift.Text.Trim(), (Dorvitec.Generic.WsDorvitecModule.OrderType)0);
            ModulePrint.ShowPrintPreview("ShopClass", "", retDataSet, "打印");
        }
    }
}
