/*
 * Maps one bill-of-materials line owned by a segment, with a required part number, catalog number,
 * long and short descriptions and unit, and a double quantity. SegmentID is the foreign key behind
 * the Segment navigation property.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("BillOfMaterialsEntry")]
    public class BillOfMaterialsEntry
    {
        public Guid BillOfMaterialsEntryID { get; set; }

        public Guid SegmentID { get; set; }

        public int ItemNumber { get; set; }

        [Required]
        [StringLength(100)]
        public string PartNumber { get; set; }

        [Required]
        [StringLength(100)]
        public string CatalogNumber { get; set; }

        [Required]
        [StringLength(150)]
        public string Description { get; set; }

        [Required]
        [StringLength(100)]
        public string DescriptionShort { get; set; }

        public double Quantity { get; set; }

        [Required]
        [StringLength(50)]
        public string Unit { get; set; }

        [StringLength(500)]
        public string Comment { get; set; }

        public virtual Segment Segment { get; set; }

        /// <summary>
        /// This is only a nullable column: the class declares no navigation property for it or for
        /// CablePartID, so nothing here links either value to a catalog part or cable part row.
        /// </summary>
        public virtual int? CatalogPartID { get; set; }

        public virtual int? CablePartID { get; set; }
    }
}
