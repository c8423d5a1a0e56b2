/*
 * Runs a report of differences between book stock and counted stock per customer channel. The
 * constructor builds the controls, then `initialize` localizes captions, defaults the count date
 * to today, hooks the query button and loads the export column choices. On query,
 * `getConditonDataSet` packs the customer and goods selections, the date, a difference-direction
 * flag and the export columns into one DataSet for `ComponentHelper.Query`, which fills
 * `queryPanel1`. The difference-method checkbox is saved to the current user's registry on close
 * and restored on load.
 */
#region using

using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using CalraVia.Define;
using CalraVia.Generic;
using CalraVia.Component;
using CalraVia.Warehouse;

#endregion

namespace CalraVia.POS
{
    public partial class Rpt_PDDiffCustomer : XtraForm
    {
        /// <summary>
        /// One module key shared by the export item lookup, `popupEditE1.Module`, the query call
        /// and the condition DataSet name, so changing it changes all four together.
        /// </summary>
        private const string Module_Name = "PDDiffCustomer";
        public Rpt_PDDiffCustomer()
        {
            InitializeComponent();
            initialize();
        }

        /// <summary>
        /// 帐面与盘点差异报表
        /// </summary>
        #region 帐面与盘点差异报表

        /// <summary>
        /// 界面信息的标准化处理
        /// </summary>
        private void locale()
        {
            System.Data.PropertyCollection localeStrings = Util.GetLocaleStrings("Rpt_PDDiffCustomer");
            Text = Util.GetItem(localeStrings, "Title", Text);
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            lblPDDate.Text = Util.GetItem(localeStrings, "lblPDDate", lblPDDate.Text);
            chkDiffMethod.Text = Util.GetItem(localeStrings, "chkDiffMethod", chkDiffMethod.Text);
            lblCustomer.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Customer, lblCustomer.Text);
            lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, lblGoods.Text);
            pemCustomer.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Customer, pemCustomer.Caption);
            pemGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, pemGoods.Caption);
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, popupEditE1.Caption);
            queryPanel1.locale();
        }


        /// <summary>
        /// 页面初始化
        /// </summary>
        private void initialize()
        {
            //语言本地化
            locale();
            // The designer disallows null input, so the date filter always has a value, starting
            // from today.
            datePD.DateTime = DateTime.Today;
            queryPanel1.QueryButtonPanel.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            queryPanel1.CurrentForm = this;
            popupEditE1.Module = Module_Name;
            initializeExportItem();
        }

        /// <summary>
        /// 初始化导出项目
        /// </summary>
        private void initializeExportItem()
        {
            // Table 0 is always assigned to the export picker, while a second table is optional
            // and only assigned when present.
            DataSet dsExport = ReportBusiness.GetExportItemDataSet(Module_Name, false, true);
            popupEditE1.DataTable1 = dsExport.Tables[0];
            if (dsExport.Tables.Count >= 2)
                popupEditE1.DataTable2 = dsExport.Tables[1];
        }

        /// <summary>
        /// 取得条件对照DataSet
        /// </summary>
        /// <returns>条件对照DataSet</returns>
        private DataSet getConditonDataSet()
        {
            DataSet dsReturn = new DataSet(Module_Name);


            // A null `ResultValue` means no selection, so no filter table is added. A selected
            // table is renamed so the query side can tell the customer filter from the goods
            // filter.
            DataTable dtCustomer = (DataTable)pemCustomer.ResultValue;
            if (dtCustomer != null) { dtCustomer.TableName = "Customer"; ReportHelper.AppendFilterTable(dsReturn, dtCustomer); }
            DataTable dtGoods = (DataTable)pemGoods.ResultValue;
            if (dtGoods != null) { dtGoods.TableName = "Goods"; ReportHelper.AppendFilterTable(dsReturn, dtGoods); }

            //以天为单位
            ReportHelper.AppendFilterText(dsReturn, "pdDate", datePD.Text);
            // The flag is "1" when checked, matching the designer caption for showing the
            // difference as counted minus book quantity, and "0" otherwise.
            if (chkDiffMethod.Checked)
            {
               ReportHelper.AppendFilterText(dsReturn, "pdDiffMethod", "1");
            }
            else
            {
                ReportHelper.AppendFilterText(dsReturn, "pdDiffMethod", "0");
            }
            ReportHelper.AppendExport(dsReturn, (DataTable)popupEditE1.ResultValue);

            // Marks every appended row as unchanged before the set is handed to the query.
            dsReturn.AcceptChanges();
            return dsReturn;
        }
        #endregion

        #region 查询
        /// <summary>
        /// 查询
        /// </summary>
        private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
        {
            try
            {
                // These named columns are excluded from group summary totals in the result grid.
                queryPanel1.GridControlEx.ExceptGroupSummaryColumns = "吊牌价,成本价,面积";
                ComponentHelper.Query(Module_Name, queryPanel1, getConditonDataSet(), true, true);
            }
            catch (Exception ex)
            {
                // Any failure while building conditions or querying is shown as a message box
                // instead of propagating out of the click handler.
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, ReportHelper.Generic_Tip, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }


        #endregion


        #region 公用
        private void Rpt_PDDiffCustomer_FormClosed(object sender, FormClosedEventArgs e)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            key = key.CreateSubKey("Software\\TorvoZa");
            // The box state is saved under the current user's key, which a user without
            // administrator rights may write; it is read back on Load.
            key.SetValue("CustomerPDDiffMethod", chkDiffMethod.Checked);
        }

        private void Rpt_PDDiffCustomer_Load(object sender, EventArgs e)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser;
            key = key.OpenSubKey("Software\\TorvoZa");
            bool r = true;
            // Load runs after the constructor, so this overrides the designer default. A missing
            // key or value yields true and checks the box. A stored bool reads back as "True" or
            // "False", while an unparsable value leaves `r` false and unchecks it.
            bool.TryParse((key == null ? true : key.GetValue("CustomerPDDiffMethod", true)).ToString(), out r);
            chkDiffMethod.Checked = r;
        }        
        #endregion
    }
}
