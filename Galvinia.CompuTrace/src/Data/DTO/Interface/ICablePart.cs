/*
 * Defines a cable part that ties a cable to a cable family certification under a part number,
 * along with its CablePartTClassCompatibilities list.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICablePart : INullableGuid
    {
        #region Columns

        [Required]
        
        int CablePartID { get; set; }

        [Required]
        
        int CableFamilyCertificationID { get; set; }

        [Required]
        
        int CableID { get; set; }

        /// <summary>
        /// PartNumber is capped at 20 characters, shorter than the part numbers allowed in the bill
        /// of materials contracts.
        /// </summary>
        [Required]
        [MaxLength(20)]
        string PartNumber { get; set; }
        #endregion

        #region Foreign Key Entities
        List<CablePartTClassCompatibility> CablePartTClassCompatibilities { get; set; }

        #endregion
    }
}
