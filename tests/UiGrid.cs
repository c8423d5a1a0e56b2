/*
 * Imitates a user's double-click on one grid cell by raising the cell events of the DataGridView
 * inside the grid.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace CalraVia.Tests
{
    public static class UiGrid
    {
        /// <summary>Double-clicks a cell of a grid as a user does (mouse down, then double click on the cell).</summary>
        public static void DoubleClickCell(DevExpress.XtraGrid.GridControl grid, int row, string column)
        {
            DataGridView cells = grid.Controls.OfType<DataGridView>().First();
            // The column index comes from the DataGridView column whose Tag is the GridColumn with
            // the wanted FieldName.
            int col = cells.Columns.Cast<DataGridViewColumn>().First(c => c.Tag is DevExpress.XtraGrid.Columns.GridColumn && ((DevExpress.XtraGrid.Columns.GridColumn)c.Tag).FieldName == column).Index;
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            // The protected handlers are invoked by reflection: first a mouse-down with a left
            // single click at offset 5,5, then the double-click.
            typeof(DataGridView).GetMethod("OnCellMouseDown", flags).Invoke(cells, new object[] {
                new DataGridViewCellMouseEventArgs(col, row, 5, 5, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)) });
            typeof(DataGridView).GetMethod("OnCellDoubleClick", flags).Invoke(cells, new object[] { new DataGridViewCellEventArgs(col, row) });
        }
    }
}
