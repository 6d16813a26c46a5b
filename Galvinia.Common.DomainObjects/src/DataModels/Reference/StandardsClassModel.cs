using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of an electrical class used for classifying an area into regions due to risk levels.
    /// </summary>
    public class StandardsClassModel
    {
        /// <summary>
        /// The URL identifier.
        /// </summary>
        [Required]
        public Guid ID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [MaxLength(100)]
        public String Class { get; set; }

        /// <summary>
        /// Classification type.
        /// </summary>
        [Required]
        public Int32 ClassTypeID { get; set; }

        /// <summary>
        /// Unique identifier for an electrical standards class.
        /// </summary>
        public Int32? ElectricalStandardsClassID { get; set; }

        /// <summary>
        /// Detailed information.
        /// </summary>
        [MaxLength(200)]
        public String Description { get; set; }
    }
}
