/*
 * Describes a component type by key, configuration code, name and description, with each string
 * capped through MaxLength for data-annotation validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    public class ComponentTypeModel
    {

        [Required]
        public int ComponentTypeID { get; set; }

        
        [Required]
        [MaxLength(10)]
        public String ComponentConfiguration { get; set; }

        
        /// <summary>
        /// Nullable, so null means no per-pass count is recorded, which is different from zero.
        /// </summary>
        public int? CableConnectionsPerCablePass { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ComponentTypeName { get; set; }

        
        [Required]
        [MaxLength(100)]
        public String ComponentTypeDescription { get; set; }

    }
}
