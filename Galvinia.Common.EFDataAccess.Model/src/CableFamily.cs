/*
 * Maps a cable family, the grouping that individual cables belong to, with its family-wide limits.
 * These include maintain, exposure and intermittent temperatures in paired Fahrenheit and Celsius
 * columns, watt density, conductor and bus-wire resistance coefficients, channel heights and pipe
 * derating factors. The family owns its cables, certifications, catalog-part compatibilities,
 * compatibility rows and connections. The constructor starts each of these as an empty set, so a
 * new family can be filled before saving.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CableFamily")]
    public class CableFamily
    {
        public CableFamily()
        {
            Cables = new HashSet<Cable>();
            CableFamilyCertifications = new HashSet<CableFamilyCertification>();
            CatalogPartCableFamilyCompatibilities = new HashSet<CatalogPartCableFamilyCompatibility>();
            Compatibilities = new HashSet<Compatibility>();
            Connections = new HashSet<Connection>();
        }

        public int CableFamilyID { get; set; }

        [Required]
        [StringLength(15)]
        public string CableFamilyName { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        public bool IsParallel { get; set; }

        public int NumberOfConductors { get; set; }

        /// <summary>
        /// A nullable bool, so a family can record true, false or no value for zoning.
        /// </summary>
        public bool? Zoned { get; set; }

        public int MaxMaintainTempF { get; set; }

        public int MaxMaintainTempC { get; set; }

        public int MaxExposureTempF { get; set; }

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

        public double StandardChannelHeight { get; set; }

        public double? SpiralChannelHeight { get; set; }

        public bool IsUSPartNumber {get; set;}
        
        /// <summary>
        /// Required and at most 30 characters, whereas Cable's CatalogFormatArg1 and
        /// CatalogFormatArg2 are both nullable.
        /// </summary>
        [Required]
        [StringLength(30)]
        public string CatalogFormatArg0 { get; set; }

        public bool HasOptionFOJ { get; set; }

        public bool SupportsOrganicsExposure { get; set; }
        /// <summary>
        /// The metallic derating factor is non-nullable while the non-metallic one is nullable.
        /// IsValidForNonMetallicPipe is a separate flag and is not derived from whether that factor
        /// has a value.
        /// </summary>
        public double MetallicPipeChannelDeratingFactor { get; set; }
        public double? NonMetallicPipeChannelDeratingFactor { get; set; }
        public bool IsValidForNonMetallicPipe { get; set; }

        [Required]
        [StringLength(45)]
        public string DescriptionShort { get; set; }
        public double MetallicPipeChannelDeratingFactorTop { get; set; }
        /// <summary>
        /// The initializer sets the same value a bool already defaults to, so new families start
        /// out not deprecated.
        /// </summary>
        public bool Deprecated { get; set; } = false;

        public virtual ICollection<Cable> Cables { get; set; }

        public virtual ICollection<CableFamilyCertification> CableFamilyCertifications { get; set; }

        public virtual ICollection<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }

        public virtual ICollection<Compatibility> Compatibilities { get; set; }

        public virtual ICollection<Connection> Connections { get; set; }
    }
}
