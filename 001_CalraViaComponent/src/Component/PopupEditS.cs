using System;
using System.Data;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Component
{
    /// <summary>
    /// Single-pick field: the button lists the rows of a picker module (Company, CostAccount,
    /// Customer ...) and ResultValue becomes the key (first column) of the row taken.
    /// </summary>
    public class PopupEditS : PopupEditBase
    {
        private object resultValue = string.Empty;
        private string module;
        private bool isUseRight = true;
        private bool isUseEditRight = false;
        private bool isExcludeShutout = false;
        private bool showFilterPanel = true;

        public event ReportEvents.ValueChangedEventHandler ValueChangedEvents;

        public PopupEditS()
            : base(123, ReportHelper.DataValueType.String)
        {
        }

        public string Module
        {
            get { return module; }
            set { module = value; }
        }

        public bool ReadOnly
        {
            get { return buttonEdit1.Properties.ReadOnly; }
            set { buttonEdit1.Properties.ReadOnly = value; }
        }

        /// <summary>Lists only the rows the operator may see (ReportBusiness.GetReportDataSet).</summary>
        public bool IsUseRight
        {
            get { return isUseRight; }
            set { isUseRight = value; }
        }

        public bool IsUseEditRight
        {
            get { return isUseEditRight; }
            set { isUseEditRight = value; }
        }

        public bool IsExcludeShutout
        {
            get { return isExcludeShutout; }
            set { isExcludeShutout = value; }
        }

        /// <summary>Shows the keyword field in the dialog.</summary>
        public bool ShowFilterPanel
        {
            get { return showFilterPanel; }
            set { showFilterPanel = value; }
        }

        /// <summary>
        /// Key of the row taken ("" when none). Setting it shows the value and raises
        /// ValueChangedEvents when it differs.
        /// </summary>
        public object ResultValue
        {
            get { return resultValue; }
            set { SetValue(value); }
        }

        private void SetValue(object value)
        {
            object old = resultValue;
            resultValue = value ?? string.Empty;
            buttonEdit1.Text = Convert.ToString(resultValue);
            if (!object.Equals(Convert.ToString(old), Convert.ToString(resultValue)) && ValueChangedEvents != null)
                ValueChangedEvents(this, old, resultValue);
        }

        protected override void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (string.IsNullOrEmpty(module)) return;
            using (FormSingleSelect form = new FormSingleSelect(module, isUseRight, showFilterPanel, string.Empty))
            {
                form.Text = caption;
                if (form.ShowDialog(this.FindForm()) != DialogResult.OK || form.SelectedRow == null) return;
                SetValue(Convert.ToString(form.SelectedRow[0]).Trim());
            }
        }
    }
}
