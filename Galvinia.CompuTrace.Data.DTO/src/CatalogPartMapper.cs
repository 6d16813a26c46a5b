/*
 * Copies a domain catalog part, read through ICatalogPart, into the CatalogPart DTO. Scalar
 * limits, temperature-class ratings and flags are copied one to one, the attached image is reduced
 * to its ID, and related records are mapped by their own mappers. Collection sources go in through
 * AddRangeToList. The three single optional references go through AddToList into list properties,
 * so the DTO exposes them as lists even though the domain object holds at most one of each.
 */
using System.Linq;
using Galvinia.CompuTrace;
using Galvinia.CompuTrace.API.DTO;
using Galvinia.CompuTrace.Domain.Interface;

namespace Galvinia.CompuTrace.Data.DTO
{
    public class CatalogPartMapper
        : CatalogPart
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogPartMapper"/> class.
        /// </summary>
        public CatalogPartMapper()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CatalogPartMapper"/> class.
        /// </summary>
        /// <param name="source">
        /// The source.
        /// </param>
        public CatalogPartMapper(ICatalogPart source)
        {
            // A null source skips every copy and leaves the default-constructed state.
            if (source == null) return;
            this.CatalogPartID = source.CatalogPartID;
            this.CatalogPartTypeID = source.CatalogPartTypeID;
            this.CatalogNumber = source.CatalogNumber;
            this.PartNumber = source.PartNumber;
            this.Description = source.Description;
            // Only the image's ID is carried, not the image itself. When the part has no image the
            // null-conditional yields null, so CatalogPartImageID has to accept null.
            this.CatalogPartImageID = source.CatalogPartImage?.CatalogPartImageID;
            this.MaxPipeExposureTempF = source.MaxPipeExposureTempF;
            this.MaxPipeExposureTempC = source.MaxPipeExposureTempC;
            this.MinInstallTempF = source.MinInstallTempF;
            this.MinInstallTempC = source.MinInstallTempC;
            this.MinAmbientTempRangeF = source.MinAmbientTempRangeF;
            this.MinAmbientTempRangeC = source.MinAmbientTempRangeC;
            this.MaxAmbientTempRangeF = source.MaxAmbientTempRangeF;
            this.MaxAmbientTempRangeC = source.MaxAmbientTempRangeC;
            // The T6, T5 and T4 limits and the flags saying whether they depend on ambient or
            // current are copied side by side. No rating is checked against, or derived from,
            // another here.
            this.AmbientDependentForTRating = source.AmbientDependentForTRating;
            this.MaxAmbientT6RatingF = source.MaxAmbientT6RatingF;
            this.MaxAmbientT6RatingC = source.MaxAmbientT6RatingC;
            this.MaxAmbientT5RatingF = source.MaxAmbientT5RatingF;
            this.MaxAmbientT5RatingC = source.MaxAmbientT5RatingC;
            this.MaxAmbientT4RatingF = source.MaxAmbientT4RatingF;
            this.MaxAmbientT4RatingC = source.MaxAmbientT4RatingC;
            this.MaxCurrentRatingAmps = source.MaxCurrentRatingAmps;
            this.CurrentDependentForTRating = source.CurrentDependentForTRating;
            this.MaxCurrentT6RatingAmps = source.MaxCurrentT6RatingAmps;
            this.MaxCurrentT4RatingAmps = source.MaxCurrentT4RatingAmps;
            this.MaxVoltageRating = source.MaxVoltageRating;
            this.IsPowerOutputDependent = source.IsPowerOutputDependent;
            this.DescriptionShort = source.DescriptionShort;
            this.MaxCurrentT5RatingAmps = source.MaxCurrentT5RatingAmps;
            this.LowAmbientLimitTempF = source.LowAmbientLimitTempF;
            this.LowAmbientLimitTempC = source.LowAmbientLimitTempC;
            // The low-ambient amp limits are a second set of T-class values, copied alongside the
            // normal ones without any selection between them.
            this.LowAmbientMaxCurrentT4RatingAmps = source.LowAmbientMaxCurrentT4RatingAmps;
            this.LowAmbientMaxCurrentT5RatingAmps = source.LowAmbientMaxCurrentT5RatingAmps;
            this.LowAmbientMaxCurrentT6RatingAmps = source.LowAmbientMaxCurrentT6RatingAmps;
            // The parent part is carried as an ID only, and no parent object is mapped.
            this.ParentCatalogPartID = source.ParentCatalogPartID;
            this.IsActive = source.IsActive;
            this.IsDirty = source.IsDirty;
            this.IsSelfDirty = source.IsSelfDirty;
            this.IsDeleted = source.IsDeleted;
            this.IsNew = source.IsNew;

            // This is the same deferred Select pattern as in the other mappers. A missing
            // collection passes null rather than an empty sequence.
            this.AddRangeToList(
                source?.CatalogPartCableFamilyCompatibilities
                    ?.Select(
                        src =>
                            new CatalogPartCableFamilyCompatibilityMapper(src)),
                this.CatalogPartCableFamilyCompatibilities);
            this.AddRangeToList(
                source?.CatalogPartCertificationCompatibilities
                    ?.Select(
                        src =>
                            new CatalogPartCertificationCompatibilityMapper(
                                src)),
                this.CatalogPartCertificationCompatibilities);
            // A part holds at most one local control. The ternary passes null when it is absent
            // instead of wrapping a missing object in a mapper, and hands the result to AddToList
            // with the plural list as target.
            this.AddToList(
                source?.CatalogPartLocalControl == null
                    ? null
                    : new CatalogPartLocalControlMapper(
                        source.CatalogPartLocalControl),
                this.CatalogPartLocalControls);
            // The sensor uses the same single-reference pattern: null when absent, otherwise one
            // new mapper aimed at the CatalogPartSensors list.
            this.AddToList(
                source?.CatalogPartSensor == null
                    ? null
                    : new CatalogPartSensorMapper(
                        source.CatalogPartSensor),
                this.CatalogPartSensors);
            // CableMapper also maps these entries. Each call builds fresh DTOs, so an entry
            // reached through both a cable and a part becomes two distinct objects.
            this.AddRangeToList(
                source?.CompatibilityCableSelectEntries
                    ?.Select(
                        src =>
                            new CompatibilityCableSelectEntryMapper(src)),
                this.CompatibilityCableSelectEntries);
            // The voltage select entry is single, like the control and sensor, and ends up as at
            // most one item from this constructor in CompatibilityVoltageSelectEntries.
            this.AddToList(
                source?.CompatibilityVoltageSelectEntry == null
                    ? null
                    : new CompatibilityVoltageSelectEntryMapper(
                        source.CompatibilityVoltageSelectEntry),
                this.CompatibilityVoltageSelectEntries);
        }
    }
}
