using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Component
{
    /// <summary>
    /// The shell the popup pickers share: a read-only button edit whose button opens the picker's dialog,
    /// with the dialog's Caption, the KeyName and the DataValueType of the result.
    /// </summary>
    public abstract class PopupEditBase : DevExpress.XtraEditors.XtraUserControl
    {
        protected readonly DevExpress.XtraEditors.ButtonEdit buttonEdit1 = new DevExpress.XtraEditors.ButtonEdit();
        protected string caption = string.Empty;
        private string keyName = string.Empty;
        private ReportHelper.DataValueType dataValueType;

        protected PopupEditBase(int width, ReportHelper.DataValueType dataValueType)
        {
            this.dataValueType = dataValueType;
            buttonEdit1.Dock = DockStyle.Fill;
            buttonEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton()});
            buttonEdit1.Properties.ReadOnly = true;
            buttonEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(buttonEdit1_ButtonClick);
            this.Controls.Add(buttonEdit1);
            this.Size = new System.Drawing.Size(width, 21);
        }

        /// <summary>Title of the dialog.</summary>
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

        /// <summary>Opens the picker's dialog.</summary>
        protected abstract void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e);
    }
}
