namespace Testapplication.Portability.Properties {
    /// <summary>
    ///   The pictures of the portability controls (Properties/Resources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Testapplication.Portability.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap area_back {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_back")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_nw_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_nw_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_n_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_n_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_ne_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_ne_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_w_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_w_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_center_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_center_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_e_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_e_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_sw_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_sw_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_s_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_s_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap area_se_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("area_se_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap dropaktiv {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("dropaktiv")));
            }
        }
        
        internal static global::System.Drawing.Bitmap dropinaktiv {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("dropinaktiv")));
            }
        }
        
        internal static global::System.Drawing.Bitmap droplist7 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("droplist7")));
            }
        }
    }
}
