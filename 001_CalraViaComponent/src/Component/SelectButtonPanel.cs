/*
 * Three buttons each apply a rule to the bool tick column of every row: set it to true, set it to
 * false, or flip it. A click does nothing unless DataTable and SelectedColumnName are both set and
 * the table has that column. When the Appearance object changes, its back colour is copied onto
 * the panel if UseBackColor is on. Captions come from the "Rpt_Generic" locale strings, with
 * built-in fallbacks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Generic;

namespace CalraVia.Component
{
    /// <summary>
    /// Buttons under a tick list (MultiSelect3): select all, select none and invert set the
    /// tick column SelectedColumnName of every row of DataTable.
    /// </summary>
    public class SelectButtonPanel : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly Button btnSelectAll = new Button();
        private readonly Button btnSelectNone = new Button();
        private readonly Button btnInvert = new Button();
        private readonly DevExpress.Utils.AppearanceObject appearance = new DevExpress.Utils.AppearanceObject();
        private DataTable dataTable;
        private string selectedColumnName;

        public SelectButtonPanel()
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Fill;
            buttons.AutoSize = true;
            // The inner panel is transparent so that the colour taken from Appearance shows
            // through behind the buttons.
            buttons.BackColor = Color.Transparent;
            foreach (Button button in new Button[] { btnSelectAll, btnSelectNone, btnInvert })
            {
                button.AutoSize = true;
                buttons.Controls.Add(button);
            }
            // Each button hands SetTicks a function that maps a row's old tick to its new one.
            btnSelectAll.Click += delegate { SetTicks(delegate (bool old) { return true; }); };
            btnSelectNone.Click += delegate { SetTicks(delegate (bool old) { return false; }); };
            btnInvert.Click += delegate { SetTicks(delegate (bool old) { return !old; }); };
            this.Controls.Add(buttons);
            // Only the back colour is taken from the appearance settings.
            appearance.Changed += delegate
            {
                if (appearance.Options.UseBackColor) this.BackColor = appearance.BackColor;
            };
            locale();
        }

        /// <summary>Colours of the panel.</summary>
        public DevExpress.Utils.AppearanceObject Appearance
        {
            get { return appearance; }
        }

        /// <summary>The rows the buttons tick.</summary>
        public DataTable DataTable
        {
            get { return dataTable; }
            set { dataTable = value; }
        }

        /// <summary>The bool column holding each row's tick.</summary>
        public string SelectedColumnName
        {
            get { return selectedColumnName; }
            set { selectedColumnName = value; }
        }

        /// <summary>Button captions from the "Rpt_Generic" locale strings.</summary>
        public void locale()
        {
            PropertyCollection pc = Util.GetLocaleStrings("Rpt_Generic");
            btnSelectAll.Text = Util.GetItem(pc, "SelectAll", "全选");
            btnSelectNone.Text = Util.GetItem(pc, "SelectNone", "全不选");
            btnInvert.Text = Util.GetItem(pc, "SelectInvert", "反选");
        }

        private void SetTicks(Func<bool, bool> tick)
        {
            // With no table, no column name, or a column the table lacks, the click does nothing.
            if (dataTable == null || string.IsNullOrEmpty(selectedColumnName) || !dataTable.Columns.Contains(selectedColumnName)) return;
            foreach (DataRow dr in dataTable.Rows)
            {
                // Deleted rows are skipped because reading their values throws.
                if (dr.RowState == DataRowState.Deleted) continue;
                object value = dr[selectedColumnName];
                // A DBNull tick counts as false, so invert turns it into true.
                bool old = value != DBNull.Value && Convert.ToBoolean(value);
                // Every current row gets a bool written back, even when the value stays the same.
                dr[selectedColumnName] = tick(old);
            }
        }
    }
}
