/*
 * Defines a special bill of materials line tied to a segment. It has an optional item number and
 * optional text columns, a required quantity and two required flags.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface IBillOfMaterialsSpecialEntry : INullableGuid
    {
        #region Columns

        [Required]
        
        Guid BillOfMaterialsSpecialEntryID { get; set; }

        [Required]
        
        Guid SegmentID { get; set; }
        /// <summary>
        /// This column is nullable, so a special line may be left unnumbered.
        /// </summary>
        int? ItemNumber { get; set; }

        [MaxLength(150)]
        string PartNumber { get; set; }

        [MaxLength(150)]
        string Description { get; set; }

        [Required]
        
        double Quantity { get; set; }

        [MaxLength(50)]
        string Unit { get; set; }

        [MaxLength(500)]
        string Comment { get; set; }

        [MaxLength(30)]
        string CatalogNumber { get; set; }

        /// <summary>
        /// Required never rejects these two bools, since they cannot be null.
        /// </summary>
        [Required]
        
        bool SystemDefined { get; set; }

        [Required]
        
        bool CustomConnector { get; set; }
        #endregion
    }
}
