namespace CyriZo.PIMXDBMan {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class MensajesEx {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CyriZo.PIMXDBMan.MensajesEx", typeof(MensajesEx).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string BKUPErr {
            get {
                return ResourceManager.GetString("BKUPErr", resourceCulture);
            }
        }
        
        internal static string CreaErr {
            get {
                return ResourceManager.GetString("CreaErr", resourceCulture);
            }
        }
        
        internal static string NoMySQLDir {
            get {
                return ResourceManager.GetString("NoMySQLDir", resourceCulture);
            }
        }
        
        internal static string NoMySQLFile {
            get {
                return ResourceManager.GetString("NoMySQLFile", resourceCulture);
            }
        }
        
        internal static string ScriptErr {
            get {
                return ResourceManager.GetString("ScriptErr", resourceCulture);
            }
        }
        
        internal static string UpgrVer {
            get {
                return ResourceManager.GetString("UpgrVer", resourceCulture);
            }
        }
        
        internal static string VerErrRead {
            get {
                return ResourceManager.GetString("VerErrRead", resourceCulture);
            }
        }
    }
}
