using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace DataTest
{
    static class Program
    {
        /// <summary>
        /// The saved language holds from the start: the UI culture is set before the first form is
        /// made, so every window reads its texts in that language.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language ? "en" : "zh-TW");
            Application.Run(new Form1());
        }
    }
}
