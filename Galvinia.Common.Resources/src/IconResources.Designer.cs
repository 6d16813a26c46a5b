namespace Galvinia.Common.Resources {
    /// <summary>
    ///   A strongly-typed resource class for the icons that IconProvider hands out
    ///   (blank placeholders in IconResources.resx).
    /// </summary>
    internal static class IconResources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Galvinia.Common.Resources.IconResources", typeof(IconResources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Icon CompuTrace {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("CompuTrace", resourceCulture);
            }
        }

        internal static System.Drawing.Icon Galvinia {
            get {
                return (System.Drawing.Icon)ResourceManager.GetObject("Galvinia", resourceCulture);
            }
        }
    }
}
