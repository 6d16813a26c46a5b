using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a T-Class compatibility.
    /// </summary>
    public class TClassCompatibilityModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 TClassCompatibilityID { get; set; }

        /// <summary>
        /// T-Class identifier.
        /// </summary>
        [Required]
        public Int32 TClassID { get; set; }

        /// <summary>
        /// Electrical standards class identifier.
        /// </summary>
        [Required]
        public Int32 ElectricalStandardsClassID { get; set; }
    }
}
