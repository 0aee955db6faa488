namespace PolaDodatkowe.Profile {
    using System.Reflection;
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class ProfileResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ProfileResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PolaDodatkowe.Profile.ProfileResources", typeof(ProfileResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static byte[] budowlany_v1 {
            get {
                object obj = ResourceManager.GetObject("budowlany_v1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] profil_pusty {
            get {
                object obj = ResourceManager.GetObject("profil_pusty", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] serwisOgolny_v1 {
            get {
                object obj = ResourceManager.GetObject("serwisOgolny_v1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] serwisSamochodow_v1 {
            get {
                object obj = ResourceManager.GetObject("serwisSamochodow_v1", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] wynajemAut_v1 {
            get {
                object obj = ResourceManager.GetObject("wynajemAut_v1", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
