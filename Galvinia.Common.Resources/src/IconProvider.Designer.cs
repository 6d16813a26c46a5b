using System.Drawing;
namespace Galvinia.Common.Resources {

    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class IconProvider {
          
        /// <summary>
        ///   CompuTrace.
        /// </summary>
        public static Icon CompuTrace {
            get {
                return IconResources.CompuTrace;
            }
        }

        /// <summary>
        ///   Galvinia DC.
        /// </summary>
        public static Icon Galvinia {
            get {
                return IconResources.Galvinia;
            }
        }
    }
}
