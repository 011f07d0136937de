namespace iTFF.WPF.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UserLanguage {
            get {
                return ((string)(this["UserLanguage"]));
            }
            set {
                this["UserLanguage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("US")]
        public string ArtworkAmazonLocale {
            get {
                return ((string)(this["ArtworkAmazonLocale"]));
            }
            set {
                this["ArtworkAmazonLocale"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ArtworkStoreMinimizedImage {
            get {
                return ((bool)(this["ArtworkStoreMinimizedImage"]));
            }
            set {
                this["ArtworkStoreMinimizedImage"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ArtworkApplyAlbums {
            get {
                return ((bool)(this["ArtworkApplyAlbums"]));
            }
            set {
                this["ArtworkApplyAlbums"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Collections.Generic.List<iTFF.WPF.Model.GlobalHotKeys.GlobalHotKey> GlobalHotKeys {
            get {
                return ((global::System.Collections.Generic.List<iTFF.WPF.Model.GlobalHotKeys.GlobalHotKey>)(this["GlobalHotKeys"]));
            }
            set {
                this["GlobalHotKeys"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LyricsSQLCeProviderActivated {
            get {
                return ((bool)(this["LyricsSQLCeProviderActivated"]));
            }
            set {
                this["LyricsSQLCeProviderActivated"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool LyricsId3ProviderActivated {
            get {
                return ((bool)(this["LyricsId3ProviderActivated"]));
            }
            set {
                this["LyricsId3ProviderActivated"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool LyricsFileProviderActivated {
            get {
                return ((bool)(this["LyricsFileProviderActivated"]));
            }
            set {
                this["LyricsFileProviderActivated"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LyricsFileProviderFolderPath {
            get {
                return ((string)(this["LyricsFileProviderFolderPath"]));
            }
            set {
                this["LyricsFileProviderFolderPath"] = value;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source={0}\\iTFF.sdf")]
        public string SQLCeDatabaseConnectionString {
            get {
                return ((string)(this["SQLCeDatabaseConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.0.0")]
        public string SQLCeDatabaseVersion {
            get {
                return ((string)(this["SQLCeDatabaseVersion"]));
            }
        }
    }
}
