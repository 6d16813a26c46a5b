/*
 * Entity Framework entity for TagLayer: a named, numbered layer with optional display order,
 * active flag and audit fields, owning the tag template labels that reference it through
 * TagLayerID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("TagLayer")]
    public partial class TagLayer
    {
        [Required]
        public int ID { get; set; }
        [Required]
        [MaxLength(50)]
        public string Name { get; set; }
        [Required]
        public int LayerNumber { get; set; }
        public int? DisplayOrdinal { get; set; }   
        [Required]
        public bool IsActive { get; set; }
        [Required]
        public DateTime CreatedOn { get; set; }
        [Required]
        [MaxLength(40)]
        public string CreatedBy { get; set; }
        public DateTime? UpdatedOn { get; set; }
        [MaxLength(40)]
        public string UpdatedBy { get; set; }
        /// <summary>
        /// No constructor sets this, so it is null on a new TagLayer until assigned or loaded.
        /// </summary>
        public virtual ICollection<TagTemplateLabel> TagTemplateLabel { get; set; }
    }
}
