// Stand-in for DevExpress.XtraEditors: forms, labels, buttons, panels and the data editors, built on the plain
// System.Windows.Forms controls (TextBox, CheckBox, RadioButton, MonthCalendar, ListBox, CheckedListBox), plus
// XtraMessageBox on MessageBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Rebuilds the editor controls on plain WinForms controls. Each BaseEdit creates its
    /// RepositoryItem through CreateRepositoryItem and keeps EditValue; value changes go through
    /// SetEditValue, which asks EditValueChanging, stores the value and calls OnEditValueChanged so
    /// subclasses redraw their inner controls. Text-based editors pass typed text back through
    /// OnTextEdited, and a syncing flag keeps their own display updates from counting as typing.
    /// ButtonEdit builds plain Buttons from Properties.Buttons, and PopupBaseEdit hosts whatever
    /// CreatePopupControl returns in a ToolStripDropDown. Appearance changes and EndInit reach
    /// editors through OnPropertiesChangedCore, whose reentry flag stops it recursing.
    /// </summary>
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public class XtraForm : Form
    {
    }

    public class XtraUserControl : UserControl
    {
    }

    /// <summary>Shows messages through MessageBox; when Handler is set (tests), it is called instead of any box.</summary>
    public static class XtraMessageBox
    {
        public static Func<string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> Handler;

        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return Show(null, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return Show(null, text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text) { return Show(owner, text, "", MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return Show(owner, text, caption, buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(owner, text, caption, buttons, icon, MessageBoxDefaultButton.Button1); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton)
        {
            if (Handler != null) return Handler(text, caption, buttons, icon);
            return owner != null ? MessageBox.Show(owner, text, caption, buttons, icon, defaultButton) : MessageBox.Show(text, caption, buttons, icon, defaultButton);
        }
    }

    public class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
        public LabelControl()
        {
            AutoSize = true;
            Appearance.Changed += (s, e) => ApplyAppearance();
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set
            {
                autoSizeMode = value;
                // Vertical turns AutoSize off here, so the label neither wraps nor grows; in
                // DevExpress, Vertical keeps the width and grows the height to fit the wrapped
                // text.
                AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
            }
        }
        /// <summary>
        /// Only stored: Label draws the text as plain text, whereas DevExpress reads HTML-like tags
        /// in the text when this is true.
        /// </summary>
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// Only stored, so no border is drawn, unlike DevExpress's LabelControl.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        void ApplyAppearance()
        {
            Appearance.ApplyTo(this);
            TextAlign = Appearance.ToContentAlignment(ContentAlignment.TopLeft);
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public BorderStyles ButtonStyle { get; set; }
        /// <summary>
        /// Only stored: the button still takes focus like any Button, while DevExpress keeps a
        /// SimpleButton with AllowFocus false from getting focus.
        /// </summary>
        public bool AllowFocus { get; set; } = true;
        /// <summary>Smallest size showing the caption (and image) with the usual padding.</summary>
        public Size CalcBestSize()
        {
            Size t = TextRenderer.MeasureText(Text ?? "", Font);
            int w = t.Width + 16, h = Math.Max(t.Height + 10, 23);
            if (Image != null) { w += Image.Width + 4; h = Math.Max(h, Image.Height + 6); }
            return new Size(w, h);
        }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        public PanelControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles borderStyle = BorderStyles.Default;
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with its Text drawn as a caption bar above the child controls.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            Padding = new Padding(2, 22, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// OnPaint never reads this, so the caption bar and the 22-pixel top padding stay when it
        /// is false; DevExpress hides the caption then.
        /// </summary>
        public bool ShowCaption { get; set; } = true;
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle cap = new Rectangle(0, 0, Width - 1, 20);
            using (Brush b = new SolidBrush(SystemColors.ControlLight)) e.Graphics.FillRectangle(b, cap);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, 20), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    /// <summary>
    /// Has no members here, so it shows no buttons; DevExpress's ControlNavigator shows navigation
    /// buttons for the control it is bound to.
    /// </summary>
    public class ControlNavigator : Control
    {
    }

    /// <summary>Base of the data editors: EditValue with Changing/Changed events, Properties, Appearance.</summary>
    public class BaseEdit : Control, ISupportInitialize
    {
        readonly RepositoryItem properties;
        object editValue;
        bool inPropertiesChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler EditValueChanged;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.OwnerEdit = this;
            Appearance.Changed += (s, e) => OnPropertiesChangedCore();
            SetStyle(ControlStyles.Selectable, true);
            Size = new Size(100, 21);
        }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        public RepositoryItem Properties { get { return properties; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// Only RadioGroup's painting reads this; TextEdit's inner box keeps its single border even
        /// for NoBorder, where DevExpress draws none.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public bool EnterMoveNextControl { get; set; }
        public bool IsModified { get; set; }
        /// <summary>
        /// Only stored: nothing is shown, while DevExpress shows an error icon with this text as
        /// its hint when it is set.
        /// </summary>
        public string ErrorText { get; set; }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, false); }
        }
        /// <summary>Changes the value (asking EditValueChanging first); fromUser marks the editor modified.</summary>
        protected bool SetEditValue(object value, bool fromUser)
        {
            if (Equals(editValue, value)) return true;
            ChangingEventArgs ce = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, ce);
            if (ce.Cancel) { OnEditValueChanged(); return false; }
            editValue = ce.NewValue;
            if (fromUser) IsModified = true;
            OnEditValueChanged();
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
            return true;
        }
        /// <summary>Shows the current EditValue in the inner controls.</summary>
        protected virtual void OnEditValueChanged() { }
        protected virtual void OnPropertiesChanged() { }
        internal void OnPropertiesChangedCore()
        {
            if (inPropertiesChanged) return;
            inPropertiesChanged = true;
            try
            {
                Appearance.ApplyTo(this);
                properties.Appearance.ApplyTo(this);
                OnPropertiesChanged();
            }
            finally { inPropertiesChanged = false; }
        }
        public virtual void BeginInit() { }
        public virtual void EndInit() { OnPropertiesChangedCore(); }
        public virtual void SelectAll() { }
        public virtual void Reset() { EditValue = null; }

        /// <summary>Hooks an inner control so its keys and clicks surface as this editor's events.</summary>
        protected void ForwardEvents(Control inner)
        {
            inner.KeyDown += (s, e) =>
            {
                OnKeyDown(e);
                if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && Parent != null)
                {
                    Parent.SelectNextControl(this, !e.Shift, true, true, true);
                    e.Handled = true;
                }
            };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
        }
    }

    /// <summary>A text box editor; EditValue is the text.</summary>
    public class TextEdit : BaseEdit
    {
        protected readonly TextBox textBox = new TextBox();
        bool syncing;
        public TextEdit()
        {
            textBox.Dock = DockStyle.Fill;
            textBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Controls.Add(textBox);
            ForwardEvents(textBox);
            textBox.TextChanged += (s, e) =>
            {
                if (!syncing) OnTextEdited();
                OnTextChanged(EventArgs.Empty);
            };
            textBox.Leave += (s, e) => OnInnerLeave();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        public override string Text
        {
            get { return textBox.Text; }
            set { SetDisplayText(value); OnTextEdited(); }
        }
        public string SelectedText { get { return textBox.SelectedText; } set { textBox.SelectedText = value; } }
        public int SelectionStart { get { return textBox.SelectionStart; } set { textBox.SelectionStart = value; } }
        public int SelectionLength { get { return textBox.SelectionLength; } set { textBox.SelectionLength = value; } }
        public override void SelectAll() { textBox.SelectAll(); }
        public void DeselectAll() { textBox.DeselectAll(); }
        public override void ResetText() { Text = ""; }
        /// <summary>Puts text in the box without treating it as typed by the user.</summary>
        protected void SetDisplayText(string text)
        {
            syncing = true;
            try { textBox.Text = text ?? ""; }
            finally { syncing = false; }
        }
        /// <summary>The user (or Text setter) changed the text: the text becomes the value.</summary>
        protected virtual void OnTextEdited() { SetEditValue(textBox.Text, true); }
        protected virtual void OnInnerLeave() { }
        protected override void OnEditValueChanged()
        {
            object v = EditValue;
            SetDisplayText(v == null ? "" : Properties.DisplayFormat.GetDisplayText(v));
        }
        protected override void OnPropertiesChanged()
        {
            textBox.ReadOnly = Properties.ReadOnly;
            if (Properties.MaxLength > 0) textBox.MaxLength = Properties.MaxLength;
            if (Properties.PasswordChar != '\0') textBox.PasswordChar = Properties.PasswordChar;
            Properties.Appearance.ApplyTo(textBox);
            Appearance.ApplyTo(textBox);
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (textBox.Visible) textBox.Focus(); }
    }

    /// <summary>A text box with buttons beside it (Properties.Buttons); a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel();
        EditorButton defaultButton;
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public ButtonEdit()
        {
            buttonPanel.Dock = DockStyle.Right;
            buttonPanel.Width = 20;
            Controls.Add(buttonPanel);
            buttonPanel.SendToBack();
            BuildButtons();
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected virtual ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Ellipsis; } }
        /// <summary>The buttons shown: Properties.Buttons, or one default button while that is empty.</summary>
        protected virtual IList<EditorButton> ShownButtons
        {
            get
            {
                if (Properties.Buttons.Count > 0) return Properties.Buttons.Cast<EditorButton>().ToList();
                if (defaultButton == null) defaultButton = new EditorButton(DefaultButtonKind);
                return new[] { defaultButton };
            }
        }
        void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            int x = 0;
            foreach (EditorButton eb in ShownButtons)
            {
                if (!eb.Visible) continue;
                Button b = new Button();
                b.Text = eb.GlyphText;
                b.Font = new Font(Font.FontFamily, 7f);
                b.FlatStyle = FlatStyle.Standard;
                b.Enabled = eb.Enabled;
                b.TabStop = false;
                b.Width = eb.Width > 0 ? eb.Width : Math.Max(20, TextRenderer.MeasureText(b.Text, b.Font).Width + 8);
                b.Left = x;
                b.Dock = DockStyle.None;
                b.Height = Math.Max(Height, 20);
                x += b.Width;
                EditorButton target = eb;
                b.Click += (s, e) => PerformClick(target);
                buttonPanel.Controls.Add(b);
            }
            buttonPanel.Width = Math.Max(x, 0);
            buttonPanel.Visible = x > 0;
        }
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            foreach (Control c in buttonPanel.Controls) c.Height = Height;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            textBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor) textBox.ReadOnly = true;
            BuildButtons();
        }
        /// <summary>Acts as if the given button had been clicked.</summary>
        public void PerformClick(EditorButton button)
        {
            if (!Enabled) return;
            OnClickButton(button);
        }
        protected virtual void OnClickButton(EditorButton button)
        {
            ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
    }

    /// <summary>A button editor whose drop-down button (or click on a locked text) opens a popup.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown popup;
        public event EventHandler Popup;
        public event EventHandler Closed;
        public PopupBaseEdit()
        {
            textBox.Click += (s, e) => { if (Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly) ShowPopup(); };
            textBox.KeyDown += (s, e) => { if (e.Alt && e.KeyCode == Keys.Down || e.KeyCode == Keys.F4) ShowPopup(); };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }
        public bool IsPopupOpen { get { return popup != null && popup.Visible; } }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
        }
        protected virtual Control CreatePopupControl() { return null; }
        public virtual void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            Control content = CreatePopupControl();
            if (content == null) return;
            ClosePopup();
            popup = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty, Margin = Padding.Empty };
            ToolStripControlHost host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = content.Size };
            popup.Items.Add(host);
            popup.Size = content.Size;
            popup.Closed += (s, e) => { OnPopupClosed(); Closed?.Invoke(this, EventArgs.Empty); };
            Popup?.Invoke(this, EventArgs.Empty);
            popup.Show(this, new Point(0, Height));
            content.Focus();
        }
        public void ClosePopup()
        {
            ToolStripDropDown p = popup;
            popup = null;
            if (p != null && p.Visible) p.Close();
        }
        protected virtual void OnPopupClosed() { }
    }

    /// <summary>Text box with a drop-down list of Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit()
        {
            textBox.KeyDown += (s, e) =>
            {
                if (e.Alt || Properties.ReadOnly || Properties.Items.Count == 0) return;
                if (e.KeyCode == Keys.Down && SelectedIndex < Properties.Items.Count - 1) { SelectByUser(SelectedIndex + 1); e.Handled = true; }
                else if (e.KeyCode == Keys.Up && SelectedIndex > 0) { SelectByUser(SelectedIndex - 1); e.Handled = true; }
            };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        public object SelectedItem { get { return SelectedIndex >= 0 ? Properties.Items[SelectedIndex] : null; } set { EditValue = value; } }
        void SelectByUser(int index)
        {
            if (SetEditValue(Properties.Items[index], true)) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int old = SelectedIndex;
                base.EditValue = value;
                if (old != SelectedIndex) { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
            }
        }
        protected override void OnTextEdited()
        {
            string t = textBox.Text;
            foreach (object o in Properties.Items)
                if (Convert.ToString(o) == t) { SetEditValue(o, true); return; }
            SetEditValue(t, true);
        }
        protected override void OnEditValueChanged()
        {
            object v = EditValue;
            SetDisplayText(v == null ? "" : Convert.ToString(v));
        }
        protected override Control CreatePopupControl()
        {
            ListBox lb = new ListBox { IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (object o in Properties.Items) lb.Items.Add(o);
            lb.Size = new Size(Math.Max(Width, 60), Math.Min(Math.Max(Properties.Items.Count, 1), Properties.DropDownRows) * lb.ItemHeight + 4);
            lb.SelectedIndex = SelectedIndex;
            lb.MouseClick += (s, e) => { int i = lb.IndexFromPoint(e.Location); if (i >= 0) { SelectByUser(i); ClosePopup(); } };
            lb.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && lb.SelectedIndex >= 0) { SelectByUser(lb.SelectedIndex); ClosePopup(); } };
            return lb;
        }
    }

    /// <summary>Date editor: EditValue is a DateTime or null (cleared); a calendar drops down.</summary>
    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        public event EventHandler DateTimeChanged;
        public DateTime DateTime
        {
            get { object v = EditValue; return v is DateTime ? (DateTime)v : DateTime.MinValue; }
            set { EditValue = value; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = Normalize(value); }
        }
        object Normalize(object value)
        {
            if (value == null || value == DBNull.Value) return null;
            if (value is DateTime) return value;
            string s = Convert.ToString(value).Trim();
            if (s.Length == 0) return null;
            DateTime d;
            return TryParse(s, out d) ? d : null;
        }
        bool TryParse(string s, out DateTime d)
        {
            string[] formats = { DisplayFormatString, Properties.EditFormat.FormatString, Properties.Mask.EditMask, "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy/M/d", "yyyyMMdd" };
            foreach (string f in formats)
                if (!string.IsNullOrEmpty(f) && DateTime.TryParseExact(s, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return true;
            return DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }
        string DisplayFormatString
        {
            get
            {
                string f = Properties.DisplayFormat.FormatString;
                // An empty or "d" display format becomes the edit mask or yyyy-MM-dd here, whereas
                // DevExpress formats "d" as the current culture's short date.
                if (string.IsNullOrEmpty(f) || f == "d") f = !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.EditMask != "d" ? Properties.Mask.EditMask : "yyyy-MM-dd";
                return f;
            }
        }
        public override string Text
        {
            get { return base.Text; }
            set { EditValue = value; }
        }
        protected override void OnEditValueChanged()
        {
            object v = EditValue;
            string f = DisplayFormatString;
            SetDisplayText(v is DateTime ? (f.Contains("{0") ? string.Format(f, v) : ((DateTime)v).ToString(f)) : "");
            DateTimeChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Typed text is taken when the editor is left: empty clears the value, a date sets it.</summary>
        protected override void OnTextEdited()
        {
            if (textBox.Text.Trim().Length == 0) SetEditValue(null, true);
        }
        protected override void OnInnerLeave()
        {
            DateTime d;
            string s = textBox.Text.Trim();
            if (s.Length == 0) SetEditValue(null, true);
            else if (TryParse(s, out d)) SetEditValue(d, true);
            else OnEditValueChanged();
        }
        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Delete || button.Kind == ButtonPredefines.Clear) SetEditValue(null, true);
        }
        protected override Control CreatePopupControl()
        {
            MonthCalendar mc = new MonthCalendar { MaxSelectionCount = 1, ShowToday = Properties.ShowToday };
            if (EditValue is DateTime) mc.SetDate(DateTime);
            mc.DateSelected += (s, e) =>
            {
                DateTime old = DateTime;
                DateTime d = e.Start.Date;
                if (EditValue is DateTime) d = d.Add(old.TimeOfDay);
                SetEditValue(d, true);
                ClosePopup();
            };
            mc.Size = mc.PreferredSize;
            return mc;
        }
    }

    /// <summary>
    /// Inherits a CreatePopupControl that returns null, so ShowPopup opens nothing here; DevExpress
    /// opens the PopupContainerControl set in Properties.PopupControl.
    /// </summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
    }

    /// <summary>Drop-down list of check boxes; EditValue is the checked values joined by SeparatorChar.</summary>
    public class CheckedComboBoxEdit : PopupContainerEdit
    {
        bool syncing;
        public CheckedComboBoxEdit() { Properties.TextEditStyle = TextEditStyles.DisableTextEditor; }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (!syncing) ItemsToValue();
        }
        void ItemsToValue()
        {
            List<string> values = new List<string>();
            foreach (CheckedListBoxItem i in Properties.Items)
                if (i.CheckState == CheckState.Checked) values.Add(Convert.ToString(i.Value));
            syncing = true;
            try { SetEditValue(string.Join(Properties.SeparatorChar.ToString(), values.ToArray()), true); }
            finally { syncing = false; }
        }
        protected override void OnEditValueChanged()
        {
            if (!syncing)
            {
                syncing = true;
                try
                {
                    string[] parts = Convert.ToString(EditValue ?? "").Split(Properties.SeparatorChar).Select(p => p.Trim()).ToArray();
                    foreach (CheckedListBoxItem i in Properties.Items)
                        i.CheckState = parts.Contains(Convert.ToString(i.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked;
                }
                finally { syncing = false; }
            }
            List<string> texts = new List<string>();
            foreach (CheckedListBoxItem i in Properties.Items)
                if (i.CheckState == CheckState.Checked) texts.Add(i.ToString());
            SetDisplayText(string.Join(Properties.SeparatorChar + " ", texts.ToArray()));
        }
        protected override void OnTextEdited() { }
        public void CheckAll() { foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Checked; }
        protected override Control CreatePopupControl()
        {
            CheckedListBox lb = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            foreach (CheckedListBoxItem i in Properties.Items) lb.Items.Add(i, i.CheckState);
            lb.Size = new Size(Math.Max(Width, 80), Math.Min(Math.Max(Properties.Items.Count, 1), 10) * lb.ItemHeight + 6);
            lb.ItemCheck += (s, e) => ((CheckedListBoxItem)lb.Items[e.Index]).CheckState = e.NewValue;
            return lb;
        }
    }

    /// <summary>Numeric editor with up/down buttons; Value is a decimal kept within MinValue..MaxValue.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit()
        {
            base.EditValue = 0m;
            textBox.Text = "0";
            textBox.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Up) { Step(1); e.Handled = true; }
                else if (e.KeyCode == Keys.Down) { Step(-1); e.Handled = true; }
            };
        }
        readonly EditorButton[] spinButtons = { new EditorButton(ButtonPredefines.SpinUp), new EditorButton(ButtonPredefines.SpinDown) };
        protected override IList<EditorButton> ShownButtons { get { return spinButtons; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        public event EventHandler ValueChanged;
        public decimal Value
        {
            get { object v = EditValue; try { return v == null || v == DBNull.Value || "".Equals(v) ? 0m : Convert.ToDecimal(v); } catch (FormatException) { return 0m; } }
            set { EditValue = value; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value == DBNull.Value ? 0m : Clamp(Convert.ToDecimal(value)); }
        }
        decimal Clamp(decimal v)
        {
            RepositoryItemSpinEdit p = Properties;
            if (p.MaxValue > p.MinValue) v = Math.Max(p.MinValue, Math.Min(p.MaxValue, v));
            if (!p.IsFloatValue) v = Math.Truncate(v);
            return v;
        }
        void Step(int dir)
        {
            if (Properties.ReadOnly || !Enabled) return;
            SetEditValue(Clamp(Value + dir * Properties.Increment), true);
        }
        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.Up || button.Kind == ButtonPredefines.Plus) Step(1);
            else if (button.Kind == ButtonPredefines.SpinDown || button.Kind == ButtonPredefines.Down || button.Kind == ButtonPredefines.Minus) Step(-1);
            base.OnClickButton(button);
        }
        protected override void OnTextEdited()
        {
            decimal d;
            string s = textBox.Text.Trim();
            if (s.Length == 0) return;
            if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d) || decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                SetEditValue(d, true);
        }
        protected override void OnInnerLeave()
        {
            SetEditValue(Clamp(Value), true);
            base.OnEditValueChanged();
        }
        protected override void OnEditValueChanged()
        {
            if (!textBox.Focused) base.OnEditValueChanged();
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A check box; EditValue is the Checked state (bool).</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox checkBox = new CheckBox();
        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
        public CheckEdit()
        {
            checkBox.Dock = DockStyle.Fill;
            checkBox.AutoSize = false;
            Controls.Add(checkBox);
            ForwardEvents(checkBox);
            base.EditValue = false;
            checkBox.CheckStateChanged += (s, e) =>
            {
                if (checkBox.CheckState == CheckState.Indeterminate) SetEditValue(null, true);
                else SetEditValue(checkBox.Checked, true);
            };
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        public bool Checked
        {
            get { return checkBox.Checked; }
            set { EditValue = value; }
        }
        public CheckState CheckState
        {
            get { return checkBox.CheckState; }
            set { EditValue = value == CheckState.Indeterminate ? null : value == CheckState.Checked; }
        }
        public override string Text
        {
            get { return Properties.Caption; }
            set { Properties.Caption = value; }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value is string) value = ((string)value).Trim().ToLower() == "true" || (string)value == "1";
                else if (value != null && !(value is bool) && value != DBNull.Value) value = Convert.ToDecimal(value) != 0;
                else if (value == DBNull.Value) value = null;
                base.EditValue = value;
            }
        }
        protected override void OnEditValueChanged()
        {
            bool oldChecked = checkBox.Checked;
            CheckState oldState = checkBox.CheckState;
            object v = EditValue;
            CheckState st = v == null ? CheckState.Indeterminate : ((bool)v ? CheckState.Checked : CheckState.Unchecked);
            if (checkBox.CheckState != st) checkBox.CheckState = st;
            if (oldChecked != checkBox.Checked) CheckedChanged?.Invoke(this, EventArgs.Empty);
            if (oldState != checkBox.CheckState) CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnPropertiesChanged()
        {
            checkBox.Text = Properties.Caption;
            checkBox.AutoCheck = !Properties.ReadOnly;
            base.OnTextChanged(EventArgs.Empty);
        }
    }

    /// <summary>Radio buttons from Properties.Items laid out in Columns; SelectedIndex and EditValue (item Value).</summary>
    public class RadioGroup : BaseEdit
    {
        readonly List<RadioButton> buttons = new List<RadioButton>();
        int explicitIndex = -1;
        public event EventHandler SelectedIndexChanged;
        public RadioGroup() { Size = new Size(100, 96); BuildButtons(); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        public int SelectedIndex
        {
            get
            {
                if (explicitIndex >= 0 && explicitIndex < Properties.Items.Count && Equals(Properties.Items[explicitIndex].Value, EditValue)) return explicitIndex;
                return Properties.Items.GetItemIndexByValue(EditValue);
            }
            set
            {
                if (value < 0 || value >= Properties.Items.Count) { explicitIndex = -1; EditValue = null; return; }
                SelectIndex(value, false);
            }
        }
        void SelectIndex(int index, bool fromUser)
        {
            int old = SelectedIndex;
            int oldExplicit = explicitIndex;
            explicitIndex = index;
            if (!SetEditValue(Properties.Items[index].Value, fromUser)) { explicitIndex = oldExplicit; return; }
            if (old != SelectedIndex) { UpdateChecks(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); }
        }
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                int old = SelectedIndex;
                explicitIndex = -1;
                base.EditValue = value;
                UpdateChecks();
                if (old != SelectedIndex) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        protected override void OnEditValueChanged() { UpdateChecks(); }
        void UpdateChecks()
        {
            int sel = SelectedIndex;
            for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel;
        }
        protected override void OnPropertiesChanged() { BuildButtons(); }
        protected override void OnResize(EventArgs e) { base.OnResize(e); LayoutButtons(); }
        void BuildButtons()
        {
            SuspendLayout();
            foreach (RadioButton b in buttons) { Controls.Remove(b); b.Dispose(); }
            buttons.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                RadioGroupItem item = Properties.Items[i];
                RadioButton rb = new RadioButton { Text = item.Description, Enabled = item.Enabled, AutoCheck = false, TabStop = i == 0 };
                int index = i;
                rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectIndex(index, true); OnClick(e); };
                rb.KeyDown += (s, e) => OnKeyDown(e);
                buttons.Add(rb);
                Controls.Add(rb);
            }
            LayoutButtons();
            ResumeLayout();
            UpdateChecks();
        }
        void LayoutButtons()
        {
            int n = buttons.Count;
            if (n == 0) return;
            int cols = Properties.Columns;
            if (cols <= 0)
            {
                int rows = Math.Max(1, Math.Min(n, (Height - 4) / 20));
                cols = (n + rows - 1) / rows;
            }
            int rowsCount = (n + cols - 1) / cols;
            int cw = Math.Max(20, (Width - 4) / cols), rh = Math.Max(16, (Height - 4) / rowsCount);
            for (int i = 0; i < n; i++)
                buttons[i].Bounds = new Rectangle(2 + (i % cols) * cw, 2 + (i / cols) * rh, cw, Math.Min(rh, 24));
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (BorderStyle != BorderStyles.NoBorder) e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        }
    }
}
