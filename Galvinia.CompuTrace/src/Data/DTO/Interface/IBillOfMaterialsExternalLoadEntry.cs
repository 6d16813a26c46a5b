/*
 * Defines a bill of materials line for an external load circuit, keyed by Guid. Only the two
 * Guids, the item number and the quantity are required; every text column is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IBillOfMaterialsExternalLoadEntry : INullableGuid
    {
        #region Columns

        [Required]
        
        Guid BillOfMaterialsExternalLoadEntryID { get; set; }

        [Required]
        
        Guid ExternalLoadCircuitID { get; set; }

        [Required]
        
        int ItemNumber { get; set; }

        [MaxLength(150)]
        string PartNumber { get; set; }

        [MaxLength(30)]
        string CatalogNumber { get; set; }

        [MaxLength(150)]
        string Description { get; set; }

        /// <summary>
        /// DescriptionShort allows 45 characters here, against 100 in IBillOfMaterialsEntry.
        /// </summary>
        [MaxLength(45)]
        string DescriptionShort { get; set; }

        [Required]
        
        double Quantity { get; set; }

        [MaxLength(50)]
        string Unit { get; set; }

        [MaxLength(500)]
        string Comment { get; set; }
        #endregion
    }
}
