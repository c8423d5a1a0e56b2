using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalraVia.Component;

namespace CalraVia.Generic
{
    /// <summary>
    /// Drill-down window of a report: the detail rows in a report grid; with a size table the
    /// size columns S1..Sn are titled from it.
    /// </summary>
    public class DetailForm : DevExpress.XtraEditors.XtraForm
    {
        private readonly GridControlEx grid = new GridControlEx();

        public DetailForm(DataTable data, DataTable sizeTable)
        {
            this.Text = "明细";
            this.Size = new Size(760, 480);
            this.StartPosition = FormStartPosition.CenterParent;
            this.ShowInTaskbar = false;
            grid.Dock = DockStyle.Fill;
            this.Controls.Add(grid);
            grid.SizeTable = sizeTable;
            grid.DataSource = data;
        }

        /// <summary>The grid showing the rows.</summary>
        public GridControlEx GridControl
        {
            get { return grid; }
        }
    }
}
