using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxTeeChart;
using Xunit;

namespace DataTest.Tests
{
    public class JobTests
    {
        private const string NoDataFolder = "The device and disk have the same name, please use other disk to store the device information.(such as USB Storage)";
        private const string Saved = "Loaded data success!\r\nPlease repower the USB drive!";

        [Fact]
        public void StartOpensTheMainWindowWithItsChildrenAndTheDriveList()
        {
            App.Run(app =>
            {
                Form1 main = app.Start();
                Assert.Equal("TempDataLog V2.2", main.Text);
                Assert.All(new Form[] { main.selectdevice, main.datalogin, main.datacurve, main.deviceinfo, main.help }, f => Assert.Same(main, f.MdiParent));
                Assert.Same(main, main.selectdevice.form1);
                Assert.True(main.selectdevice.Visible);
                DriveInfo[] ready = DriveInfo.GetDrives().Where(d => d.IsReady).ToArray();
                Assert.NotEmpty(ready);
                Assert.Equal(ready.Select(d => d.Name), Form1.drives);
                Assert.Equal(ready.Select(d => d.VolumeLabel + "(" + d.Name + ")"), main.selectdevice.comboBox1.Items.Cast<string>());
                main.Close();
                Assert.True(main.IsDisposed);
            });
        }

        [Fact]
        public void ChoosingTheDataFolderNeedsEnoughFreeSpace()
        {
            App.Run(app =>
            {
                app.Start();
                Properties.Settings.Default.DataFolder = "before";
                app.ChooseDataFolder(long.MaxValue);
                Assert.Equal("Device does not support the saving of data files ! \nThe system disk or local disk of Computer are not storage preferred ! ! !", app.Messages.Single());
                Assert.Equal("before", Properties.Settings.Default.DataFolder);

                app.ChooseDataFolder();
                Assert.Single(app.Messages);
                Assert.Equal(app.DataFolder, Properties.Settings.Default.DataFolder);
                Assert.Equal(app.DataFolder + @"\\TempDataLog V2.2(LogData.csv", Form1.datafile);
                Assert.Equal(app.DataFolder + @"\\TempDataLog V2.2(Configs.xml", Form1.configs);
                Assert.True(Directory.Exists(Form1.datafile));
                Assert.True(Directory.Exists(Form1.configs));
            });
        }

        [Fact]
        public void LoadingTheLoggerFillsStatisticsAndGrid()
        {
            App.Run(app =>
            {
                Form1 main = app.StartWithLogger();
                string info = Path.Combine(app.Logger, "PPCTLOG.INF");
                File.WriteAllText(info, File.ReadAllText(info).Replace("\n", "\r\n"));
                app.Load();
                Assert.Equal(NoDataFolder, app.Messages.Single());
                Assert.Single(main.MdiChildren.OfType<Settings>());

                app.ChooseAndLoad();
                Assert.Single(app.Messages);
                Assert.Equal(new[] { "28.4", "2024.05.01T09:10:00", "19.6", "2024.05.01T09:45:00", "24.00", "℃" },
                    new[] { main.lblmaxtemp, main.lblmaxtemptime, main.lblmintemp, main.lblmintemptime, main.lblavgtemp, main.lblUnit }.Select(l => l.Text));
                Assert.Equal(new[] { "68", "2024.05.01T09:55:00", "41.5", "2024.05.01T09:20:00", "53.43" },
                    new[] { main.lblmaxhumi, main.lblmaxhumitime, main.lblminhumi, main.lblminhumitime, main.lblavghumi }.Select(l => l.Text));
                Assert.Equal(new[] { "2024.05.01TtimeStart:", "2024.05.01T10:05:00", "21" },
                    new[] { main.lblbegintime, main.lblendtime, main.lblcount }.Select(l => l.Text));
                Assert.True(File.Exists(Path.Combine(Form1.datafile, "PPCTLOG.CSV")));

                DataGridView grid = main.datalogin.dataGridView1;
                Assert.Equal(21, grid.Rows.Count);
                Assert.Equal("28.4↑", grid.Rows[9].Cells[4].Value);
                Assert.Equal(Color.Red, grid.Rows[9].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Yellow, grid.Rows[16].DefaultCellStyle.BackColor);
                Assert.Equal(Color.SaddleBrown, grid.Rows[18].DefaultCellStyle.BackColor);
                Assert.Equal(Color.Gray, grid.Rows[11].DefaultCellStyle.BackColor);
                Assert.True(main.datalogin.button1.Enabled && main.datalogin.button4.Enabled);
                Assert.Equal("Hardware version:V1.2,time countdown:32000s,record:21,Battery:85%", main.deviceinfo.label1.Text);

                app.Load();
                Settings settings = app.OpenSettings();
                Assert.Equal(Enumerable.Range(0, 8), App.Field<ComboBox>(settings, "cbouter").Items.Cast<int>());
                Assert.Equal(new[] { "40", "38", "-10", "-8", "0.2", "1", "0.0", "0.5", "3000" },
                    new[] { "txbalarmhigh", "txbalarmhysteretichigh", "txbalarmlow", "txbalarmhystereticlow", "ebInnerCalibration", "ebInnerHCalibration", "ebOuter0Calibration", "ebOuter1Calibration", "ebVol" }
                        .Select(name => App.Field<TextBox>(settings, name).Text));

                // A logger without humidity after one with it: no humidity statistics, and the
                // temperature panel takes the humidity panel's place once.
                string data = Path.Combine(app.Logger, "LOG", "PPCTLOG.CSV");
                File.WriteAllLines(data, File.ReadAllLines(data).Select(l => string.Join(",", l.Split(',').Take(4)) + ","));
                app.Load();
                Assert.Equal("21", main.lblcount.Text);
                Assert.Equal(new[] { "", "", "", "" }, new[] { main.lblmaxhumi, main.lblminhumi, main.lblminhumitime, main.lblavghumi }.Select(l => l.Text));
                Assert.Equal(main.panelHeight + main.panel5.Height, main.panel4.Height);
            });
        }

        [Fact]
        public void CurveHoldsEveryReadingWithinTheAxes()
        {
            App.Run(app =>
            {
                Form1 main = app.StartWithLogger();
                app.ChooseAndLoad();
                AxTChart chart = main.datacurve.Controls.OfType<AxTChart>().Single();
                Assert.True(main.datacurve.Visible);
                main.datalogin.button1.PerformClick();
                Assert.Same(main.datacurve, main.ActiveMdiChild);
                Assert.Equal(20, chart.Series(0).Points.Count);
                Assert.Equal(20, chart.Series(1).Points.Count);
                Assert.Equal(28.4, chart.Series(0).Points.Max(p => p.Value));
                Assert.Equal(41.5, chart.Series(1).Points.Min(p => p.Value));
                Assert.Equal(new DateTime(2024, 5, 1, 8, 30, 0).ToOADate(), chart.Axis.Bottom.Minimum, 6);
                Assert.Equal(new DateTime(2024, 5, 1, 10, 5, 0).ToOADate(), chart.Axis.Bottom.Maximum, 6);
                Assert.Equal(16.6, chart.Axis.Left.Minimum, 6);
                Assert.Equal(71, chart.Axis.Left.Maximum, 6);
            });
        }

        [Fact]
        public void DeviceInfoAndHelpShowTheirTextsAndHelpOnlyHides()
        {
            App.Run(app =>
            {
                Form1 main = app.StartWithLogger();
                Assert.StartsWith("Connect the ring cable to the PC", main.help.lblhelp.Text);
                app.ChooseAndLoad();
                main.datalogin.button4.PerformClick();
                Assert.True(main.deviceinfo.Visible);
                Assert.StartsWith("Hardware version:V1.2", main.deviceinfo.label1.Text);
                main.help.Show();
                main.help.Close();
                App.Pump();
                Assert.False(main.help.IsDisposed);
                Assert.False(main.help.Visible);
            });
        }

        [Fact]
        public void SavingWritesTheSettingsToTheLoggerAndTheLocalCopies()
        {
            App.Run(app =>
            {
                // A config without a version line.
                string configFile = Path.Combine(app.Logger, "AW67PPCT.cfg");
                File.WriteAllLines(configFile, File.ReadAllLines(configFile).Skip(1));
                Form1.version = null;
                app.StartWithLogger();
                app.ChooseAndLoad();
                Settings settings = app.OpenSettings();
                App.Field<TextBox>(settings, "ebDeviceName").Text = "Cold room 2";
                App.Field<TextBox>(settings, "txbalarmhigh").Text = "45";
                App.Field<Button>(settings, "button1").PerformClick();

                Assert.Equal(Saved, app.Messages.Last());
                string config = File.ReadAllText(configFile);
                Assert.StartsWith("软件版本:设备型号:\"Cold room 2\",", config.TrimStart('\uFEFF'));
                Assert.Contains("记录间隔:\"5Minutes\",", config);
                Assert.Contains("温度单位:\"C\",", config);
                Assert.Contains("内部检测头 高温:45,38,", config);
                Assert.Contains("Point 2 Temperature : 0.5 Humidity: 1", config);
                Assert.Equal(config, File.ReadAllText(SelectDevice.ConfigsPath));
                string readme = File.ReadAllText(Path.Combine(app.Logger, "README.txt"));
                Assert.StartsWith("EVVETO Features:", readme);
                Assert.Equal(readme, File.ReadAllText(SelectDevice.READMEPath));
                string info = File.ReadAllText(Path.Combine(app.Logger, "PPCTLOG.INF"));
                Assert.Equal("EVVETO MAX（RTT）Standard VersionV1.2 Hardware information\r\nHardware model:32000\r\nRecorded count:21\r\nStatus:1\r\nBattery level:85%", info);
                Assert.Equal(info, File.ReadAllText(SelectDevice.INFOPath));
                Assert.Equal("Cold room 2", Properties.Settings.Default.DeviceName);
            });
        }

        [Fact]
        public void ChangingTheUnitConvertsReadingsAndRewritesTheDataFile()
        {
            App.Run(app =>
            {
                Form1 main = app.StartWithLogger();
                app.ChooseAndLoad();
                string logged = Path.Combine(app.Logger, "LOG", "PPCTLOG.CSV");
                // Repowered, as the save asks, the logger writes its config back in its own form.
                string configFile = Path.Combine(app.Logger, "AW67PPCT.cfg");
                string deviceConfig = File.ReadAllText(configFile);
                Action repower = () => File.WriteAllText(configFile, deviceConfig.Replace("℃", Properties.Settings.Default.Unit ? "F" : "℃"));
                Settings settings = app.OpenSettings();
                App.Field<RadioButton>(settings, "rbfahrenheit").Checked = true;
                App.Field<Button>(settings, "button1").PerformClick();

                Assert.Equal(Saved, app.Messages.Last());
                Assert.Equal("0.0", SelectDevice.probelist[0].Temp);
                Assert.Equal("74.48", SelectDevice.probelist[1].Temp);
                Assert.Equal("83.12↑", SelectDevice.probelist[9].Temp);
                Assert.Equal(new[] { "83.12", "67.28", "75.20", "°F" }, new[] { main.lblmaxtemp, main.lblmintemp, main.lblavgtemp, main.lblUnit }.Select(l => l.Text));
                AxTChart chart = main.datacurve.Controls.OfType<AxTChart>().Single();
                Assert.Equal(83.12, chart.Series(0).Points.Max(p => p.Value), 6);
                Assert.Equal(86.12, chart.Axis.Left.Maximum, 6);
                string data = App.WaitForFile(logged, t => t.Contains("74.48"));
                Assert.StartsWith("2024.05.01,timeStart:,Inner,0.0,0.0,\r\n", data.TrimStart('\uFEFF'));
                Assert.Contains("2024.05.01,08:30:00,Inner,74.48,55.2,\r\n", data);
                Assert.Contains("2024.05.01,09:10:00,Inner,83.12,49.7,\r\n", data);
                Assert.Contains("2024.05.01,09:55:00,Inner,71.42,68.0,\r\n", data);
                Assert.DoesNotContain("↑", data);
                Assert.Equal(data, App.WaitForFile(Path.Combine(Form1.datafile, "PPCTLOG.CSV"), t => t == data));

                repower();
                app.Load();
                Assert.Equal(new[] { "21", "83.1", "F" }, new[] { main.lblcount, main.lblmaxtemp, main.lblUnit }.Select(l => l.Text));
                settings = app.OpenSettings();
                App.Field<RadioButton>(settings, "rbcelsius").Checked = true;
                App.Field<Button>(settings, "button1").PerformClick();
                Assert.Equal("23.60", SelectDevice.probelist[1].Temp);
                Assert.Equal("28.40", main.lblmaxtemp.Text);
                Assert.Contains("2024.05.01,08:30:00,Inner,23.60,55.2,\r\n", App.WaitForFile(logged, t => t.Contains("23.60")));

                // A logger with three data files: each is rewritten with its own readings.
                string[] rows = File.ReadAllLines(logged);
                string[] files = { logged, Path.Combine(app.Logger, "LOG", "1PPCTLOG.CSV"), Path.Combine(app.Logger, "LOG", "2PPCTLOG.CSV") };
                for (int f = 0; f < 3; f++)
                {
                    File.WriteAllLines(files[f], rows.Skip(7 * f).Take(7));
                }
                repower();
                app.Load();
                settings = app.OpenSettings();
                App.Field<RadioButton>(settings, "rbfahrenheit").Checked = true;
                App.Field<Button>(settings, "button1").PerformClick();
                for (int f = 0; f < 3; f++)
                {
                    string[] before = rows.Skip(7 * f).Take(7).ToArray();
                    string written = App.WaitForFile(files[f], t => t != "" && !t.Contains(before.Last()));
                    Assert.DoesNotContain(before.Last(), written);
                    Assert.Equal(before.Select(l => l.Split(',')[1]), written.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(',')[1]));
                }
            });
        }

        [Fact]
        public void LanguageButtonsSwitchEveryWindow()
        {
            App.Run(app =>
            {
                Form1 main = app.StartWithLogger();
                app.ChooseAndLoad();
                Settings settings = app.OpenSettings();
                Func<string[]> texts = () => new[]
                {
                    App.Field<Button>(settings, "button1").Text,
                    App.Field<Button>(main.selectdevice, "button1").Text,
                    main.help.Text,
                    main.deviceinfo.Text,
                    main.datalogin.Text,
                    main.datalogin.button1.Text,
                    App.Field<ToolStripMenuItem>(main, "tsmiSettings").Text,
                };

                App.Field<RadioButton>(settings, "rbchinese").PerformClick();
                Assert.False(Properties.Settings.Default.Language);
                Assert.Equal(new[] { "儲存", "確定", "說明", "裝置資訊", "溫度監測資料記錄統計程式", "曲線圖", "設定" }, texts());
                Assert.StartsWith("PC连接环形线", main.help.lblhelp.Text);
                Assert.StartsWith("硬件版本号:", main.deviceinfo.label1.Text);

                App.Field<RadioButton>(settings, "rbenglish").PerformClick();
                Assert.True(Properties.Settings.Default.Language);
                Assert.Equal(new[] { "Save", "OK", "Help", "Device Info", "Temperature Monitor Data Log", "Curve", "Settings" }, texts());
                Assert.StartsWith("Connect the ring cable", main.help.lblhelp.Text);
                Assert.Equal("TempDataLog V2.2", main.Text);
                Assert.Equal(Enumerable.Range(0, 8), App.Field<ComboBox>(settings, "cbouter").Items.Cast<int>());
            });
        }
    }
}
