using System;
using System.Data;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Generic
{
    /// <summary>
    /// Lines of one retail bill (pickup bill of a VIP balance), read with the detail query
    /// "Rpt_CheckDetail" and the bill number.
    /// </summary>
    public class Rpt_CheckDetail : DetailForm
    {
        private const string Module_Name = "Rpt_CheckDetail";

        public Rpt_CheckDetail(string billNo)
            : base(null, null)
        {
            this.Text = "单据明细[" + billNo + "]";
            try
            {
                this.GridControl.DataSource = Torvoza.Fgs.Agent.Report.GetRptDetailData(Module_Name, new object[] { billNo });
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
