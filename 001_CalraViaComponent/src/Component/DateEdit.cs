using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace CalraVia.Component
{
    /// <summary>
    /// Date field with a check box: Checked tells whether the date takes part in the query
    /// (screens read Checked before they send Text), the date itself is a DevExpress date editor
    /// (Control) whose Properties, DateTime, EditValue and Text this control passes through.
    /// An unchecked field keeps its date but greys it out.
    /// </summary>
    public class DateEdit : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly CheckBox checkBox = new CheckBox();
        private readonly DevExpress.XtraEditors.DateEdit dateEdit = new DevExpress.XtraEditors.DateEdit();
        private BorderStyles borderStyle = BorderStyles.Default;

        /// <summary>Raised when the box is ticked or cleared.</summary>
        public event EventHandler CheckedChanged;

        public DateEdit()
        {
            checkBox.Dock = DockStyle.Left;
            checkBox.Width = 18;
            checkBox.Checked = true;
            checkBox.CheckedChanged += delegate (object sender, EventArgs e)
            {
                dateEdit.Enabled = checkBox.Checked;
                if (CheckedChanged != null) CheckedChanged(this, e);
            };
            dateEdit.Dock = DockStyle.Fill;
            dateEdit.DateTime = DateTime.Today;
            this.Controls.Add(dateEdit);
            this.Controls.Add(checkBox);
            this.Size = new Size(123, 21);
        }

        /// <summary>Whether the date applies.</summary>
        [DefaultValue(true)]
        public bool Checked
        {
            get { return checkBox.Checked; }
            set { checkBox.Checked = value; }
        }

        /// <summary>The date.</summary>
        public DateTime DateTime
        {
            get { return dateEdit.DateTime; }
            set { dateEdit.DateTime = value; }
        }

        /// <summary>The editor's value (a DateTime, or null when cleared).</summary>
        [Browsable(false)]
        public object EditValue
        {
            get { return dateEdit.EditValue; }
            set { dateEdit.EditValue = value; }
        }

        /// <summary>The date as the editor displays it.</summary>
        [Browsable(true)]
        public override string Text
        {
            get { return dateEdit.Text; }
            set { dateEdit.Text = value; }
        }

        /// <summary>Settings of the date editor (format, buttons, null input ...).</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItemDateEdit Properties
        {
            get { return dateEdit.Properties; }
        }

        /// <summary>Appearance of the date editor.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public AppearanceObject Appearance
        {
            get { return dateEdit.Properties.Appearance; }
        }

        /// <summary>Border kind of the date editor.</summary>
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; }
        }

        /// <summary>The inner DevExpress date editor.</summary>
        [Browsable(false)]
        public DevExpress.XtraEditors.DateEdit Control
        {
            get { return dateEdit; }
        }

        /// <summary>Focuses the date editor.</summary>
        public new bool Focus()
        {
            return dateEdit.Focus();
        }
    }
}
