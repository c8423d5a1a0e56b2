/*
 * A goods-information report screen lets the user pick goods, an optional entry-date range and a
 * set of output columns, and shows the result in the query panel's grid. The constructor runs
 * initialize, which localizes captions, resets the dates, wires the query handler and builds the
 * output-item lists. On query, the chosen filters and output items go as one DataSet through
 * getConditonDataSet to Report.GetRptData, and any returned "ReportData" table becomes the grid's
 * data source. The picture-export button later exports that same grid, with images when the right
 * columns exist.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using Torvoza.Eip;
using CalraVia.Generic;
using CalraVia.Define;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using Dorvitec.GenericBusiness;
using CalraVia.Component;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DorvitecControls;
using Dorvitec.Windows;

namespace CalraVia.Warehouse
{
    public partial class Rpt_GoodsInfo : DevExpress.XtraEditors.XtraForm
	{
        /// <summary>
        /// One key ties this screen to its locale strings, saved output items, the popup's module,
        /// the condition DataSet's name and the report request, so all of these must agree.
        /// </summary>
        private const string Module_Name = "Rpt_GoodsInfo";

		public Rpt_GoodsInfo()
		{
			InitializeComponent();

            initialize();

            // Plain export and picture export are gated by separate rights, so a user may have one
            // without the other.
            this.queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");

            //导出带图片
            this.btnExportEx.Visible = AccessRightManager.IsHaveRight("AllowPictureToExcel"); 
        }

        private void locale()
        {
            PropertyCollection locales = Util.GetLocaleStrings(Module_Name);

            this.Text = Util.GetItem(locales, "Title", this.Text);

            //过滤条件
            dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, dockPanel1.Text);
            //货号
            this.lblGoods.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Goods, this.lblGoods.Text);
            // Each caption call is given the designer text as its second argument.
            this.bmsGoods.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Goods, this.bmsGoods.Caption);
            //输出
            lblOutput.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Output, lblOutput.Text);
            this.popupEditE1.Caption = ConditionGeneric.GetPemCaption(ConditionGeneric.Module.Output, this.popupEditE1.Caption);
          
        }

        private void initialize()
        {
            this.locale();

            // Begin date starts unchecked, and the designer leaves end date unchecked too, so no
            // date filter is sent until the user ticks one; both show today's date.
            this.dateBegin.Checked = false;
            this.dateBegin.DateTime = System.DateTime.Today;
            this.dateEnd.DateTime = System.DateTime.Today;

            // The query button is wired here rather than in the designer, so querying works only
            // after initialize has run.
            this.queryPanel1.QueryClick += new EventHandler(QueryButtonPanel_QueryClick);
            this.popupEditE1.Module = Rpt_GoodsInfo.Module_Name;
            this.initializeExportItem();

            //货号
            BusinessControlComm.InitGoodsMultiSelectControl(bmsGoods, false, null, false);
        }

        /// <summary>
        /// 初始化输出项目
        /// </summary>
        private void initializeExportItem()
        {
            DataTable dt = ConditionGeneric.CreateOutItemTable();

            // Discount decimal places is set as a side effect before the output items are built.
            DecimalPalces.Discount_DecimalPlaces = 2;

            ConditionGeneric.OutItemAdd(dt, "货号", "g.Goods_no", true, true);
            ConditionGeneric.OutItemAdd(dt, "货品名称", "g.Goods_Name", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色编号", "vgc.ColorID", true, true);
            ConditionGeneric.OutItemAdd(dt, "颜色说明", "vgc.Color", true, true);
            ConditionGeneric.OutItemAdd(dt, "内长", "vgc.Long", true, true);
            ConditionGeneric.OutItemAdd(dt, "条形码", "#条形码#", false, false);
            // The image column is selected as a typed NULL under the caption "图片", one of the two
            // captions the picture export looks for.
            ConditionGeneric.OutItemAdd(dt, "图片", "CAST(NULL AS IMAGE)", true, false);
            ConditionGeneric.OutItemAdd(dt, "停用", "CASE WHEN G.ShutOut=1 THEN '停用' ELSE ' ' END ", true, true);
            // The tag-price column exists only for users with the BrowseDpPrice right; otherwise
            // it can never be chosen or restored from saved items.
            if (RightAddList.IsHaveModuleRightStatic("BrowseDpPrice"))
            {
                ConditionGeneric.OutItemAdd(dt, "吊牌价", "g.UnitPrice", true, true);
            }

            ConditionGeneric.OutItemAdd(dt, "期货价", "g.QiPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "铺货价", "g.PuPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "补货价", "g.BuPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "买断价", "g.MaiPrice", true, true);
            ConditionGeneric.OutItemAdd(dt, "号型", "dst.SizeType", true, true);           
            
            // The five price field names passed here are the ones already added individually
            // above.
            ConditionGeneric.OutItemAddGoodsItem(dt, "g.",
            "货品资料", new string[] { "UnitPrice", "QiPrice", "PuPrice", "BuPrice", "MaiPrice" });

            // Clone copies only the schema, so the selected list starts empty with the same
            // columns.
            DataTable dtSelected = dt.Clone();

            DataTable dtSaveItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Rpt_GoodsInfo.Module_Name);

            // Saved items are matched by their Caption against the ID column; a match is moved
            // from the available table into the selected one, so no item appears in both lists,
            // and unmatched saved items are skipped. For example, saved "货号" then "颜色说明" yields a
            // selected list with those two rows in that order.
            foreach (DataRow drSaved in dtSaveItem.Rows)
            {
                DataRow[] drs = dt.Select(string.Format("ID = '{0}'", drSaved["Caption"].ToString()));
                if (drs.Length == 0) 
                {
                    //缺少输出项
                    continue;
                }
                else
                {
                    DataRow drTrue = drs[0];
                    dtSelected.ImportRow(drTrue); 
                    dt.Rows.Remove(drTrue);
                }
            }

            this.popupEditE1.DataTable1 = dt;
            this.popupEditE1.DataTable2 = dtSelected;
        }

        /// <summary>
        /// 取得查询条件
        /// </summary>
        private DataSet getConditonDataSet()
        {
            //初始化条件DataSet
            DataSet ds = new DataSet(Module_Name);

            //货号
            if (this.bmsGoods.SelectProperties.GetSelectedDataTable(true) != null)
            {
                // The table is copied so that renaming it to "GoodsFilter" leaves the control's
                // own table untouched.
                DataTable dtGoods = this.bmsGoods.SelectProperties.GetSelectedDataTable(true).Copy();
                dtGoods.TableName = "GoodsFilter";
                ds.Tables.Add(dtGoods);
            }
     
            //录入日期
            if (this.dateBegin.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateBegin", this.dateBegin.Text);
            // Dates are sent as their display text, and only when checked.
            if (this.dateEnd.Checked)
                ConditionGeneric.AppendOtherFilterTable(ds, "dateEnd", this.dateEnd.Text);

            //output           
            DataTable dt = ((DataTable)this.popupEditE1.ResultValue).Copy();
            dt.TableName = "OutItem";
            ds.Tables.Add(dt);

            ds.AcceptChanges();

            return ds;
        }

		/// <summary>
		/// 查询按钮单击事件
		/// </summary>
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e)
		{
            DevExpress.Utils.WaitDialogForm dlg = null;

            try
            {
                // A missing or empty output selection stops the query and returns focus to the
                // picker.
                if (popupEditE1.ResultValue == null)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }
                if (((DataTable)popupEditE1.ResultValue).Rows.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("请选择输出项目", ReportHelper.Generic_Tip,
                        System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    popupEditE1.Focus();
                    return;
                }

                // The wait dialog is created only after validation, and the finally block closes
                // it on success or exception.
                dlg = new DevExpress.Utils.WaitDialogForm();
                dlg.Caption = "正在统计数据......";

                DataSet ds = getConditonDataSet();

                DataSet dsResult = Torvoza.Fgs.Agent.Report.GetRptData(Rpt_GoodsInfo.Module_Name, ds, ReportHelper.Operator);
                // If no "ReportData" table comes back, the grid keeps its previous data.
                if (dsResult.Tables["ReportData"] != null)
                {
                    this.queryPanel1.GridControl.DataSource = dsResult.Tables["ReportData"];
                    ConditionGeneric.GridViewShowPicture(this.queryPanel1.GridControl.GridView);
                }

                dlg.Caption = "完成";
            }
            finally
            {
                if (dlg != null) dlg.Close();
            }
        }

        private void Rpt_GoodsInfo_Load(object sender, EventArgs e)
        {
        }

        private void btnExportEx_Click(object sender, EventArgs e)
        {
            DataTable dt = this.queryPanel1.GridControl.DataSource;
            if (dt == null) return;
            if (!(dt.Rows.Count > 0)) return;
            // Picture export needs both the image and goods-number columns in the result;
            // otherwise a plain Excel export runs.
            if (dt.Columns.Contains("图片") && dt.Columns.Contains("货号"))
            {
                BusinessCommon.GridViewExportToExcelByImage((GridView)this.queryPanel1.GridControl.GridView, true, "图片", "货号");
            }
            else
            {
                BusinessCommon.GridViewExportToExcel((GridView)this.queryPanel1.GridControl.GridView, true);
            }   
        }
	}
}
