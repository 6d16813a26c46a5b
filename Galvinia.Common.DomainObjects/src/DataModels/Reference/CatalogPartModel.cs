/*
 * Describes one catalog part: its type, catalog and part numbers, description, image, and the
 * temperature, current and voltage limits behind its ratings. Temperatures come in Fahrenheit and
 * Celsius pairs that are stored independently. The three Dependent flags are required bools, while
 * every rating beside them is a nullable int.
 */
namespace Galvinia.Common.DomainObjects.DataModels.Reference
{
    using System.ComponentModel.DataAnnotations;

    public class CatalogPartModel
    {
        [Required]
        public int CatalogPartID { get; set; }

        [Required]
        public int CatalogPartTypeID { get; set; }

        [Required]
        [MaxLength(100)]
        public string CatalogNumber { get; set; }

        [Required]
        [MaxLength(20)]
        public string PartNumber { get; set; }

        [Required]
        [MaxLength(100)]
        public string Description { get; set; }

        public int? CatalogPartImageID { get; set; }

        public int? MaxPipeExposureTempF { get; set; }

        public int? MaxPipeExposureTempC { get; set; }

        public int? MinInstallTempF { get; set; }

        public int? MinInstallTempC { get; set; }

        public int? MinAmbientTempRangeF { get; set; }

        public int? MinAmbientTempRangeC { get; set; }

        public int? MaxAmbientTempRangeF { get; set; }

        public int? MaxAmbientTempRangeC { get; set; }

        /// <summary>
        /// The flag and the per-T-rating ambient maximums are separate values, so those maximums
        /// may all be null whatever the flag holds.
        /// </summary>
        [Required]
        public bool AmbientDependentForTRating { get; set; }

        public int? MaxAmbientT6RatingF { get; set; }

        public int? MaxAmbientT6RatingC { get; set; }

        public int? MaxAmbientT5RatingF { get; set; }

        public int? MaxAmbientT5RatingC { get; set; }

        public int? MaxAmbientT4RatingF { get; set; }

        public int? MaxAmbientT4RatingC { get; set; }

        public int? MaxCurrentRatingAmps { get; set; }

        /// <summary>
        /// Current ratings exist for T6, T5 and T4, but MaxCurrentT5RatingAmps is declared further
        /// down, after DescriptionShort.
        /// </summary>
        [Required]
        public bool CurrentDependentForTRating { get; set; }

        public int? MaxCurrentT6RatingAmps { get; set; }

        public int? MaxCurrentT4RatingAmps { get; set; }

        public int? MaxVoltageRating { get; set; }

        [Required]
        public bool IsPowerOutputDependent {get; set;} 

        /// <summary>
        /// DescriptionShort allows 100 characters here, unlike the 45 used in CableFamilyModel and
        /// BillOfMaterialsExternalLoadEntryModel.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public string DescriptionShort { get; set; }

        public int? MaxCurrentT5RatingAmps { get; set; }

        /// <summary>
        /// The low-ambient limit and its three current ratings are all optional and independent of
        /// the ones above.
        /// </summary>
        public int? LowAmbientLimitTempF { get; set; }

        public int? LowAmbientLimitTempC { get; set; }

        public int? LowAmbientMaxCurrentT4RatingAmps { get; set; }

        public int? LowAmbientMaxCurrentT5RatingAmps { get; set; }

        public int? LowAmbientMaxCurrentT6RatingAmps { get; set; }

        /// <summary>
        /// ParentCatalogPartID is a nullable int beside CatalogPartID, so a part can point to
        /// another part's ID or to none.
        /// </summary>
        public int? ParentCatalogPartID { get; set; }
    }
}
