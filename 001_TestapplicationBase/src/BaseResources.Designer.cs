namespace Testapplication.Base {
    /// <summary>
    ///   The texts and pictures shared by the test-center panes (BaseResources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class BaseResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Testapplication.Base.BaseResources", typeof(BaseResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap wait_picture {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("wait_picture")));
            }
        }
        
        internal static global::System.Drawing.Bitmap error_picture {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("error_picture")));
            }
        }
        
        internal static string SaveErrorText {
            get {
                return ResourceManager.GetString("SaveErrorText");
            }
        }
        
        internal static string SaveErrorTitle {
            get {
                return ResourceManager.GetString("SaveErrorTitle");
            }
        }
        
        internal static string PrintErrorText {
            get {
                return ResourceManager.GetString("PrintErrorText");
            }
        }
        
        internal static string PrintErrorTitle {
            get {
                return ResourceManager.GetString("PrintErrorTitle");
            }
        }
        
        internal static string Copyright {
            get {
                return ResourceManager.GetString("Copyright");
            }
        }
        
        internal static string GaussGermanyOnlyLong {
            get {
                return ResourceManager.GetString("GaussGermanyOnlyLong");
            }
        }
        
        internal static string TileAvailabilityText {
            get {
                return ResourceManager.GetString("TileAvailabilityText");
            }
        }
        
        internal static string TileAvailabilityTitle {
            get {
                return ResourceManager.GetString("TileAvailabilityTitle");
            }
        }
        
        internal static string BrowserErrorText {
            get {
                return ResourceManager.GetString("BrowserErrorText");
            }
        }
        
        internal static string BrowserErrorTitle {
            get {
                return ResourceManager.GetString("BrowserErrorTitle");
            }
        }
        
        internal static string Step1 {
            get {
                return ResourceManager.GetString("Step1");
            }
        }
        
        internal static string Step2 {
            get {
                return ResourceManager.GetString("Step2");
            }
        }
        
        internal static string Step3 {
            get {
                return ResourceManager.GetString("Step3");
            }
        }
        
        internal static string NoPictureLoaded {
            get {
                return ResourceManager.GetString("NoPictureLoaded");
            }
        }
        
        internal static string BrandenburgGate {
            get {
                return ResourceManager.GetString("BrandenburgGate");
            }
        }
    }
}
