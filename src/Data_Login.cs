using System;
using System.Windows.Forms;

namespace DataTest
{
    public partial class Data_Login : Form
    {
        public Data_Login()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing only hides the window, so Form1 shows the same instance again.
        /// </summary>
        private void Data_Login_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Form1 main = (Form1)MdiParent;
            main.ShowChild(main.datacurve);
        }

        private void button4_Click(object sender, EventArgs e)
        {
            Form1 main = (Form1)MdiParent;
            main.ShowChild(main.deviceinfo);
        }
    }
}
