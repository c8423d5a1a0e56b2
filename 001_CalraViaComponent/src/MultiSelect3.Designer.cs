namespace CalraVia.Component
{
    partial class MultiSelect3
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

        private void InitializeComponent()
        {
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.selectButtonPanel1 = new SelectButtonPanel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.selectFilter1 = new SelectFilter();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridView1.OptionsCustomization.AllowFilter = false;
            this.gridView1.OptionsFilter.AllowFilterEditor = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.gridControl1.Location = new System.Drawing.Point(2, 3);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(256, 273);
            this.gridControl1.TabIndex = 8;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // selectButtonPanel1
            // 
            this.selectButtonPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.selectButtonPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.selectButtonPanel1.Appearance.Options.UseBackColor = true;
            this.selectButtonPanel1.AutoSize = true;
            this.selectButtonPanel1.DataTable = null;
            this.selectButtonPanel1.Location = new System.Drawing.Point(2, 276);
            this.selectButtonPanel1.Name = "selectButtonPanel1";
            this.selectButtonPanel1.SelectedColumnName = null;
            this.selectButtonPanel1.Size = new System.Drawing.Size(259, 32);
            this.selectButtonPanel1.TabIndex = 9;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.selectFilter1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.selectButtonPanel1);
            this.splitContainer1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainer1.Size = new System.Drawing.Size(416, 308);
            this.splitContainer1.SplitterDistance = 151;
            this.splitContainer1.TabIndex = 10;
            // 
            // selectFilter1
            // 
            this.selectFilter1.Caption = "";
            this.selectFilter1.CaptionWidth = 60F;
            this.selectFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectFilter1.FilterControls = null;
            this.selectFilter1.Location = new System.Drawing.Point(0, 0);
            this.selectFilter1.Name = "selectFilter1";
            this.selectFilter1.RowHeight = 32F;
            this.selectFilter1.Size = new System.Drawing.Size(151, 308);
            this.selectFilter1.TabIndex = 0;
            this.selectFilter1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MultiSelect3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MultiSelect3";
            this.Size = new System.Drawing.Size(416, 308);
            this.Load += new System.EventHandler(this.MultiSelect3_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private SelectButtonPanel selectButtonPanel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private SelectFilter selectFilter1;
    }
}
