/*
 * Links a cable family certification to an electrical standards class, with an optional division
 * or zone and an optional group.
 */
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICableFamilyCertificationCompatibility : INullableGuid
    {
        #region Columns

        [Required]
        
        int CableFamilyCertificationCompatibilityID { get; set; }

        [Required]
        
        int CableFamilyCertificationID { get; set; }

        [Required]
        
        int ElectricalStandardsClassID { get; set; }
        /// <summary>
        /// Both trailing IDs are nullable, so a row may name only a class.
        /// </summary>
        int? ElectricalStandardsDivisionOrZoneID { get; set; }
        int? ElectricalStandardsGroupID { get; set; }
        #endregion
    }
}
