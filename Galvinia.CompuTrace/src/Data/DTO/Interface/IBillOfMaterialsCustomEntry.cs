/*
 * Defines a custom bill of materials line attached to a project by Guid. Every column except the
 * two Guids is optional.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IBillOfMaterialsCustomEntry : INullableGuid
    {
        #region Columns

        [Required]
        
        Guid BillOfMaterialsCustomEntryID { get; set; }

        [Required]
        
        Guid ProjectID { get; set; }
        /// <summary>
        /// ItemNumber is nullable here, unlike in IBillOfMaterialsEntry, so a custom line may carry
        /// no number.
        /// </summary>
        int? ItemNumber { get; set; }

        [MaxLength(150)]
        string PartNumber { get; set; }

        [MaxLength(150)]
        string Description { get; set; }

        [MaxLength(50)]
        string Unit { get; set; }

        [MaxLength(500)]
        string Comment { get; set; }

        [MaxLength(30)]
        string CatalogNumber { get; set; }
        #endregion

        #region Foreign Key Entities
        Project Project { get; set; }

        #endregion
    }
}
