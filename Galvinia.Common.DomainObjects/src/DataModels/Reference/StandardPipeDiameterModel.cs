using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a standard pipe diameter.
    /// </summary>
    public class StandardPipeDiameterModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 StandardPipeDiameterID { get; set; }

        /// <summary>
        /// Nominal pipe size value in inches.
        /// </summary>
        [Required]
        public Double NominalPipeSize { get; set; }

        /// <summary>
        /// DN value.
        /// </summary>
        [Required]
        public Int32 DN { get; set; }
    }
}
