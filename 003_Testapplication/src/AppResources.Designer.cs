namespace Testapplication {
    /// <summary>
    ///   The texts and status pictures of the main window (AppResources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AppResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Testapplication.AppResources", typeof(AppResources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap status1_start {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status1_start")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status2_transform {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status2_transform")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status3_calculate {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status3_calculate")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status4_navigate {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status4_navigate")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status5_area {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status5_area")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status6_normalize {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status6_normalize")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status7_provider {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status7_provider")));
            }
        }
        
        internal static global::System.Drawing.Bitmap status8_exit {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("status8_exit")));
            }
        }
        
        internal static string AppExitQuest {
            get {
                return ResourceManager.GetString("AppExitQuest");
            }
        }
        
        internal static string AppExitTitle {
            get {
                return ResourceManager.GetString("AppExitTitle");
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
        
        internal static string GeoUtilityEmail {
            get {
                return ResourceManager.GetString("GeoUtilityEmail");
            }
        }
        
        internal static string GeoUtilityHome {
            get {
                return ResourceManager.GetString("GeoUtilityHome");
            }
        }
    }
}
