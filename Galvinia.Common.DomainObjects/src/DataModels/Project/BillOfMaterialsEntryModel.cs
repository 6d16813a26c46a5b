/*
 * Holds one bill-of-materials line tied to a segment by SegmentID; the attributes mark required
 * members and cap each text member's length for validation.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Galvinia.Common.DomainObjects.DataModels.Project
{
    public class BillOfMaterialsEntryModel
    {
        [Required]
        public Guid BillOfMaterialsEntryID { get; set; }

        [Required]
        public Guid SegmentID { get; set; }

        [Required]
        public Int32 ItemNumber { get; set; }

        [Required, MaxLength(100)]
        public String PartNumber { get; set; }

        [Required, MaxLength(100)]
        public String CatalogNumber { get; set; }

        [Required, MaxLength(150)]
        public String Description { get; set; }

        [Required, MaxLength(100)]
        public String DescriptionShort { get; set; }

        [Required]
        public Double Quantity { get; set; }

        [Required, MaxLength(50)]
        public String Unit { get; set; }

        /// <summary>
        /// The only optional text member: it may be null, but is still limited to 500 characters.
        /// </summary>
        [MaxLength(500)]
        public String Comment { get; set; }

        /// <summary>
        /// Both part references are nullable, so an entry may carry either, both or neither.
        /// </summary>
        public Int32? CatalogPartID { get; set; }

        public Int32? CablePartID { get; set; }
   }
}
