using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Component
{
    /// <summary>
    /// Multi-pick field showing one column of the chosen rows: the button opens the two-list
    /// dialog on a picker module; ResultValue is the table of chosen rows, Text lists their
    /// column ShowColumnIndex.
    /// </summary>
    public class PopupEditM3 : PopupEditBase
    {
        private readonly FormMultiSelect2 popupForm = new FormMultiSelect2();
        private int showColumnIndex = 0;

        public PopupEditM3()
            : base(123, ReportHelper.DataValueType.DataTable)
        {
        }

        public string Module
        {
            get { return popupForm.Module; }
            set { popupForm.Module = value; }
        }

        public string ExtWhere
        {
            get { return popupForm.ExtWhere; }
            set { popupForm.ExtWhere = value; }
        }

        /// <summary>Column of the chosen rows shown in the text.</summary>
        public int ShowColumnIndex
        {
            get { return showColumnIndex; }
            set { showColumnIndex = value; }
        }

        public override string Text
        {
            get { return buttonEdit1.Text; }
            set { buttonEdit1.Text = value; }
        }

        /// <summary>The chosen rows, or null when nothing is chosen.</summary>
        public object ResultValue
        {
            get
            {
                DataTable dt = popupForm.SelectedDataTable;
                return dt == null || dt.Rows.Count == 0 ? null : dt;
            }
        }

        protected override void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(popupForm.Module)) return;
            popupForm.Text = caption;
            if (popupForm.MultiSelect2.MultiSelect.DataTable1 == null) popupForm.MultiSelect2.RefreshData(false);
            popupForm.ShowDialog(this.FindForm());

            StringBuilder sb = new StringBuilder();
            DataTable dt = popupForm.SelectedDataTable;
            if (dt != null)
            {
                int column = showColumnIndex < dt.Columns.Count ? showColumnIndex : 0;
                foreach (DataRow dr in dt.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (sb.Length > 0) sb.Append(",");
                    sb.Append(Convert.ToString(dr[column]).Trim());
                }
            }
            buttonEdit1.Text = sb.ToString();
        }
    }
}
