namespace gpsinfo.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormMain_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormMain_Location"]));
            }
            set {
                this["FormMain_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormCompass_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormCompass_Location"]));
            }
            set {
                this["FormCompass_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormGeoCode_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormGeoCode_Location"]));
            }
            set {
                this["FormGeoCode_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormGPS1_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormGPS1_Location"]));
            }
            set {
                this["FormGPS1_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormGPS2_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormGPS2_Location"]));
            }
            set {
                this["FormGPS2_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormInputFile_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormInputFile_Location"]));
            }
            set {
                this["FormInputFile_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormInputSerial_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormInputSerial_Location"]));
            }
            set {
                this["FormInputSerial_Location"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FormInputSerial_Port {
            get {
                return ((string)(this["FormInputSerial_Port"]));
            }
            set {
                this["FormInputSerial_Port"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4800")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public string FormInputSerial_Baud {
            get {
                return ((string)(this["FormInputSerial_Baud"]));
            }
            set {
                this["FormInputSerial_Baud"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormPlace_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormPlace_Location"]));
            }
            set {
                this["FormPlace_Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormMap_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormMap_Location"]));
            }
            set {
                this["FormMap_Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FormMap_Online {
            get {
                return ((bool)(this["FormMap_Online"]));
            }
            set {
                this["FormMap_Online"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FormMap_FileCache {
            get {
                return ((bool)(this["FormMap_FileCache"]));
            }
            set {
                this["FormMap_FileCache"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("18")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FormMap_Scale {
            get {
                return ((int)(this["FormMap_Scale"]));
            }
            set {
                this["FormMap_Scale"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormTerminal_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormTerminal_Location"]));
            }
            set {
                this["FormTerminal_Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0, 0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.Drawing.Point FormOutputFile_Location {
            get {
                return ((global::System.Drawing.Point)(this["FormOutputFile_Location"]));
            }
            set {
                this["FormOutputFile_Location"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("8")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public int FormInputSerial_DataBits {
            get {
                return ((int)(this["FormInputSerial_DataBits"]));
            }
            set {
                this["FormInputSerial_DataBits"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.IO.Ports.Parity FormInputSerial_Parity {
            get {
                return ((global::System.IO.Ports.Parity)(this["FormInputSerial_Parity"]));
            }
            set {
                this["FormInputSerial_Parity"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("One")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.IO.Ports.StopBits FormInputSerial_StopBits {
            get {
                return ((global::System.IO.Ports.StopBits)(this["FormInputSerial_StopBits"]));
            }
            set {
                this["FormInputSerial_StopBits"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public bool FormInputSerial_FlowRts {
            get {
                return ((bool)(this["FormInputSerial_FlowRts"]));
            }
            set {
                this["FormInputSerial_FlowRts"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public global::System.IO.Ports.Handshake FormInputSerial_FlowHandshake {
            get {
                return ((global::System.IO.Ports.Handshake)(this["FormInputSerial_FlowHandshake"]));
            }
            set {
                this["FormInputSerial_FlowHandshake"] = value;
            }
        }
    }
}
