/*
 * Lets the user pick a connected logger drive, copies its configuration, info, readme and CSV log
 * files into local folders, then parses the logs into ProbeInfo rows and shows them on the main
 * Form1 window. A click on button1 starts LoadAndCopyFile on a worker thread. That method finds
 * and copies the files, then marshals SetUI onto the UI thread, which reads the copied config and
 * info files and calls ReadData. ReadData fills the static probelist and the max, min and average
 * statistics, tags the extreme rows, and hands over to BindControl. BindControl fills Form1's
 * labels, grid and TeeChart curve through CurveBind and colours the extreme rows in setcolor. Most
 * state lives in static fields, so it persists between loads, and Drive decides whether a load
 * rescans the device or reuses the files copied before.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Management;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using TeeChart;
using DataTest.Model;

namespace DataTest
{
    public partial class SelectDevice : Form
    {
        /// <summary>
        /// Device folder whose files were last loaded; set in SetUI only when all three key files
        /// were found.
        /// </summary>
        public static string DevicePath = null;
        /// <summary>
        /// Local copy of the .cfg file read by ReadConfigs; Form1.ConfigsPath gets the device-side
        /// path instead.
        /// </summary>
        public static string ConfigsPath = null;
        /// <summary>
        /// Local copy of the INF file that SetUI passes to ReadInfo.
        /// </summary>
        public static string INFOPath = null;
        public static string READMEPath = null;
        /// <summary>
        /// Local copies of every CSV log found on the device, in the order FindFile listed them;
        /// ReadData reads them in this order.
        /// </summary>
        public static List<string> DataFilePaths = new List<string>();
        /// <summary>
        /// Row count of each file in DataFilePaths at the same index, worked out at the end of each
        /// file in ReadData.
        /// </summary>
        public static int[] filesize;
        /// <summary>
        /// All parsed rows across every data file in file order, bound directly to the grid and
        /// plotted by CurveBind; it is cleared before each read, so only the latest load is shown.
        /// </summary>
        public static List<ProbeInfo> probelist = new List<ProbeInfo>();
        public static Dictionary<int, ProbeInfo> probeIndex = new Dictionary<int, ProbeInfo>();
        public Form1 form1 = null;
        /// <summary>
        /// Number of rows in probelist at the last BindControl; setcolor colours rows only when the
        /// grid holds at least this many.
        /// </summary>
        public static int rowscount;
        public static string FirmWareInfo;
        /// <summary>
        /// Folder last scanned by LoadAndCopyFile; null makes the next load rescan and copy,
        /// non-null reuses the files already listed in DataFilePaths.
        /// </summary>
        public static string Drive = null;
        public static string Battery;
        public string External;
        public string Internal;
        public static string strInfo;
        public static string MaxRecord;
        /// <summary>
        /// Statistics over the non-timeStart readings of the last load; null means no reading was
        /// seen. The null-Drive branch of LoadAndCopyFile resets all of them, the other branch only
        /// the temperature ones.
        /// </summary>
        public static double? maxtemp = null;
        public static string maxtempdatetime = null;
        public static double? mintemp = null;
        public static string mintempdatetime = null;
        public static double? avgTemp = null;
        public static double? maxhumi = null;
        public static string maxhumidatetime = null;
        public static double? minhumi = null;
        public static string minhumidatetime = null;
        public static double? avgHumidity = null;
        /// <summary>
        /// Id of the first row holding each extreme, counted from 1; setcolor subtracts 1 to get a
        /// grid row index, and 0 means no row was tagged.
        /// </summary>
        public static int maxtemprowno = 0;
        public static int mintemprowno = 0;
        public static int maxhumirowno = 0;
        public static int minhumirowno = 0;
        /// <summary>
        /// Writes the device read error message for path into Form1's status label, in English when
        /// the Language setting is true and in Chinese otherwise; callers reach it through the
        /// dlgShowText delegate and Invoke.
        /// </summary>
        public void ShowText(string path)
        {
            if (Properties.Settings.Default.Language)
            {
                form1.lblshowtext.Text = "The data within the device  under " + path + " read error!";
            }
            else
            {
                form1.lblshowtext.Text = "读取" + path + "目录下设备内数据出错！";
            }
        }
        /// <summary>
        /// Shows which file is being copied and where to, with the same language rule;
        /// LoadAndCopyFile runs on a worker thread and reaches it through the CopyText delegate.
        /// </summary>
        public void CopyFileText(string source, string target)
        {
            if (Properties.Settings.Default.Language)
            {
                form1.lblshowtext.Text = "Copy data file " +source+ " ------ " +target;
            }
            else
            {
                form1.lblshowtext.Text = "正在复制文件" + source + "——" + target;
            }
        }

        /// <summary>
        /// Set when LoadAndCopyFile finds the .cfg, INF and README files; SetUI goes on only when
        /// all three are true. They are reset only on a rescan, so a load without rescanning keeps
        /// the earlier results.
        /// </summary>
        private bool CFLAG = false;
        private bool INFLAG = false;
        private bool README = false;
        /// <summary>
        /// Device folder chosen in button1_Click: the drive root from Form1.drives followed by the
        /// TEMPERTURE folder name.
        /// </summary>
        private string Donglepath = null;
        /// <summary>
        /// Worker running LoadAndCopyFile; a new one is started for each load.
        /// </summary>
        private Thread Thread1;
        public bool isextis = false;



        #region BindControl

        /// <summary>
        /// Copies the statistics from ReadData into Form1's labels, binds probelist to the grid,
        /// draws the curve, then shows the data view and hides this form. With no temperature
        /// reading, maxtemp.Value throws and the catch shows the error text instead; both paths
        /// re-enable button1 and run setcolor.
        /// </summary>
        public void BindControl()
        {
            SetColor sc;
            try
            {
                // The format prints at least one integer digit and exactly one decimal, so 23.46
                // shows as 23.5.
                form1.lblmaxtemp.Text = maxtemp.Value.ToString("####0.0");
                form1.lblmintemp.Text = mintemp.Value.ToString("####0.0");
                form1.lblmaxtemptime.Text = maxtempdatetime;
                form1.lblmintemptime.Text = mintempdatetime;
                if (Properties.Settings.Default.Unit)
                {
                    form1.lblUnit.Text = "F";
                    // Form1.IsFahrenheit records the unit the readings are in.
                    Form1.IsFahrenheit = true;
                }
                else
                {
                    form1.lblUnit.Text = "℃";
                    Form1.IsFahrenheit = false;
                }
                if (avgTemp != null)
                {
                    form1.lblavgtemp.Text = avgTemp.Value.ToString("####0.00");
                }
                else
                {
                    form1.lblavgtemp.Text = null;
                }
                // A nullable with no value gives an empty string from ToString, so these labels go
                // blank for temperature-only logs.
                form1.lblmaxhumi.Text = maxhumi.ToString();
                form1.lblminhumi.Text = minhumi.ToString();

                if (maxhumi != null)
                {
                    form1.lblmaxhumitime.Text = maxhumidatetime;
                }
                else
                {
                    form1.lblmaxhumitime.Text = null;
                }
                if (minhumi != null)
                {
                    form1.lblminhumitime.Text = minhumidatetime;
                }
                else
                {
                    form1.lblminhumitime.Text = null;
                }
                if (avgHumidity != null)
                {
                    form1.lblavghumi.Text = avgHumidity.Value.ToString("####0.00");
                }
                else
                {
                    form1.lblavghumi.Text = null;
                }

                #region End & Begin time

                // Times come from the first and last rows of probelist in file order, and
                // timeStart rows are included in both these ends and the count.
                if (probelist.Count > 0)
                {
                    form1.lblbegintime.Text = probelist[0].Datetime;
                    form1.lblendtime.Text = probelist[probelist.Count - 1].Datetime;
                    rowscount = probelist.Count;
                    form1.lblcount.Text = rowscount.ToString();
                }

                #endregion

                // This runs setcolor once before the grid gets the new list; BindControl runs it
                // again afterwards through Invoke.
                ChangLangDataBind();

                // Setting null first makes the grid drop its old binding, since probelist is the
                // same List object on every load and assigning the same reference again would not
                // rebuild the rows.
                form1.datalogin.dataGridView1.DataSource = null;
                form1.datalogin.dataGridView1.DataSource = probelist;
                CurveBind();

                button1.Enabled = true;
                if (Properties.Settings.Default.Language)
                {
                    form1.lblshowtext.Text = "Loading...";
                }
                else
                {
                    form1.lblshowtext.Text = "加载中...";
                }

                // The data view is shown before the colouring step, so setcolor works on a grid
                // that already holds its rows.
                form1.datalogin.Show();
                this.Hide();
               // Invoke on the form's own thread runs setcolor straight away.
               sc = new SetColor(setcolor);
                this.Invoke(sc);
            }
            catch (Exception ex)
            {
                button1.Enabled = true;
                    MessageBox.Show(ex.Message);
                if (Properties.Settings.Default.Language)
                {
                    form1.lblshowtext.Text = "Data file error,unable to load normally!";
                }
                else
                {
                    form1.lblshowtext.Text = "数据文件出错，无法正常加载！";
                }


                form1.datalogin.Select();
                this.Hide();
                setcolor();
            }
        }

        /// <summary>
        /// Fills the device-info and help text for the current language from OperatingFiles, then
        /// recolours the grid.
        /// </summary>
        public void ChangLangDataBind()
        {
            form1.deviceinfo.label1.Text = new OperatingFiles().GetDeviceInfoByLanguage;
            form1.help.lblhelp.Text = new OperatingFiles().GetHelpByLanguage;

            setcolor();
        }


        #endregion

        #region HasNonZero
        /// <summary>
        /// Returns true at the first non-zero element and false for an empty or all-zero array;
        /// CurveBind uses it to tell whether any humidity was stored.
        /// </summary>
        public bool HasNonZero(double[] a)
        {
            bool flag = false;
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != 0)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }
        #endregion

        #region setcolor

        /// <summary>
        /// Delegate through which BindControl invokes setcolor.
        /// </summary>
        public delegate void SetColor();
        /// <summary>
        /// Marks the extreme rows in the data grid and fits Form1's panels to whether humidity
        /// exists. The datalogin buttons are enabled once the grid has rows; colouring waits until
        /// the grid holds at least rowscount rows, because the stored row numbers index into the
        /// full list.
        /// </summary>
        public void setcolor()
        { 
            if (form1.datalogin.dataGridView1.Rows.Count > 0)
            {
                form1.datalogin.button1.Enabled = true;
                form1.datalogin.button4.Enabled = true;
                if (form1.datalogin.dataGridView1.Rows.Count >= rowscount)
                {
                    // Row numbers are Ids counted from 1, so maxtemprowno 5 colours grid row index
                    // 4. Red marks the highest temperature, yellow the lowest.
                    form1.datalogin.dataGridView1.Rows[maxtemprowno-1].DefaultCellStyle.BackColor = Color.Red;
                    form1.datalogin.dataGridView1.Rows[mintemprowno-1].DefaultCellStyle.BackColor = Color.Yellow;
                    if (maxhumi != null)
                    {

                            form1.datalogin.dataGridView1.Rows[maxhumirowno-1].DefaultCellStyle.BackColor = Color.SaddleBrown;
                    }
                    if (minhumi != null)
                    {

                            form1.datalogin.dataGridView1.Rows[minhumirowno-1].DefaultCellStyle.BackColor = Color.Gray;
                    }
                    // With no humidity at all, panel5 is hidden and panel4 moves into its place
                    // and grows by panel5's height; otherwise panel4 returns to the location and
                    // height stored on Form1.
                    if (maxhumi == null && minhumi == null)
                    {
                        form1.panel5.Visible = false;
                        form1.panel4.Location = form1.panel5.Location;
                        form1.panel4.Height = form1.panelHeight + form1.panel5.Height;
                    }
                    else
                    {
                        form1.panel5.Visible = true;
                        form1.panel4.Location = form1.panelLocation;
                        form1.panel4.Height = form1.panelHeight;
                    }
                }
            }
        }
        #endregion

        #region CurveBind

        /// <summary>
        /// Rebuilds the curve view from probelist: removes the old chart, creates a new TeeChart
        /// control, plots temperature and, when any non-zero humidity was stored, humidity against
        /// time, and scales the Y axis around the extremes. The curve panel is hidden while
        /// building and shown only at the end when probelist has rows; an exception is shown in a
        /// message box and leaves it hidden.
        /// </summary>
        public void CurveBind()
        {
            try
            {
                form1.datacurve.Controls.Clear();
                form1.datacurve.Hide();
                // A new chart is made on each call, so no series from an earlier load survive.
                AxTeeChart.AxTChart tchart = new AxTeeChart.AxTChart();
                tchart.Size = new System.Drawing.Size(800, 460);
                tchart.Location = new System.Drawing.Point(3, 10);
                // The ActiveX chart is added to the panel between BeginInit and EndInit, so it is
                // sited before its series and axes are set below.
                tchart.BeginInit();
                form1.datacurve.Controls.Add(tchart);
                tchart.EndInit();
                // Series 0 is temperature and series 1 humidity; the code below refers to them by
                // these indexes, and RemoveSeries(1) relies on that order.
                tchart.AddSeries(ESeriesClass.scFastLine);
                tchart.AddSeries(ESeriesClass.scFastLine);
                tchart.Series(0).Title = "温度曲线图";
                tchart.Series(1).Title = "湿度曲线图";
                tchart.Header.Visible = true;
                tchart.Legend.CheckBoxes = true;
                tchart.Header.Text.set_ControlDefault(0, "数据曲线图");
                tchart.Series(0).XValues.DateTime = true;
                tchart.Series(1).XValues.DateTime = true;
                // Reading Handle makes the control create its window handle if it has none yet;
                // the value itself is not used.
                IntPtr hWnd = tchart.Handle;
                tchart.Panel.MarginLeft = 5;
                tchart.Legend.Visible = true;//是否显示
                tchart.Dock = System.Windows.Forms.DockStyle.Fill;
                tchart.Panel.Color = (uint)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Lime);
                tchart.Aspect.View3D = false;
                tchart.Axis.Bottom.Labels.DateTimeFormat = "MM月dd日\nhh:mm:ss";
                tchart.Axis.Bottom.Labels.Multiline = true;
                // Bottom axis labels step by ten seconds; X values are OLE Automation dates,
                // counted in days.
                tchart.Axis.Bottom.Increment = tchart.GetDateTimeStep(TeeChart.EDateTimeStep.dtTenSeconds);

                // All three arrays are sized for every row but filled from the front, so timeStart
                // rows and rows that fail leave unused zero slots at the end.
                double[] temp = new double[probelist.Count];
                double[] date = new double[probelist.Count];
                double[] humi = new double[probelist.Count];
               // nextPoint - 1 is the number of points stored so far. Rows that are skipped or fail
               // to parse leave trailing zeros, which AddArray leaves out by taking that count.
               int  nextPoint = 1;




                foreach (ProbeInfo probeinfo in probelist)
                {
                    try
                    {


                        if (probeinfo.Time != "timeStart:")
                        {
                            // The '+' and '-' characters and the max/min marks are removed before
                            // parsing, so the value plotted is the unsigned magnitude.
                            double tempValue = Convert.ToDouble(probeinfo.Temp.Replace("+", "").Replace("-", "").TrimEnd('↑', '↓').Trim());
                            // Dots in the date become slashes and a 'T' becomes a space before
                            // parsing.
                            DateTime time = DateTime.Parse(probeinfo.Datetime.Replace(".", "/").Replace("T", " "));

                            // The slot is written before nextPoint moves on; if the humidity parse
                            // below throws, the slot keeps this row's temperature and date, and
                            // the next good row overwrites it.
                            temp[nextPoint - 1] = tempValue;

                            date[nextPoint - 1] = time.ToOADate();

                            // Rows without humidity leave 0 in their humi slot, which HasNonZero
                            // later relies on.
                            if (probeinfo.Humi != null)
                            {
                                double humiValue = Convert.ToDouble(probeinfo.Humi.Replace("+", "").Replace("-", "").TrimEnd('↑', '↓').Trim());

                                humi[nextPoint - 1] = humiValue;
                            }
                            nextPoint++;
                        }
                    }
                    catch
                    {


                    }
                }

                // date[nextPoint - 2] is the last point filled, so the X axis spans from the first
                // reading to the last.
                tchart.Axis.Bottom.SetMinMax(date[0], date[nextPoint - 2]);
                // The X axis range was set just above; with no stored point that line reads index
                // -1 and throws into the outer catch before this check is reached.
                if (temp.Length > 0)
                {
                // With 5 rows of which one is timeStart, nextPoint ends at 5 and 4 points are
                // plotted.
                tchart.Series(0).AddArray(nextPoint - 1, temp, date);
                }
                // A log without humidity leaves every humi slot 0, so the humidity series is
                // removed; a log whose humidity readings are all exactly 0 is treated the same.
                if (!HasNonZero(humi))
                {
                    tchart.RemoveSeries(1);
                }
                else
                {
                    tchart.Series(1).AddArray(nextPoint - 1, humi, date);
                }
                humi = null;
                date = null;
                temp = null;

                // Both series share the left axis, so it spans the lower minimum and the higher
                // maximum of temperature and humidity with a margin of 3. For maxtemp 25, maxhumi
                // 60, mintemp 18 and minhumi 40 it runs from 15 to 63.
                if (probelist.Count > 0)
                {
                    double lefttop = 0;
                    double leftbottom = 0;
                    if (maxhumi != null)
                    {
                        if (maxhumi > maxtemp)
                        {

                            lefttop = maxhumi.Value + 3;
                        }
                        if (maxtemp > maxhumi)
                        {
                            lefttop = maxtemp.Value + 3;
                        }
                    }
                    else
                    {
                        lefttop = maxtemp.Value + 3;
                    }
                    if (minhumi != null)
                    {
                        if (minhumi < mintemp)
                        {
                            leftbottom = minhumi.Value - 3;
                        }
                        if (mintemp < minhumi)
                        {
                            leftbottom = mintemp.Value - 3;
                        }
                    }
                    else
                    {
                        leftbottom = mintemp.Value - 3;
                    }
                    tchart.Axis.Left.SetMinMax(leftbottom, lefttop);
                    Thread.Sleep(100);
                    form1.datacurve.Show();
                }
            }
            catch (Exception ex)
            {
                // Both language branches show the raw exception text.
                if (Properties.Settings.Default.Language)
                {
                    MessageBox.Show(ex.Message);
                }
                else
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
        #endregion

        #region ReadInfo
        /// <summary>
        /// Reads the whole INF file and picks out labelled values, matching each label in English
        /// or Chinese. For firmware, max record and battery it keeps the text between the first and
        /// second ':' of the line, so "Battery: 80%" gives " 80%"; max record also has all spaces
        /// removed. The temperature lines are kept whole, and a later matching line overwrites an
        /// earlier one.
        /// </summary>
        public void ReadInfo(string path)
        {
            StreamReader reader = new StreamReader(path, System.Text.Encoding.Default);
            string text = reader.ReadToEnd();
            reader.Close();

            // Splitting on '\n' and trimming '\r' from each line handles both LF and CRLF endings.
            string[] lines = text.Split('\n');
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].TrimEnd('\r');
                if (line.Contains("Firmware Revision") || line.Contains("固件版本"))
                {
                    string[] fw = line.Split(':');
                    FirmWareInfo = fw[1];
                }
                if (line.Contains("Max Record") || line.Contains("最大记录数"))
                {
                    string[] max = line.Split(':');

                    MaxRecord = max[1].Replace(" ", "");

                }

                if (line.Contains("Battery") || line.Contains("电池电量"))
                {
                    string[] battery = line.Split(':');

                    Battery = battery[1];
                }
                // The leading space is part of the match, so a line that begins directly with
                // "Internal Temp" does not match; the same holds for the external line.
                if (line.Contains(" Internal Temp") || line.Contains("芯片温度"))
                {
                    Internal = line;
                }
                if (line.Contains(" External Temp") || line.Contains("外置温度"))
                {
                    External = line;
                }
            }
        }
        #endregion

        #region ReadConfigs

        /// <summary>
        /// Reads the copied .cfg line by line and hands each line to OperatingFiles.LoadData
        /// together with the same reader, so LoadData can consume the following lines itself.
        /// Reading stops at end of file or when LoadData returns true, and the application settings
        /// are saved in both cases.
        /// </summary>
        public void ReadConfigs()
        {
            StreamReader sr = new StreamReader(ConfigsPath, System.Text.Encoding.Default);
            while (true)
            {
                string label = sr.ReadLine();
                if (label == null)
                {
                    Properties.Settings.Default.Save();
                    break;
                }
                if (OperatingFiles.LoadData(label, sr) == true)
                {

                    Properties.Settings.Default.Save();
                    break;
                }
            }   
            sr.Close();
        }
        #endregion

        #region ReadFileByPath
        /// <summary>
        /// Returns the whole file through str with every NUL character removed.
        /// </summary>
        public void ReadFileByPath(string path, ref string str)
        {
            StreamReader sr = new StreamReader(path, System.Text.Encoding.Default);
            str = sr.ReadToEnd();
            str = str.Replace("\0", "");
            sr.Close();
        }
        #endregion

        #region ReadData

        /// <summary>
        /// Delegate through which SetUI invokes ReadData.
        /// </summary>
        public delegate void asyReadData();
        /// <summary>
        /// Parses every CSV in DataFilePaths into probelist, updates the running statistics, then
        /// tags the extremes and calls BindControl. One counter numbers rows across all files, so
        /// Ids continue from one file to the next. A line with one field ends its file, a line that
        /// throws ends its file, and lines with a field count other than 5 or 6 are read but not
        /// kept.
        /// </summary>
        public void ReadData()
        {
            filesize = new int[DataFilePaths.Count];

            try
            {
                // Next Id to hand out, starting at 1; it also drives the filesize arithmetic at
                // the end of each file.
                int i = 1;
                // The number of readings that went into each running mean so far.
                int tempcount = 0;
                int humicount = 0;


                if (probelist != null)
                {
                    probelist.Clear();
                }



                for (int j = 0; j < DataFilePaths.Count; j++)
                {

                    string path = DataFilePaths[j].Trim();

                    dlgShowText dst = new dlgShowText(ShowText);
                    this.Invoke(dst, path);
                    Thread.Sleep(50);
                    StreamReader sr = new StreamReader(path, System.Text.Encoding.Default);
                    while (true)
                    {
                        try
                        {
                            if (sr.EndOfStream)
                            {
                                sr.Close();
                                break;
                            }
                            string str = sr.ReadLine();

                            string[] strarr = str.Split(',');

                            // A line with no comma, an empty line included, ends this file.
                            if (strarr.Length == 1)
                            {
                                sr.Close();
                                break;
                            }
                            // A reading whose temperature or humidity is not a number is passed
                            // over, and the rest of the file is still read.
                            double number;
                            // Only rows with at least 5 fields are checked, and timeStart rows are
                            // exempt and kept.
                            if (strarr.Length >= 5 && strarr[1] != "timeStart:" && (!double.TryParse(strarr[3], out number) || (strarr.Length == 6 && !double.TryParse(strarr[4], out number))))
                            {
                                continue;
                            }
                            ProbeInfo info = new ProbeInfo();

                            // The probe type comes from the application settings; SetUI runs
                            // ReadConfigs before this.
                            info.Probetype = Properties.Settings.Default.ProbeType;
                            // Fields 0 to 3 hold date, time, probe name and temperature; a fifth
                            // field in this case is not read.
                            if (strarr.Length == 5)

                            {

                                info.Id = i;
                                // The "datetime:" and "shebeibianma:" prefixes are removed, so the
                                // date keeps only its value.
                                info.Date = strarr[0].Replace("datetime:", "").Replace("shebeibianma:", "");
                                info.Date = info.Date.Trim();
                                info.Time = strarr[1];
                                info.Probename = strarr[2].Replace("NIST:", "");
                                info.Temp = strarr[3];
                                // timeStart rows are kept in the list with an Id but add nothing
                                // to the counts or statistics.
                                if (info.Time != "timeStart:")
                                {
                                    // tempcount goes up before the mean update, so the divisor
                                    // already includes the current reading.
                                    tempcount++;
                                    if (maxtemp == null)
                                    {
                                        maxtemp = Convert.ToDouble(strarr[3]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[3]);
                                        if (reading >= maxtemp && maxtemp != null)
                                        {

                                            maxtemp = reading;
                                        }
                                    }
                                    if (mintemp == null)
                                    {

                                        mintemp = Convert.ToDouble(strarr[3]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[3]);
                                        if (reading <= mintemp && mintemp != null)
                                        {

                                            mintemp = reading;
                                        }

                                    }
                                    if (avgTemp == null)
                                    {

                                        avgTemp = Convert.ToDouble(strarr[3]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[3]);
                                        // Running mean: avg += (x - avg) / n, n counting the
                                        // readings so far. For readings 10 then 20, avg goes 10,
                                        // then 10 + (20 - 10) / 2 = 15.
                                        reading = (reading - avgTemp.Value) / tempcount;

                                        avgTemp = reading + avgTemp;
                                    }
                                }
                                i++;
                                probelist.Add(info);
                            }
                            // Six fields add humidity in field 4, handled the same way with
                            // humicount; since only these rows add humidity, humicount counts
                            // six-field readings only.
                            if (strarr.Length == 6)
                            {
                                info.Id = i;
                                info.Date = strarr[0].Replace("datetime:", "").Replace("shebeibianma:", "");
                                info.Date = info.Date.Trim();
                                info.Time = strarr[1];
                                info.Probename = strarr[2].Replace("NIST:", "");
                                info.Temp = strarr[3];
                                info.Humi = strarr[4];
                                if (info.Time != "timeStart:")
                                {
                                    tempcount++;
                                    humicount++;
                                    if (maxtemp == null)
                                    {
                                        maxtemp = Convert.ToDouble(strarr[3]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[3]);
                                        if (reading >= maxtemp && maxtemp != null)
                                        {

                                            maxtemp = reading;
                                        }
                                    }
                                    if (mintemp == null)
                                    {

                                        mintemp = Convert.ToDouble(strarr[3]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[3]);
                                        if (reading <= mintemp && mintemp != null)
                                        {

                                            mintemp = reading;
                                        }

                                    }
                                    if (avgTemp == null)
                                    {

                                        avgTemp = Convert.ToDouble(strarr[3]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[3]);
                                        reading = (reading - avgTemp.Value) / tempcount;
 
                                        avgTemp = reading +avgTemp;
                                    }

                                    if (maxhumi == null)
                                    {

                                        maxhumi = Convert.ToDouble(strarr[4]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[4]);
                                        if (reading >= maxhumi && maxhumi != null)
                                        {
 
                                            maxhumi = reading;
                                        }
                                    }
                                    if (minhumi == null)
                                    {

                                        minhumi = Convert.ToDouble(strarr[4]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[4]);
                                        if (reading <= minhumi && minhumi != null)
                                        {

                                            minhumi = reading;
                                        }

                                    }
                                    if (avgHumidity == null)
                                    {

                                        avgHumidity = Convert.ToDouble(strarr[4]);
                                    }
                                    else
                                    {
                                        double reading = Convert.ToDouble(strarr[4]);
                                        reading = (reading - avgHumidity.Value) / humicount;
 
                                        avgHumidity = reading+avgHumidity;
                                    }

                                    
                                }
                                i++;
                                probelist.Add(info);
                            }
                        }
                        catch (Exception ex)
                        {
                            // An exception while handling a line closes this file and goes on with
                            // the next; rows already added stay in probelist.
                            sr.Close();
                            break;
                        }
                       
                    } 
                    // i - 1 is the total number of rows so far, less those of the earlier files.
                    // For example, 100 rows in the first file give i = 101 and filesize[0] = 100.
                    // Another 50 rows give i = 151 and filesize[1] = 151 - 100 - 1 = 50.
                    filesize[j] = i - filesize.Take(j).Sum() - 1;
                }
                   
                // Tags the first row whose temperature equals maxtemp with ↑ and stores its time
                // and Id; rows whose temperature does not parse are skipped by the inner catch.
                foreach(ProbeInfo p in probelist)
                {
                    try
                    {
                        double value = Convert.ToDouble(p.Temp);
                        if (value == maxtemp)
                        {
                            p.Temp = p.Temp + "↑";
                            maxtempdatetime= p.Datetime;
                            maxtemprowno = p.Id;
                            break;
                        }
                    }
                    catch
                    { }
                }
                // Same for the minimum with ↓, with a leading '+' stripped before parsing. This
                // pass runs after ↑ was appended, so the row tagged as maximum no longer parses
                // here.
                foreach (ProbeInfo p in probelist)
                {
                    try
                    {
                        string tempstr = p.Temp;
                        if (tempstr.Contains("+"))
                        {
                            tempstr = tempstr.Replace("+", "").Trim();
                        }
                        double value = Convert.ToDouble(tempstr);
                        if (value == mintemp)
                        {
                            p.Temp = p.Temp + "↓";
                            mintempdatetime=p.Datetime;
                            mintemprowno = p.Id;
                            break;
                        }
                    }
                    catch
                    { 
                    }
                }
                // Runs only when some humidity was read.
                if (maxhumi != null)
                {
                    // Humidity rows are searched inside one try. A row without humidity reads
                    // as 0.
                    try
                    {
                        foreach (ProbeInfo p in probelist)
                        {
                            double value = Convert.ToDouble(p.Humi);
                            if (value == maxhumi)
                            {
                                p.Humi = p.Humi + "↑";
                                maxhumidatetime = p.Datetime;
                                maxhumirowno = p.Id;
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Unlike the maximum search, '+' is stripped before parsing here.
                if (minhumi != null)
                {
                    try
                    {
                        foreach (ProbeInfo p in probelist)
                        {
                            string tempstr = p.Humi;
                            // Rows without humidity are passed over.
                            if (tempstr == null)
                            {
                                continue;
                            }
                            if (tempstr.Contains("+"))
                            {
                                tempstr = tempstr.Replace("+", "").Trim();
                            }
                            double value = Convert.ToDouble(tempstr);
                            if (value == minhumi)
                            {
                                p.Humi = p.Humi + "↓";
                                minhumidatetime = p.Datetime;
                                minhumirowno = p.Id;
                                break;
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // BindControl runs on the UI thread too, since SetUI invoked ReadData there.
                BindControl();
            }
            catch (Exception ex)
            {
                // Errors outside the per-line handling, such as a data file that cannot be opened,
                // re-enable the button and show the message.
                button1.Enabled = true;
                MessageBox.Show(ex.Message);
            }


        }

        #endregion

        /// <summary>
        /// Delegate through which ReadData invokes ShowText.
        /// </summary>
        public delegate void dlgShowText(string path);
        /// <summary>
        /// Delegate through which LoadAndCopyFile invokes CopyFileText.
        /// </summary>
        public delegate void CopyText(string source, string target);
        /// <summary>
        /// Runs on the worker thread. When Drive is null it resets the statistics and key-file
        /// flags, searches Donglepath, copies the .cfg, INF and README files into Form1.configs and
        /// every CSV into Form1.datafile, and records both local and device paths. When Drive is
        /// set it only clears the temperature statistics and reuses the earlier copies. Either way
        /// it ends by invoking SetUI on the UI thread.
        /// </summary>
        public void LoadAndCopyFile()
        {
            if (Drive == null)
            {

                //选择设备前重置数据
                maxtemprowno = 0;
                mintemprowno = 0;
                maxhumirowno = 0;
                minhumirowno = 0;
                maxhumi = null;
                maxtemp = null;
                mintemp = null;
                minhumi = null;
                avgTemp = null;
                avgHumidity = null;
                CFLAG = false;
                INFLAG = false;
                README = false;



                // The static filelist accumulates results across calls, so it is cleared before
                // each search.
                OperatingFiles.filelist.Clear();

                // FindFile fills OperatingFiles.filelist with the files it finds under Donglepath.
                OperatingFiles.FindFile(Donglepath);

                // Drive records the folder just scanned; while it stays non-null, later loads skip
                // this block.
                Drive = Donglepath;
                DataFilePaths.Clear();
                foreach (string s in OperatingFiles.filelist)
                {


                    try
                    {
                        System.Threading.Thread.Sleep(50);
                        // Matching is by substring of the full path, and each found path is tested
                        // against all four names; the status text for these three files goes
                        // through Invoke, which waits for the UI thread.
                        if (s.Contains("AW67PPCT.cfg"))
                        {
                            CFLAG = true;
                            FileInfo fi = new FileInfo(s);
                            string name = fi.Name;
                            string configss = Form1.configs + @"\" + name;

                            CopyText copyText = new CopyText(CopyFileText);
                            this.Invoke(copyText, s, configss);
                            FileCopy.CopyFile(s, configss, 3000);


                            FileInfo dirinfo = new FileInfo(configss);

                            dirinfo.IsReadOnly = false;
                            // ConfigsPath gets the local copy read by ReadConfigs;
                            // Form1.ConfigsPath keeps the path on the device.
                            ConfigsPath = configss;
                            Form1.ConfigsPath = s;

                        }

                        if (s.Contains("PPCTLOG.INF"))
                        {
                            INFLAG = true;

                            FileInfo fi = new FileInfo(s);

                            string name = fi.Name;
                            string infos = Form1.configs + @"\" + name;


                            CopyText copyText = new CopyText(CopyFileText);
                            this.Invoke(copyText, s, infos);
                            FileCopy.CopyFile(s, infos, 3000);
                            FileInfo dirinfo = new FileInfo(infos);

                            //更改只读属性，需要读写

                            dirinfo.IsReadOnly = false;
                            INFOPath = infos;
                            Form1.INFOPath = s;


                        }
                        if (s.Contains("README.txt"))
                        {
                            README = true;

                        
                            FileInfo fi = new FileInfo(s);

                            string name = fi.Name;
                            string infos = Form1.configs + @"\" + name;


                            CopyText copyText = new CopyText(CopyFileText);
                            this.Invoke(copyText, s, infos);
                            FileCopy.CopyFile(s, infos, 3000);

                            FileInfo dirinfo = new FileInfo(infos);

                            //更改只读属性，需要读写

                            dirinfo.IsReadOnly = false;
                            READMEPath = infos;
                            Form1.READMEPath = s;
                        }

                        if (s.Contains("PPCTLOG.CSV"))
                        {
                            FileInfo fi = new FileInfo(s);

                            string name = fi.Name;
                            string infos = Form1.datafile + @"\" + name;

                            CopyText copyText = new CopyText(CopyFileText);
                            // BeginInvoke does not wait for the status text, unlike the Invoke
                            // calls for the other files.
                            this.BeginInvoke(copyText, s, infos);
                            // An existing local copy has its read-only and hidden attributes
                            // cleared first, so the new copy can replace it.
                            if (File.Exists(infos))
                            {
                                FileInfo dirinfo = new FileInfo(infos);
                                dirinfo.IsReadOnly = false;
                                dirinfo.Attributes = dirinfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                            }
                            FileCopy.CopyFile(s, infos, 3000);





                            // Each CSV is added in the order FindFile listed it, which sets the
                            // order ReadData reads them and numbers their rows.
                            DataFilePaths.Add(infos);
                        }



                    }
                    catch (Exception ex)
                    {
                        // A file that fails shows its message and the loop goes on with the next
                        // file.
                        MessageBox.Show(ex.Message);
                    }
                }

            }
            else
            {
                // Only the temperature statistics are reset in this branch; humidity statistics,
                // the flags and DataFilePaths stay as the last scan left them.
                maxtemp = null;
                mintemp = null;
                avgTemp = null;
            }



            UIthread ut = new UIthread(SetUI);
            // Invoke blocks this worker until SetUI, and everything it calls on the UI thread, has
            // finished.
            this.Invoke(ut);
        }
        #region UI

        public delegate void UIthread();

        /// <summary>
        /// Goes on to parse only when the config, INF and README files were all found: it reads the
        /// config and info copies and invokes ReadData. Otherwise it re-enables button1 and shows
        /// the read error for Donglepath.
        /// </summary>
        public void SetUI()
        {
            if (CFLAG && INFLAG && README)
            {

                DevicePath = Donglepath;
                probelist.Clear();

                form1.closesetting();

                ReadConfigs();
                ReadInfo(INFOPath);

                asyReadData ard = new asyReadData(ReadData);
                // SetUI already runs on the UI thread, so this Invoke calls ReadData directly.
                this.Invoke(ard);
            }
            else
            {
                button1.Enabled = true;
                ShowText(Donglepath);
            }
        }
        #endregion

        public SelectDevice()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Closing is cancelled and the form only hidden, so this instance and its state are kept
        /// for the next time it is shown.
        /// </summary>
        private void SelectDevice_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            this.Hide();
        }
        /// <summary>
        /// When Form1's local free space is below the USB disk space it warns and opens a Settings
        /// window instead of loading, closing any MDI child named "overdate" first. Otherwise it
        /// disables itself while a load runs; BindControl, ReadData's catch and SetUI's failure
        /// branch enable it again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (form1.LocalDiskFreeSpace < form1.USBDiskSpace)//USB
            {
                if (Properties.Settings.Default.Language)
                {
                    MessageBox.Show("The device and disk have the same name, please use other disk to store the device information.(such as USB Storage)");
                }
                else
                {
                    MessageBox.Show("设备盘和本地盘同名，请更换其它非rensara设备的存储盘来存储设备信息(如USB存储器)。");

                }
               foreach (Form f in form1.MdiChildren)
                {
                    if (f.Name == "overdate")
                    {

                        f.Close();
                        break;
                    }
                }
                Settings setting = new Settings();
                setting.MdiParent = form1;
                setting.mainform = form1;
                setting.Show();
               
                
            }
            else
            {
                button1.Enabled = false;
                int deviceindex = comboBox1.SelectedIndex;
                // With nothing selected, the button is re-enabled and nothing loads.
                if (deviceindex == -1)
                {
                    button1.Enabled = true;
                    return;
                }
                else
                {
                    string dongle = comboBox1.Text;
                    // The drive root is the two characters after the last '(' of the entry, so an
                    // entry such as "Logger (E:)" gives "E:" and then "E:\".
                    int parenIndex = dongle.LastIndexOf('(');
                    string root = dongle.Substring(parenIndex + 1, 2);//E:
                    root = root + @"\";

                    // A different root clears Drive so the next load rescans and copies again.
                    if (Drive != null)
                    {
                        if (root != Drive)//当前路径和上次路径不同则更改
                        {

                            Drive = null;
                        }
                    }
                        // The index into Form1.drives must match the combo box order, because the
                        // selected index picks the drive root.
                        Donglepath = Form1.drives[deviceindex] + @"TEMPERTURE";
                    
                    // With AutoGenerateColumns off, binding probelist does not add a column for
                    // each ProbeInfo property.
                    form1.datalogin.dataGridView1.AutoGenerateColumns = false;
                    // The search and copy run on a new worker thread, and the UI-side steps come
                    // back through Invoke.
                    Thread1 = new Thread(new ThreadStart(LoadAndCopyFile));
                    Thread1.Start();
                }
            }

        }
    }
}
