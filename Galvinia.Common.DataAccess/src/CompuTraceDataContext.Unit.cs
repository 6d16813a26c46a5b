/*
 * Maps a row of the Unit table as a LINQ to SQL entity. Four bit columns each pick Metric or
 * Imperial for one preference category, and the unit systems, display strings and category flags
 * are derived from them. Column setters store a value only when it actually changes, raising
 * PropertyChanging before and PropertyChanged after; both events are muted when
 * PropertyChangeEventsEnabled is false. Six child collections are EntitySets built in the
 * constructor, with attach/detach callbacks that point each child's Unit reference back at this
 * row or clear it. Equality and hashing rest on UnitID alone.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using Galvinia.Common.Base;
using Galvinia.Common.Base.Units;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="Unit")]
	public partial class Unit : INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, IEquatable<Unit>
	{
		/// <summary>
		/// One shared instance with an empty property name is raised for every PropertyChanging
		/// event, so handlers cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Partial hooks; a call to one that has no implementation has no effect. Of these, only
		/// OnCreated is called, at the end of the constructor.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		private int _UnitID;
        /// <summary>
        /// Each flag picks Metric when true and Imperial when false for its category; the getters
        /// below turn them into UnitSystem values.
        /// </summary>
        private bool _PipeMetric;
        private bool _InsulationMetric;
        private bool _TemperatureMetric;
        private bool _GeneralMetric;
		/// <summary>
		/// Child collections, created once in the constructor with attach/detach callbacks; the
		/// association setters replace their contents via Assign, never the fields.
		/// </summary>
		private EntitySet<HeatSink> _HeatSinks_UnitID;
		private EntitySet<InsulationType> _InsulationTypes_UnitID;
		private EntitySet<PipeType> _PipeTypes_UnitID;
		private EntitySet<ProcessFluid> _ProcessFluids_UnitID;
		private EntitySet<Project> _Projects_UnitID;
        private EntitySet<UserSetting> _UserSettings_DefaultUnitID;

        #region Informational Properties
        /// <summary>
        /// Numbers the mapped columns in declaration order starting at 0, so UnitID is 0 and
        /// GeneralMetric is 4.
        /// </summary>
        public enum PropertyMembers : int
        {
            UnitID,
            PipeMetric,
            InsulationMetric,
            TemperatureMetric,
            GeneralMetric
        };

        /// <summary>
        /// Casts UnitID straight to e_Unit with no check that the value is defined in that enum.
        /// </summary>
        public Galvinia.Common.Base.e_Unit EnumValue { get { return (Galvinia.Common.Base.e_Unit)this.UnitID; } }

        /// <summary>
        /// Gets the pipe unit system
        /// </summary>
        public UnitSystem PipeUnitSystem
        {
            get { return this.PipeMetric ? UnitSystem.Metric : UnitSystem.Imperial; }
        }

        /// <summary>
        /// Gets the insulation unit system
        /// </summary>
        public UnitSystem InsulationUnitSystem
        {
            get { return this.InsulationMetric ? UnitSystem.Metric : UnitSystem.Imperial; }
        }

        /// <summary>
        /// Gets the temperature unit system
        /// </summary>
        public UnitSystem TemperatureUnitSystem
        {
            get { return this.TemperatureMetric ? UnitSystem.Metric : UnitSystem.Imperial; }
        }

        /// <summary>
        /// Gets the general unit system
        /// </summary>
        public UnitSystem GeneralUnitSystem
        {
            get { return this.GeneralMetric ? UnitSystem.Metric : UnitSystem.Imperial; }
        }

        /// <summary>
        /// Gets the invariant unit system - always unconditionally metric (SI).
        /// </summary>
        public UnitSystem InvariantUnitSystem
        {
            get { return UnitSystem.Metric; }
        }

        /// <summary>
        /// Gets the unit system for the given project preference category.
        /// </summary>
        public UnitSystem GetUnitSystem(ProjectPreferenceCategory eProjectPreferenceCategory)
        {
            // Each category returns its own flag's system, except Invariant, which is Metric
            // whatever the flags say; a value outside the five named cases throws
            // InvalidEnumArgumentException carrying its integer value.
            switch (eProjectPreferenceCategory)
            {
                case ProjectPreferenceCategory.General: return this.GeneralUnitSystem;
                case ProjectPreferenceCategory.Invariant: return this.InvariantUnitSystem;
                case ProjectPreferenceCategory.Insulation: return this.InsulationUnitSystem;
                case ProjectPreferenceCategory.Pipe: return this.PipeUnitSystem;
                case ProjectPreferenceCategory.Temperature: return this.TemperatureUnitSystem;
                default: throw new InvalidEnumArgumentException("eProjectPreferenceCategory", (Int32)eProjectPreferenceCategory, typeof(ProjectPreferenceCategory));
            }
        }

        /// <summary>
        /// Gets the unit system for the given enumeration value.
        /// </summary>
        /// <param name="ePropertyMember">The property's enumeration value.</param>
        public UnitSystem GetUnitSystem(Enum ePropertyMember)
        {
            // The property's UnitSpecification names which preference category it belongs to, so
            // the result follows that category's flag through the switch above.
            UnitSpecification UnitSpec = UnitSpecifications.GetUnit(ePropertyMember);
            return GetUnitSystem(UnitSpec.UnitProjectPreference);
        }

        /// <summary>
        /// Gets the list of equivalent units.
        /// </summary>
        /// <param name="eDistinguishingCategories">The categories by which to distinguish the units.</param>
        public e_Unit[] GetEquivalentUnits(e_ApplicableUnitCategories eDistinguishingCategories)
        {
            // Delegates to the shared extension with this row's unit enum, so the result depends
            // only on UnitID and the categories passed.
            return Galvinia.Common.Base.Units.e_UnitExtensions.GetEquivalentUnits(this.EnumValue, eDistinguishingCategories);
        }

        /// <summary>
        /// Gets a display for the dual (pipe and insulation) unit system, e.g. "Metric / Metric" or "Imperial / Imperial" or "Metric / Imperial"
        /// </summary>
        public String PipeAndInsulationUnitSystemDisplay
        {
            get
            {
                // Pipe comes first and insulation second; for example PipeMetric false and
                // InsulationMetric true give the localized Imperial text, then " / ", then the
                // localized Metric text.
                return String.Format(CultureInfo.CurrentCulture
                    , "{0} / {1}"
                    , this.PipeUnitSystem.GetLocalizedDescription()
                    , this.InsulationUnitSystem.GetLocalizedDescription()
                    );
            }
        }

        /// <summary>
        /// Gets a display for the temperature unit system, e.g. "°C" or "°F".
        /// </summary>
        public String TemperatureUnitSystemDisplay
        {
            get
            {
                // Only the letter is chosen here, not a localized description: TemperatureMetric
                // true yields "°C", false yields "°F".
                return String.Format(CultureInfo.CurrentCulture
                    , "°{0}"
                    , this.TemperatureMetric ? "C" : "F"
                    );
            }
        }

        /// <summary>
        /// Gets a display for the general unit system, e.g. "Metric" or "Imperial".
        /// </summary>
        public String GeneralUnitSystemDisplay
        {
            get
            {
                return String.Format(CultureInfo.CurrentCulture
                    , "{0}"
                    , this.GeneralUnitSystem.GetLocalizedDescription()
                    );
            }
        }

        /// <summary>
        /// Gets or sets the pipe and insulation units against the e_PipeAndInsulationUnits values
        /// </summary>
        public decimal PipeAndInsulationUnits
        {
            get
            {
                // Insulation is tested first, so InsulationMetric false gives 0 even when
                // PipeMetric is true; that pipe-metric, insulation-imperial pair has no code of
                // its own and reads back as Imperial. Pipe true with insulation true gives 2, and
                // pipe false with insulation true gives 1.
                return this.InsulationMetric ? (this.PipeMetric ? 2 : 1) : 0;  /* Imperial = 0, Mixed = 1, Metric = 2 */
            }
            set
            {
                // The cast truncates the decimal toward zero, so 1.9 selects case 1 (Mixed).
                // Values past the Int32 range throw OverflowException from the cast, and any other
                // integer outside 0 to 2 throws ArgumentOutOfRangeException before either flag
                // changes.
                switch ((Int32)value)  /* Imperial = 0, Mixed = 1, Metric = 2 */
                {
                    // PipeMetric is written before InsulationMetric, and each setter raises its
                    // own change events only if its flag actually differs.
                    case 0: /* Imperial */ this.PipeMetric = false; this.InsulationMetric = false; break;
                    case 1: /* Mixed */ this.PipeMetric = false; this.InsulationMetric = true; break;
                    case 2: /* Metric */ this.PipeMetric = true; this.InsulationMetric = true; break;
                    default: throw new ArgumentOutOfRangeException("value");
                }
            }
        }

        /// <summary>
        /// Gets the value for the current insulation unit system.
        /// </summary>
        public e_MillimetersOrInchesUnit InsulationUnitEnum
        {
            get
            {
                // Follows InsulationMetric only; PipeMetric has no effect on this value.
                return this.InsulationMetric ? e_MillimetersOrInchesUnit.Millimeters : e_MillimetersOrInchesUnit.Inches;
            }
        }

        /// <summary>
        /// Gets the relevant unit 's supported unit categories.
        /// </summary>
        public e_ApplicableUnitCategories UnitCategories
        {
            get
            {
                // Flags are derived from the enum form of UnitID on every read, not stored in a
                // column.
                return e_UnitExtensions.GetMetricCategoryFlags(this.EnumValue);
            }
        }

        /// <summary>
        /// Gets the applicable categories for this unit.
        /// </summary>
        /// <param name="eApplicableCategories">The categories to test. The set bits are returned.</param>
        public e_ApplicableUnitCategories GetApplicableUnitCategories(e_ApplicableUnitCategories eApplicableCategories)
        {
            // Bitwise AND: only bits set both in the argument and in this unit's categories
            // survive, so passing no bits returns no bits.
            return eApplicableCategories & this.UnitCategories;
        }
        #endregion Informational Properties

        #region Property Changing/Changed
        /// <summary>
        /// Set to true by the constructor; when false, SendPropertyChanging and SendPropertyChanged
        /// return without raising anything.
        /// </summary>
        public bool PropertyChangeEventsEnabled
        {
            get; set;
        }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void SendPropertyChanging()
        {
            // Raises only when a handler is subscribed and events are enabled.
            if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
                this.PropertyChanging(this, emptyChangingEventArgs);
        }
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion Property Changing/Changed

        #region Matching
        /// <summary>
        /// Determines whether {@code this} object is a match to the given parameter, i.e. is equal.  Note that a null parameter cannot match.
        /// </summary>
        /// <param name="other">Potentially null object to test for equality.</param>
        public Boolean Equals(Unit other)
        {
            // A null argument is never equal, and the same reference is equal without reading the
            // key; otherwise two rows match exactly when their UnitIDs match, whatever their flag
            // columns hold.
            return !Object.ReferenceEquals(null, other)
                && (Object.ReferenceEquals(this, other) || this.UnitID == other.UnitID
                    );
        }

        public override bool Equals(Object obj)
        {
            // The as-cast turns a non-Unit object into null, which the typed overload treats as
            // not equal.
            return this.Equals(obj as Unit);
        }

        public override int GetHashCode()
        {
            // Hashes UnitID only, consistent with Equals; changing UnitID changes the hash.
            return this.UnitID.GetHashCode();
        }
        #endregion Matching

		#region Primary Key
        /// <summary>
        /// Primary key that the database does not generate, so the stored value is the one set on
        /// the object; UpdateCheck.Never keeps it out of optimistic concurrency checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int UnitID
        {
            get
            {
                return this._UnitID;
            }
            set
            {
                // Setting the same value is a no-op with no events, as in every column setter
                // below; SendPropertyChanged still checks the enabled flag itself.
                if ((this._UnitID != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._UnitID = value;
                    this.SendPropertyChanged("UnitID");
                }
            }
        }
		#endregion Primary Key

        #region Other Columns
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipeMetric", DbType="Bit NOT NULL", CanBeNull=false)]
        public bool PipeMetric
        {
            get
            {
                return this._PipeMetric;
            }
            set
            {
                if ((this._PipeMetric != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._PipeMetric = value;
                    this.SendPropertyChanged("PipeMetric");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsulationMetric", DbType="Bit NOT NULL", CanBeNull=false)]
        public bool InsulationMetric
        {
            get
            {
                return this._InsulationMetric;
            }
            set
            {
                if ((this._InsulationMetric != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._InsulationMetric = value;
                    this.SendPropertyChanged("InsulationMetric");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemperatureMetric", DbType="Bit NOT NULL", CanBeNull=false)]
        public bool TemperatureMetric
        {
            get
            {
                return this._TemperatureMetric;
            }
            set
            {
                if ((this._TemperatureMetric != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._TemperatureMetric = value;
                    this.SendPropertyChanged("TemperatureMetric");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GeneralMetric", DbType="Bit NOT NULL", CanBeNull=false)]
        public bool GeneralMetric
        {
            get
            {
                return this._GeneralMetric;
            }
            set
            {
                if ((this._GeneralMetric != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                        this.SendPropertyChanging();
                    this._GeneralMetric = value;
                    this.SendPropertyChanged("GeneralMetric");
                }
            }
        }
        #endregion Other Columns

        #region Child Associations
        /// <summary>
        /// Setting the collection calls Assign on the existing EntitySet instead of replacing the
        /// field, so the attach/detach callbacks wired in the constructor stay in place.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_HeatSink", Storage="_HeatSinks_UnitID", ThisKey="UnitID", OtherKey="UnitID")]
		public EntitySet<HeatSink> HeatSinks_UnitID
		{
			get
			{
				return this._HeatSinks_UnitID;
			}
			set
			{
				this._HeatSinks_UnitID.Assign(value);
			}
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_InsulationType", Storage="_InsulationTypes_UnitID", ThisKey="UnitID", OtherKey="UnitID")]
		public EntitySet<InsulationType> InsulationTypes_UnitID
		{
			get
			{
				return this._InsulationTypes_UnitID;
			}
			set
			{
				this._InsulationTypes_UnitID.Assign(value);
			}
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_PipeType", Storage="_PipeTypes_UnitID", ThisKey="UnitID", OtherKey="UnitID")]
		public EntitySet<PipeType> PipeTypes_UnitID
		{
			get
			{
				return this._PipeTypes_UnitID;
			}
			set
			{
				this._PipeTypes_UnitID.Assign(value);
			}
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_ProcessFluid", Storage="_ProcessFluids_UnitID", ThisKey="UnitID", OtherKey="UnitID")]
		public EntitySet<ProcessFluid> ProcessFluids_UnitID
		{
			get
			{
				return this._ProcessFluids_UnitID;
			}
			set
			{
				this._ProcessFluids_UnitID.Assign(value);
			}
		}
        
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_Project", Storage="_Projects_UnitID", ThisKey="UnitID", OtherKey="UnitID")]
		public EntitySet<Project> Projects_UnitID
		{
			get
			{
				return this._Projects_UnitID;
			}
			set
			{
				this._Projects_UnitID.Assign(value);
			}
		}
        
		/// <summary>
		/// Unlike the other children, the join key on UserSetting is DefaultUnitID, not UnitID.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_UserSetting", Storage="_UserSettings_DefaultUnitID", ThisKey="UnitID", OtherKey="DefaultUnitID")]
		public EntitySet<UserSetting> UserSettings_DefaultUnitID
		{
			get
			{
				return this._UserSettings_DefaultUnitID;
			}
			set
			{
				this._UserSettings_DefaultUnitID.Assign(value);
			}
		}
		#endregion Child Associations

        #region Child Attach/Detach
		/// <summary>
		/// Called by the EntitySet when a heat sink is added: it raises PropertyChanging on this
		/// row, then points the child's Unit back here; the detach twin clears it to null on
		/// removal.
		/// </summary>
		private void attach_HeatSinks_UnitID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_HeatSinks_UnitID(HeatSink entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_InsulationTypes_UnitID(InsulationType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_InsulationTypes_UnitID(InsulationType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_PipeTypes_UnitID(PipeType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_PipeTypes_UnitID(PipeType entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_ProcessFluids_UnitID(ProcessFluid entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_ProcessFluids_UnitID(ProcessFluid entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		private void attach_Projects_UnitID(Project entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		private void detach_Projects_UnitID(Project entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
		
		/// <summary>
		/// When the UserSetting.Unit setter adds that row to this set, this callback sets
		/// entity.Unit to the value it already holds, so that setter finds nothing changed and does
		/// not recurse.
		/// </summary>
		private void attach_UserSettings_DefaultUnitID(UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Unit = this;
		}
		
		/// <summary>
		/// Likewise, UserSetting.Unit clears its reference before removing itself, so setting
		/// entity.Unit to null here finds nothing to change.
		/// </summary>
		private void detach_UserSettings_DefaultUnitID(UserSetting entity)
		{
			this.SendPropertyChanging();
			entity.Unit = null;
		}
        #endregion Child Attach/Detach

        #region Constructors
        public Unit()
		{
            // Events are enabled before anything else, and OnCreated runs last, after all six
            // collections exist.
            this.PropertyChangeEventsEnabled = true;
			this._HeatSinks_UnitID = new EntitySet<HeatSink>(new Action<HeatSink>(this.attach_HeatSinks_UnitID), new Action<HeatSink>(this.detach_HeatSinks_UnitID));
			this._InsulationTypes_UnitID = new EntitySet<InsulationType>(new Action<InsulationType>(this.attach_InsulationTypes_UnitID), new Action<InsulationType>(this.detach_InsulationTypes_UnitID));
			this._PipeTypes_UnitID = new EntitySet<PipeType>(new Action<PipeType>(this.attach_PipeTypes_UnitID), new Action<PipeType>(this.detach_PipeTypes_UnitID));
			this._ProcessFluids_UnitID = new EntitySet<ProcessFluid>(new Action<ProcessFluid>(this.attach_ProcessFluids_UnitID), new Action<ProcessFluid>(this.detach_ProcessFluids_UnitID));
			this._Projects_UnitID = new EntitySet<Project>(new Action<Project>(this.attach_Projects_UnitID), new Action<Project>(this.detach_Projects_UnitID));
            this._UserSettings_DefaultUnitID = new EntitySet<UserSetting>(new Action<UserSetting>(this.attach_UserSettings_DefaultUnitID), new Action<UserSetting>(this.detach_UserSettings_DefaultUnitID));
			OnCreated();
		}
		#endregion Constructors

		public override string ToString()
		{
			// Formatted with the invariant culture, showing the key and the derived category
			// flags.
			return FormattableString.Invariant($"Unit: ID = {this.UnitID}, {this.UnitCategories}");
		}
	}
}
