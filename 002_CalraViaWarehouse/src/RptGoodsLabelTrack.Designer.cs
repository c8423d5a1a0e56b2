using System.ComponentModel;

namespace CalraVia.Warehouse
{
    partial class RptGoodsLabelTrack
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 組件設計器生成的代碼

        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.dateEnd = new CalraVia.Component.DateEdit();
			this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
			this.txtLabel = new DevExpress.XtraEditors.TextEdit();
			this.bmsGoods = new Torvoza.Controls.ButtonEditMultiSelect();
			this.lblGoods = new DevExpress.XtraEditors.LabelControl();
			this.dateBegin = new CalraVia.Component.DateEdit();
			this.lblBeginDate = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.ckb_Check = new System.Windows.Forms.CheckBox();
			this.ckb_Pureceipt3 = new System.Windows.Forms.CheckBox();
			this.ckb_Pdstock2 = new System.Windows.Forms.CheckBox();
			this.txt_Dealereturn1 = new DevExpress.XtraEditors.TextEdit();
			this.ckb_ShopTin2 = new System.Windows.Forms.CheckBox();
			this.txt_Delivery3 = new DevExpress.XtraEditors.TextEdit();
			this.ckb_ShopTout = new System.Windows.Forms.CheckBox();
			this.ckb_Pureceipt2 = new System.Windows.Forms.CheckBox();
			this.txt_Check = new DevExpress.XtraEditors.TextEdit();
			this.txt_ShopTin1 = new DevExpress.XtraEditors.TextEdit();
			this.ckb_Dealereturn1 = new System.Windows.Forms.CheckBox();
			this.txt_Delivery1or2 = new DevExpress.XtraEditors.TextEdit();
			this.txt_Pdstock2 = new DevExpress.XtraEditors.TextEdit();
			this.txt_PdStock1 = new DevExpress.XtraEditors.TextEdit();
			this.ckb_ShopTin1 = new System.Windows.Forms.CheckBox();
			this.txt_PuReturn = new DevExpress.XtraEditors.TextEdit();
			this.ckb_Delivery3 = new System.Windows.Forms.CheckBox();
			this.ckb_PdStock1 = new System.Windows.Forms.CheckBox();
			this.txt_Pureceipt = new DevExpress.XtraEditors.TextEdit();
			this.ckb_Pureceipt = new System.Windows.Forms.CheckBox();
			this.ckb_Delivery1or2 = new System.Windows.Forms.CheckBox();
			this.txt_ShopTin2 = new DevExpress.XtraEditors.TextEdit();
			this.txt_Pureceipt3 = new DevExpress.XtraEditors.TextEdit();
			this.txt_ShopTout = new DevExpress.XtraEditors.TextEdit();
			this.txt_Pureceipt2 = new DevExpress.XtraEditors.TextEdit();
			this.txt_WareArrival = new DevExpress.XtraEditors.TextEdit();
			this.ckb_WareArrival = new System.Windows.Forms.CheckBox();
			this.ckb_PuReturn = new System.Windows.Forms.CheckBox();
			this.queryPanel1 = new DorvitecControls.ReportQueryPanel();
			this.lblOutput = new DevExpress.XtraEditors.LabelControl();
			this.popupEditE1 = new CalraVia.Component.PopupEditE();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLabel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).BeginInit();
			this.dockPanel2.SuspendLayout();
			this.dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Dealereturn1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Delivery3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Check.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ShopTin1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Delivery1or2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pdstock2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_PdStock1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_PuReturn.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pureceipt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ShopTin2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pureceipt3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ShopTout.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pureceipt2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_WareArrival.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// dockManager1
			// 
			this.dockManager1.Form = this;
			this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1,
            this.dockPanel2});
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
			this.dockPanel1.FloatVertical = true;
			this.dockPanel1.ID = new System.Guid("c8063e85-93cf-490c-b760-0ab404731e3e");
			this.dockPanel1.Location = new System.Drawing.Point(0, 0);
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.OriginalSize = new System.Drawing.Size(200, 100);
			this.dockPanel1.Size = new System.Drawing.Size(1188, 100);
			this.dockPanel1.Text = "过滤条件";
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.lblOutput);
			this.dockPanel1_Container.Controls.Add(this.popupEditE1);
			this.dockPanel1_Container.Controls.Add(this.dateEnd);
			this.dockPanel1_Container.Controls.Add(this.lblEndDate);
			this.dockPanel1_Container.Controls.Add(this.txtLabel);
			this.dockPanel1_Container.Controls.Add(this.bmsGoods);
			this.dockPanel1_Container.Controls.Add(this.lblGoods);
			this.dockPanel1_Container.Controls.Add(this.dateBegin);
			this.dockPanel1_Container.Controls.Add(this.lblBeginDate);
			this.dockPanel1_Container.Controls.Add(this.labelControl1);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(1180, 73);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// dateEnd
			// 
			this.dateEnd.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.dateEnd.Checked = false;
			this.dateEnd.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateEnd.Location = new System.Drawing.Point(715, 0);
			this.dateEnd.Name = "dateEnd";
			this.dateEnd.Size = new System.Drawing.Size(143, 27);
			this.dateEnd.TabIndex = 20;
			// 
			// lblEndDate
			// 
			this.lblEndDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblEndDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblEndDate.Location = new System.Drawing.Point(638, 0);
			this.lblEndDate.Name = "lblEndDate";
			this.lblEndDate.Size = new System.Drawing.Size(71, 24);
			this.lblEndDate.TabIndex = 19;
			this.lblEndDate.Text = "截止日期";
			// 
			// txtLabel
			// 
			this.txtLabel.Location = new System.Drawing.Point(268, 2);
			this.txtLabel.Name = "txtLabel";
			this.txtLabel.Size = new System.Drawing.Size(135, 20);
			this.txtLabel.TabIndex = 23;
			// 
			// bmsGoods
			// 
			this.bmsGoods.Caption = "多选控件";
			this.bmsGoods.EnterMoveNextControl = true;
			this.bmsGoods.Location = new System.Drawing.Point(52, 2);
			this.bmsGoods.Name = "bmsGoods";
			this.bmsGoods.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.bmsGoods.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.bmsGoods.Size = new System.Drawing.Size(143, 20);
			this.bmsGoods.TabIndex = 22;
			// 
			// lblGoods
			// 
			this.lblGoods.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblGoods.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblGoods.Location = new System.Drawing.Point(-26, -1);
			this.lblGoods.Name = "lblGoods";
			this.lblGoods.Size = new System.Drawing.Size(71, 24);
			this.lblGoods.TabIndex = 21;
			this.lblGoods.Text = "货号";
			// 
			// dateBegin
			// 
			this.dateBegin.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.dateBegin.Checked = false;
			this.dateBegin.DateTime = new System.DateTime(2008, 3, 10, 0, 0, 0, 0);
			this.dateBegin.Location = new System.Drawing.Point(489, 0);
			this.dateBegin.Name = "dateBegin";
			this.dateBegin.Size = new System.Drawing.Size(143, 27);
			this.dateBegin.TabIndex = 21;
			// 
			// lblBeginDate
			// 
			this.lblBeginDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblBeginDate.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblBeginDate.Location = new System.Drawing.Point(409, -1);
			this.lblBeginDate.Name = "lblBeginDate";
			this.lblBeginDate.Size = new System.Drawing.Size(71, 24);
			this.lblBeginDate.TabIndex = 18;
			this.lblBeginDate.Text = "开始日期";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.Location = new System.Drawing.Point(191, 0);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(71, 24);
			this.labelControl1.TabIndex = 21;
			this.labelControl1.Text = "标签";
			// 
			// dockPanel2
			// 
			this.dockPanel2.Controls.Add(this.dockPanel2_Container);
			this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
			this.dockPanel2.ID = new System.Guid("84a8c21b-128e-4a16-977f-0bcb5191ab59");
			this.dockPanel2.Location = new System.Drawing.Point(0, 100);
			this.dockPanel2.Name = "dockPanel2";
			this.dockPanel2.OriginalSize = new System.Drawing.Size(200, 153);
			this.dockPanel2.Size = new System.Drawing.Size(1188, 153);
			this.dockPanel2.Text = "单据条件";
			// 
			// dockPanel2_Container
			// 
			this.dockPanel2_Container.Controls.Add(this.ckb_Check);
			this.dockPanel2_Container.Controls.Add(this.ckb_Pureceipt3);
			this.dockPanel2_Container.Controls.Add(this.ckb_Pdstock2);
			this.dockPanel2_Container.Controls.Add(this.txt_Dealereturn1);
			this.dockPanel2_Container.Controls.Add(this.ckb_ShopTin2);
			this.dockPanel2_Container.Controls.Add(this.txt_Delivery3);
			this.dockPanel2_Container.Controls.Add(this.ckb_ShopTout);
			this.dockPanel2_Container.Controls.Add(this.ckb_Pureceipt2);
			this.dockPanel2_Container.Controls.Add(this.txt_Check);
			this.dockPanel2_Container.Controls.Add(this.txt_ShopTin1);
			this.dockPanel2_Container.Controls.Add(this.ckb_Dealereturn1);
			this.dockPanel2_Container.Controls.Add(this.txt_Delivery1or2);
			this.dockPanel2_Container.Controls.Add(this.txt_Pdstock2);
			this.dockPanel2_Container.Controls.Add(this.txt_PdStock1);
			this.dockPanel2_Container.Controls.Add(this.ckb_ShopTin1);
			this.dockPanel2_Container.Controls.Add(this.txt_PuReturn);
			this.dockPanel2_Container.Controls.Add(this.ckb_Delivery3);
			this.dockPanel2_Container.Controls.Add(this.ckb_PdStock1);
			this.dockPanel2_Container.Controls.Add(this.txt_Pureceipt);
			this.dockPanel2_Container.Controls.Add(this.ckb_Pureceipt);
			this.dockPanel2_Container.Controls.Add(this.ckb_Delivery1or2);
			this.dockPanel2_Container.Controls.Add(this.txt_ShopTin2);
			this.dockPanel2_Container.Controls.Add(this.txt_Pureceipt3);
			this.dockPanel2_Container.Controls.Add(this.txt_ShopTout);
			this.dockPanel2_Container.Controls.Add(this.txt_Pureceipt2);
			this.dockPanel2_Container.Controls.Add(this.txt_WareArrival);
			this.dockPanel2_Container.Controls.Add(this.ckb_WareArrival);
			this.dockPanel2_Container.Controls.Add(this.ckb_PuReturn);
			this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.Size = new System.Drawing.Size(1180, 126);
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// ckb_Check
			// 
			this.ckb_Check.AutoSize = true;
			this.ckb_Check.Location = new System.Drawing.Point(721, 80);
			this.ckb_Check.Name = "ckb_Check";
			this.ckb_Check.Size = new System.Drawing.Size(74, 18);
			this.ckb_Check.TabIndex = 0;
			this.ckb_Check.Text = "店铺核销";
			this.ckb_Check.UseVisualStyleBackColor = true;
			// 
			// ckb_Pureceipt3
			// 
			this.ckb_Pureceipt3.AutoSize = true;
			this.ckb_Pureceipt3.Location = new System.Drawing.Point(273, 46);
			this.ckb_Pureceipt3.Name = "ckb_Pureceipt3";
			this.ckb_Pureceipt3.Size = new System.Drawing.Size(86, 18);
			this.ckb_Pureceipt3.TabIndex = 0;
			this.ckb_Pureceipt3.Text = "仓库收退货";
			this.ckb_Pureceipt3.UseVisualStyleBackColor = true;
			// 
			// ckb_Pdstock2
			// 
			this.ckb_Pdstock2.AutoSize = true;
			this.ckb_Pdstock2.Location = new System.Drawing.Point(500, 80);
			this.ckb_Pdstock2.Name = "ckb_Pdstock2";
			this.ckb_Pdstock2.Size = new System.Drawing.Size(74, 18);
			this.ckb_Pdstock2.TabIndex = 0;
			this.ckb_Pdstock2.Text = "店铺盘点";
			this.ckb_Pdstock2.UseVisualStyleBackColor = true;
			// 
			// txt_Dealereturn1
			// 
			this.txt_Dealereturn1.Location = new System.Drawing.Point(1022, 44);
			this.txt_Dealereturn1.Name = "txt_Dealereturn1";
			this.txt_Dealereturn1.Size = new System.Drawing.Size(135, 20);
			this.txt_Dealereturn1.TabIndex = 23;
			// 
			// ckb_ShopTin2
			// 
			this.ckb_ShopTin2.AutoSize = true;
			this.ckb_ShopTin2.Location = new System.Drawing.Point(273, 80);
			this.ckb_ShopTin2.Name = "ckb_ShopTin2";
			this.ckb_ShopTin2.Size = new System.Drawing.Size(74, 18);
			this.ckb_ShopTin2.TabIndex = 0;
			this.ckb_ShopTin2.Text = "店铺调入";
			this.ckb_ShopTin2.UseVisualStyleBackColor = true;
			// 
			// txt_Delivery3
			// 
			this.txt_Delivery3.Location = new System.Drawing.Point(1022, 10);
			this.txt_Delivery3.Name = "txt_Delivery3";
			this.txt_Delivery3.Size = new System.Drawing.Size(135, 20);
			this.txt_Delivery3.TabIndex = 23;
			// 
			// ckb_ShopTout
			// 
			this.ckb_ShopTout.AutoSize = true;
			this.ckb_ShopTout.Location = new System.Drawing.Point(16, 80);
			this.ckb_ShopTout.Name = "ckb_ShopTout";
			this.ckb_ShopTout.Size = new System.Drawing.Size(74, 18);
			this.ckb_ShopTout.TabIndex = 0;
			this.ckb_ShopTout.Text = "店铺调出";
			this.ckb_ShopTout.UseVisualStyleBackColor = true;
			// 
			// ckb_Pureceipt2
			// 
			this.ckb_Pureceipt2.AutoSize = true;
			this.ckb_Pureceipt2.Location = new System.Drawing.Point(16, 46);
			this.ckb_Pureceipt2.Name = "ckb_Pureceipt2";
			this.ckb_Pureceipt2.Size = new System.Drawing.Size(74, 18);
			this.ckb_Pureceipt2.TabIndex = 0;
			this.ckb_Pureceipt2.Text = "仓库调入";
			this.ckb_Pureceipt2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ckb_Pureceipt2.UseVisualStyleBackColor = true;
			// 
			// txt_Check
			// 
			this.txt_Check.Location = new System.Drawing.Point(801, 78);
			this.txt_Check.Name = "txt_Check";
			this.txt_Check.Size = new System.Drawing.Size(135, 20);
			this.txt_Check.TabIndex = 23;
			// 
			// txt_ShopTin1
			// 
			this.txt_ShopTin1.Location = new System.Drawing.Point(801, 43);
			this.txt_ShopTin1.Name = "txt_ShopTin1";
			this.txt_ShopTin1.Size = new System.Drawing.Size(135, 20);
			this.txt_ShopTin1.TabIndex = 23;
			// 
			// ckb_Dealereturn1
			// 
			this.ckb_Dealereturn1.AutoSize = true;
			this.ckb_Dealereturn1.Location = new System.Drawing.Point(942, 45);
			this.ckb_Dealereturn1.Name = "ckb_Dealereturn1";
			this.ckb_Dealereturn1.Size = new System.Drawing.Size(74, 18);
			this.ckb_Dealereturn1.TabIndex = 0;
			this.ckb_Dealereturn1.Text = "店铺退货";
			this.ckb_Dealereturn1.UseVisualStyleBackColor = true;
			// 
			// txt_Delivery1or2
			// 
			this.txt_Delivery1or2.Location = new System.Drawing.Point(801, 10);
			this.txt_Delivery1or2.Name = "txt_Delivery1or2";
			this.txt_Delivery1or2.Size = new System.Drawing.Size(135, 20);
			this.txt_Delivery1or2.TabIndex = 23;
			// 
			// txt_Pdstock2
			// 
			this.txt_Pdstock2.Location = new System.Drawing.Point(580, 78);
			this.txt_Pdstock2.Name = "txt_Pdstock2";
			this.txt_Pdstock2.Size = new System.Drawing.Size(135, 20);
			this.txt_Pdstock2.TabIndex = 23;
			// 
			// txt_PdStock1
			// 
			this.txt_PdStock1.Location = new System.Drawing.Point(580, 44);
			this.txt_PdStock1.Name = "txt_PdStock1";
			this.txt_PdStock1.Size = new System.Drawing.Size(135, 20);
			this.txt_PdStock1.TabIndex = 23;
			// 
			// ckb_ShopTin1
			// 
			this.ckb_ShopTin1.AutoSize = true;
			this.ckb_ShopTin1.Location = new System.Drawing.Point(721, 45);
			this.ckb_ShopTin1.Name = "ckb_ShopTin1";
			this.ckb_ShopTin1.Size = new System.Drawing.Size(74, 18);
			this.ckb_ShopTin1.TabIndex = 0;
			this.ckb_ShopTin1.Text = "店铺收货";
			this.ckb_ShopTin1.UseVisualStyleBackColor = true;
			// 
			// txt_PuReturn
			// 
			this.txt_PuReturn.Location = new System.Drawing.Point(580, 11);
			this.txt_PuReturn.Name = "txt_PuReturn";
			this.txt_PuReturn.Size = new System.Drawing.Size(135, 20);
			this.txt_PuReturn.TabIndex = 23;
			// 
			// ckb_Delivery3
			// 
			this.ckb_Delivery3.AutoSize = true;
			this.ckb_Delivery3.Location = new System.Drawing.Point(942, 12);
			this.ckb_Delivery3.Name = "ckb_Delivery3";
			this.ckb_Delivery3.Size = new System.Drawing.Size(74, 18);
			this.ckb_Delivery3.TabIndex = 0;
			this.ckb_Delivery3.Text = "仓库调出";
			this.ckb_Delivery3.UseVisualStyleBackColor = true;
			// 
			// ckb_PdStock1
			// 
			this.ckb_PdStock1.AutoSize = true;
			this.ckb_PdStock1.Location = new System.Drawing.Point(500, 46);
			this.ckb_PdStock1.Name = "ckb_PdStock1";
			this.ckb_PdStock1.Size = new System.Drawing.Size(74, 18);
			this.ckb_PdStock1.TabIndex = 0;
			this.ckb_PdStock1.Text = "仓库盘点";
			this.ckb_PdStock1.UseVisualStyleBackColor = true;
			// 
			// txt_Pureceipt
			// 
			this.txt_Pureceipt.Location = new System.Drawing.Point(359, 10);
			this.txt_Pureceipt.Name = "txt_Pureceipt";
			this.txt_Pureceipt.Size = new System.Drawing.Size(135, 20);
			this.txt_Pureceipt.TabIndex = 23;
			// 
			// ckb_Pureceipt
			// 
			this.ckb_Pureceipt.AutoSize = true;
			this.ckb_Pureceipt.Location = new System.Drawing.Point(273, 13);
			this.ckb_Pureceipt.Name = "ckb_Pureceipt";
			this.ckb_Pureceipt.Size = new System.Drawing.Size(74, 18);
			this.ckb_Pureceipt.TabIndex = 0;
			this.ckb_Pureceipt.Text = "厂家来货";
			this.ckb_Pureceipt.UseVisualStyleBackColor = true;
			// 
			// ckb_Delivery1or2
			// 
			this.ckb_Delivery1or2.AutoSize = true;
			this.ckb_Delivery1or2.Location = new System.Drawing.Point(721, 12);
			this.ckb_Delivery1or2.Name = "ckb_Delivery1or2";
			this.ckb_Delivery1or2.Size = new System.Drawing.Size(74, 18);
			this.ckb_Delivery1or2.TabIndex = 0;
			this.ckb_Delivery1or2.Text = "仓库出货";
			this.ckb_Delivery1or2.UseVisualStyleBackColor = true;
			// 
			// txt_ShopTin2
			// 
			this.txt_ShopTin2.Location = new System.Drawing.Point(359, 78);
			this.txt_ShopTin2.Name = "txt_ShopTin2";
			this.txt_ShopTin2.Size = new System.Drawing.Size(135, 20);
			this.txt_ShopTin2.TabIndex = 23;
			// 
			// txt_Pureceipt3
			// 
			this.txt_Pureceipt3.Location = new System.Drawing.Point(359, 44);
			this.txt_Pureceipt3.Name = "txt_Pureceipt3";
			this.txt_Pureceipt3.Size = new System.Drawing.Size(135, 20);
			this.txt_Pureceipt3.TabIndex = 23;
			// 
			// txt_ShopTout
			// 
			this.txt_ShopTout.Location = new System.Drawing.Point(127, 78);
			this.txt_ShopTout.Name = "txt_ShopTout";
			this.txt_ShopTout.Size = new System.Drawing.Size(135, 20);
			this.txt_ShopTout.TabIndex = 23;
			// 
			// txt_Pureceipt2
			// 
			this.txt_Pureceipt2.Location = new System.Drawing.Point(127, 43);
			this.txt_Pureceipt2.Name = "txt_Pureceipt2";
			this.txt_Pureceipt2.Size = new System.Drawing.Size(135, 20);
			this.txt_Pureceipt2.TabIndex = 23;
			// 
			// txt_WareArrival
			// 
			this.txt_WareArrival.Location = new System.Drawing.Point(127, 11);
			this.txt_WareArrival.Name = "txt_WareArrival";
			this.txt_WareArrival.Size = new System.Drawing.Size(135, 20);
			this.txt_WareArrival.TabIndex = 23;
			// 
			// ckb_WareArrival
			// 
			this.ckb_WareArrival.AutoSize = true;
			this.ckb_WareArrival.Location = new System.Drawing.Point(16, 13);
			this.ckb_WareArrival.Name = "ckb_WareArrival";
			this.ckb_WareArrival.Size = new System.Drawing.Size(110, 18);
			this.ckb_WareArrival.TabIndex = 0;
			this.ckb_WareArrival.Text = "厂家到货通知单";
			this.ckb_WareArrival.UseVisualStyleBackColor = true;
			// 
			// ckb_PuReturn
			// 
			this.ckb_PuReturn.AutoSize = true;
			this.ckb_PuReturn.Location = new System.Drawing.Point(500, 12);
			this.ckb_PuReturn.Name = "ckb_PuReturn";
			this.ckb_PuReturn.Size = new System.Drawing.Size(74, 18);
			this.ckb_PuReturn.TabIndex = 0;
			this.ckb_PuReturn.Text = "采购退货";
			this.ckb_PuReturn.UseVisualStyleBackColor = true;
			// 
			// queryPanel1
			// 
			this.queryPanel1.CloseButtonVisible = true;
			this.queryPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.queryPanel1.ExportButtonVisible = true;
			this.queryPanel1.Locale = null;
			this.queryPanel1.Location = new System.Drawing.Point(0, 253);
			this.queryPanel1.Name = "queryPanel1";
			this.queryPanel1.PrintButtonVisible = false;
			this.queryPanel1.QueryButtonVisible = true;
			this.queryPanel1.Size = new System.Drawing.Size(1188, 235);
			this.queryPanel1.TabIndex = 26;
			// 
			// lblOutput
			// 
			this.lblOutput.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.lblOutput.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.lblOutput.Location = new System.Drawing.Point(-26, 28);
			this.lblOutput.Name = "lblOutput";
			this.lblOutput.Size = new System.Drawing.Size(71, 24);
			this.lblOutput.TabIndex = 30;
			this.lblOutput.Text = "输出";
			// 
			// popupEditE1
			// 
			this.popupEditE1.Caption = "输出栏位";
			this.popupEditE1.DataTable1 = null;
			this.popupEditE1.DataTable2 = null;
			this.popupEditE1.DataValueType = CalraVia.Define.ReportHelper.DataValueType.Default;
			this.popupEditE1.KeyName = "";
			this.popupEditE1.Location = new System.Drawing.Point(52, 30);
			this.popupEditE1.Module = null;
			this.popupEditE1.Name = "popupEditE1";
			this.popupEditE1.ReadOnly = true;
			this.popupEditE1.Size = new System.Drawing.Size(351, 24);
			this.popupEditE1.TabIndex = 31;
			// 
			// RptGoodsLabelTrack
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1188, 488);
			this.Controls.Add(this.queryPanel1);
			this.Controls.Add(this.dockPanel2);
			this.Controls.Add(this.dockPanel1);
			this.Name = "RptGoodsLabelTrack";
			this.Text = "货品标签跟踪报表";
			this.Load += new System.EventHandler(this.RptGoodsLabelTrack_Load);
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLabel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bmsGoods.Properties)).EndInit();
			this.dockPanel2.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			this.dockPanel2_Container.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txt_Dealereturn1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Delivery3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Check.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ShopTin1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Delivery1or2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pdstock2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_PdStock1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_PuReturn.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pureceipt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ShopTin2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pureceipt3.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_ShopTout.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_Pureceipt2.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txt_WareArrival.Properties)).EndInit();
			this.ResumeLayout(false);

        }

		#endregion
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraEditors.TextEdit txtLabel;
		private Torvoza.Controls.ButtonEditMultiSelect bmsGoods;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl lblGoods;
		private System.Windows.Forms.CheckBox ckb_Pureceipt;
		private System.Windows.Forms.CheckBox ckb_WareArrival;
		private CalraVia.Component.DateEdit dateEnd;
		private CalraVia.Component.DateEdit dateBegin;
		private DevExpress.XtraEditors.LabelControl lblBeginDate;
		private DevExpress.XtraEditors.LabelControl lblEndDate;
		private System.Windows.Forms.CheckBox ckb_PuReturn;
		private System.Windows.Forms.CheckBox ckb_Delivery1or2;
		private System.Windows.Forms.CheckBox ckb_Delivery3;
		private System.Windows.Forms.CheckBox ckb_Pureceipt2;
		private System.Windows.Forms.CheckBox ckb_Pureceipt3;
		private System.Windows.Forms.CheckBox ckb_PdStock1;
		private System.Windows.Forms.CheckBox ckb_ShopTin1;
		private System.Windows.Forms.CheckBox ckb_Dealereturn1;
		private System.Windows.Forms.CheckBox ckb_ShopTout;
		private System.Windows.Forms.CheckBox ckb_ShopTin2;
		private System.Windows.Forms.CheckBox ckb_Pdstock2;
		private System.Windows.Forms.CheckBox ckb_Check;
		private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private DevExpress.XtraEditors.TextEdit txt_Dealereturn1;
		private DevExpress.XtraEditors.TextEdit txt_Delivery3;
		private DevExpress.XtraEditors.TextEdit txt_ShopTin1;
		private DevExpress.XtraEditors.TextEdit txt_Delivery1or2;
		private DevExpress.XtraEditors.TextEdit txt_PdStock1;
		private DevExpress.XtraEditors.TextEdit txt_PuReturn;
		private DevExpress.XtraEditors.TextEdit txt_Pureceipt;
		private DevExpress.XtraEditors.TextEdit txt_Pureceipt3;
		private DevExpress.XtraEditors.TextEdit txt_Pureceipt2;
		private DevExpress.XtraEditors.TextEdit txt_WareArrival;
		private DevExpress.XtraEditors.TextEdit txt_Check;
		private DevExpress.XtraEditors.TextEdit txt_Pdstock2;
		private DevExpress.XtraEditors.TextEdit txt_ShopTin2;
		private DevExpress.XtraEditors.TextEdit txt_ShopTout;
		private DorvitecControls.ReportQueryPanel queryPanel1;
		private DevExpress.XtraEditors.LabelControl lblOutput;
        private CalraVia.Component.PopupEditE popupEditE1;
    }
}
