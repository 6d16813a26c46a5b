/*
 * Maps one row of the HeatSink table as a LINQ to SQL entity that raises change notifications,
 * shows localized text, links to its owner, type, unit, calculation method and per-pipe-size
 * properties, and writes itself to and reads itself from XML. Column setters raise
 * PropertyChanging and then PropertyChanged only when the value really differs and events are
 * enabled. Foreign-key ID setters refuse changes once the matching association is loaded, and
 * association setters keep both sides' collections and the ID column in step. VisibleMembers
 * chooses which pipe-property fields apply, and the query helpers search projects or the data
 * context for sister or referencing records. WriteXml and ReadXml share one fixed element order,
 * so they must change together.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Xml;
using System.Xml.Schema;
using System.Data.Linq;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Resources;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.DataAccess.Serialization;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Resources;

namespace Galvinia.Common.DataAccess
{
    /// <summary>
    /// LINQ to SQL uses this attribute and the Column/Association attributes below to load and save
    /// rows of the HeatSink table.
    /// </summary>
    [Table(Name = "HeatSink")]
    [DebuggerDisplay("{" + nameof(HeatSinkType) + "." + "EnumValue" + "} " + "({" + nameof(HeatSinkCableCalculationID) + "}" + "): {" + nameof(HeatSinkName) + "}")]
    public class HeatSink : IKeyEntity<Guid>, IKeyEntity, IOwnedEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, IXmlSerializable, ILocalizableEntity, IUserDefinableEntity
    {
        /// <summary>
        /// Backing fields named in the Column attributes' Storage; LINQ to SQL writes these
        /// directly when it loads a row, so loading raises no notifications.
        /// </summary>
        private Guid _HeatSinkID;
        private string _HeatSinkName;
        private string _Description;
        private bool _UserDefined;
        private int _HeatSinkTypeID;
        private int _HeatSinkCableCalculationID;
        private bool _IsNotchedSupport;
        private DateTime _LastModified;
        private int _UnitID;
        private string _DescriptionShort;
        /// <summary>
        /// Deferred references that LINQ to SQL fills on access; their HasLoadedOrAssignedValue is
        /// what the foreign-key ID setters check before allowing a change.
        /// </summary>
        private EntityRef<HeatSinkOwner> _HeatSinkOwner;
        private EntitySet<HeatSinkPipeProperty> _HeatSinkPipeProperties_HeatSinkID;
        private EntityRef<HeatSinkCableCalculation> _HeatSinkCableCalculation;
        private EntityRef<HeatSinkType> _HeatSinkType;
        private EntityRef<Unit> _Unit;

        /// <summary>
        /// Version stamp passed to BaseXmlSerializable on write and replaced by the stored value on
        /// read; objects built in code start at 1.
        /// </summary>
        private int m_nObjectVersion = 1;

        /// <summary>
        /// Events start enabled, and the pipe-property set is built with attach/detach callbacks so
        /// adding or removing an item sets or clears its HeatSink back-reference.
        /// </summary>
        public HeatSink()
        {
            PropertyChangeEventsEnabled = true;
            _HeatSinkOwner = default(EntityRef<HeatSinkOwner>);
            _HeatSinkPipeProperties_HeatSinkID = new EntitySet<HeatSinkPipeProperty>(
                new Action<HeatSinkPipeProperty>(attach_HeatSinkPipeProperties_HeatSinkID),
                new Action<HeatSinkPipeProperty>(detach_HeatSinkPipeProperties_HeatSinkID));
            // A default EntityRef holds no loaded or assigned value, so the first assignment
            // through each association setter always runs even when it assigns null.
            _HeatSinkCableCalculation = default(EntityRef<HeatSinkCableCalculation>);
            _HeatSinkType = default(EntityRef<HeatSinkType>);
            _Unit = default(EntityRef<Unit>);
        }

        #region IKeyEntity implementation
        /// <summary>
        /// The entity key is the primary-key column, so two instances with the same HeatSinkID
        /// share a Key.
        /// </summary>
        public Guid Key
        {
            get
            {
                return HeatSinkID;
            }
        }
        #endregion

        #region IOwnedEntity implementation
        /// <summary>
        /// Null until an owner is loaded or assigned, for example through NewOwner.
        /// </summary>
        public IOwner Owner { get { return HeatSinkOwner; } }
        #endregion

        #region IUserDefinableEntity implementation
        /// <summary>
        /// Alias for HeatSinkName, so reading it returns the localized text when a resource exists
        /// for the stored value.
        /// </summary>
        public string Name
        {
            get
            {
                return HeatSinkName;
            }

            set
            {
                HeatSinkName = value;
            }
        }

        /// <summary>
        /// Goes through the HeatSinkOwner setter, which also sets the new owner's HeatSink to this
        /// and unlinks any previous owner.
        /// </summary>
        public IOwner NewOwner()
        {
            var owner = new HeatSinkOwner();
            HeatSinkOwner = owner;
            return owner;
        }
        #endregion

        #region PropertyChanging
        // We need to disable this during serialization
        public bool PropertyChangeEventsEnabled { get; set; }
        #endregion

        #region Events
        #region PropertyChanging
        // It's nice to use one instance for empty events - it's static anyway
        private static PropertyChangingEventArgs emptyChangingEventArgs =
                new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Every changing event carries the shared empty-name args, so listeners learn only that
        /// some property is about to change, not which one.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            // Disabling the flag silences both events but leaves change tracking of the setters'
            // field writes untouched.
            if ((PropertyChanging != null) && PropertyChangeEventsEnabled)
            {

                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion

        #region PropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised after the field is written, with the property name, unlike the changing event.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null) && PropertyChangeEventsEnabled)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #endregion

        #region Columns
        /// <summary>
        /// UpdateCheck.Never keeps the key out of optimistic-concurrency checks on update.
        /// </summary>
        [Column(Storage = "_HeatSinkID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public Guid HeatSinkID
        {
            get
            {
                return _HeatSinkID;
            }
            set
            {
                // The equality guard makes re-assigning the current value a no-op with no events.
                if (_HeatSinkID != value)
                {
                    SendPropertyChanging();
                    _HeatSinkID = value;
                    SendPropertyChanged("HeatSinkID");
                }
            }
        }

        [Column(Storage = "_HeatSinkName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string HeatSinkName
        {
            // A null stored name is returned as is, because ResourceManager.GetString throws on a
            // null name.
            get
            {
                if (_HeatSinkName == null)
                    return _HeatSinkName;

                // The stored value is used as a resource key; with no matching resource the raw
                // value is returned, so a name "X" with no entry reads back as "X".
                return ExternalMessages.ResourceManager.GetString(_HeatSinkName) ?? _HeatSinkName;
            }
            // The comparison is against the raw field, so assigning the getter's localized result
            // writes the localized text, not the key, into the column.
            set
            {
                if (_HeatSinkName != value)
                {
                    SendPropertyChanging();
                    _HeatSinkName = value;
                    SendPropertyChanged("HeatSinkName");
                }
            }
        }

        [Column(Storage = "_Description", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string Description
        {
            get
            {
                if (_Description == null)
                    return _Description;

                // Same lookup as HeatSinkName: the stored description doubles as a resource key,
                // falling back to the raw text.
                return ExternalMessages.ResourceManager.GetString(_Description) ?? _Description;
            }
            set
            {
                if (_Description != value)
                {
                    SendPropertyChanging();
                    _Description = value;
                    SendPropertyChanged("Description");
                }
            }
        }

        [Column(Storage = "_UserDefined", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool UserDefined
        {
            get
            {
                return _UserDefined;
            }
            set
            {
                if (_UserDefined != value)
                {
                    SendPropertyChanging();
                    _UserDefined = value;
                    SendPropertyChanged("UserDefined");
                }
            }
        }

        /// <summary>
        /// Writable directly only while HeatSinkType has not been loaded or assigned; after that
        /// the ID changes only through the HeatSinkType setter.
        /// </summary>
        [Column(Storage = "_HeatSinkTypeID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int HeatSinkTypeID
        {
            get
            {
                return _HeatSinkTypeID;
            }
            set
            {
                if (_HeatSinkTypeID != value)
                {
                    // Setting the value it already holds passes the guard above and never reaches
                    // this throw.
                    if (_HeatSinkType.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();

                    SendPropertyChanging();
                    _HeatSinkTypeID = value;
                    SendPropertyChanged("HeatSinkTypeID");
                }
            }
        }

        /// <summary>
        /// Same rule as HeatSinkTypeID, tied to the HeatSinkCableCalculation association.
        /// </summary>
        [Column(Storage = "_HeatSinkCableCalculationID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int HeatSinkCableCalculationID
        {
            get
            {
                return _HeatSinkCableCalculationID;
            }
            set
            {
                if (_HeatSinkCableCalculationID != value)
                {
                    if (_HeatSinkCableCalculation.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();

                    SendPropertyChanging();
                    _HeatSinkCableCalculationID = value;
                    SendPropertyChanged("HeatSinkCableCalculationID");
                }
            }
        }

        [Column(Storage = "_IsNotchedSupport", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool IsNotchedSupport
        {
            get
            {
                return _IsNotchedSupport;
            }
            set
            {
                if (_IsNotchedSupport != value)
                {
                    SendPropertyChanging();
                    _IsNotchedSupport = value;
                    SendPropertyChanged("IsNotchedSupport");
                }
            }
        }

        [Column(Storage = "_LastModified", DbType = "DateTime NOT NULL", CanBeNull = false)]
        public DateTime LastModified
        {
            get
            {
                return _LastModified;
            }
            set
            {
                if (_LastModified != value)
                {
                    SendPropertyChanging();
                    _LastModified = value;
                    SendPropertyChanged("LastModified");
                }
            }
        }

        /// <summary>
        /// Same rule as HeatSinkTypeID, tied to the Unit association.
        /// </summary>
        [Column(Storage = "_UnitID", DbType = "Int NOT NULL", CanBeNull = false)]
        public int UnitID
        {
            get
            {
                return _UnitID;
            }
            set
            {
                if (_UnitID != value)
                {
                    if (_Unit.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();

                    SendPropertyChanging();
                    _UnitID = value;
                    SendPropertyChanged("UnitID");
                }
            }
        }

        /// <summary>
        /// Nullable column, and unlike Description its getter returns the stored text with no
        /// resource lookup.
        /// </summary>
        [Column(Storage = "_DescriptionShort", DbType = "NVarChar(29)")]
        public string DescriptionShort
        {
            get
            {
                return _DescriptionShort;
            }
            set
            {
                if (_DescriptionShort != value)
                {
                    SendPropertyChanging();
                    _DescriptionShort = value;
                    SendPropertyChanged("DescriptionShort");
                }
            }
        }
        #endregion

        #region Associations
        /// <summary>
        /// One-to-one link keyed on HeatSinkID; this side holds no foreign key, so the setter
        /// changes no column here.
        /// </summary>
        [Association(Name = "HeatSink_HeatSinkOwner", Storage = "_HeatSinkOwner", ThisKey = "HeatSinkID", OtherKey = "HeatSinkID", IsUnique = true, IsForeignKey = false)]
        public HeatSinkOwner HeatSinkOwner
        {
            get
            {
                return _HeatSinkOwner.Entity;
            }
            set
            {
                HeatSinkOwner previousValue = _HeatSinkOwner.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment run even when the
                // new value equals the unloaded null.
                if (previousValue != value || !_HeatSinkOwner.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    // The previous owner is unlinked on both sides before the new one is linked,
                    // so an owner never points at a heat sink that no longer points back.
                    if (previousValue != null)
                    {
                        _HeatSinkOwner.Entity = null;
                        previousValue.HeatSink = null;
                    }
                    _HeatSinkOwner.Entity = value;
                    if (value != null)
                    {
                        value.HeatSink = this;
                    }
                    SendPropertyChanged("HeatSinkOwner");
                }
            }
        }

        /// <summary>
        /// One-to-many link to the per-pipe-size rows of this heat sink.
        /// </summary>
        [Association(Name = "HeatSink_HeatSinkPipeProperty", Storage = "_HeatSinkPipeProperties_HeatSinkID", ThisKey = "HeatSinkID", OtherKey = "HeatSinkID")]
        public EntitySet<HeatSinkPipeProperty> HeatSinkPipeProperties_HeatSinkID
        {
            get
            {
                return _HeatSinkPipeProperties_HeatSinkID;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of the set itself, so
                // the attach/detach callbacks wired in the constructor stay in force.
                _HeatSinkPipeProperties_HeatSinkID.Assign(value);
            }
        }

        /// <summary>
        /// Runs when a pipe property is added to the set; notifies this heat sink first, then
        /// points the item back at it.
        /// </summary>
        private void attach_HeatSinkPipeProperties_HeatSinkID(HeatSinkPipeProperty entity)
        {
            SendPropertyChanging();
            entity.HeatSink = this;
        }

        /// <summary>
        /// Runs when a pipe property leaves the set; clears its back-reference so it no longer
        /// names this heat sink.
        /// </summary>
        private void detach_HeatSinkPipeProperties_HeatSinkID(HeatSinkPipeProperty entity)
        {
            SendPropertyChanging();
            entity.HeatSink = null;
        }

        /// <summary>
        /// Many-to-one link carrying the HeatSinkCableCalculationID foreign key.
        /// </summary>
        [Association(Name = "HeatSinkCableCalculation_HeatSink", Storage = "_HeatSinkCableCalculation", ThisKey = "HeatSinkCableCalculationID", OtherKey = "HeatSinkCableCalculationID", IsForeignKey = true)]
        public HeatSinkCableCalculation HeatSinkCableCalculation
        {
            get
            {
                return _HeatSinkCableCalculation.Entity;
            }
            set
            {
                HeatSinkCableCalculation previousValue = _HeatSinkCableCalculation.Entity;
                if (previousValue != value || !_HeatSinkCableCalculation.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        _HeatSinkCableCalculation.Entity = null;
                        // Removing this heat sink from the old parent's collection keeps the other
                        // side of the link consistent.
                        previousValue.HeatSinks_HeatSinkCableCalculationID.Remove(this);
                    }
                    _HeatSinkCableCalculation.Entity = value;
                    if (value != null)
                    {
                        value.HeatSinks_HeatSinkCableCalculationID.Add(this);
                        // The ID is written to the field directly, because the ID setter would
                        // throw now that the association holds a value; no ID change event is
                        // raised.
                        _HeatSinkCableCalculationID = value.HeatSinkCableCalculationID;
                    }
                    else
                    {
                        // Clearing the association resets the foreign key to 0 rather than leaving
                        // the old parent's ID behind.
                        _HeatSinkCableCalculationID = default(int);
                    }
                    SendPropertyChanged("HeatSinkCableCalculation");
                }
            }
        }

        /// <summary>
        /// Same synchronisation as HeatSinkCableCalculation: old parent's collection, new parent's
        /// collection, then the HeatSinkTypeID field.
        /// </summary>
        [Association(Name = "HeatSinkType_HeatSink", Storage = "_HeatSinkType", ThisKey = "HeatSinkTypeID", OtherKey = "HeatSinkTypeID", IsForeignKey = true)]
        public HeatSinkType HeatSinkType
        {
            get
            {
                return _HeatSinkType.Entity;
            }
            set
            {
                HeatSinkType previousValue = _HeatSinkType.Entity;
                if (previousValue != value || !_HeatSinkType.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        _HeatSinkType.Entity = null;
                        previousValue.HeatSinks_HeatSinkTypeID.Remove(this);
                    }
                    _HeatSinkType.Entity = value;
                    if (value != null)
                    {
                        value.HeatSinks_HeatSinkTypeID.Add(this);
                        _HeatSinkTypeID = value.HeatSinkTypeID;
                    }
                    else
                    {
                        _HeatSinkTypeID = default(int);
                    }
                    SendPropertyChanged("HeatSinkType");
                }
            }
        }

        /// <summary>
        /// Same synchronisation again for the Unit link and the UnitID field.
        /// </summary>
        [Association(Name = "Unit_HeatSink", Storage = "_Unit", ThisKey = "UnitID", OtherKey = "UnitID", IsForeignKey = true)]
        public Unit Unit
        {
            get
            {
                return _Unit.Entity;
            }
            set
            {
                Unit previousValue = _Unit.Entity;
                if (previousValue != value || !_Unit.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging();
                    if (previousValue != null)
                    {
                        _Unit.Entity = null;
                        previousValue.HeatSinks_UnitID.Remove(this);
                    }
                    _Unit.Entity = value;
                    if (value != null)
                    {
                        value.HeatSinks_UnitID.Add(this);
                        _UnitID = value.UnitID;
                    }
                    else
                    {
                        _UnitID = default(int);
                    }
                    SendPropertyChanged("Unit");
                }
            }
        }
        #endregion

        /// <summary>
        /// Used as element keys in ReadXml and WriteXml; the association members here are not
        /// written there.
        /// </summary>
        public enum PropertyMembers
        {
            HeatSinkID,
            HeatSinkName,
            Description,
            UserDefined,
            HeatSinkTypeID,
            HeatSinkCableCalculationID,
            IsNotchedSupport,
            LastModified,
            UnitID,
            DescriptionShort,
            HeatSinkOwner,
            HeatSinkCableCalculation,
            HeatSinkType,
            Unit,
        };

        /// <summary>
        /// Picks which pipe-property fields apply: none without a calculation method, a fixed list
        /// for the three specify methods, and for CalculateHeatLoss a list chosen by type and notch
        /// flag.
        /// </summary>
        public List<HeatSinkPipeProperty.PropertyMembers> VisibleMembers
        {
            get
            {
                // With no calculation method assigned, nothing is shown.
                if (HeatSinkCableCalculation == null)
                    return new List<HeatSinkPipeProperty.PropertyMembers>();

                // Any method other than CalculateHeatLoss is looked up in the dictionary, so a
                // value missing from its three keys throws KeyNotFoundException.
                if (HeatSinkCableCalculation.EnumValue != e_HeatSinkCableCalculation.CalculateHeatLoss)
                    return s_dictVisibleMembers[HeatSinkCableCalculation.EnumValue].ToList();

                // The valve check comes before the support check, so a type that passed both tests
                // would get the valve list.
                if (IsValve)
                    return s_arrValveCalculateHeatLossVisibleMembers.ToList();

                // For example, CalculateHeatLoss with HeatSinkTypeID 4 and IsNotchedSupport false
                // yields the six-member unnotched support list.
                if (IsSupport)
                    return (IsNotchedSupport
                        ? s_arrNotchedSupportCalculateHeatLossVisibleMembers
                        : s_arrUnnotchedSupportCalculateHeatLossVisibleMembers).ToList();

                // CalculateHeatLoss on a type that is neither valve nor support shows nothing.
                return new List<HeatSinkPipeProperty.PropertyMembers>();
            }
        }

        /// <summary>
        /// Each specify method shows Deprecated, PipeSize, its one input field and
        /// MaxRecommendedLength.
        /// </summary>
        private static IDictionary<e_HeatSinkCableCalculation, HeatSinkPipeProperty.PropertyMembers[]>
            s_dictVisibleMembers = new Dictionary<e_HeatSinkCableCalculation, HeatSinkPipeProperty.PropertyMembers[]>
        {
            { e_HeatSinkCableCalculation.SpecifyHeaterLength,
                new []{
                    HeatSinkPipeProperty.PropertyMembers.Deprecated,
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.HeaterLength,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength} },

            { e_HeatSinkCableCalculation.SpecifyPower,
                new []{
                    HeatSinkPipeProperty.PropertyMembers.Deprecated,
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.TotalWatts,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength} },

            { e_HeatSinkCableCalculation.SpecifyEquivalentPipeLength,
                new []{
                    HeatSinkPipeProperty.PropertyMembers.Deprecated,
                    HeatSinkPipeProperty.PropertyMembers.PipeSize,
                    HeatSinkPipeProperty.PropertyMembers.EquivalentPipeLength,
                    HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength} }
        };

        /// <summary>
        /// Valve heat-loss inputs: flange and stem geometry, face-to-face length and fin
        /// conductivity.
        /// </summary>
        private static HeatSinkPipeProperty.PropertyMembers[] s_arrValveCalculateHeatLossVisibleMembers =
            new[]
            {
                HeatSinkPipeProperty.PropertyMembers.Deprecated,
                HeatSinkPipeProperty.PropertyMembers.PipeSize,
                HeatSinkPipeProperty.PropertyMembers.FaceToFaceDimension,
                HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
                HeatSinkPipeProperty.PropertyMembers.StemDiameter,
                HeatSinkPipeProperty.PropertyMembers.FlangeDiameter,
                HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
            };

        /// <summary>
        /// The unnotched support list plus NotchLength and NotchDepth.
        /// </summary>
        private static HeatSinkPipeProperty.PropertyMembers[] s_arrNotchedSupportCalculateHeatLossVisibleMembers =
            new[]
            {
                HeatSinkPipeProperty.PropertyMembers.Deprecated,
                HeatSinkPipeProperty.PropertyMembers.PipeSize,
                HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
                HeatSinkPipeProperty.PropertyMembers.SupportLength,
                HeatSinkPipeProperty.PropertyMembers.SupportThickness,
                HeatSinkPipeProperty.PropertyMembers.NotchLength,
                HeatSinkPipeProperty.PropertyMembers.NotchDepth,
                HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
            };

        /// <summary>
        /// Support heat-loss inputs without the notch fields.
        /// </summary>
        private static HeatSinkPipeProperty.PropertyMembers[] s_arrUnnotchedSupportCalculateHeatLossVisibleMembers =
            new[]
            {
                HeatSinkPipeProperty.PropertyMembers.Deprecated,
                HeatSinkPipeProperty.PropertyMembers.PipeSize,
                HeatSinkPipeProperty.PropertyMembers.FinThermalConductivity,
                HeatSinkPipeProperty.PropertyMembers.SupportLength,
                HeatSinkPipeProperty.PropertyMembers.SupportThickness,
                HeatSinkPipeProperty.PropertyMembers.MaxRecommendedLength
            };

        /// <summary>
        /// Only user-defined heat sinks count as editable.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return !UserDefined;
            }
        }

        /// <summary>
        /// Dereferences HeatSinkType, so this throws NullReferenceException while no type is loaded
        /// or assigned.
        /// </summary>
        public string HeatSinkTypeName
        {
            get
            {
                return HeatSinkType.HeatSinkTypeName;
            }
        }

        /// <summary>
        /// True exactly when HeatSinkTypeID is 4; VisibleMembers depends on this test.
        /// </summary>
        public bool IsSupport
        {
            get
            {
                return HeatSinkTypeID == 4;
            }
        }

        /// <summary>
        /// True exactly when HeatSinkTypeID is 2.
        /// </summary>
        public bool IsValve
        {
            get
            {
                return HeatSinkTypeID == 2;
            }
        }

        /// <summary>
        /// Returns the pipe property whose PipeSize is nearest pipeSize.NominalDiameter, or null
        /// when pipeSize is null or the set is empty.
        /// </summary>
        public HeatSinkPipeProperty GetDefaultPipeProperty(PipeSize pipeSize)
        {
            // OrderBy is stable, so ties go to the earlier item: sizes 1, 2, 4 against nominal 3
            // give differences 2, 1, 1, and size 2 wins.
            if (pipeSize != null && HeatSinkPipeProperties_HeatSinkID.Any())
                return HeatSinkPipeProperties_HeatSinkID
                    .OrderBy(hspp => Math.Abs(hspp.PipeSize - pipeSize.NominalDiameter))
                    .FirstOrDefault();
            else return null;
        }

        /// <summary>
        /// Finds other user-defined heat sinks with the same name stored in an equivalent unit,
        /// returned as a deferred query that runs when enumerated.
        /// </summary>
        public IQueryable<HeatSink> GetSisterHeatSinks(CompuTraceDataContext context)
        {
            // The original loaded state is used so unsaved edits to name, unit or flag do not
            // change the result; an entity the table does not track falls back to its current
            // values.
            var originalHeatSink = (context.HeatSinks.GetOriginalEntityState(this)) ?? this;

            // Built-in heat sinks have no sisters.
            if (!originalHeatSink.UserDefined)
                return Enumerable.Empty<HeatSink>().AsQueryable<HeatSink>();

            // Get a list of units that are appropriate to apply to this heat sink.
            Unit hsUnit = context.Units.Get(originalHeatSink.UnitID);

            // Equivalent units across all measurement categories, minus this heat sink's own unit,
            // so same-unit rows are never matched.
            List<e_Unit> lsSisterUnits = hsUnit.EnumValue.GetEquivalentUnits(
                e_ApplicableUnitCategories.AllMeasurements).ToList();
            lsSisterUnits.Remove(hsUnit.EnumValue);

            // convert to array for query
            e_Unit[] arrSisterUnits = lsSisterUnits.ToArray();

            // Get peer heatsinks that match the name, allow material, but are different due to unit
            var heatsInks = (from hs in context.HeatSinks
                             where hs.UserDefined
                             where hs.HeatSinkName.Equals(originalHeatSink.HeatSinkName)
                             where arrSisterUnits.Contains((e_Unit)hs.UnitID)
                             select hs);

            // Nothing runs against the database until the caller enumerates or further composes
            // this query.
            return heatsInks;
        }

        /// <summary>
        /// Returns the pipe properties still offered for this heat sink: every non-deprecated one,
        /// plus deprecated ones that some segment in the project still uses.
        /// </summary>
        public IEnumerable<HeatSinkPipeProperty> GetActiveHeatSinks(Project project)
        {
            // Lists the pipe-property IDs used by segment heat sinks across every circuit in the
            // project; the sequence is deferred and is re-enumerated for each candidate checked.
            var lsDeprecatedHeatSinksInUse =
                from c in project.Circuits_ProjectID
                from s in c.Segments
                from shs in s.SegmentHeatSinks_SegmentID
                select shs.HeatSinkPipePropertyID;


            // For example, a deprecated pipe property with no segment using it is dropped, while
            // the same one used by any segment is kept.
            return from hspp in HeatSinkPipeProperties_HeatSinkID
                       where !(hspp.Deprecated && !lsDeprecatedHeatSinksInUse.Contains(hspp.HeatSinkPipePropertyID))
                       select hspp;
        }

        /// <summary>
        /// Builds a new pipe property under a fresh Guid, attached to this heat sink, then lets the
        /// source fill it with its values converted as its copy method defines.
        /// </summary>
        public void AddNewSisterHeatSinkPipeProperty(HeatSinkPipeProperty sourceHSPP)
        {
            var destHSPP = new HeatSinkPipeProperty
            {
                HeatSinkPipePropertyID = Guid.NewGuid(),
                HeatSink = this
            };

            sourceHSPP.CopyAndConvertHeatSinkPipeProperties(destHSPP);
        }

        /// <summary>
        /// Copies descriptive and classification fields only; the key, UnitID, DescriptionShort,
        /// owner and pipe properties are not touched.
        /// </summary>
        public void CopyHeatSinkProperties(HeatSink hsDestination)
        {
            // Name and description are read through the localizing getters, so the destination
            // receives resolved text rather than resource keys.
            hsDestination.HeatSinkName = this.HeatSinkName;
            hsDestination.Description = this.Description;
            // Goes through the association setter, which moves the destination between the old and
            // new type's collections and updates its HeatSinkTypeID.
            hsDestination.HeatSinkType = this.HeatSinkType;
            hsDestination.IsNotchedSupport = this.IsNotchedSupport;
            hsDestination.LastModified = this.LastModified;
            hsDestination.UserDefined = this.UserDefined;
            hsDestination.HeatSinkCableCalculation = this.HeatSinkCableCalculation;
        }

        #region xml serialization
        /// <summary>
        /// Reads the layout WriteXml produces; elements must appear in exactly the order written
        /// there or ReadElementString fails.
        /// </summary>
        public virtual void ReadXml(System.Xml.XmlReader reader)
        {
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            // An empty element is consumed and leaves every property at its current value.
            if (isEmptyElement)
                return;

            String strGuidID;
            Int32 nVersion;
            // The shared header yields the key as text and the stored version.
            BaseXmlSerializable.ReadXml(reader, out strGuidID, out nVersion);

            m_nObjectVersion = nVersion;

            HeatSinkID = new Guid(strGuidID);

            reader.ReadStartElement(mc_HeatSink);
            // Foreign-key IDs are assigned directly, which throws if the matching association
            // already holds a value, so this suits a fresh instance.
            UnitID = int.Parse(reader.ReadElementString(PropertyMembers.UnitID), CultureInfo.InvariantCulture);
            HeatSinkName = reader.ReadElementString(PropertyMembers.HeatSinkName);
            Description = reader.ReadElementString(PropertyMembers.Description);
            DescriptionShort = reader.ReadElementString(PropertyMembers.DescriptionShort);
            UserDefined = Boolean.Parse(reader.ReadElementString(PropertyMembers.UserDefined));
            HeatSinkTypeID = int.Parse(reader.ReadElementString(PropertyMembers.HeatSinkTypeID), CultureInfo.InvariantCulture);
            HeatSinkCableCalculationID = int.Parse(reader.ReadElementString(PropertyMembers.HeatSinkCableCalculationID), CultureInfo.InvariantCulture);
            IsNotchedSupport = Boolean.Parse(reader.ReadElementString(PropertyMembers.IsNotchedSupport));
            LastModified = GenericSerializer.FromStringToDateTime(reader.ReadElementString(PropertyMembers.LastModified));
            // A null result leaves the existing pipe properties in place; otherwise Assign
            // replaces them and the attach callback links each one back to this heat sink.
            var lsHeatSinkPipeProperties_HeatSinkID = GenericSerializer.DeserializeEntitySet<HeatSinkPipeProperty>(reader);
            if (lsHeatSinkPipeProperties_HeatSinkID != null)
                HeatSinkPipeProperties_HeatSinkID.Assign(lsHeatSinkPipeProperties_HeatSinkID);


            // Closes the heatsink element opened by ReadStartElement.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Writes the shared header, then one heatsink element with the columns in a fixed order
        /// followed by the pipe-property collection.
        /// </summary>
        public virtual void WriteXml(System.Xml.XmlWriter writer)
        {
            String strGuidID = Convert.ToString(HeatSinkID, CultureInfo.InvariantCulture);

            BaseXmlSerializable.WriteXml(writer, strGuidID, m_nObjectVersion);

            writer.WriteStartElement(mc_HeatSink);
            writer.WriteElementString(PropertyMembers.UnitID, UnitID.ToString(CultureInfo.InvariantCulture));
            // Writes the localized text returned by the getter, not necessarily the stored
            // resource key.
            writer.WriteElementString(PropertyMembers.HeatSinkName, HeatSinkName);
            writer.WriteElementString(PropertyMembers.Description, Description);
            writer.WriteElementString(PropertyMembers.DescriptionShort, DescriptionShort);
            // Boolean.ToString gives "True" or "False", which Boolean.Parse in ReadXml accepts.
            writer.WriteElementString(PropertyMembers.UserDefined, UserDefined.ToString());
            writer.WriteElementString(PropertyMembers.HeatSinkTypeID, HeatSinkTypeID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(PropertyMembers.HeatSinkCableCalculationID, HeatSinkCableCalculationID.ToString(CultureInfo.InvariantCulture));
            writer.WriteElementString(PropertyMembers.IsNotchedSupport, IsNotchedSupport.ToString());
            // Dates go through GenericSerializer so that ReadXml's FromStringToDateTime can read
            // them back.
            writer.WriteElementString(PropertyMembers.LastModified, GenericSerializer.FromDateTimeToString(LastModified));
            // serialize child collections
            GenericSerializer.Serialize(HeatSinkPipeProperties_HeatSinkID, writer);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Returning null is the expected IXmlSerializable answer when no schema is provided.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return (null);
        }
        #endregion

        /// <summary>
        /// True as soon as any segment heat sink on any connection of the project's active circuits
        /// uses a pipe property of this heat sink.
        /// </summary>
        public bool IsReferenced(Project project)
        {
            return project.ActiveCircuits(false)
                    .SelectMany(c => c.Connections_CircuitID
                        .SelectMany(cxn => cxn.Segments_ConnectionID
                            .SelectMany(s => s.SegmentHeatSinks_SegmentID)
                                .Where(shs => shs.HeatSinkPipeProperty.HeatSinkID == Key)))
                                    .Any();
        }

        /// <summary>
        /// Same check limited to one circuit's connections and segments.
        /// </summary>
        public bool IsReferenced(Circuit circuit)
        {
            return circuit.Connections_CircuitID
                            .SelectMany(cxn => cxn.Segments_ConnectionID
                            .SelectMany(s => s.SegmentHeatSinks_SegmentID)
                                .Where(shs => shs.HeatSinkPipeProperty.HeatSinkID == Key))
                                    .Any();
        }

        /// <summary>
        /// Database-wide check covering this heat sink and its sisters in equivalent units, since a
        /// use of any of them counts as a use of this one.
        /// </summary>
        public bool IsReferenced(CompuTraceDataContext context)
        {
            //Build an array of heat sinks that rely on this heat sink for calculations, but are of a different unit family
            Guid[] arrHeatSinkIDs_PipeUnitFamily = (new Guid[] { HeatSinkID })
                .Union(GetSisterHeatSinks(context).Select(hs => hs.HeatSinkID)).ToArray();

            // Contains over the local array becomes a SQL IN list, and Any stops at the first
            // match.
            return context.SegmentHeatSinks.Any(shs => arrHeatSinkIDs_PipeUnitFamily.Contains(shs.HeatSinkPipeProperty.HeatSinkID));
        }

        /// <summary>
        /// Name of the element that wraps the column values in the XML form.
        /// </summary>
        const string mc_HeatSink = "heatsink";

        /// <summary>
        /// Delegates to a shared helper that refreshes this heat sink's pipe-property set from the
        /// context's HeatSinkPipeProperties table.
        /// </summary>
        public void RefreshDetailEntitySets(CompuTraceDataContext context)
        {
            IUserDefinableDetailEntityTableExtensions.RefreshDetailEntitySet(context.HeatSinkPipeProperties, this, HeatSinkPipeProperties_HeatSinkID);
        }
    }
}
