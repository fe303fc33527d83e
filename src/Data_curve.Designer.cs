namespace DataTest
{
    partial class Data_curve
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Data_curve));
            this.SuspendLayout();
            // 
            // Data_curve
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "Data_curve";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Data_curve_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
