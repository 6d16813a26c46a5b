using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of an electrical classification used for classifying an area into regions due to risk levels.
    /// </summary>
    public class StandardsDivisionModel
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
        public String Division { get; set; }

        /// <summary>
        /// Classification type.
        /// </summary>
        [Required]
        public Int32 DivisionTypeID { get; set; }

        /// <summary>
        /// Unique identifier for an electrical standards division or zone.
        /// </summary>
        public Int32? ElectricalStandardsDivisionOrZoneID { get; set; }

        /// <summary>
        /// Detailed information.
        /// </summary>
        [MaxLength(200)]
        public String Description { get; set; }

        /// <summary>
        /// Agency type.
        /// </summary>
        [Required]
        public Int32 AgencyTypeID { get; set; }
    }
}
