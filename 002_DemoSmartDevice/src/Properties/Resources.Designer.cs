namespace DemoGeoutilityMobile.Properties {
    /// <summary>
    ///   The pictures of the mobile demo (Properties/Resources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("DemoGeoutilityMobile.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap no_picture {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("no_picture")));
            }
        }
        
        internal static global::System.Drawing.Bitmap error_picture {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("error_picture")));
            }
        }
    }
}
