using System.Windows.Forms;

namespace DataTest
{
    /// <summary>
    /// The window that SelectDevice.CurveBind fills with the chart of the readings.
    /// </summary>
    public partial class Data_curve : Form
    {
        public Data_curve()
        {
            InitializeComponent();
        }

        private void Data_curve_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
