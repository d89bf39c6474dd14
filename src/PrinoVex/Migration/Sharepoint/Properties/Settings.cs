/*
 * Exposes five application-scoped web service addresses through one shared, synchronized settings
 * instance. Each getter looks up its value by a string key equal to its property name. When the
 * application configuration holds no entry, the getter returns the value in the property's
 * DefaultSettingValue attribute. The Copy and Lists clients read their addresses here in their
 * constructors, so each client's address stays fixed unless its Url is set afterwards.
 */
namespace PrinoVex.Migration.Sharepoint.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so its members can be used from several threads; it is
        /// built once, when the class is first used.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Application scope gives no setter: the value can change only in the configuration file,
        /// not be saved at run time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/_vti_bin/Webs.asmx")]
        public string SharepointReferences_ServerWebs_Webs {
            get {
                // The key string must match the property name; renaming one without the other
                // makes the lookup throw at run time.
                return ((string)(this["SharepointReferences_ServerWebs_Webs"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/_vti_bin/Imaging.asmx")]
        public string SharepointReferences_ServerImages_Imaging {
            get {
                return ((string)(this["SharepointReferences_ServerImages_Imaging"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/_vti_bin/Meetings.asmx")]
        public string SharepointReferences_ServerMeeting_Meetings {
            get {
                return ((string)(this["SharepointReferences_ServerMeeting_Meetings"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/_vti_bin/Lists.asmx")]
        public string SharepointReferences_ServerLists_Lists {
            get {
                // Read by the Lists constructor as that client's Url.
                return ((string)(this["SharepointReferences_ServerLists_Lists"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1/_vti_bin/Copy.asmx")]
        public string SharepointReferences_ServerCopy_Copy {
            get {
                // Read by the Copy constructor as that client's Url.
                return ((string)(this["SharepointReferences_ServerCopy_Copy"]));
            }
        }
    }
}
