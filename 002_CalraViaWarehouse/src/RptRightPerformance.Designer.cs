using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using CalraVia.Component;

using DorvitecConsole;

namespace CalraVia.Warehouse {
	public partial class RptRightPerformance : DevExpress.XtraEditors.XtraForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.bmsWarehouse = new Torvoza.Controls.ButtonEditMultiSelect();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.deDateEnd = new CalraVia.Component.DateEdit();
			this.deDateBegin = new CalraVia.Component.DateEdit();
			this.bcmUser = new Torvoza.Controls.ButtonEditCheckedMultiSelect();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.lblWarehouse = new DevExpress.XtraEditors.LabelControl();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bcmUser.Properties)).BeginInit();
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
			this.dockPanel1.Options.AllowDockLeft = false;
			this.dockPanel1.Options.AllowDockRight = false;
			this.dockPanel1.Options.AllowFloating = false;
			this.dockPanel1.Options.ShowCloseButton = false;
			this.dockPanel1.Options.ShowMaximizeButton = false;
			this.dockPanel1.OriginalSize = new System.Drawing.Size(730, 117);
			this.dockPanel1.Size = new System.Drawing.Size(730, 117);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.bmsWarehouse);
			this.dockPanel1_Container.Controls.Add(this.labelControl5);
			this.dockPanel1_Container.Controls.Add(this.deDateEnd);
			this.dockPanel1_Container.Controls.Add(this.deDateBegin);
			this.dockPanel1_Container.Controls.Add(this.bcmUser);
			this.dockPanel1_Container.Controls.Add(this.labelControl6);
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.dockPanel1_Container.Controls.Add(this.lblWarehouse);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(722, 90);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// bmsWarehouse
			// 
			this.bmsWarehouse.Caption = "多选控件";
			this.bmsWarehouse.EnterMoveNextControl = true;
			this.bmsWarehouse.Location = new System.Drawing.Point(80, 12);
			this.bmsWarehouse.Name = "bmsWarehouse";
			this.bmsWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsWarehouse.Size = new System.Drawing.Size(122, 20);
			this.bmsWarehouse.TabIndex = 55;
			this.bmsWarehouse.Validating += new System.ComponentModel.CancelEventHandler(this.pemWarehouse_Validating);
			// 
			// labelControl5
			// 
			this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl5.Location = new System.Drawing.Point(6, 41);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(66, 21);
			this.labelControl5.TabIndex = 21;
			this.labelControl5.Text = "单据日期";
			// 
			// deDateEnd
			// 
			this.deDateEnd.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.deDateEnd.Appearance.Options.UseBackColor = true;
			this.deDateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.deDateEnd.Checked = false;
			this.deDateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.deDateEnd.Location = new System.Drawing.Point(298, 39);
			this.deDateEnd.Name = "deDateEnd";
			this.deDateEnd.Size = new System.Drawing.Size(122, 27);
			this.deDateEnd.TabIndex = 23;
			// 
			// deDateBegin
			// 
			this.deDateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.deDateBegin.Checked = false;
			this.deDateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.deDateBegin.Location = new System.Drawing.Point(80, 39);
			this.deDateBegin.Name = "deDateBegin";
			this.deDateBegin.Size = new System.Drawing.Size(122, 27);
			this.deDateBegin.TabIndex = 22;
			// 
			// bcmUser
			// 
			this.bcmUser.Caption = "";
			this.bcmUser.Location = new System.Drawing.Point(298, 12);
			this.bcmUser.Name = "bcmUser";
			this.bcmUser.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bcmUser.Properties.ReadOnly = true;
			this.bcmUser.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bcmUser.Size = new System.Drawing.Size(305, 20);
			this.bcmUser.TabIndex = 17;
			this.bcmUser.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEditCheckedMultiSelect1_ButtonClick);
			// 
			// labelControl6
			// 
			this.labelControl6.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl6.Location = new System.Drawing.Point(249, 41);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(42, 22);
			this.labelControl6.TabIndex = 20;
			this.labelControl6.Text = "至";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(221, 12);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(71, 21);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "员工";
			// 
			// lblWarehouse
			// 
			this.lblWarehouse.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblWarehouse.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblWarehouse.Location = new System.Drawing.Point(7, 12);
			this.lblWarehouse.Name = "lblWarehouse";
			this.lblWarehouse.Size = new System.Drawing.Size(71, 21);
			this.lblWarehouse.TabIndex = 10;
			this.lblWarehouse.Text = "仓库";
			// 
			// queryPanel1
			// 
			this.queryPanel1.CloseButtonVisible = true;
			this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryPanel1.ExportButtonVisible = true;
			this.queryPanel1.Locale = null;
			this.queryPanel1.Location = new System.Drawing.Point(0, 117);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(730, 337);
			this.queryPanel1.TabIndex = 1;
			// 
			// RptRightPerformance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(730, 454);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel1);
			this.Name = Module_Name;
			this.Text = "员工绩效报表";
			this.Load += new System.EventHandler(this.RptShelfStockReport_Load);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bmsWarehouse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bcmUser.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
