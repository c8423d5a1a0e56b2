using System;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Component
{
    /// <summary>
    /// The filter panel of a picker: one row per filter field, a caption label on the left.
    /// Without fields of its own it offers the keyword field. ValueChangedEvents is raised when
    /// the set of fields changes and once when the panel loads, so a listener can wire itself
    /// to every current field.
    /// </summary>
    public class SelectFilter : UserControl
    {
        private IControl[] filterControls = new IControl[0];
        private string caption = string.Empty;
        private float captionWidth = 70F;
        private float rowHeight = 32F;
        private ContentAlignment textAlign = ContentAlignment.MiddleLeft;

        public event ReportEvents.ValueChangedEventHandler ValueChangedEvents;

        public SelectFilter()
        {
            this.AutoScroll = true;
            SetFilterControls(null);
        }

        /// <summary>Title shown above the fields; empty shows none.</summary>
        public string Caption
        {
            get { return caption; }
            set { caption = value ?? string.Empty; LayoutFields(); }
        }

        public float CaptionWidth
        {
            get { return captionWidth; }
            set { captionWidth = value; LayoutFields(); }
        }

        public float RowHeight
        {
            get { return rowHeight; }
            set { rowHeight = value; LayoutFields(); }
        }

        public ContentAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; LayoutFields(); }
        }

        /// <summary>
        /// The filter fields; null gives the keyword field alone.
        /// </summary>
        public IControl[] FilterControls
        {
            get { return filterControls; }
            set
            {
                SetFilterControls(value);
                OnValueChanged();
            }
        }

        private void SetFilterControls(IControl[] value)
        {
            if (value == null || value.Length == 0) value = new IControl[] { new KeywordFilter() };
            filterControls = value;
            LayoutFields();
        }

        private void LayoutFields()
        {
            this.SuspendLayout();
            this.Controls.Clear();
            int top = 3;
            int height = Math.Max(20, (int)rowHeight);
            if (caption.Length > 0)
            {
                Label title = new Label();
                title.Text = caption;
                title.Location = new Point(3, top);
                title.Size = new Size(Math.Max(10, this.Width - 6), height);
                title.TextAlign = textAlign;
                this.Controls.Add(title);
                top += height;
            }
            foreach (IControl c in filterControls)
            {
                Label label = new Label();
                label.Text = c.Caption;
                label.TextAlign = textAlign;
                label.Location = new Point(3, top);
                label.Size = new Size((int)captionWidth, height);
                this.Controls.Add(label);

                Control field = c.GetControl();
                field.Location = new Point(6 + (int)captionWidth, top + Math.Max(0, (height - field.Height) / 2));
                field.Width = Math.Max(40, this.Width - (int)captionWidth - 12);
                field.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.Controls.Add(field);
                top += height;
            }
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            LayoutFields();
            OnValueChanged();
        }

        private void OnValueChanged()
        {
            if (ValueChangedEvents != null) ValueChangedEvents(this, null, filterControls);
        }
    }
}
