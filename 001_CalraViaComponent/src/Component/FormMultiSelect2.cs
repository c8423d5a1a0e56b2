/*
 * Wraps one MultiSelect2 in a modal dialog with an OK/Cancel bar and passes the picker's settings
 * (module, extra condition, right and filter-panel switches) straight to it, so callers set them
 * on the form before showing it. When the dialog closes, the two tables behind the lists are
 * committed or rolled back according to DialogResult. SelectedDataTable then exposes the
 * right-hand table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVia.Component
{
    /// <summary>
    /// The dialog of a multi-pick field (PopupEditM2, PopupEditM3): the filter panel and the two
    /// lists of MultiSelect2. OK keeps the moves, any other close undoes them.
    /// </summary>
    public class FormMultiSelect2 : DevExpress.XtraEditors.XtraForm
    {
        private readonly MultiSelect2 multiSelect2 = new MultiSelect2();
        private readonly Button btnOK = new Button();
        private readonly Button btnCancel = new Button();

        public FormMultiSelect2()
        {
            this.Size = new Size(640, 460);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            btnOK.Text = "确定";
            btnCancel.Text = "取消";
            btnOK.DialogResult = DialogResult.OK;
            btnCancel.DialogResult = DialogResult.Cancel;
            btnOK.Size = btnCancel.Size = new Size(75, 25);

            // A right-to-left flow puts the first-added Cancel at the far right, with OK to its
            // left.
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            multiSelect2.Dock = DockStyle.Fill;
            // The Fill control is added before the bottom bar because WinForms docks the
            // last-added control first, so the bar takes its strip and the picker fills the rest.
            this.Controls.Add(multiSelect2);
            this.Controls.Add(buttons);
            // Enter presses OK and Esc presses Cancel, and because both buttons carry a
            // DialogResult, either one closes the modal dialog with that result.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Chains to the parameterless constructor so the layout exists before Module is passed on
        /// to the picker.
        /// </summary>
        public FormMultiSelect2(string module, string caption)
            : this()
        {
            this.Module = module;
            this.Text = caption;
        }

        public MultiSelect2 MultiSelect2
        {
            get { return multiSelect2; }
        }

        /// <summary>The chosen rows (null before the list was first loaded).</summary>
        public DataTable SelectedDataTable
        {
            get { return multiSelect2.MultiSelect.DataTable2; }
        }

        public string Module
        {
            get { return multiSelect2.Module; }
            set { multiSelect2.Module = value; }
        }

        public string ExtWhere
        {
            get { return multiSelect2.ExtWhere; }
            set { multiSelect2.ExtWhere = value; }
        }

        public bool IsUseRight
        {
            get { return multiSelect2.IsUseRight; }
            set { multiSelect2.IsUseRight = value; }
        }

        public bool IsUseEditRight
        {
            get { return multiSelect2.IsUseEditRight; }
            set { multiSelect2.IsUseEditRight = value; }
        }

        public bool IsExcludeShutout
        {
            get { return multiSelect2.IsExcludeShutout; }
            set { multiSelect2.IsExcludeShutout = value; }
        }

        public bool ShowFilterPanel
        {
            get { return multiSelect2.ShowFilterPanel; }
            set { multiSelect2.ShowFilterPanel = value; }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            DataTable dt1 = multiSelect2.MultiSelect.DataTable1;
            DataTable dt2 = multiSelect2.MultiSelect.DataTable2;
            // AcceptChanges makes the current contents of both tables the new baseline.
            // RejectChanges restores every row added, changed or removed since the last
            // AcceptChanges, so a cancelled or title-bar close leaves the lists as they were when
            // the dialog opened. Either table may still be null if nothing was loaded.
            if (this.DialogResult == DialogResult.OK)
            {
                if (dt1 != null) dt1.AcceptChanges();
                if (dt2 != null) dt2.AcceptChanges();
            }
            else
            {
                if (dt1 != null) dt1.RejectChanges();
                if (dt2 != null) dt2.RejectChanges();
            }
            // The base call raises FormClosed, so handlers already see the committed or
            // rolled-back tables.
            base.OnFormClosed(e);
        }
    }
}
