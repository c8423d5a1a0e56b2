using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Component
{
    /// <summary>
    /// The output-item picker of a report screen. DataTable1 holds the items the screen offers
    /// and DataTable2 the chosen ones (both in the OutItem layout); the button opens a dialog
    /// moving items between the two, and OK saves the choice for the operator and Module so the
    /// screen restores it next time.
    /// </summary>
    public class PopupEditE : PopupEditBase
    {
        private DataTable dataTable1;
        private DataTable dataTable2;
        private string module;

        public PopupEditE()
            : base(317, ReportHelper.DataValueType.DataTable)
        {
        }

        /// <summary>Key the choice is saved under (normally the screen's Module_Name).</summary>
        public string Module
        {
            get { return module; }
            set { module = value; }
        }

        /// <summary>Keeps the text box read-only; the button still opens the dialog.</summary>
        public bool ReadOnly
        {
            get { return buttonEdit1.Properties.ReadOnly; }
            set { buttonEdit1.Properties.ReadOnly = value; }
        }

        /// <summary>Items on offer (OutItem layout, including group heading rows).</summary>
        public DataTable DataTable1
        {
            get { return dataTable1; }
            set { dataTable1 = value; }
        }

        /// <summary>Chosen items, in output order.</summary>
        public DataTable DataTable2
        {
            get { return dataTable2; }
            set { dataTable2 = value; ShowChosen(); }
        }

        /// <summary>The chosen items (DataTable2), or null when none were ever set.</summary>
        public DataTable ResultValue
        {
            get { return dataTable2; }
        }

        private void ShowChosen()
        {
            StringBuilder sb = new StringBuilder();
            if (dataTable2 != null && dataTable2.Columns.Contains("FieldCaption"))
            {
                foreach (DataRow dr in dataTable2.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(dr["FieldCaption"]);
                }
            }
            buttonEdit1.Text = sb.ToString();
        }

        /// <summary>
        /// Opens the dialog; on OK the chosen list replaces DataTable2 in the dialog's order, the
        /// rest goes back to DataTable1, and the choice is saved for the operator and Module.
        /// </summary>
        protected override void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (dataTable1 == null && dataTable2 == null) return;
            DataTable schema = dataTable1 != null ? dataTable1 : dataTable2;
            if (!schema.Columns.Contains("ID") || !schema.Columns.Contains("FieldCaption")) return;

            using (FormOutItemSelect form = new FormOutItemSelect(dataTable1, dataTable2))
            {
                form.Text = caption;
                if (form.ShowDialog(this.FindForm()) != DialogResult.OK) return;

                DataTable chosen = schema.Clone();
                DataTable available = schema.Clone();
                foreach (DataRow dr in form.ChosenRows) chosen.ImportRow(dr);
                foreach (DataRow dr in form.AvailableRows) available.ImportRow(dr);
                chosen.AcceptChanges();
                available.AcceptChanges();
                dataTable1 = available;
                this.DataTable2 = chosen;
            }
            if (!string.IsNullOrEmpty(module))
            {
                try
                {
                    Torvoza.Fgs.Agent.Report.SaveOutItem(ReportHelper.Operator, module, dataTable2);
                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }
    }
}
