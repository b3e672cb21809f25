#pragma warning disable 1591

namespace galdelio.Properties {
    /// <summary>
    /// Strongly-typed and strongly-named wrapper class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Configuration.Design", "14.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example/UpdateService.asmx")]
        public string galdelio_galdelio_UpdateService_UpdateService {
            get {
                return ((string)(this["galdelio_galdelio_UpdateService_UpdateService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://dev.example/updateservice.asmx")]
        public string galdelio_UpdateServiceDebug_UpdateService {
            get {
                return ((string)(this["galdelio_UpdateServiceDebug_UpdateService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/galdelio2010/updateservice.asmx")]
        public string galdelio_UpdateServiceDebugLoacal_UpdateService {
            get {
                return ((string)(this["galdelio_UpdateServiceDebugLoacal_UpdateService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.talvanex.com/updateservice.asmx")]
        public string galdelio_www_talvanex_com_UpdateService {
            get {
                return ((string)(this["galdelio_www_talvanex_com_UpdateService"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.talvanex.com/auctionsservice.asmx")]
        public string www_talvanex_com_auctionsservice {
            get {
                return ((string)(this["www_talvanex_com_auctionsservice"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://demo.talvanex.com/auctionsservice.asmx")]
        public string http_demo_talvanex_com_auctionsservice {
            get {
                return ((string)(this["http_demo_talvanex_com_auctionsservice"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://localhost/galdelio2010/auctionsservice.asmx")]
        public string http_localhost_galdelio2010_auctionsservice {
            get {
                return ((string)(this["http_localhost_galdelio2010_auctionsservice"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.talvanex.com/auctionsservice2.asmx")]
        public string www_talvanex_com_auctionservice2 {
            get {
                return ((string)(this["www_talvanex_com_auctionservice2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://dev.example/auctionsservice2.asmx")]
        public string http_galdeliodev_auctionsservice2 {
            get {
                return ((string)(this["http_galdeliodev_auctionsservice2"]));
            }
        }

        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://updates.example/auctionsservice2.asmx")]
        public string http_galdelio_auctionsservice2 {
            get {
                return ((string)(this["http_galdelio_auctionsservice2"]));
            }
        }

    }
}
