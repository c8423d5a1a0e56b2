/*
 * A report form that collects warehouse, employee and date filters and shows the returned report
 * rows in the query panel's grid. On load, initialize fills the warehouse picker, sets up the date
 * controls, translates captions and attaches the query handler. When the warehouse picker
 * validates, the employees holding rights on the chosen warehouses are loaded into the employee
 * picker, which is unlocked. With no warehouse chosen, the employee picker is read-only. A query
 * needs at least one warehouse; it sends a condition DataSet built from the pickers and the
 * checked dates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using CalraVia.Generic;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using Torvoza.Eip;
using Torvoza.Fgs.Agent;
using Dorvitec.Generic;
using CalraVia.Define;
using Torvoza.Controls;

namespace CalraVia.Warehouse {
	public partial class RptRightPerformance : DevExpress.XtraEditors.XtraForm {
		#region 页面定义
		/// <summary>
		/// One key used as the form Name, the locale lookup key, the saved-output key and the
		/// report id passed to GetRptData.
		/// </summary>
		const string Module_Name = "RptRightPerformance";
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.LabelControl lblWarehouse;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private ButtonEditCheckedMultiSelect bcmUser;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private CalraVia.Component.DateEdit deDateEnd;
		private CalraVia.Component.DateEdit deDateBegin;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private ButtonEditMultiSelect bmsWarehouse;
		#endregion

		#region 成员变量
		private int _SizeCount = 0;
		#endregion

		#region 构造函数
		public RptRightPerformance() {
			InitializeComponent();

			// The export button is shown only when the module right "AllowToExcel" is granted.
			queryPanel1.ExportButtonVisible = RightAddList.IsHaveModuleRightStatic("AllowToExcel");
		}
		#endregion

		#region 基类
		/// <summary>
		/// 界面语言转换
		/// </summary>
		private void locale() {
			PropertyCollection pc = Util.GetLocaleStrings(Module_Name);

			this.Text = Util.GetItem(pc, "Title", this.Text);

			// 查询窗口
			this.lblWarehouse.Text = ConditionGeneric.GetLabelCaption(ConditionGeneric.Module.Warehouse, this.lblWarehouse.Text);
			this.dockPanel1.Text = ConditionGeneric.GetCaption(ConditionGeneric.Module.Condition, this.dockPanel1.Text);
		}

		/// <summary>
		/// 初始化
		/// </summary>
		private void initialize() {
			// 商品尺码数量
			this._SizeCount = new WebServiceDorvitecGeneric().GetMaxSizeCount();

			// 初始化时间组件
			ConditionGeneric.SetDateTimeControl(this.deDateBegin, this.deDateEnd, true);

			// 用户语言标签
			this.locale();
			
			// The handler is attached at load rather than in the designer, so running initialize
			// twice would run every query twice.
			this.queryPanel1.QueryClick +=new EventHandler(this.QueryButtonPanel_QueryClick);

			// 初始化导出列
			this.initializeExportItem();

			//仓库
			BusinessControlComm.InitWarehouseMultiSelectControl(this.bmsWarehouse, false, null);
		}

		/// <summary>
		/// 得到权限数据
		/// </summary>
		private void GetRightData() {
			// Works on a copy so that renaming the column does not touch the picker's own table;
			// the warehouse number column goes out named Warehouse_No.
			DataTable dt = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
			if (dt.Columns.Contains("仓库编号")) {
				dt.Columns["仓库编号"].ColumnName = "Warehouse_No";
			}

			DataSet ds = new DataSet();

			ds.Tables.Add(dt);
			// If no warehouse rows are selected, the previous employee list and text stay as they
			// were.
			if (!dt.Rows.Count.Equals(0)) {
				//清空其原来的绑定数据
				if (bcmUser.SelectProperties.DataSource != null) {
					this.bcmUser.SelectProperties.DataSource.Rows.Clear();
				}
				this.bcmUser.ResetText();

				DataSet data = Torvoza.Fgs.Agent.Warehouse.GetRightListByWarehouse(ds, false);

				// Keeps only the UserNo and UserName columns; the false argument means duplicate
				// rows are not merged.
				DataTable dtRightData = data.Tables[0].DefaultView.ToTable(false, new string[] { "UserNo", "UserName" });

				Dictionary<string, string> dic = new Dictionary<string, string>();
				dic["UserNo"] = LanguageManager.GetLanguage("", "","用户编号");
				dic["UserName"] = LanguageManager.GetLanguage("", "", "用户名称");
				bcmUser.SelectProperties.DataSourceCaptions = dic;

				bcmUser.SelectProperties.DataSource = dtRightData;
			}
		}

		private void initializeExportItem() {
			// 无过滤的导出项目
			DataTable dtOutItemOriginal = ConditionGeneric.CreateOutItemTable();

			DataTable dtOutItem = dtOutItemOriginal.Clone();

			// 加载保存的输出项目
			DataTable dtSavedOutItem = Torvoza.Fgs.Agent.Report.GetSavedOutItem(ReportHelper.Operator, Module_Name);
			// 将保存的输出项目加入结果输出项目集
			foreach (DataRow dr in dtSavedOutItem.Rows) {
				// Single quotes are doubled so that a caption such as O'Neil becomes ID =
				// 'O''Neil' and does not break the Select expression.
				DataRow[] drs = dtOutItemOriginal.Select(string.Format("ID = '{0}'", dr["Caption"].ToString().Replace("'", "''")));
				if (drs.Length == 0) {
					continue;
				}

				DataRow drNew = drs[0];

				dtOutItem.ImportRow(drNew);

				// Removing the matched row means a later saved entry with the same caption finds
				// nothing and is skipped, so each item is imported at most once, in saved order.
				dtOutItemOriginal.Rows.Remove(drNew);
			}
		}

		/// <summary>
		/// 从控件集合得到查询参数
		/// </summary>
		/// <returns></returns>
		private DataSet getConditonDataSet() {
			DataSet ds = new DataSet(Module_Name);

			// 仓库
			if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) != null) {
				DataTable dt = this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Copy();
				dt.TableName = "WarehouseFilter";
				ds.Tables.Add(dt);
			}

			//员工
			DataTable dtUser = this.bcmUser.SelectProperties.GetSelectedDataTable(true);
			// When no employee is checked, the whole loaded list is used, so the report covers
			// every user with rights on the chosen warehouses.
			if (dtUser == null) {
				dtUser = this.bcmUser.SelectProperties.DataSource;
			}
			// The RightFilter table is added only when it has rows; otherwise the condition set
			// has no employee table.
			if (dtUser.Rows.Count > 0) {
				dtUser = dtUser.Copy();

				dtUser.TableName = "RightFilter";
				ds.Tables.Add(dtUser);
			}

			// 下单日期
			if (this.deDateBegin.Checked) {
				// Each date is sent as its trimmed display text, and only when its box is checked.
				ConditionGeneric.AppendOtherFilterTable(ds, "BeginDate", this.deDateBegin.Text.Trim());
			}
			if (this.deDateEnd.Checked) {
				ConditionGeneric.AppendOtherFilterTable(ds, "EndDate", this.deDateEnd.Text.Trim());
			}
			// Marks all rows unchanged before the set is sent.
			ds.AcceptChanges();
			return ds;
		}
		#endregion

		#region 查询
		private void QueryButtonPanel_QueryClick(object sender, EventArgs e) {
			DevExpress.Utils.WaitDialogForm waitDialog = null;
			try {
				// Stops early without querying when no warehouse is selected; the wait dialog is
				// not yet created at that point.
				if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) == null || this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Rows.Count <= 0) {
					BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择仓库"), "");
					this.bmsWarehouse.Focus();
					return;
				}
				ConditionGeneric.SetDateTimeControl(this.deDateBegin, this.deDateEnd, false);

				waitDialog = new DevExpress.Utils.WaitDialogForm();
				waitDialog.Caption = "正在统计数据......";

				DataSet dsCondition = this.getConditonDataSet();
				DataSet dsReportData = Torvoza.Fgs.Agent.Report.GetRptData(Module_Name, dsCondition, ReportHelper.Operator);

				// If the result has no ReportData table, the grid keeps its previous data.
				if (dsReportData.Tables["ReportData"] != null) {
					this.queryPanel1.GridControl.DataSource = dsReportData.Tables["ReportData"];
				}

				waitDialog.Caption = "完成";
			} finally {
				// The dialog closes even when the report call throws; it is null on the early
				// return.
				if (waitDialog != null) waitDialog.Close();
			}
		}
		#endregion


		/// <summary>
		/// 窗体加载
		/// </summary>
		private void RptShelfStockReport_Load(object sender, EventArgs e) {
			this.initialize();
		}

		/// <summary>
		/// Only warns and moves focus when no warehouse is chosen; the picker stays read-only until
		/// the warehouse picker validates with a selection.
		/// </summary>
		private void buttonEditCheckedMultiSelect1_ButtonClick(object sender, ButtonPressedEventArgs e) {
			if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) == null || this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Rows.Count <= 0) {
				BusinessCommon.ShowMessage(LanguageManager.GetLanguage("", "", "请选择仓库"), "");
				this.bmsWarehouse.Focus();
			}
		}

		/// <summary>
		/// 获取权限
		/// </summary>
		/// <param name="sender">触发对象</param>
		/// <param name="e">事件</param>
		private void pemWarehouse_Validating(object sender, CancelEventArgs e) {
			// Never sets e.Cancel, so focus can always leave; each validation with a selection
			// reloads the employee list and clears the earlier choice.
			if (this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true) == null || this.bmsWarehouse.SelectProperties.GetSelectedDataTable(true).Rows.Count <= 0) {
				this.bcmUser.Properties.ReadOnly = true;
			} else {
				this.GetRightData();
				this.bcmUser.Properties.ReadOnly = false;
			}
		}
	}
}
