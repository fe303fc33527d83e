namespace DataTest
{
    partial class Form1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.tsmiSelectDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDataLog = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCurve = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDeviceInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlStat = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblmaxhumi = new System.Windows.Forms.Label();
            this.lblmaxhumiCaption = new System.Windows.Forms.Label();
            this.lblmaxhumitime = new System.Windows.Forms.Label();
            this.lblmaxhumitimeCaption = new System.Windows.Forms.Label();
            this.lblminhumi = new System.Windows.Forms.Label();
            this.lblminhumiCaption = new System.Windows.Forms.Label();
            this.lblminhumitime = new System.Windows.Forms.Label();
            this.lblminhumitimeCaption = new System.Windows.Forms.Label();
            this.lblavghumi = new System.Windows.Forms.Label();
            this.lblavghumiCaption = new System.Windows.Forms.Label();
            this.lblmaxtemp = new System.Windows.Forms.Label();
            this.lblmaxtempCaption = new System.Windows.Forms.Label();
            this.lblmaxtemptime = new System.Windows.Forms.Label();
            this.lblmaxtemptimeCaption = new System.Windows.Forms.Label();
            this.lblmintemp = new System.Windows.Forms.Label();
            this.lblmintempCaption = new System.Windows.Forms.Label();
            this.lblmintemptime = new System.Windows.Forms.Label();
            this.lblmintemptimeCaption = new System.Windows.Forms.Label();
            this.lblavgtemp = new System.Windows.Forms.Label();
            this.lblavgtempCaption = new System.Windows.Forms.Label();
            this.lblUnit = new System.Windows.Forms.Label();
            this.lblUnitCaption = new System.Windows.Forms.Label();
            this.lblbegintime = new System.Windows.Forms.Label();
            this.lblbegintimeCaption = new System.Windows.Forms.Label();
            this.lblendtime = new System.Windows.Forms.Label();
            this.lblendtimeCaption = new System.Windows.Forms.Label();
            this.lblcount = new System.Windows.Forms.Label();
            this.lblcountCaption = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblshowtext = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1.SuspendLayout();
            this.pnlStat.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSelectDevice,
            this.tsmiSettings,
            this.tsmiDataLog,
            this.tsmiCurve,
            this.tsmiDeviceInfo,
            this.tsmiHelp});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // tsmiSelectDevice
            // 
            this.tsmiSelectDevice.Name = "tsmiSelectDevice";
            resources.ApplyResources(this.tsmiSelectDevice, "tsmiSelectDevice");
            this.tsmiSelectDevice.Click += new System.EventHandler(this.tsmiSelectDevice_Click);
            // 
            // tsmiSettings
            // 
            this.tsmiSettings.Name = "tsmiSettings";
            resources.ApplyResources(this.tsmiSettings, "tsmiSettings");
            this.tsmiSettings.Click += new System.EventHandler(this.tsmiSettings_Click);
            // 
            // tsmiDataLog
            // 
            this.tsmiDataLog.Name = "tsmiDataLog";
            resources.ApplyResources(this.tsmiDataLog, "tsmiDataLog");
            this.tsmiDataLog.Click += new System.EventHandler(this.tsmiDataLog_Click);
            // 
            // tsmiCurve
            // 
            this.tsmiCurve.Name = "tsmiCurve";
            resources.ApplyResources(this.tsmiCurve, "tsmiCurve");
            this.tsmiCurve.Click += new System.EventHandler(this.tsmiCurve_Click);
            // 
            // tsmiDeviceInfo
            // 
            this.tsmiDeviceInfo.Name = "tsmiDeviceInfo";
            resources.ApplyResources(this.tsmiDeviceInfo, "tsmiDeviceInfo");
            this.tsmiDeviceInfo.Click += new System.EventHandler(this.tsmiDeviceInfo_Click);
            // 
            // tsmiHelp
            // 
            this.tsmiHelp.Name = "tsmiHelp";
            resources.ApplyResources(this.tsmiHelp, "tsmiHelp");
            this.tsmiHelp.Click += new System.EventHandler(this.tsmiHelp_Click);
            // 
            // pnlStat
            // 
            resources.ApplyResources(this.pnlStat, "pnlStat");
            this.pnlStat.Controls.Add(this.panel4);
            this.pnlStat.Controls.Add(this.panel5);
            this.pnlStat.Name = "pnlStat";
            // 
            // panel5
            // 
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.lblmaxhumi);
            this.panel5.Controls.Add(this.lblmaxhumiCaption);
            this.panel5.Controls.Add(this.lblmaxhumitime);
            this.panel5.Controls.Add(this.lblmaxhumitimeCaption);
            this.panel5.Controls.Add(this.lblminhumi);
            this.panel5.Controls.Add(this.lblminhumiCaption);
            this.panel5.Controls.Add(this.lblminhumitime);
            this.panel5.Controls.Add(this.lblminhumitimeCaption);
            this.panel5.Controls.Add(this.lblavghumi);
            this.panel5.Controls.Add(this.lblavghumiCaption);
            this.panel5.Name = "panel5";
            // 
            // lblmaxhumiCaption
            // 
            resources.ApplyResources(this.lblmaxhumiCaption, "lblmaxhumiCaption");
            this.lblmaxhumiCaption.Name = "lblmaxhumiCaption";
            // 
            // lblmaxhumi
            // 
            resources.ApplyResources(this.lblmaxhumi, "lblmaxhumi");
            this.lblmaxhumi.Name = "lblmaxhumi";
            // 
            // lblmaxhumitimeCaption
            // 
            resources.ApplyResources(this.lblmaxhumitimeCaption, "lblmaxhumitimeCaption");
            this.lblmaxhumitimeCaption.Name = "lblmaxhumitimeCaption";
            // 
            // lblmaxhumitime
            // 
            resources.ApplyResources(this.lblmaxhumitime, "lblmaxhumitime");
            this.lblmaxhumitime.Name = "lblmaxhumitime";
            // 
            // lblminhumiCaption
            // 
            resources.ApplyResources(this.lblminhumiCaption, "lblminhumiCaption");
            this.lblminhumiCaption.Name = "lblminhumiCaption";
            // 
            // lblminhumi
            // 
            resources.ApplyResources(this.lblminhumi, "lblminhumi");
            this.lblminhumi.Name = "lblminhumi";
            // 
            // lblminhumitimeCaption
            // 
            resources.ApplyResources(this.lblminhumitimeCaption, "lblminhumitimeCaption");
            this.lblminhumitimeCaption.Name = "lblminhumitimeCaption";
            // 
            // lblminhumitime
            // 
            resources.ApplyResources(this.lblminhumitime, "lblminhumitime");
            this.lblminhumitime.Name = "lblminhumitime";
            // 
            // lblavghumiCaption
            // 
            resources.ApplyResources(this.lblavghumiCaption, "lblavghumiCaption");
            this.lblavghumiCaption.Name = "lblavghumiCaption";
            // 
            // lblavghumi
            // 
            resources.ApplyResources(this.lblavghumi, "lblavghumi");
            this.lblavghumi.Name = "lblavghumi";
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.lblmaxtemp);
            this.panel4.Controls.Add(this.lblmaxtempCaption);
            this.panel4.Controls.Add(this.lblmaxtemptime);
            this.panel4.Controls.Add(this.lblmaxtemptimeCaption);
            this.panel4.Controls.Add(this.lblmintemp);
            this.panel4.Controls.Add(this.lblmintempCaption);
            this.panel4.Controls.Add(this.lblmintemptime);
            this.panel4.Controls.Add(this.lblmintemptimeCaption);
            this.panel4.Controls.Add(this.lblavgtemp);
            this.panel4.Controls.Add(this.lblavgtempCaption);
            this.panel4.Controls.Add(this.lblUnit);
            this.panel4.Controls.Add(this.lblUnitCaption);
            this.panel4.Controls.Add(this.lblbegintime);
            this.panel4.Controls.Add(this.lblbegintimeCaption);
            this.panel4.Controls.Add(this.lblendtime);
            this.panel4.Controls.Add(this.lblendtimeCaption);
            this.panel4.Controls.Add(this.lblcount);
            this.panel4.Controls.Add(this.lblcountCaption);
            this.panel4.Name = "panel4";
            // 
            // lblmaxtempCaption
            // 
            resources.ApplyResources(this.lblmaxtempCaption, "lblmaxtempCaption");
            this.lblmaxtempCaption.Name = "lblmaxtempCaption";
            // 
            // lblmaxtemp
            // 
            resources.ApplyResources(this.lblmaxtemp, "lblmaxtemp");
            this.lblmaxtemp.Name = "lblmaxtemp";
            // 
            // lblmaxtemptimeCaption
            // 
            resources.ApplyResources(this.lblmaxtemptimeCaption, "lblmaxtemptimeCaption");
            this.lblmaxtemptimeCaption.Name = "lblmaxtemptimeCaption";
            // 
            // lblmaxtemptime
            // 
            resources.ApplyResources(this.lblmaxtemptime, "lblmaxtemptime");
            this.lblmaxtemptime.Name = "lblmaxtemptime";
            // 
            // lblmintempCaption
            // 
            resources.ApplyResources(this.lblmintempCaption, "lblmintempCaption");
            this.lblmintempCaption.Name = "lblmintempCaption";
            // 
            // lblmintemp
            // 
            resources.ApplyResources(this.lblmintemp, "lblmintemp");
            this.lblmintemp.Name = "lblmintemp";
            // 
            // lblmintemptimeCaption
            // 
            resources.ApplyResources(this.lblmintemptimeCaption, "lblmintemptimeCaption");
            this.lblmintemptimeCaption.Name = "lblmintemptimeCaption";
            // 
            // lblmintemptime
            // 
            resources.ApplyResources(this.lblmintemptime, "lblmintemptime");
            this.lblmintemptime.Name = "lblmintemptime";
            // 
            // lblavgtempCaption
            // 
            resources.ApplyResources(this.lblavgtempCaption, "lblavgtempCaption");
            this.lblavgtempCaption.Name = "lblavgtempCaption";
            // 
            // lblavgtemp
            // 
            resources.ApplyResources(this.lblavgtemp, "lblavgtemp");
            this.lblavgtemp.Name = "lblavgtemp";
            // 
            // lblUnitCaption
            // 
            resources.ApplyResources(this.lblUnitCaption, "lblUnitCaption");
            this.lblUnitCaption.Name = "lblUnitCaption";
            // 
            // lblUnit
            // 
            resources.ApplyResources(this.lblUnit, "lblUnit");
            this.lblUnit.Name = "lblUnit";
            // 
            // lblbegintimeCaption
            // 
            resources.ApplyResources(this.lblbegintimeCaption, "lblbegintimeCaption");
            this.lblbegintimeCaption.Name = "lblbegintimeCaption";
            // 
            // lblbegintime
            // 
            resources.ApplyResources(this.lblbegintime, "lblbegintime");
            this.lblbegintime.Name = "lblbegintime";
            // 
            // lblendtimeCaption
            // 
            resources.ApplyResources(this.lblendtimeCaption, "lblendtimeCaption");
            this.lblendtimeCaption.Name = "lblendtimeCaption";
            // 
            // lblendtime
            // 
            resources.ApplyResources(this.lblendtime, "lblendtime");
            this.lblendtime.Name = "lblendtime";
            // 
            // lblcountCaption
            // 
            resources.ApplyResources(this.lblcountCaption, "lblcountCaption");
            this.lblcountCaption.Name = "lblcountCaption";
            // 
            // lblcount
            // 
            resources.ApplyResources(this.lblcount, "lblcount");
            this.lblcount.Name = "lblcount";
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblshowtext});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // lblshowtext
            // 
            this.lblshowtext.Name = "lblshowtext";
            resources.ApplyResources(this.lblshowtext, "lblshowtext");
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlStat);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.pnlStat.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiSelectDevice;
        private System.Windows.Forms.ToolStripMenuItem tsmiSettings;
        private System.Windows.Forms.ToolStripMenuItem tsmiDataLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiCurve;
        private System.Windows.Forms.ToolStripMenuItem tsmiDeviceInfo;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.Panel pnlStat;
        public System.Windows.Forms.Panel panel5;
        public System.Windows.Forms.Panel panel4;
        public System.Windows.Forms.Label lblmaxhumi;
        private System.Windows.Forms.Label lblmaxhumiCaption;
        public System.Windows.Forms.Label lblmaxhumitime;
        private System.Windows.Forms.Label lblmaxhumitimeCaption;
        public System.Windows.Forms.Label lblminhumi;
        private System.Windows.Forms.Label lblminhumiCaption;
        public System.Windows.Forms.Label lblminhumitime;
        private System.Windows.Forms.Label lblminhumitimeCaption;
        public System.Windows.Forms.Label lblavghumi;
        private System.Windows.Forms.Label lblavghumiCaption;
        public System.Windows.Forms.Label lblmaxtemp;
        private System.Windows.Forms.Label lblmaxtempCaption;
        public System.Windows.Forms.Label lblmaxtemptime;
        private System.Windows.Forms.Label lblmaxtemptimeCaption;
        public System.Windows.Forms.Label lblmintemp;
        private System.Windows.Forms.Label lblmintempCaption;
        public System.Windows.Forms.Label lblmintemptime;
        private System.Windows.Forms.Label lblmintemptimeCaption;
        public System.Windows.Forms.Label lblavgtemp;
        private System.Windows.Forms.Label lblavgtempCaption;
        public System.Windows.Forms.Label lblUnit;
        private System.Windows.Forms.Label lblUnitCaption;
        public System.Windows.Forms.Label lblbegintime;
        private System.Windows.Forms.Label lblbegintimeCaption;
        public System.Windows.Forms.Label lblendtime;
        private System.Windows.Forms.Label lblendtimeCaption;
        public System.Windows.Forms.Label lblcount;
        private System.Windows.Forms.Label lblcountCaption;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel lblshowtext;
    }
}
