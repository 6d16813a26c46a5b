using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a temperature control type.
    /// </summary>
    public class TemperatureControlTypeModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 TemperatureControlTypeID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(100)]
        public String TemperatureControlTypeName { get; set; }

        /// <summary>
        /// Sort order.
        /// </summary>
        public Int32? SortOrder { get; set; }
    }
}
