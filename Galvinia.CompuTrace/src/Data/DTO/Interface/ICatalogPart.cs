/*
 * Holds a catalog part's data. This covers integer keys, length-limited text, and optional
 * temperature, current and voltage limits kept in separate F, C and amp members. It also has flags
 * saying whether T ratings depend on ambient or current, audit fields, and lists of related
 * compatibility, control, sensor and selection records. The attributes mark which members are
 * required and the longest text each string may hold.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using Galvinia.CompuTrace.Repository.DataModel;

namespace Galvinia.CompuTrace.Data.DTO.Interface
{
    public interface ICatalogPart : INullableGuid
    {
        [Required]
        int CatalogPartID { get; set; }

        [Required]
        int CatalogPartTypeID { get; set; }

        /// <summary>
        /// CatalogNumber allows 100 characters but PartNumber only 20, so a value that fits one can
        /// still exceed the other.
        /// </summary>
        [Required]
        [MaxLength(100)]
        string CatalogNumber { get; set; }

        [Required]
        [MaxLength(20)]
        string PartNumber { get; set; }

        [Required]
        [MaxLength(100)]
        string Description { get; set; }

        int? CatalogPartImageID { get; set; }

        /// <summary>
        /// Each limit is stored once per unit, and nothing here ties an F member to its C partner.
        /// They agree only if both are written, for example 212 F with 100 C.
        /// </summary>
        int? MaxPipeExposureTempF { get; set; }

        int? MaxPipeExposureTempC { get; set; }

        int? MinInstallTempF { get; set; }

        int? MinInstallTempC { get; set; }

        int? MinAmbientTempRangeF { get; set; }

        int? MinAmbientTempRangeC { get; set; }

        int? MaxAmbientTempRangeF { get; set; }

        int? MaxAmbientTempRangeC { get; set; }

        /// <summary>
        /// A plain flag: the nullable T6, T5 and T4 ambient limits below are not required to be
        /// filled when it is true.
        /// </summary>
        [Required]
        bool AmbientDependentForTRating { get; set; }

        int? MaxAmbientT6RatingF { get; set; }

        int? MaxAmbientT6RatingC { get; set; }

        int? MaxAmbientT5RatingF { get; set; }

        int? MaxAmbientT5RatingC { get; set; }

        int? MaxAmbientT4RatingF { get; set; }

        int? MaxAmbientT4RatingC { get; set; }

        int? MaxCurrentRatingAmps { get; set; }

        /// <summary>
        /// The amp limits that go with this flag are split: T6 and T4 follow here, while T5 comes
        /// later, after DescriptionShort.
        /// </summary>
        [Required]
        bool CurrentDependentForTRating { get; set; }

        int? MaxCurrentT6RatingAmps { get; set; }

        int? MaxCurrentT4RatingAmps { get; set; }

        int? MaxVoltageRating { get; set; }

        [Required]
        bool IsPowerOutputDependent { get; set; }

        [Required]
        [MaxLength(100)]
        string DescriptionShort { get; set; }

        int? MaxCurrentT5RatingAmps { get; set; }

        int? LowAmbientLimitTempF { get; set; }

        int? LowAmbientLimitTempC { get; set; }

        int? LowAmbientMaxCurrentT4RatingAmps { get; set; }

        int? LowAmbientMaxCurrentT5RatingAmps { get; set; }

        int? LowAmbientMaxCurrentT6RatingAmps { get; set; }

        int? ParentCatalogPartID { get; set; }

        /// <summary>
        /// Nullable, so it has three states: true, false and unset.
        /// </summary>
        bool? IsActive { get; set; }

        [Required]
        [MaxLength(40)]
        string CreatedBy { get; set; }

        [Required]
        DateTime CreatedOn { get; set; }

        [MaxLength(40)]
        string UpdatedBy { get; set; }

        DateTime? UpdatedOn { get; set; }



        List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }

        List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }

        List<CatalogPartLocalControl> CatalogPartLocalControls { get; set; }

        List<CatalogPartSensor> CatalogPartSensors { get; set; }

        List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }

        List<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries { get; set; }

        List<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; }

        List<ComponentCatalogPart> ComponentCatalogParts { get; set; }

        List<SelectableCatalogPart> SelectableCatalogParts { get; set; }
    }
}
