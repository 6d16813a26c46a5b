/*
 * Describes one cable family: conductor count, temperature limits in both Fahrenheit and Celsius,
 * electrical coefficients, channel heights, derating factors and catalog formatting data. The
 * class holds only properties and DataAnnotations attributes, so no value is converted or checked
 * against another.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CableFamilyModel
    {
        [Required]
        public int CableFamilyID { get; set; }

        /// <summary>
        /// CableFamilyName allows only 15 characters, far fewer than Description's 100; validation
        /// rejects longer names, and [Required] also rejects empty or whitespace-only ones.
        /// </summary>
        [Required]
        [MaxLength(15)]
        public string CableFamilyName { get; set; }

        [Required]
        [MaxLength(100)]
        public string Description { get; set; }

        [Required]
        public bool IsParallel { get; set; }

        [Required]
        public int NumberOfConductors { get; set; }

        /// <summary>
        /// Zoned is nullable, so it has three states: true, false and unset.
        /// </summary>
        public bool? Zoned { get; set; }

        /// <summary>
        /// Each limit is stored once per unit; an object built with only the Fahrenheit side set
        /// still reads 0 on the Celsius side.
        /// </summary>
        [Required]
        public int MaxMaintainTempF { get; set; }

        [Required]
        public int MaxMaintainTempC { get; set; }

        [Required]
        public int MaxExposureTempF { get; set; }

        [Required]
        public int MaxExposureTempC { get; set; }

        public int? MaxIntermittentOffTempF { get; set; }

        public int? MaxIntermittentOffTempC { get; set; }

        public int? MaxIntermittentOnTempF { get; set; }

        public int? MaxIntermittentOnTempC { get; set; }

        public double? MaxWattDensityPerFoot { get; set; }

        public double? ConductorCoefficient1 { get; set; }

        public double? ConductorCoefficient2 { get; set; }

        public double? ConductorCoefficient3 { get; set; }

        public double? BusWireOhmsPerFootAt68F { get; set; }

        public double? BusWireAlphaCoefficient { get; set; }

        [Required]
        public double StandardChannelHeight { get; set; }

        public double? SpiralChannelHeight { get; set; }

        [Required]
        public bool IsUSPartNumber { get; set; }

        /// <summary>
        /// CatalogFormatArg0 must be non-blank and at most 30 characters.
        /// </summary>
        [Required]
        [MaxLength(30)]
        public string CatalogFormatArg0 { get; set; }

        [Required]
        public bool HasOptionFOJ { get; set; }

        [Required]
        public bool SupportsOrganicsExposure { get; set; }

        /// <summary>
        /// The metallic derating factors are non-nullable, but the non-metallic factor can be null
        /// next to the IsValidForNonMetallicPipe flag.
        /// </summary>
        [Required]
        public double MetallicPipeChannelDeratingFactor { get; set; }

        public double? NonMetallicPipeChannelDeratingFactor { get; set; }

        [Required]
        public bool IsValidForNonMetallicPipe { get; set; }

        [Required]
        [MaxLength(45)]
        public string DescriptionShort { get; set; }

        [Required]
        public double MetallicPipeChannelDeratingFactorTop { get; set; }
        
        [Required]
        public bool Deprecated { get; set; }
        
        /// <summary>
        /// [Required] on a nullable int makes validation reject null here, even though the type
        /// allows it.
        /// </summary>
        [Required]
        public int? NextOrdinalID { get; set; }
    }
}
