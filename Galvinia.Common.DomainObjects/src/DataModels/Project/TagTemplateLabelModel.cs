/*
 * Describes one label of a tag template: its number, name and text, the tag layer it belongs to by
 * integer ID, the sequence and active flags, and the same audit fields as TagLayerModel.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class TagTemplateLabelModel
    {
        [Required]
        public int ID { get; set; }
        [Required]
        public int LabelNumber { get; set; }
        /// <summary>
        /// LabelName and LabelText must both be non-blank and at most 256 characters.
        /// </summary>
        [Required]
        [MaxLength(256)]
        public string LabelName { get; set; }
        [Required]
        [MaxLength(256)]
        public string LabelText { get; set; }
        public Nullable<int> DisplayOrdinal { get; set; }
        /// <summary>
        /// TagLayerID is a required int, but Required sets no bounds on it, so any integer passes
        /// validation.
        /// </summary>
        [Required]
        public int TagLayerID { get; set; }
        [Required]
        public bool IsSequencial { get; set; }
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
