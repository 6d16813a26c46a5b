namespace Galvinia.Server.Tools.DBTool {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class DBToolMessages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal DBToolMessages() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Galvinia.Server.Tools.DBTool.DBToolMessages", typeof(DBToolMessages).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database already exists.
        /// </summary>
        internal static string MSG_DatabaseAlreadyExists {
            get {
                return ResourceManager.GetString("MSG_DatabaseAlreadyExists", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The database was created.
        /// </summary>
        internal static string MSG_DatabaseCreated {
            get {
                return ResourceManager.GetString("MSG_DatabaseCreated", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File not found: {0}
        /// </summary>
        internal static string MSG_FileNotFound {
            get {
                return ResourceManager.GetString("MSG_FileNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Login failed for user {0}.
        /// </summary>
        internal static string MSG_LoginFailed {
            get {
                return ResourceManager.GetString("MSG_LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not enough parameters.
        /// </summary>
        internal static string MSG_NotEnoughParameters {
            get {
                return ResourceManager.GetString("MSG_NotEnoughParameters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Please wait...
        /// </summary>
        internal static string MSG_PleaseWait {
            get {
                return ResourceManager.GetString("MSG_PleaseWait", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Press any key to continue.
        /// </summary>
        internal static string MSG_PressAnyKey {
            get {
                return ResourceManager.GetString("MSG_PressAnyKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Database schema version: {0}
        /// </summary>
        internal static string MSG_SchemaVersion {
            get {
                return ResourceManager.GetString("MSG_SchemaVersion", resourceCulture);
            }
        }
    }
}
