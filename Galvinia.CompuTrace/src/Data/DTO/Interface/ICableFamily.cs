/*
 * Defines a cable family. It holds a name and descriptions, a conductor count, parallel and zoned
 * flags, and maintain, exposure and intermittent temperature limits in F and C. It also holds
 * conductor and bus wire electrical values, channel heights, pipe derating factors, catalog and
 * certification flags, and lists of cables, certifications, catalog part compatibilities,
 * compatibilities and connections. Several values come as a required and an optional pair, such as
 * standard and spiral channel height, or metallic and non-metallic derating factor.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICableFamily : INullableGuid
    {
        #region Columns

        [Required]
        
        int CableFamilyID { get; set; }

        [Required]
        [MaxLength(15)]
        string CableFamilyName { get; set; }

        [Required]
        [MaxLength(100)]
        string Description { get; set; }

        [Required]
        
        bool IsParallel { get; set; }

        [Required]
        
        int NumberOfConductors { get; set; }
        /// <summary>
        /// Zoned is a nullable bool, so null is a third state beside true and false.
        /// </summary>
        bool? Zoned { get; set; }

        [Required]
        
        int MaxMaintainTempF { get; set; }

        [Required]
        
        int MaxMaintainTempC { get; set; }

        [Required]
        
        int MaxExposureTempF { get; set; }

        [Required]
        
        int MaxExposureTempC { get; set; }
        /// <summary>
        /// The intermittent off and on limits are optional, while the maintain and exposure limits
        /// above are required.
        /// </summary>
        int? MaxIntermittentOffTempF { get; set; }
        int? MaxIntermittentOffTempC { get; set; }
        int? MaxIntermittentOnTempF { get; set; }
        int? MaxIntermittentOnTempC { get; set; }
        double? MaxWattDensityPerFoot { get; set; }
        double? ConductorCoefficient1 { get; set; }
        double? ConductorCoefficient2 { get; set; }
        double? ConductorCoefficient3 { get; set; }
        double? BusWireOhmsPerFootAt68F { get; set; }
        double? BusWireAlphaCoefficient { get; set; }

        [Required]
        
        double StandardChannelHeight { get; set; }
        double? SpiralChannelHeight { get; set; }

        [Required]
        
        bool IsUSPartNumber { get; set; }

        /// <summary>
        /// CatalogFormatArg0 is a required string of up to 30 characters, whereas the two format
        /// arguments in ICable are numeric and optional.
        /// </summary>
        [Required]
        [MaxLength(30)]
        string CatalogFormatArg0 { get; set; }

        [Required]
        
        bool HasOptionFOJ { get; set; }

        [Required]
        
        bool SupportsOrganicsExposure { get; set; }

        [Required]
        
        double MetallicPipeChannelDeratingFactor { get; set; }
        double? NonMetallicPipeChannelDeratingFactor { get; set; }

        [Required]
        
        bool IsValidForNonMetallicPipe { get; set; }

        [Required]
        [MaxLength(45)]
        string DescriptionShort { get; set; }

        [Required]
        
        double MetallicPipeChannelDeratingFactorTop { get; set; }

        /// <summary>
        /// Deprecated is a required bool, so every family reads as either deprecated or not.
        /// </summary>
        [Required]
        
        bool Deprecated { get; set; }
        int? NextOrdinalID { get; set; }
        #endregion

        #region Foreign Key Entities
        List<Cable> Cables { get; set; }

        List<CableFamilyCertification> CableFamilyCertifications { get; set; }

        List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }

        List<Compatibility> Compatibilities { get; set; }

        List<Connection> Connections { get; set; }

        #endregion
    }
}
