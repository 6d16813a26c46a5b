using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a T-Class.
    /// </summary>
    public class TClassModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 TClassID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(50)]
        public String TClassName { get; set; }

        /// <summary>
        /// Auto-ignition temperature in Fahrenheit.
        /// </summary>
        [Required]
        public Int32 AutoIgnitionTempF { get; set; }
    }
}
