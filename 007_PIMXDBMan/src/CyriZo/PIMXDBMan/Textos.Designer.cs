namespace CyriZo.PIMXDBMan {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Textos {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CyriZo.PIMXDBMan.Textos", typeof(Textos).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static string ServerDown {
            get {
                return ResourceManager.GetString("ServerDown", resourceCulture);
            }
        }
        
        internal static string SetAsService {
            get {
                return ResourceManager.GetString("SetAsService", resourceCulture);
            }
        }
        
        internal static string Started {
            get {
                return ResourceManager.GetString("Started", resourceCulture);
            }
        }
        
        internal static string Stopped {
            get {
                return ResourceManager.GetString("Stopped", resourceCulture);
            }
        }
        
        internal static string UninstService {
            get {
                return ResourceManager.GetString("UninstService", resourceCulture);
            }
        }
    }
}
