namespace eZTOols.Properties
{
    /// <summary>
    /// The user settings: the main window's size and state and the server connection. Changes
    /// stay in memory until Save.
    /// </summary>
    internal sealed partial class Settings : System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ServerFormWindowState
        {
            get { return ((bool)(this["ServerFormWindowState"])); }
            set { this["ServerFormWindowState"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("800")]
        public int ServerFormWidth
        {
            get { return ((int)(this["ServerFormWidth"])); }
            set { this["ServerFormWidth"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("600")]
        public int ServerFormHeight
        {
            get { return ((int)(this["ServerFormHeight"])); }
            set { this["ServerFormHeight"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("localhost")]
        public string ServerName
        {
            get { return ((string)(this["ServerName"])); }
            set { this["ServerName"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("0")]
        public int ServerAuthentication
        {
            get { return ((int)(this["ServerAuthentication"])); }
            set { this["ServerAuthentication"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerUserName
        {
            get { return ((string)(this["ServerUserName"])); }
            set { this["ServerUserName"] = value; }
        }

        [System.Configuration.UserScopedSettingAttribute()]
        [System.Configuration.DefaultSettingValueAttribute("")]
        public string ServerPassword
        {
            get { return ((string)(this["ServerPassword"])); }
            set { this["ServerPassword"] = value; }
        }
    }
}
