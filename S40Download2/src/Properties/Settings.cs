/*
 * The user settings of the Help menu, kept by the .NET settings provider per user. Both are off
 * until the user switches them on; MainWindow calls Save to keep a change.
 */
namespace S40_Download2.Properties
{
    public sealed class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool EnableLogFile
        {
            get { return (bool)this["EnableLogFile"]; }
            set { this["EnableLogFile"] = value; }
        }

        [System.Configuration.UserScopedSetting()]
        [System.Configuration.DefaultSettingValue("False")]
        public bool DeleteLogFiles
        {
            get { return (bool)this["DeleteLogFiles"]; }
            set { this["DeleteLogFiles"] = value; }
        }
    }
}
