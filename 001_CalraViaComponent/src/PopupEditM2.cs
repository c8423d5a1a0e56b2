/*
 * Shows a read-only button editor that summarises a multi-selection made in a FormMultiSelect2
 * dialog, and exposes that selection as a DataTable. Clicking the editor button copies this
 * control's settings into the dialog and shows it modally. ValueChange then writes the first
 * primary-key values into the text and raises ValueChangedEvents. Two flags tell programmatic text
 * writes apart from typing: textChangedFromSelect marks writes by the dialog round or the
 * DataTable2 setter, and isTextChanged records typing, which makes ResultValue build its result
 * from the typed text.
 */
using System;
using System.Windows.Forms;
using System.Data;

using CalraVia.Generic;
using CalraVia.Define;



namespace CalraVia.Component
{
    public partial class PopupEditM2 : DevExpress.XtraEditors.XtraUserControl, IControl
    {
        #region "events"
        /// <summary>
        /// Forwards this control's Validating event with the same CancelEventArgs, so a subscriber
        /// can cancel the loss of focus.
        /// </summary>
        public delegate void EditTextValidating(object sender, System.ComponentModel.CancelEventArgs e);
        public event EditTextValidating OnEditTextValidating;

        public delegate void EditKeyDown(object sender, System.Windows.Forms.KeyEventArgs e);
        public event EditKeyDown OnEditKeyDown;
        #endregion 

        private string module;
        /// <summary>
        /// True while the selection code rewrites the editor text, so buttonEdit1_TextChanged does
        /// not count that write as typing.
        /// </summary>
        private bool textChangedFromSelect = false;
        /// <summary>
        /// Set by typing and cleared before every selection refresh; while it is true, ResultValue
        /// uses the raw text.
        /// </summary>
        private bool isTextChanged = false;

        /// <summary>
        /// 擴展的SQL where條件
        /// </summary>
        private string _ExtWhere = string.Empty;

        /// <summary>
        /// 當前選定的項目
        /// </summary>
        private string _SelectedText = "";

        /// <summary>
        /// 是否启用权限
        /// </summary>
        private bool isUseRight = true;
        /// <summary>
        /// 是否启用编辑权限
        /// </summary>
        private bool isUseEditRight = false;
        /// <summary>
        /// 是否排除停用值
        /// </summary>
        private bool isExcludeShutout = false;
        /// <summary>
        /// 是否显示过滤器
        /// </summary>
        private bool showFilterPanel = true;
        /// <summary>
        /// 當前Form表格
        /// </summary>
        private FormMultiSelect2 popupForm = null;
        private string caption = "";
        private string keyName = "";
        private ReportHelper.DataValueType dataValueType = ReportHelper.DataValueType.dvtString;

        #region Property
        public string ExtWhere
        {
            get { return this._ExtWhere; }
            set { this._ExtWhere = value; }
        }
        public string EditText
        {
            get { return this.buttonEdit1.Text; }
            set { this.buttonEdit1.Text = value; }
        }
        public bool IsSelected
        {
            get
            {
                // False when there is no dialog, no selected table, or the selected table has no
                // rows.
                if (this.popupForm != null && popupForm.SelectedDataTable != null && popupForm.SelectedDataTable.Rows.Count > 0) return true;
                else return false;
            }
        }
        public string SelectedText
        {
            get { return this._SelectedText; }
        }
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
        public bool ReadOnly
        {
            get { return buttonEdit1.Properties.ReadOnly; }
            set { buttonEdit1.Properties.ReadOnly = value; }
        }

        public bool ShowFilterPanel
        {
            // Writes straight through to popupForm, which both constructors create; RefreshData
            // reads the dialog's value on the first data load.
            set { showFilterPanel = value; popupForm.ShowFilterPanel = value; }
            get { return showFilterPanel; }
        }
        public FormMultiSelect2 PopupForm
        {
            get { return popupForm; }
        }
        public string Module
        {
            get { return module; }
            set { module = value; }
        }
        public DataTable DataTable1
        {
            get { return popupForm.MultiSelect2.MultiSelect.DataTable1; }
            set { popupForm.MultiSelect2.MultiSelect.DataTable1 = value; }
        }
        public DataTable DataTable2
        {
            get { return popupForm.MultiSelect2.MultiSelect.DataTable2; }
            set
            {
                // Saves the flag and marks the coming write as programmatic, so assigning
                // DataTable2 refreshes the summary and raises ValueChangedEvents without counting
                // as typing. The flag is restored afterwards, so an enclosing dialog round keeps
                // its own value.
                popupForm.MultiSelect2.MultiSelect.DataTable2 = value;
                bool fromSelect = this.textChangedFromSelect;
                this.textChangedFromSelect = true;
                this.isTextChanged = false;
                ValueChange();
                this.textChangedFromSelect = fromSelect;
            }
        }
        #endregion

        #region Event
        public event CalraVia.Define.ReportEvents.ValueChangedEventHandler ValueChangedEvents;
        #endregion

        #region Construct func

        public PopupEditM2()
        {
            popupForm = new FormMultiSelect2();
            InitializeComponent();

            buttonEdit1.TextChanged += new EventHandler(this.buttonEdit1_TextChanged);

            initialize();
        }

        private void buttonEdit1_TextChanged(object sender, EventArgs e)
        {
            if (!this.textChangedFromSelect) {
                this.isTextChanged = true;
            }
        }

        public PopupEditM2(string module, string caption, string keyName)
        {
            Caption = caption;
            KeyName = keyName;
            Module = module;
            popupForm = new FormMultiSelect2(Module, Caption);
            InitializeComponent();

            initialize();
        }
        #endregion

        #region Method
        /// <summary>
        /// 触发选取值的变化
        /// </summary>
        private void ValueChange()
        {
            // Leaves the text unchanged and raises no event when the dialog, its selected table or
            // that table's primary key is missing.
            if (this.popupForm == null) return;
            DataTable dt = popupForm.SelectedDataTable;
            if (dt == null) return;

            string strValue = "";

            
            if (dt.PrimaryKey.Length <= 0) return;
            // Values are joined behind a leading comma, and the loop stops once the string reaches
            // 20 characters. Keys A01 to F06 build ",A01,B02,C03,D04,E05" (20 characters), so F06
            // becomes ",..." and the text reads "A01,B02,C03,D04,E05,...".
            foreach (DataRow dr in dt.Rows)
            {
                if (strValue.Length >= 20)
                {
                    strValue += ",...";
                    break;
                }
                strValue += "," + dr[dt.PrimaryKey[0].ToString()].ToString().Trim();
            }
            // An empty selection leaves an empty string, which clears the editor.
            if (strValue.Length >= 1) strValue = strValue.Substring(1);

            buttonEdit1.Text = strValue;
            this._SelectedText = strValue;

            // Both callers clear isTextChanged first, so ResultValue here returns the dialog's
            // selection.
            if (ValueChangedEvents != null) ValueChangedEvents(this, null, this.ResultValue);
        }

        private void initialize()
        {
        }

        #endregion


        #region Event

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {

            // Marks the whole dialog round as programmatic, so the summary that ValueChange writes
            // is not taken for typing.
            this.textChangedFromSelect = true;

            if (this.popupForm == null) this.popupForm = new FormMultiSelect2();
            this.popupForm.ExtWhere = ExtWhere;
            this.popupForm.IsUseRight = isUseRight;
            this.popupForm.IsUseEditRight = isUseEditRight;
            this.popupForm.IsExcludeShutout = isExcludeShutout;
            System.Data.PropertyCollection collection = ReportBusiness.GetStrings("Rpt_Generic");
            // Captions are localized only when the Rpt_Generic collection has entries.
            if (collection.Count >= 1)
            {
                this.popupForm.MultiSelect2.SelectFilter.Caption = Util.GetItem(collection, "Filter", "Filter");
                this.popupForm.MultiSelect2.MultiSelect.Caption2 = Util.GetItem(collection, "SelectedItem", "SelectedItem");
                this.popupForm.MultiSelect2.MultiSelect.Caption1 = Util.GetItem(collection, "UnselectedItem", "UnselectedItem");
            }
            this.popupForm.Module = module;
            this.popupForm.Text = caption;
            // Data is loaded only while the unselected list is still null, so later openings reuse
            // the loaded list.
            if (this.popupForm.MultiSelect2.MultiSelect.DataTable1 == null)
            {
                this.popupForm.MultiSelect2.RefreshData(this.popupForm.ShowFilterPanel);
            }

            // The dialog result is not checked, so the selection is read back however the dialog
            // closed.
            this.popupForm.ShowDialog();

            this.isTextChanged = false;
            this.ValueChange();

            this.textChangedFromSelect = false;
        }

        #endregion

        public string Caption
        {
            set { caption = value; }
            get { return caption; }
        }

        public Control GetControl()
        {
            return this;
        }

        public string KeyName
        {
            set { keyName = value; }
            get { return keyName; }
        }

        public ReportHelper.DataValueType DataValueType
        {
            set { dataValueType = value; }
            get { return dataValueType; }
        }


        public Object ResultValue
        {
            
            get {
                // Typed text takes precedence over the dialog selection. Whitespace-only text
                // gives null; other text runs the same dialog setup as the button click, including
                // a first data load, but never shows the dialog.
                if (this.isTextChanged) {
                    if (!string.IsNullOrEmpty(this.buttonEdit1.Text.Trim()))
                    {
                        if (this.popupForm == null) this.popupForm = new FormMultiSelect2();
                        this.popupForm.ExtWhere = ExtWhere;
                        this.popupForm.IsUseRight = isUseRight;
                        this.popupForm.IsUseEditRight = isUseEditRight;
                        this.popupForm.IsExcludeShutout = isExcludeShutout;
                        System.Data.PropertyCollection collection = ReportBusiness.GetStrings("Rpt_Generic");
                        if (collection.Count >= 1)
                        {
                            this.popupForm.MultiSelect2.SelectFilter.Caption = Util.GetItem(collection, "Filter", "Filter");
                            this.popupForm.MultiSelect2.MultiSelect.Caption2 = Util.GetItem(collection, "SelectedItem", "SelectedItem");
                            this.popupForm.MultiSelect2.MultiSelect.Caption1 = Util.GetItem(collection, "UnselectedItem", "UnselectedItem");
                        }
                        this.popupForm.Module = module;
                        this.popupForm.Text = caption;
                        if (this.popupForm.MultiSelect2.MultiSelect.DataTable1 == null)
                        {
                            this.popupForm.MultiSelect2.RefreshData(this.popupForm.ShowFilterPanel);
                        }

                        // Clone copies the selection's columns and primary key without its rows.
                        DataTable dt0 = popupForm.SelectedDataTable.Clone();
                        dt0.TableName = popupForm.SelectedDataTable.TableName;


                        // The whole text goes into one row: "A01" yields one row keyed A01, and
                        // "A01,B02" stays a single value. Without a primary key the text goes into
                        // column 0.
                        DataRow newRow = dt0.NewRow();
                        DataColumn[] primaryKeys = dt0.PrimaryKey;

                        if (primaryKeys.Length == 0)
                        {
                            newRow[0] = this.buttonEdit1.Text;
                        }
                        else
                        {
                            newRow[primaryKeys[0]] = this.buttonEdit1.Text;
                        }

                        dt0.Rows.Add(newRow);

                        return dt0;

                    }
                    else return null;
                }
                else {
                    // Without typing, the dialog's selected table is returned as is, or null when
                    // there is no dialog.
                    if (this.popupForm == null) return null; else return popupForm.SelectedDataTable;
                }
            }
        }

        #region Validating
        private void PopupEditM2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (OnEditTextValidating != null) OnEditTextValidating(sender, e);
        }
           
        #endregion


        #region IControl 成员


        public void SelectAll() {
            this.buttonEdit1.SelectAll();
        }



        #endregion

        /// <summary>
        /// Forwards key presses with buttonEdit1 as the sender.
        /// </summary>
        private void buttonEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (OnEditKeyDown != null) OnEditKeyDown(sender, e);
        }
    }
}
