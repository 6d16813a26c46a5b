/*
 * Holds one catalogue part built from a CatalogPartModel: the constructor copies the part's own
 * rating, temperature and text columns into private fields, and the linked type, image, local
 * control, sensor, voltage entry and lists are wired in afterwards, usually through the internal
 * Set methods, which skip change events. Scalar and single-link properties raise
 * SendPropertyChanging and SendPropertyChanged only when the new value differs. CatalogPartTypeID
 * and CatalogPartImageID prefer the linked object's ID over the copied one, so IsTerminator in the
 * Dto part gives its answer from whichever ID is current. The Image property decodes a picture
 * from the linked image's data on each read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using System.Drawing;
using System.IO;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.Interfaces;

namespace Galvinia.Common.DomainObjects.DataObjects
{
    /// <summary>
    /// A part of the catalogue (controller, kit, sensor, tape, ...) with its ratings and the reference data it links to.
    /// </summary>
    public partial class CatalogPart : DataObjectsPropertyEvents<CatalogPart>, IKeyEntity<Int32>, IKeyEntity
    {
        #region Private Member Variable Declaration

        /// <summary>
        /// Key of the part, also returned by ID and matched by DefaultSelectableCatalogPart against
        /// the reference store's selectable parts.
        /// </summary>
        private Int32 _CatalogPartID;
        /// <summary>
        /// Text columns are copied as read, so null stays null; their setters compare by string
        /// value.
        /// </summary>
        private String _CatalogNumber;
        private String _PartNumber;
        private String _Description;
        private String _DescriptionShort;
        /// <summary>
        /// Each temperature is held twice, in a Fahrenheit field and a Celsius field, and nothing
        /// here converts one into the other: setting MaxPipeExposureTempF leaves
        /// MaxPipeExposureTempC as it was, so callers must keep both in step.
        /// </summary>
        private Int32? _MaxPipeExposureTempF;
        private Int32? _MaxPipeExposureTempC;
        private Int32? _MinInstallTempF;
        private Int32? _MinInstallTempC;
        private Int32? _MinAmbientTempRangeF;
        private Int32? _MinAmbientTempRangeC;
        private Int32? _MaxAmbientTempRangeF;
        private Int32? _MaxAmbientTempRangeC;
        /// <summary>
        /// Stored separately from the T6, T5 and T4 ambient limits that follow, so changing the
        /// flag leaves those limits untouched.
        /// </summary>
        private Boolean _AmbientDependentForTRating;
        private Int32? _MaxAmbientT6RatingF;
        private Int32? _MaxAmbientT6RatingC;
        private Int32? _MaxAmbientT5RatingF;
        private Int32? _MaxAmbientT5RatingC;
        private Int32? _MaxAmbientT4RatingF;
        private Int32? _MaxAmbientT4RatingC;
        /// <summary>
        /// Null means the model held no value; the lifted comparison in the setter treats null and
        /// null as equal but null and 0 as different, so changing null to 0 raises events.
        /// </summary>
        private Int32? _MaxCurrentRatingAmps;
        private Boolean _CurrentDependentForTRating;
        private Int32? _MaxCurrentT6RatingAmps;
        private Int32? _MaxCurrentT5RatingAmps;
        private Int32? _MaxCurrentT4RatingAmps;
        /// <summary>
        /// Copied straight from the model with no range check, like the current ratings above.
        /// </summary>
        private Int32? _MaxVoltageRating;
        private Boolean _IsPowerOutputDependent;
        /// <summary>
        /// The low ambient limit and the three low ambient current ratings after it are independent
        /// columns; this class does not tie them to the main T-class ratings.
        /// </summary>
        private Int32? _LowAmbientLimitTempF;
        private Int32? _LowAmbientLimitTempC;
        private Int32? _LowAmbientMaxCurrentT4RatingAmps;
        private Int32? _LowAmbientMaxCurrentT5RatingAmps;
        private Int32? _LowAmbientMaxCurrentT6RatingAmps;
        /// <summary>
        /// Optional link to another part held as an ID only; no CatalogPart object is kept for it
        /// here.
        /// </summary>
        private Int32? _ParentCatalogPartID;
        /// <summary>
        /// The model constructor does not assign this field, so a part built from a model starts
        /// with false until IsActive is set.
        /// </summary>
        private Boolean _IsActive;
        /// <summary>
        /// The linked objects start null; the constructor never sets them, and they are filled only
        /// through the internal Set methods or the public setters.
        /// </summary>
        private CatalogPartType _CatalogPartType;
        private CatalogPartImage _CatalogPartImage;
        private CatalogPartLocalControl _CatalogPartLocalControl;
        private CatalogPartSensor _CatalogPartSensor;
        private CompatibilityVoltageSelectEntry _CompatibilityVoltageSelectEntry;
        /// <summary>
        /// The lists start empty rather than null, so a part that was never wired up still
        /// enumerates with zero items; they become null only if a setter assigns null.
        /// </summary>
        private List<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries = new List<CompatibilityCableSelectEntry>();
        private List<Component> _Components = new List<Component>();
        private List<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities = new List<CatalogPartCertificationCompatibility>();
        private List<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities = new List<CatalogPartCableFamilyCompatibility>();

        #endregion

        #region Constructor
        /// <summary>
        /// Leaves every field at its default: key, type ID and image ID 0, nullable ratings null,
        /// flags false, links null and lists empty.
        /// </summary>
        public CatalogPart() { }

        /// <summary>
        /// A null model gives null here instead of reaching the constructor, which reads members of
        /// other and would throw on null.
        /// </summary>
        public static CatalogPart CreateFromModel(CatalogPartModel other)
        {
            if (other == null)
                return null;

            return new CatalogPart(other);
        }

        /// <summary>
        /// Only the part's own columns are copied; the linked reference objects and lists are attached by the reference data store. The query returns active parts only.
        /// </summary>
        public CatalogPart(CatalogPartModel other)
        {
            // Each assignment writes its own backing field directly, so their order does not
            // matter and none of them raises change events.
            _CatalogPartID = other.CatalogPartID;
            _CatalogNumber = other.CatalogNumber;
            _PartNumber = other.PartNumber;
            _Description = other.Description;
            _DescriptionShort = other.DescriptionShort;
            _MaxPipeExposureTempF = other.MaxPipeExposureTempF;
            _MaxPipeExposureTempC = other.MaxPipeExposureTempC;
            _MinInstallTempF = other.MinInstallTempF;
            _MinInstallTempC = other.MinInstallTempC;
            _MinAmbientTempRangeF = other.MinAmbientTempRangeF;
            _MinAmbientTempRangeC = other.MinAmbientTempRangeC;
            _MaxAmbientTempRangeF = other.MaxAmbientTempRangeF;
            _MaxAmbientTempRangeC = other.MaxAmbientTempRangeC;
            _AmbientDependentForTRating = other.AmbientDependentForTRating;
            _MaxAmbientT6RatingF = other.MaxAmbientT6RatingF;
            _MaxAmbientT6RatingC = other.MaxAmbientT6RatingC;
            _MaxAmbientT5RatingF = other.MaxAmbientT5RatingF;
            _MaxAmbientT5RatingC = other.MaxAmbientT5RatingC;
            _MaxAmbientT4RatingF = other.MaxAmbientT4RatingF;
            _MaxAmbientT4RatingC = other.MaxAmbientT4RatingC;
            _MaxCurrentRatingAmps = other.MaxCurrentRatingAmps;
            _CurrentDependentForTRating = other.CurrentDependentForTRating;
            _MaxCurrentT6RatingAmps = other.MaxCurrentT6RatingAmps;
            _MaxCurrentT5RatingAmps = other.MaxCurrentT5RatingAmps;
            _MaxCurrentT4RatingAmps = other.MaxCurrentT4RatingAmps;
            _MaxVoltageRating = other.MaxVoltageRating;
            _IsPowerOutputDependent = other.IsPowerOutputDependent;
            _LowAmbientLimitTempF = other.LowAmbientLimitTempF;
            _LowAmbientLimitTempC = other.LowAmbientLimitTempC;
            _LowAmbientMaxCurrentT4RatingAmps = other.LowAmbientMaxCurrentT4RatingAmps;
            _LowAmbientMaxCurrentT5RatingAmps = other.LowAmbientMaxCurrentT5RatingAmps;
            _LowAmbientMaxCurrentT6RatingAmps = other.LowAmbientMaxCurrentT6RatingAmps;
            _ParentCatalogPartID = other.ParentCatalogPartID;
            // The type ID goes into a plain backing field, which CatalogPartTypeID returns only
            // while no CatalogPartType object is linked.
            _catalogPartTypeID = other.CatalogPartTypeID;
            // A missing image ID becomes 0, so CatalogPartImageID reads 0 rather than null for a
            // part with no image until an image object is linked.
            _catalogPartImageID = other.CatalogPartImageID ?? 0;
        }
        #endregion

        /// <summary>
        /// Every scalar property below follows one pattern: compare with the backing field, and
        /// only on a difference call SendPropertyChanging, write the field, then call
        /// SendPropertyChanged with the property's name. Assigning 5 over 5 fires nothing.
        /// </summary>
        public Int32 CatalogPartID
        {
            get
            {
                return _CatalogPartID;
            }
            set
            {
                // Changing the key here also changes what ID returns, since ID reads this
                // property.
                if (this._CatalogPartID != value)
                {
                    SendPropertyChanging();
                    this._CatalogPartID = value;
                    // The name text must match the property name, or listeners receive the change
                    // under the wrong name.
                    SendPropertyChanged("CatalogPartID");
                }
            }
        }
        public String CatalogNumber
        {
            get
            {
                return _CatalogNumber;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in
                // another instance raises no events.
                if (this._CatalogNumber != value)
                {
                    SendPropertyChanging();
                    this._CatalogNumber = value;
                    SendPropertyChanged("CatalogNumber");
                }
            }
        }
        public String PartNumber
        {
            get
            {
                return _PartNumber;
            }
            set
            {
                // Null to text and text to null both count as a change; null to null does not.
                if (this._PartNumber != value)
                {
                    SendPropertyChanging();
                    this._PartNumber = value;
                    SendPropertyChanged("PartNumber");
                }
            }
        }
        public String Description
        {
            get
            {
                return _Description;
            }
            set
            {
                if (this._Description != value)
                {
                    SendPropertyChanging();
                    this._Description = value;
                    SendPropertyChanged("Description");
                }
            }
        }
        public String DescriptionShort
        {
            get
            {
                return _DescriptionShort;
            }
            set
            {
                if (this._DescriptionShort != value)
                {
                    SendPropertyChanging();
                    this._DescriptionShort = value;
                    SendPropertyChanged("DescriptionShort");
                }
            }
        }
        public Int32? MaxPipeExposureTempF
        {
            get
            {
                return _MaxPipeExposureTempF;
            }
            // For a nullable value, null to 120 or 120 to null counts as a change, while null to
            // null does not.
            set
            {
                if (this._MaxPipeExposureTempF != value)
                {
                    SendPropertyChanging();
                    this._MaxPipeExposureTempF = value;
                    SendPropertyChanged("MaxPipeExposureTempF");
                }
            }
        }
        public Int32? MaxPipeExposureTempC
        {
            get
            {
                return _MaxPipeExposureTempC;
            }
            // Only the Celsius field is written; the Fahrenheit twin keeps its old value.
            set
            {
                if (this._MaxPipeExposureTempC != value)
                {
                    SendPropertyChanging();
                    this._MaxPipeExposureTempC = value;
                    SendPropertyChanged("MaxPipeExposureTempC");
                }
            }
        }
        public Int32? MinInstallTempF
        {
            get
            {
                return _MinInstallTempF;
            }
            // Raises events under its own name only, never for the Celsius counterpart.
            set
            {
                if (this._MinInstallTempF != value)
                {
                    SendPropertyChanging();
                    this._MinInstallTempF = value;
                    SendPropertyChanged("MinInstallTempF");
                }
            }
        }
        public Int32? MinInstallTempC
        {
            get
            {
                return _MinInstallTempC;
            }
            set
            {
                if (this._MinInstallTempC != value)
                {
                    SendPropertyChanging();
                    this._MinInstallTempC = value;
                    SendPropertyChanged("MinInstallTempC");
                }
            }
        }
        public Int32? MinAmbientTempRangeF
        {
            get
            {
                return _MinAmbientTempRangeF;
            }
            set
            {
                if (this._MinAmbientTempRangeF != value)
                {
                    SendPropertyChanging();
                    this._MinAmbientTempRangeF = value;
                    SendPropertyChanged("MinAmbientTempRangeF");
                }
            }
        }
        public Int32? MinAmbientTempRangeC
        {
            get
            {
                return _MinAmbientTempRangeC;
            }
            set
            {
                if (this._MinAmbientTempRangeC != value)
                {
                    SendPropertyChanging();
                    this._MinAmbientTempRangeC = value;
                    SendPropertyChanged("MinAmbientTempRangeC");
                }
            }
        }
        public Int32? MaxAmbientTempRangeF
        {
            get
            {
                return _MaxAmbientTempRangeF;
            }
            set
            {
                if (this._MaxAmbientTempRangeF != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientTempRangeF = value;
                    SendPropertyChanged("MaxAmbientTempRangeF");
                }
            }
        }
        public Int32? MaxAmbientTempRangeC
        {
            get
            {
                return _MaxAmbientTempRangeC;
            }
            set
            {
                if (this._MaxAmbientTempRangeC != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientTempRangeC = value;
                    SendPropertyChanged("MaxAmbientTempRangeC");
                }
            }
        }
        public Boolean AmbientDependentForTRating
        {
            get
            {
                return _AmbientDependentForTRating;
            }
            // A Boolean setter raises events only when the value flips between true and false.
            set
            {
                if (this._AmbientDependentForTRating != value)
                {
                    SendPropertyChanging();
                    this._AmbientDependentForTRating = value;
                    SendPropertyChanged("AmbientDependentForTRating");
                }
            }
        }
        public Int32? MaxAmbientT6RatingF
        {
            get
            {
                return _MaxAmbientT6RatingF;
            }
            // Holds whatever was assigned, with no check against the T5 or T4 limits or the
            // ambient range.
            set
            {
                if (this._MaxAmbientT6RatingF != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientT6RatingF = value;
                    SendPropertyChanged("MaxAmbientT6RatingF");
                }
            }
        }
        public Int32? MaxAmbientT6RatingC
        {
            get
            {
                return _MaxAmbientT6RatingC;
            }
            set
            {
                if (this._MaxAmbientT6RatingC != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientT6RatingC = value;
                    SendPropertyChanged("MaxAmbientT6RatingC");
                }
            }
        }
        public Int32? MaxAmbientT5RatingF
        {
            get
            {
                return _MaxAmbientT5RatingF;
            }
            set
            {
                if (this._MaxAmbientT5RatingF != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientT5RatingF = value;
                    SendPropertyChanged("MaxAmbientT5RatingF");
                }
            }
        }
        public Int32? MaxAmbientT5RatingC
        {
            get
            {
                return _MaxAmbientT5RatingC;
            }
            set
            {
                if (this._MaxAmbientT5RatingC != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientT5RatingC = value;
                    SendPropertyChanged("MaxAmbientT5RatingC");
                }
            }
        }
        public Int32? MaxAmbientT4RatingF
        {
            get
            {
                return _MaxAmbientT4RatingF;
            }
            set
            {
                if (this._MaxAmbientT4RatingF != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientT4RatingF = value;
                    SendPropertyChanged("MaxAmbientT4RatingF");
                }
            }
        }
        public Int32? MaxAmbientT4RatingC
        {
            get
            {
                return _MaxAmbientT4RatingC;
            }
            set
            {
                if (this._MaxAmbientT4RatingC != value)
                {
                    SendPropertyChanging();
                    this._MaxAmbientT4RatingC = value;
                    SendPropertyChanged("MaxAmbientT4RatingC");
                }
            }
        }
        public Int32? MaxCurrentRatingAmps
        {
            get
            {
                return _MaxCurrentRatingAmps;
            }
            // No check against the T-class current ratings below; each value is stored as given.
            set
            {
                if (this._MaxCurrentRatingAmps != value)
                {
                    SendPropertyChanging();
                    this._MaxCurrentRatingAmps = value;
                    SendPropertyChanged("MaxCurrentRatingAmps");
                }
            }
        }
        public Boolean CurrentDependentForTRating
        {
            get
            {
                return _CurrentDependentForTRating;
            }
            set
            {
                if (this._CurrentDependentForTRating != value)
                {
                    SendPropertyChanging();
                    this._CurrentDependentForTRating = value;
                    SendPropertyChanged("CurrentDependentForTRating");
                }
            }
        }
        public Int32? MaxCurrentT6RatingAmps
        {
            get
            {
                return _MaxCurrentT6RatingAmps;
            }
            // Like the other T-class ratings, null stays a distinct value from 0 when compared.
            set
            {
                if (this._MaxCurrentT6RatingAmps != value)
                {
                    SendPropertyChanging();
                    this._MaxCurrentT6RatingAmps = value;
                    SendPropertyChanged("MaxCurrentT6RatingAmps");
                }
            }
        }
        public Int32? MaxCurrentT5RatingAmps
        {
            get
            {
                return _MaxCurrentT5RatingAmps;
            }
            set
            {
                if (this._MaxCurrentT5RatingAmps != value)
                {
                    SendPropertyChanging();
                    this._MaxCurrentT5RatingAmps = value;
                    SendPropertyChanged("MaxCurrentT5RatingAmps");
                }
            }
        }
        public Int32? MaxCurrentT4RatingAmps
        {
            get
            {
                return _MaxCurrentT4RatingAmps;
            }
            set
            {
                if (this._MaxCurrentT4RatingAmps != value)
                {
                    SendPropertyChanging();
                    this._MaxCurrentT4RatingAmps = value;
                    SendPropertyChanged("MaxCurrentT4RatingAmps");
                }
            }
        }
        public Int32? MaxVoltageRating
        {
            get
            {
                return _MaxVoltageRating;
            }
            // Null-to-value and value-to-null transitions both raise events.
            set
            {
                if (this._MaxVoltageRating != value)
                {
                    SendPropertyChanging();
                    this._MaxVoltageRating = value;
                    SendPropertyChanged("MaxVoltageRating");
                }
            }
        }
        public Boolean IsPowerOutputDependent
        {
            get
            {
                return _IsPowerOutputDependent;
            }
            set
            {
                if (this._IsPowerOutputDependent != value)
                {
                    SendPropertyChanging();
                    this._IsPowerOutputDependent = value;
                    SendPropertyChanged("IsPowerOutputDependent");
                }
            }
        }
        public Int32? LowAmbientLimitTempF
        {
            get
            {
                return _LowAmbientLimitTempF;
            }
            // Fahrenheit and Celsius limits are set independently; the setter does not convert.
            set
            {
                if (this._LowAmbientLimitTempF != value)
                {
                    SendPropertyChanging();
                    this._LowAmbientLimitTempF = value;
                    SendPropertyChanged("LowAmbientLimitTempF");
                }
            }
        }
        public Int32? LowAmbientLimitTempC
        {
            get
            {
                return _LowAmbientLimitTempC;
            }
            set
            {
                if (this._LowAmbientLimitTempC != value)
                {
                    SendPropertyChanging();
                    this._LowAmbientLimitTempC = value;
                    SendPropertyChanged("LowAmbientLimitTempC");
                }
            }
        }
        public Int32? LowAmbientMaxCurrentT4RatingAmps
        {
            get
            {
                return _LowAmbientMaxCurrentT4RatingAmps;
            }
            // The three low ambient current ratings have independent setters, each raising events
            // under its own name.
            set
            {
                if (this._LowAmbientMaxCurrentT4RatingAmps != value)
                {
                    SendPropertyChanging();
                    this._LowAmbientMaxCurrentT4RatingAmps = value;
                    SendPropertyChanged("LowAmbientMaxCurrentT4RatingAmps");
                }
            }
        }
        public Int32? LowAmbientMaxCurrentT5RatingAmps
        {
            get
            {
                return _LowAmbientMaxCurrentT5RatingAmps;
            }
            set
            {
                if (this._LowAmbientMaxCurrentT5RatingAmps != value)
                {
                    SendPropertyChanging();
                    this._LowAmbientMaxCurrentT5RatingAmps = value;
                    SendPropertyChanged("LowAmbientMaxCurrentT5RatingAmps");
                }
            }
        }
        public Int32? LowAmbientMaxCurrentT6RatingAmps
        {
            get
            {
                return _LowAmbientMaxCurrentT6RatingAmps;
            }
            set
            {
                if (this._LowAmbientMaxCurrentT6RatingAmps != value)
                {
                    SendPropertyChanging();
                    this._LowAmbientMaxCurrentT6RatingAmps = value;
                    SendPropertyChanged("LowAmbientMaxCurrentT6RatingAmps");
                }
            }
        }
        public Int32? ParentCatalogPartID
        {
            get
            {
                return _ParentCatalogPartID;
            }
            // Only the ID changes here; the part it names is neither looked up nor checked.
            set
            {
                if (this._ParentCatalogPartID != value)
                {
                    SendPropertyChanging();
                    this._ParentCatalogPartID = value;
                    SendPropertyChanged("ParentCatalogPartID");
                }
            }
        }
        public Boolean IsActive
        {
            get
            {
                return _IsActive;
            }
            // A part loaded from a model starts false, so the first assignment of true fires the
            // change events.
            set
            {
                if (this._IsActive != value)
                {
                    SendPropertyChanging();
                    this._IsActive = value;
                    SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Holds the model's type ID; CatalogPartTypeID reads it only as a fallback, and
        /// IsTerminator in the Dto part tests that result against its range.
        /// </summary>
        private Int32 _catalogPartTypeID;
        /// <summary>
        /// The linked CatalogPartType's ID wins over the one copied from the model.
        /// </summary>
        public Int32 CatalogPartTypeID { get { return _CatalogPartType?.CatalogPartTypeID ?? _catalogPartTypeID; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPartType(CatalogPartType catalogPartType)
        {
            // No event fires, yet CatalogPartTypeID now reports the linked type's ID instead of
            // the copied one.
            _CatalogPartType = catalogPartType;
        }

        public CatalogPartType CatalogPartType
        {
            get
            {
                return _CatalogPartType;
            }
            set
            {
                CatalogPartType previousValue = this._CatalogPartType;
                // The casts to object force a reference comparison, so two distinct type objects
                // still count as a change even if an overloaded equality operator would call them
                // equal.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    // Setting null makes CatalogPartTypeID fall back to the ID copied from the
                    // model: with model ID 215 and a linked type of ID 220 it reads 220, and after
                    // null it reads 215. CatalogPartTypeID raises no event of its own.
                    this._CatalogPartType = value;
                    SendPropertyChanged("CatalogPartType");
                }
            }
        }

        /// <summary>
        /// Written by the constructor and by the CatalogPartImageID setter; while an image object
        /// is linked, the getter ignores this field, so a value set through CatalogPartImageID
        /// shows only once the image is null.
        /// </summary>
        private Int32 _catalogPartImageID;
        /// <summary>
        /// The linked CatalogPartImage's ID wins over the one copied from the model.
        /// </summary>
        public Int32 CatalogPartImageID { get { return _CatalogPartImage?.CatalogPartImageID ?? _catalogPartImageID; } set { _catalogPartImageID = value; } }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPartImage(CatalogPartImage catalogPartImage)
        {
            // As with the type, no event fires, and CatalogPartImageID returns this image's ID at
            // once.
            _CatalogPartImage = catalogPartImage;
        }

        public CatalogPartImage CatalogPartImage
        {
            get
            {
                return _CatalogPartImage;
            }
            set
            {
                CatalogPartImage previousValue = this._CatalogPartImage;
                // Reference comparison again; replacing the image raises CatalogPartImage events
                // but none for CatalogPartImageID or Image, though both read from it.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._CatalogPartImage = value;
                    SendPropertyChanged("CatalogPartImage");
                }
            }
        }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPartLocalControl(CatalogPartLocalControl catalogPartLocalControl)
        {
            // No ID counterpart exists for the local control on this class, so this object is the
            // only link held.
            _CatalogPartLocalControl = catalogPartLocalControl;
        }

        public CatalogPartLocalControl CatalogPartLocalControl
        {
            get
            {
                return _CatalogPartLocalControl;
            }
            set
            {
                CatalogPartLocalControl previousValue = this._CatalogPartLocalControl;
                // Assigning the object already held fires nothing, because the test is by
                // reference.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._CatalogPartLocalControl = value;
                    SendPropertyChanged("CatalogPartLocalControl");
                }
            }
        }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCatalogPartSensor(CatalogPartSensor catalogPartSensor)
        {
            _CatalogPartSensor = catalogPartSensor;
        }

        public CatalogPartSensor CatalogPartSensor
        {
            get
            {
                return _CatalogPartSensor;
            }
            set
            {
                CatalogPartSensor previousValue = this._CatalogPartSensor;
                // Same reference test as the other links; null to an object and an object to null
                // both count as a change.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._CatalogPartSensor = value;
                    SendPropertyChanged("CatalogPartSensor");
                }
            }
        }

        /// <summary>
        /// Sets the field directly with no change events, for wiring up relations after loading.
        /// </summary>
        internal void SetCompatibilityVoltageSelectEntry(CompatibilityVoltageSelectEntry compatibilityVoltageSelectEntry)
        {
            // No event fires here; only the public setter below notifies listeners.
            _CompatibilityVoltageSelectEntry = compatibilityVoltageSelectEntry;
        }

        public CompatibilityVoltageSelectEntry CompatibilityVoltageSelectEntry
        {
            get
            {
                return _CompatibilityVoltageSelectEntry;
            }
            set
            {
                CompatibilityVoltageSelectEntry previousValue = this._CompatibilityVoltageSelectEntry;
                // Reference comparison as for the other links; replacing the entry with another
                // instance raises events even when its contents are the same.
                if ((object)previousValue != (object)value)
                {
                    SendPropertyChanging();
                    this._CompatibilityVoltageSelectEntry = value;
                    SendPropertyChanged("CompatibilityVoltageSelectEntry");
                }
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries
        {
            get
            {
                return this._CompatibilityCableSelectEntries;
            }
            set
            {
                // The given list object itself becomes this part's list, so later changes a caller
                // makes to it show here too.
                this._CompatibilityCableSelectEntries = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<Component> Components
        {
            get
            {
                return this._Components;
            }
            set
            {
                // Null is stored as given, after which enumerating Components throws.
                this._Components = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities
        {
            get
            {
                return this._CatalogPartCertificationCompatibilities;
            }
            set
            {
                // Replacing the list does not notify listeners, unlike the single-link properties
                // above.
                this._CatalogPartCertificationCompatibilities = value;
            }
        }

        /// <summary>
        /// Filled when the reference data is loaded; replacing the list raises no change events.
        /// </summary>
        public List<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities
        {
            get
            {
                return this._CatalogPartCableFamilyCompatibilities;
            }
            set
            {
                // The given list object is stored as is; no check is made on its contents.
                this._CatalogPartCableFamilyCompatibilities = value;
            }
        }

        /// <summary>
        /// The ID as its enum member.
        /// </summary>
        public e_CatalogPart EnumValue => this.CatalogPartID.ToEnum<e_CatalogPart>();

        /// <summary>
        /// Satisfies IKeyEntity by returning the CatalogPartID.
        /// </summary>
        public int ID
        {
            // Read-only here, so the key changes only through CatalogPartID, which raises the
            // change events.
            get { return CatalogPartID; }
        }

        /// <summary>
        /// Set from the compatibility catalog part entry of this part; null when it has none.
        /// </summary>
        public int? CompatibilityEntryID { get; set; }

        internal void SetCompatibilityEntryID(int compatibilityEntryID)
        {
            // Takes a non-null int, so this path always leaves the property holding a value; only
            // the public setter can put null back.
            CompatibilityEntryID = compatibilityEntryID;
        }

        /// <summary>
        /// The picture of the part, read from its catalog part image; null when there is none.
        /// </summary>
        public Image Image
        {
            get
            {
                // The null-conditional read means a missing image object and missing image data
                // both end in null.
                var data = CatalogPartImage?.ImageData;
                // Each read builds a new stream and decodes a new Image, so repeated reads return
                // distinct objects; the stream is left open, as Image.FromStream needs it for the
                // life of the image, and data that is not a valid image makes FromStream throw.
                return data == null ? null : Image.FromStream(new MemoryStream(data.ToArray()));
            }
        }

        #region Common Methods
        /// <summary>
        /// Names exactly the properties whose setters raise change events, in declaration order,
        /// leaving out CatalogPartTypeID, CatalogPartImageID, ID, the lists and the computed
        /// members.
        /// </summary>
        public enum PropertyMembers
        {
            /// <summary>
            /// The scalar columns come first, in the same order as their backing fields and
            /// properties.
            /// </summary>
            CatalogPartID,
            CatalogNumber,
            PartNumber,
            Description,
            DescriptionShort,
            MaxPipeExposureTempF,
            MaxPipeExposureTempC,
            MinInstallTempF,
            MinInstallTempC,
            MinAmbientTempRangeF,
            MinAmbientTempRangeC,
            MaxAmbientTempRangeF,
            MaxAmbientTempRangeC,
            AmbientDependentForTRating,
            MaxAmbientT6RatingF,
            MaxAmbientT6RatingC,
            MaxAmbientT5RatingF,
            MaxAmbientT5RatingC,
            MaxAmbientT4RatingF,
            MaxAmbientT4RatingC,
            MaxCurrentRatingAmps,
            CurrentDependentForTRating,
            MaxCurrentT6RatingAmps,
            MaxCurrentT5RatingAmps,
            MaxCurrentT4RatingAmps,
            MaxVoltageRating,
            IsPowerOutputDependent,
            LowAmbientLimitTempF,
            LowAmbientLimitTempC,
            LowAmbientMaxCurrentT4RatingAmps,
            LowAmbientMaxCurrentT5RatingAmps,
            LowAmbientMaxCurrentT6RatingAmps,
            ParentCatalogPartID,
            IsActive,
            /// <summary>
            /// The single-link properties follow IsActive, matching where they sit among the
            /// properties.
            /// </summary>
            CatalogPartType,
            CatalogPartImage,
            CatalogPartLocalControl,
            CatalogPartSensor,
            CompatibilityVoltageSelectEntry,
        }
        #endregion
    }
}
