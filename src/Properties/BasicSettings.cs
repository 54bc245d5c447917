namespace ZalsaVik.Properties
{
    // The add-in's display, alert and licence settings, kept per user; RegistryValue is the
    // add-in's key under HKEY_CURRENT_USER.
    internal sealed partial class BasicSettings : global::System.Configuration.ApplicationSettingsBase
    {
        private static BasicSettings defaultInstance = ((BasicSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new BasicSettings())));

        public static BasicSettings Default
        {
            get { return defaultInstance; }
        }

        // Mono's Save writes a setting still at its default as an empty value; assigned back to
        // itself before the save, each value is written as it is.
        public BasicSettings()
        {
            this.SettingsSaving += (sender, e) =>
            {
                DisplayFlag = DisplayFlag;
                DisplayTime = DisplayTime;
                CurrentSettings = CurrentSettings;
                LicenseStatusAlert = LicenseStatusAlert;
            };
        }

        //"Turn On" or "Turn Off"
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Turn On")]
        public string DisplayFlag
        {
            get { return ((string)(this["DisplayFlag"])); }
            set { this["DisplayFlag"] = value; }
        }

        //Popup duration in milliseconds: "5000" or "10000"
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5000")]
        public string DisplayTime
        {
            get { return ((string)(this["DisplayTime"])); }
            set { this["DisplayTime"] = value; }
        }

        //"MUSTTOKNOWN", "RELATEDTOMYWORK" or "ALL"
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ALL")]
        public string CurrentSettings
        {
            get { return ((string)(this["CurrentSettings"])); }
            set { this["CurrentSettings"] = value; }
        }

        //"On" shows the licence form at start-up, "Off" shows the Activate tab instead
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("On")]
        public string LicenseStatusAlert
        {
            get { return ((string)(this["LicenseStatusAlert"])); }
            set { this["LicenseStatusAlert"] = value; }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Software\\ZalsaVik")]
        public string RegistryValue
        {
            get { return ((string)(this["RegistryValue"])); }
        }
    }
}
