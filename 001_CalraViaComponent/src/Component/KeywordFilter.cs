using System;
using System.Windows.Forms;
using CalraVia.Define;
using CalraVia.Generic;

namespace CalraVia.Component
{
    /// <summary>
    /// The keyword field every picker's filter panel offers: its text is sent as the text filter
    /// "Keyword" and matches any column of the list. The value counts as changed when Enter is
    /// pressed or the field is left with a different text.
    /// </summary>
    public class KeywordFilter : TextBox, IControl
    {
        private string module = ReportBusiness.KeywordFilter;
        private string caption = "关键字";
        private ReportHelper.DataValueType dataValueType = ReportHelper.DataValueType.Text;
        private string lastText = string.Empty;

        public event ReportEvents.ValueChangedEventHandler ValueChangedEvents;

        public string Module
        {
            get { return module; }
            set { module = value; }
        }

        public string Caption
        {
            get { return caption; }
            set { caption = value; }
        }

        public ReportHelper.DataValueType DataValueType
        {
            get { return dataValueType; }
            set { dataValueType = value; }
        }

        public object ResultValue
        {
            get { return this.Text.Trim().Length == 0 ? null : this.Text.Trim(); }
        }

        public Control GetControl()
        {
            return this;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                RaiseChanged();
            }
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            if (this.Text.Trim() != lastText) RaiseChanged();
        }

        private void RaiseChanged()
        {
            string old = lastText;
            lastText = this.Text.Trim();
            if (ValueChangedEvents != null) ValueChangedEvents(this, old.Length == 0 ? null : old, this.ResultValue);
        }
    }
}
