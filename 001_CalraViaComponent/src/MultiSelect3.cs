/*
 * Shows a DataTable in a multi-select grid with a SelectButtonPanel beneath it and a SelectFilter
 * in a collapsible left panel. Setting DataTable binds the same table to the grid and the button
 * panel and leaves only the panel's selected column editable. Loading the control calls locale,
 * which passes on to the button panel.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using CalraVia.Generic;
using System.Data;
namespace CalraVia.Component
{
    public partial class MultiSelect3 : DevExpress.XtraEditors.XtraUserControl
    {
        private bool showFilterPanel = false;
        /// <summary>
        /// 是否自动适应单元格列宽
        /// </summary>
        private bool isAutoFitColumns = true;
        private string[] hideFields = new string[0];
        public MultiSelect3()
        {            
            InitializeComponent();
            gridView1.LostFocus += new System.EventHandler(gridView1_LostFocus);
        }

        /// <summary>
        /// 是否显示筛选条件面板
        /// </summary>
        public bool ShowFilterPanel
        {
            get
            {
                return showFilterPanel;
            }
            set
            {
                showFilterPanel = value;
                // Hiding lowers the minimum to 0 and collapses the filter panel; showing again
                // leaves the splitter where it is.
                splitContainer1.Panel1MinSize = value ? 25 : 0;
                if (!value) splitContainer1.SplitterDistance = 0;
            }
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public DataTable DataTable
        {
            get
            {
                return (DataTable)gridControl1.DataSource;
            }
            set
            {
                // Columns are matched by exact, case-sensitive name against the panel's
                // SelectedColumnName: with columns Code, Name, Checked and SelectedColumnName
                // "Checked", only Checked stays writable; with no name set, every column becomes
                // read-only.
                selectButtonPanel1.DataTable = value;
                gridControl1.DataSource = value;
                if (value == null) return;

                foreach (DataColumn dc in value.Columns)
                {
                    if (dc.ColumnName.Equals(selectButtonPanel1.SelectedColumnName))
                        dc.ReadOnly = false;
                    else
                        dc.ReadOnly = true;
                }
                // Widths are fitted to content only if IsAutoFitColumns is true when the table is
                // assigned.
                if (isAutoFitColumns) gridView1.BestFitColumns();
            }
        }

        /// <summary>
        /// 是否自动适应单元格列宽
        /// </summary>
        public bool IsAutoFitColumns
        {
            get
            {
                return isAutoFitColumns;
            }
            set
            {
                isAutoFitColumns = value;
            }
        }

        /// <summary>
        /// 隐藏列
        /// </summary>
        public string[] HideFields
        {
            get
            {
                return hideFields;
            }
            set
            {
                hideFields = value;
                // Columns are hidden at assignment, so each name must already match a grid column,
                // which means setting DataTable first.
                foreach (string f in hideFields)
                {
                    gridView1.Columns[f].Visible = false;
                }
            }
        }
        public SelectButtonPanel SelectButtonPanel
        {
            get
            {
                return selectButtonPanel1;
            }
        }
        public SelectFilter SelectFilter
        {
            get
            {
                return selectFilter1;
            }
        }
        public void locale()
        {
            selectButtonPanel1.locale();
        }
        /// <summary>
        /// Closes any open cell editor when the grid loses focus.
        /// </summary>
        private void gridView1_LostFocus(object sender, System.EventArgs e)
        {
            (sender as GridView).CloseEditor();
        }

        private void MultiSelect3_Load(object sender, System.EventArgs e)
        {
            locale();
        }
    }
}
