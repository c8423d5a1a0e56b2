// Stand-in for DevExpress.Utils and DevExpress.Data (appearance, format info, wait dialog, summary types),
// built on System.Windows.Forms / System.Drawing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
    /// <summary>
    /// Supplies the summary, alignment and format enums and small WinForms-based appearance,
    /// formatting and wait-window classes. AppearanceObject keeps colours, font and alignment and
    /// raises Changed whenever these, its Options flags or its TextOptions alignment change; owners
    /// then call ApplyTo to copy the set, opaque values onto a control. FormatInfo turns values
    /// into display text, and WaitDialogForm shows a top-most caption window from its constructor.
    /// </summary>
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
}

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum FormatType { None, Numeric, DateTime, Custom }

    public class AppearanceOptions
    {
        internal Action Changed;
        bool useBackColor, useForeColor, useFont, useTextOptions;
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(); } }
        public bool UseForeColor { get { return useForeColor; } set { useForeColor = value; Changed?.Invoke(); } }
        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; Changed?.Invoke(); } }
    }

    public class TextOptions
    {
        internal Action Changed;
        HorzAlignment h;
        VertAlignment v;
        public HorzAlignment HAlignment { get { return h; } set { h = value; Changed?.Invoke(); } }
        public VertAlignment VAlignment { get { return v; } set { v = value; Changed?.Invoke(); } }
        /// <summary>
        /// WordWrap only stores its value: it raises no Changed and nothing here reads it, whereas
        /// DevExpress wraps the drawn text when it is Wrap.
        /// </summary>
        public WordWrap WordWrap { get; set; }
    }

    public enum WordWrap { Default, Wrap, NoWrap }

    /// <summary>Colours/font/alignment of a control part; owners listen to Changed and apply the set values.</summary>
    public class AppearanceObject
    {
        Color backColor = Color.Empty, foreColor = Color.Empty;
        Font font;
        public event EventHandler Changed;
        public AppearanceObject()
        {
            Options = new AppearanceOptions { Changed = OnChanged };
            TextOptions = new TextOptions { Changed = OnChanged };
        }
        public Color BackColor { get { return backColor; } set { backColor = value; if (!value.IsEmpty) Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; if (!value.IsEmpty) Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get { return font; } set { font = value; if (value != null) Options.UseFont = true; OnChanged(); } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }

        internal ContentAlignment ToContentAlignment(ContentAlignment fallback)
        {
            if (TextOptions.HAlignment == HorzAlignment.Default) return fallback;
            int col = TextOptions.HAlignment == HorzAlignment.Center ? 1 : TextOptions.HAlignment == HorzAlignment.Far ? 2 : 0;
            int row = TextOptions.VAlignment == VertAlignment.Top ? 0 : TextOptions.VAlignment == VertAlignment.Bottom ? 2 : 1;
            return (ContentAlignment)(1 << (row * 4 + col));
        }

        internal void ApplyTo(Control c)
        {
            // A see-through back colour leaves the control's own (WinForms editors refuse transparency).
            if (!backColor.IsEmpty && Options.UseBackColor && backColor.A == 255) c.BackColor = backColor;
            if (!foreColor.IsEmpty && Options.UseForeColor) c.ForeColor = foreColor;
            if (font != null && Options.UseFont) c.Font = font;
        }
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    /// <summary>Display format of a value: FormatString is either a .NET format ("N2") or a composite one ("{0:N2}").</summary>
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; } = "";
        public string GetDisplayText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            string f = FormatString;
            if (FormatType == FormatType.None || string.IsNullOrEmpty(f)) return DefaultText(value);
            try
            {
                if (f.Contains("{0")) return string.Format(f, value);
                IFormattable fm = value as IFormattable;
                return fm != null ? fm.ToString(f, null) : value.ToString();
            }
            catch (FormatException)
            {
                return value.ToString();
            }
        }
        internal static string DefaultText(object value)
        {
            if (value == null || value == DBNull.Value) return "";
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd") : d.ToString("yyyy-MM-dd HH:mm:ss");
            }
            return value.ToString();
        }
    }

    /// <summary>A small borderless "please wait" window shown at once; Caption updates its text.</summary>
    public class WaitDialogForm : Form
    {
        readonly Label lblCaption = new Label();
        readonly Label lblTitle = new Label();
        public WaitDialogForm() : this("", "") { }
        public WaitDialogForm(string caption) : this(caption, "") { }
        public WaitDialogForm(string caption, Size size) : this(caption, "", size) { }
        public WaitDialogForm(string caption, string title) : this(caption, title, new Size(260, 60)) { }
        public WaitDialogForm(string caption, string title, Size size)
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            TopMost = true;
            ClientSize = size;
            lblTitle.Dock = DockStyle.Top;
            lblTitle.Height = 22;
            lblTitle.TextAlign = ContentAlignment.MiddleCenter;
            lblCaption.Dock = DockStyle.Fill;
            lblCaption.TextAlign = ContentAlignment.MiddleCenter;
            Controls.Add(lblCaption);
            Controls.Add(lblTitle);
            Caption = caption;
            Title = title;
            Show();
            Refresh();
        }
        public string Caption
        {
            get { return lblCaption.Text; }
            set { lblCaption.Text = string.IsNullOrEmpty(value) ? "Loading..." : value; if (Visible) Refresh(); }
        }
        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value ?? ""; Text = value ?? ""; }
        }
        public void SetCaption(string caption) { Caption = caption; }
    }
}
