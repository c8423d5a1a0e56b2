namespace CalraVia.Component
{
    partial class PivotGridEx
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
            this.SuspendLayout();
            // 
            // PivotGridEx
            // 
            this.Name = "PivotGridEx";
            this.Size = new System.Drawing.Size(449, 366);
            this.ResumeLayout(false);
        }
    }
}
