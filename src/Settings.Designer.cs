namespace DataTest
{
    partial class Settings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.gbDevice = new System.Windows.Forms.GroupBox();
            this.mebInterval = new System.Windows.Forms.MaskedTextBox();
            this.cbinterval = new System.Windows.Forms.ComboBox();
            this.lblStartTime = new System.Windows.Forms.Label();
            this.lblInterval = new System.Windows.Forms.Label();
            this.dtpStartTime = new System.Windows.Forms.DateTimePicker();
            this.ebDeviceName = new System.Windows.Forms.TextBox();
            this.lblDeviceName = new System.Windows.Forms.Label();
            this.lblErase = new System.Windows.Forms.Label();
            this.rbtnerasedevice = new System.Windows.Forms.RadioButton();
            this.gbErase = new System.Windows.Forms.GroupBox();
            this.rbtnhold = new System.Windows.Forms.RadioButton();
            this.gbCycle = new System.Windows.Forms.GroupBox();
            this.rbonce = new System.Windows.Forms.RadioButton();
            this.rbcycle = new System.Windows.Forms.RadioButton();
            this.lblCycle = new System.Windows.Forms.Label();
            this.tbpath = new System.Windows.Forms.TextBox();
            this.lblpath = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.gbOuterCalibration = new System.Windows.Forms.GroupBox();
            this.ebOuter7HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter7H = new System.Windows.Forms.Label();
            this.ebOuter7Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter7 = new System.Windows.Forms.Label();
            this.ebOuter6HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter6H = new System.Windows.Forms.Label();
            this.ebOuter6Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter6 = new System.Windows.Forms.Label();
            this.ebOuter5HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter5H = new System.Windows.Forms.Label();
            this.ebOuter5Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter5 = new System.Windows.Forms.Label();
            this.ebOuter4HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter4H = new System.Windows.Forms.Label();
            this.ebOuter4Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter4 = new System.Windows.Forms.Label();
            this.ebOuter3HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter3H = new System.Windows.Forms.Label();
            this.ebOuter3Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter3 = new System.Windows.Forms.Label();
            this.ebOuter2HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter2H = new System.Windows.Forms.Label();
            this.ebOuter2Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter2 = new System.Windows.Forms.Label();
            this.ebOuter1HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter1H = new System.Windows.Forms.Label();
            this.ebOuter1Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter1 = new System.Windows.Forms.Label();
            this.ebOuter0HCalibration = new System.Windows.Forms.TextBox();
            this.lblOuter0H = new System.Windows.Forms.Label();
            this.ebOuter0Calibration = new System.Windows.Forms.TextBox();
            this.lblOuter0 = new System.Windows.Forms.Label();
            this.gbInnerCalibration = new System.Windows.Forms.GroupBox();
            this.ebInnerHCalibration = new System.Windows.Forms.TextBox();
            this.lblInnerH = new System.Windows.Forms.Label();
            this.ebInnerCalibration = new System.Windows.Forms.TextBox();
            this.lblInner = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pnlOuter = new System.Windows.Forms.Panel();
            this.gbProbe = new System.Windows.Forms.GroupBox();
            this.cbouter = new System.Windows.Forms.ComboBox();
            this.lblProbe = new System.Windows.Forms.Label();
            this.gbAlarm = new System.Windows.Forms.GroupBox();
            this.txbalarmhystereticlow = new System.Windows.Forms.TextBox();
            this.lblhystereticlow = new System.Windows.Forms.Label();
            this.txbalarmlow = new System.Windows.Forms.TextBox();
            this.lblalarmlow = new System.Windows.Forms.Label();
            this.ebVol = new System.Windows.Forms.TextBox();
            this.ebVoltage = new System.Windows.Forms.Label();
            this.lblvoltage = new System.Windows.Forms.Label();
            this.txbalarmhysteretichigh = new System.Windows.Forms.TextBox();
            this.lblhysteretichigh = new System.Windows.Forms.Label();
            this.txbalarmhigh = new System.Windows.Forms.TextBox();
            this.lblalarmhigh = new System.Windows.Forms.Label();
            this.gbUnit = new System.Windows.Forms.GroupBox();
            this.pnlUnit = new System.Windows.Forms.Panel();
            this.rbcelsius = new System.Windows.Forms.RadioButton();
            this.rbfahrenheit = new System.Windows.Forms.RadioButton();
            this.gbLanguage = new System.Windows.Forms.GroupBox();
            this.rbchinese = new System.Windows.Forms.RadioButton();
            this.rbenglish = new System.Windows.Forms.RadioButton();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.gbDevice.SuspendLayout();
            this.gbErase.SuspendLayout();
            this.gbCycle.SuspendLayout();
            this.gbOuterCalibration.SuspendLayout();
            this.gbInnerCalibration.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlOuter.SuspendLayout();
            this.gbProbe.SuspendLayout();
            this.gbAlarm.SuspendLayout();
            this.gbUnit.SuspendLayout();
            this.pnlUnit.SuspendLayout();
            this.gbLanguage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbDevice
            // 
            resources.ApplyResources(this.gbDevice, "gbDevice");
            this.gbDevice.Controls.Add(this.mebInterval);
            this.gbDevice.Controls.Add(this.cbinterval);
            this.gbDevice.Controls.Add(this.lblStartTime);
            this.gbDevice.Controls.Add(this.lblInterval);
            this.gbDevice.Controls.Add(this.dtpStartTime);
            this.gbDevice.Controls.Add(this.ebDeviceName);
            this.gbDevice.Controls.Add(this.lblDeviceName);
            this.gbDevice.Name = "gbDevice";
            this.gbDevice.TabStop = false;
            // 
            // mebInterval
            // 
            resources.ApplyResources(this.mebInterval, "mebInterval");
            this.mebInterval.Name = "mebInterval";
            // 
            // cbinterval
            // 
            resources.ApplyResources(this.cbinterval, "cbinterval");
            this.cbinterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbinterval.FormattingEnabled = true;
            this.cbinterval.Items.AddRange(new object[] {
            resources.GetString("cbinterval.Items"),
            resources.GetString("cbinterval.Items1"),
            resources.GetString("cbinterval.Items2")});
            this.cbinterval.Name = "cbinterval";
            // 
            // lblStartTime
            // 
            resources.ApplyResources(this.lblStartTime, "lblStartTime");
            this.lblStartTime.Name = "lblStartTime";
            // 
            // lblInterval
            // 
            resources.ApplyResources(this.lblInterval, "lblInterval");
            this.lblInterval.Name = "lblInterval";
            // 
            // dtpStartTime
            // 
            resources.ApplyResources(this.dtpStartTime, "dtpStartTime");
            this.dtpStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpStartTime.Name = "dtpStartTime";
            this.dtpStartTime.ShowUpDown = true;
            // 
            // ebDeviceName
            // 
            resources.ApplyResources(this.ebDeviceName, "ebDeviceName");
            this.ebDeviceName.Name = "ebDeviceName";
            // 
            // lblDeviceName
            // 
            resources.ApplyResources(this.lblDeviceName, "lblDeviceName");
            this.lblDeviceName.Name = "lblDeviceName";
            // 
            // lblErase
            // 
            resources.ApplyResources(this.lblErase, "lblErase");
            this.lblErase.Name = "lblErase";
            // 
            // rbtnerasedevice
            // 
            resources.ApplyResources(this.rbtnerasedevice, "rbtnerasedevice");
            this.rbtnerasedevice.Name = "rbtnerasedevice";
            this.rbtnerasedevice.UseVisualStyleBackColor = true;
            // 
            // gbErase
            // 
            resources.ApplyResources(this.gbErase, "gbErase");
            this.gbErase.Controls.Add(this.rbtnhold);
            this.gbErase.Controls.Add(this.lblErase);
            this.gbErase.Controls.Add(this.rbtnerasedevice);
            this.gbErase.Name = "gbErase";
            this.gbErase.TabStop = false;
            // 
            // rbtnhold
            // 
            resources.ApplyResources(this.rbtnhold, "rbtnhold");
            this.rbtnhold.Checked = true;
            this.rbtnhold.Name = "rbtnhold";
            this.rbtnhold.TabStop = true;
            this.rbtnhold.UseVisualStyleBackColor = true;
            // 
            // gbCycle
            // 
            resources.ApplyResources(this.gbCycle, "gbCycle");
            this.gbCycle.Controls.Add(this.rbonce);
            this.gbCycle.Controls.Add(this.rbcycle);
            this.gbCycle.Controls.Add(this.lblCycle);
            this.gbCycle.Name = "gbCycle";
            this.gbCycle.TabStop = false;
            // 
            // rbonce
            // 
            resources.ApplyResources(this.rbonce, "rbonce");
            this.rbonce.Checked = true;
            this.rbonce.Name = "rbonce";
            this.rbonce.TabStop = true;
            this.rbonce.UseVisualStyleBackColor = true;
            // 
            // rbcycle
            // 
            resources.ApplyResources(this.rbcycle, "rbcycle");
            this.rbcycle.Name = "rbcycle";
            this.rbcycle.UseVisualStyleBackColor = true;
            // 
            // lblCycle
            // 
            resources.ApplyResources(this.lblCycle, "lblCycle");
            this.lblCycle.Name = "lblCycle";
            // 
            // tbpath
            // 
            resources.ApplyResources(this.tbpath, "tbpath");
            this.tbpath.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tbpath.Name = "tbpath";
            this.tbpath.ReadOnly = true;
            // 
            // lblpath
            // 
            resources.ApplyResources(this.lblpath, "lblpath");
            this.lblpath.Name = "lblpath";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // gbOuterCalibration
            // 
            resources.ApplyResources(this.gbOuterCalibration, "gbOuterCalibration");
            this.gbOuterCalibration.Controls.Add(this.ebOuter7HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter7H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter7Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter7);
            this.gbOuterCalibration.Controls.Add(this.ebOuter6HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter6H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter6Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter6);
            this.gbOuterCalibration.Controls.Add(this.ebOuter5HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter5H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter5Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter5);
            this.gbOuterCalibration.Controls.Add(this.ebOuter4HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter4H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter4Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter4);
            this.gbOuterCalibration.Controls.Add(this.ebOuter3HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter3H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter3Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter3);
            this.gbOuterCalibration.Controls.Add(this.ebOuter2HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter2H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter2Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter2);
            this.gbOuterCalibration.Controls.Add(this.ebOuter1HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter1H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter1Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter1);
            this.gbOuterCalibration.Controls.Add(this.ebOuter0HCalibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter0H);
            this.gbOuterCalibration.Controls.Add(this.ebOuter0Calibration);
            this.gbOuterCalibration.Controls.Add(this.lblOuter0);
            this.gbOuterCalibration.Name = "gbOuterCalibration";
            this.gbOuterCalibration.TabStop = false;
            // 
            // ebOuter7HCalibration
            // 
            resources.ApplyResources(this.ebOuter7HCalibration, "ebOuter7HCalibration");
            this.ebOuter7HCalibration.Name = "ebOuter7HCalibration";
            // 
            // lblOuter7H
            // 
            resources.ApplyResources(this.lblOuter7H, "lblOuter7H");
            this.lblOuter7H.Name = "lblOuter7H";
            // 
            // ebOuter7Calibration
            // 
            resources.ApplyResources(this.ebOuter7Calibration, "ebOuter7Calibration");
            this.ebOuter7Calibration.Name = "ebOuter7Calibration";
            // 
            // lblOuter7
            // 
            resources.ApplyResources(this.lblOuter7, "lblOuter7");
            this.lblOuter7.Name = "lblOuter7";
            // 
            // ebOuter6HCalibration
            // 
            resources.ApplyResources(this.ebOuter6HCalibration, "ebOuter6HCalibration");
            this.ebOuter6HCalibration.Name = "ebOuter6HCalibration";
            // 
            // lblOuter6H
            // 
            resources.ApplyResources(this.lblOuter6H, "lblOuter6H");
            this.lblOuter6H.Name = "lblOuter6H";
            // 
            // ebOuter6Calibration
            // 
            resources.ApplyResources(this.ebOuter6Calibration, "ebOuter6Calibration");
            this.ebOuter6Calibration.Name = "ebOuter6Calibration";
            // 
            // lblOuter6
            // 
            resources.ApplyResources(this.lblOuter6, "lblOuter6");
            this.lblOuter6.Name = "lblOuter6";
            // 
            // ebOuter5HCalibration
            // 
            resources.ApplyResources(this.ebOuter5HCalibration, "ebOuter5HCalibration");
            this.ebOuter5HCalibration.Name = "ebOuter5HCalibration";
            // 
            // lblOuter5H
            // 
            resources.ApplyResources(this.lblOuter5H, "lblOuter5H");
            this.lblOuter5H.Name = "lblOuter5H";
            // 
            // ebOuter5Calibration
            // 
            resources.ApplyResources(this.ebOuter5Calibration, "ebOuter5Calibration");
            this.ebOuter5Calibration.Name = "ebOuter5Calibration";
            // 
            // lblOuter5
            // 
            resources.ApplyResources(this.lblOuter5, "lblOuter5");
            this.lblOuter5.Name = "lblOuter5";
            // 
            // ebOuter4HCalibration
            // 
            resources.ApplyResources(this.ebOuter4HCalibration, "ebOuter4HCalibration");
            this.ebOuter4HCalibration.Name = "ebOuter4HCalibration";
            // 
            // lblOuter4H
            // 
            resources.ApplyResources(this.lblOuter4H, "lblOuter4H");
            this.lblOuter4H.Name = "lblOuter4H";
            // 
            // ebOuter4Calibration
            // 
            resources.ApplyResources(this.ebOuter4Calibration, "ebOuter4Calibration");
            this.ebOuter4Calibration.Name = "ebOuter4Calibration";
            // 
            // lblOuter4
            // 
            resources.ApplyResources(this.lblOuter4, "lblOuter4");
            this.lblOuter4.Name = "lblOuter4";
            // 
            // ebOuter3HCalibration
            // 
            resources.ApplyResources(this.ebOuter3HCalibration, "ebOuter3HCalibration");
            this.ebOuter3HCalibration.Name = "ebOuter3HCalibration";
            // 
            // lblOuter3H
            // 
            resources.ApplyResources(this.lblOuter3H, "lblOuter3H");
            this.lblOuter3H.Name = "lblOuter3H";
            // 
            // ebOuter3Calibration
            // 
            resources.ApplyResources(this.ebOuter3Calibration, "ebOuter3Calibration");
            this.ebOuter3Calibration.Name = "ebOuter3Calibration";
            // 
            // lblOuter3
            // 
            resources.ApplyResources(this.lblOuter3, "lblOuter3");
            this.lblOuter3.Name = "lblOuter3";
            // 
            // ebOuter2HCalibration
            // 
            resources.ApplyResources(this.ebOuter2HCalibration, "ebOuter2HCalibration");
            this.ebOuter2HCalibration.Name = "ebOuter2HCalibration";
            // 
            // lblOuter2H
            // 
            resources.ApplyResources(this.lblOuter2H, "lblOuter2H");
            this.lblOuter2H.Name = "lblOuter2H";
            // 
            // ebOuter2Calibration
            // 
            resources.ApplyResources(this.ebOuter2Calibration, "ebOuter2Calibration");
            this.ebOuter2Calibration.Name = "ebOuter2Calibration";
            // 
            // lblOuter2
            // 
            resources.ApplyResources(this.lblOuter2, "lblOuter2");
            this.lblOuter2.Name = "lblOuter2";
            // 
            // ebOuter1HCalibration
            // 
            resources.ApplyResources(this.ebOuter1HCalibration, "ebOuter1HCalibration");
            this.ebOuter1HCalibration.Name = "ebOuter1HCalibration";
            // 
            // lblOuter1H
            // 
            resources.ApplyResources(this.lblOuter1H, "lblOuter1H");
            this.lblOuter1H.Name = "lblOuter1H";
            // 
            // ebOuter1Calibration
            // 
            resources.ApplyResources(this.ebOuter1Calibration, "ebOuter1Calibration");
            this.ebOuter1Calibration.Name = "ebOuter1Calibration";
            // 
            // lblOuter1
            // 
            resources.ApplyResources(this.lblOuter1, "lblOuter1");
            this.lblOuter1.Name = "lblOuter1";
            // 
            // ebOuter0HCalibration
            // 
            resources.ApplyResources(this.ebOuter0HCalibration, "ebOuter0HCalibration");
            this.ebOuter0HCalibration.Name = "ebOuter0HCalibration";
            // 
            // lblOuter0H
            // 
            resources.ApplyResources(this.lblOuter0H, "lblOuter0H");
            this.lblOuter0H.Name = "lblOuter0H";
            // 
            // ebOuter0Calibration
            // 
            resources.ApplyResources(this.ebOuter0Calibration, "ebOuter0Calibration");
            this.ebOuter0Calibration.Name = "ebOuter0Calibration";
            // 
            // lblOuter0
            // 
            resources.ApplyResources(this.lblOuter0, "lblOuter0");
            this.lblOuter0.Name = "lblOuter0";
            // 
            // gbInnerCalibration
            // 
            resources.ApplyResources(this.gbInnerCalibration, "gbInnerCalibration");
            this.gbInnerCalibration.Controls.Add(this.ebInnerHCalibration);
            this.gbInnerCalibration.Controls.Add(this.lblInnerH);
            this.gbInnerCalibration.Controls.Add(this.ebInnerCalibration);
            this.gbInnerCalibration.Controls.Add(this.lblInner);
            this.gbInnerCalibration.Name = "gbInnerCalibration";
            this.gbInnerCalibration.TabStop = false;
            // 
            // ebInnerHCalibration
            // 
            resources.ApplyResources(this.ebInnerHCalibration, "ebInnerHCalibration");
            this.ebInnerHCalibration.Name = "ebInnerHCalibration";
            // 
            // lblInnerH
            // 
            resources.ApplyResources(this.lblInnerH, "lblInnerH");
            this.lblInnerH.Name = "lblInnerH";
            // 
            // ebInnerCalibration
            // 
            resources.ApplyResources(this.ebInnerCalibration, "ebInnerCalibration");
            this.ebInnerCalibration.Name = "ebInnerCalibration";
            // 
            // lblInner
            // 
            resources.ApplyResources(this.lblInner, "lblInner");
            this.lblInner.Name = "lblInner";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.pnlOuter);
            this.panel1.Controls.Add(this.gbAlarm);
            this.panel1.Controls.Add(this.gbUnit);
            this.panel1.Controls.Add(this.gbInnerCalibration);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.gbDevice);
            this.panel1.Controls.Add(this.gbErase);
            this.panel1.Controls.Add(this.gbCycle);
            this.panel1.Name = "panel1";
            // 
            // pnlOuter
            // 
            resources.ApplyResources(this.pnlOuter, "pnlOuter");
            this.pnlOuter.Controls.Add(this.gbOuterCalibration);
            this.pnlOuter.Controls.Add(this.gbProbe);
            this.pnlOuter.Name = "pnlOuter";
            // 
            // gbProbe
            // 
            resources.ApplyResources(this.gbProbe, "gbProbe");
            this.gbProbe.Controls.Add(this.cbouter);
            this.gbProbe.Controls.Add(this.lblProbe);
            this.gbProbe.Name = "gbProbe";
            this.gbProbe.TabStop = false;
            // 
            // cbouter
            // 
            resources.ApplyResources(this.cbouter, "cbouter");
            this.cbouter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbouter.FormattingEnabled = true;
            this.cbouter.Name = "cbouter";
            // 
            // lblProbe
            // 
            resources.ApplyResources(this.lblProbe, "lblProbe");
            this.lblProbe.Name = "lblProbe";
            // 
            // gbAlarm
            // 
            resources.ApplyResources(this.gbAlarm, "gbAlarm");
            this.gbAlarm.Controls.Add(this.txbalarmhystereticlow);
            this.gbAlarm.Controls.Add(this.lblhystereticlow);
            this.gbAlarm.Controls.Add(this.txbalarmlow);
            this.gbAlarm.Controls.Add(this.lblalarmlow);
            this.gbAlarm.Controls.Add(this.ebVol);
            this.gbAlarm.Controls.Add(this.ebVoltage);
            this.gbAlarm.Controls.Add(this.lblvoltage);
            this.gbAlarm.Controls.Add(this.txbalarmhysteretichigh);
            this.gbAlarm.Controls.Add(this.lblhysteretichigh);
            this.gbAlarm.Controls.Add(this.txbalarmhigh);
            this.gbAlarm.Controls.Add(this.lblalarmhigh);
            this.gbAlarm.Name = "gbAlarm";
            this.gbAlarm.TabStop = false;
            // 
            // txbalarmhystereticlow
            // 
            resources.ApplyResources(this.txbalarmhystereticlow, "txbalarmhystereticlow");
            this.txbalarmhystereticlow.Name = "txbalarmhystereticlow";
            // 
            // lblhystereticlow
            // 
            resources.ApplyResources(this.lblhystereticlow, "lblhystereticlow");
            this.lblhystereticlow.Name = "lblhystereticlow";
            // 
            // txbalarmlow
            // 
            resources.ApplyResources(this.txbalarmlow, "txbalarmlow");
            this.txbalarmlow.Name = "txbalarmlow";
            // 
            // lblalarmlow
            // 
            resources.ApplyResources(this.lblalarmlow, "lblalarmlow");
            this.lblalarmlow.Name = "lblalarmlow";
            // 
            // ebVol
            // 
            resources.ApplyResources(this.ebVol, "ebVol");
            this.ebVol.Name = "ebVol";
            // 
            // ebVoltage
            // 
            resources.ApplyResources(this.ebVoltage, "ebVoltage");
            this.ebVoltage.Name = "ebVoltage";
            // 
            // lblvoltage
            // 
            resources.ApplyResources(this.lblvoltage, "lblvoltage");
            this.lblvoltage.Name = "lblvoltage";
            // 
            // txbalarmhysteretichigh
            // 
            resources.ApplyResources(this.txbalarmhysteretichigh, "txbalarmhysteretichigh");
            this.txbalarmhysteretichigh.Name = "txbalarmhysteretichigh";
            // 
            // lblhysteretichigh
            // 
            resources.ApplyResources(this.lblhysteretichigh, "lblhysteretichigh");
            this.lblhysteretichigh.Name = "lblhysteretichigh";
            // 
            // txbalarmhigh
            // 
            resources.ApplyResources(this.txbalarmhigh, "txbalarmhigh");
            this.txbalarmhigh.Name = "txbalarmhigh";
            // 
            // lblalarmhigh
            // 
            resources.ApplyResources(this.lblalarmhigh, "lblalarmhigh");
            this.lblalarmhigh.Name = "lblalarmhigh";
            // 
            // gbUnit
            // 
            resources.ApplyResources(this.gbUnit, "gbUnit");
            this.gbUnit.Controls.Add(this.pnlUnit);
            this.gbUnit.Name = "gbUnit";
            this.gbUnit.TabStop = false;
            // 
            // pnlUnit
            // 
            resources.ApplyResources(this.pnlUnit, "pnlUnit");
            this.pnlUnit.Controls.Add(this.rbcelsius);
            this.pnlUnit.Controls.Add(this.rbfahrenheit);
            this.pnlUnit.Name = "pnlUnit";
            // 
            // rbcelsius
            // 
            resources.ApplyResources(this.rbcelsius, "rbcelsius");
            this.rbcelsius.Name = "rbcelsius";
            this.rbcelsius.TabStop = true;
            this.rbcelsius.UseVisualStyleBackColor = true;
            // 
            // rbfahrenheit
            // 
            resources.ApplyResources(this.rbfahrenheit, "rbfahrenheit");
            this.rbfahrenheit.Name = "rbfahrenheit";
            this.rbfahrenheit.TabStop = true;
            this.rbfahrenheit.UseVisualStyleBackColor = true;
            // 
            // gbLanguage
            // 
            resources.ApplyResources(this.gbLanguage, "gbLanguage");
            this.gbLanguage.Controls.Add(this.rbchinese);
            this.gbLanguage.Controls.Add(this.rbenglish);
            this.gbLanguage.Name = "gbLanguage";
            this.gbLanguage.TabStop = false;
            // 
            // rbchinese
            // 
            resources.ApplyResources(this.rbchinese, "rbchinese");
            this.rbchinese.Image = global::DataTest.Properties.Resources.chinese;
            this.rbchinese.Name = "rbchinese";
            this.rbchinese.TabStop = true;
            this.rbchinese.UseVisualStyleBackColor = true;
            this.rbchinese.Click += new System.EventHandler(this.rbchinese_Click);
            // 
            // rbenglish
            // 
            resources.ApplyResources(this.rbenglish, "rbenglish");
            this.rbenglish.BackColor = System.Drawing.Color.Transparent;
            this.rbenglish.ForeColor = System.Drawing.Color.Transparent;
            this.rbenglish.Name = "rbenglish";
            this.rbenglish.TabStop = true;
            this.rbenglish.UseVisualStyleBackColor = false;
            this.rbenglish.Click += new System.EventHandler(this.rbenglish_Click);
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // Settings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.Controls.Add(this.tbpath);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.gbLanguage);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblpath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Settings_FormClosing);
            this.Load += new System.EventHandler(this.Settings_Load);
            this.gbDevice.ResumeLayout(false);
            this.gbDevice.PerformLayout();
            this.gbErase.ResumeLayout(false);
            this.gbErase.PerformLayout();
            this.gbCycle.ResumeLayout(false);
            this.gbCycle.PerformLayout();
            this.gbOuterCalibration.ResumeLayout(false);
            this.gbOuterCalibration.PerformLayout();
            this.gbInnerCalibration.ResumeLayout(false);
            this.gbInnerCalibration.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pnlOuter.ResumeLayout(false);
            this.gbProbe.ResumeLayout(false);
            this.gbProbe.PerformLayout();
            this.gbAlarm.ResumeLayout(false);
            this.gbAlarm.PerformLayout();
            this.gbUnit.ResumeLayout(false);
            this.pnlUnit.ResumeLayout(false);
            this.pnlUnit.PerformLayout();
            this.gbLanguage.ResumeLayout(false);
            this.gbLanguage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox gbDevice;
        private System.Windows.Forms.DateTimePicker dtpStartTime;
        private System.Windows.Forms.TextBox ebDeviceName;
        private System.Windows.Forms.Label lblDeviceName;
        private System.Windows.Forms.Label lblErase;
        private System.Windows.Forms.RadioButton rbtnerasedevice;
        private System.Windows.Forms.GroupBox gbErase;
        private System.Windows.Forms.RadioButton rbtnhold;
        private System.Windows.Forms.GroupBox gbCycle;
        private System.Windows.Forms.RadioButton rbonce;
        private System.Windows.Forms.RadioButton rbcycle;
        private System.Windows.Forms.Label lblCycle;
        private System.Windows.Forms.GroupBox gbOuterCalibration;
        private System.Windows.Forms.TextBox ebOuter7HCalibration;
        private System.Windows.Forms.Label lblOuter7H;
        private System.Windows.Forms.TextBox ebOuter7Calibration;
        private System.Windows.Forms.Label lblOuter7;
        private System.Windows.Forms.TextBox ebOuter6HCalibration;
        private System.Windows.Forms.Label lblOuter6H;
        private System.Windows.Forms.TextBox ebOuter6Calibration;
        private System.Windows.Forms.Label lblOuter6;
        private System.Windows.Forms.TextBox ebOuter5HCalibration;
        private System.Windows.Forms.Label lblOuter5H;
        private System.Windows.Forms.TextBox ebOuter5Calibration;
        private System.Windows.Forms.Label lblOuter5;
        private System.Windows.Forms.TextBox ebOuter4HCalibration;
        private System.Windows.Forms.Label lblOuter4H;
        private System.Windows.Forms.TextBox ebOuter4Calibration;
        private System.Windows.Forms.Label lblOuter4;
        private System.Windows.Forms.TextBox ebOuter3HCalibration;
        private System.Windows.Forms.Label lblOuter3H;
        private System.Windows.Forms.TextBox ebOuter3Calibration;
        private System.Windows.Forms.Label lblOuter3;
        private System.Windows.Forms.TextBox ebOuter2HCalibration;
        private System.Windows.Forms.Label lblOuter2H;
        private System.Windows.Forms.TextBox ebOuter2Calibration;
        private System.Windows.Forms.Label lblOuter2;
        private System.Windows.Forms.TextBox ebOuter1HCalibration;
        private System.Windows.Forms.Label lblOuter1H;
        private System.Windows.Forms.TextBox ebOuter1Calibration;
        private System.Windows.Forms.Label lblOuter1;
        private System.Windows.Forms.TextBox ebOuter0HCalibration;
        private System.Windows.Forms.Label lblOuter0H;
        private System.Windows.Forms.TextBox ebOuter0Calibration;
        private System.Windows.Forms.Label lblOuter0;
        private System.Windows.Forms.GroupBox gbInnerCalibration;
        private System.Windows.Forms.TextBox ebInnerHCalibration;
        private System.Windows.Forms.Label lblInnerH;
        private System.Windows.Forms.TextBox ebInnerCalibration;
        private System.Windows.Forms.Label lblInner;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox cbinterval;
        private System.Windows.Forms.Label lblStartTime;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.MaskedTextBox mebInterval;
        public System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox gbLanguage;
        private System.Windows.Forms.RadioButton rbchinese;
        private System.Windows.Forms.RadioButton rbenglish;
        private System.Windows.Forms.Panel pnlUnit;
        private System.Windows.Forms.RadioButton rbcelsius;
        private System.Windows.Forms.RadioButton rbfahrenheit;
        private System.Windows.Forms.GroupBox gbAlarm;
        private System.Windows.Forms.TextBox txbalarmhigh;
        private System.Windows.Forms.Label lblalarmhigh;
        private System.Windows.Forms.TextBox txbalarmhystereticlow;
        private System.Windows.Forms.Label lblhystereticlow;
        private System.Windows.Forms.TextBox txbalarmlow;
        private System.Windows.Forms.Label lblalarmlow;
        private System.Windows.Forms.TextBox txbalarmhysteretichigh;
        private System.Windows.Forms.Label lblhysteretichigh;
        private System.Windows.Forms.GroupBox gbUnit;
        private System.Windows.Forms.GroupBox gbProbe;
        private System.Windows.Forms.ComboBox cbouter;
        private System.Windows.Forms.Label lblProbe;
        private System.Windows.Forms.Panel pnlOuter;
        private System.Windows.Forms.TextBox tbpath;
        private System.Windows.Forms.Label lblpath;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.TextBox ebVol;
        private System.Windows.Forms.Label lblvoltage;
        private System.Windows.Forms.Label ebVoltage;
    }
}
