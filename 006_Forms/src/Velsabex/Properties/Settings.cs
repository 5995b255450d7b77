namespace Velsabex.Properties {
    using System.Configuration;
    
    /// <summary>
    ///   The program's settings (Velsabex.exe.config); the user-scoped ones are kept between runs.
    /// </summary>
    internal sealed partial class Settings : ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get { return defaultInstance; }
        }
        
        [UserScopedSetting()]
        [DefaultSettingValue("0")]
        public int frmMenu_ViewMode {
            get { return ((int)(this["frmMenu_ViewMode"])); }
            set { this["frmMenu_ViewMode"] = value; }
        }
        
        [ApplicationScopedSetting()]
        [DefaultSettingValue("Velsabex.mdb")]
        public string DatabaseFile {
            get { return ((string)(this["DatabaseFile"])); }
        }
        
        [ApplicationScopedSetting()]
        [DefaultSettingValue("Velsabex_Cache.mdb")]
        public string CacheDatabaseFile {
            get { return ((string)(this["CacheDatabaseFile"])); }
        }
        
        [ApplicationScopedSetting()]
        [DefaultSettingValue("False")]
        public bool IsWorkOffline {
            get { return ((bool)(this["IsWorkOffline"])); }
        }
        
        [ApplicationScopedSetting()]
        [DefaultSettingValue("Velsabex Lending System")]
        public string AppTitle {
            get { return ((string)(this["AppTitle"])); }
        }
    }
}
