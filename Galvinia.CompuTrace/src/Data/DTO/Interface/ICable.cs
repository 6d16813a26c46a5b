/*
 * Defines a cable record. It holds catalog data, conductor and sheath temperature limits, voltage,
 * current, resistance, size and length values, a family ID and number, and an availability flag.
 * It also holds lists of coefficients, parts, compatibility entries, design heaters, design
 * segments and segments. Temperatures appear as separate F and C columns, and nothing in the
 * contract ties each pair together.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICable : INullableGuid
    {
        #region Columns

        [Required]
        
        int CableID { get; set; }

        [Required]
        [MaxLength(30)]
        string CatalogNumber { get; set; }
        /// <summary>
        /// The two catalog format arguments are both nullable but of different types, decimal and
        /// int.
        /// </summary>
        decimal? CatalogFormatArg1 { get; set; }
        int? CatalogFormatArg2 { get; set; }

        [Required]
        
        int MaxOpConductorTempF { get; set; }

        [Required]
        
        int MaxOpConductorTempC { get; set; }

        [Required]
        
        int MaxHazConductorTempF { get; set; }

        [Required]
        
        int MaxHazConductorTempC { get; set; }
        /// <summary>
        /// All the sheath limits are optional, unlike the four required conductor limits above.
        /// </summary>
        int? MaxHazSheathTempF { get; set; }
        int? MaxHazSheathTempC { get; set; }
        int? MaxSheathTempF { get; set; }
        int? MaxSheathTempC { get; set; }
        int? MinVAC { get; set; }

        [Required]
        
        int MaxVAC { get; set; }
        int? OperatingAmps { get; set; }
        int? StartupAmps { get; set; }
        double? OhmsPerFootAt68F { get; set; }
        double? AlphaCoefficient { get; set; }
        double? DiameterFt { get; set; }

        /// <summary>
        /// CableArea is required while DiameterFt is optional, and neither is derived from the
        /// other here.
        /// </summary>
        [Required]
        
        double CableArea { get; set; }
        int? MaxLengthFt { get; set; }
        double? WPCM { get; set; }

        [Required]
        
        int CableFamilyID { get; set; }

        [Required]
        
        int CableNumber { get; set; }

        [Required]
        
        bool IsAvailable { get; set; }
        double? OhmsPerZone { get; set; }
        #endregion

        #region Foreign Key Entities
        List<CableCoefficient> CableCoefficients { get; set; }

        List<CablePart> CableParts { get; set; }

        List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }

        List<DesignMIQHeater> DesignMIQHeaters { get; set; }

        List<DesignSegment> DesignSegments { get; set; }

        List<Segment> Segments { get; set; }

        #endregion
    }
}
