// Stand-in for the ERP platform's customer pickers (Torvoza.Eip.CustomerTreeButtonEdit,
// Torvoza.Eip.Controls.ButtonEditSelect with its FormSelect), the VIP filter dialog, the bill
// lookup forms (*Find) and Torvoza.Report.Common.ReportCommon. Written from the callers.
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dorvitec.Generic;
using Torvoza.Controls;

namespace Torvoza.Eip
{
    /// <summary>Customer (shop) picker; SelectData is the chosen customers, Customer_ID first, or null.</summary>
    public class CustomerTreeButtonEdit : SelectButtonEdit
    {
        private bool modified;
        private DataSet dsAppendFilter;

        public CustomerTreeButtonEdit()
        {
            SelectProperties.TableName = "Customer";
            Validated += (sender, e) => modified = false;
        }

        protected override bool CanPick
        {
            get { return Enabled; }
        }

        public DataTable SelectData
        {
            get { return SelectProperties.GetSelectedDataTable(true); }
            set
            {
                if (value == null) SelectProperties.UnSelectAll();
                else SelectProperties.SetSelectData(value, null);
            }
        }

        /// <summary>The first chosen customer's ID ("" when none).</summary>
        public string Value
        {
            get
            {
                DataTable chosen = SelectData;
                return chosen == null ? "" : Torvoza.Core.ConvertService.ConvertToString(chosen.Rows[0][0]);
            }
        }

        public bool IsMultiSelect
        {
            get { return !SelectProperties.IsSingleSelect; }
            set { SelectProperties.IsSingleSelect = !value; }
        }

        /// <summary>Whether the user changed the choice since the editor was last validated.</summary>
        public new bool IsModified
        {
            get { return modified; }
        }

        protected override void OnChoiceMade()
        {
            modified = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            modified = true;
            base.OnKeyPress(e);
        }

        /// <summary>On a shop or POS terminal the choice starts at the current shop.</summary>
        public bool UseCurrentShopWhenPos
        {
            set { if (value) UseCurrentShop(); }
        }

        public bool UseCurrentShopWhenPosNoCheckRight
        {
            set { if (value) UseCurrentShop(); }
        }

        private void UseCurrentShop()
        {
            VersionMode mode = GlobalDorvitec.VersionMode;
            string shop = GlobalDorvitec.GlobalDorvitecObject.ShopID;
            if ((mode == VersionMode.Shop || mode == VersionMode.Terminal) && !string.IsNullOrEmpty(shop))
                SelectProperties.SelectedValue = shop;
        }

        /// <summary>(ID, Data) filter rows that narrow the customers offered.</summary>
        public DataSet DsAppendFilter
        {
            get { return dsAppendFilter; }
            set
            {
                dsAppendFilter = value;
                DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData("Customer", "*", "");
                DataTable rows = ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : null;
                SelectProperties.DataSource = BusinessCommon.ApplyFilter(rows, value);
            }
        }

        public bool IsByCustomerGroup { get; set; }
        public bool AllControlStauts { get; set; }
        public bool IsUseRight { get; set; }
        public CustomerTree.CustomerMathodEnum CustomerMathod { get; set; }

        /// <summary>The customer selection form (its tree gives the default customers).</summary>
        public CustomerTreeForm SelectForm { get; private set; }

        public void NewCustomerTreeForm()
        {
            SelectForm = new CustomerTreeForm(this);
        }
    }

    public class CustomerTreeForm
    {
        public CustomerTreeForm(CustomerTreeButtonEdit owner)
        {
            customerTree1 = new CustomerTreeList(owner);
        }

        public readonly CustomerTreeList customerTree1;
    }

    public class CustomerTreeList
    {
        private readonly CustomerTreeButtonEdit owner;

        public CustomerTreeList(CustomerTreeButtonEdit owner)
        {
            this.owner = owner;
        }

        /// <summary>All customers the picker offers (the user's default customers).</summary>
        public DataTable GetDefaultData()
        {
            DataTable rows = owner.SelectProperties.EnsureDataSource();
            return rows == null ? null : rows.Copy();
        }
    }

    /// <summary>Dialog choosing VIP members; ReturnValue is the filter set (CustomerVipFilter table).</summary>
    public class VipSelectFilter2 : Form
    {
        private readonly ButtonEditMultiSelect bmsVip = new ButtonEditMultiSelect();

        public VipSelectFilter2()
        {
            Text = "会员选择";
            Size = new Size(360, 140);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            bmsVip.Caption = "会员";
            bmsVip.Location = new Point(12, 16);
            bmsVip.Width = 320;
            bmsVip.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton());
            BusinessControlComm.InitVipMultiSelectControl(bmsVip, null, true);
            Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(176, 60) };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(257, 60) };
            Controls.Add(bmsVip);
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DataSet ReturnValue
        {
            get
            {
                DataTable chosen = bmsVip.SelectProperties.GetSelectedDataTable(true);
                if (chosen == null) return null;
                DataSet ds = new DataSet("VipFilter");
                chosen.TableName = "CustomerVipFilter";
                ds.Tables.Add(chosen);
                return ds;
            }
            set
            {
                if (value == null || value.Tables.Count == 0) bmsVip.SelectProperties.UnSelectAll();
                else bmsVip.SelectProperties.SetSelectData(value.Tables[0], null);
            }
        }

        public bool HasChoice
        {
            get { return bmsVip.SelectProperties.GetSelectedDataTable(true) != null; }
        }
    }

    /// <summary>Lists the bills of one kind from the data; OK gives the chosen bill's number.</summary>
    public class BillFindForm : Form
    {
        private readonly DataGridView grid = new DataGridView();

        public BillFindForm(string table, bool multi)
        {
            Text = "单据查找";
            Size = new Size(700, 450);
            StartPosition = FormStartPosition.CenterParent;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid.MultiSelect = false;
            grid.CellDoubleClick += (sender, e) => { if (e.RowIndex >= 0) Choose(); };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel };
            Button ok = new Button { Text = "确定" };
            ok.Click += (sender, e) => Choose();
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(grid);
            Controls.Add(buttons);
            CancelButton = cancel;
            try
            {
                DataSet ds = Torvoza.Fgs.Agent.Generic.GetTableData(table, "*", "");
                if (ds != null && ds.Tables.Count > 0) grid.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                Text = Text + " - " + ex.Message;
            }
        }

        /// <summary>Number (first column) of the chosen bill.</summary>
        public string BillID { get; private set; } = "";

        private void Choose()
        {
            if (grid.CurrentRow == null || grid.Columns.Count == 0) return;
            BillID = Torvoza.Core.ConvertService.ConvertToString(grid.CurrentRow.Cells[0].Value);
            DialogResult = DialogResult.OK;
        }
    }

    public class PuReturnFind : BillFindForm { public PuReturnFind(bool multi) : base("PuReturn", multi) { } }
    public class PurchaseFind : BillFindForm { public PurchaseFind(bool multi) : base("Purchase", multi) { } }
    public class PureceiptFind : BillFindForm { public PureceiptFind(bool multi) : base("PuReceipt", multi) { } }
    public class ShopBalanceFind : BillFindForm { public ShopBalanceFind(bool multi) : base("ShopBalance", multi) { } }
    public class ShopDealereturnFind : BillFindForm { public ShopDealereturnFind(bool multi) : base("ShopDealereturn", multi) { } }
    public class ShopLoadInFind : BillFindForm { public ShopLoadInFind(bool multi) : base("ShopLoadIn", multi) { } }
    public class ShopLoadOutFind : BillFindForm { public ShopLoadOutFind(bool multi) : base("ShopLoadOut", multi) { } }
    public class ShopPdStockFind : BillFindForm { public ShopPdStockFind(bool multi) : base("ShopPdStock", multi) { } }
    public class ShopReceiveBySupplyFind : BillFindForm { public ShopReceiveBySupplyFind(bool multi) : base("ShopReceiveBySupply", multi) { } }
    public class ShopReceiveFind : BillFindForm { public ShopReceiveFind(bool multi) : base("ShopReceive", multi) { } }
    public class ShopReturnBySupplyFind : BillFindForm { public ShopReturnBySupplyFind(bool multi) : base("ShopReturnBySupply", multi) { } }
    public class WareArrivalFind : BillFindForm { public WareArrivalFind(bool multi) : base("WareArrival", multi) { } }
    public class WareDeliveryFind : BillFindForm { public WareDeliveryFind(bool multi) : base("WareDelivery", multi) { } }
    public class WareLoadInFind : BillFindForm { public WareLoadInFind(bool multi) : base("WareLoadIn", multi) { } }
    public class WareLoadOutFind : BillFindForm { public WareLoadOutFind(bool multi) : base("WareLoadOut", multi) { } }
    public class WarePdStockFind : BillFindForm { public WarePdStockFind(bool multi) : base("WarePdStock", multi) { } }
    public class WareReceiveReturnFind : BillFindForm { public WareReceiveReturnFind(bool multi) : base("WareReceiveReturn", multi) { } }
    public class WarehouseBalanceFind : BillFindForm { public WarehouseBalanceFind(bool multi) : base("WarehouseBalance", multi) { } }
}

namespace Torvoza.Pos
{
    public class Check2Find : Torvoza.Eip.BillFindForm { public Check2Find(bool multi) : base("Check", multi) { } }
}

namespace Torvoza.Eip.Controls
{
    /// <summary>Picker whose list is given by its FormSelect's query control (customers for QueryCustomer).</summary>
    public class ButtonEditSelect : SelectButtonEdit
    {
        private FormSelect formSelect;

        public ButtonEditSelect()
        {
            SelectProperties.TableName = "Customer";
        }

        public FormSelect FormSelect
        {
            get { return formSelect; }
            set
            {
                formSelect = value;
                if (value != null) SelectProperties.IsSingleSelect = !value.IsMultiSelect;
            }
        }

        public bool IsSingleSelect
        {
            get { return SelectProperties.IsSingleSelect; }
            set { SelectProperties.IsSingleSelect = value; }
        }

        public bool AllowShutOut { get; set; }

        public string ToolTipTitle { get; set; }

        protected override void OnChoiceMade()
        {
            if (formSelect != null) SelectProperties.IsSingleSelect = !formSelect.IsMultiSelect;
        }

        /// <summary>The choice as (ID, Data) rows: "customer_id" -> the chosen keys separated by commas.</summary>
        public object GetData()
        {
            if (formSelect != null) SelectProperties.IsSingleSelect = !formSelect.IsMultiSelect;
            DataSet ds = Torvoza.Eip.BusinessCommon.GetFilterDataSet();
            DataTable chosen = SelectProperties.GetSelectedDataTable(true);
            if (chosen != null)
            {
                var keys = new System.Collections.Generic.List<string>();
                foreach (DataRow row in chosen.Rows) keys.Add(Torvoza.Core.ConvertService.ConvertToString(row[0]));
                Torvoza.Eip.BusinessCommon.AddFilter("customer_id", string.Join(",", keys), ds.Tables[0]);
            }
            return ds;
        }
    }

    /// <summary>Settings of a ButtonEditSelect's dialog.</summary>
    public class FormSelect
    {
        public Control QueryControl { get; set; }

        public bool IsMultiSelect { get; set; } = true;
    }

    /// <summary>Query control that makes a FormSelect list customers.</summary>
    public class QueryCustomer : UserControl
    {
    }
}

namespace Torvoza.Report.Common
{
    public static class ReportCommon
    {
        /// <summary>On a shop or POS terminal the picker is fixed to the current shop.</summary>
        public static void RestrictCurrentCustomer(Torvoza.Eip.Controls.ButtonEditSelect control)
        {
            VersionMode mode = GlobalDorvitec.VersionMode;
            string shop = GlobalDorvitec.GlobalDorvitecObject.ShopID;
            if ((mode == VersionMode.Shop || mode == VersionMode.Terminal) && !string.IsNullOrEmpty(shop))
            {
                control.SelectProperties.SelectedValue = shop;
                control.Properties.ReadOnly = true;
            }
        }
    }
}
