/*
 * Shows a goods-label status report in a Windows Forms window. The user filters by bill type, bill
 * number, goods and a generation-date range, and the matching rows appear in a grid. The designer
 * setup runs first, then initialize sets default dates, wires the query button, sets up the goods
 * multi-select and fills the bill-type list from a dictionary table. On query, the begin date is
 * normalized, getConditonDataSet packs the active filters into a DataSet, and the report agent is
 * called with the module name and the current operator. The first returned table is then bound to
 * the grid. The bill-number button opens a finder dialog chosen by the current bill-type text, and
 * changing the bill type clears the bill number.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls; 
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Blending;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraPivotGrid; 

using CalraVia.Define;
using Torvoza.Controls;

using Torvoza.Common.GenericCommon;
using Torvoza.Common.Exceptions;
using Torvoza.Core;
using Torvoza.Eip.BusinessControl;
using static Torvoza.Eip.BusinessCommon;
using Torvoza.Fgs.Agent;
using Torvoza.Fgs.Define;
using static Torvoza.Eip.LanguageManager;
using Dorvitec.GenericBusiness;
using CalraVia.Component;

namespace CalraVia.Warehouse
{
    public class RptGoodsLabelStatus : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Used both as the name of the condition DataSet and as the report key passed to
        /// GetRptData, so one value names both.
        /// </summary>
        private const string Module_Name = "RptGoodsLabelStatus";
        #region WindowsForm
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DorvitecControls.ReportQueryPanel queryPanel1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private LabelControl lblGoods;
        private CalraVia.Component.DateEdit InputDateBegin;
        private CalraVia.Component.DateEdit InputDateEnd;
        private LabelControl lblCustomer;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private ButtonEditMultiSelect bmsGoods;
        private ComboBoxEdit cboAccBillType;
        private ButtonEdit bteAccBillNo;
        private LabelControl labelControl1;
        #endregion

        /// <summary>
        /// Goods text last accepted by validation; DoEditTextValidating skips the per-user goods
        /// lookup while the text still equals this value.
        /// </summary>
        private string lastEditText = "";

        /// <summary>
        /// These two strings go straight to XtraMessageBox as the message text and caption when a
        /// goods lookup fails.
        /// </summary>
        private string noGoods = "NoGoods";
        private string msgCaption = "MsgCaption";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run before initialize, because initialize reads and writes the
        /// controls it creates.
        /// </summary>
        public RptGoodsLabelStatus()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Init my plugin code here
            //
            initialize();
        }

        private void initialize()
        {
            //--default begin Date--
            InputDateBegin.DateTime = DateTime.Today.AddMonths(-1);
            // Only the begin date is checked here. The end date's Checked flag is left as the
            // designer set it, and getConditonDataSet sends a date only when its editor is
            // checked.
            InputDateBegin.Checked = true;
            // The one-month-back default is passed through GetFromDateByOptions, which may replace
            // it. The query handler applies the same call again before each query.
            InputDateBegin.DateTime = Utility.GetFromDateByOptions(InputDateBegin.DateTime);
            //--default end Date--
            InputDateEnd.DateTime = DateTime.Today;

            // The query button is the only path that loads report data into queryPanel1's grid.
            queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            // This overrides the designer's ExportButtonVisible = true, so export shows only when
            // the current user has the AllowToExcel module right.
            queryPanel1.ExportButtonVisible = Dorvitec.Generic.RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            Torvoza.Eip.BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);

            //单据类型
            DataTable dt = Torvoza.Fgs.Agent.Generic.SelectTableDataByID("DictGoodsLabelAccBillType", "AccBillType", "", "");
            // When the dictionary returns no rows, the combo gets no items at all. Its text editor
            // is disabled in the designer, so no bill type can then be chosen.
            if (dt.Rows.Count > 0)
            {
                // A leading blank item lets the user go back to "no bill-type filter", because
                // getConditonDataSet skips an empty combo text.
                cboAccBillType.Properties.Items.Add("");
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Values are added in table order as strings, with no de-duplication.
                    cboAccBillType.Properties.Items.Add(ConvertService.ConvertToString(dt.Rows[i]["AccBillType"]));
                }
            }
        }

        //查询接口
        private DataSet getConditonDataSet()
        {
            DataSet ds = new DataSet(Module_Name);

            #region --设置货号过滤条件--
            // When the multi-select returns null, no GoodsFilter table is added and the query is
            // not limited by goods.
            if (bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The selection is copied because a DataTable can belong to only one DataSet, and
                // a copy can also be renamed without touching the control's own table.
                DataTable dtGoods = bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }
            #endregion

            //单据类型
            if (!string.IsNullOrEmpty(cboAccBillType.Text))
            {
                // The combo text is sent untrimmed, exactly as listed in the dictionary table.
                ConditionGeneric.AppendOtherFilterTable(ds, "AccBillType", cboAccBillType.Text);
            }
            //单据号
            if (!string.IsNullOrEmpty(bteAccBillNo.Text.Trim()))
            {
                // The bill number is trimmed first, so text made only of whitespace adds no
                // filter.
                ConditionGeneric.AppendOtherFilterTable(ds, "AccBillNo", bteAccBillNo.Text.Trim());
            }
            //--设置日期过滤条件--
            if (InputDateBegin.Checked)
            {
                // Dates are sent as the editor's display text rather than as a DateTime, so the
                // string follows whatever format the editor shows.
                ConditionGeneric.AppendOtherFilterTable(ds, "InputDateBegin", InputDateBegin.Text.Trim());
            }
            if (InputDateEnd.Checked)
            {
                ConditionGeneric.AppendOtherFilterTable(ds, "InputDateEnd", InputDateEnd.Text.Trim());
            }

            // Marks every row in the condition tables as unchanged before the DataSet is handed to
            // the report agent.
            ds.AcceptChanges();
            return ds;
        }

        //查询
        private void QueryButtonPanel_QueryClick(object sender, System.EventArgs e)
        {
            // Any exception from building conditions or fetching data becomes an information box,
            // and the grid keeps its previous data.
            try
            {
                #region --日期--

                DateTime beginDt;
                // Normalization must run before getConditonDataSet, which reads the begin editor's
                // Checked flag and Text.
                if (InputDateBegin.Checked)
                {
                    beginDt = Utility.GetFromDateByOptions(InputDateBegin.DateTime);
                }
                else
                {
                    // An unchecked begin date passes DateTime.MinValue, so GetFromDateByOptions
                    // can still impose a lower bound.
                    beginDt = Utility.GetFromDateByOptions(DateTime.MinValue);
                }

                // Example: if the unchecked case returns MinValue, the editor stays unchecked and
                // no begin filter is sent. Any other result checks the editor and shows that date,
                // so it is sent.
                if (!beginDt.Equals(DateTime.MinValue))
                {
                    InputDateBegin.Checked = true;
                    InputDateBegin.DateTime = beginDt;
                }

                #endregion

                //--得到查询条件DataSet--
                DataSet conditonQueryDataSet = getConditonDataSet();

                // ReportHelper.Operator is passed so the report is produced for the current user.
                DataSet ret = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, conditonQueryDataSet, ReportHelper.Operator);

                // Only the first returned table is shown; if none comes back the grid keeps
                // whatever it showed before.
                if (ret.Tables.Count > 0)
                {
                    queryPanel1.GridControl.DataSource = ret.Tables[0];
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //--pemGoods--
        private void pemGoods_OnEditTextValidating(object sender, CancelEventArgs e)
        {
            // A result of -1 cancels validation so focus stays in the goods editor. Any other
            // result records the current text as the last accepted value.
            if (DoEditTextValidating() == -1)
            {
                e.Cancel = true;
            }
            else
            {
                lastEditText = bmsGoods.Text;
            }
        }

        /// <summary>
        /// Returns 0 when the text equals SelectedText, when blank text is restored to
        /// SelectedText, or when the text is unchanged since it was last accepted. Returns 1 when
        /// the user lookup confirms new text. Returns -1 when it fails. Example: last accepted
        /// "A01", user types "A02" and GetGoodsByUser returns false, so a message shows, the text
        /// is selected and the editor refocused, giving -1.
        /// </summary>
        private int DoEditTextValidating()
        {
            if (bmsGoods.Text != bmsGoods.SelectedText)
            {
                if (bmsGoods.Text.Trim() == "")
                {
                    bmsGoods.Text = bmsGoods.SelectedText;
                }
                else
                {
                    if (lastEditText != bmsGoods.Text)
                    {
                        // Checks the typed goods text against ReportHelper.Operator, so the check
                        // depends on the current user as well as the text.
                        if (CalraVia.Generic.ReportBusiness.GetGoodsByUser(ReportHelper.Operator, bmsGoods.Text) == false)
                        {
                            XtraMessageBox.Show(noGoods, msgCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            bmsGoods.SelectAll();
                            bmsGoods.Focus();
                            return -1;
                        }
                        return 1;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Each case opens its finder modally and copies BillID into bteAccBillNo only on
        /// DialogResult.OK, so cancelling leaves the number unchanged. A blank or unlisted type
        /// opens nothing.
        /// </summary>
        private void bteAccBillNo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (cboAccBillType.Text.Trim())
            {
                case "采购单":
                    Torvoza.Eip.PurchaseFind frmPurchaseFind = new Torvoza.Eip.PurchaseFind(true);
                    if (frmPurchaseFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmPurchaseFind.BillID;
                    }
                    break;
                case "厂家到货通知单":
                    Torvoza.Eip.WareArrivalFind frmWareArrivalFind = new Torvoza.Eip.WareArrivalFind(true);
                    if (frmWareArrivalFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWareArrivalFind.BillID;
                    }
                    break;
                case "厂家收货单":
                    Torvoza.Eip.PureceiptFind frmPureceiptFind = new Torvoza.Eip.PureceiptFind(true);
                    if (frmPureceiptFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmPureceiptFind.BillID;
                    }
                    break;
                case "采购退货单":
                    Torvoza.Eip.PuReturnFind frmPuReturnFind = new Torvoza.Eip.PuReturnFind(true);
                    if (frmPuReturnFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmPuReturnFind.BillID;
                    }
                    break;
                // This bill type has no finder, so the button does nothing and the number can only
                // be typed.
                case "装箱单":
                    break;
                case "出货单":
                    Torvoza.Eip.WareDeliveryFind frmWareDeliveryFind = new Torvoza.Eip.WareDeliveryFind(true);
                    if (frmWareDeliveryFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWareDeliveryFind.BillID;
                    }
                    break;
                // Both receive/return bill types share the same finder form.
                case "店铺收退货单":
                case "仓库收退货单":
                    Torvoza.Eip.WareReceiveReturnFind frmWareReceiveReturnFind = new Torvoza.Eip.WareReceiveReturnFind(true);
                    if (frmWareReceiveReturnFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWareReceiveReturnFind.BillID;
                    }
                    break;
                case "仓库调出":
                    Torvoza.Eip.WareLoadOutFind frmWareLoadOutFind = new Torvoza.Eip.WareLoadOutFind(true);
                    if (frmWareLoadOutFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWareLoadOutFind.BillID;
                    }
                    break;
                case "仓库调入":
                    Torvoza.Eip.WareLoadInFind frmWareLoadInFind = new Torvoza.Eip.WareLoadInFind(true);
                    if (frmWareLoadInFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWareLoadInFind.BillID;
                    }
                    break;
                case "盘点单":
                    Torvoza.Eip.WarePdStockFind frmWarePdStockFind = new Torvoza.Eip.WarePdStockFind(true);
                    if (frmWarePdStockFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWarePdStockFind.BillID;
                    }
                    break;
                case "仓库损益":
                    Torvoza.Eip.WarehouseBalanceFind frmWarehouseBalanceFind = new Torvoza.Eip.WarehouseBalanceFind(true);
                    if (frmWarehouseBalanceFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmWarehouseBalanceFind.BillID;
                    }
                    break;
                case "店铺收货单":
                    Torvoza.Eip.ShopReceiveFind frmShopReceiveFind = new Torvoza.Eip.ShopReceiveFind(true);
                    if (frmShopReceiveFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopReceiveFind.BillID;
                    }
                    break;
                case "店铺调出单":
                    Torvoza.Eip.ShopLoadOutFind frmShopLoadOutFind = new Torvoza.Eip.ShopLoadOutFind(true);
                    if (frmShopLoadOutFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopLoadOutFind.BillID;
                    }
                    break;
                case "店铺调入单":
                    Torvoza.Eip.ShopLoadInFind frmShopLoadInFind = new Torvoza.Eip.ShopLoadInFind(true);
                    if (frmShopLoadInFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopLoadInFind.BillID;
                    }
                    break;
                // This bill type's finder comes from the Torvoza.Pos namespace rather than
                // Torvoza.Eip.
                case "核销单":
                    Torvoza.Pos.Check2Find frmCheck2 = new Torvoza.Pos.Check2Find(true);
                    if (frmCheck2.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmCheck2.BillID;
                    }
                    break;
                case "店铺退货单":
                    Torvoza.Eip.ShopDealereturnFind frmShopDealereturnFind = new Torvoza.Eip.ShopDealereturnFind(true);
                    if (frmShopDealereturnFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopDealereturnFind.BillID;
                    }
                    break;
                case "店铺盘点单":
                    Torvoza.Eip.ShopPdStockFind frmShopPdStockFind = new Torvoza.Eip.ShopPdStockFind(true);
                    if (frmShopPdStockFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopPdStockFind.BillID;
                    }
                    break;
                case "店铺损益":
                    Torvoza.Eip.ShopBalanceFind frmShopBalanceFind = new Torvoza.Eip.ShopBalanceFind(true);
                    if (frmShopBalanceFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopBalanceFind.BillID;
                    }
                    break;
                case "店铺采购收货":
                    Torvoza.Eip.ShopReceiveBySupplyFind frmShopReceiveBySupplyFind = new Torvoza.Eip.ShopReceiveBySupplyFind(true);
                    if (frmShopReceiveBySupplyFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopReceiveBySupplyFind.BillID;
                    }
                    break;
                case "店铺采购退货":
                    Torvoza.Eip.ShopReturnBySupplyFind frmShopReturnBySupplyFind = new Torvoza.Eip.ShopReturnBySupplyFind(true);
                    if (frmShopReturnBySupplyFind.ShowDialog() == DialogResult.OK)
                    {
                        bteAccBillNo.Text = frmShopReturnBySupplyFind.BillID;
                    }
                    break;
            }
        }

        /// <summary>
        /// Runs as the bill type changes, so a number picked under one type is never sent together
        /// with a different type.
        /// </summary>
        private void cboAccBillType_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            bteAccBillNo.Text = "";
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit dispose, and only if the
            // designer created it; base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.InputDateEnd = new CalraVia.Component.DateEdit();
            this.InputDateBegin = new CalraVia.Component.DateEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.lblGoods = new DevExpress.XtraEditors.LabelControl();
            this.lblCustomer = new DevExpress.XtraEditors.LabelControl();
            this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
            this.bteAccBillNo = new DevExpress.XtraEditors.ButtonEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cboAccBillType = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAccBillNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccBillType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanel1.FloatVertical = true;
            this.dockPanel1.ID = new System.Guid("f77d181a-6c5c-453f-991a-7932d7d90deb");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.Options.AllowDockBottom = false;
            this.dockPanel1.Options.AllowDockFill = false;
            this.dockPanel1.Options.AllowDockLeft = false;
            this.dockPanel1.Options.AllowDockRight = false;
            this.dockPanel1.Options.AllowFloating = false;
            this.dockPanel1.Options.FloatOnDblClick = false;
            this.dockPanel1.Options.ShowCloseButton = false;
            this.dockPanel1.Options.ShowMaximizeButton = false;
            this.dockPanel1.Size = new System.Drawing.Size(703, 120);
            this.dockPanel1.Text = "过滤条件";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.cboAccBillType);
            this.dockPanel1_Container.Controls.Add(this.bteAccBillNo);
            this.dockPanel1_Container.Controls.Add(this.bmsGoods);
            this.dockPanel1_Container.Controls.Add(this.labelControl5);
            this.dockPanel1_Container.Controls.Add(this.InputDateEnd);
            this.dockPanel1_Container.Controls.Add(this.InputDateBegin);
            this.dockPanel1_Container.Controls.Add(this.labelControl6);
            this.dockPanel1_Container.Controls.Add(this.labelControl1);
            this.dockPanel1_Container.Controls.Add(this.lblGoods);
            this.dockPanel1_Container.Controls.Add(this.lblCustomer);
            this.dockPanel1_Container.Location = new System.Drawing.Point(3, 25);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(697, 92);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // bmsGoods
            // 
            this.bmsGoods.Caption = "多选控件";
            this.bmsGoods.EnterMoveNextControl = true;
            this.bmsGoods.Location = new System.Drawing.Point(444, 21);
            this.bmsGoods.Name = "bmsGoods";
            this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.bmsGoods.Size = new System.Drawing.Size(123, 21);
            this.bmsGoods.TabIndex = 53;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Options.UseTextOptions = true;
            this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.Location = new System.Drawing.Point(14, 52);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(66, 21);
            this.labelControl5.TabIndex = 9;
            this.labelControl5.Text = "生成日期";
            // 
            // InputDateEnd
            // 
            this.InputDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.InputDateEnd.Checked = false;
            this.InputDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.InputDateEnd.Location = new System.Drawing.Point(263, 50);
            this.InputDateEnd.Name = "InputDateEnd";
            this.InputDateEnd.Size = new System.Drawing.Size(122, 27);
            this.InputDateEnd.TabIndex = 19;
            // 
            // InputDateBegin
            // 
            this.InputDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.InputDateBegin.Checked = false;
            this.InputDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
            this.InputDateBegin.Location = new System.Drawing.Point(87, 50);
            this.InputDateBegin.Name = "InputDateBegin";
            this.InputDateBegin.Size = new System.Drawing.Size(122, 27);
            this.InputDateBegin.TabIndex = 18;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Options.UseTextOptions = true;
            this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.Location = new System.Drawing.Point(216, 52);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(42, 22);
            this.labelControl6.TabIndex = 3;
            this.labelControl6.Text = "至";
            // 
            // lblGoods
            // 
            this.lblGoods.Appearance.Options.UseTextOptions = true;
            this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblGoods.Location = new System.Drawing.Point(395, 19);
            this.lblGoods.Name = "lblGoods";
            this.lblGoods.Size = new System.Drawing.Size(42, 22);
            this.lblGoods.TabIndex = 3;
            this.lblGoods.Text = "货号";
            // 
            // lblCustomer
            // 
            this.lblCustomer.Appearance.Options.UseTextOptions = true;
            this.lblCustomer.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblCustomer.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCustomer.Location = new System.Drawing.Point(14, 19);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(66, 22);
            this.lblCustomer.TabIndex = 2;
            this.lblCustomer.Text = "单据类型";
            // 
            // queryPanel1
            // 
            this.queryPanel1.CloseButtonVisible = true;
            this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.queryPanel1.ExportButtonVisible = true;
            this.queryPanel1.Locale = null;
            this.queryPanel1.Location = new System.Drawing.Point(0, 120);
            this.queryPanel1.Name = "queryPanel1";
            this.queryPanel1.PrintButtonVisible = false;
            this.queryPanel1.QueryButtonVisible = true;
            this.queryPanel1.Size = new System.Drawing.Size(703, 356);
            this.queryPanel1.TabIndex = 1;
            // 
            // bteAccBillNo
            // 
            this.bteAccBillNo.Location = new System.Drawing.Point(262, 21);
            this.bteAccBillNo.Name = "bteAccBillNo";
            this.bteAccBillNo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteAccBillNo.Size = new System.Drawing.Size(123, 21);
            this.bteAccBillNo.TabIndex = 55;
            this.bteAccBillNo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteAccBillNo_ButtonClick);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Options.UseTextOptions = true;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(215, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(42, 22);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "单号";
            // 
            // cboAccBillType
            // 
            this.cboAccBillType.Location = new System.Drawing.Point(87, 23);
            this.cboAccBillType.Name = "cboAccBillType";
            this.cboAccBillType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboAccBillType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAccBillType.Size = new System.Drawing.Size(122, 21);
            this.cboAccBillType.TabIndex = 56;
            this.cboAccBillType.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cboAccBillType_EditValueChanging);
            // 
            // RptGoodsLabelStatus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 476);
            this.Controls.Add(this.queryPanel1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "RptGoodsLabel";
            this.Text = "标签状态";
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteAccBillNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboAccBillType.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

    }
}
