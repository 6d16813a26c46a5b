using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines the property coefficients for V = (y1 + y2 T + y3 T^2 + y4 T^3 + y5 T^4)(1 + x0 Tests/hr).
    /// </summary>
    public class STATICDATA_VCorCoefficientsModel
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
    }
}
