namespace CalculatorGUI.Properties {
    
    
    /// <summary>
    /// Строго типизированный класс ресурсов (Properties/Resources.resx): картинки кнопок.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("CalculatorGUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        

        internal static global::System.Drawing.Bitmap Image1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image1")));
            }
        }

        internal static global::System.Drawing.Bitmap Image2 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image2")));
            }
        }

        internal static global::System.Drawing.Bitmap Image4 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Image4")));
            }
        }

        internal static global::System.Drawing.Bitmap imgSqr {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("imgSqr")));
            }
        }

        internal static global::System.Drawing.Bitmap imgStdf1 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("imgStdf1")));
            }
        }

        internal static global::System.Drawing.Bitmap imgPow {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("imgPow")));
            }
        }

        internal static global::System.Drawing.Bitmap imgRoot {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("imgRoot")));
            }
        }

        internal static global::System.Drawing.Bitmap imgExp {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("imgExp")));
            }
        }

        internal static global::System.Drawing.Bitmap imgArrowDown {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("imgArrowDown")));
            }
        }
    }
}
