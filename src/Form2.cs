/*
 * Defines an empty window with no controls; the constructor runs InitializeComponent, which only
 * sets font scaling, a 606 by 482 client size, the name and the title.
 */
using System.Windows.Forms;
using System.Drawing;

namespace DataTest
{
    public class Form2 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form2()
        {
            InitializeComponent();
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(606, 482);
            this.Name = "Form2";
            this.Text = "Form2";
            this.ResumeLayout(false);
        }
    }
}
