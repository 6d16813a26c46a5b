/*
 * Holds one catalog part: its keys, its text fields, its temperature, current and voltage limits,
 * its audit fields and nine lists of related compatibility, component and selection rows. The copy
 * constructor first copies each scalar field from an ICatalogPart, one field at a time. It then
 * fills each list through AddToList, starting from the empty list set by that list's initializer.
 * No value is computed, converted or checked here, so the data-annotation attributes are the only
 * rules the class itself states.
 */
namespace Galvinia.CompuTrace.Data.DTO
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Galvinia.CompuTrace.Data.DTO.Interface;
    using Galvinia.CompuTrace.Repository.DataModel;


    #region [ Class: CatalogPart ]

    /// <summary>
    /// Many limits come in Fahrenheit and Celsius pairs, and each half of a pair is stored on its
    /// own. Keeping the two halves consistent is up to whoever sets them.
    /// </summary>
    public class CatalogPart : DomainKeyEntity, ICatalogPart, INullableGuid
    {
        #region [ Constructor ]

        public CatalogPart()
        {
        }

        /// <summary>
        /// Copies every scalar property first and the navigation lists last. A field added to
        /// ICatalogPart has to be added here too, or copies will silently leave it at its default.
        /// </summary>
        public CatalogPart(ICatalogPart source)
        {
            // A null source gives an empty part: zeros, nulls, false flags and nine empty lists.
            if (source == null)
                return;

            CatalogPartID = source.CatalogPartID;
            CatalogPartTypeID = source.CatalogPartTypeID;
            CatalogNumber = source.CatalogNumber;
            PartNumber = source.PartNumber;
            Description = source.Description;
            CatalogPartImageID = source.CatalogPartImageID;
            // The F and C members are read from the source separately. Nothing converts one into
            // the other, so a source that sets only MaxPipeExposureTempF yields a null
            // MaxPipeExposureTempC.
            MaxPipeExposureTempF = source.MaxPipeExposureTempF;
            MaxPipeExposureTempC = source.MaxPipeExposureTempC;
            MinInstallTempF = source.MinInstallTempF;
            MinInstallTempC = source.MinInstallTempC;
            // The ambient range is kept as separate minimum and maximum values in each unit.
            // Nothing here checks that the minimum is below the maximum.
            MinAmbientTempRangeF = source.MinAmbientTempRangeF;
            MinAmbientTempRangeC = source.MinAmbientTempRangeC;
            MaxAmbientTempRangeF = source.MaxAmbientTempRangeF;
            MaxAmbientTempRangeC = source.MaxAmbientTempRangeC;
            // The AmbientDependentForTRating flag is copied apart from the per-rating ambient
            // limits that follow it, and nothing ties the flag to whether those limits are null.
            AmbientDependentForTRating = source.AmbientDependentForTRating;
            MaxAmbientT6RatingF = source.MaxAmbientT6RatingF;
            MaxAmbientT6RatingC = source.MaxAmbientT6RatingC;
            MaxAmbientT5RatingF = source.MaxAmbientT5RatingF;
            MaxAmbientT5RatingC = source.MaxAmbientT5RatingC;
            MaxAmbientT4RatingF = source.MaxAmbientT4RatingF;
            MaxAmbientT4RatingC = source.MaxAmbientT4RatingC;
            // The overall current limit and the per-rating current limits are independent nullable
            // values.
            MaxCurrentRatingAmps = source.MaxCurrentRatingAmps;
            CurrentDependentForTRating = source.CurrentDependentForTRating;
            MaxCurrentT6RatingAmps = source.MaxCurrentT6RatingAmps;
            MaxCurrentT4RatingAmps = source.MaxCurrentT4RatingAmps;
            MaxVoltageRating = source.MaxVoltageRating;
            // IsPowerOutputDependent is a plain bool, so a source can only supply true or false,
            // never "unknown".
            IsPowerOutputDependent = source.IsPowerOutputDependent;
            DescriptionShort = source.DescriptionShort;
            MaxCurrentT5RatingAmps = source.MaxCurrentT5RatingAmps;
            // The low-ambient limit and its three current ratings form their own group, each of
            // which may be null independently.
            LowAmbientLimitTempF = source.LowAmbientLimitTempF;
            LowAmbientLimitTempC = source.LowAmbientLimitTempC;
            LowAmbientMaxCurrentT4RatingAmps = source.LowAmbientMaxCurrentT4RatingAmps;
            LowAmbientMaxCurrentT5RatingAmps = source.LowAmbientMaxCurrentT5RatingAmps;
            LowAmbientMaxCurrentT6RatingAmps = source.LowAmbientMaxCurrentT6RatingAmps;
            // ParentCatalogPartID is a nullable key. Null means the part has no parent row, and
            // the value is only an ID, not an object reference.
            ParentCatalogPartID = source.ParentCatalogPartID;
            // IsActive is a bool? here, so unlike the other types in this namespace it can be null
            // as well as true or false.
            IsActive = source.IsActive;
            // The audit fields are copied as they are. Nothing in this constructor stamps the
            // current user or time.
            CreatedBy = source.CreatedBy;
            CreatedOn = source.CreatedOn;
            UpdatedBy = source.UpdatedBy;
            UpdatedOn = source.UpdatedOn;

            // Navigation
            CatalogPartCableFamilyCompatibilities = this.AddToList(source?.CatalogPartCableFamilyCompatibilities, CatalogPartCableFamilyCompatibilities);
            // Each of the remaining lists follows the same pattern: the empty initialized list
            // goes in as the target, and the returned list is stored back.
            CatalogPartCertificationCompatibilities = this.AddToList(source?.CatalogPartCertificationCompatibilities, CatalogPartCertificationCompatibilities);
            CatalogPartLocalControls = this.AddToList(source?.CatalogPartLocalControls, CatalogPartLocalControls);
            CatalogPartSensors = this.AddToList(source?.CatalogPartSensors, CatalogPartSensors);
            CompatibilityCableSelectEntries = this.AddToList(source?.CompatibilityCableSelectEntries, CompatibilityCableSelectEntries);
            CompatibilityCatalogPartEntries = this.AddToList(source?.CompatibilityCatalogPartEntries, CompatibilityCatalogPartEntries);
            CompatibilityVoltageSelectEntries = this.AddToList(source?.CompatibilityVoltageSelectEntries, CompatibilityVoltageSelectEntries);
            ComponentCatalogParts = this.AddToList(source?.ComponentCatalogParts, ComponentCatalogParts);
            SelectableCatalogParts = this.AddToList(source?.SelectableCatalogParts, SelectableCatalogParts);
        }
        #endregion [ Constructor ]


        #region [ Property: CatalogPartID ]

        /// <summary>
        /// [Required] on a non-nullable int never fails validation, because the value cannot be
        /// null. A key of 0 passes.
        /// </summary>
        [Required]
        public virtual int CatalogPartID { get; set; }

        #endregion [ Property: CatalogPartID ]

        #region [ Property: CatalogPartTypeID ]

        [Required]
        public virtual int CatalogPartTypeID { get; set; }
        #endregion [ Property: CatalogPartTypeID ]

        #region [ Property: CatalogNumber ]

        /// <summary>
        /// Validation fails when CatalogNumber is null, empty or whitespace (RequiredAttribute
        /// defaults) or longer than 100 characters.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string CatalogNumber { get; set; }

        #endregion [ Property: CatalogNumber ]

        #region [ Property: PartNumber ]

        /// <summary>
        /// PartNumber has the tightest text limit on this class: a 21-character value fails
        /// validation.
        /// </summary>
        [Required]
        [MaxLength(20)]
        public virtual string PartNumber { get; set; }

        #endregion [ Property: PartNumber ]

        #region [ Property: Description ]

        [Required]
        [MaxLength(100)]
        public virtual string Description { get; set; }

        #endregion [ Property: Description ]

        #region [ Property: CatalogPartImageID ]

        /// <summary>
        /// A nullable image key. Null means no image row is linked.
        /// </summary>
        public virtual int? CatalogPartImageID { get; set; }

        #endregion [ Property: CatalogPartImageID ]

        #region [ Property: MaxPipeExposureTempF ]

        /// <summary>
        /// All the temperature limits are whole numbers, so fractional degrees cannot be stored.
        /// </summary>
        public virtual int? MaxPipeExposureTempF { get; set; }

        #endregion [ Property: MaxPipeExposureTempF ]

        #region [ Property: MaxPipeExposureTempC ]

        public virtual int? MaxPipeExposureTempC { get; set; }

        #endregion [ Property: MaxPipeExposureTempC ]

        #region [ Property: MinInstallTempF ]

        public virtual int? MinInstallTempF { get; set; }

        #endregion [ Property: MinInstallTempF ]

        #region [ Property: MinInstallTempC ]

        public virtual int? MinInstallTempC { get; set; }

        #endregion [ Property: MinInstallTempC ]

        #region [ Property: MinAmbientTempRangeF ]

        public virtual int? MinAmbientTempRangeF { get; set; }

        #endregion [ Property: MinAmbientTempRangeF ]

        #region [ Property: MinAmbientTempRangeC ]

        public virtual int? MinAmbientTempRangeC { get; set; }

        #endregion [ Property: MinAmbientTempRangeC ]

        #region [ Property: MaxAmbientTempRangeF ]

        public virtual int? MaxAmbientTempRangeF { get; set; }

        #endregion [ Property: MaxAmbientTempRangeF ]

        #region [ Property: MaxAmbientTempRangeC ]

        public virtual int? MaxAmbientTempRangeC { get; set; }

        #endregion [ Property: MaxAmbientTempRangeC ]

        #region [ Property: AmbientDependentForTRating ]

        /// <summary>
        /// A required bool always passes validation, because false is a value and not a missing
        /// one.
        /// </summary>
        [Required]
        public virtual bool AmbientDependentForTRating { get; set; }

        #endregion [ Property: AmbientDependentForTRating ]

        #region [ Property: MaxAmbientT6RatingF ]

        public virtual int? MaxAmbientT6RatingF { get; set; }

        #endregion [ Property: MaxAmbientT6RatingF ]

        #region [ Property: MaxAmbientT6RatingC ]

        public virtual int? MaxAmbientT6RatingC { get; set; }

        #endregion [ Property: MaxAmbientT6RatingC ]

        #region [ Property: MaxAmbientT5RatingF ]

        public virtual int? MaxAmbientT5RatingF { get; set; }

        #endregion [ Property: MaxAmbientT5RatingF ]

        #region [ Property: MaxAmbientT5RatingC ]

        public virtual int? MaxAmbientT5RatingC { get; set; }

        #endregion [ Property: MaxAmbientT5RatingC ]

        #region [ Property: MaxAmbientT4RatingF ]

        public virtual int? MaxAmbientT4RatingF { get; set; }

        #endregion [ Property: MaxAmbientT4RatingF ]

        #region [ Property: MaxAmbientT4RatingC ]

        public virtual int? MaxAmbientT4RatingC { get; set; }

        #endregion [ Property: MaxAmbientT4RatingC ]

        #region [ Property: MaxCurrentRatingAmps ]

        /// <summary>
        /// Current limits are whole amps stored as int?. Null means no limit is recorded, which is
        /// distinct from a limit of 0.
        /// </summary>
        public virtual int? MaxCurrentRatingAmps { get; set; }

        #endregion [ Property: MaxCurrentRatingAmps ]

        #region [ Property: CurrentDependentForTRating ]

        [Required]
        public virtual bool CurrentDependentForTRating { get; set; }

        #endregion [ Property: CurrentDependentForTRating ]

        #region [ Property: MaxCurrentT6RatingAmps ]

        public virtual int? MaxCurrentT6RatingAmps { get; set; }

        #endregion [ Property: MaxCurrentT6RatingAmps ]

        #region [ Property: MaxCurrentT4RatingAmps ]

        public virtual int? MaxCurrentT4RatingAmps { get; set; }

        #endregion [ Property: MaxCurrentT4RatingAmps ]

        #region [ Property: MaxVoltageRating ]

        /// <summary>
        /// The voltage limit is stored without a unit in its name and may be null.
        /// </summary>
        public virtual int? MaxVoltageRating { get; set; }

        #endregion [ Property: MaxVoltageRating ]

        #region [ Property: IsPowerOutputDependent ]

        [Required]
        public virtual bool IsPowerOutputDependent { get; set; }

        #endregion [ Property: IsPowerOutputDependent ]

        #region [ Property: DescriptionShort ]

        /// <summary>
        /// DescriptionShort has the same 100-character limit as Description. It is required, so an
        /// empty string fails validation.
        /// </summary>
        [Required]
        [MaxLength(100)]
        public virtual string DescriptionShort { get; set; }

        #endregion [ Property: DescriptionShort ]

        #region [ Property: MaxCurrentT5RatingAmps ]

        public virtual int? MaxCurrentT5RatingAmps { get; set; }

        #endregion [ Property: MaxCurrentT5RatingAmps ]

        #region [ Property: LowAmbientLimitTempF ]

        public virtual int? LowAmbientLimitTempF { get; set; }

        #endregion [ Property: LowAmbientLimitTempF ]

        #region [ Property: LowAmbientLimitTempC ]

        public virtual int? LowAmbientLimitTempC { get; set; }

        #endregion [ Property: LowAmbientLimitTempC ]

        #region [ Property: LowAmbientMaxCurrentT4RatingAmps ]

        public virtual int? LowAmbientMaxCurrentT4RatingAmps { get; set; }

        #endregion [ Property: LowAmbientMaxCurrentT4RatingAmps ]

        #region [ Property: LowAmbientMaxCurrentT5RatingAmps ]

        public virtual int? LowAmbientMaxCurrentT5RatingAmps { get; set; }

        #endregion [ Property: LowAmbientMaxCurrentT5RatingAmps ]

        #region [ Property: LowAmbientMaxCurrentT6RatingAmps ]

        public virtual int? LowAmbientMaxCurrentT6RatingAmps { get; set; }

        #endregion [ Property: LowAmbientMaxCurrentT6RatingAmps ]

        #region [ Property: ParentCatalogPartID ]

        /// <summary>
        /// Only the key is stored. This class has no navigation property to the parent part.
        /// </summary>
        public virtual int? ParentCatalogPartID { get; set; }

        #endregion [ Property: ParentCatalogPartID ]

        #region [ Property: IsActive ]

        public virtual bool? IsActive { get; set; }

        #endregion [ Property: IsActive ]

        #region [ Property: CreatedBy ]

        /// <summary>
        /// CreatedBy is required and capped at 40 characters.
        /// </summary>
        [Required]
        [MaxLength(40)]
        public virtual string CreatedBy { get; set; }

        #endregion [ Property: CreatedBy ]

        #region [ Property: CreatedOn ]

        /// <summary>
        /// CreatedOn is a non-nullable DateTime, so it cannot be missing and defaults to
        /// DateTime.MinValue if it is never set.
        /// </summary>
        [Required]
        public virtual DateTime CreatedOn { get; set; }

        #endregion [ Property: CreatedOn ]

        #region [ Property: UpdatedBy ]

        /// <summary>
        /// UpdatedBy and UpdatedOn are optional and stay null until something sets them.
        /// </summary>
        [MaxLength(40)]
        public virtual string UpdatedBy { get; set; }

        #endregion [ Property: UpdatedBy ]

        #region [ Property: UpdatedOn ]

        public virtual DateTime? UpdatedOn { get; set; }

        #endregion [ Property: UpdatedOn ]


        #region [ ICollection Navigation Properties ]

        /// <summary>
        /// Each list starts empty so that a new part never holds a null collection before the
        /// constructor's AddToList calls run.
        /// </summary>
        public virtual List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities { get; set; } = new List<CatalogPartCableFamilyCompatibility>();
        public virtual List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities { get; set; } = new List<CatalogPartCertificationCompatibility>();
        public virtual List<CatalogPartLocalControl> CatalogPartLocalControls { get; set; } = new List<CatalogPartLocalControl>();
        public virtual List<CatalogPartSensor> CatalogPartSensors { get; set; } = new List<CatalogPartSensor>();
        public virtual List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries { get; set; } = new List<CompatibilityCableSelectEntry>();
        public virtual List<CompatibilityCatalogPartEntry> CompatibilityCatalogPartEntries { get; set; } = new List<CompatibilityCatalogPartEntry>();
        public virtual List<CompatibilityVoltageSelectEntry> CompatibilityVoltageSelectEntries { get; set; } = new List<CompatibilityVoltageSelectEntry>();
        public virtual List<ComponentCatalogPart> ComponentCatalogParts { get; set; } = new List<ComponentCatalogPart>();
        /// <summary>
        /// SelectableCatalogParts also appears on ComponentField, so the same row type links a
        /// catalog part and a component field.
        /// </summary>
        public virtual List<SelectableCatalogPart> SelectableCatalogParts { get; set; } = new List<SelectableCatalogPart>();
        #endregion [ ICollection Navigation Properties ]
    }
    #endregion [ Class: CatalogPart ]
    
}
