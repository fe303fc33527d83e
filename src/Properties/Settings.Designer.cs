namespace DataTest.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance;

        public static Settings Default
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                defaultInstance;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static Settings()
        {
            defaultInstance = (Settings) SettingsBase.Synchronized(new Settings());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Settings()
        {
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("")]
        public string DeviceName
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8862)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x887a)] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("0")]
        public string IsErase
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8892)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x88a4)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue(""), UserScopedSetting]
        public string StartDate
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x88b6)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x88cc)] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string StartTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x88e2)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x88f8)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string IntervalTime
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x890e)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x892a)] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("")]
        public string ProbeType
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8946)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x895c)] = value;
            }
        }

        [DefaultSettingValue(""), UserScopedSetting, DebuggerNonUserCode]
        public string IsCycle
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8972)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8984)] = value;
            }
        }

        [DefaultSettingValue("TempDataLog V2.2"), DebuggerNonUserCode, UserScopedSetting]
        public string THISTEXT
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x91b6)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x91ca)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue(""), UserScopedSetting]
        public string voltage
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x9192)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x91a4)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string DataFolder
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x9162)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x917a)] = value;
            }
        }

        [DefaultSettingValue("True"), UserScopedSetting, DebuggerNonUserCode]
        public bool Language
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (bool) this[Localization.MemoryPatcher.DecryptString(0x9122)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x9136)] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("False")]
        public bool Unit
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (bool) this[Localization.MemoryPatcher.DecryptString(0x914a)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x9156)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string InnerTempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8f9a)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8fc6)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string InnerHumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8ff2)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x901c)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string OuterProbe7TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x9046)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x907e)] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string OuterProbe7HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x90b6)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x90ec)] = value;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("")]
        public string OuterProbe0HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8ca6)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8cdc)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue(""), UserScopedSetting]
        public string OuterProbe1HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8d12)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8d48)] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string OuterProbe2HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8d7e)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8db4)] = value;
            }
        }

        [DefaultSettingValue(""), UserScopedSetting, DebuggerNonUserCode]
        public string OuterProbe3HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8dea)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8e20)] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("")]
        public string OuterProbe4HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8e56)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8e8c)] = value;
            }
        }

        [DefaultSettingValue(""), DebuggerNonUserCode, UserScopedSetting]
        public string OuterProbe5HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8ec2)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8ef8)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue(""), UserScopedSetting]
        public string OuterProbe6HumCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8f2e)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8f64)] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("")]
        public string OuterProbe0TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8996)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x89ce)] = value;
            }
        }

        [DebuggerNonUserCode, DefaultSettingValue(""), UserScopedSetting]
        public string OuterProbe1TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8a06)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8a3e)] = value;
            }
        }

        [DefaultSettingValue(""), UserScopedSetting, DebuggerNonUserCode]
        public string OuterProbe2TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8a76)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8aae)] = value;
            }
        }

        [DebuggerNonUserCode, UserScopedSetting, DefaultSettingValue("")]
        public string OuterProbe3TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8ae6)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8b1e)] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string OuterProbe4TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8b56)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8b8e)] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string OuterProbe5TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8bc6)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8bfe)] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string OuterProbe6TempCalibration
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get => 
                (string) this[Localization.MemoryPatcher.DecryptString(0x8c36)];
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this[Localization.MemoryPatcher.DecryptString(0x8c6e)] = value;
            }
        }
    }
}
