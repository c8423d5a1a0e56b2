/*
 * Hosts a pivot grid above a right-to-left row of Close, Query, Export and Print buttons, and
 * turns their clicks into form actions and events. All four buttons share one handler, btnClick,
 * which chooses the action by the clicked button's Name. On Load the buttons get one common width,
 * and Export is hidden unless the current operator may export to Excel. RelationTo, or the
 * properties, attach the owning form and grid before the buttons are used.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;

using CalraVia.Define;
using CalraVia.Generic;
using Dorvitec.Windows;
using DevExpress.XtraEditors;


namespace CalraVia.Component
{
    public partial class PivotQueryPanel : XtraUserControl
    {
        #region Constant
        /// <summary>
        /// Each value equals a Name set in InitializeComponent. If a button is renamed without
        /// changing its constant, its click only raises BtnClickEvents.
        /// </summary>
        public const string BtnClose = "btnClose";
        public const string BtnQuery = "btnQuery";
        public const string BtnExport = "btnExport";
        public const string BtnPrint = "btnPrint";
        #endregion


        #region Event
        public event System.EventHandler QueryClick;
        public event System.EventHandler PreToExcelClick;
        public event CalraVia.Define.ReportEvents.ClickedButtonEventHandler BtnClickEvents;
        #endregion

        #region Property
        public PivotGridEx GridControl
        {
            get { return this.pivotGridEx1; }
            set { this.pivotGridEx1 = value; }
        }
        /// <summary>
        /// The getter casts the grid's DataSource, so that source must be a DataTable or null; any
        /// other type throws InvalidCastException.
        /// </summary>
        public System.Data.DataTable DataSource
        {
            get { return (System.Data.DataTable)this.GridControl.DataSource; }
            set { this.GridControl.DataSource = value; }
        }
        public Form CurrentForm
        {
            get { return this.currentForm; }
            set { this.currentForm = value; }
        }
        /// <summary>
        /// 当前包含过滤字符串
        /// </summary>
        public ArrayList FilterString
        {
            get { return this.filterString; }
            set { this.filterString = value; }
        }
        /// <summary>
        /// 當前表名,用於excel標題行
        /// </summary>
        public string SheetName
        {
            get { return this.sheetName; }
            set { this.sheetName = value; }
        }
        private Form currentForm;
        /// <summary>
        /// 过滤字符集合
        /// </summary>
        private ArrayList filterString = new ArrayList();
        private string sheetName = "CalraVia";

        #endregion

        #region Construct

        public PivotQueryPanel()
        {
            InitializeComponent();
        }
        /// <summary>
        /// After this call, Close closes targetFrom, and Export and Print act on targetGridControl
        /// instead of the designer's grid.
        /// </summary>
        public void RelationTo(Form targetFrom, PivotGridEx targetGridControl)
        {
            this.currentForm = targetFrom;
            this.GridControl = targetGridControl;
        }
        #endregion

        #region Method
        /// <summary>
        /// Falls back to the English key when the locale collection has no entry. Widths are fitted
        /// only on Load, so calling this after Load keeps the widths fitted to the earlier
        /// captions.
        /// </summary>
        public void locale()
        {
            this.btnPrint.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Print", "Print");
            this.btnExport.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Export", "Export");
            this.btnQuery.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Query", "Query");
            this.btnClose.Text = Util.GetItem(ReportHelper.PropertyForBaseLocale, "Close", "Close");
        }
        /// <summary>
        /// Uses the widest best-fit caption plus 10 pixels and keeps btnClose's height. For best
        /// widths 40, 52, 45 and 38, every button becomes 62 wide; the hidden Print button still
        /// counts.
        /// </summary>
        private void FitBestButtonSize()
        {
            int maxHeight = this.btnClose.Size.Height;
            int maxWidth = this.btnClose.CalcBestSize().Width + 10;
            int temp = this.btnQuery.CalcBestSize().Width + 10;
            if (maxWidth <= temp) maxWidth = temp;
            temp = this.btnExport.CalcBestSize().Width + 10;
            if (maxWidth <= temp) maxWidth = temp;
            temp = this.btnPrint.CalcBestSize().Width + 10;
            if (maxWidth <= temp) maxWidth = temp;
            this.btnClose.Size = new System.Drawing.Size(maxWidth, maxHeight);
            this.btnQuery.Size = new System.Drawing.Size(maxWidth, maxHeight);
            this.btnExport.Size = new System.Drawing.Size(maxWidth, maxHeight);
            this.btnPrint.Size = new System.Drawing.Size(maxWidth, maxHeight);
        }
        #endregion

        #region Event

        private void PivotQueryPanel_Load(object sender, EventArgs e)
        {
            this.FitBestButtonSize();
            // Nothing in this class makes Export visible again.
            if (!ReportBusiness.AllowToExcel(ReportHelper.Operator)) this.btnExport.Visible = false;
        }
        private void btnClick(object sender, EventArgs e)
        {
            string buttonName = (sender as DevExpress.XtraEditors.SimpleButton).Name;
            ExcelHelper tempHelper;
            switch (buttonName)
            {
                case BtnClose:
                    if (this.currentForm != null) this.currentForm.Close();
                    break;
                case BtnQuery:
                    if (this.QueryClick != null) this.QueryClick(sender, EventArgs.Empty);
                    break;
                case BtnExport:
                    if (this.GridControl != null)
                    {
                        // This event fires before the helper is built, so subscribers can still
                        // change the filter list or sheet name that the export reads.
                        if (this.PreToExcelClick != null) this.PreToExcelClick(sender, EventArgs.Empty);
                        tempHelper = new ExcelHelper();
                        tempHelper.FilterString = this.filterString;
                        // The form caption is used as the export title, or an empty string when no
                        // form is attached.
                        tempHelper.toExcel(this.GridControl, this.currentForm != null ? this.currentForm.Text : string.Empty, this.sheetName);
                    }
                    break;
                case BtnPrint:
                    if (this.GridControl != null) this.GridControl.ShowPrintPreview();
                    break;
            }
            // Runs for every button after its own action, including after Close has asked the form
            // to close.
            if (this.BtnClickEvents != null) this.BtnClickEvents((sender as SimpleButton).Name);
        }
        #endregion

    }
}
