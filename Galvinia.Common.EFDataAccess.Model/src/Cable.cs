/*
 * Maps one cable within a cable family, holding its catalog number inputs, temperature limits in
 * both Fahrenheit and Celsius, voltage and current ratings, and resistance and size figures. Each
 * cable belongs to one family through the non-nullable CableFamilyID. Coefficients, cable parts,
 * compatibility entries, design heaters, design segments and segments all refer back to it, and
 * the constructor creates their sets empty so a new cable can be linked before saving.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("Cable")]
    public class Cable
    {
        public Cable()
        {
            CableCoefficients = new HashSet<CableCoefficient>();
            CableParts = new HashSet<CablePart>();
            CompatibilityCableSelectEntries = new HashSet<CompatibilityCableSelectEntry>();
            DesignMIQHeaters = new HashSet<DesignMIQHeater>();
            DesignSegments = new HashSet<DesignSegment>();
            Segments = new HashSet<Segment>();
        }

        public int CableID { get; set; }

        [Required]
        [StringLength(30)]
        public string CatalogNumber { get; set; }

        public decimal? CatalogFormatArg1 { get; set; }

        public int? CatalogFormatArg2 { get; set; }

        /// <summary>
        /// Each temperature limit is kept as a separate Fahrenheit and Celsius column. Nothing here
        /// converts one to the other, so code that writes one must also write the matching one or
        /// the pair will disagree.
        /// </summary>
        public int MaxOpConductorTempF { get; set; }

        public int MaxOpConductorTempC { get; set; }

        public int MaxHazConductorTempF { get; set; }

        public int MaxHazConductorTempC { get; set; }

        public int? MaxHazSheathTempF { get; set; }

        public int? MaxHazSheathTempC { get; set; }

        public int? MaxSheathTempF { get; set; }

        public int? MaxSheathTempC { get; set; }

        public int? MinVAC { get; set; }

        /// <summary>
        /// MaxVAC is required while MinVAC is nullable, so a cable can have an upper voltage bound
        /// with no lower bound.
        /// </summary>
        public int MaxVAC { get; set; }

        public int? OperatingAmps { get; set; }

        public int? StartupAmps { get; set; }

        public double? OhmsPerFootAt68F { get; set; }

        public double? AlphaCoefficient { get; set; }

        public double? DiameterFt { get; set; }

        /// <summary>
        /// Unlike DiameterFt, CableArea is non-nullable, so a new instance holds 0 until it is set.
        /// </summary>
        public double CableArea { get; set; }

        public int? MaxLengthFt { get; set; }

        public double? WPCM { get; set; }

        public int CableFamilyID { get; set; }

        public int CableNumber { get; set; }

        public bool IsAvailable { get; set; }
        public double? OhmsPerZone { get; set; }

        public virtual CableFamily CableFamily { get; set; }

        public virtual ICollection<CableCoefficient> CableCoefficients { get; set; } 

        public virtual ICollection<CablePart> CableParts { get; set; }

        public virtual ICollection<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }

        public virtual ICollection<DesignMIQHeater> DesignMIQHeaters { get; set; }

        public virtual ICollection<DesignSegment> DesignSegments { get; set; }

        public virtual ICollection<Segment> Segments { get; set; }
    }
}
