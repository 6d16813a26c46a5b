/*
 * Converts a catalog part between the API DTO and the Common domain data object, in both
 * directions. Copy and Map(source) fill this instance from a domain object one field at a time.
 * They turn each nested single object into its DTO counterpart through CreateIfNotNull and refill
 * the four collections through AddToList. The two differ only in the first step: Copy calls
 * CopyTypeIDValue and Map(source) calls AddTypeIDValue. Map() goes the other way: it builds a new
 * domain object, registers it through AddTargetToInstanceRepository, then maps nested objects and
 * lists back. These helpers are not declared in this class, so they come from DomainKeyEntity or
 * its ancestors.
 */
namespace Galvinia.CompuTrace.API.DTO
{
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using Galvinia.Common.Base;
    using Galvinia.Common.DomainObjects.DataObjects;
    using Galvinia.Common.DomainObjects.DataObjects.Interfaces;
    using Galvinia.Common.ObjectMapping;
    using Galvinia.CompuTrace.Domain.Interface;

    public class CatalogPart : DomainKeyEntity, ICatalogPart
    {
        public int? ParentCatalogPartID { get; set; }
        public bool IsActive { get; set; }
        public bool IsTerminator { get; set; }
        public e_CatalogPart IncludedBandSize { get; set; }
        public int RequiredBandCount { get; set; }
        public int CatalogPartTypeID { get; set; }
        public int CatalogPartID { get; set; }
        public string CatalogNumber { get; set; }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Each temperature is kept as a separate Fahrenheit and Celsius pair, and nothing in this
        /// class converts one into the other. Each half of a pair is copied on its own, so the two
        /// values disagree if a caller sets only one of them.
        /// </summary>
        public int? MaxPipeExposureTempF { get; set; }
        public int? MaxPipeExposureTempC { get; set; }
        public int? MinInstallTempF { get; set; }
        public int? MinInstallTempC { get; set; }
        public int? MinAmbientTempRangeF { get; set; }
        public int? MinAmbientTempRangeC { get; set; }
        public int? MaxAmbientTempRangeF { get; set; }
        public int? MaxAmbientTempRangeC { get; set; }
        public bool AmbientDependentForTRating { get; set; }
        public int? MaxAmbientT6RatingF { get; set; }
        public int? MaxAmbientT6RatingC { get; set; }
        public int? MaxAmbientT5RatingF { get; set; }
        public int? MaxAmbientT5RatingC { get; set; }
        public int? MaxAmbientT4RatingF { get; set; }
        public int? MaxAmbientT4RatingC { get; set; }
        public int? MaxCurrentRatingAmps { get; set; }
        public bool CurrentDependentForTRating { get; set; }
        /// <summary>
        /// The T5 current rating is declared further down as MaxCurrentT5RatingAmps. Copy and both
        /// Map methods carry all three current ratings, and the low-ambient T4, T5 and T6 ratings
        /// as well.
        /// </summary>
        public int? MaxCurrentT6RatingAmps { get; set; }
        public int? MaxCurrentT4RatingAmps { get; set; }
        public int? MaxVoltageRating { get; set; }
        public bool IsPowerOutputDependent { get; set; }
        public string DescriptionShort { get; set; }
        public int? MaxCurrentT5RatingAmps { get; set; }
        public int? LowAmbientLimitTempF { get; set; }
        public int? LowAmbientLimitTempC { get; set; }
        public int? LowAmbientMaxCurrentT4RatingAmps { get; set; }
        public int? LowAmbientMaxCurrentT5RatingAmps { get; set; }
        public int? LowAmbientMaxCurrentT6RatingAmps { get; set; }
        public int? CompatibilityEntryID { get; set; }
        /// <summary>
        /// Copy and Map(source) fill ID and InstanceID from the source, but Map() does not assign
        /// either of them to the domain object it builds.
        /// </summary>
        public int ID { get; set; }
        public System.Guid InstanceID { get; set; }
        /// <summary>
        /// These state flags, together with PropertyChangeEventsEnabled, CorrelationID, IsReference
        /// and IsReferenceDto, are never read or written by Copy or either Map method. They keep
        /// whatever the caller or JSON deserialization gave them.
        /// </summary>
        public override bool IsNew { get; set; }
        public override bool IsSelfDirty { get; set; }
        public override bool IsDirty { get; set; }
        public bool PropertyChangeEventsEnabled { get; set; }
        public override bool IsDeleted { get; set; }
        public System.Guid CorrelationID { get; set; }
        public bool IsReference { get; set; }
        public bool IsReferenceDto { get; set; }
        /// <summary>
        /// Unlike the lists below, these five nested DTOs carry no JsonIgnore, so Newtonsoft
        /// includes them when the DTO is serialized. Copy and Map(source) replace them from the
        /// source, and Map() sends them back through MapIfNotNull.
        /// </summary>
        public CatalogPartLocalControl CatalogPartLocalControl { get; set; }
        public CatalogPartSensor CatalogPartSensor { get; set; }
        public CompatibilityVoltageSelectEntry CompatibilityVoltageSelectEntry { get; set; }
        public CatalogPartImage CatalogPartImage { get; set; }
        public CatalogPartType CatalogPartType { get; set; }
        /// <summary>
        /// Excluded from JSON. Only Map() uses it, assigning the same reference to the domain
        /// object; Copy and Map(source) leave it as it is.
        /// </summary>
        [JsonIgnore]
        public IValidationResult LastValidationResult { get; set; }
        /// <summary>
        /// The four collections are excluded from JSON. On a DTO built by deserialization or by the
        /// empty constructor they are therefore null until Copy or Map(source) replaces them with
        /// new lists. Map() still hands them to AddToList as the source lists.
        /// </summary>
        [JsonIgnore]
        public List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; }
        [JsonIgnore]
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; }
        [JsonIgnore]
        public List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; }
        [JsonIgnore]
        public List<Component> Components { get; set; }
        /// <summary>
        /// Kept next to the CatalogPartImage object and copied separately from it, as the last step
        /// of Copy and Map(source). No mapping method checks that this ID matches the nested image.
        /// </summary>
        public int CatalogPartImageID { get; set; }

        /// <summary>
        /// Fills this instance in place from a domain object and returns this, so new
        /// CatalogPart().Copy(x) yields the filled DTO. A null source returns null and leaves every
        /// property of this instance as it was.
        /// </summary>
        public CatalogPart Copy(Galvinia.Common.DomainObjects.DataObjects.CatalogPart source)
        {
            if (source == null)
            {
                return null;
            }

            // The inherited CopyTypeIDValue step runs before any field is set. It is the only line
            // in which Copy differs from Map(source).
            CopyTypeIDValue(source);

            // New lists replace any left by an earlier Copy or Map(source) on this same instance,
            // so entries from a previous source are not carried into this one. This must happen
            // before the AddToList calls below fill them.
            CatalogPartCableFamilyCompatibilities = new List<CatalogPartCableFamilyCompatibility>();
            CatalogPartCertificationCompatibilities = new List<CatalogPartCertificationCompatibility>();
            CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();
            Components = new List<Component>();

            this.ParentCatalogPartID = source.ParentCatalogPartID;
            this.IsActive = source.IsActive;
            this.IsTerminator = source.IsTerminator;
            this.IncludedBandSize = source.IncludedBandSize;
            this.RequiredBandCount = source.RequiredBandCount;
            this.CatalogPartTypeID = source.CatalogPartTypeID;
            this.CatalogPartID = source.CatalogPartID;
            this.CatalogNumber = source.CatalogNumber;
            this.PartNumber = source.PartNumber;
            this.Description = source.Description;
            this.MaxPipeExposureTempF = source.MaxPipeExposureTempF;
            this.MaxPipeExposureTempC = source.MaxPipeExposureTempC;
            this.MinInstallTempF = source.MinInstallTempF;
            this.MinInstallTempC = source.MinInstallTempC;
            this.MinAmbientTempRangeF = source.MinAmbientTempRangeF;
            this.MinAmbientTempRangeC = source.MinAmbientTempRangeC;
            this.MaxAmbientTempRangeF = source.MaxAmbientTempRangeF;
            this.MaxAmbientTempRangeC = source.MaxAmbientTempRangeC;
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
            this.LowAmbientMaxCurrentT4RatingAmps = source.LowAmbientMaxCurrentT4RatingAmps;
            this.LowAmbientMaxCurrentT5RatingAmps = source.LowAmbientMaxCurrentT5RatingAmps;
            this.LowAmbientMaxCurrentT6RatingAmps = source.LowAmbientMaxCurrentT6RatingAmps;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.ID = source.ID;

            this.InstanceID = source.InstanceID;
            // CreateIfNotNull takes the domain type first and the DTO type second. Map() reverses
            // that order for MapIfNotNull, so keep the pairs matched when adding a nested object.
            this.CatalogPartLocalControl = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source.CatalogPartLocalControl);
            this.CatalogPartSensor = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartSensor, CatalogPartSensor>(source.CatalogPartSensor);
            this.CompatibilityVoltageSelectEntry = CreateIfNotNull<Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry, CompatibilityVoltageSelectEntry>(source.CompatibilityVoltageSelectEntry);
            this.CatalogPartImage = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartImage, CatalogPartImage>(source.CatalogPartImage);
            this.CatalogPartType = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartType, CatalogPartType>(source.CatalogPartType);
            // AddToList takes the source list first and the destination second. Here the
            // destination is one of the lists created at the top of this method.
            AddToList(source?.CatalogPartCableFamilyCompatibilities, CatalogPartCableFamilyCompatibilities);
            AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            AddToList(source?.CompatibilityCableSelectEntries, CompatibilityCableSelectEntries);
            AddToList(source?.Components, Components);
            this.CatalogPartImageID = source.CatalogPartImageID;

            return this;
        }

        /// <summary>
        /// The constructor sets nothing, so every property starts at its default and the four
        /// collections start as null. Newtonsoft can use this public parameterless constructor when
        /// deserializing.
        /// </summary>
        public CatalogPart()
        { }

        /// <summary>
        /// Performs the same field-for-field copy as Copy, but begins with the inherited
        /// AddTypeIDValue instead of CopyTypeIDValue. It returns this, or returns null for a null
        /// source without touching the instance.
        /// </summary>
        public CatalogPart Map(Galvinia.Common.DomainObjects.DataObjects.CatalogPart source)
        {
            if (source == null)
            {
                return null;
            }

            AddTypeIDValue(source);

            // As in Copy, the lists are replaced before anything else is copied, so a second call
            // on the same instance starts from empty lists.
            CatalogPartCableFamilyCompatibilities = new List<CatalogPartCableFamilyCompatibility>();
            CatalogPartCertificationCompatibilities = new List<CatalogPartCertificationCompatibility>();
            CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();
            Components = new List<Component>();

            this.ParentCatalogPartID = source.ParentCatalogPartID;
            this.IsActive = source.IsActive;
            this.IsTerminator = source.IsTerminator;
            this.IncludedBandSize = source.IncludedBandSize;
            this.RequiredBandCount = source.RequiredBandCount;
            this.CatalogPartTypeID = source.CatalogPartTypeID;
            this.CatalogPartID = source.CatalogPartID;
            this.CatalogNumber = source.CatalogNumber;
            this.PartNumber = source.PartNumber;
            this.Description = source.Description;
            this.MaxPipeExposureTempF = source.MaxPipeExposureTempF;
            this.MaxPipeExposureTempC = source.MaxPipeExposureTempC;
            this.MinInstallTempF = source.MinInstallTempF;
            this.MinInstallTempC = source.MinInstallTempC;
            this.MinAmbientTempRangeF = source.MinAmbientTempRangeF;
            this.MinAmbientTempRangeC = source.MinAmbientTempRangeC;
            this.MaxAmbientTempRangeF = source.MaxAmbientTempRangeF;
            this.MaxAmbientTempRangeC = source.MaxAmbientTempRangeC;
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
            this.LowAmbientMaxCurrentT4RatingAmps = source.LowAmbientMaxCurrentT4RatingAmps;
            this.LowAmbientMaxCurrentT5RatingAmps = source.LowAmbientMaxCurrentT5RatingAmps;
            this.LowAmbientMaxCurrentT6RatingAmps = source.LowAmbientMaxCurrentT6RatingAmps;
            this.CompatibilityEntryID = source.CompatibilityEntryID;
            this.ID = source.ID;
            this.InstanceID = source.InstanceID;

            // Nested objects are converted after every scalar field is set, in the same order as
            // in Copy.
            this.CatalogPartLocalControl = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartLocalControl, CatalogPartLocalControl>(source.CatalogPartLocalControl);
            this.CatalogPartSensor = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartSensor, CatalogPartSensor>(source.CatalogPartSensor);
            this.CompatibilityVoltageSelectEntry = CreateIfNotNull<Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry, CompatibilityVoltageSelectEntry>(source.CompatibilityVoltageSelectEntry);
            this.CatalogPartImage = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartImage, CatalogPartImage>(source.CatalogPartImage);
            this.CatalogPartType = CreateIfNotNull<Common.DomainObjects.DataObjects.CatalogPartType, CatalogPartType>(source.CatalogPartType);
            AddToList(source?.CatalogPartCableFamilyCompatibilities, CatalogPartCableFamilyCompatibilities);
            AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            AddToList(source?.CompatibilityCableSelectEntries, CompatibilityCableSelectEntries);
            AddToList(source?.Components, Components);
            this.CatalogPartImageID = source.CatalogPartImageID;

            return this;
        }

        /// <summary>
        /// Builds a new domain object rather than filling an existing one. Only the scalar fields
        /// assigned below are carried over. IsTerminator, CatalogPartTypeID, ID, InstanceID and the
        /// state flags are not assigned, so the target keeps whatever its own constructor gives
        /// them.
        /// </summary>
        public Galvinia.Common.DomainObjects.DataObjects.CatalogPart Map()
        {
            var target = new Galvinia.Common.DomainObjects.DataObjects.CatalogPart();

            target.AmbientDependentForTRating = this.AmbientDependentForTRating;
            target.CatalogNumber = this.CatalogNumber;
            target.CatalogPartID = this.CatalogPartID;
            target.CompatibilityEntryID = this.CompatibilityEntryID;
            target.CurrentDependentForTRating = this.CurrentDependentForTRating;
            target.Description = this.Description;
            target.DescriptionShort = this.DescriptionShort;
            target.IsActive = this.IsActive;
            target.IncludedBandSize = this.IncludedBandSize;
            target.RequiredBandCount = this.RequiredBandCount;
            target.IsPowerOutputDependent = this.IsPowerOutputDependent;
            target.LowAmbientLimitTempC = this.LowAmbientLimitTempC;
            target.LowAmbientLimitTempF = this.LowAmbientLimitTempF;
            target.LowAmbientMaxCurrentT4RatingAmps = this.LowAmbientMaxCurrentT4RatingAmps;
            target.LowAmbientMaxCurrentT5RatingAmps = this.LowAmbientMaxCurrentT5RatingAmps;
            target.LowAmbientMaxCurrentT6RatingAmps = this.LowAmbientMaxCurrentT6RatingAmps;
            target.MaxAmbientT4RatingC = this.MaxAmbientT4RatingC;
            target.MaxAmbientT4RatingF = this.MaxAmbientT4RatingF;
            target.MaxAmbientT5RatingC = this.MaxAmbientT5RatingC;
            target.MaxAmbientT5RatingF = this.MaxAmbientT5RatingF;
            target.MaxAmbientT6RatingC = this.MaxAmbientT6RatingC;
            target.MaxAmbientT6RatingF = this.MaxAmbientT6RatingF;
            target.MaxAmbientTempRangeC = this.MaxAmbientTempRangeC;
            target.MaxAmbientTempRangeF = this.MaxAmbientTempRangeF;
            target.MaxCurrentRatingAmps = this.MaxCurrentRatingAmps;
            target.MaxCurrentT4RatingAmps = this.MaxCurrentT4RatingAmps;
            target.MaxCurrentT5RatingAmps = this.MaxCurrentT5RatingAmps;
            target.MaxCurrentT6RatingAmps = this.MaxCurrentT6RatingAmps;
            target.MaxPipeExposureTempC = this.MaxPipeExposureTempC;
            target.MaxPipeExposureTempF = this.MaxPipeExposureTempF;
            target.MaxVoltageRating = this.MaxVoltageRating;
            target.MinAmbientTempRangeC = this.MinAmbientTempRangeC;
            target.MinAmbientTempRangeF = this.MinAmbientTempRangeF;
            target.MinInstallTempC = this.MinInstallTempC;
            target.MinInstallTempF = this.MinInstallTempF;
            target.ParentCatalogPartID = this.ParentCatalogPartID;
            target.PartNumber = this.PartNumber;
            target.CatalogPartImageID = this.CatalogPartImageID;

            // The target is registered in the inherited instance repository after its scalar
            // fields are set and before any nested object or list is mapped.
            AddTargetToInstanceRepository<CatalogPart, Galvinia.Common.DomainObjects.DataObjects.CatalogPart>(target);

            // Each nested DTO is turned back into its domain type through MapIfNotNull, with the
            // DTO type given first and the domain type second.
            target.CatalogPartImage = MapIfNotNull<CatalogPartImage, Common.DomainObjects.DataObjects.CatalogPartImage>(this.CatalogPartImage);
            target.CatalogPartLocalControl = MapIfNotNull<CatalogPartLocalControl, Common.DomainObjects.DataObjects.CatalogPartLocalControl>(this.CatalogPartLocalControl);
            target.CatalogPartSensor = MapIfNotNull<CatalogPartSensor, Common.DomainObjects.DataObjects.CatalogPartSensor>(this.CatalogPartSensor);
            target.CatalogPartType = MapIfNotNull<CatalogPartType, Common.DomainObjects.DataObjects.CatalogPartType>(this.CatalogPartType);
            target.CompatibilityVoltageSelectEntry = MapIfNotNull<CompatibilityVoltageSelectEntry, Common.DomainObjects.DataObjects.CompatibilityVoltageSelectEntry>(this.CompatibilityVoltageSelectEntry);
            // A plain assignment, so the target and this DTO share one validation result object.
            target.LastValidationResult = this.LastValidationResult;
            // Here the DTO lists are the source and the target's lists are the destination. On a
            // DTO that came from JSON these DTO lists are null, because JsonIgnore kept them from
            // being set.
            AddToList(CatalogPartCableFamilyCompatibilities, target?.CatalogPartCableFamilyCompatibilities);
            AddToList(CatalogPartCertificationCompatibilities, target?.CatalogPartCertificationCompatibilities);
            AddToList(CompatibilityCableSelectEntries, target?.CompatibilityCableSelectEntries);
            AddToList(Components, target?.Components);

            return target;
        }
    }
}
