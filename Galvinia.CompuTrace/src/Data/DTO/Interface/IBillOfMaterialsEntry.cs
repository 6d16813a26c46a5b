/*
 * Defines a bill of materials line tied to a segment by Guid. It has required part, catalog and
 * description text, a quantity and a unit, optional links to a catalog part or a cable part, and
 * created and updated audit columns.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IBillOfMaterialsEntry : INullableGuid
    {
        #region Columns

        [Required]
        
        Guid BillOfMaterialsEntryID { get; set; }

        [Required]
        
        Guid SegmentID { get; set; }

        [Required]
        
        int ItemNumber { get; set; }

        [Required]
        [MaxLength(100)]
        string PartNumber { get; set; }

        [Required]
        [MaxLength(100)]
        string CatalogNumber { get; set; }

        [Required]
        [MaxLength(150)]
        string Description { get; set; }

        [Required]
        [MaxLength(100)]
        string DescriptionShort { get; set; }

        /// <summary>
        /// Quantity is a double, so fractional amounts can be represented.
        /// </summary>
        [Required]
        
        double Quantity { get; set; }

        [Required]
        [MaxLength(50)]
        string Unit { get; set; }

        [MaxLength(500)]
        string Comment { get; set; }
        int? CatalogPartID { get; set; }
        int? CablePartID { get; set; }

        [Required]
        [MaxLength(40)]
        string CreatedBy { get; set; }

        [Required]
        
        DateTime CreatedOn { get; set; }

        [MaxLength(40)]
        string UpdatedBy { get; set; }
        /// <summary>
        /// UpdatedBy and UpdatedOn are both optional, so a line that was never updated may leave
        /// both null.
        /// </summary>
        DateTime? UpdatedOn { get; set; }
        #endregion
    }
}
