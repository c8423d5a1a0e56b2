// Stand-in for DevExpress.XtraEditors.Repository: the "Properties" objects of the editors. Each tells its owner
// editor (if any) when a setting changes so the editor can redraw itself.
using System;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Imitates the editors' properties objects. Once one is bound to an owner editor and is
    /// outside a BeginInit/EndInit block, it calls that editor's OnPropertiesChangedCore. This
    /// happens when a notifying setter runs, when its Appearance changes, or when a hooked button
    /// or item collection changes.
    /// </summary>
    public enum CalendarView { Default, Classic, Vista, TouchUI }

    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        int initCount;
        internal BaseEdit OwnerEdit;
        public event EventHandler Click;
        public event EventHandler EditValueChanged;
        public RepositoryItem()
        {
            Appearance.Changed += (s, e) => OnPropertiesChanged();
        }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        /// <summary>
        /// NullText and the other plain auto-properties in these classes never call
        /// OnPropertiesChanged, so changing them does not refresh an owner editor, whereas in the
        /// real library such settings do raise a properties change.
        /// </summary>
        public string NullText { get; set; } = "";
        public bool AutoHeight { get; set; } = true;
        public bool UseReadOnlyAppearance { get; set; } = true;
        public BaseEdit OwnerEditor { get { return OwnerEdit; } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0) initCount--; OnPropertiesChanged(); }
        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0 && OwnerEdit != null) OwnerEdit.OnPropertiesChangedCore();
        }
        internal void RaiseClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get; set; }
        public char PasswordChar { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed = OnPropertiesChanged; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) { ButtonClick?.Invoke(sender, e); }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ShowDropDown { get; set; } = true;
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed = OnPropertiesChanged; }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            DisplayFormat.FormatString = "yyyy-MM-dd";
            EditFormat.FormatType = FormatType.DateTime;
            EditFormat.FormatString = "yyyy-MM-dd";
        }
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public DefaultBoolean CalendarTimeEditing { get; set; } = DefaultBoolean.Default;
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public DefaultBoolean VistaDisplayMode { get; set; } = DefaultBoolean.Default;
        public bool ShowToday { get; set; } = true;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed = OnPropertiesChanged; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public char SeparatorChar { get; set; } = ',';
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AutoWidth { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed = OnPropertiesChanged; }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
    }
}
