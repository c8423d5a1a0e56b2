using System;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Component
{
    /// <summary>
    /// Lines of one bill of the outlet discount report, read on load with the detail query
    /// "Rpt_DetailsZK" and (bill type, bill number, outlet, start date).
    /// </summary>
    public class Rpt_DetailsZK : DetailForm
    {
        private const string Module_Name = "Rpt_DetailsZK";

        public Rpt_DetailsZK()
            : base(null, null)
        {
        }

        /// <summary>Bill number.</summary>
        public string Num { get; set; }

        /// <summary>Outlet of the query.</summary>
        public string Customer_Id { get; set; }

        /// <summary>Start date of the query, as shown.</summary>
        public string Date { get; set; }

        /// <summary>Bill type (单据类型).</summary>
        public string sType { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                this.GridControl.DataSource = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { sType, Num, Customer_Id, Date });
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
