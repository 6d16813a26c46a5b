/*
 * Entity Framework entity for ProjectDefaultTagLabel: a tag template label at a sequence position
 * under a project default tag name, with audit fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("ProjectDefaultTagLabel")]
    public partial class ProjectDefaultTagLabel
    {
        /// <summary>
        /// Taken as the primary key by convention, since no [Key] is present.
        /// </summary>
        [Required]
        public Guid ID{ get; set; }
        [Required]
        public Guid ProjectDefaultTagNameID { get; set; }
        /// <summary>
        /// An int to match TagTemplateLabel.ID; this class has no navigation property to that
        /// label.
        /// </summary>
        [Required]
        public int TagTemplateLabelID {get;set;}
        [Required]
        public int SequenceNumber { get; set; }
        public Guid? ReferenceSequenceID { get; set; }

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
    }
}
