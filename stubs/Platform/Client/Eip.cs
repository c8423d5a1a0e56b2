// Stand-in for the ERP platform's business helpers (Torvoza.Eip): picker set-up with their master
// tables, filter sets, decimal formats of report columns, grid export, the goods picture window,
// the goods filter of the goods picker, and enums the screens pass. Written from the callers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Torvoza.Common;
using Torvoza.Controls;

namespace Torvoza.Eip.SupplySelectFilter
{
    /// <summary>Which suppliers a supplier picker offers.</summary>
    public enum BalanceMathodEnum
    {
        Off,
        ShowAll,
        AllFlag,
        FGS,
        Purchase,
        UnionSet,
        NormalArAp,
        物流往来
    }
}

namespace Torvoza.Eip.CustomerTree
{
    /// <summary>What a customer tree lists.</summary>
    public enum CustomerMathodEnum
    {
        Normal,
        In,
        ForeignShop,
        SalesPoints,
        渠道
    }
}

namespace Torvoza.Eip
{
    public static class BusinessControlComm
    {
        /// <summary>Sets a picker up on a master table; the filter set narrows the rows (column = value).</summary>
        private static void InitPicker(SelectButtonEdit control, string table, DataSet appendFilter)
        {
            control.SelectProperties.TableName = table;
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData(table, "*", "");
            DataTable rows = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            control.SelectProperties.DataSource = BusinessCommon.ApplyFilter(rows, appendFilter);
            control.ResetDisplayText();
        }

        public static GoodsSelectFilter InitGoodsMultiSelectControl(SelectButtonEdit control, bool isUseRight)
        {
            return InitGoodsMultiSelectControl(control, isUseRight, null, false);
        }

        public static GoodsSelectFilter InitGoodsMultiSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter, bool showShutOut)
        {
            InitPicker(control, "Goods", appendFilter);
            return AddGoodsFilter(control);
        }

        public static GoodsSelectFilter InitGoodsSingleSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter, bool showShutOut)
        {
            InitPicker(control, "Goods", appendFilter);
            return AddGoodsFilter(control);
        }

        /// <summary>The goods picker's dialog gets a goods filter that narrows its list.</summary>
        private static GoodsSelectFilter AddGoodsFilter(SelectButtonEdit control)
        {
            GoodsSelectFilter filter = new GoodsSelectFilter();
            filter.DataSource = control.SelectProperties.DataSource;
            filter.DatsSourceChanged += (sender, e) => control.SelectProperties.DataSource = filter.DataSource;
            control.FormMultiSelect.FilterProperties.AlFilterControls.Add(new DorvitecControl { Control = filter });
            if (control.SelectProperties.DataSourceCaptions == null) control.SelectProperties.DataSourceCaptions = filter.GetGridCaption();
            return filter;
        }

        public static void InitWarehouseMultiSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter)
        {
            InitPicker(control, "Warehouse", appendFilter);
        }

        /// <summary>With checkRight the list keeps only the warehouses the signed-in operator has a right to.</summary>
        public static void InitWarehouseMultiSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter, bool checkRight)
        {
            InitPicker(control, "Warehouse", appendFilter);
            DataTable list = control.SelectProperties.DataSource;
            if (!checkRight || list == null) return;
            DataSet asked = new DataSet();
            asked.Tables.Add(list.Copy());
            DataTable rights = Torvoza.Fgs.Agent.Warehouse.GetRightListByWarehouse(asked, false).Tables[0];
            DataTable allowed = list.Clone();
            string user = Torvoza.Common.GlobalObject.UserID.Replace("'", "''");
            foreach (DataRow row in list.Rows)
            {
                string warehouse = Convert.ToString(row[0]).Replace("'", "''");
                if (rights.Select("UserNo = '" + user + "' AND Warehouse_No = '" + warehouse + "'").Length > 0) allowed.ImportRow(row);
            }
            control.SelectProperties.DataSource = allowed;
        }

        public static void InitWarehouseSingleSelectControl(SelectButtonEdit control, bool isUseRight)
        {
            InitPicker(control, "Warehouse", null);
        }

        public static void InitWarehouseSingleSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter)
        {
            InitPicker(control, "Warehouse", appendFilter);
        }

        public static void InitSupplyMultiSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter)
        {
            InitPicker(control, "Supply", appendFilter);
        }

        public static void InitSupplyMultiSelectControl(SelectButtonEdit control, bool isUseRight, DataSet appendFilter,
            SupplySelectFilter.BalanceMathodEnum balanceMethod)
        {
            InitPicker(control, "Supply", appendFilter);
        }

        public static void InitVipMultiSelectControl(SelectButtonEdit control, DataSet appendFilter, bool isUseRight)
        {
            InitPicker(control, "CustomerVip", appendFilter);
        }

        public static void InitVipMultiSelectControl(SelectButtonEdit control, DataSet appendFilter, bool isUseRight,
            bool showCard, bool showAll, bool showShop)
        {
            InitPicker(control, "CustomerVip", appendFilter);
        }

        public static void InitLabelMultiSelectControl(SelectButtonEdit control, DataSet appendFilter, bool isUseRight)
        {
            InitPicker(control, "GoodsLabel", appendFilter);
        }

        private static Form pictureForm;
        private static PictureBox pictureBox;

        /// <summary>
        /// Shows the goods picture the server names in a small window. With refresh only an open
        /// window is updated.
        /// </summary>
        public static void ShowPicture(bool refresh, string goodsNo, string goodsName)
        {
            bool open = pictureForm != null && !pictureForm.IsDisposed;
            if (refresh && !open) return;
            if (!open)
            {
                pictureForm = new Form { Size = new Size(360, 400), StartPosition = FormStartPosition.CenterScreen, TopMost = true };
                pictureBox = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
                pictureForm.Controls.Add(pictureBox);
            }
            pictureForm.Text = string.Format("{0} {1}", goodsNo, goodsName).Trim();
            byte[] bytes = SheetExport.ReadPicture(goodsNo);
            Image old = pictureBox.Image;
            pictureBox.Image = null;
            if (bytes != null)
            {
                try { pictureBox.Image = Image.FromStream(new MemoryStream(bytes)); }
                catch (ArgumentException) { }
            }
            if (old != null) old.Dispose();
            if (!open) pictureForm.Show();
        }
    }

    public static class BusinessCommon
    {
        /// <summary>An empty filter set: one table of (ID, Data) rows.</summary>
        public static DataSet GetFilterDataSet()
        {
            DataSet ds = new DataSet("Filter");
            DataTable table = ds.Tables.Add("OtherFilter");
            table.Columns.Add("ID", typeof(string));
            table.Columns.Add("Data", typeof(string));
            return ds;
        }

        /// <summary>Adds one (ID, Data) row; dates keep their date part.</summary>
        public static void AddFilter(string id, object value, DataTable filter)
        {
            string data;
            if (value is DateTime) data = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss");
            else data = Torvoza.Core.ConvertService.ConvertToString(value);
            filter.Rows.Add(id, data);
        }

        /// <summary>Adds one row under the given ID per key chosen in the picker.</summary>
        public static void AddFilterFromButtonEditMultiSelect(DataTable filter, string id, string keyColumn, SelectButtonEdit control)
        {
            DataTable chosen = control.SelectProperties.GetSelectedDataTable(true);
            if (chosen == null) return;
            string column = chosen.Columns.Contains(keyColumn) ? keyColumn : chosen.Columns[0].ColumnName;
            foreach (DataRow row in chosen.Rows) AddFilter(id, row[column], filter);
        }

        /// <summary>Rows of the table that match every (ID, Data) filter row whose ID is one of its columns.</summary>
        internal static DataTable ApplyFilter(DataTable rows, DataSet filter)
        {
            if (rows == null || filter == null) return rows;
            var conditions = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (DataTable table in filter.Tables)
            {
                if (!table.Columns.Contains("ID") || !table.Columns.Contains("Data")) continue;
                foreach (DataRow row in table.Rows)
                {
                    string id = Torvoza.Core.ConvertService.ConvertToString(row["ID"]);
                    if (!rows.Columns.Contains(id)) continue;
                    List<string> values;
                    if (!conditions.TryGetValue(id, out values)) conditions[id] = values = new List<string>();
                    values.Add(Torvoza.Core.ConvertService.ConvertToString(row["Data"]));
                }
            }
            if (conditions.Count == 0) return rows;
            DataTable result = rows.Clone();
            foreach (DataRow row in rows.Rows)
            {
                if (conditions.All(c => c.Value.Contains(Torvoza.Core.ConvertService.ConvertToString(row[c.Key]))))
                    result.ImportRow(row);
            }
            return result;
        }

        public static void ShowMessage(string message, string caption)
        {
            DevExpress.XtraEditors.XtraMessageBox.Show(message, string.IsNullOrEmpty(caption) ? "提示" : caption,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static int Digits(string option, string defaultValue)
        {
            int digits = Torvoza.Core.ConvertService.ConvertToInt(CacheManager.GetOption(option, defaultValue));
            return digits < 0 || digits > 8 ? 2 : digits;
        }

        /// <summary>Gives the named columns (captions separated by commas) a numeric format.</summary>
        private static void FormatColumns(GridView view, string captions, int digits)
        {
            if (view == null || string.IsNullOrEmpty(captions)) return;
            foreach (string caption in captions.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                GridColumn column = view.Columns[caption.Trim()];
                if (column == null) continue;
                column.DisplayFormat.FormatType = FormatType.Numeric;
                column.DisplayFormat.FormatString = "N" + digits;
            }
        }

        /// <summary>Balance price, discount and amount columns get the decimals the options give.</summary>
        public static void BillFormatBalancePriceDecimal(GridView view, string priceCaptions, string discountCaptions, string amountCaptions)
        {
            FormatColumns(view, priceCaptions, Digits("BalancePriceDigit", "2"));
            FormatColumns(view, discountCaptions, Digits("DiscountDigit", "2"));
            FormatColumns(view, amountCaptions, Digits("BalanceAmountDigit", "2"));
        }

        /// <summary>Purchase price, discount and amount columns get the decimals the options give.</summary>
        public static void BillFormatPurchasePriceDecimal(GridView view, string priceCaptions, string discountCaptions, string amountCaptions)
        {
            FormatColumns(view, priceCaptions, Digits("PurchasePriceDigit", "2"));
            FormatColumns(view, discountCaptions, Digits("DiscountDigit", "2"));
            FormatColumns(view, amountCaptions, Digits("PurchaseAmountDigit", "2"));
        }

        /// <summary>The column, or every column of the band of that name, gets the balance amount decimals.</summary>
        public static void BillFormatBalancePriceDecimal(this GridView view, string caption)
        {
            if (view == null || string.IsNullOrEmpty(caption)) return;
            int digits = Digits("BalanceAmountDigit", "2");
            foreach (GridColumn column in view.Columns)
            {
                if (column.FieldName == caption || column.FieldName.StartsWith(caption + "$", StringComparison.Ordinal))
                {
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "N" + digits;
                }
            }
        }

        private static void Export(GridView view, bool open, string pictureField, string goodsField)
        {
            if (view == null || view.GridControl == null) return;
            DataTable data = view.GridControl.DataSource as DataTable;
            if (data == null || data.Rows.Count == 0) return;
            string fileName = SheetExport.AskFileName("Book1.xls");
            if (fileName == null) return;
            var header = view.GridControl is DorvitecControls.BaseGridControl
                ? ((DorvitecControls.BaseGridControl)view.GridControl).XlsHeader
                : new List<string>();
            SheetExport.Write(fileName, null, header, SheetExport.ViewColumns(view, data, '$'), data, pictureField, goodsField);
            if (open)
            {
                try { System.Diagnostics.Process.Start(fileName); }
                catch (Exception) { /* no program to open spreadsheets here */ }
            }
        }

        /// <summary>Writes the view to a spreadsheet the user names.</summary>
        public static void GridViewExportToExcel(GridView view)
        {
            Export(view, false, null, null);
        }

        public static void GridViewExportToExcel(GridView view, bool open)
        {
            Export(view, open, null, null);
        }

        /// <summary>Writes the view with each row's goods picture in the picture column.</summary>
        public static void GridViewExportToExcelByImage(GridView view, bool open, string pictureCaption, string goodsCaption)
        {
            Export(view, open, pictureCaption, goodsCaption);
        }

        /// <summary>The size classes of the goods in the data (Size_Class, S1..Sn), from the server's SizeClass rows.</summary>
        public static DataTable GetSizeTableByGoods(DataTable data)
        {
            DataTable result = new DataTable("SizeClass");
            result.Columns.Add("Size_Class", typeof(string));
            if (data == null || !data.Columns.Contains("Size_Class")) return result;
            var classes = data.Rows.Cast<DataRow>().Select(r => Torvoza.Core.ConvertService.ConvertToString(r["Size_Class"]))
                .Where(s => s != "").Distinct().ToList();
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("SizeClass", "*", "");
            DataTable sizes = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
            if (sizes == null) return result;
            foreach (string sizeClass in classes)
            {
                var positions = sizes.Rows.Cast<DataRow>()
                    .Where(r => Torvoza.Core.ConvertService.ConvertToString(r["Size_Class"]) == sizeClass)
                    .OrderBy(r => Torvoza.Core.ConvertService.ConvertToInt(r["Position"])).ToList();
                DataRow row = result.NewRow();
                row["Size_Class"] = sizeClass;
                foreach (DataRow size in positions)
                {
                    string column = "S" + Torvoza.Core.ConvertService.ConvertToInt(size["Position"]);
                    if (!result.Columns.Contains(column)) result.Columns.Add(column, typeof(string));
                    row[column] = size["Size"];
                }
                result.Rows.Add(row);
            }
            return result;
        }

        /// <summary>Sets a single picker up with the warehouses (all of them; rights are the server's matter).</summary>
        public static void InitSelectWarehouse(string userId, bool isUseRight, DataSet appendFilter, SelectButtonEdit control, object tag)
        {
            BusinessControlComm.InitWarehouseSingleSelectControl(control, isUseRight, appendFilter);
        }
    }

    /// <summary>Filter of the quota (AssignScalar) picker: lists the quotas of the warehouse it is given.</summary>
    public class AssignScalarSelectFilter : UserControl
    {
        private DataTable dataSource;
        private string warehouseNo;

        public event EventHandler<EventArgs> DatsSourceChanged;

        public DataTable DataSource
        {
            get { return dataSource; }
        }

        /// <summary>Setting the warehouse reloads the quota list of that warehouse.</summary>
        public string WarehouseNo
        {
            get { return warehouseNo; }
            set
            {
                warehouseNo = value;
                dataSource = Torvoza.Fgs.Agent.Generic.GetDataTable("AssignScalar", "Warehouse_No", value ?? "");
                EventHandler<EventArgs> handler = DatsSourceChanged;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }

        /// <summary>Column captions of the quota list.</summary>
        public Dictionary<string, string> GetGridCaption()
        {
            return new Dictionary<string, string> { { "AssignScalarID", "额度编号" }, { "Warehouse_No", "仓库编号" }, { "Remark", "说明" }, { "Quantity", "数量" } };
        }
    }

    /// <summary>
    /// Filter shown in the goods picker's dialog: a goods number / name search that narrows the
    /// goods list and reports the new list through DatsSourceChanged.
    /// </summary>
    public class GoodsSelectFilter : UserControl
    {
        private readonly TextBox txtGoods = new TextBox();
        private DataTable dataSource;

        public GoodsSelectFilter()
        {
            AutoSize = true;
            FlowLayoutPanel panel = new FlowLayoutPanel { AutoSize = true, Dock = DockStyle.Fill, WrapContents = false };
            Button btnSearch = new Button { Text = "筛选", AutoSize = true };
            txtGoods.Width = 160;
            btnSearch.Click += (sender, e) => Search(txtGoods.Text);
            panel.Controls.Add(new Label { Text = "货号/名称", AutoSize = true, Margin = new Padding(3, 6, 3, 3) });
            panel.Controls.Add(txtGoods);
            panel.Controls.Add(btnSearch);
            Controls.Add(panel);
        }

        public event EventHandler<EventArgs> DatsSourceChanged;

        public DataTable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        /// <summary>Column captions of the goods list.</summary>
        public Dictionary<string, string> GetGridCaption()
        {
            return new Dictionary<string, string> { { "Goods_No", "货号" }, { "Goods_Name", "货品名称" } };
        }

        /// <summary>Empties the list (same columns).</summary>
        public void CreateEmptyDataSource()
        {
            dataSource = dataSource != null ? dataSource.Clone() : GoodsTable().Clone();
            OnDatsSourceChanged();
        }

        /// <summary>Goods whose number or name contains the text (all goods for an empty text).</summary>
        public void Search(string text)
        {
            DataTable goods = GoodsTable();
            text = (text ?? "").Trim();
            if (text == "" || goods.Columns.Count < 2)
            {
                dataSource = goods;
            }
            else
            {
                dataSource = goods.Clone();
                foreach (DataRow row in goods.Rows)
                {
                    string no = Torvoza.Core.ConvertService.ConvertToString(row[0]);
                    string name = Torvoza.Core.ConvertService.ConvertToString(row[1]);
                    if (no.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                        dataSource.ImportRow(row);
                }
            }
            OnDatsSourceChanged();
        }

        private static DataTable GoodsTable()
        {
            DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("Goods", "*", "");
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable("Goods");
        }

        protected virtual void OnDatsSourceChanged()
        {
            EventHandler<EventArgs> handler = DatsSourceChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (dataSource == null) Search("");
        }
    }

    /// <summary>Shows a DataTable in a read-only grid.</summary>
    public class GridViewerForm : Form
    {
        private readonly DataGridView grid = new DataGridView();

        public GridViewerForm(DataTable data)
        {
            Size = new Size(800, 500);
            StartPosition = FormStartPosition.CenterParent;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.DataSource = data;
            Controls.Add(grid);
        }

        /// <summary>Title of the window.</summary>
        public string FieldCaptionListStrings
        {
            get { return Text; }
            set { Text = value; }
        }
    }
}
