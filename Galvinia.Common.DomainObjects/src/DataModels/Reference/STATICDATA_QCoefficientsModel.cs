using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines the property coefficients for Q = (x0 Tests/hr + y0 T^2layer)(x1 T + x2 T^2 + x3 T^3 + x4 T^4 + x5 T^5 + x6 T^6 + x7 T^7).
    /// </summary>
    public class STATICDATA_QCoefficientsModel
    {
        /// <summary>
        /// Class name.
        /// </summary>
        [Required, MaxLength(25)]
        public String ClassName { get; set; }

        /// <summary>
        /// Field name.
        /// </summary>
        [Required, MaxLength(40)]
        public String FieldName { get; set; }

        /// <summary>
        /// Array position.
        /// </summary>
        [Required]
        public Int32 ArrayPosition { get; set; }

        /// <summary>
        /// First coefficient.
        /// </summary>
        [Required]
        public Double coef1 { get; set; }

        /// <summary>
        /// Second coefficient.
        /// </summary>
        [Required]
        public Double coef2 { get; set; }

        /// <summary>
        /// Third coefficient.
        /// </summary>
        [Required]
        public Double coef3 { get; set; }

        /// <summary>
        /// Fourth coefficient.
        /// </summary>
        [Required]
        public Double coef4 { get; set; }

        /// <summary>
        /// Fifth coefficient.
        /// </summary>
        [Required]
        public Double coef5 { get; set; }

        /// <summary>
        /// Six coefficient.
        /// </summary>
        [Required]
        public Double coef6 { get; set; }

        /// <summary>
        /// Seventh coefficient.
        /// </summary>
        [Required]
        public Double coef7 { get; set; }
    }
}
