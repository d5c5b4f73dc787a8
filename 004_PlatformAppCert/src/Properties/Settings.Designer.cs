namespace Platform.App.Cert.Properties
{
    using System.CodeDom.Compiler;
    using System.Configuration;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;

    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0"), CompilerGenerated]
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings) SettingsBase.Synchronized(new Settings()));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSetting, DefaultSettingValue("True"), DebuggerNonUserCode]
        public bool IsDefaultGetAll
        {
            get
            {
                return (bool) this["IsDefaultGetAll"];
            }
            set
            {
                this["IsDefaultGetAll"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyCompany
        {
            get
            {
                return (bool) this["IsCopyCompany"];
            }
            set
            {
                this["IsCopyCompany"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyAddress
        {
            get
            {
                return (bool) this["IsCopyAddress"];
            }
            set
            {
                this["IsCopyAddress"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyName
        {
            get
            {
                return (bool) this["IsCopyName"];
            }
            set
            {
                this["IsCopyName"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyModel
        {
            get
            {
                return (bool) this["IsCopyModel"];
            }
            set
            {
                this["IsCopyModel"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyProductNo
        {
            get
            {
                return (bool) this["IsCopyProductNo"];
            }
            set
            {
                this["IsCopyProductNo"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyManufacturer
        {
            get
            {
                return (bool) this["IsCopyManufacturer"];
            }
            set
            {
                this["IsCopyManufacturer"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyEquipmentNo
        {
            get
            {
                return (bool) this["IsCopyEquipmentNo"];
            }
            set
            {
                this["IsCopyEquipmentNo"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyFinishDate
        {
            get
            {
                return (bool) this["IsCopyFinishDate"];
            }
            set
            {
                this["IsCopyFinishDate"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsCopyPlace
        {
            get
            {
                return (bool) this["IsCopyPlace"];
            }
            set
            {
                this["IsCopyPlace"] = value;
            }
        }
    }
}
