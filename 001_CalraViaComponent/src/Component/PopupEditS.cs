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
    public class PopupEditS : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly DevExpress.XtraEditors.ButtonEdit buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
        private object resultValue = string.Empty;
        private string module;
        private string caption = string.Empty;
        private string keyName = string.Empty;
        private bool isUseRight = true;
        private bool isUseEditRight = false;
        private bool isExcludeShutout = false;
        private bool showFilterPanel = true;
        private ReportHelper.DataValueType dataValueType = ReportHelper.DataValueType.String;

        public event ReportEvents.ValueChangedEventHandler ValueChangedEvents;

        public PopupEditS()
        {
            buttonEdit1.Dock = DockStyle.Fill;
            buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            buttonEdit1.Properties.ReadOnly = true;
            buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit1_ButtonClick);
            this.Controls.Add(buttonEdit1);
            this.Size = new System.Drawing.Size(123, 21);
        }

        public string Module
        {
            get { return module; }
            set { module = value; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; }
        }

        public string KeyName
        {
            get { return keyName; }
            set { keyName = value; }
        }

        public ReportHelper.DataValueType DataValueType
        {
            get { return dataValueType; }
            set { dataValueType = value; }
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

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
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
