/*
 * Maps one row of the CatalogPart table for LINQ to SQL. Each column is a backing field behind a
 * property whose setter skips equal values; otherwise it raises PropertyChanging, stores the
 * value, then raises PropertyChanged, and both events are gated by PropertyChangeEventsEnabled.
 * Related rows are reached through four EntitySet collections and five EntityRef references.
 * Assigning a reference keeps both ends in step by updating the other entity's collection or
 * back-reference, and for the two foreign-key references it also copies the key into the matching
 * ID field. Once those references are loaded or assigned, their ID setters refuse changes, so the
 * key must then be changed through the reference. The Image property decodes the related image
 * row's bytes into a drawing object on every read.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;

    /// <summary>
    /// Row of the CatalogPart table.
    /// </summary>
    [Table(Name = "CatalogPart")]
    public partial class CatalogPart : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One instance is shared by every PropertyChanging event this class raises. Its property
        /// name is empty, so a handler learns only that some value of the part is about to change,
        /// never which one. Reusing it avoids an allocation on each setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backing fields for the mapped columns. Each Column attribute names its field as Storage,
        /// so LINQ to SQL reads and writes these fields directly when it materialises rows,
        /// bypassing the setters, their equality checks and their events.
        /// </summary>
        private int _CatalogPartID;
        private int _CatalogPartTypeID;
        private string _CatalogNumber;
        private string _PartNumber;
        private string _Description;
        /// <summary>
        /// Nullable ints mirror columns declared as plain Int. Null means the row holds NULL, which
        /// is distinct from 0.
        /// </summary>
        private System.Nullable<int> _CatalogPartImageID;
        /// <summary>
        /// Each temperature is kept as two independent columns, Fahrenheit and Celsius, and nothing
        /// here converts between them. Setting MaxPipeExposureTempF to 212 leaves
        /// MaxPipeExposureTempC at whatever it held, so callers keep each pair consistent
        /// themselves.
        /// </summary>
        private System.Nullable<int> _MaxPipeExposureTempF;
        private System.Nullable<int> _MaxPipeExposureTempC;
        private System.Nullable<int> _MinInstallTempF;
        private System.Nullable<int> _MinInstallTempC;
        private System.Nullable<int> _MinAmbientTempRangeF;
        private System.Nullable<int> _MinAmbientTempRangeC;
        private System.Nullable<int> _MaxAmbientTempRangeF;
        private System.Nullable<int> _MaxAmbientTempRangeC;
        private bool _AmbientDependentForTRating;
        private System.Nullable<int> _MaxAmbientT6RatingF;
        private System.Nullable<int> _MaxAmbientT6RatingC;
        private System.Nullable<int> _MaxAmbientT5RatingF;
        private System.Nullable<int> _MaxAmbientT5RatingC;
        private System.Nullable<int> _MaxAmbientT4RatingF;
        private System.Nullable<int> _MaxAmbientT4RatingC;
        private System.Nullable<int> _MaxCurrentRatingAmps;
        private bool _CurrentDependentForTRating;
        private System.Nullable<int> _MaxCurrentT6RatingAmps;
        private System.Nullable<int> _MaxCurrentT4RatingAmps;
        private System.Nullable<int> _MaxVoltageRating;
        private bool _IsPowerOutputDependent;
        private string _DescriptionShort;
        private System.Nullable<int> _MaxCurrentT5RatingAmps;
        private System.Nullable<int> _LowAmbientLimitTempF;
        private System.Nullable<int> _LowAmbientLimitTempC;
        private System.Nullable<int> _LowAmbientMaxCurrentT4RatingAmps;
        private System.Nullable<int> _LowAmbientMaxCurrentT5RatingAmps;
        private System.Nullable<int> _LowAmbientMaxCurrentT6RatingAmps;
        private System.Nullable<int> _ParentCatalogPartID;
        private bool _IsActive;

        /// <summary>
        /// Child collections on the one-to-many side. Each EntitySet is built in the constructor
        /// with attach and detach callbacks, so adding or removing a child rewires that child's
        /// CatalogPart reference.
        /// </summary>
        private EntitySet<CatalogPartCableFamilyCompatibility> _CatalogPartCableFamilyCompatibilities_CatalogPartID;
        private EntitySet<CatalogPartCertificationCompatibility> _CatalogPartCertificationCompatibilities_CatalogPartID;
        private EntitySet<CompatibilityCableSelectEntry> _CompatibilityCableSelectEntries_CatalogPartID;
        private EntitySet<ComponentCatalogPart> _ComponentCatalogParts_CatalogPartID;

        /// <summary>
        /// Single related rows held lazily. An EntityRef starts with no loaded or assigned value,
        /// and its HasLoadedOrAssignedValue flag is what the ID setters and the reference setters
        /// test.
        /// </summary>
        private EntityRef<CatalogPartImage> _CatalogPartImage;
        private EntityRef<CatalogPartSensor> _CatalogPartSensor;
        private EntityRef<CatalogPartType> _CatalogPartType;
        private EntityRef<CompatibilityCatalogPartEntry> _CompatibilityCatalogPartEntry;
        private EntityRef<CompatibilityVoltageSelectEntry> _CompatibilityVoltageSelectEntry;

        /// <summary>
        /// Gates both events. The DataContext change tracker listens to PropertyChanging on
        /// entities that implement INotifyPropertyChanging, so switching this off while editing a
        /// tracked part can leave those edits unnoticed by SubmitChanges.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments, but only when a handler is
        /// attached and events are enabled; it is virtual so a derived class can replace it. Every
        /// setter calls it before writing its field, so listeners still see the old value in place.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            // The null test avoids invoking an event that has no subscribers.
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// The counterpart raised after the write, carrying the changed property's name in new
        /// arguments on each call, with the same handler and enabled checks. Reference setters pass
        /// the reference property's name, not the name of the ID field they also update.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Prepares an empty, detached part with events on, collections wired to their callbacks
        /// and references empty. Column fields keep their defaults (0, false, null), so the four
        /// string columns start as null until set.
        /// </summary>
        public CatalogPart()
        {
            // The auto-property would otherwise default to false, which would silence every event
            // for objects built through this constructor, including rows LINQ to SQL materialises.
            this.PropertyChangeEventsEnabled = true;
            // Passing the private attach and detach methods means every Add, Remove or Assign on
            // the set calls back into this part, which then points the child at this part or
            // clears it.
            this._CatalogPartCableFamilyCompatibilities_CatalogPartID = new EntitySet<CatalogPartCableFamilyCompatibility>(new Action<CatalogPartCableFamilyCompatibility>(this.attach_CatalogPartCableFamilyCompatibilities_CatalogPartID), new Action<CatalogPartCableFamilyCompatibility>(this.detach_CatalogPartCableFamilyCompatibilities_CatalogPartID));
            this._CatalogPartCertificationCompatibilities_CatalogPartID = new EntitySet<CatalogPartCertificationCompatibility>(new Action<CatalogPartCertificationCompatibility>(this.attach_CatalogPartCertificationCompatibilities_CatalogPartID), new Action<CatalogPartCertificationCompatibility>(this.detach_CatalogPartCertificationCompatibilities_CatalogPartID));
            this._CompatibilityCableSelectEntries_CatalogPartID = new EntitySet<CompatibilityCableSelectEntry>(new Action<CompatibilityCableSelectEntry>(this.attach_CompatibilityCableSelectEntries_CatalogPartID), new Action<CompatibilityCableSelectEntry>(this.detach_CompatibilityCableSelectEntries_CatalogPartID));
            this._ComponentCatalogParts_CatalogPartID = new EntitySet<ComponentCatalogPart>(new Action<ComponentCatalogPart>(this.attach_ComponentCatalogParts_CatalogPartID), new Action<ComponentCatalogPart>(this.detach_ComponentCatalogParts_CatalogPartID));
            // Explicitly the default value: no entity and no load source, so
            // HasLoadedOrAssignedValue is false until a reference is assigned or loaded through a
            // DataContext.
            this._CatalogPartImage = default(EntityRef<CatalogPartImage>);
            this._CatalogPartSensor = default(EntityRef<CatalogPartSensor>);
            this._CatalogPartType = default(EntityRef<CatalogPartType>);
            this._CompatibilityCatalogPartEntry = default(EntityRef<CompatibilityCatalogPartEntry>);
            this._CompatibilityVoltageSelectEntry = default(EntityRef<CompatibilityVoltageSelectEntry>);
        }

        /// <summary>
        /// Names the 36 column properties in field order, followed by the two foreign-key reference
        /// properties CatalogPartImage and CatalogPartType. The child collections and the three
        /// one-to-one references are not listed.
        /// </summary>
        public enum PropertyMembers
        {
            CatalogPartID, CatalogPartTypeID, CatalogNumber, PartNumber, Description, CatalogPartImageID,
            MaxPipeExposureTempF, MaxPipeExposureTempC, MinInstallTempF, MinInstallTempC, MinAmbientTempRangeF,
            MinAmbientTempRangeC, MaxAmbientTempRangeF, MaxAmbientTempRangeC, AmbientDependentForTRating,
            MaxAmbientT6RatingF, MaxAmbientT6RatingC, MaxAmbientT5RatingF, MaxAmbientT5RatingC,
            MaxAmbientT4RatingF, MaxAmbientT4RatingC, MaxCurrentRatingAmps, CurrentDependentForTRating,
            MaxCurrentT6RatingAmps, MaxCurrentT4RatingAmps, MaxVoltageRating, IsPowerOutputDependent,
            DescriptionShort, MaxCurrentT5RatingAmps, LowAmbientLimitTempF, LowAmbientLimitTempC,
            LowAmbientMaxCurrentT4RatingAmps, LowAmbientMaxCurrentT5RatingAmps,
            LowAmbientMaxCurrentT6RatingAmps, ParentCatalogPartID, IsActive, CatalogPartImage, CatalogPartType
        };

        /// <summary>
        /// Primary key. UpdateCheck.Never keeps it out of the optimistic-concurrency check. The
        /// other columns use the default check, so an update also compares their original values
        /// and fails with a change conflict if another writer altered the row.
        /// </summary>
        [Column(Storage = "_CatalogPartID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CatalogPartID
        {
            get { return this._CatalogPartID; }
            // Unlike the foreign-key ID setters, this one has no reference guard. The equality
            // test means assigning the current value raises no events.
            set { if (this._CatalogPartID != value) { this.SendPropertyChanging(); this._CatalogPartID = value; this.SendPropertyChanged("CatalogPartID"); } }
        }

        /// <summary>
        /// Foreign key to CatalogPartType. The CatalogPartType reference setter writes this same
        /// field directly.
        /// </summary>
        [Column(Storage = "_CatalogPartTypeID", DbType = "Int NOT NULL")]
        public int CatalogPartTypeID
        {
            get { return this._CatalogPartTypeID; }
            set
            {
                // Equality is tested first, so re-assigning the current ID never throws, even when
                // the reference is loaded.
                if (this._CatalogPartTypeID != value)
                {
                    // Once the CatalogPartType reference is loaded or assigned, the ID may not
                    // diverge from it. Assigning a type whose key is 3 and then setting
                    // CatalogPartTypeID to 5 throws here before any event or write. Change the
                    // type through the reference instead.
                    if (this._CatalogPartType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartTypeID = value;
                    this.SendPropertyChanged("CatalogPartTypeID");
                }
            }
        }

        /// <summary>
        /// VarChar(100) NOT NULL with CanBeNull = false describes the column only. The setter
        /// accepts any string, including null or text longer than 100 characters; those limits come
        /// into play only when the row is written.
        /// </summary>
        [Column(Storage = "_CatalogNumber", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string CatalogNumber
        {
            get { return this._CatalogNumber; }
            // The string != operator compares contents ordinally and case-sensitively. An equal
            // string from another source raises no events, but changing "ab" to "AB" counts as a
            // change.
            set { if (this._CatalogNumber != value) { this.SendPropertyChanging(); this._CatalogNumber = value; this.SendPropertyChanged("CatalogNumber"); } }
        }

        /// <summary>
        /// Same pattern with a 20-character column limit, which again is not checked here.
        /// </summary>
        [Column(Storage = "_PartNumber", DbType = "VarChar(20) NOT NULL", CanBeNull = false)]
        public string PartNumber
        {
            get { return this._PartNumber; }
            set { if (this._PartNumber != value) { this.SendPropertyChanging(); this._PartNumber = value; this.SendPropertyChanged("PartNumber"); } }
        }

        [Column(Storage = "_Description", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string Description
        {
            get { return this._Description; }
            set { if (this._Description != value) { this.SendPropertyChanging(); this._Description = value; this.SendPropertyChanged("Description"); } }
        }

        /// <summary>
        /// Nullable foreign key to CatalogPartImage. Null means the part has no image, which the
        /// Image property reports as null.
        /// </summary>
        [Column(Storage = "_CatalogPartImageID", DbType = "Int")]
        public System.Nullable<int> CatalogPartImageID
        {
            get { return this._CatalogPartImageID; }
            set
            {
                if (this._CatalogPartImageID != value)
                {
                    // Same guard as CatalogPartTypeID: once the image reference is loaded or
                    // assigned, the ID changes only by assigning CatalogPartImage, which writes
                    // _CatalogPartImageID itself. On a new part with no reference assigned, this
                    // setter works freely.
                    if (this._CatalogPartImage.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CatalogPartImageID = value;
                    this.SendPropertyChanged("CatalogPartImageID");
                }
            }
        }

        /// <summary>
        /// Nullable != is lifted: null versus 80 counts as a change, while null versus null does
        /// not, so clearing an already empty value raises no events.
        /// </summary>
        [Column(Storage = "_MaxPipeExposureTempF", DbType = "Int")]
        public System.Nullable<int> MaxPipeExposureTempF
        {
            get { return this._MaxPipeExposureTempF; }
            set { if (this._MaxPipeExposureTempF != value) { this.SendPropertyChanging(); this._MaxPipeExposureTempF = value; this.SendPropertyChanged("MaxPipeExposureTempF"); } }
        }

        [Column(Storage = "_MaxPipeExposureTempC", DbType = "Int")]
        public System.Nullable<int> MaxPipeExposureTempC
        {
            get { return this._MaxPipeExposureTempC; }
            set { if (this._MaxPipeExposureTempC != value) { this.SendPropertyChanging(); this._MaxPipeExposureTempC = value; this.SendPropertyChanged("MaxPipeExposureTempC"); } }
        }

        [Column(Storage = "_MinInstallTempF", DbType = "Int")]
        public System.Nullable<int> MinInstallTempF
        {
            get { return this._MinInstallTempF; }
            set { if (this._MinInstallTempF != value) { this.SendPropertyChanging(); this._MinInstallTempF = value; this.SendPropertyChanged("MinInstallTempF"); } }
        }

        [Column(Storage = "_MinInstallTempC", DbType = "Int")]
        public System.Nullable<int> MinInstallTempC
        {
            get { return this._MinInstallTempC; }
            set { if (this._MinInstallTempC != value) { this.SendPropertyChanging(); this._MinInstallTempC = value; this.SendPropertyChanged("MinInstallTempC"); } }
        }

        [Column(Storage = "_MinAmbientTempRangeF", DbType = "Int")]
        public System.Nullable<int> MinAmbientTempRangeF
        {
            get { return this._MinAmbientTempRangeF; }
            set { if (this._MinAmbientTempRangeF != value) { this.SendPropertyChanging(); this._MinAmbientTempRangeF = value; this.SendPropertyChanged("MinAmbientTempRangeF"); } }
        }

        [Column(Storage = "_MinAmbientTempRangeC", DbType = "Int")]
        public System.Nullable<int> MinAmbientTempRangeC
        {
            get { return this._MinAmbientTempRangeC; }
            set { if (this._MinAmbientTempRangeC != value) { this.SendPropertyChanging(); this._MinAmbientTempRangeC = value; this.SendPropertyChanged("MinAmbientTempRangeC"); } }
        }

        [Column(Storage = "_MaxAmbientTempRangeF", DbType = "Int")]
        public System.Nullable<int> MaxAmbientTempRangeF
        {
            get { return this._MaxAmbientTempRangeF; }
            set { if (this._MaxAmbientTempRangeF != value) { this.SendPropertyChanging(); this._MaxAmbientTempRangeF = value; this.SendPropertyChanged("MaxAmbientTempRangeF"); } }
        }

        [Column(Storage = "_MaxAmbientTempRangeC", DbType = "Int")]
        public System.Nullable<int> MaxAmbientTempRangeC
        {
            get { return this._MaxAmbientTempRangeC; }
            set { if (this._MaxAmbientTempRangeC != value) { this.SendPropertyChanging(); this._MaxAmbientTempRangeC = value; this.SendPropertyChanged("MaxAmbientTempRangeC"); } }
        }

        [Column(Storage = "_AmbientDependentForTRating", DbType = "Bit NOT NULL")]
        public bool AmbientDependentForTRating
        {
            get { return this._AmbientDependentForTRating; }
            set { if (this._AmbientDependentForTRating != value) { this.SendPropertyChanging(); this._AmbientDependentForTRating = value; this.SendPropertyChanged("AmbientDependentForTRating"); } }
        }

        /// <summary>
        /// The T6, T5 and T4 ambient limits are separate columns, each with its own Fahrenheit and
        /// Celsius copy. Nothing here orders them or derives one from another.
        /// </summary>
        [Column(Storage = "_MaxAmbientT6RatingF", DbType = "Int")]
        public System.Nullable<int> MaxAmbientT6RatingF
        {
            get { return this._MaxAmbientT6RatingF; }
            set { if (this._MaxAmbientT6RatingF != value) { this.SendPropertyChanging(); this._MaxAmbientT6RatingF = value; this.SendPropertyChanged("MaxAmbientT6RatingF"); } }
        }

        [Column(Storage = "_MaxAmbientT6RatingC", DbType = "Int")]
        public System.Nullable<int> MaxAmbientT6RatingC
        {
            get { return this._MaxAmbientT6RatingC; }
            set { if (this._MaxAmbientT6RatingC != value) { this.SendPropertyChanging(); this._MaxAmbientT6RatingC = value; this.SendPropertyChanged("MaxAmbientT6RatingC"); } }
        }

        [Column(Storage = "_MaxAmbientT5RatingF", DbType = "Int")]
        public System.Nullable<int> MaxAmbientT5RatingF
        {
            get { return this._MaxAmbientT5RatingF; }
            set { if (this._MaxAmbientT5RatingF != value) { this.SendPropertyChanging(); this._MaxAmbientT5RatingF = value; this.SendPropertyChanged("MaxAmbientT5RatingF"); } }
        }

        [Column(Storage = "_MaxAmbientT5RatingC", DbType = "Int")]
        public System.Nullable<int> MaxAmbientT5RatingC
        {
            get { return this._MaxAmbientT5RatingC; }
            set { if (this._MaxAmbientT5RatingC != value) { this.SendPropertyChanging(); this._MaxAmbientT5RatingC = value; this.SendPropertyChanged("MaxAmbientT5RatingC"); } }
        }

        [Column(Storage = "_MaxAmbientT4RatingF", DbType = "Int")]
        public System.Nullable<int> MaxAmbientT4RatingF
        {
            get { return this._MaxAmbientT4RatingF; }
            set { if (this._MaxAmbientT4RatingF != value) { this.SendPropertyChanging(); this._MaxAmbientT4RatingF = value; this.SendPropertyChanged("MaxAmbientT4RatingF"); } }
        }

        [Column(Storage = "_MaxAmbientT4RatingC", DbType = "Int")]
        public System.Nullable<int> MaxAmbientT4RatingC
        {
            get { return this._MaxAmbientT4RatingC; }
            set { if (this._MaxAmbientT4RatingC != value) { this.SendPropertyChanging(); this._MaxAmbientT4RatingC = value; this.SendPropertyChanged("MaxAmbientT4RatingC"); } }
        }

        /// <summary>
        /// Stored independently of the per-class T4, T5 and T6 current columns; none of these
        /// values is computed from another.
        /// </summary>
        [Column(Storage = "_MaxCurrentRatingAmps", DbType = "Int")]
        public System.Nullable<int> MaxCurrentRatingAmps
        {
            get { return this._MaxCurrentRatingAmps; }
            set { if (this._MaxCurrentRatingAmps != value) { this.SendPropertyChanging(); this._MaxCurrentRatingAmps = value; this.SendPropertyChanged("MaxCurrentRatingAmps"); } }
        }

        [Column(Storage = "_CurrentDependentForTRating", DbType = "Bit NOT NULL")]
        public bool CurrentDependentForTRating
        {
            get { return this._CurrentDependentForTRating; }
            set { if (this._CurrentDependentForTRating != value) { this.SendPropertyChanging(); this._CurrentDependentForTRating = value; this.SendPropertyChanged("CurrentDependentForTRating"); } }
        }

        [Column(Storage = "_MaxCurrentT6RatingAmps", DbType = "Int")]
        public System.Nullable<int> MaxCurrentT6RatingAmps
        {
            get { return this._MaxCurrentT6RatingAmps; }
            set { if (this._MaxCurrentT6RatingAmps != value) { this.SendPropertyChanging(); this._MaxCurrentT6RatingAmps = value; this.SendPropertyChanged("MaxCurrentT6RatingAmps"); } }
        }

        [Column(Storage = "_MaxCurrentT4RatingAmps", DbType = "Int")]
        public System.Nullable<int> MaxCurrentT4RatingAmps
        {
            get { return this._MaxCurrentT4RatingAmps; }
            set { if (this._MaxCurrentT4RatingAmps != value) { this.SendPropertyChanging(); this._MaxCurrentT4RatingAmps = value; this.SendPropertyChanged("MaxCurrentT4RatingAmps"); } }
        }

        [Column(Storage = "_MaxVoltageRating", DbType = "Int")]
        public System.Nullable<int> MaxVoltageRating
        {
            get { return this._MaxVoltageRating; }
            set { if (this._MaxVoltageRating != value) { this.SendPropertyChanging(); this._MaxVoltageRating = value; this.SendPropertyChanged("MaxVoltageRating"); } }
        }

        [Column(Storage = "_IsPowerOutputDependent", DbType = "Bit NOT NULL")]
        public bool IsPowerOutputDependent
        {
            get { return this._IsPowerOutputDependent; }
            set { if (this._IsPowerOutputDependent != value) { this.SendPropertyChanging(); this._IsPowerOutputDependent = value; this.SendPropertyChanged("IsPowerOutputDependent"); } }
        }

        /// <summary>
        /// Same VarChar(100) NOT NULL mapping as Description, and equally unchecked by the setter.
        /// </summary>
        [Column(Storage = "_DescriptionShort", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string DescriptionShort
        {
            get { return this._DescriptionShort; }
            set { if (this._DescriptionShort != value) { this.SendPropertyChanging(); this._DescriptionShort = value; this.SendPropertyChanged("DescriptionShort"); } }
        }

        [Column(Storage = "_MaxCurrentT5RatingAmps", DbType = "Int")]
        public System.Nullable<int> MaxCurrentT5RatingAmps
        {
            get { return this._MaxCurrentT5RatingAmps; }
            set { if (this._MaxCurrentT5RatingAmps != value) { this.SendPropertyChanging(); this._MaxCurrentT5RatingAmps = value; this.SendPropertyChanged("MaxCurrentT5RatingAmps"); } }
        }

        [Column(Storage = "_LowAmbientLimitTempF", DbType = "Int")]
        public System.Nullable<int> LowAmbientLimitTempF
        {
            get { return this._LowAmbientLimitTempF; }
            set { if (this._LowAmbientLimitTempF != value) { this.SendPropertyChanging(); this._LowAmbientLimitTempF = value; this.SendPropertyChanged("LowAmbientLimitTempF"); } }
        }

        [Column(Storage = "_LowAmbientLimitTempC", DbType = "Int")]
        public System.Nullable<int> LowAmbientLimitTempC
        {
            get { return this._LowAmbientLimitTempC; }
            set { if (this._LowAmbientLimitTempC != value) { this.SendPropertyChanging(); this._LowAmbientLimitTempC = value; this.SendPropertyChanged("LowAmbientLimitTempC"); } }
        }

        [Column(Storage = "_LowAmbientMaxCurrentT4RatingAmps", DbType = "Int")]
        public System.Nullable<int> LowAmbientMaxCurrentT4RatingAmps
        {
            get { return this._LowAmbientMaxCurrentT4RatingAmps; }
            set { if (this._LowAmbientMaxCurrentT4RatingAmps != value) { this.SendPropertyChanging(); this._LowAmbientMaxCurrentT4RatingAmps = value; this.SendPropertyChanged("LowAmbientMaxCurrentT4RatingAmps"); } }
        }

        [Column(Storage = "_LowAmbientMaxCurrentT5RatingAmps", DbType = "Int")]
        public System.Nullable<int> LowAmbientMaxCurrentT5RatingAmps
        {
            get { return this._LowAmbientMaxCurrentT5RatingAmps; }
            set { if (this._LowAmbientMaxCurrentT5RatingAmps != value) { this.SendPropertyChanging(); this._LowAmbientMaxCurrentT5RatingAmps = value; this.SendPropertyChanged("LowAmbientMaxCurrentT5RatingAmps"); } }
        }

        [Column(Storage = "_LowAmbientMaxCurrentT6RatingAmps", DbType = "Int")]
        public System.Nullable<int> LowAmbientMaxCurrentT6RatingAmps
        {
            get { return this._LowAmbientMaxCurrentT6RatingAmps; }
            set { if (this._LowAmbientMaxCurrentT6RatingAmps != value) { this.SendPropertyChanging(); this._LowAmbientMaxCurrentT6RatingAmps = value; this.SendPropertyChanged("LowAmbientMaxCurrentT6RatingAmps"); } }
        }

        /// <summary>
        /// Plain nullable column. This class maps no reference for it, so assigning it changes only
        /// the number and loads or checks no parent row.
        /// </summary>
        [Column(Storage = "_ParentCatalogPartID", DbType = "Int")]
        public System.Nullable<int> ParentCatalogPartID
        {
            get { return this._ParentCatalogPartID; }
            set { if (this._ParentCatalogPartID != value) { this.SendPropertyChanging(); this._ParentCatalogPartID = value; this.SendPropertyChanged("ParentCatalogPartID"); } }
        }

        /// <summary>
        /// Bit NOT NULL flag. A new part holds false until it is set, and nothing in this class
        /// filters on it.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get { return this._IsActive; }
            set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } }
        }

        /// <summary>
        /// One-to-many: the child rows whose CatalogPartID equals this part's key. The property
        /// returns the live set, which LINQ to SQL fills on first enumeration once the part belongs
        /// to a DataContext.
        /// </summary>
        [Association(Name = "CatalogPart_CatalogPartCableFamilyCompatibility", Storage = "_CatalogPartCableFamilyCompatibilities_CatalogPartID", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID")]
        public EntitySet<CatalogPartCableFamilyCompatibility> CatalogPartCableFamilyCompatibilities_CatalogPartID
        {
            get { return this._CatalogPartCableFamilyCompatibilities_CatalogPartID; }
            // Assign keeps the same set object and swaps its contents. It runs detach for each
            // item removed and attach for each item added, so those children pass through this
            // part's callbacks.
            set { this._CatalogPartCableFamilyCompatibilities_CatalogPartID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this part (no PropertyChanged follows) and points the child
        /// back here. The child's own CatalogPart setter decides what happens to its key.
        /// </summary>
        private void attach_CatalogPartCableFamilyCompatibilities_CatalogPartID(CatalogPartCableFamilyCompatibility entity) { this.SendPropertyChanging(); entity.CatalogPart = this; }

        /// <summary>
        /// Clearing the child's back-reference is what removes the relation. Whether the child row
        /// is then updated or deleted on submit depends on the child's own mapping.
        /// </summary>
        private void detach_CatalogPartCableFamilyCompatibilities_CatalogPartID(CatalogPartCableFamilyCompatibility entity) { this.SendPropertyChanging(); entity.CatalogPart = null; }

        [Association(Name = "CatalogPart_CatalogPartCertificationCompatibility", Storage = "_CatalogPartCertificationCompatibilities_CatalogPartID", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID")]
        public EntitySet<CatalogPartCertificationCompatibility> CatalogPartCertificationCompatibilities_CatalogPartID
        {
            get { return this._CatalogPartCertificationCompatibilities_CatalogPartID; }
            set { this._CatalogPartCertificationCompatibilities_CatalogPartID.Assign(value); }
        }

        /// <summary>
        /// Same callback pair as for the cable-family set, applied to certification
        /// compatibilities.
        /// </summary>
        private void attach_CatalogPartCertificationCompatibilities_CatalogPartID(CatalogPartCertificationCompatibility entity) { this.SendPropertyChanging(); entity.CatalogPart = this; }

        private void detach_CatalogPartCertificationCompatibilities_CatalogPartID(CatalogPartCertificationCompatibility entity) { this.SendPropertyChanging(); entity.CatalogPart = null; }

        [Association(Name = "CatalogPart_CompatibilityCableSelectEntry", Storage = "_CompatibilityCableSelectEntries_CatalogPartID", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID")]
        public EntitySet<CompatibilityCableSelectEntry> CompatibilityCableSelectEntries_CatalogPartID
        {
            get { return this._CompatibilityCableSelectEntries_CatalogPartID; }
            set { this._CompatibilityCableSelectEntries_CatalogPartID.Assign(value); }
        }

        /// <summary>
        /// Same callback pair, applied to cable-select entries.
        /// </summary>
        private void attach_CompatibilityCableSelectEntries_CatalogPartID(CompatibilityCableSelectEntry entity) { this.SendPropertyChanging(); entity.CatalogPart = this; }

        private void detach_CompatibilityCableSelectEntries_CatalogPartID(CompatibilityCableSelectEntry entity) { this.SendPropertyChanging(); entity.CatalogPart = null; }

        [Association(Name = "CatalogPart_ComponentCatalogPart", Storage = "_ComponentCatalogParts_CatalogPartID", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID")]
        public EntitySet<ComponentCatalogPart> ComponentCatalogParts_CatalogPartID
        {
            get { return this._ComponentCatalogParts_CatalogPartID; }
            set { this._ComponentCatalogParts_CatalogPartID.Assign(value); }
        }

        /// <summary>
        /// Same callback pair, applied to component links.
        /// </summary>
        private void attach_ComponentCatalogParts_CatalogPartID(ComponentCatalogPart entity) { this.SendPropertyChanging(); entity.CatalogPart = this; }

        private void detach_ComponentCatalogParts_CatalogPartID(ComponentCatalogPart entity) { this.SendPropertyChanging(); entity.CatalogPart = null; }

        /// <summary>
        /// Many-to-one reference through CatalogPartImageID. IsForeignKey marks this side as
        /// holding the key, which is why the setter copies the image's key into
        /// _CatalogPartImageID.
        /// </summary>
        [Association(Name = "CatalogPartImage_CatalogPart", Storage = "_CatalogPartImage", ThisKey = "CatalogPartImageID", OtherKey = "CatalogPartImageID", IsForeignKey = true)]
        public CatalogPartImage CatalogPartImage
        {
            get { return this._CatalogPartImage.Entity; }
            set
            {
                // Reading Entity may trigger the deferred load of the current image, so
                // previousValue is the real old image rather than an unloaded placeholder.
                CatalogPartImage previousValue = this._CatalogPartImage.Entity;
                // The second test lets a first assignment through even when nothing changes, such
                // as setting null on a new part. That marks the reference as assigned, so the ID
                // guard takes effect.
                if (previousValue != value || this._CatalogPartImage.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the old image's collection is told. If
                        // that removal calls back into this setter with null, the call finds
                        // previousValue null and a value already assigned, and does nothing.
                        this._CatalogPartImage.Entity = null;
                        previousValue.CatalogParts_CatalogPartImageID.Remove(this);
                    }
                    // With the old image unlinked, the new one is linked on both sides: it is
                    // stored here, then this part is added to its collection.
                    this._CatalogPartImage.Entity = value;
                    if (value != null)
                    {
                        value.CatalogParts_CatalogPartImageID.Add(this);
                        // Written to the field rather than the ID property, so the guard that
                        // would throw on a loaded reference is bypassed and no separate
                        // CatalogPartImageID event fires. Assigning an image whose key is 7 leaves
                        // CatalogPartImageID at 7; the key is copied as it stands at that moment.
                        this._CatalogPartImageID = value.CatalogPartImageID;
                    }
                    else
                    {
                        // With no image, the nullable key becomes null, so the row stores NULL.
                        this._CatalogPartImageID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("CatalogPartImage");
                }
            }
        }

        /// <summary>
        /// One-to-one with the key on the other side (IsUnique, IsForeignKey = false). The sensor
        /// row carries this part's CatalogPartID, so the setter copies no key and relies on the
        /// sensor's CatalogPart setter to point it here.
        /// </summary>
        [Association(Name = "CatalogPart_CatalogPartSensor", Storage = "_CatalogPartSensor", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID", IsUnique = true, IsForeignKey = false)]
        public CatalogPartSensor CatalogPartSensor
        {
            get { return this._CatalogPartSensor.Entity; }
            set
            {
                CatalogPartSensor previousValue = this._CatalogPartSensor.Entity;
                // Same entry test as the image reference, so an unchanged, already assigned sensor
                // returns without events.
                if (previousValue != value || this._CatalogPartSensor.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CatalogPartSensor.Entity = null;
                        // Clearing the old sensor's back-reference detaches it. The reference here
                        // was cleared first, so a call back into this setter ends at the entry
                        // test.
                        previousValue.CatalogPart = null;
                    }
                    this._CatalogPartSensor.Entity = value;
                    if (value != null)
                    {
                        // The relation is recorded on the sensor's side. When one sensor replaces
                        // another, the first is cleared before the second is linked, so the first
                        // no longer points here.
                        value.CatalogPart = this;
                    }
                    this.SendPropertyChanged("CatalogPartSensor");
                }
            }
        }

        /// <summary>
        /// Required many-to-one reference. It takes the same steps as CatalogPartImage, but the key
        /// is a non-nullable int.
        /// </summary>
        [Association(Name = "CatalogPartType_CatalogPart", Storage = "_CatalogPartType", ThisKey = "CatalogPartTypeID", OtherKey = "CatalogPartTypeID", IsForeignKey = true)]
        public CatalogPartType CatalogPartType
        {
            get { return this._CatalogPartType.Entity; }
            set
            {
                CatalogPartType previousValue = this._CatalogPartType.Entity;
                if (previousValue != value || this._CatalogPartType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CatalogPartType.Entity = null;
                        previousValue.CatalogParts_CatalogPartTypeID.Remove(this);
                    }
                    this._CatalogPartType.Entity = value;
                    if (value != null)
                    {
                        value.CatalogParts_CatalogPartTypeID.Add(this);
                        // Copies the type's key, for example 3, straight into the field, bypassing
                        // the CatalogPartTypeID guard and its event.
                        this._CatalogPartTypeID = value.CatalogPartTypeID;
                    }
                    else
                    {
                        // Clearing the type sets the key to 0, not null, because the column is Int
                        // NOT NULL. A row written in that state stores 0.
                        this._CatalogPartTypeID = default(int);
                    }
                    this.SendPropertyChanged("CatalogPartType");
                }
            }
        }

        /// <summary>
        /// Another one-to-one with the key on the other side. It follows the same unlink-then-link
        /// order as CatalogPartSensor.
        /// </summary>
        [Association(Name = "CatalogPart_CompatibilityCatalogPartEntry", Storage = "_CompatibilityCatalogPartEntry", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID", IsUnique = true, IsForeignKey = false)]
        public CompatibilityCatalogPartEntry CompatibilityCatalogPartEntry
        {
            get { return this._CompatibilityCatalogPartEntry.Entity; }
            set
            {
                CompatibilityCatalogPartEntry previousValue = this._CompatibilityCatalogPartEntry.Entity;
                if (previousValue != value || this._CompatibilityCatalogPartEntry.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CompatibilityCatalogPartEntry.Entity = null;
                        previousValue.CatalogPart = null;
                    }
                    this._CompatibilityCatalogPartEntry.Entity = value;
                    if (value != null)
                    {
                        value.CatalogPart = this;
                    }
                    this.SendPropertyChanged("CompatibilityCatalogPartEntry");
                }
            }
        }

        /// <summary>
        /// The third one-to-one of this shape, for the voltage-select entry. It differs from the
        /// CatalogPartSensor setter only in type and event name.
        /// </summary>
        [Association(Name = "CatalogPart_CompatibilityVoltageSelectEntry", Storage = "_CompatibilityVoltageSelectEntry", ThisKey = "CatalogPartID", OtherKey = "CatalogPartID", IsUnique = true, IsForeignKey = false)]
        public CompatibilityVoltageSelectEntry CompatibilityVoltageSelectEntry
        {
            get { return this._CompatibilityVoltageSelectEntry.Entity; }
            set
            {
                CompatibilityVoltageSelectEntry previousValue = this._CompatibilityVoltageSelectEntry.Entity;
                if (previousValue != value || this._CompatibilityVoltageSelectEntry.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CompatibilityVoltageSelectEntry.Entity = null;
                        previousValue.CatalogPart = null;
                    }
                    this._CompatibilityVoltageSelectEntry.Entity = value;
                    if (value != null)
                    {
                        value.CatalogPart = this;
                    }
                    this.SendPropertyChanged("CompatibilityVoltageSelectEntry");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// The part's picture, or null when it has none.
        /// </summary>
        public System.Drawing.Image Image
        {
            // Each read copies ImageData into a new MemoryStream and decodes a new Image, so every
            // read costs a full decode and returns a distinct object that the caller owns and can
            // dispose. A missing row or missing bytes yield null, while bytes that are not a
            // readable image make Image.FromStream throw ArgumentException. The CatalogPartImage
            // property is read up to three times, and the first read may trigger its deferred
            // load.
            get { return CatalogPartImage == null || CatalogPartImage.ImageData == null ? null : System.Drawing.Image.FromStream(new System.IO.MemoryStream(CatalogPartImage.ImageData.ToArray())); }
        }
        #endregion
    }
}
