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


        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.talvanex.com/auctionsservice.asmx")]
        public string galdelio_com_talvanex_www_auctionsService {
            get {
                return ((string)(this["galdelio_com_talvanex_www_auctionsService"]));
            }
        }


        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("en-US")]
        public string m {
            get {
                return ((string)(this["m"]));
            }
            set {
                this["m"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string webUsername {
            get {
                return ((string)(this["webUsername"]));
            }
            set {
                this["webUsername"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string webPassword {
            get {
                return ((string)(this["webPassword"]));
            }
            set {
                this["webPassword"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool disableSecurity {
            get {
                return ((bool)(this["disableSecurity"]));
            }
            set {
                this["disableSecurity"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool disableJet {
            get {
                return ((bool)(this["disableJet"]));
            }
            set {
                this["disableJet"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("200")]
        public int treewidth {
            get {
                return ((int)(this["treewidth"]));
            }
            set {
                this["treewidth"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string datagridcolumnswidths {
            get {
                return ((string)(this["datagridcolumnswidths"]));
            }
            set {
                this["datagridcolumnswidths"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime lastSettingsUpdate {
            get {
                return ((global::System.DateTime)(this["lastSettingsUpdate"]));
            }
            set {
                this["lastSettingsUpdate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2000-01-01")]
        public global::System.DateTime lastAuctionsUpdate {
            get {
                return ((global::System.DateTime)(this["lastAuctionsUpdate"]));
            }
            set {
                this["lastAuctionsUpdate"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool WizardNoShowWelcome {
            get {
                return ((bool)(this["WizardNoShowWelcome"]));
            }
            set {
                this["WizardNoShowWelcome"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public long defaultAuctionAmount {
            get {
                return ((long)(this["defaultAuctionAmount"]));
            }
            set {
                this["defaultAuctionAmount"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        public double defaultAuctionBidmin {
            get {
                return ((double)(this["defaultAuctionBidmin"]));
            }
            set {
                this["defaultAuctionBidmin"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionCity {
            get {
                return ((string)(this["defaultAuctionCity"]));
            }
            set {
                this["defaultAuctionCity"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionCountry {
            get {
                return ((string)(this["defaultAuctionCountry"]));
            }
            set {
                this["defaultAuctionCountry"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionDescription {
            get {
                return ((string)(this["defaultAuctionDescription"]));
            }
            set {
                this["defaultAuctionDescription"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("7")]
        public int defaultAuctionDuration {
            get {
                return ((int)(this["defaultAuctionDuration"]));
            }
            set {
                this["defaultAuctionDuration"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int defaultAuctionFreeshippingi {
            get {
                return ((int)(this["defaultAuctionFreeshippingi"]));
            }
            set {
                this["defaultAuctionFreeshippingi"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionOptions {
            get {
                return ((string)(this["defaultAuctionOptions"]));
            }
            set {
                this["defaultAuctionOptions"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionPayment {
            get {
                return ((string)(this["defaultAuctionPayment"]));
            }
            set {
                this["defaultAuctionPayment"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionPostalcode {
            get {
                return ((string)(this["defaultAuctionPostalcode"]));
            }
            set {
                this["defaultAuctionPostalcode"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public double defaultAuctionPrice {
            get {
                return ((double)(this["defaultAuctionPrice"]));
            }
            set {
                this["defaultAuctionPrice"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int defaultAuctionProlong {
            get {
                return ((int)(this["defaultAuctionProlong"]));
            }
            set {
                this["defaultAuctionProlong"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int defaultAuctionProlongi {
            get {
                return ((int)(this["defaultAuctionProlongi"]));
            }
            set {
                this["defaultAuctionProlongi"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultAuctionShipping {
            get {
                return ((string)(this["defaultAuctionShipping"]));
            }
            set {
                this["defaultAuctionShipping"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("-1")]
        public int defaultAuctionWarranty {
            get {
                return ((int)(this["defaultAuctionWarranty"]));
            }
            set {
                this["defaultAuctionWarranty"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string defaultCountry {
            get {
                return ((string)(this["defaultCountry"]));
            }
            set {
                this["defaultCountry"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int defaultItemCondition {
            get {
                return ((int)(this["defaultItemCondition"]));
            }
            set {
                this["defaultItemCondition"] = value;
            }
        }
    }
}
