namespace ObraNor.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor1 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor1"]));
            }
            set {
                this["FontRecentColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor2 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor2"]));
            }
            set {
                this["FontRecentColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor3 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor3"]));
            }
            set {
                this["FontRecentColor3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor4 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor4"]));
            }
            set {
                this["FontRecentColor4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor5 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor5"]));
            }
            set {
                this["FontRecentColor5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor6 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor6"]));
            }
            set {
                this["FontRecentColor6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor7 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor7"]));
            }
            set {
                this["FontRecentColor7"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor8 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor8"]));
            }
            set {
                this["FontRecentColor8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor9 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor9"]));
            }
            set {
                this["FontRecentColor9"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontSelectedColor {
            get {
                return ((global::System.Drawing.Color)(this["FontSelectedColor"]));
            }
            set {
                this["FontSelectedColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color FontRecentColor10 {
            get {
                return ((global::System.Drawing.Color)(this["FontRecentColor10"]));
            }
            set {
                this["FontRecentColor10"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Black")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundColor {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundColor"]));
            }
            set {
                this["BackgroundColor"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor1 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor1"]));
            }
            set {
                this["BackgroundRecentColor1"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor2 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor2"]));
            }
            set {
                this["BackgroundRecentColor2"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor3 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor3"]));
            }
            set {
                this["BackgroundRecentColor3"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor4 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor4"]));
            }
            set {
                this["BackgroundRecentColor4"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor5 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor5"]));
            }
            set {
                this["BackgroundRecentColor5"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor6 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor6"]));
            }
            set {
                this["BackgroundRecentColor6"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor7 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor7"]));
            }
            set {
                this["BackgroundRecentColor7"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor8 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor8"]));
            }
            set {
                this["BackgroundRecentColor8"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor9 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor9"]));
            }
            set {
                this["BackgroundRecentColor9"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Transparent")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Color BackgroundRecentColor10 {
            get {
                return ((global::System.Drawing.Color)(this["BackgroundRecentColor10"]));
            }
            set {
                this["BackgroundRecentColor10"] = value;
            }
        }
    }
}
