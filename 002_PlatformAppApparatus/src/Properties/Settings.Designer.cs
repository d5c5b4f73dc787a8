namespace Platform.App.Apparatus.Properties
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

        [UserScopedSetting, DefaultSettingValue("False"), DebuggerNonUserCode]
        public bool IsAutoFindPrinter
        {
            get
            {
                return (bool) this["IsAutoFindPrinter"];
            }
            set
            {
                this["IsAutoFindPrinter"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 查询样品信息订单
        {
            get
            {
                return (string) this["查询样品信息订单"];
            }
            set
            {
                this["查询样品信息订单"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 查询样品信息样品
        {
            get
            {
                return (string) this["查询样品信息样品"];
            }
            set
            {
                this["查询样品信息样品"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 查询样品信息样品跟踪
        {
            get
            {
                return (string) this["查询样品信息样品跟踪"];
            }
            set
            {
                this["查询样品信息样品跟踪"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 查询样品信息报告信息
        {
            get
            {
                return (string) this["查询样品信息报告信息"];
            }
            set
            {
                this["查询样品信息报告信息"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 查询订单历史
        {
            get
            {
                return (string) this["查询订单历史"];
            }
            set
            {
                this["查询订单历史"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 查询样品历史
        {
            get
            {
                return (string) this["查询样品历史"];
            }
            set
            {
                this["查询样品历史"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string 样品录入
        {
            get
            {
                return (string) this["样品录入"];
            }
            set
            {
                this["样品录入"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string frmTakeForm
        {
            get
            {
                return (string) this["frmTakeForm"];
            }
            set
            {
                this["frmTakeForm"] = value;
            }
        }

        [UserScopedSetting, DefaultSettingValue(""), DebuggerNonUserCode]
        public string frmTakeAppa
        {
            get
            {
                return (string) this["frmTakeAppa"];
            }
            set
            {
                this["frmTakeAppa"] = value;
            }
        }
    }
}
