using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using DataTest;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DataTest.Tests
{
    /// <summary>
    /// The program as a user starts it: a new Form1 on the one UI thread that every test shares,
    /// a test folder with the logger stand-in's TEMPERTURE as the only drive, and a data folder.
    /// Message boxes and the folder dialog are answered as they open; their texts are kept.
    /// </summary>
    public sealed class App : IDisposable
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        public readonly List<string> Messages = new List<string>();
        public readonly string Drive;
        public readonly string Logger;
        public readonly string DataFolder;
        public Form1 Main;
        private readonly System.Windows.Forms.Timer answer = new System.Windows.Forms.Timer { Interval = 30 };

        static App()
        {
            Thread ui = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        /// <summary>Runs a test's body on the UI thread and waits for it.</summary>
        public static void Run(Action<App> body)
        {
            Exception error = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try
                    {
                        using (App app = new App())
                        {
                            body(app);
                        }
                    }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("The program did not answer.");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        private App()
        {
            string root = Path.Combine(Path.GetTempPath(), "datatest-" + Guid.NewGuid().ToString("N"));
            Drive = Path.Combine(root, "drive") + "/";
            Logger = Drive + "TEMPERTURE";
            DataFolder = Path.Combine(root, "data");
            CopyFolder(Path.Combine(RepoRoot(), "stubs", "device", "TEMPERTURE"), Logger);
            Directory.CreateDirectory(DataFolder);
            // A new user's settings, as at a first start.
            Properties.Settings.Default.Reset();
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            // A new process starts with an empty drive list.
            Form1.drives.Clear();
            answer.Tick += Answer;
            answer.Start();
        }

        /// <summary>Starts the program's main window.</summary>
        public Form1 Start()
        {
            Main = new Form1();
            Main.Show();
            Pump();
            return Main;
        }

        /// <summary>Starts the program with the test folder as its only drive.</summary>
        public Form1 StartWithLogger()
        {
            Start();
            Form1.drives.Clear();
            Form1.drives.Add(Drive);
            Main.selectdevice.comboBox1.Items.Clear();
            Main.selectdevice.comboBox1.Items.Add("LOGGER(" + Drive + ")");
            return Main;
        }

        /// <summary>Picks the data folder in Settings with its "..." button.</summary>
        public void ChooseDataFolder(long needed = 1)
        {
            Main.USBDiskSpace = needed;
            Settings settings = OpenSettings();
            Field<FolderBrowserDialog>(settings, "folderBrowserDialog1").SelectedPath = DataFolder;
            Field<Button>(settings, "button2").PerformClick();
            settings.Close();
            Pump();
        }

        /// <summary>Picks the logger's drive in the select-device window and presses OK.</summary>
        public void Load()
        {
            SelectDevice select = Main.selectdevice;
            select.Show();
            select.comboBox1.SelectedIndex = 0;
            Field<Button>(select, "button1").PerformClick();
            Thread loader = Field<Thread>(select, "Thread1");
            while (loader != null && loader.IsAlive)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Pump();
        }

        public void ChooseAndLoad()
        {
            ChooseDataFolder();
            Load();
        }

        /// <summary>Opens Settings from the main window's menu.</summary>
        public Settings OpenSettings()
        {
            Field<ToolStripMenuItem>(Main, "tsmiSettings").PerformClick();
            Pump();
            return Main.MdiChildren.OfType<Settings>().Last();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Pump()
        {
            for (int i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Waits, pumping, until the file's text satisfies the condition. It reads sharing write access,
        /// as under Mono a writer that meets a FileShare.Read reader fails after emptying the file.
        /// </summary>
        public static string WaitForFile(string path, Func<string, bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(20);
            while (true)
            {
                string text;
                using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    text = reader.ReadToEnd();
                if (condition(text) || DateTime.Now > end) return text;
                Pump();
            }
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (open.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add(Field<string>(open, "msgbox_text"));
                    open.Close();
                }
                else if (open.GetType().Name == "DialogForm")
                {
                    open.Close();
                }
            }
        }

        private static string RepoRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs", "device")))
            {
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            }
            return dir;
        }

        private static void CopyFolder(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
            {
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            }
            foreach (string dir in Directory.GetDirectories(from))
            {
                CopyFolder(dir, Path.Combine(to, Path.GetFileName(dir)));
            }
        }

        public void Dispose()
        {
            answer.Stop();
            if (Main != null && !Main.IsDisposed)
            {
                foreach (Form child in Main.MdiChildren)
                {
                    child.Dispose();
                }
                Main.Dispose();
            }
            Pump();
            answer.Dispose();
        }
    }
}
