namespace DalbeLio {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class IRSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static IRSettings defaultInstance = ((IRSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new IRSettings())));
        
        public static IRSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool open_in_dex {
            get {
                return ((bool)(this["open_in_dex"]));
            }
            set {
                this["open_in_dex"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool spell2 {
            get {
                return ((bool)(this["spell2"]));
            }
            set {
                this["spell2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool autospell2 {
            get {
                return ((bool)(this["autospell2"]));
            }
            set {
                this["autospell2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int spell_language2 {
            get {
                return ((int)(this["spell_language2"]));
            }
            set {
                this["spell_language2"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int selected_ocr2 {
            get {
                return ((int)(this["selected_ocr2"]));
            }
            set {
                this["selected_ocr2"] = value;
            }
        }
    }
}
