/*
 * Describes one cable within a family, named by CableFamilyID and CableNumber. It holds conductor
 * and sheath temperature limits in both units, a voltage range, currents, resistance data and
 * physical size.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CableModel
    {
        [Required]
        public int CableID { get; set; }   

        [Required]
        [MaxLength(30)]
        public string CatalogNumber { get; set; }

        /// <summary>
        /// CatalogFormatArg1 is a decimal rather than a double, so it keeps exact decimal digits;
        /// both format arguments may be null.
        /// </summary>
        public decimal? CatalogFormatArg1 { get; set; }

        public int? CatalogFormatArg2 { get; set; }

        [Required]
        public int MaxOpConductorTempF { get; set; }

        [Required]
        public int MaxOpConductorTempC { get; set; }

        [Required]
        public int MaxHazConductorTempF { get; set; }

        [Required]
        public int MaxHazConductorTempC { get; set; }

        public int? MaxHazSheathTempF { get; set; }

        public int? MaxHazSheathTempC { get; set; }

        public int? MaxSheathTempF { get; set; }

        public int? MaxSheathTempC { get; set; }

        /// <summary>
        /// MinVAC is optional while MaxVAC is required, so a cable can carry only an upper voltage
        /// bound.
        /// </summary>
        public int? MinVAC { get; set; }

        [Required]
        public int MaxVAC { get; set; }

        public int? OperatingAmps { get; set; }

        public int? StartupAmps { get; set; }

        public double? OhmsPerFootAt68F { get; set; }

        public double? AlphaCoefficient { get; set; }

        public double? DiameterFt { get; set; }

        [Required]
        public double CableArea { get; set; }

        public int? MaxLengthFt { get; set; }

        public double? WPCM { get; set; }

        [Required]
        public int CableFamilyID { get; set; }

        [Required]
        public int CableNumber { get; set; }

        /// <summary>
        /// IsAvailable is a plain bool, so an object built without setting it reads false.
        /// </summary>
        [Required]
        public bool IsAvailable { get; set; }

        public double? OhmsPerZone { get; set; }
    }
}
