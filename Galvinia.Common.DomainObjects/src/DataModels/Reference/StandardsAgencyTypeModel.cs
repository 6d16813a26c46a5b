using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of an agency classification type.
    /// </summary>
    public class StandardsAgencyTypeModel
    {
        /// <summary>
        /// Unique identifier.
        /// </summary>
        [Required]
        public Int32 ID { get; set; }

        /// <summary>
        /// Code.
        /// </summary>
        [Required, MaxLength(10)]
        public String Code { get; set; }

        /// <summary>
        /// Name.
        /// </summary>
        [Required, MaxLength(50)]
        public String Name { get; set; }
    }
}
