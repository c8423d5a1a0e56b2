/*
 * Splits the rows of two DataTables into two list boxes and moves row wrappers between them with
 * buttons or double-clicks. It also reorders the right-hand list. Nothing is written back to the
 * tables. Rows that are not items are set aside when the dialog opens. After the dialog closes,
 * the caller reads ChosenRows and AvailableRows, which rebuild row lists from the list boxes'
 * current contents.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace CalraVia.Component
{
    /// <summary>
    /// Dialog of PopupEditE: the offered output items on the left, the chosen ones on the right
    /// in output order. Group headings and the root row are not items; an item of a group shows
    /// as "group.caption".
    /// </summary>
    internal class FormOutItemSelect : DevExpress.XtraEditors.XtraForm
    {
        private readonly ListBox lstAvailable = new ListBox();
        private readonly ListBox lstChosen = new ListBox();
        /// <summary>
        /// Non-item rows from both input tables are kept apart, so AvailableRows hands them back
        /// unchanged whatever the user moves.
        /// </summary>
        private readonly List<DataRow> headings = new List<DataRow>();

        /// <summary>
        /// List-box entry that pairs a row with its display text, because the ListBox shows
        /// ToString.
        /// </summary>
        private class Item
        {
            public DataRow Row;
            public string Text;
            public override string ToString() { return Text; }
        }

        public FormOutItemSelect(DataTable available, DataTable chosen)
        {
            this.Size = new Size(560, 440);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            this.MinimizeBox = false;
            this.MaximizeBox = false;

            // Holds the IDs already on the right, compared as strings, so an item present in both
            // tables shows only once. For example, if chosen holds ID 5 and available holds IDs 4
            // and 5, the left list shows only 4.
            HashSet<string> chosenIds = new HashSet<string>();
            if (chosen != null)
            {
                foreach (DataRow dr in chosen.Rows)
                {
                    // A deleted row's fields cannot be read, so such rows are skipped before
                    // IsItem touches them.
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (IsItem(dr)) { lstChosen.Items.Add(MakeItem(dr)); chosenIds.Add(Convert.ToString(dr["ID"])); }
                    else headings.Add(dr);
                }
            }
            if (available != null)
            {
                foreach (DataRow dr in available.Rows)
                {
                    if (dr.RowState == DataRowState.Deleted) continue;
                    if (!IsItem(dr)) headings.Add(dr);
                    else if (!chosenIds.Contains(Convert.ToString(dr["ID"]))) lstAvailable.Items.Add(MakeItem(dr));
                }
            }

            // MultiExtended allows Shift and Ctrl selection, so the single-arrow buttons and a
            // double-click move every selected entry at once.
            lstAvailable.SelectionMode = lstChosen.SelectionMode = SelectionMode.MultiExtended;
            lstAvailable.Dock = lstChosen.Dock = DockStyle.Fill;
            lstAvailable.IntegralHeight = lstChosen.IntegralHeight = false;
            lstAvailable.DoubleClick += delegate { Move(lstAvailable, lstChosen, false); };
            lstChosen.DoubleClick += delegate { Move(lstChosen, lstAvailable, false); };

            FlowLayoutPanel moveButtons = new FlowLayoutPanel();
            moveButtons.FlowDirection = FlowDirection.TopDown;
            moveButtons.Dock = DockStyle.Fill;
            moveButtons.Padding = new Padding(0, 40, 0, 0);
            moveButtons.Controls.Add(MakeButton(">", delegate { Move(lstAvailable, lstChosen, false); }));
            moveButtons.Controls.Add(MakeButton(">>", delegate { Move(lstAvailable, lstChosen, true); }));
            moveButtons.Controls.Add(MakeButton("<", delegate { Move(lstChosen, lstAvailable, false); }));
            moveButtons.Controls.Add(MakeButton("<<", delegate { Move(lstChosen, lstAvailable, true); }));
            moveButtons.Controls.Add(MakeButton("↑", delegate { Shift(-1); }));
            moveButtons.Controls.Add(MakeButton("↓", delegate { Shift(1); }));

            TableLayoutPanel layout = new TableLayoutPanel();
            layout.Dock = DockStyle.Fill;
            // The two lists share the width equally around a 50-pixel button strip, with a
            // 20-pixel caption row above them.
            layout.ColumnCount = 3;
            layout.RowCount = 2;
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
            layout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            layout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            layout.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            layout.Controls.Add(new Label { Text = "未选项目", Dock = DockStyle.Fill }, 0, 0);
            layout.Controls.Add(new Label { Text = "已选项目", Dock = DockStyle.Fill }, 2, 0);
            layout.Controls.Add(lstAvailable, 0, 1);
            layout.Controls.Add(moveButtons, 1, 1);
            layout.Controls.Add(lstChosen, 2, 1);

            Button btnOK = new Button { Text = "确定", DialogResult = DialogResult.OK, Size = new Size(75, 25) };
            Button btnCancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Size = new Size(75, 25) };
            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Bottom;
            buttons.Height = 34;
            buttons.FlowDirection = FlowDirection.RightToLeft;
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnOK);

            this.Controls.Add(layout);
            this.Controls.Add(buttons);
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        /// <summary>The chosen item rows in output order.</summary>
        public List<DataRow> ChosenRows
        {
            get
            {
                // Rows come in the right list's current order as arranged by Shift, and newly
                // moved entries land at its end.
                List<DataRow> rows = new List<DataRow>();
                foreach (Item item in lstChosen.Items) rows.Add(item.Row);
                return rows;
            }
        }

        /// <summary>The heading rows and the items not chosen.</summary>
        public List<DataRow> AvailableRows
        {
            get
            {
                // Headings come first, then the unchosen items in the left list's order.
                List<DataRow> rows = new List<DataRow>(headings);
                foreach (Item item in lstAvailable.Items) rows.Add(item.Row);
                return rows;
            }
        }

        private static bool IsItem(DataRow dr)
        {
            // A row is an item when its table has no FieldName column or its FieldName is
            // non-empty. Convert.ToString turns DBNull into an empty string, so a null FieldName
            // also marks a heading.
            return !dr.Table.Columns.Contains("FieldName") || Convert.ToString(dr["FieldName"]).Length > 0;
        }

        private static Item MakeItem(DataRow dr)
        {
            // Without a ParentID column the parent is empty and the caption stands alone. For
            // example, ParentID "Qty" with FieldCaption "Total" gives "Qty.Total", while a
            // ParentID equal to OutItemRoot gives just "Total".
            string parent = dr.Table.Columns.Contains("ParentID") ? Convert.ToString(dr["ParentID"]) : string.Empty;
            string text = Convert.ToString(dr["FieldCaption"]);
            if (parent.Length > 0 && parent != CalraVia.Define.ConditionGeneric.OutItemRoot) text = parent + "." + text;
            return new Item { Row = dr, Text = text };
        }

        private static Button MakeButton(string text, EventHandler click)
        {
            Button b = new Button { Text = text, Size = new Size(40, 24) };
            b.Click += click;
            return b;
        }

        private static void Move(ListBox from, ListBox to, bool all)
        {
            // The entries are copied first because removing from a collection while enumerating it
            // breaks the enumeration. They are appended to the target in source order.
            List<object> items = new List<object>();
            if (all) foreach (object o in from.Items) items.Add(o);
            else foreach (object o in from.SelectedItems) items.Add(o);
            foreach (object o in items)
            {
                from.Items.Remove(o);
                to.Items.Add(o);
            }
        }

        private void Shift(int step)
        {
            // With several entries selected, SelectedIndex is the first of them, so only that one
            // moves.
            if (lstChosen.SelectedIndex < 0) return;
            int index = lstChosen.SelectedIndex;
            int target = index + step;
            // A step past either end is ignored. For example, index 0 with step -1 gives target -1
            // and nothing changes.
            if (target < 0 || target >= lstChosen.Items.Count) return;
            object item = lstChosen.Items[index];
            lstChosen.Items.RemoveAt(index);
            lstChosen.Items.Insert(target, item);
            // Reselecting only the moved entry makes it the one the next click shifts again.
            lstChosen.ClearSelected();
            lstChosen.SelectedIndex = target;
        }
    }
}
