namespace CalraVia.Component
{
    partial class MultiSelect2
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
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.selectFilter1 = new SelectFilter();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.multiSelect1 = new MultiSelect();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.splitContainer1.Size = new System.Drawing.Size(496, 410);
            this.splitContainer1.SplitterDistance = 188;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.selectFilter1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(182, 407);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            // 
            // selectFilter1
            // 
            this.selectFilter1.Caption = "";
            this.selectFilter1.CaptionWidth = 70F;
            this.selectFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.selectFilter1.FilterControls = null;
            this.selectFilter1.Location = new System.Drawing.Point(3, 18);
            this.selectFilter1.Name = "selectFilter1";
            this.selectFilter1.RowHeight = 32F;
            this.selectFilter1.Size = new System.Drawing.Size(176, 386);
            this.selectFilter1.TabIndex = 0;
            this.selectFilter1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.multiSelect1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(298, 407);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // multiSelect1
            // 
            this.multiSelect1.CanCancel = false;
            this.multiSelect1.Caption1 = "";
            this.multiSelect1.Caption2 = "";
            this.multiSelect1.DataTable1 = null;
            this.multiSelect1.DataTable2 = null;
            this.multiSelect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.multiSelect1.HideFields = new string[0];
            this.multiSelect1.IsAutoFitColumns = true;
            this.multiSelect1.IsShowUpDown = false;
            this.multiSelect1.Location = new System.Drawing.Point(3, 18);
            this.multiSelect1.Name = "multiSelect1";
            this.multiSelect1.Size = new System.Drawing.Size(292, 386);
            this.multiSelect1.TabIndex = 0;
            // 
            // MultiSelect2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Name = "MultiSelect2";
            this.Size = new System.Drawing.Size(496, 410);
            this.Load += new System.EventHandler(this.MultiSelect2_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private SelectFilter selectFilter1;
        private MultiSelect multiSelect1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
    }
}
