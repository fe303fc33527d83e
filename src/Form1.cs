using Garvoria.LanguageLibrary;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DataTest
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Paths of the config, info and README files on the logger, set when they are copied.
        /// </summary>
        public static string ConfigsPath = null;
        public static string INFOPath = null;
        public static string READMEPath = null;
        /// <summary>
        /// Drive roots, in the order of selectdevice.comboBox1.
        /// </summary>
        public static List<string> drives = new List<string>();
        public static string version = null;
        public static string probeindex = null;
        public static int outercount = 0;
        public static bool IsExistsOuter = false;
        public static bool IsFahrenheit = false;
        public static bool? oldlanguage = null;
        public static int? HAlarmTemp = null;
        public static int? HHystereticTemp = null;
        public static int? LAlarmTemp = null;
        public static int? LHystereticTemp = null;

        /// <summary>
        /// Local folders for the copied config files and data files. Setting one creates the folder,
        /// so it exists whenever the files are copied into it.
        /// </summary>
        public static string configs
        {
            get { return m_configs; }
            set { m_configs = value; Directory.CreateDirectory(value); }
        }

        public static string datafile
        {
            get { return m_datafile; }
            set { m_datafile = value; Directory.CreateDirectory(value); }
        }

        private static string m_configs;
        private static string m_datafile;

        public SelectDevice selectdevice = new SelectDevice();
        public Data_Login datalogin = new Data_Login();
        public Data_curve datacurve = new Data_curve();
        public DeviceInfo deviceinfo = new DeviceInfo();
        public Help help = new Help();
        /// <summary>
        /// Free space of the drive holding the data folder, and the least it must have. No data
        /// folder is chosen at the start, so loading first asks for one in Settings.
        /// </summary>
        public long LocalDiskFreeSpace = 0;
        public long USBDiskSpace = 73374337024;
        /// <summary>
        /// The unit of the statistics, shown by the unit label.
        /// </summary>
        public string TemperUnit
        {
            get { return lblUnit.Text; }
            set { lblUnit.Text = value; }
        }
        public Point panelLocation;
        public int panelHeight;

        public Form1()
        {
            InitializeComponent();
            panelLocation = panel4.Location;
            panelHeight = panel4.Height;
            Text = Properties.Settings.Default.THISTEXT;
            selectdevice.form1 = this;
            foreach (Form child in new Form[] { selectdevice, datalogin, datacurve, deviceinfo, help })
            {
                child.MdiParent = this;
            }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.IsReady)
                {
                    drives.Add(drive.Name);
                    selectdevice.comboBox1.Items.Add(drive.VolumeLabel + "(" + drive.Name + ")");
                }
            }
            help.lblhelp.Text = new OperatingFiles().GetHelpByLanguage;
            selectdevice.Show();
        }

        /// <summary>
        /// The select-device and help windows only hide when closed, which cancels the closing of
        /// their MDI parent too; closing the main window still ends the program.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Closes an open Settings window, so that it is made again from the settings just read.
        /// </summary>
        public void closesetting()
        {
            foreach (Form f in MdiChildren)
            {
                if (f is Settings)
                {
                    f.Close();
                }
            }
        }

        public void ChangMainFormLanguage()
        {
            SetLanguage.SetLang(Properties.Settings.Default.Language ? "en" : "zh-TW", this, typeof(Form1));
        }

        /// <summary>
        /// Shows a child window and brings it forward, for the menu and the data log's buttons.
        /// </summary>
        public void ShowChild(Form child)
        {
            child.Show();
            child.Activate();
        }

        private void tsmiSelectDevice_Click(object sender, EventArgs e)
        {
            ShowChild(selectdevice);
        }

        private void tsmiSettings_Click(object sender, EventArgs e)
        {
            Settings setting = new Settings();
            setting.MdiParent = this;
            setting.mainform = this;
            setting.Show();
        }

        private void tsmiDataLog_Click(object sender, EventArgs e)
        {
            ShowChild(datalogin);
        }

        private void tsmiCurve_Click(object sender, EventArgs e)
        {
            ShowChild(datacurve);
        }

        private void tsmiDeviceInfo_Click(object sender, EventArgs e)
        {
            ShowChild(deviceinfo);
        }

        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            ShowChild(help);
        }
    }
}
