// Stand-in for the ERP platform's picker editors (Torvoza.Controls): a DevExpress ButtonEdit whose
// button opens a dialog listing master rows; the ticked rows become the choice, and text typed into
// the box (keys separated by commas) is a choice too. Written from the report screens' calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Torvoza.Controls
{
    /// <summary>Common part of the picker editors.</summary>
    public abstract class SelectButtonEdit : ButtonEdit
    {
        private readonly SelectProperties selectProperties;
        private FormMultiSelect formMultiSelect;
        private SelectDialog openDialog;

        protected SelectButtonEdit()
        {
            selectProperties = new SelectProperties(this);
            formMultiSelect = new FormMultiSelect();
            ButtonClick += (sender, e) => ShowSelectDialog();
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectProperties SelectProperties
        {
            get { return selectProperties; }
        }

        /// <summary>Title of the dialog.</summary>
        public string Caption { get; set; } = "";

        /// <summary>The dialog's settings (its filter controls).</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public FormMultiSelect FormMultiSelect
        {
            get { return formMultiSelect; }
        }

        /// <summary>Starts the dialog settings afresh.</summary>
        public void NewMultiFrom()
        {
            formMultiSelect = new FormMultiSelect();
        }

        /// <summary>The text that shows the current choice.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new string SelectedText
        {
            get { return selectProperties.DisplayText; }
        }

        /// <summary>Shows the current choice in the box.</summary>
        public void ResetDisplayText()
        {
            BoxText = selectProperties.DisplayText;
        }

        /// <summary>Text of the edit box.</summary>
        protected virtual string BoxText
        {
            get { return base.Text ?? ""; }
            set { base.Text = value; }
        }

        /// <summary>Whether a user may pick: read-only pickers don't open their dialog.</summary>
        protected virtual bool CanPick
        {
            get { return !Properties.ReadOnly; }
        }

        /// <summary>Text in the box that differs from the shown choice is taken as typed keys.</summary>
        internal void ApplyTypedText()
        {
            string text = BoxText.Trim();
            if (text == selectProperties.DisplayText) return;
            selectProperties.SetKeys(text.Split(new[] { ',', '，' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(s => s.Trim()));
        }

        internal virtual void OnDataSourceChanged()
        {
            if (openDialog != null && !openDialog.IsDisposed) openDialog.LoadRows();
        }

        /// <summary>Opens the dialog; OK makes the ticked rows the choice.</summary>
        public DialogResult ShowSelectDialog()
        {
            if (!CanPick) return DialogResult.None;
            // A click on the editor comes first, so screens that fill the list on Click do so now.
            OnClick(EventArgs.Empty);
            ApplyTypedText();
            selectProperties.EnsureDataSource();
            using (SelectDialog dialog = new SelectDialog(this))
            {
                openDialog = dialog;
                try
                {
                    DialogResult result = dialog.ShowDialog(FindForm());
                    if (result == DialogResult.OK)
                    {
                        selectProperties.SetKeys(dialog.CheckedKeys);
                        ResetDisplayText();
                        OnChoiceMade();
                    }
                    return result;
                }
                finally
                {
                    openDialog = null;
                }
            }
        }

        /// <summary>Called after the user confirmed a choice in the dialog.</summary>
        protected virtual void OnChoiceMade()
        {
        }
    }

    /// <summary>Settings of a picker's dialog: the filter controls it shows above the list.</summary>
    public class FormMultiSelect
    {
        private readonly FilterProperties filterProperties = new FilterProperties();

        public FilterProperties FilterProperties
        {
            get { return filterProperties; }
        }
    }

    public class FilterProperties
    {
        private readonly ArrayList alFilterControls = new ArrayList();

        /// <summary>DorvitecControl entries whose Control is shown in the dialog.</summary>
        public ArrayList AlFilterControls
        {
            get { return alFilterControls; }
        }
    }

    /// <summary>Holder of a filter control shown in a picker's dialog.</summary>
    public class DorvitecControl
    {
        public Control Control { get; set; }
    }

    /// <summary>Several rows can be chosen.</summary>
    public class ButtonEditMultiSelect : SelectButtonEdit
    {
    }

    /// <summary>Several rows can be ticked (the list is usually a small fixed set).</summary>
    public class ButtonEditCheckedMultiSelect : SelectButtonEdit
    {
    }

    /// <summary>One row can be chosen; SelectProperties.SelectedValue is its key.</summary>
    public class ButtonEditSingleSelect : SelectButtonEdit
    {
        public ButtonEditSingleSelect()
        {
            SelectProperties.IsSingleSelect = true;
        }
    }

    /// <summary>
    /// One row can be chosen; Value is its key. Text is the picker's caption (the box shows the
    /// chosen key).
    /// </summary>
    public class SelectControl : SelectButtonEdit
    {
        private string validatedValue = "";
        private bool modified;

        public SelectControl()
        {
            SelectProperties.IsSingleSelect = true;
            KeyPress += (sender, e) => modified = true;
            Validated += (sender, e) => validatedValue = Value;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string Value
        {
            get { return Torvoza.Core.ConvertService.ConvertToString(SelectProperties.SelectedValue); }
            set { SelectProperties.SelectedValue = value; }
        }

        public new string Text
        {
            get { return Caption; }
            set { Caption = value ?? ""; }
        }

        /// <summary>Whether the user changed the choice (typed or picked) since it was last validated.</summary>
        [Browsable(false)]
        public new bool IsModified
        {
            get { return modified; }
        }

        /// <summary>Whether the value differs from the one last validated.</summary>
        public bool IsValueChange()
        {
            bool changed = Value != validatedValue;
            modified = false;
            return changed;
        }

        protected override void OnChoiceMade()
        {
            modified = true;
        }

        public object CurrentRow { get; set; }

        public object DataSource
        {
            get { return SelectProperties.DataSource; }
            set { SelectProperties.DataSource = value as DataTable; }
        }

        public string Display { get; set; }

        public string DisplayMember { get; set; }

        public string ValueMember { get; set; }

        public string Separator { get; set; }
    }
}
