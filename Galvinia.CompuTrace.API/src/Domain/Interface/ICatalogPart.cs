/*
 * Defines the contract for a catalog part. It covers scalar catalog fields, paired Fahrenheit and
 * Celsius limits, rating flags and the change-tracking flags. Its navigation members are typed as
 * concrete API DTO classes, not as these interfaces. Every member is a plain read-write property,
 * so the interface holds no logic and enforces no rule between values. Any consistency, such as
 * between a Fahrenheit value and its Celsius partner, has to come from the implementing class or
 * its callers. Only the validation result is marked to be skipped by Newtonsoft.Json.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Galvinia.Common.DomainObjects.Interfaces;
using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
using Galvinia.Common.Base;

namespace Galvinia.CompuTrace.Domain.Interface
{
    public interface ICatalogPart
    {
        /// <summary>
        /// Nullable, so a part may have no parent, and code that reads it has to handle null.
        /// </summary>
        int? ParentCatalogPartID { get; set; }
        bool IsActive { get; set; }
        bool IsTerminator { get; set; }
        int RequiredBandCount { get; set; }
        int CatalogPartTypeID { get; set; }
        int CatalogPartID { get; set; }
        string CatalogNumber { get; set; }
        string PartNumber { get; set; }
        string Description { get; set; }
        /// <summary>
        /// Each limit has separate F and C properties, both nullable and set on their own, with no
        /// conversion here. Updating only one leaves the pair out of step.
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
        /// No flag is tied to the nullable ratings near it, so a true flag does not guarantee those
        /// ratings are non-null.
        /// </summary>
        bool AmbientDependentForTRating { get; set; }
        int? MaxAmbientT6RatingF { get; set; }
        int? MaxAmbientT6RatingC { get; set; }
        int? MaxAmbientT5RatingF { get; set; }
        int? MaxAmbientT5RatingC { get; set; }
        int? MaxAmbientT4RatingF { get; set; }
        int? MaxAmbientT4RatingC { get; set; }
        int? MaxCurrentRatingAmps { get; set; }
        bool CurrentDependentForTRating { get; set; }
        int? MaxCurrentT6RatingAmps { get; set; }
        int? MaxCurrentT4RatingAmps { get; set; }
        int? MaxVoltageRating { get; set; }
        bool IsPowerOutputDependent { get; set; }
        string DescriptionShort { get; set; }
        int? MaxCurrentT5RatingAmps { get; set; }
        int? LowAmbientLimitTempF { get; set; }
        int? LowAmbientLimitTempC { get; set; }
        int? LowAmbientMaxCurrentT4RatingAmps { get; set; }
        int? LowAmbientMaxCurrentT5RatingAmps { get; set; }
        int? LowAmbientMaxCurrentT6RatingAmps { get; set; }
        int? CompatibilityEntryID { get; set; }
        /// <summary>
        /// The int ID, the Guid InstanceID and CatalogPartID are separate members with no link
        /// between them fixed here.
        /// </summary>
        int ID { get; set; }
        Guid InstanceID { get; set; }
        /// <summary>
        /// These change-tracking flags appear on most interfaces in these files. Because they are
        /// settable, any caller can change them.
        /// </summary>
        bool IsNew { get; set; }
        bool IsSelfDirty { get; set; }
        bool IsDirty { get; set; }
        bool PropertyChangeEventsEnabled { get; set; }
        bool IsDeleted { get; set; }
        Guid CorrelationID { get; set; }
        bool IsReference { get; set; }
        bool IsReferenceDto { get; set; }
        e_CatalogPart IncludedBandSize { get; set; }
        /// <summary>
        /// Navigation members use concrete DTO classes, so implementers are bound to those types
        /// rather than to the matching interfaces in this namespace.
        /// </summary>
        Galvinia.CompuTrace.API.DTO.CatalogPartLocalControl CatalogPartLocalControl { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartSensor CatalogPartSensor { get; set; }
        Galvinia.CompuTrace.API.DTO.CompatibilityVoltageSelectEntry CompatibilityVoltageSelectEntry { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartImage CatalogPartImage { get; set; }
        Galvinia.CompuTrace.API.DTO.CatalogPartType CatalogPartType { get; set; }
        /// <summary>
        /// JsonIgnore means Newtonsoft.Json neither writes nor reads the last validation result, so
        /// it does not travel with a serialized part.
        /// </summary>
        [JsonIgnore]
        IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// These settable List collections are not promised to be non-null.
        /// </summary>
        List<Galvinia.CompuTrace.API.DTO.CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        List<Galvinia.CompuTrace.API.DTO.CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }
        List<Galvinia.CompuTrace.API.DTO.Component> Components { get; set; }
    }

}
