/*
 * Loads the saved settings and shared Form1 values into the controls, checks what the user enters,
 * and writes it back to Properties.Settings.Default. Settings_Load fills the controls through
 * LoadData; button1_Click runs checkdata, then SetData, then asks OperatingFiles to save the
 * device files, and converts the loaded readings in place when the chosen unit differs from
 * Form1.IsFahrenheit. The language buttons save the Language flag and re-localize this form and
 * the main form's child forms through LanguageSet. mainform must be assigned before the form is
 * shown, because the click handlers and LanguageSet all go through it.
 */
using Garvoria.LanguageLibrary;
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DataTest
{
    public partial class Settings : Form
    {
        /// <summary>
        /// Builds the controls. mainform starts out null, so the owner has to set it before any
        /// handler runs.
        /// </summary>
        public Settings()
        {
            InitializeComponent();
            mainform = null;

        }
        /// <summary>
        /// Owning main form. Handlers reach the main form's grid, labels, child forms and
        /// disk-space fields through it.
        /// </summary>
        public Form1 mainform;
        /// <summary>
        /// Form height used when outer probes exist. LoadData and LanguageSet assign it outright
        /// rather than adjusting the current height. Being static, it is shared by every Settings
        /// instance.
        /// </summary>
        public static int formheight = 904;
        /// <summary>
        /// Fixed position for button1 when the outer probe panel is shown.
        /// </summary>
        public static Point btnpoint = new Point(306, 777);
        /// <summary>
        /// Fixed position for pnlOuter when it is shown.
        /// </summary>
        public static Point plpoint = new Point(680, 350);
        /// <summary>
        /// Converts every probe reading in SelectDevice.probelist to the unit now saved in settings
        /// (Unit false = Celsius). Rows whose Time is "timeStart:" are left as they are. Values are
        /// rewritten as strings with two decimals. For example, "98.6°F" becomes "37.00°C" and a
        /// bare "25" becomes "77.00" when going to Fahrenheit.
        /// </summary>
        public void SetProbeListTemp()
        {
            // Unit false means the readings go to Celsius. For example, "212°F" becomes 212 - 32 =
            // 180, and 180 / 1.8 = 100, so the result is "100.00°C".
            if (!Properties.Settings.Default.Unit)
            {
                foreach (var p in SelectDevice.probelist)
                {
                    // Rows marked "timeStart:" carry no temperature and are skipped.
                    if (p.Time != "timeStart:")
                    {
                        // The max/min mark that ReadData appends is set aside while the value is
                        // converted, then put back.
                        string mark = p.Temp.Substring(p.Temp.TrimEnd('↑', '↓').Length);
                        p.Temp = p.Temp.TrimEnd('↑', '↓');
                        // The unit text decides the branch. Plain "°F" is matched first. A value
                        // carrying "HHH" is left to the third branch, and any other text must
                        // parse as a bare number.
                        if (p.Temp.Contains("°F") && !p.Temp.Contains("HHH"))
                        {
                            var T = Convert.ToDouble(p.Temp.Replace("°F", "").Trim());
                            var ftoc = (T - 32) / 1.8;
                            p.Temp = ftoc.ToString("0.00") + "°C";
                        }
                        else if (p.Temp.Contains("°f") && !p.Temp.Contains("HHH"))
                        {
                            var T = Convert.ToDouble(p.Temp.Replace("°f", "").Trim());
                            var ftoc = (T - 32) / 1.8;
                            p.Temp = ftoc.ToString("0.00") + "°c";
                        }
                        else if (p.Temp.Contains("HHH") && p.Temp.Contains("°F"))
                        {
                            // "HHH" is removed before parsing and put back between the number and
                            // the unit. For example, "104HHH°F" gives 40, which is written as
                            // "40.00HHH°C".
                            var T = Convert.ToDouble(p.Temp.Replace("HHH", "").Replace("°F", "").Trim());
                            var ftoc = (T - 32) / 1.8;
                            p.Temp = ftoc.ToString("0.00")+"HHH" + "°C";
                        }
                        else
                        {
                            // A value with no unit text is converted as a plain number and gets no
                            // unit suffix.
                            var T = Convert.ToDouble(p.Temp);
                            var ftoc = (T - 32) / 1.8;
                            p.Temp = ftoc.ToString("0.00");
                        }
                        p.Temp = p.Temp + mark;
                    }
                }
            }
            else
            {
                // Unit true means the readings go to Fahrenheit. For example, "37°C" gives 37 *
                // 1.8 + 32 = 98.6, which is written as "98.60°F".
                foreach (var p in SelectDevice.probelist)
                {
                    if (p.Time != "timeStart:")
                    {
                        // The max/min mark that ReadData appends is set aside while the value is
                        // converted, then put back.
                        string mark = p.Temp.Substring(p.Temp.TrimEnd('↑', '↓').Length);
                        p.Temp = p.Temp.TrimEnd('↑', '↓');
                        if (p.Temp.Contains("°C") && !p.Temp.Contains("HHH"))
                        {
                            var T = Convert.ToDouble(p.Temp.Replace("°C", "").Trim());
                            var ctof = T * 1.8 + 32;
                            p.Temp = ctof.ToString("0.00")+"°F";
                        }
                        else if (p.Temp.Contains("°c") && !p.Temp.Contains("HHH"))
                        {
                            var T = Convert.ToDouble(p.Temp.Replace("°c", "").Trim());
                            var ctof = T * 1.8 + 32;
                            p.Temp = ctof.ToString("0.00") + "°f";
                        }
                        else if (p.Temp.Contains("HHH") && p.Temp.Contains("°C"))
                        {
                            // This mirrors the Fahrenheit-to-Celsius branch. "40HHH°C" gives 104,
                            // which is written as "104.00HHH°F".
                            var T = Convert.ToDouble(p.Temp.Replace("HHH", "").Replace("°C", "").Trim());
                            var ctof = T * 1.8 + 32;
                            p.Temp = ctof.ToString("0.00") + "HHH"+"°F";
                        }
                        else
                        {
                            // A bare number gets only the converted value, with no unit added.
                            var T = Convert.ToDouble(p.Temp);
                            var ctof = T * 1.8 + 32;
                            p.Temp = ctof.ToString("0.00");
                        }
                        p.Temp = p.Temp + mark;
                    }
                }
            }
        }
        /// <summary>
        /// Validates every TextBox in the group. Boxes whose name does not contain "HCalibration"
        /// (ebInnerCalibration, ebOuter0Calibration, ...) are temperature offsets: a double in the
        /// open range (-8, 8) with at most one decimal digit.
        /// All other boxes are checked as integers in -7..7. On the first bad box it focuses and
        /// selects that box, shows a message in the current language, and returns false. A group
        /// with no TextBox returns false.
        /// </summary>
        public bool checkcalibration(GroupBox gb)
        {
            // Every failure returns at once. So reaching the end with true means each TextBox in
            // the group passed.
            bool result = false;
            TextBox check;
            // Boxes are visited in the order the designer added them to the group. For the outer
            // group that starts with ebOuter7HCalibration, so the first bad box in that order is
            // the one that gets focus.
            foreach (Control ctr in gb.Controls)
            {
                if (ctr is TextBox)
                {
                    check = (TextBox)ctr;
                    if (!check.Name.Contains("HCalibration"))
                    {
                        try
                        {
                            // Empty or non-numeric text throws here, and the catch below reports
                            // it as an invalid value.
                            double d = Convert.ToDouble(check.Text);
                            // Decimal places are counted on the parsed value, not on the typed
                            // text. "1.50" becomes "1.5" and passes, while "1.25" keeps two digits
                            // and is rejected.
                            string s = d.ToString();
                            int y = s.IndexOf('.');
                            if (y > -1)
                            {
                                string sx = s.Substring(y + 1);
                                if (sx.Length > 1)
                                {
                                    result = false;
                                    check.Focus();
                                    check.SelectAll();
                                    if (Properties.Settings.Default.Language)
                                    MessageBox.Show("Correction value outside the range(-7.9~7.9)!");
                                    else
                                    MessageBox.Show("校准值超出 -7.9~7.9 之間的范圍！");
                                    return false;
                                }
                            }

                            // The bounds are exclusive, so 7.9 passes and 8 or -8 fail. Together
                            // with the one-decimal rule, this gives the -7.9 to 7.9 range the
                            // message names.
                            if (d > -8 && d < 8)
                            {
                                result = true;
                            }
                            else
                            {
                                result = false;
                                check.Focus();
                                check.SelectAll();
                                if (Properties.Settings.Default.Language)
                                MessageBox.Show("Correction value outside the range(-7.9~7.9)!");
                                else
                                MessageBox.Show("校准值超出 -7.9~7.9 之間的范圍！");
                                return false;
                            }
                        }
                        catch
                        {
                            result = false;
                            check.Focus();
                            check.SelectAll();
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Please enter correct value!");
                            else
                            MessageBox.Show("請輸入有效的校準值！");
                            return false;
                        }
                    }
                    else
                    {
                        // These boxes must hold whole numbers. TryParse rejects "1.5" and empty
                        // text, and both take the "enter correct value" path.
                        int x = 0;
                        if (int.TryParse(check.Text, out x))
                        {
                            // The range is -7 to 7: 7 passes and 8 fails.
                            if (x > -8 && x < 8)
                            {
                                result = true;
                            }
                            else
                            {
                                result = false;
                                check.Focus();
                                check.SelectAll();
                                if (Properties.Settings.Default.Language)
                                MessageBox.Show("Correction value outside the range(-7.9~7.9)!");
                                else
                                MessageBox.Show("校准值超出 -7.9~7.9 之間的范圍！");
                                return false;
                            }
                        }
                        else
                        {
                            result = false;
                            check.Focus();
                            check.SelectAll();
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Please enter correct value!");
                            else
                            MessageBox.Show("請輸入有效的校準值！");
                            return false;
                        }

                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Checks run in a fixed order: device name, interval, outer calibration, inner
        /// calibration, then the high and low alarm pairs. The first failure focuses the field,
        /// shows a message in the current language and returns false. A passing alarm pair is
        /// copied to the Form1 statics straight away, even if a later check then fails.
        /// </summary>
        public bool checkdata()
        {
            // Trimming first makes a name made only of spaces count as empty.
            if (ebDeviceName.Text.Trim() == "" || ebDeviceName.Text.Trim() == null)
            {
                ebDeviceName.Focus();
                ebDeviceName.SelectAll();
                if (Properties.Settings.Default.Language)
                MessageBox.Show("Please enter device name!");
                else
                MessageBox.Show("請輸入裝置名稱！");
                return false;
            }
            else
            {
                if (mebInterval.Text == "" || mebInterval.Text == null)
                {
                    mebInterval.Focus();
                    mebInterval.SelectAll();
                    if (Properties.Settings.Default.Language)
                    MessageBox.Show("Please enter logging interval!");
                    else
                    MessageBox.Show("請輸入記錄間隔時間！");
                    return false;
                }
                else
                {
                    try
                    {
                        // Text that is not an integer throws here, and the catch below returns
                        // false.
                        int num = Convert.ToInt32(mebInterval.Text);
                        // The unit is matched against the literal texts "Seconds", "Minutes" and
                        // "Hours". Any other text in cbinterval skips the range checks.
                        if (cbinterval.Text == ("Seconds"))
                        {
                            if (num > 59 || num < 1)
                            {
                                if (Properties.Settings.Default.Language)
                                MessageBox.Show("Log Interval of seconds is between 1 and 59.");
                                else
                                MessageBox.Show("記錄間隔的秒點數只能在 1~59 之間");
                                mebInterval.Focus();
                                return false;
                            }
                        }
                        if (cbinterval.Text == ("Minutes"))
                        {
                            if (num > 59 || num < 1)
                            {
                                if (Properties.Settings.Default.Language)
                                MessageBox.Show("Log Interval of minutes is between 1 and 59.");
                                else
                                MessageBox.Show("記錄間隔的分點數只能在 1~59 之間");
                                mebInterval.Focus();
                                return false;
                            }
                        }
                        if (cbinterval.Text == ("Hours"))
                        {
                            // Hours are limited to 1 to 18, while seconds and minutes allow 1 to
                            // 59.
                            if (num > 18 || num < 1)
                            {
                                if (Properties.Settings.Default.Language)
                                MessageBox.Show("Log Interval of hours is between 1 and 18.");
                                else
                                MessageBox.Show("記錄間隔的小時只能在 1~18 之間");
                                mebInterval.Focus();
                                return false;
                            }
                        }
                    }
                    catch
                    {
                        return false;
                    }
                    // Outer calibration boxes are checked only when outer probes exist. SetData
                    // reads them only in that case too.
                    if (Form1.IsExistsOuter)
                    {
                        if (!checkcalibration(this.gbOuterCalibration))
                        {
                            return false;
                        }
                    }
                    if (!checkcalibration(this.gbInnerCalibration))
                    {
                        return false;
                    }

                    // Both high fields must be filled to be parsed. Otherwise the else branch
                    // names the empty one, checking the alarm field first.
                    if (txbalarmhigh.Text != "" && txbalarmhysteretichigh.Text != "")
                    {
                        int alarm = 0;
                        int hysteresis = 0;
                        try
                        {
                            alarm = Convert.ToInt32(txbalarmhigh.Text);
                        }
                        catch
                        {
                            txbalarmhigh.Focus();
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Alarm High Temp error!\n The data is invalid !");
                            else
                            MessageBox.Show("高溫警報值錯誤！\n資料無效！");
                            return false;
                        }
                        try
                        {
                            hysteresis = Convert.ToInt32(txbalarmhysteretichigh.Text);
                        }
                        catch
                        {
                            txbalarmhysteretichigh.Focus();
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("High Hysteresis Temp error!\n The data is invalid !");
                            else
                            MessageBox.Show("高溫回響值錯誤！\n資料無效！");
                            return false;
                        }
                        // The alarm must be strictly above the hysteresis value. For example, 40
                        // and 35 are accepted, but 35 and 35 are rejected.
                        if (alarm > hysteresis)
                        {
                            Form1.HAlarmTemp = alarm;
                            Form1.HHystereticTemp = hysteresis;
                        }
                        else
                        {
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("High Alarm Temp is error! \n The high temp alarm value must be larger than high temp hysteresis value!.\n Solve this?");
                            else
                            MessageBox.Show("高溫警報值不正確！\n 高溫警報值必須大於高溫回響值！\n 更改這個嗎？");
                            txbalarmhysteretichigh.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (txbalarmhigh.Text == "")
                        {
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Please Enter Alarm High Temp!");
                            else
                            MessageBox.Show("請輸入高溫警報值！");
                            txbalarmhigh.Focus();
                            return false;
                        }
                        if (txbalarmhysteretichigh.Text == "")
                        {
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Please Enter High Temp Hysteresis!");
                            else
                            MessageBox.Show("請輸入高溫回響值！");
                            txbalarmhysteretichigh.Focus();
                            return false;
                        }
                    }
                    if (txbalarmlow.Text != "" && txbalarmhystereticlow.Text != "")
                    {
                        int alarm = 0;
                        int hysteresis = 0;
                        try
                        {
                            alarm = Convert.ToInt32(txbalarmlow.Text);
                        }
                        catch
                        {
                            txbalarmlow.Focus();
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Low Temp Alarm error!\n The input data is invalid!");
                            else
                            MessageBox.Show("低溫警報值錯誤！\n資料無效！");
                            return false;
                        }
                        try
                        {
                            hysteresis = Convert.ToInt32(txbalarmhystereticlow.Text);
                        }
                        catch
                        {
                            txbalarmhystereticlow.Focus();
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Low Hysteresis Temp error!\n The input data is invalid!");
                            else
                            MessageBox.Show("低溫回響值錯誤！\n資料無效！");
                            return false;
                        }
                        // The low pair is the reverse: the alarm must be strictly below the
                        // hysteresis value. For example, -10 and -5 are accepted.
                        if (alarm < hysteresis)
                        {
                            Form1.LAlarmTemp = alarm;
                            Form1.LHystereticTemp = hysteresis;
                        }
                        else
                        {
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Low Temp Alarm error! \n Low temp Alarm value must be smaller than low temp hystertic!\n Solve this?");
                            else
                            MessageBox.Show("低溫警報值不正確！\n 低溫警報值必須小於低溫回響值！\n 更改這個嗎？");
                            txbalarmhystereticlow.Focus();
                            return false;
                        }
                    }
                    else
                    {
                        if (txbalarmlow.Text == "")
                        {
                            if (Properties.Settings.Default.Language)
                        MessageBox.Show("Please Enter Low Temp Alarm!");
                        else
                            MessageBox.Show("請輸入低溫警報值！");
                            txbalarmlow.Focus();
                            return false;
                        }
                        if (txbalarmhystereticlow.Text == "")
                        {
                            if (Properties.Settings.Default.Language)
                            MessageBox.Show("Please Enter Low Temp Hysteresis!");
                            else
                            MessageBox.Show("請輸入低溫回響值！");
                            txbalarmhystereticlow.Focus();
                            return false;
                        }
                    }
                    return true;
                }
            }
        }
        public void SetData()
        {
            Properties.Settings.Default.DeviceName = ebDeviceName.Text;
            // The string is split on its single space: the first part becomes StartDate and the
            // second becomes StartTime. In a custom format, "/" is replaced by the culture's date
            // separator.
            string time = dtpStartTime.Value.ToString("yyyy/MM/dd HH:mm:ss");
            string[] timestr = time.Split(' ');
            Properties.Settings.Default.StartDate = timestr[0];
            Properties.Settings.Default.StartTime = timestr[1];
            // The number and the unit text are joined with nothing between them, which is the form
            // LoadData splits apart again.
            Properties.Settings.Default.IntervalTime = mebInterval.Text+cbinterval.Text;
            // Temperature offsets are stored with one decimal: "2" becomes "2.0". Humidity offsets
            // are stored as typed.
            Properties.Settings.Default.InnerTempCalibration = Convert.ToDouble(ebInnerCalibration.Text).ToString("0.0");
            Properties.Settings.Default.InnerHumCalibration = ebInnerHCalibration.Text;
            Properties.Settings.Default.voltage = ebVol.Text;
            {
                // Outer probe values are written only when outer probes exist. Otherwise the
                // previously saved values stay.
                if (Form1.IsExistsOuter)
                {
                    Properties.Settings.Default.OuterProbe0TempCalibration = Convert.ToDouble(ebOuter0Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe0HumCalibration = ebOuter0HCalibration.Text;
                    Properties.Settings.Default.OuterProbe1TempCalibration = Convert.ToDouble(ebOuter1Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe1HumCalibration = ebOuter1HCalibration.Text;
                    Properties.Settings.Default.OuterProbe2TempCalibration = Convert.ToDouble(ebOuter2Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe2HumCalibration = ebOuter2HCalibration.Text;
                    Properties.Settings.Default.OuterProbe3TempCalibration = Convert.ToDouble(ebOuter3Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe3HumCalibration = ebOuter3HCalibration.Text;
                    Properties.Settings.Default.OuterProbe4TempCalibration = Convert.ToDouble(ebOuter4Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe4HumCalibration = ebOuter4HCalibration.Text;
                    Properties.Settings.Default.OuterProbe5TempCalibration = Convert.ToDouble(ebOuter5Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe5HumCalibration = ebOuter5HCalibration.Text;
                    Properties.Settings.Default.OuterProbe6TempCalibration = Convert.ToDouble(ebOuter6Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe6HumCalibration = ebOuter6HCalibration.Text;
                    Properties.Settings.Default.OuterProbe7TempCalibration = Convert.ToDouble(ebOuter7Calibration.Text).ToString("0.0");
                    Properties.Settings.Default.OuterProbe7HumCalibration = ebOuter7HCalibration.Text;
                }
                // Each pair of radio buttons sets one string flag. If neither button in a pair is
                // checked, the saved value is left unchanged.
                if (rbtnerasedevice.Checked)
                {
                    Properties.Settings.Default.IsErase = "True";
                }
                if (rbtnhold.Checked)
                {
                    Properties.Settings.Default.IsErase = "False";
                }
                if (rbcycle.Checked)
                {
                    Properties.Settings.Default.IsCycle = "True";
                }
                if (rbonce.Checked)
                {
                    Properties.Settings.Default.IsCycle = "False";
                }
                if (rbcelsius.Checked)
                {
                    Properties.Settings.Default.Unit = false;
                }
                if (rbfahrenheit.Checked)
                {
                    Properties.Settings.Default.Unit = true;
                }
                // Nothing set above is persisted until this call.
                Properties.Settings.Default.Save();
            }
        }
        /// <summary>
        /// Hides every MDI child of the main form instead of closing it, so each child keeps its
        /// state.
        /// </summary>
        public void CloseForm()
        {
            foreach (Form subform in mainform.MdiChildren)
            {
                subform.Hide();
            }
        }
        /// <summary>
        /// Runs in this order: validate, store the settings, save the README, INFO and Configs
        /// files, set the main form's unit text, then convert the loaded data if the unit changed.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (checkdata())
            {
                SetData();
                int mainheight = mainform.datalogin.panel1.Height;
                mainform.datalogin.panel1.Height = mainheight;
                // A missing README or INFO path throws, which ends the handler before any later
                // step. A missing Configs path only shows a message, and the handler goes on.
                if (SelectDevice.READMEPath != null)
                {
                    OperatingFiles.SaveReadMe(Form1.READMEPath);
                }
                else
                {
                    if (Properties.Settings.Default.Language)
                        throw new Exception("The README file of the device was not found!");
                    throw new Exception("找不到裝置的說明檔案！");
                }
                if (SelectDevice.INFOPath != null)
                {
                    OperatingFiles.SaveInfo(Form1.INFOPath);
                }
                else
                {
                    if (Properties.Settings.Default.Language)
                        throw new Exception("The INFO file of the device was not found!");
                    throw new Exception("找不到裝置的資訊檔案！");
                }
                if (SelectDevice.ConfigsPath != null)
                {
                    OperatingFiles.SaveConfigs(Form1.ConfigsPath);
                }
                else
                {
                    if (Properties.Settings.Default.Language)
                    MessageBox.Show("The configuration file of the device was not found!");
                    else
                    MessageBox.Show("找不到裝置的設定檔案！");
                }
                // TemperUnit follows the saved unit whether or not a conversion happens below.
                if (Properties.Settings.Default.Unit)
                {
                    mainform.TemperUnit = "°F";
                }
                else
                {
                    mainform.TemperUnit = "°C";
                }
                // Readings are converted only when the saved unit differs from the unit the data
                // is currently held in (Form1.IsFahrenheit). Each conversion changes the stored
                // values in place, so running it twice would scale them twice.
                if (Form1.IsFahrenheit != Properties.Settings.Default.Unit)
                {
                    SetProbeListTemp();
                    // DataSource is cleared before the same list is assigned again, so the grid
                    // binds afresh and shows the rewritten Temp strings.
                    mainform.datalogin.dataGridView1.DataSource = null;
                    mainform.datalogin.dataGridView1.DataSource = SelectDevice.probelist;
                    if (!Properties.Settings.Default.Unit)
                    {
                        // The statistics are converted with the same formula as the readings. For
                        // example, a maximum of 212 becomes 100.
                        SelectDevice.maxtemp = (SelectDevice.maxtemp - 32) / 1.8;
                        SelectDevice.mintemp = (SelectDevice.mintemp - 32) / 1.8;
                        SelectDevice.avgTemp = (SelectDevice.avgTemp - 32) / 1.8;
                        mainform.lblmaxtemp.Text = SelectDevice.maxtemp.Value.ToString("0.00");
                        mainform.lblmintemp.Text = SelectDevice.mintemp.Value.ToString("0.00");
                        mainform.lblavgtemp.Text = SelectDevice.avgTemp.Value.ToString("0.00");
                    }
                    else
                    {
                        // Celsius to Fahrenheit: an average of 25 becomes 25 * 1.8 + 32 = 77.
                        SelectDevice.maxtemp = SelectDevice.maxtemp * 1.8 + 32;
                        SelectDevice.mintemp = SelectDevice.mintemp * 1.8 + 32;
                        SelectDevice.avgTemp = SelectDevice.avgTemp * 1.8 + 32;
                        mainform.lblmaxtemp.Text = SelectDevice.maxtemp.Value.ToString("0.00");
                        mainform.lblmintemp.Text = SelectDevice.mintemp.Value.ToString("0.00");
                        mainform.lblavgtemp.Text = SelectDevice.avgTemp.Value.ToString("0.00");
                    }
                    // The curve is built once the statistics are converted, since they set the
                    // range of its temperature axis.
                    mainform.selectdevice.CurveBind();
                    // setcolor is queued on this form's UI thread through BeginInvoke, so it runs
                    // after this handler returns.
                    this.BeginInvoke(new AsyncAction(mainform.selectdevice.setcolor));
                    // The data file is written through an asynchronous delegate call on a
                    // thread-pool thread. The handler does not wait for it.
                    AsyncAction save = new AsyncAction(OperatingFiles.SaveDataFile);
                    save.BeginInvoke(null, null);
                    // IsFahrenheit is updated last. It records the unit the list and statistics are
                    // now in, so a second click with the same unit skips the conversion block
                    // instead of converting the values again.
                    Form1.IsFahrenheit = Properties.Settings.Default.Unit;
                }
            }
        }
        /// <summary>
        /// Setting Checked in code does not raise the radio buttons' Click handlers, so loading the
        /// form does not call LanguageSet.
        /// </summary>
        private void Settings_Load(object sender, EventArgs e)
        {
            if (Properties.Settings.Default.Language)
            rbenglish.Checked = true;
            else
            rbchinese.Checked = true;
            // With no device path, only panel1 is disabled. The language group, the path box and
            // the folder button sit outside it and stay usable.
            if (SelectDevice.DevicePath == null)
            {
                this.panel1.Enabled = false;
            }
            tbpath.Text = Properties.Settings.Default.DataFolder;
            LoadData();
        }
        /// <summary>
        /// Fills the controls from the Form1 statics and the saved settings. An alarm box whose
        /// static is null keeps its current text.
        /// </summary>
        public void LoadData()
        {
            if (Form1.HAlarmTemp != null)
            {
                txbalarmhigh.Text = Form1.HAlarmTemp.Value.ToString();
            }
            if (Form1.HHystereticTemp != null)
            {
                txbalarmhysteretichigh.Text = Form1.HHystereticTemp.Value.ToString();
            }
            if (Form1.LAlarmTemp != null)
            {
                txbalarmlow.Text = Form1.LAlarmTemp.Value.ToString();
            }
            if (Form1.LHystereticTemp != null)
            {
                txbalarmhystereticlow.Text = Form1.LHystereticTemp.Value.ToString();
            }
            if (Properties.Settings.Default.Unit)
            {
                rbfahrenheit.Checked = true;
            }
            else
            {
                rbcelsius.Checked = true;
            }
            if (Form1.IsExistsOuter)
            {
                // The probe list holds the numbers 0 to outercount - 1. probeindex must fall in
                // that range, or setting SelectedIndex throws.
                for (int i = 0; i < Form1.outercount; i++)
                {
                    this.cbouter.Items.Add(i);
                }
                this.cbouter.SelectedIndex = Convert.ToInt32(Form1.probeindex);
                pnlOuter.Visible = true;
                Height = formheight;
                pnlOuter.Location = plpoint;
                button1.Location = btnpoint;
            }
            else
            {
                // This adjustment is relative: each run subtracts pnlOuter.Height again from the
                // current button position, panel height and form height. The outer branch above
                // sets fixed values instead.
                int height = button1.Location.Y;
                int width = button1.Location.X;
                height = height - pnlOuter.Height;
                button1.Location = new Point(width, height);
                this.panel1.Height = this.panel1.Height - pnlOuter.Height;
                pnlOuter.Visible = false;
                Height = Height - pnlOuter.Height;
            }
            ebDeviceName.Text = Properties.Settings.Default.DeviceName;
            string temp = Properties.Settings.Default.StartDate + " " + Properties.Settings.Default.StartTime;
            // With StartDate and StartTime both empty, temp is a single space and trims to empty,
            // so the picker keeps its own value. Convert.ToDateTime parses with the current
            // culture.
            if (temp.Trim() != "")
            {
                DateTime dt = Convert.ToDateTime(temp);
                dtpStartTime.Value = dt;
            }
            string interval = Properties.Settings.Default.IntervalTime;
            if (interval != "")
            {
                // The stored interval is the number followed by the unit word, as SetData stores
                // it ("5Minutes"): the leading digits go into the number box, the rest is the unit.
                string unit = interval.TrimStart("0123456789".ToCharArray());
                mebInterval.Text = interval.Substring(0, interval.Length - unit.Length);
                cbinterval.Text = unit;
            }
            // The flags are strings. A value other than "True" or "False" leaves the designer
            // defaults, where rbtnhold and rbonce are checked.
            if (Properties.Settings.Default.IsErase == "True")
            {
                rbtnerasedevice.Checked = true;
            }
            else if (Properties.Settings.Default.IsErase == "False")
            {
                rbtnhold.Checked = true;
            }

            if (Properties.Settings.Default.IsCycle == "True")
            {
                rbcycle.Checked = true;
            }
            else if (Properties.Settings.Default.IsCycle == "False")
            {
                rbonce.Checked = true;
            }
            try
            {
                // The voltage controls are shown for a version containing "Single", or a
                // "SmartLog" version whose number after removing the prefix and underscores is
                // above 1.1. For example, "SmartLog_V1.2" leaves 1.2, so they are shown.
                if (Form1.version.Contains("Single"))
                {
                    ebVoltage.Visible = true;
                    ebVol.Visible = true;
                    lblvoltage.Visible = true;
                }
                else if (Form1.version.Contains("SmartLog"))
                {
                    double version = Convert.ToDouble(Form1.version.Replace("SmartLog_V", "").Replace("_", "").Trim());
                    if (version > 1.1)
                    {
                        ebVoltage.Visible = true;
                        ebVol.Visible = true;
                        lblvoltage.Visible = true;
                    }
                }
            }
            catch
            {
            }

            // All calibration boxes and the voltage box are filled from the settings, even when
            // the outer panel is hidden.
            ebOuter0Calibration.Text = Properties.Settings.Default.OuterProbe0TempCalibration;
            ebOuter1Calibration.Text = Properties.Settings.Default.OuterProbe1TempCalibration;
            ebOuter2Calibration.Text = Properties.Settings.Default.OuterProbe2TempCalibration;
            ebOuter3Calibration.Text = Properties.Settings.Default.OuterProbe3TempCalibration;
            ebOuter4Calibration.Text = Properties.Settings.Default.OuterProbe4TempCalibration;
            ebOuter5Calibration.Text = Properties.Settings.Default.OuterProbe5TempCalibration;
            ebOuter6Calibration.Text = Properties.Settings.Default.OuterProbe6TempCalibration;
            ebOuter7Calibration.Text = Properties.Settings.Default.OuterProbe7TempCalibration;
            ebOuter0HCalibration.Text = Properties.Settings.Default.OuterProbe0HumCalibration;
            ebOuter1HCalibration.Text = Properties.Settings.Default.OuterProbe1HumCalibration;
            ebOuter2HCalibration.Text = Properties.Settings.Default.OuterProbe2HumCalibration;
            ebOuter3HCalibration.Text = Properties.Settings.Default.OuterProbe3HumCalibration;
            ebOuter4HCalibration.Text = Properties.Settings.Default.OuterProbe4HumCalibration;
            ebOuter5HCalibration.Text = Properties.Settings.Default.OuterProbe5HumCalibration;
            ebOuter6HCalibration.Text = Properties.Settings.Default.OuterProbe6HumCalibration;
            ebOuter7HCalibration.Text = Properties.Settings.Default.OuterProbe7HumCalibration;
            ebInnerCalibration.Text = Properties.Settings.Default.InnerTempCalibration;
            ebInnerHCalibration.Text = Properties.Settings.Default.InnerHumCalibration;
            ebVol.Text = Properties.Settings.Default.voltage;
        }
        /// <summary>
        /// The main panel height is read before re-localizing and handed to LanguageSet, which puts
        /// it back afterwards. Nothing happens unless the button ends up checked.
        /// </summary>
        private void rbchinese_Click(object sender, EventArgs e)
        {
            int mainheight = mainform.datalogin.panel1.Height;
            if (rbchinese.Checked)
            {
                Properties.Settings.Default.Language = false;
                Properties.Settings.Default.Save();
                LanguageSet(mainheight);
            }
        }
        /// <summary>
        /// Picks "en" or "zh-TW" from the Language flag and applies it to this form and five of the
        /// main form's child forms. It then refreshes texts that the resources do not cover,
        /// restores the saved panel height and repeats LoadData's layout step.
        /// </summary>
        public void LanguageSet(int mainheight)
        {
            string culture = Properties.Settings.Default.Language ? "en" : "zh-TW";
            SetLanguage.SetLang(culture, this, typeof(Settings));
            SetLanguage.SetLang(culture, this.mainform.selectdevice, typeof(SelectDevice));
            SetLanguage.SetLang(culture, this.mainform.help, typeof(Help));
            SetLanguage.SetLang(culture, this.mainform.datalogin, typeof(Data_Login));
            SetLanguage.SetLang(culture, this.mainform.datacurve, typeof(Data_curve));
            SetLanguage.SetLang(culture, this.mainform.deviceinfo, typeof(DeviceInfo));
            this.mainform.datalogin.Text = Properties.Settings.Default.Language ? "Temperature Monitor Data Log" : "溫度監測資料記錄統計程式";
            this.mainform.ChangMainFormLanguage();
            // The device info and help texts come from OperatingFiles, which chooses them by the
            // new Language value. That value must therefore be saved before this call.
            this.mainform.deviceinfo.label1.Text = new OperatingFiles().GetDeviceInfoByLanguage;
            this.mainform.help.lblhelp.Text = new OperatingFiles().GetHelpByLanguage;
            // The height read before the SetLang calls is written back, replacing whatever size
            // the resources applied.
            this.mainform.datalogin.panel1.Height = mainheight;
            if (Form1.IsExistsOuter)//外部探針
            {
                // Items are cleared before refilling, so changing the language again does not
                // duplicate the probe numbers.
                this.cbouter.Items.Clear();
                for (int i = 0; i < Form1.outercount; i++)
                {
                    this.cbouter.Items.Add(i);
                }
                this.cbouter.SelectedIndex = Convert.ToInt32(Form1.probeindex);
                pnlOuter.Visible = true;
                Height = formheight;
                pnlOuter.Location = plpoint;
                button1.Location = btnpoint;
            }
            else
            {
                int height = button1.Location.Y;
                int width = button1.Location.X;
                height = height - pnlOuter.Height;
                button1.Location = new Point(width, height);
                this.panel1.Height = this.panel1.Height - pnlOuter.Height;
                pnlOuter.Visible = false;
                Height = Height - pnlOuter.Height;
            }
        }
        private void rbenglish_Click(object sender, EventArgs e)
        {
            int mainheight = mainform.datalogin.panel1.Height;
            if (rbenglish.Checked)
            {
                Properties.Settings.Default.Language = true;
                Properties.Settings.Default.Save();
                LanguageSet(mainheight);
            }
        }
        private void Settings_FormClosing(object sender, FormClosingEventArgs e)
        { }
        /// <summary>
        /// Lets the user pick a data folder and accepts it only if the matching local drive has
        /// more free space than mainform.USBDiskSpace. If the dialog returns no path, nothing
        /// changes.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            if (folderBrowserDialog1.SelectedPath != "")
            {
                var drives = DriveInfo.GetDrives();
                foreach (var drive in drives)
                {
                    if (drive.IsReady)
                    {
                        if (drive.DriveType == DriveType.Fixed)//获取驱动器类型
                        {
                            // Drive names look like "D:\", so a path such as "D:\Logs" matches. If
                            // no ready fixed drive matches, LocalDiskFreeSpace keeps its previous
                            // value.
                            if (folderBrowserDialog1.SelectedPath.Contains(drive.Name))
                            {
                                mainform.LocalDiskFreeSpace = drive.TotalFreeSpace;
                            }
                        }
                    }
                }
                if (mainform.LocalDiskFreeSpace <= (mainform.USBDiskSpace))
                {
                    MessageBox.Show(Properties.Settings.Default.Language ? "Device does not support the saving of data files ! \nThe system disk or local disk of Computer are not storage preferred ! ! !" : "硬體裝置不支援這裏的資料檔案存儲工作！\n電腦系統磁盤或本機磁盤不是首選存儲器！！！");
                    return;
                }
                tbpath.Text = folderBrowserDialog1.SelectedPath;
                // USBDiskSpace is set to a fixed value, and the next folder choice is compared
                // against it.
                mainform.USBDiskSpace = 73374337024;
                string dirpath = tbpath.Text.Trim();
                Properties.Settings.Default.DataFolder = dirpath;
                Properties.Settings.Default.Save();
                // The verbatim "\\" adds two backslashes. For folder "D:\Logs" and window title
                // "Main", the data file becomes "D:\Logs\\Main(LogData.csv" and the config file
                // becomes "D:\Logs\\Main(Configs.xml".
                dirpath = dirpath + @"\\" + mainform.Text + "(";
                Form1.datafile = dirpath + "LogData.csv";
                Form1.configs = dirpath + "Configs.xml";
            }
        }
        /// <summary>
        /// Parameterless void delegate used for the BeginInvoke calls in button1_Click.
        /// </summary>
        private delegate void AsyncAction();
    }
}
