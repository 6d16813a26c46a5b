/*
 * Defines a certification of a cable family with a catalog number format, an organics exposure
 * flag, and lists of certification compatibilities and cable parts.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICableFamilyCertification : INullableGuid
    {
        #region Columns

        [Required]
        
        int CableFamilyCertificationID { get; set; }

        [Required]
        
        int CableFamilyID { get; set; }

        /// <summary>
        /// The format string must be non-blank and at most 50 characters.
        /// </summary>
        [Required]
        [MaxLength(50)]
        string CatalogNumberFormat { get; set; }

        [Required]
        
        bool IsOrganicsExposureAllowed { get; set; }
        #endregion

        #region Foreign Key Entities
        List<CableFamilyCertificationCompatibility> CableFamilyCertificationCompatibilities { get; set; }

        List<CablePart> CableParts { get; set; }

        #endregion
    }
}
