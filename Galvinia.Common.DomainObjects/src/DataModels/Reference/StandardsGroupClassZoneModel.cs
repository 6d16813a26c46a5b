using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a standard region used for classifying an area into regions due to risk levels.
    /// </summary>
    public class StandardsGroupClassZoneModel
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
        public String Group { get; set; }

        /// <summary>
        /// Classification type.
        /// </summary>
        [Required]
        public Int32 GroupTypeID { get; set; }

        /// <summary>
        /// Unique identifier for an electrical standards group.
        /// </summary>
        public Int32? ElectricalStandardsGroupID { get; set; }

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

        /// <summary>
        /// Class classification type.
        /// </summary>
        public Int32? ClassTypeID { get; set; }

        /// <summary>
        /// Zone type.
        /// </summary>
        public Int32? ZoneTypeID { get; set; }
    }
}
