using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace CalraVia.Warehouse
{
    /// <summary>
    /// 明细: the drill-down form of the report screens. The caller sets Title (the caption),
    /// DetailMemo (the line above the grid), the header lines of an export
    /// (dorvitecGridControl1.XlsHeader) and DataSource, then shows it with ShowDialog.
    /// A double click on a row raises DetailDoubleClick with the grid's view as sender.
    /// </summary>
    public class Rpt_Detail : XtraForm
    {
        /// <summary>
        /// Handler of DetailDoubleClick; the sender is the banded grid view of the detail grid.
        /// </summary>
        public delegate void DetailClickHandle(object sender, EventArgs e);

        /// <summary>Raised when the user double-clicks a row of the detail grid.</summary>
        public event DetailClickHandle DetailDoubleClick;

        public DorvitecControls.DorvitecGridControl dorvitecGridControl1;
        private LabelControl lblMemo;
        private SimpleButton btnExport;
        private SimpleButton btnClose;
        private PanelControl panelTop;

        public Rpt_Detail()
        {
            InitializeComponent();
            // Exporting follows the same right as the export button of the report screens.
            this.btnExport.Visible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");
            this.dorvitecGridControl1.GridView.DoubleClick += new EventHandler(GridView_DoubleClick);
        }

        /// <summary>Rows shown in the grid.</summary>
        public DataTable DataSource
        {
            get { return this.dorvitecGridControl1.DataSource; }
            set { this.dorvitecGridControl1.DataSource = value; }
        }

        /// <summary>Text shown above the grid.</summary>
        public string DetailMemo
        {
            get { return this.lblMemo.Text; }
            set { this.lblMemo.Text = value; }
        }

        /// <summary>Caption of the form.</summary>
        public string Title
        {
            get { return this.Text; }
            set { this.Text = value; }
        }

        private void GridView_DoubleClick(object sender, EventArgs e)
        {
            if (DetailDoubleClick != null)
                DetailDoubleClick(this.dorvitecGridControl1.GridView, e);
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            DataTable data = this.dorvitecGridControl1.DataSource;
            if (data == null || data.Rows.Count == 0) return;
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = this.Text + ".xls";
                dialog.DefaultExt = "xls";
                dialog.Filter = "Excel (*.xls)|*.xls";
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                try
                {
                    this.dorvitecGridControl1.ExportToXls(dialog.FileName);
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(ex.Message, CalraVia.Define.ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.panelTop = new PanelControl();
            this.lblMemo = new LabelControl();
            this.btnExport = new SimpleButton();
            this.btnClose = new SimpleButton();
            this.dorvitecGridControl1 = new DorvitecControls.DorvitecGridControl();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            //
            // panelTop
            //
            this.panelTop.Controls.Add(this.lblMemo);
            this.panelTop.Controls.Add(this.btnExport);
            this.panelTop.Controls.Add(this.btnClose);
            this.panelTop.Dock = DockStyle.Top;
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(784, 36);
            //
            // lblMemo
            //
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(8, 11);
            this.lblMemo.Name = "lblMemo";
            //
            // btnExport
            //
            this.btnExport.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExport.Location = new System.Drawing.Point(616, 6);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 24);
            this.btnExport.Text = "导出";
            this.btnExport.Click += new EventHandler(this.btnExport_Click);
            //
            // btnClose
            //
            this.btnClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnClose.Location = new System.Drawing.Point(700, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 24);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            //
            // dorvitecGridControl1
            //
            this.dorvitecGridControl1.Dock = DockStyle.Fill;
            this.dorvitecGridControl1.Name = "dorvitecGridControl1";
            //
            // Rpt_Detail
            //
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dorvitecGridControl1);
            this.Controls.Add(this.panelTop);
            this.Name = "Rpt_Detail";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "明细";
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
