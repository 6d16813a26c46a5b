using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    /// <summary>
    /// Defines characteristics of a type used for classifying an area into regions due to risk levels.
    /// </summary>
    public class StandardsGroupTypeModel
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
