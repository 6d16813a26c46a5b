/*
 * Entity Framework entity for TagTemplateLabel: a numbered, named label with text, optional
 * display order and sequential flag, in one TagLayer.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("TagTemplateLabel")]
    public partial class TagTemplateLabel
    {
        [Required]
        public int ID { get; set; }  
        [Required]
        public int LabelNumber { get; set; }  
        [Required]
        [MaxLength(256)]
        public string LabelName { get; set; }
        [Required]
        [MaxLength(256)]
        public string LabelText { get; set; }
        public int? DisplayOrdinal { get; set; }  
        /// <summary>
        /// Named as TagLayer plus the layer's ID key, so Entity Framework convention uses it as the
        /// foreign key of the TagLayer navigation below.
        /// </summary>
        [Required]
        public int TagLayerID { get; set; }    
        /// <summary>
        /// A non-nullable bool, so it always has a value even without [Required].
        /// </summary>
        public bool IsSequencial { get; set; }    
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
        public virtual TagLayer TagLayer { get; set; }
    }
}
