using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace DataTest.Tests
{
    public class ErrorPathTests
    {
        [Fact]
        public void LoadingSkipsBadLinesAndKeepsLoadingTheRest()
        {
            App.Run(app =>
            {
                string data = Path.Combine(app.Logger, "LOG", "PPCTLOG.CSV");
                List<string> lines = File.ReadAllLines(data).ToList();
                lines[3] = "datetime:2024.05.01,08:40:00,NIST:Inner,24.1,";
                lines.Insert(18, "END OF LOG");
                lines.Insert(4, "datetime:2024.05.01,08:44:00,NIST:Inner,99.9,99.9,1,");
                lines.Insert(4, "datetime:2024.05.01,08:42:00,NIST:Inner,35.0,--,");
                File.WriteAllLines(data, lines);
                string config = Path.Combine(app.Logger, "AW67PPCT.cfg");
                File.WriteAllText(config, File.ReadAllText(config).Replace("Inner High:40,", "Inner High:forty,"));
                Form1.HAlarmTemp = null;
                Form1.LAlarmTemp = null;
                Form1.probeindex = null;
                Properties.Settings.Default.OuterProbe7HumCalibration = "";

                Form1 main = app.StartWithLogger();
                app.ChooseAndLoad();

                // The lines of seven fields and with an unreadable number are skipped, the line
                // without a comma ends the file, and the reading without humidity counts for the
                // temperature alone.
                Assert.Empty(app.Messages);
                Assert.Equal(new[] { "18", "28.4", "24.25", "58.9", "41.5", "2024.05.01T09:20:00", "51.77", "2024.05.01T09:50:00" },
                    new[] { main.lblcount, main.lblmaxtemp, main.lblavgtemp, main.lblmaxhumi, main.lblminhumi, main.lblminhumitime, main.lblavghumi, main.lblendtime }.Select(l => l.Text));
                Assert.Equal(Color.Gray, main.datalogin.dataGridView1.Rows[11].DefaultCellStyle.BackColor);
                // The unreadable alarm line leaves its alarm unset, and the lines after it load.
                Assert.Null(Form1.HAlarmTemp);
                Assert.Equal(-10, Form1.LAlarmTemp);
                Assert.Equal("1", Form1.probeindex);
                Assert.Equal("2", Properties.Settings.Default.OuterProbe7HumCalibration);

                // A logger without its README is not loaded, and OK can be pressed again.
                File.Delete(Path.Combine(app.Logger, "README.txt"));
                app.Load();
                Assert.Equal("The data within the device  under " + app.Logger + " read error!", main.lblshowtext.Text);
                Assert.True(App.Field<Button>(main.selectdevice, "button1").Enabled);
            });
        }

        [Fact]
        public void SaveRefusesBadInputWithItsMessageAndWritesNothing()
        {
            App.Run(app =>
            {
                app.StartWithLogger();
                app.ChooseAndLoad();
                string config = Path.Combine(app.Logger, "AW67PPCT.cfg");
                string before = File.ReadAllText(config);
                var cases = new[]
                {
                    Tuple.Create("ebDeviceName", "", "Please enter device name!"),
                    Tuple.Create("mebInterval", "60", "Log Interval of minutes is between 1 and 59."),
                    Tuple.Create("ebInnerCalibration", "0.55", "Correction value outside the range(-7.9~7.9)!"),
                    Tuple.Create("ebOuter3Calibration", "8.0", "Correction value outside the range(-7.9~7.9)!"),
                    Tuple.Create("ebInnerHCalibration", "1.5", "Please enter correct value!"),
                    Tuple.Create("txbalarmhigh", "38", "High Alarm Temp is error! \n The high temp alarm value must be larger than high temp hysteresis value!.\n Solve this?"),
                    Tuple.Create("txbalarmlow", "-8", "Low Temp Alarm error! \n Low temp Alarm value must be smaller than low temp hystertic!\n Solve this?"),
                    Tuple.Create("txbalarmhysteretichigh", "", "Please Enter High Temp Hysteresis!"),
                    Tuple.Create("txbalarmlow", "", "Please Enter Low Temp Alarm!"),
                };
                foreach (var bad in cases)
                {
                    Settings settings = app.OpenSettings();
                    Control box = App.Field<Control>(settings, bad.Item1);
                    box.Text = bad.Item2;
                    app.Messages.Clear();
                    App.Field<Button>(settings, "button1").PerformClick();
                    Assert.Equal(new[] { bad.Item3 }, app.Messages);
                    Assert.Equal(before, File.ReadAllText(config));
                    settings.Close();
                }
            });
        }
    }
}
