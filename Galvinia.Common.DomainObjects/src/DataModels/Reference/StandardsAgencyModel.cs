using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a standards agency used to classify electrical properties.
    /// </summary>
    public class StandardsAgencyModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 ID { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [MaxLength(100)]
        public String Agency { get; set; }

        /// <summary>
        /// Description.
        /// </summary>
        [MaxLength(200)]
        public String Description { get; set; }

        /// <summary>
        /// Unique identifier for an electrical standards agency.
        /// </summary>
        public Int32? ElectricalStandardsAgencyID { get; set; }

        /// <summary>
        /// Unit type ID.
        /// </summary>
        [Required]
        public Int32 UnitTypeID { get; set; }

        /// <summary>
        /// Agency type ID.
        /// </summary>
        [Required]
        public Int32 AgencyTypeID { get; set; }
    }
}
