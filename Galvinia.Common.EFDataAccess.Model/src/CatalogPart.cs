/*
 * Maps a catalog part of a given part type, with its identifying numbers and descriptions and the
 * limits used to rate it. These cover installation and exposure temperatures, ambient ranges, and
 * current and voltage ratings. They also include T4 to T6 ratings that may depend on ambient
 * temperature, on current, or on a separate low-ambient limit. The part links to an optional image
 * and to compatibility, certification, component and selectable-part rows, and the constructor
 * creates the collection sets empty.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Collections.Generic;

namespace Galvinia.Common.EFDataAccess.Model
{
    [Table("CatalogPart")]
    public class CatalogPart
    {
        public CatalogPart()
        {
            CatalogPartCableFamilyCompatibilities = new HashSet<CatalogPartCableFamilyCompatibility>();
            CatalogPartCertificationCompatibilities = new HashSet<CatalogPartCertificationCompatibility>();
            CompatibilityCableSelectEntries = new HashSet<CompatibilityCableSelectEntry>();
            ComponentCatalogParts = new HashSet<ComponentCatalogPart>();
            SelectableCatalogParts = new HashSet<SelectableCatalogPart>();
        }

        /// <summary>
        /// Turns off store generation for this int key, which Entity Framework would otherwise
        /// treat as an identity column. Callers must assign CatalogPartID themselves before
        /// inserting, and a duplicate value is rejected by the primary key.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.None)]
        public int CatalogPartID { get; set; }

        public int CatalogPartTypeID { get; set; }

        [Required]
        [StringLength(100)]
        public string CatalogNumber { get; set; }

        [Required]
        [StringLength(20)]
        public string PartNumber { get; set; }

        [Required]
        [StringLength(100)]
        public string Description { get; set; }

        public int? CatalogPartImageID { get; set; }

        // Maximum exposure temperature for the part
        public int? MaxPipeExposureTempF { get; set; }

        public int? MaxPipeExposureTempC { get; set; }

        // Minimum installation temperature for the part
        public int? MinInstallTempF { get; set; }

        public int? MinInstallTempC { get; set; }

        public int? MinAmbientTempRangeF { get; set; }
        public int? MinAmbientTempRangeC { get; set; }
        public int? MaxAmbientTempRangeF { get; set; }
        public int? MaxAmbientTempRangeC { get; set; }
        /// <summary>
        /// Paired with the MaxAmbientT6, T5 and T4 ceilings below it. Those are all nullable, so a
        /// part may carry any subset of them, in Fahrenheit and Celsius pairs that nothing here
        /// keeps in step.
        /// </summary>
        public bool AmbientDependentForTRating { get; set; }
        public int? MaxAmbientT6RatingF { get; set; }
        public int? MaxAmbientT6RatingC { get; set; }
        public int? MaxAmbientT5RatingF { get; set; }
        public int? MaxAmbientT5RatingC { get; set; }
        public int? MaxAmbientT4RatingF { get; set; }
        public int? MaxAmbientT4RatingC { get; set; }

        // Maximum amperage that can run through this part
        public int? MaxCurrentRatingAmps { get; set; }

        /// <summary>
        /// This is the current-based counterpart of the ambient flag. The T5 current rating is
        /// declared further down, apart from the T6 and T4 ones, but forms the same set.
        /// </summary>
        public bool CurrentDependentForTRating { get; set; }

        public int? MaxCurrentT6RatingAmps { get; set; }
        public int? MaxCurrentT4RatingAmps { get; set; }

        // Maximum volts that can run through this part
        public int? MaxVoltageRating { get; set; }

        public bool IsPowerOutputDependent { get; set; }

        [Required]
        [StringLength(100)]
        public string DescriptionShort { get; set; }
        public int? MaxCurrentT5RatingAmps { get; set; }

        /// <summary>
        /// A second set of per-T-class current ratings goes with this low ambient limit
        /// temperature. All are nullable, and nothing in this class chooses between them and the
        /// ordinary current ratings.
        /// </summary>
        public int? LowAmbientLimitTempF { get; set; }

        public int? LowAmbientLimitTempC { get; set; }

        public int? LowAmbientMaxCurrentT4RatingAmps { get; set; }

        public int? LowAmbientMaxCurrentT5RatingAmps { get; set; }

        public int? LowAmbientMaxCurrentT6RatingAmps { get; set; }

        public int? ParentCatalogPartID { get; set; }
        public bool IsActive { get; set; }
        public virtual CatalogPartImage CatalogPartImage { get; set; }

        public virtual CatalogPartType CatalogPartType { get; set; }

        public virtual ICollection<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }

        public virtual ICollection<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }

        public virtual CatalogPartLocalControl CatalogPartLocalControl { get; set; }

        public virtual CatalogPartSensor CatalogPartSensor { get; set; }

        public virtual ICollection<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }

        public virtual CompatibilityCatalogPartEntry CompatibilityCatalogPartEntry { get; set; }

        public virtual CompatibilityVoltageSelectEntry CompatibilityVoltageSelectEntry { get; set; }

        public virtual ICollection<ComponentCatalogPart> ComponentCatalogParts { get; set; }

        public virtual ICollection<SelectableCatalogPart> SelectableCatalogParts { get; set; }
    }
}
