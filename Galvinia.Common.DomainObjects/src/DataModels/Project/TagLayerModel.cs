/*
 * Describes a tag layer with a name, a layer number, an optional display ordinal, an active flag
 * and audit fields. CreatedBy must be non-blank and at most 40 characters; the update fields are
 * optional.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class TagLayerModel
    {
        [Required]
        public int ID { get; set; }
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }
        [Required]
        public int LayerNumber { get; set; }
        public Nullable<int> DisplayOrdinal { get; set; }
        [Required]
        public bool IsActive { get; set; }
        [Required]
        public System.DateTime CreatedOn { get; set; }
        [Required]
        [MaxLength(40)]
        public string CreatedBy { get; set; }
        public Nullable<System.DateTime> UpdatedOn { get; set; }
        [MaxLength(40)]
        public string UpdatedBy { get; set; }
    }
}
