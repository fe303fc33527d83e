using System.Windows.Forms;

namespace DataTest
{
    public partial class DeviceInfo : Form
    {
        public DeviceInfo()
        {
            InitializeComponent();
        }

        private void DeviceInfo_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
    }
}
