namespace Platform.App.Business.Properties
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

        [DefaultSettingValue(""), UserScopedSetting, DebuggerNonUserCode]
        public string 标准收费管理查询
        {
            get
            {
                return (string) this["标准收费管理查询"];
            }
            set
            {
                this["标准收费管理查询"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 报价单管理查询
        {
            get
            {
                return (string) this["报价单管理查询"];
            }
            set
            {
                this["报价单管理查询"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 报价样品查询
        {
            get
            {
                return (string) this["报价样品查询"];
            }
            set
            {
                this["报价样品查询"] = value;
            }
        }

        [DefaultSettingValue(""), UserScopedSetting, DebuggerNonUserCode]
        public string 联系人信息查询
        {
            get
            {
                return (string) this["联系人信息查询"];
            }
            set
            {
                this["联系人信息查询"] = value;
            }
        }

        [DefaultSettingValue(""), UserScopedSetting, DebuggerNonUserCode]
        public string 企业信息查询
        {
            get
            {
                return (string) this["企业信息查询"];
            }
            set
            {
                this["企业信息查询"] = value;
            }
        }
    }
}
