using System.Drawing;
namespace Galvinia.Common.Resources {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    public static class ImageProvider
    {


        /// <summary>
        ///   Green checkbox.
        /// </summary>
        public static Image GreenCheck
        {
            get
            {
                return ImageResources.GreenCheck;
            }
        }

        /// <summary>
        ///   CEC logo.
        /// </summary>
        public static Image CEC_Logo
        {
            get
            {
                return ImageResources.CSA_Black;
            }
        }

        /// <summary>
        ///   NEC logo.
        /// </summary>
        public static Image NEC_Logo
        {
            get
            {
                return ImageResources.FM_Approved_black;
            }
        }

        /// <summary>
        ///   IEC logo.
        /// </summary>
        public static Image IEC_Logo
        {
            get
            {
                return ImageResources.IECEx_black;
            }
        }

        /// <summary>
        ///   ATEX logo.
        /// </summary>
        public static Image ATEX_Logo
        {
            get
            {
                return ImageResources.ATEX;
            }
        }

        /// <summary>
        ///   Common European logo.
        /// </summary>
        public static Image CE_Logo
        {
            get
            {
                return ImageResources.CE;
            }
        }
    }
}
