/*
 * Shows a fixed-size help window whose label and form settings are applied from the form's
 * resources at construction.
 */
using System.Windows.Forms;
namespace DataTest
{
    public class Help : Form
    {
        private System.ComponentModel.IContainer components = null;
        public Label lblhelp;

        public Help()
        {
            InitializeComponent();
        }


        private void Help_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling the close and hiding instead keeps this instance undisposed, so it can be
            // shown again.
            e.Cancel = true;
            this.Hide();
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help));
            this.lblhelp = new Label();
            this.SuspendLayout();
            resources.ApplyResources(this.lblhelp, "lblhelp");
            this.lblhelp.Name = "lblhelp";
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.lblhelp);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Help";
            this.FormClosing += new FormClosingEventHandler(this.Help_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
