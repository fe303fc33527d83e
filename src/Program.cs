using System;
using System.Configuration;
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
            // Mono's settings provider saves a setting that still holds its default as an empty
            // value, which reads back as blank text at the next start (the title among them).
            // Giving each setting its value makes every save write the real one.
            foreach (SettingsProperty property in Properties.Settings.Default.Properties)
            {
                Properties.Settings.Default[property.Name] = Properties.Settings.Default[property.Name];
            }
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Properties.Settings.Default.Language ? "en" : "zh-TW");
            Application.Run(new Form1());
        }
    }
}
