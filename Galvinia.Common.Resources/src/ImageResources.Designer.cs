namespace Galvinia.Common.Resources {
    /// <summary>
    ///   A strongly-typed resource class for the images that ImageProvider hands out
    ///   (blank placeholders in ImageResources.resx).
    /// </summary>
    internal static class ImageResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Galvinia.Common.Resources.ImageResources", typeof(ImageResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap ATEX {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("ATEX", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap CE {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CE", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap CSA_Black {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("CSA_Black", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap FM_Approved_black {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("FM_Approved_black", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap GreenCheck {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("GreenCheck", resourceCulture);
            }
        }

        internal static System.Drawing.Bitmap IECEx_black {
            get {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("IECEx_black", resourceCulture);
            }
        }
    }
}
