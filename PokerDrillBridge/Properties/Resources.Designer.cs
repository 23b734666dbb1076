namespace PokerDrillBridge.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    ///   Public: 006's FrmGeneralRegistration reads close/closeOn. The images are blank placeholders.
    /// </summary>
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PokerDrillBridge.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        public static System.Drawing.Bitmap close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("close")));
            }
        }
        
        public static System.Drawing.Bitmap closeOn {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("closeOn")));
            }
        }
    }
}
