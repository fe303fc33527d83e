using DataTest.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DataTest
{
    public class OperatingFiles
    {
        /// <summary>
        /// Shared across calls: FindFile fills it, and SaveDataFile reads it by index.
        /// </summary>
        public static List<string> filelist = new List<string>();

        /// <summary>
        /// 获取设备信息
        /// </summary>
        public string GetDeviceInfoByLanguage
        {
            // Chooses the English text when the Language setting is true, as everywhere else. The
            // English text also appends "s" to the countdown value.
            get
            {
                return !DataTest.Properties.Settings.Default.Language ?
                    "硬件版本号:" + SelectDevice.FirmWareInfo + ",倒计时时间:" + SelectDevice.MaxRecord + ",已经记录点数:" + SelectDevice.rowscount + ",电池容量:" + SelectDevice.Battery + "%" :
                       "Hardware version:" + SelectDevice.FirmWareInfo + ",time countdown:" + SelectDevice.MaxRecord + "s" + ",record:" + SelectDevice.rowscount + ",Battery:" + SelectDevice.Battery + "%";
            }
        }
        /// <summary>
        /// 使用帮助
        /// </summary>
        public string GetHelpByLanguage
        {
            get
            {
                return !DataTest.Properties.Settings.Default.Language ? @"PC连接环形线，像弹琴一样顺序点击SW1-SW2之间的圆孔，点击时听到蜂鸣器响动的声音。该步骤必须完成，如果没有听到蜂鸣器响说明内探针损坏。
                
点击完成SW1-SW2后开始启动设置配置，配置完成后放方按键1结束启动设置炒作。

要求外探针插头插入SW3-SW4之间的数据传输口，其中SW4插入接口必须保证插进去，请不要随意拔出。封上内探针通过蜂鸣器进行声控，如果要关机连续响2声我们启动，先响1声后响三声表示关机。

内探针 绿灯亮数据尚未读取，可以再次关机重新启动，橙灯表示已经进行读取数据。
外探针 绿灯亮表示读取内部程序，不会对数据读取造成影响，随时可以拔出USB标签。橙灯外接探针正在与内部传递数据不可随意拔出，否则会导致程序强制退出需要完美退出程序。" : 
                "Connect the ring cable to the PC, click on the round holes between SW1 and SW2 like playing the piano, and hear the buzzer sound. This step must be completed. If you do not hear the buzzer sound, the inner probe is damaged. After completing SW1-SW2, start the startup settings and configuration. After the configuration is completed, place the square button 1 to end the startup settings. Requires the outer probe plug to be inserted into the data transmission port between SW3-SW4, where the SW4 insertion port must be completely inserted. Please do not pull it out casually. Seal the inner probe and use the buzzer to control the sound. If you want to turn off the power, the buzzer will sound twice in a row. We will start it, and the buzzer will sound once before and three times before it will be turned off.Green indicator light of inner probe indicates that data has not been read yet, you can turn off and restart, orange lights indicate that data has been read.Green indicator light of External probe indicates that the internal program is being read and will not affect data reading. You can unplug the USB label at any time. The orange outer probe is transmitting data with the internal part and cannot be pulled out at will, otherwise the program will be forced to exit and needs to be exited perfectly.";
            }
        }
        //递归方式查找文件和文件夹(完全可以不使用递归)
        public static void FindFile(String dir)
        {
            // Recursively appends the full path of every file under dir to the shared static
            // filelist. The list is never cleared here, so a second call adds duplicates. Errors
            // are shown in a message box and stop the search in that folder.
            DirectoryInfo fdir = new DirectoryInfo(dir);
            try
            {
                DirectoryInfo[] dirs = fdir.GetDirectories();//获取该目录下的文件夹，并存储在dirs内
                foreach (DirectoryInfo d in dirs)
                {
                    FindFile(d.FullName);
                }//用递归来遍历出所有的文件夹

               

                FileInfo[] files = fdir.GetFiles();
                foreach (FileInfo f in files)
                {
                    // Subfolders are added before the files of the current folder.
                    filelist.Add(f.FullName);
                }
                Console.WriteLine("1");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        



     
        /// <summary>
        /// 写TXT
        /// </summary>
        /// <param name="savePath"></param>
        /// <param name="dataInfo"></param>
        public static void WriteText(string savePath,string dataInfo)
        {
            // Overwrites any earlier content: the StreamWriter opens without append, so the file
            // ends up holding only dataInfo plus a line break. Exceptions are rethrown unchanged,
            // so callers must handle I/O errors.
            try
            {
         
                if (!File.Exists(savePath))
                {
                    File.Create(savePath).Close();
                }
              using StreamWriter   sw = new StreamWriter(savePath);
                 /*开始写入 */
                sw.WriteLine(dataInfo);
                /* 关闭流 */
                sw.Close();


            }
            catch (Exception)
            {


                throw;
            }
        }
    /// <summary>
    /// 加载数据
    /// </summary>
    /// <param name="strs"></param>
    /// <param name="sr"></param>
    public static bool LoadData(string strs, StreamReader sr)
    {
            try
            {

               
                
                #region 
                // Keeps the text after the first colon, without quotes or commas. Values that
                // contain a colon are cut at that colon.
                if (strs.Contains("设备型号") || strs.Contains("Device Type"))
                {
                    string[] stringlist = strs.Split(':');
                    DataTest.Properties.Settings.Default.DeviceName = stringlist[1].Replace("\"", "").Replace(",", "");
                }

                //版本号
                if (strs.Contains("版本号"))
                {
                    try
                    {
                        Form1.version = strs.Split(':')[1].Trim();
                    }
                    catch (Exception)
                    {

                        
                    }
                    
                }

                if (strs.Contains("电池电压值") || strs.Contains("Battery voltage"))
                {
                    DataTest.Properties.Settings.Default.voltage = strs.Split(':')[1].Replace("\"", "").Replace("mv", "").Replace(",", "");
                }
                if (strs.Contains("锁定状态") || strs.Contains("Is lock"))
                {
                  string[]  stringlist = strs.Split(':');
                    DataTest.Properties.Settings.Default.IsErase = stringlist[1].Replace("\"", "").Replace(",", "");
                    
                }

                if (strs.Contains("启动时间") || strs.Contains("Start Date"))
                {
                    string[] stringlist = strs.Split(':');
                    DataTest.Properties.Settings.Default.StartDate = stringlist[1].Replace("\"", "").Replace(",", "");

                }
                if (strs.Contains("启动时分秒") || strs.Contains("Start time"))
                {
                    // Splits at the first colon only, unlike the other keys, because a time value
                    // holds colons of its own. For example, "Start time:\"08:30:00\"," becomes
                    // 08:30:00, where Split(':')[1] would keep only "\"08".
                    int indexnumber = strs.IndexOf(':');

                    string time= strs.Substring(indexnumber+1);
                    time = time.Replace("\"", "").Replace(",", "");
                    DataTest.Properties.Settings.Default.StartTime = time;

                }
                if (strs.Contains("记录间隔") || strs.Contains("Interval Time"))
                {
                    string[] stringlist = strs.Split(':');
                    DataTest.Properties.Settings.Default.IntervalTime = stringlist[1].Replace("\"", "").Replace(",", "");

                }
                if (strs.Contains("打开循环记录") || strs.Contains("Loop recording"))
                {
                    string[] stringlist = strs.Split(':');
                    DataTest.Properties.Settings.Default.IsCycle = stringlist[1].Replace("\"", "").Replace(",", "");

                }
                if (strs.Contains("温度单位") || strs.Contains("Temperature Unit"))
                {
                    string[] stringlist = strs.Split(':');
                    string units = stringlist[1].Replace("\"", "").Replace(",", "").Replace(".", "");
                    // ℃ is stored as false (Celsius) and any other unit as true, so an unreadable
                    // unit value counts as Fahrenheit.
                    if (units == "℃")
                    {
                        DataTest.Properties.Settings.Default.Unit = false;
                    }
                    else
                    {
                        DataTest.Properties.Settings.Default.Unit = true;
                    }
                }
                if (strs.Contains("菜单语言") || strs.Contains("Menu Language"))
                {
                    string[] stringlist = strs.Split(':');
                    string language = stringlist[1].Replace("\"", "").Replace(",", "");
                    // Values other than these two leave oldlanguage unchanged.
                    if (language == "中文")
                    {
                        Form1.oldlanguage = false;
                    }
                    if (language == "English")
                    {
                        Form1.oldlanguage = true;
                    }
                  
                }
                if ((strs.Contains("警报温度") || strs.Contains("Alert Temp")) && !strs.Contains("低警报温度") && !strs.Contains("Low Alert Temp"))
                {
                   // The values are on the next line, where words are separated by single spaces.
                   // Tokens 1 and 2 must each hold a colon followed by a whole number, or
                   // Convert.ToInt32 throws and the rest of this line's parsing stops.
                   string nextLine= sr.ReadLine();
                    string[] line = nextLine.Split(' ');

                    string[] alarmTemps = line[1].Split(':');
                    string[] recoveryTemps= line[2].Split(':');

                    string value = alarmTemps[1].Replace("\"", "").Replace(",", "");
                    string value2 = recoveryTemps[1].Replace("\"", "").Replace(";", "");


                    Form1.HAlarmTemp = Convert.ToInt32(value);
                    Form1.HHystereticTemp = Convert.ToInt32(value2);
                }

                if (strs.Contains("低警报温度") || strs.Contains("Low Alert Temp"))
                {
                    string nextLine = sr.ReadLine();
                    string[] line = nextLine.Split(' ');

                    string[] alarmTemps = line[1].Split(':');
                    string[] recoveryTemps = line[2].Split(':');

                    string value = alarmTemps[1].Replace("\"", "").Replace(",", "");
                    string value2 = recoveryTemps[1].Replace("\"", "").Replace(";", "");


                    Form1.LAlarmTemp = Convert.ToInt32(value);
                    Form1.LHystereticTemp = Convert.ToInt32(value2);
                }
                if ((strs.Contains("校准状态") || strs.Contains("Calibration")) && !strs.Contains("Calibration data"))
                {

                    // The next line holds the inner probe's temperature and humidity calibration
                    // as space-separated tokens 1 and 2, each after a colon.
                    string nextLine = sr.ReadLine();
                    string[] line = nextLine.Split(' ');

                    string[] tempCalibrations = line[1].Split(':');
                    string[] humiCalibrations = line[2].Split(':');

                    string tempValue = tempCalibrations[1].Replace("\"", "").Replace(",", "");
                    string humiValue= humiCalibrations[1].Replace("\"", "").Replace(";", "");

                    DataTest.Properties.Settings.Default.InnerTempCalibration = tempValue;
                    DataTest.Properties.Settings.Default.InnerHumCalibration = humiValue;
                }
                if (strs.Contains("外检测头个数") || strs.Contains("External detection"))
                {
                    string[] stringlist = strs.Split(':');
                    string countout = stringlist[1].Replace("\"", "").Replace(",", "");
                    Form1.probeindex = countout;
                }
                if(strs.Contains("校准数据") || strs.Contains("Calibration data"))
                {
                    // Reads at most eight probe lines and stops early at end of file. outercount
                    // counts the probe lines of this config.
                    Form1.outercount = 0;
                    for (int i = 0; i < 8; i++)
                    {

                        string line = sr.ReadLine();
                        if (line == null)
                        {
                            break;
                        }
                        Form1.outercount++;
                        // Spaces become colons so that one split yields every field. The
                        // temperature value is taken from index 2 and the humidity value from
                        // index 4.
                        line = line.Replace(' ', ':');
                        string[] infoStringlists = line.Split(':');
                        if (i == 0)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe0TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe0HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");

                        }
                        if (i == 1)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe1TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe1HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");
                        }
                        if (i == 2)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe2TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe2HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");


                        }
                        if (i == 3)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe3TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe3HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");
                        }
                        if (i == 4)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe4TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe4HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");

                        }
                        if (i == 5)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe5TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe5HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");
                        }
                        if (i == 6)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe6TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe6HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");
                        }
                        if (i == 7)
                        {
                            DataTest.Properties.Settings.Default.OuterProbe7TempCalibration = infoStringlists[2].Replace("\"", "").Replace(",", "");
                            DataTest.Properties.Settings.Default.OuterProbe7HumCalibration = infoStringlists[4].Replace("\"", "").Replace(",", "");
                        }
                    }
                  
                    // Set even when no probe lines followed. SaveConfigs then still writes the
                    // probe count and the header.
                    Form1.IsExistsOuter = true;
                }
                #endregion
            }
            catch (Exception)
            {
                
            }
           
                return false;
            

        }
        /// <summary>
        /// Rewrites each CSV file found by FindFile with the probe readings and then copies it to
        /// the matching data path on the device. One CSV row is date, time, probe name, temperature
        /// and, when present, humidity, each followed by a comma, with the unit signs and the
        /// max/min marks removed.
        /// </summary>
        public static void SaveDataFile()
        {
            StringBuilder stringBuilder = null;
            int index = 0;
            int i = 0;
            // The last three entries of filelist are never written here, so filelist must be in the
            // same order as filesize and DataFilePaths for the entries that are.
            for (i = 0; i < filelist.Count - 3; i++)
            {
                stringBuilder = new StringBuilder();
                // Readings for all files sit back to back in SelectDevice.probelist. File i takes
                // the next filesize[i] entries, starting where the previous file stopped. For
                // example, with filesize {3, 2}, file 0 gets rows 0 to 2 and file 1 gets rows 3
                // and 4.
                for (int row = index; row < index + SelectDevice.filesize[i]; row++)
                {
                    ProbeInfo probeInfo = SelectDevice.probelist[row];
                    string temp = probeInfo.Temp.TrimEnd('↑', '↓');
                    if (temp.Contains("℃"))
                    {
                        temp = temp.Replace("℃", "").Trim();
                    }
                    else if (temp.Contains("℉"))
                    {
                        temp = temp.Replace("℉", "").Trim();
                    }
                    string humidity = probeInfo.Humi?.TrimEnd('↑', '↓');
                    if (!string.IsNullOrEmpty(humidity))
                    {
                        if (humidity.Contains("%RH"))
                        {
                            humidity = humidity.Replace("%RH", "").Trim();
                        }
                        else if (humidity.Contains("%"))
                        {
                            humidity = humidity.Replace("%", "").Trim();
                        }
                    }
                    string str = !string.IsNullOrEmpty(probeInfo.Humi) ? ("" + probeInfo.Date + "," + probeInfo.Time + "," + probeInfo.Probename + "," + temp + "," + humidity + ",\r\n") : ("" + probeInfo.Date + "," + probeInfo.Time + "," + probeInfo.Probename + "," + temp + ",\r\n");
                    stringBuilder.Append(str);
                }
                index += SelectDevice.filesize[i];
                FileInfo fileInfo = new FileInfo(filelist[i]);
                // Clears the read-only and hidden flags before overwriting, because opening such a
                // file for writing fails with an access error.
                fileInfo.Attributes = fileInfo.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                using StreamWriter streamWriter = new StreamWriter(filelist[i], false, Encoding.Default);
                streamWriter.Write(stringBuilder.ToString());
                stringBuilder = null;
                streamWriter.Close();
                // Copies in 2048-byte blocks only after the writer is closed, so the copy sees the
                // complete file.
                FileCopy.CopyFile(filelist[i], SelectDevice.DataFilePaths[i], 2048);
            }
        }

        /// <summary>
        /// 集合配置信息并且保存
        /// </summary>
        /// <param name="path"></param>
        public static void SaveConfigs(string path)
        {
            // The version line gets its own line break only when a version is known. Otherwise the
            // device model follows directly on the same line.
            String txt = "软件版本:" + (Form1.version == null ? "" : (Form1.version + ",\r\n"));
            try
            {
                // Throws when oldlanguage has no value, which happens if no menu language line was
                // matched while loading. The chosen branch decides the wording of the calibration
                // block and of the battery line.
                if (!Form1.oldlanguage.Value)
                {
                    txt = txt + "设备型号:\"" + DataTest.Properties.Settings.Default.DeviceName + "\",\r\n";
                    txt = txt + "启动日期:\"" + DataTest.Properties.Settings.Default.StartDate + "\",\r\n";
                    txt = txt + "启动时分秒:\"" + DataTest.Properties.Settings.Default.StartTime + "\",\r\n";
                    txt = txt + "记录间隔:\"" + DataTest.Properties.Settings.Default.IntervalTime + "\",\r\n";
                    txt = txt + "锁定状态:\"" + DataTest.Properties.Settings.Default.IsErase + "\",\r\n";
                    string units = "";
                    // The Chinese file writes the unit as 摄氏度 or 华氏度, and the English file as C or
                    // F.
                    if (DataTest.Properties.Settings.Default.Unit)
                    {
                        units = "华氏度";
                    }
                    else
                    {
                        units = "摄氏度";
                    }

                    txt = txt + "温度单位:\"" + units + "\",\r\n";
                    string language = "";
                    if (!DataTest.Properties.Settings.Default.Language)
                    {
                        language = "中文";
                    }
                    else
                    {
                        language = "VER";
                    }
                    txt = txt + $"菜单语言:\"{language}\",\r\n";
                    txt = txt + "打开循环记录:\"" + DataTest.Properties.Settings.Default.IsCycle + "\",\r\n";
                    txt = txt + "警报温度(超过)/恢复(低于): "+ $"\r\n";
                    txt = txt + $"内部检测头 高温:{Form1.HAlarmTemp},{Form1.HHystereticTemp}," + $"\r\n";
                    txt = txt + "低警报温度(超过)/恢复(低于): " + $"\r\n";
                    txt = txt + $"内部检测头 低温:{Form1.LAlarmTemp},{Form1.LHystereticTemp}," + $",\r\n";
                    txt = txt + "校准状态: " + $" \r\n";
                    txt = txt + $"内部检测头 温度:{DataTest.Properties.Settings.Default.InnerTempCalibration},湿度:{DataTest.Properties.Settings.Default.InnerHumCalibration}" + $"\r\n";
                    // The outer probe block is written only after LoadData has seen a calibration
                    // data header. Probes whose temperature calibration is null are skipped, and
                    // the eighth line carries no line break.
                    if (Form1.IsExistsOuter)
                    {
                        txt = txt + $"外检测头个数:{Form1.probeindex}";
                        txt = txt + "\r\n";
                        txt = txt + $"校准数据\r\n";
                        if(DataTest.Properties.Settings.Default.OuterProbe0TempCalibration!=null)
                            txt = txt + $"第 {1} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe0TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe0HumCalibration}" +$"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe1TempCalibration != null)
                            txt = txt + $"第 {2} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe1TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe1HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe2TempCalibration != null)
                            txt = txt + $"第 {3} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe2TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe2HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe3TempCalibration != null)
                            txt = txt + $"第 {4} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe3TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe3HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe4TempCalibration != null)
                            txt = txt + $"第 {5} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe4TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe4HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe5TempCalibration != null)
                            txt = txt + $"第 {6} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe5TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe5HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe6TempCalibration != null)
                            txt = txt + $"第 {7} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe6TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe6HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe7TempCalibration != null)
                            txt = txt + $"第 {8} 点 温度 : {DataTest.Properties.Settings.Default.OuterProbe7TempCalibration} " + $"湿度: {DataTest.Properties.Settings.Default.OuterProbe7HumCalibration}";
                      

                    }

                    // Without a version no battery voltage line is written.
                    if (Form1.version?.Contains("SP") == true)
                    {
                        txt = txt + $"电池电压值:\"{DataTest.Properties.Settings.Default.voltage}\",\r\n";
                    }
                    else if (Form1.version?.Contains("Vb") == true)
                    {
                        
                            try
                            {

                                // Parses the number after "Vb" using the current culture's decimal
                                // separator. A value such as "Vb1.12" gives 1.12 and adds the
                                // voltage line, while "Vb1.10" does not. If parsing fails, the
                                // voltage line is left out silently.
                                var version = Convert.ToDouble(Form1.version.Replace("Vb", "").Replace("-单独电压检测", "").Trim());
                                if (version > 1.10)
                                {
                                    txt = txt + $"电池电压值:\"{DataTest.Properties.Settings.Default.voltage}\",\r\n";
                                }
                            }
                            catch 
                            {

                                
                            }
                            
                        
                    }





                }
                else
                {
                    txt = txt + "设备型号:\"" + DataTest.Properties.Settings.Default.DeviceName + "\",\r\n";
                    txt = txt + "启动日期:\"" + DataTest.Properties.Settings.Default.StartDate + "\",\r\n";
                       txt = txt + "启动时分秒:\"" + DataTest.Properties.Settings.Default.StartTime + "\",\r\n";
                    txt = txt + "记录间隔:\"" + DataTest.Properties.Settings.Default.IntervalTime + "\",\r\n";
                    txt = txt + "锁定状态:\"" + DataTest.Properties.Settings.Default.IsErase + "\",\r\n";
                    string units = "";
                    if (DataTest.Properties.Settings.Default.Unit)
                    {
                        units = "F";
                    }
                    else
                    {
                        units = "C";
                    }

                    txt = txt + "温度单位:\"" + units + "\",\r\n";
                    string language = "";
                    if (!DataTest.Properties.Settings.Default.Language)
                    {
                        language = "CN";
                    }
                    else
                    {
                        language = "VER";
                    }
                    txt = txt + $"菜单语言:\"{language}\",\r\n";
                    txt = txt + "打开循环记录:\"" + DataTest.Properties.Settings.Default.IsCycle + "\",\r\n";
                    txt = txt + "警报温度(超过)/恢复(低于): " + $"\r\n";
                    txt = txt + $"内部检测头 高温:{Form1.HAlarmTemp},{Form1.HHystereticTemp}," + $"\r\n";
                    txt = txt + $"低警报温度(超过)/恢复(低于): "+$"\r\n";
                    txt = txt + $"内部检测头 低温:{Form1.LAlarmTemp},{Form1.LHystereticTemp}," + $",\r\n";
                    txt = txt + "校准状态: " + $" \r\n";
                    txt = txt + $"内部检测头 温度:{DataTest.Properties.Settings.Default.InnerTempCalibration},湿度:{DataTest.Properties.Settings.Default.InnerHumCalibration}" + $"\r\n";
                    if (Form1.IsExistsOuter)
                    {
                        txt = txt + $"外检测头个数:{Form1.probeindex}";
                        txt = txt + "\r\n";
                        txt = txt + $"Calibration data\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe0TempCalibration != null)
                            txt = txt + $"Point {1} Temperature : {DataTest.Properties.Settings.Default.OuterProbe0TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe0HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe1TempCalibration != null)
                            txt = txt + $"Point {2} Temperature : {DataTest.Properties.Settings.Default.OuterProbe1TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe1HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe2TempCalibration != null)
                            txt = txt + $"Point  {3} Temperature : {DataTest.Properties.Settings.Default.OuterProbe2TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe2HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe3TempCalibration != null)
                            txt = txt + $"Point  {4} Temperature : {DataTest.Properties.Settings.Default.OuterProbe3TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe3HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe4TempCalibration != null)
                            txt = txt + $"Point  {5} Temperature : {DataTest.Properties.Settings.Default.OuterProbe4TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe4HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe5TempCalibration != null)
                            txt = txt + $"Point  {6} Temperature : {DataTest.Properties.Settings.Default.OuterProbe5TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe5HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe6TempCalibration != null)
                            txt = txt + $"Point  {7} Temperature : {DataTest.Properties.Settings.Default.OuterProbe6TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe6HumCalibration}" + $"\r\n";
                        if (DataTest.Properties.Settings.Default.OuterProbe7TempCalibration != null)
                            txt = txt + $"Point  {8} Temperature : {DataTest.Properties.Settings.Default.OuterProbe7TempCalibration} " + $"Humidity: {DataTest.Properties.Settings.Default.OuterProbe7HumCalibration}";





                    }
                    if (Form1.version?.Contains("SP") == true)
                    {
                        txt = txt + $"Battery voltage:\"{DataTest.Properties.Settings.Default.voltage}\",\r\n";
                    }
                    else if (Form1.version?.Contains("Vb") == true)
                    {
                        try
                        {

                            var version = Convert.ToDouble(Form1.version.Replace("Vb", "").Replace("-单独电压检测", "").Trim());
                            if (version > 1.10)
                            {
                                txt = txt + $"Battery voltage:\"{DataTest.Properties.Settings.Default.voltage}\",\r\n";
                            }
                        }
                        catch
                        {


                        }


                    }
                }
                // The same text goes first to the local path and then to the device configuration
                // path. A failure on the first write leaves the device copy unchanged.
                using (StreamWriter sw = new StreamWriter(path, false, Encoding.Default))
                {
                    sw.Write(txt);
                    /* 关闭流 */
                    sw.Close();
                }

                using (StreamWriter sw = new StreamWriter(SelectDevice.ConfigsPath, false, Encoding.Default))
                {
                    sw.Write(txt);
                    /* 关闭流 */
                    sw.Close();
                }


                if (!DataTest.Properties.Settings.Default.Language)
                {
                    MessageBox.Show("配置数据加标签成功!请将标签重新上电");
                }
                else
                {
                    MessageBox.Show("Loaded data success!\r\n"+"Please repower the USB drive!");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        /// <summary>
        /// 创建一个Readme文件
        /// </summary>
        /// <param name="path"></param>
        public static void SaveReadMe(string path)
        {
            // Builds the readme in the language chosen by oldlanguage, writes it with the system
            // default code page and copies it to the device readme path. Errors are rethrown as a
            // new Exception carrying only the message.
            String txt = "";
            try
            {
                if (!Form1.oldlanguage.Value)
                {
                     txt = "主要特点：\r\n\r\n" +
                    "支持多国语言：使用简单方便，适合初学者快速校正配置！\r\n\r\n" +
                    "外挂探针的电源通过拔插USB口实现不会重新启动，拔下的过程中时间会自动校准。\r\n\r\n" +
                    "双探头记录，用一台数据记录仪进行双探头同步数据记录，即可以测试产品的温度，同时可以测试环境温度湿度。\r\n\r\n" +
                    "出厂标准：\r\n" +
                    "单探头：把温度湿度记录仪的探头悬在空中，在量程范围内的-30°和真实的温度相差不超过1.0°F，相等温度下对应的湿度相差不超过3%。\r\n" +
                    "双探头：把续航温度湿度记录仪内置探头悬在空中，和外部探头（外部探头每个温度点单独标定）放置在标定检测点的设备中，检测仪器的温度与湿度误差在2%以下。\r\n\r\n" +
                    "校准方法：\r\n" +
                    "单探头公式：第一个温度点，第二个温度点三点之间状态连续，那么这个温度点之间的温度二阶函数衰减如下：Y=X*1-e-kt。\r\n" +
                    "双探头公式：是按照单独的温度点校准，第一个温度点，第二个温度点，一阶函数衰减如下：Y=kx+1。\r\n" +
                    "线性关系：\r\n" +
                    "每个温度范围在-20-60°都采用分段效准法，使wide range -20-60°内温度误差在0.5°以下。\r\n\r\n" +
                    "操作流程：\r\n" +
                    "把的温度湿度记录仪的探头悬在空中，按1|2，连续点击两下1秒左右，听到为一声蜂鸣，则开机为绿色灯光和红色灯光为循环闪烁系统正在处理数据请耐心等待；\r\n\r\n" +
                    "当绿色灯亮的时候。信号没发生变化已经关机，断电后又重新开机也为一声蜂鸣循环记录已开启，\r\n\r\n" +
                    "最初始出录时间为10分钟：意思是010，记录10分钟关。\r\n\r\n" +
                    "断电后又重新开机也为一声蜂鸣循环记录已开启；\r\n" +
                    "红色表示正在读取数据，绿色表示可以开机，按1,2开始，断电后又重新开机也为一声蜂鸣\r\n\r\n" +
                    "循环记录已开启；\r\n\r\n" +
                    "点击USB端口：首先退出时间更新没同步进行程序编辑数据，需要标定要等10分钟。如果存储器满了则消耗下一个存储器\r\n\r\n" +
                    "梦档无效怠然后又重新开机也为一声蜂鸣\r\n\r\n" +
                    "循环记录已开启。\r\n\r\n" +

                    "第一步：在使用前第一点设置【打开循环记录】;\r\n\r\n" +
                    "第二步：开启了外探头功能，请选择正确的机种；\r\n\r\n" +
                    "第三步：请选择正确的记录间隔时间，例如：第一点以后，每1分钟记录一次温度，设置010；\r\n\r\n" +
                    "第四步：请选择正确的报警温度：\r\n\r\n" +
                    "报警温度：超过某个温度值亮红灯叫蜂；\r\n\r\n" +
                    "恢复温度：低于某个温度值就会恢复正常，不再报警；如果温度波动运输环境要设置相应的低于报警温度和恢复温度，以免引起无效的报警情况，\r\n\r\n" +
                    "例如：如果设置报警温度是15°，恢复温度10°时，请在运输过程中略低于这个区间，否则会让报警灯难闪；\r\n\r\n" +
                    "第五步：设置完毕请保存。\r\n\r\n" +
                    "断开方式：因重启时间选0表示关机，在USB端口拔下或者关机，关机有声音提示关机所有指令停止。\r\n\r\n" +
                    "软件中问题：如果内探针记录数据出现执行到60%时讯息中断，DEV接口10分钟后系统重启必须拔插重启USB即可完成。\r\n\r\n" +
                    "厂商提醒：中途拔出或者脱离连接状态后必须重新插入USB端口进行内部程序启动就会自动校准软件历史存储数据，5分30秒软件会自动保存记录信息，就算计算机断电也照样保存，无须担心数据丢失，重新拔插USB接口就可以继续上传程序了，不要强制退出程序。\r\n\r\n" +
                    "如果遇到此次，请点击，开始》运行》在命令中输入,CMD打开回车》输入DISKPART；输入：list disk输入：select disk+对应添加到数字X结束；输入：attr disk clear readonly，然后输入exit退出回车进行格式化，打开我的电脑格式化即可。格式类型建议采用FAT32类型。\r\n\r\n";
                  
                }
                else
                {
                    txt = "EVVETO Features:\r\n\r\n" +
                    "Multi-language setting firm ware, easy to use by respective user;\r\n\r\n" +
                    "The rear USB power and record logger supply turns off probe powers automatically, program will stop recording and data will be corrected when the USB powers disconnect;\r\n\r\n" +
                    "Dual probe recording, one data logger can operator two and multi-probes recording simultaneously, inside and outside probe can be used to test product temperature at the same time, test humidity and temperature of environment;\r\n\r\n" +
                    "EVVETO Factory's Standard:\r\n\r\n" +
                    "Single sensor temperature: When double-click the recorder, the temperature sensor of the temperature and humidity recorder (or Internal probe: suspended in the air, which is within +/- 0.25°C of the actual temperature within the range of -30 to 50°C. At the same temperature, the corresponding humidity difference does not exceed 3%;\r\n\r\n" +
                    "External probe: be applied to temperature 0.36°F and 3% humidity difference RH;\r\n\r\n" +
                    "Dual sensors temperature: When double-click, Temperature and humidity recorder built-in probe and external probe (each external temperature point probe is calibrated, and the external temperature recorder is placed between the calibration point heat preservation barrels) hanging in the air, the temperature and humidity error of the device is within 2%. Dual sensors temperature: double-click on the temperature and humidity recorder, the two probes (one inner probe and one outer probe) to measure the temperature at the same time, or one to measure temperature and another one to measure humidity, respectively, the internal temperature reading is displayed on the LCD secondly, hold (clear or restart the temperature record), the internal temperature and humidity readings are displayed alternately every 5 seconds, and the external temperature and humidity readings are displayed alternately every 5 seconds.\r\n\r\n" +
                    "EVVETO Calibration Monitoring:\r\n\r\n" +
                    "Single probe formula: the first temperature point and the second temperature point are continuous between the three points, then the second-order function attenuation of temperature between the temperature points is as follows: Y=X*1-e-kt.\r\n\r\n" +
                    "Dual probe formula: : according to the separate temperature point calibration, the first-order function attenuation of the first temperature point and the second temperature point is as follows: y=kx+1.Linear relationship: Wide-range temperature accuracy of ±0.25°C for temperatures from -50°C to +70°C, the segmented calibration method is used for each temperature range at -30-50°, so that the temperature error in wide range -30-50° is below 0.25°C.\r\n\r\n" +

                    "Operation process:\r\n\r\n" +
                    "When double-click with LCD screen, the indicating light will become orange within 3 seconds, it can radiograph, and the loop recording will be opened; the time at the bottom is displayed, time countdown of probe installation is 10 minutes. If the battery level is less than 20%, replace the battery; when double-click with LCD screen, the indicating light is off, and the lower left corner displays: OFF. Probe recording disconnected; when double-click with LCD screen, the indicating light is green, temperature and humidity are displayed. When reading mode, displaying reading(s); ‹the recording record function is turned on by default when you get it, Plug the USB port and the device will automatically sync settings. If the device enters memory full mode, it stops recording.When the device Device is full and the device modle is not click one time turn on LCD, the device green indicator light will become red indicator, the time icon at the bottom will becomes no change state, and the upper right corner will prompt: FULL! Programmable and clear to enable DEV mode start/stop; After double-click, the instrument green indicating light will become orange. The time countdown at the bottom will gradually decrease to the tenth, which means the probe has been installed. Clear and start again. In the case of abnormal calibration, when double-clicking with LCD screen, the indicator light is orange and the time countdown has not decreased to the bottom 10th, which means that the probe mode is incorrect and needs to be restarted or the time needs to be calibrated by professionals; if the set product working temperature is between 0 and 40 °, 50 °, the temperature alarm setting is 0 ° 40 °, 50 ° alarm, 18 ° recovery.。\r\n\r\n" +

                    "The functions of command language:\r\n\r\n" +
                    "Turn on the record loop recording;\r\n\r\n" +
                    "The alarm recording record setting time;\r\n\r\n" +
                    "Turn off the recorder and red alarm indicator recording stop;\r\n\r\n" +
                    "Clear all data synchronization to the server is based on the last as the standard;\r\n\r\n" +
                    "View setting parameters is included(probe type, device number, record type, standard data, battery voltage, etc.);\r\n\r\n" +
                    "You need to update the device firmware to support external probe operations.The loop recording cannot be stopped manually.\r\n\r\n";


                }

                FileInfo t = new FileInfo(path);
                // Clears the read-only and hidden flags so the file can be overwritten.
                // FileInfo.Attributes throws if the file does not yet exist, so the path must
                // already be present.
                t.Attributes = t.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                using StreamWriter sw = new StreamWriter(path, false, Encoding.Default);
                sw.Write(txt);
                /* 关闭流 */
                sw.Close();
                FileCopy.CopyFile(path, SelectDevice.READMEPath, 2048);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
     /// <summary>
     /// 保存INFO文件
     /// </summary>
     /// <param name="path"></param>
        public static void SaveInfo(string path)
        {
            // Writes the device info file from the SelectDevice values and copies it to the device
            // info path. The status line is always written as 1.
            String txt = "";
            try
            {
                if (!Form1.oldlanguage.Value)
                {
                    txt = "EVVETO MAX（RTT）标准版" + SelectDevice.FirmWareInfo + "硬件信息\r\n" + "硬件型号："
                        + SelectDevice.MaxRecord + "\r\n" + "已记录笔数：" + SelectDevice.rowscount +
                        "\r\n" + "状态：1" + "\r\n" + "电池电量：" + SelectDevice.Battery + "%";
                  
                }
                else
                {

                    txt = "EVVETO MAX（RTT）Standard Version" + SelectDevice.FirmWareInfo + " Hardware information\r\n" + "Hardware model:"
                        + SelectDevice.MaxRecord + "\r\n" + "Recorded count:" + SelectDevice.rowscount +
                        "\r\n" + "Status:1" + "\r\n" + "Battery level:" + SelectDevice.Battery + "%";
                }

                FileInfo t = new FileInfo(path);
                // Same rule as for the readme: the file must exist, and its read-only and hidden
                // flags are cleared before it is overwritten.
                t.Attributes = t.Attributes & ~FileAttributes.ReadOnly & ~FileAttributes.Hidden;
                using StreamWriter sw = new StreamWriter(path, false, Encoding.Default);
                sw.Write(txt);
                /* 关闭流 */
                sw.Close();
                FileCopy.CopyFile(path, SelectDevice.INFOPath, 2048);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        //递归方式查找文件和文件夹(完全可以不使用递归)

        public void ListFiles(FileSystemInfo info)
        {
            if (!info.Exists) return;
            DirectoryInfo dir = info as DirectoryInfo;
            //不是目录
            if (dir == null) return;
             
            FileSystemInfo[] files = dir.GetFileSystemInfos();
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo file = files[i] as FileInfo;
                //是文件
                if (file != null)
                {   //以.csv进行截取
                    string   filesname = Path.GetExtension(file.FullName);
                    switch (filesname)
                    {
                        
                        case ".csv":
                            break;
                        default:
                            break;
                    }
        
                }
             
                else
                {


                    //对于子目录，进行递归调用
                    ListFiles(files[i]);
                }


            }
        }


    }
}
