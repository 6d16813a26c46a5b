/*
 * Maps one row of the Circuit table to an object that LINQ to SQL can load, track and save, and
 * keeps it linked both ways to its related rows. Each scalar setter skips equal values; otherwise
 * it raises PropertyChanging, stores the value and raises PropertyChanged, always through
 * SendPropertyChanging and SendPropertyChanged, which PropertyChangeEventsEnabled can silence.
 * Foreign-key IDs and their association properties share one backing field: the association
 * setters write the ID field directly, and the ID setters refuse a change once the matching
 * reference holds a value. Child sets keep each child's Circuit in step through attach and detach
 * handlers, while CircuitOwner and DesignCircuit are one-to-one links joined on CircuitID. The
 * hand-written region at the end maps key, owner, name, segment and conflict members onto these
 * mapped members.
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
    /// Row of the Circuit table.
    /// </summary>
    [Table(Name = "Circuit")]
    public partial class Circuit : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, IOwnedEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Every PropertyChanging raise in this class passes this same object, including the raises
        /// from the attach and detach handlers, so a subscriber learns only that the circuit is
        /// about to change, never which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Column backing fields. The association setters further down write the foreign-key fields
        /// among these directly, so such a field can change without the events of its own ID
        /// property being raised.
        /// </summary>
        private System.Guid _CircuitID;
        private System.Guid _ProjectID;
        private string _CircuitName;
        private string _CustomerCircuitNumber;
        private int _CircuitOrder;
        private int _AnalysisTypeID;
        private int _CircuitConfigurationID;
        private double _Voltage;
        private int _CircuitBreakerSize;
        private int _CircuitBreakerTypeID;
        private bool _AllowSpiraling;
        private bool _AllHeaterSetsOnSingleBreaker;
        private int _TemperatureControlTypeID;
        /// <summary>
        /// Nullable fields map to nullable columns. A null here is written as a database null, not
        /// as zero or Guid.Empty.
        /// </summary>
        private System.Nullable<int> _AmbientSensingSetpoint;
        private System.Nullable<int> _ControlLimitedSetpoint;
        private int _MaintenanceTemp;
        private System.Nullable<int> _ElectricalStandardsClassID;
        private System.Nullable<int> _ElectricalStandardsDivisionOrZoneID;
        private System.Nullable<int> _ElectricalStandardsGroupID;
        private System.Nullable<int> _TClassID;
        private System.Nullable<int> _AutoignitionTemp;
        private System.Nullable<int> _HeatUpInitialTemp;
        private System.Nullable<int> _HeatUpFinalTemp;
        private System.Nullable<int> _CoolDownInitialTemp;
        private System.Nullable<int> _CoolDownFinalTemp;
        private System.Nullable<System.Guid> _ProcessFluidID;
        private bool _IsProjectDefault;
        private int _ExtraWireFieldFactor;
        private string _ExternalReferenceNumber;
        private System.DateTime _LastModified;
        private System.Nullable<System.Guid> _ParentCircuitID;
        private System.Nullable<int> _OperatingTemp;
        private System.Nullable<decimal> _DesiredTimeToTemp;
        private bool _IsTemplate;

        /// <summary>
        /// One-to-many child sets, each joined on CircuitID. The constructor gives each set a
        /// handler pair, so a child's Circuit reference follows its membership in the set.
        /// </summary>
        private EntitySet<CircuitEquipmentCoordinate> _CircuitEquipmentCoordinates_CircuitID;
        private EntitySet<CircuitReference> _CircuitReferences_CircuitID;
        private EntitySet<CircuitReferenceDrawing> _CircuitReferenceDrawings_CircuitID;
        private EntitySet<Connection> _Connections_CircuitID;

        /// <summary>
        /// Single related rows. Once a reference here has a value loaded or assigned, even null,
        /// the matching ID setter throws on any change, so these fields decide whether an ID can
        /// still be set directly.
        /// </summary>
        private EntityRef<CircuitBreakerType> _CircuitBreakerType;
        private EntityRef<CircuitConfiguration> _CircuitConfiguration;
        private EntityRef<CircuitOwner> _CircuitOwner;
        private EntityRef<ElectricalStandardsGroup> _ElectricalStandardsGroup;
        private EntityRef<ElectricalStandardsClass> _ElectricalStandardsClass;
        private EntityRef<ElectricalStandardsDivisionOrZone> _ElectricalStandardsDivisionOrZone;
        private EntityRef<ProcessFluid> _ProcessFluid;
        private EntityRef<TClass> _TClass;
        private EntityRef<TemperatureControlType> _TemperatureControlType;
        private EntityRef<Project> _Project;
        private EntityRef<DesignCircuit> _DesignCircuit;

        /// <summary>
        /// Gates both events for every setter and handler in this class. With it false the fields
        /// still change and only the notifications are dropped. The constructor sets it true, so a
        /// new circuit starts with events on.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is written. With no subscriber, or with events disabled, the
        /// call does nothing.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object is built for each raise so that the name reaches the handler.
        /// Association setters pass the association's name here, never the name of the ID they also
        /// change.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public Circuit()
        {
            this.PropertyChangeEventsEnabled = true;
            // Each handler pair runs whenever a child enters or leaves its set, whether through
            // Add, Remove or Assign, so every route into a set sets or clears that child's
            // Circuit.
            this._CircuitEquipmentCoordinates_CircuitID = new EntitySet<CircuitEquipmentCoordinate>(new Action<CircuitEquipmentCoordinate>(this.attach_CircuitEquipmentCoordinates_CircuitID), new Action<CircuitEquipmentCoordinate>(this.detach_CircuitEquipmentCoordinates_CircuitID));
            this._CircuitReferences_CircuitID = new EntitySet<CircuitReference>(new Action<CircuitReference>(this.attach_CircuitReferences_CircuitID), new Action<CircuitReference>(this.detach_CircuitReferences_CircuitID));
            this._CircuitReferenceDrawings_CircuitID = new EntitySet<CircuitReferenceDrawing>(new Action<CircuitReferenceDrawing>(this.attach_CircuitReferenceDrawings_CircuitID), new Action<CircuitReferenceDrawing>(this.detach_CircuitReferenceDrawings_CircuitID));
            this._Connections_CircuitID = new EntitySet<Connection>(new Action<Connection>(this.attach_Connections_CircuitID), new Action<Connection>(this.detach_Connections_CircuitID));
            // Each reference starts with nothing loaded or assigned. Until an association property
            // is set or loaded, the ID setters may still change their keys freely.
            this._CircuitBreakerType = default(EntityRef<CircuitBreakerType>);
            this._CircuitConfiguration = default(EntityRef<CircuitConfiguration>);
            this._CircuitOwner = default(EntityRef<CircuitOwner>);
            this._ElectricalStandardsGroup = default(EntityRef<ElectricalStandardsGroup>);
            this._ElectricalStandardsClass = default(EntityRef<ElectricalStandardsClass>);
            this._ElectricalStandardsDivisionOrZone = default(EntityRef<ElectricalStandardsDivisionOrZone>);
            this._ProcessFluid = default(EntityRef<ProcessFluid>);
            this._TClass = default(EntityRef<TClass>);
            this._TemperatureControlType = default(EntityRef<TemperatureControlType>);
            this._Project = default(EntityRef<Project>);
            this._DesignCircuit = default(EntityRef<DesignCircuit>);
        }

        /// <summary>
        /// Names the mapped columns plus the nine foreign-key associations. CircuitOwner,
        /// DesignCircuit and the four child sets have no member here.
        /// </summary>
        public enum PropertyMembers
        {
            CircuitID, ProjectID, CircuitName, CustomerCircuitNumber, CircuitOrder, AnalysisTypeID,
            CircuitConfigurationID, Voltage, CircuitBreakerSize, CircuitBreakerTypeID, AllowSpiraling,
            AllHeaterSetsOnSingleBreaker, TemperatureControlTypeID, AmbientSensingSetpoint,
            ControlLimitedSetpoint, MaintenanceTemp, ElectricalStandardsClassID,
            ElectricalStandardsDivisionOrZoneID, ElectricalStandardsGroupID, TClassID, AutoignitionTemp,
            HeatUpInitialTemp, HeatUpFinalTemp, CoolDownInitialTemp, CoolDownFinalTemp, ProcessFluidID,
            IsProjectDefault, ExtraWireFieldFactor, ExternalReferenceNumber, LastModified, ParentCircuitID,
            OperatingTemp, DesiredTimeToTemp, IsTemplate, CircuitBreakerType, CircuitConfiguration,
            ElectricalStandardsGroup, ElectricalStandardsClass, ElectricalStandardsDivisionOrZone, ProcessFluid,
            TClass, TemperatureControlType, Project
        };

        /// <summary>
        /// The key is not generated by the database, so a new circuit is inserted with whatever
        /// Guid the caller set, Guid.Empty if none was set. Nothing in this class copies a changed
        /// key into the child rows.
        /// </summary>
        [Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid CircuitID
        {
            get { return this._CircuitID; }
            set { if (this._CircuitID != value) { this.SendPropertyChanging(); this._CircuitID = value; this.SendPropertyChanged("CircuitID"); } }
        }

        /// <summary>
        /// NOT NULL key of the owning project. The Project association setter writes this field
        /// too, and stores Guid.Empty when the project is cleared.
        /// </summary>
        [Column(Storage = "_ProjectID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid ProjectID
        {
            get { return this._ProjectID; }
            set
            {
                if (this._ProjectID != value)
                {
                    // Once Project has been loaded or assigned, even to null, the key can only
                    // change through the Project property, which keeps reference and ID in
                    // agreement. Example: after Project = p, setting ProjectID to another Guid
                    // throws, while Project = q stores q.ProjectID without any exception.
                    if (this._Project.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProjectID = value;
                    this.SendPropertyChanged("ProjectID");
                }
            }
        }

        /// <summary>
        /// The column is NVarChar(50) NOT NULL. Neither null nor a name over 50 characters is
        /// rejected by this setter, so such a value is stored in memory and only fails when written
        /// to the database.
        /// </summary>
        [Column(Storage = "_CircuitName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string CircuitName
        {
            get { return this._CircuitName; }
            set { if (this._CircuitName != value) { this.SendPropertyChanging(); this._CircuitName = value; this.SendPropertyChanged("CircuitName"); } }
        }

        /// <summary>
        /// Nullable column of the same width as CircuitName, so null is a valid value here and
        /// clears the number.
        /// </summary>
        [Column(Storage = "_CustomerCircuitNumber", DbType = "NVarChar(50)")]
        public string CustomerCircuitNumber
        {
            get { return this._CustomerCircuitNumber; }
            set { if (this._CustomerCircuitNumber != value) { this.SendPropertyChanging(); this._CustomerCircuitNumber = value; this.SendPropertyChanged("CustomerCircuitNumber"); } }
        }

        [Column(Storage = "_CircuitOrder", DbType = "Int NOT NULL")]
        public int CircuitOrder
        {
            get { return this._CircuitOrder; }
            set { if (this._CircuitOrder != value) { this.SendPropertyChanging(); this._CircuitOrder = value; this.SendPropertyChanged("CircuitOrder"); } }
        }

        [Column(Storage = "_AnalysisTypeID", DbType = "Int NOT NULL")]
        public int AnalysisTypeID
        {
            get { return this._AnalysisTypeID; }
            set { if (this._AnalysisTypeID != value) { this.SendPropertyChanging(); this._AnalysisTypeID = value; this.SendPropertyChanged("AnalysisTypeID"); } }
        }

        [Column(Storage = "_CircuitConfigurationID", DbType = "Int NOT NULL")]
        public int CircuitConfigurationID
        {
            get { return this._CircuitConfigurationID; }
            set
            {
                if (this._CircuitConfigurationID != value)
                {
                    // Same rule as ProjectID: while CircuitConfiguration is loaded or assigned,
                    // the configuration is changed through that property, which also writes this
                    // field.
                    if (this._CircuitConfiguration.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircuitConfigurationID = value;
                    this.SendPropertyChanged("CircuitConfigurationID");
                }
            }
        }

        /// <summary>
        /// Voltage is a double, so NaN never equals itself: assigning NaN raises both events every
        /// time, even when the field already holds NaN.
        /// </summary>
        [Column(Storage = "_Voltage", DbType = "Float NOT NULL")]
        public double Voltage
        {
            get { return this._Voltage; }
            set { if (this._Voltage != value) { this.SendPropertyChanging(); this._Voltage = value; this.SendPropertyChanged("Voltage"); } }
        }

        [Column(Storage = "_CircuitBreakerSize", DbType = "Int NOT NULL")]
        public int CircuitBreakerSize
        {
            get { return this._CircuitBreakerSize; }
            set { if (this._CircuitBreakerSize != value) { this.SendPropertyChanging(); this._CircuitBreakerSize = value; this.SendPropertyChanged("CircuitBreakerSize"); } }
        }

        [Column(Storage = "_CircuitBreakerTypeID", DbType = "Int NOT NULL")]
        public int CircuitBreakerTypeID
        {
            get { return this._CircuitBreakerTypeID; }
            set
            {
                if (this._CircuitBreakerTypeID != value)
                {
                    // The guard applies to every change, including a change to 0. After
                    // CircuitBreakerType has been assigned null the reference counts as assigned,
                    // so setting this ID then throws as well.
                    if (this._CircuitBreakerType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircuitBreakerTypeID = value;
                    this.SendPropertyChanged("CircuitBreakerTypeID");
                }
            }
        }

        [Column(Storage = "_AllowSpiraling", DbType = "Bit NOT NULL")]
        public bool AllowSpiraling
        {
            get { return this._AllowSpiraling; }
            set { if (this._AllowSpiraling != value) { this.SendPropertyChanging(); this._AllowSpiraling = value; this.SendPropertyChanged("AllowSpiraling"); } }
        }

        [Column(Storage = "_AllHeaterSetsOnSingleBreaker", DbType = "Bit NOT NULL")]
        public bool AllHeaterSetsOnSingleBreaker
        {
            get { return this._AllHeaterSetsOnSingleBreaker; }
            set { if (this._AllHeaterSetsOnSingleBreaker != value) { this.SendPropertyChanging(); this._AllHeaterSetsOnSingleBreaker = value; this.SendPropertyChanged("AllHeaterSetsOnSingleBreaker"); } }
        }

        [Column(Storage = "_TemperatureControlTypeID", DbType = "Int NOT NULL")]
        public int TemperatureControlTypeID
        {
            get { return this._TemperatureControlTypeID; }
            set
            {
                if (this._TemperatureControlTypeID != value)
                {
                    // Guarded the same way; with TemperatureControlType loaded or assigned, change
                    // the control type through that property instead.
                    if (this._TemperatureControlType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TemperatureControlTypeID = value;
                    this.SendPropertyChanged("TemperatureControlTypeID");
                }
            }
        }

        [Column(Storage = "_AmbientSensingSetpoint", DbType = "Int")]
        public System.Nullable<int> AmbientSensingSetpoint
        {
            get { return this._AmbientSensingSetpoint; }
            // Lifted comparison: null to null is no change, while null to 0 or 0 to null is a
            // change and raises both events.
            set { if (this._AmbientSensingSetpoint != value) { this.SendPropertyChanging(); this._AmbientSensingSetpoint = value; this.SendPropertyChanged("AmbientSensingSetpoint"); } }
        }

        [Column(Storage = "_ControlLimitedSetpoint", DbType = "Int")]
        public System.Nullable<int> ControlLimitedSetpoint
        {
            get { return this._ControlLimitedSetpoint; }
            set { if (this._ControlLimitedSetpoint != value) { this.SendPropertyChanging(); this._ControlLimitedSetpoint = value; this.SendPropertyChanged("ControlLimitedSetpoint"); } }
        }

        [Column(Storage = "_MaintenanceTemp", DbType = "Int NOT NULL")]
        public int MaintenanceTemp
        {
            get { return this._MaintenanceTemp; }
            set { if (this._MaintenanceTemp != value) { this.SendPropertyChanging(); this._MaintenanceTemp = value; this.SendPropertyChanged("MaintenanceTemp"); } }
        }

        [Column(Storage = "_ElectricalStandardsClassID", DbType = "Int")]
        public System.Nullable<int> ElectricalStandardsClassID
        {
            get { return this._ElectricalStandardsClassID; }
            set
            {
                if (this._ElectricalStandardsClassID != value)
                {
                    // Setting null is guarded too. To clear the class once its reference is
                    // loaded, assign ElectricalStandardsClass = null, which also sets this ID to
                    // null.
                    if (this._ElectricalStandardsClass.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ElectricalStandardsClassID = value;
                    this.SendPropertyChanged("ElectricalStandardsClassID");
                }
            }
        }

        [Column(Storage = "_ElectricalStandardsDivisionOrZoneID", DbType = "Int")]
        public System.Nullable<int> ElectricalStandardsDivisionOrZoneID
        {
            get { return this._ElectricalStandardsDivisionOrZoneID; }
            set
            {
                if (this._ElectricalStandardsDivisionOrZoneID != value)
                {
                    // Same guard against ElectricalStandardsDivisionOrZone; clearing goes through
                    // that association, which stores null here.
                    if (this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ElectricalStandardsDivisionOrZoneID = value;
                    this.SendPropertyChanged("ElectricalStandardsDivisionOrZoneID");
                }
            }
        }

        [Column(Storage = "_ElectricalStandardsGroupID", DbType = "Int")]
        public System.Nullable<int> ElectricalStandardsGroupID
        {
            get { return this._ElectricalStandardsGroupID; }
            set
            {
                if (this._ElectricalStandardsGroupID != value)
                {
                    // Same guard against ElectricalStandardsGroup; a change made through that
                    // association writes this field without calling this setter.
                    if (this._ElectricalStandardsGroup.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ElectricalStandardsGroupID = value;
                    this.SendPropertyChanged("ElectricalStandardsGroupID");
                }
            }
        }

        [Column(Storage = "_TClassID", DbType = "Int")]
        public System.Nullable<int> TClassID
        {
            get { return this._TClassID; }
            set
            {
                if (this._TClassID != value)
                {
                    // Same guard against TClass; the TClass association setter copies the key into
                    // this field or nulls it.
                    if (this._TClass.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TClassID = value;
                    this.SendPropertyChanged("TClassID");
                }
            }
        }

        [Column(Storage = "_AutoignitionTemp", DbType = "Int")]
        public System.Nullable<int> AutoignitionTemp
        {
            get { return this._AutoignitionTemp; }
            set { if (this._AutoignitionTemp != value) { this.SendPropertyChanging(); this._AutoignitionTemp = value; this.SendPropertyChanged("AutoignitionTemp"); } }
        }

        [Column(Storage = "_HeatUpInitialTemp", DbType = "Int")]
        public System.Nullable<int> HeatUpInitialTemp
        {
            get { return this._HeatUpInitialTemp; }
            set { if (this._HeatUpInitialTemp != value) { this.SendPropertyChanging(); this._HeatUpInitialTemp = value; this.SendPropertyChanged("HeatUpInitialTemp"); } }
        }

        [Column(Storage = "_HeatUpFinalTemp", DbType = "Int")]
        public System.Nullable<int> HeatUpFinalTemp
        {
            get { return this._HeatUpFinalTemp; }
            set { if (this._HeatUpFinalTemp != value) { this.SendPropertyChanging(); this._HeatUpFinalTemp = value; this.SendPropertyChanged("HeatUpFinalTemp"); } }
        }

        [Column(Storage = "_CoolDownInitialTemp", DbType = "Int")]
        public System.Nullable<int> CoolDownInitialTemp
        {
            get { return this._CoolDownInitialTemp; }
            set { if (this._CoolDownInitialTemp != value) { this.SendPropertyChanging(); this._CoolDownInitialTemp = value; this.SendPropertyChanged("CoolDownInitialTemp"); } }
        }

        [Column(Storage = "_CoolDownFinalTemp", DbType = "Int")]
        public System.Nullable<int> CoolDownFinalTemp
        {
            get { return this._CoolDownFinalTemp; }
            set { if (this._CoolDownFinalTemp != value) { this.SendPropertyChanging(); this._CoolDownFinalTemp = value; this.SendPropertyChanged("CoolDownFinalTemp"); } }
        }

        [Column(Storage = "_ProcessFluidID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ProcessFluidID
        {
            get { return this._ProcessFluidID; }
            set
            {
                if (this._ProcessFluidID != value)
                {
                    // Same guard against ProcessFluid. Clearing through ProcessFluid = null stores
                    // null here, whereas clearing Project stores Guid.Empty, because that column
                    // cannot be null.
                    if (this._ProcessFluid.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProcessFluidID = value;
                    this.SendPropertyChanged("ProcessFluidID");
                }
            }
        }

        [Column(Storage = "_IsProjectDefault", DbType = "Bit NOT NULL")]
        public bool IsProjectDefault
        {
            get { return this._IsProjectDefault; }
            // Stored as given; nothing in this class clears the flag on other circuits of the same
            // project when it is set.
            set { if (this._IsProjectDefault != value) { this.SendPropertyChanging(); this._IsProjectDefault = value; this.SendPropertyChanged("IsProjectDefault"); } }
        }

        [Column(Storage = "_ExtraWireFieldFactor", DbType = "Int NOT NULL")]
        public int ExtraWireFieldFactor
        {
            get { return this._ExtraWireFieldFactor; }
            set { if (this._ExtraWireFieldFactor != value) { this.SendPropertyChanging(); this._ExtraWireFieldFactor = value; this.SendPropertyChanged("ExtraWireFieldFactor"); } }
        }

        [Column(Storage = "_ExternalReferenceNumber", DbType = "NVarChar(50)")]
        public string ExternalReferenceNumber
        {
            get { return this._ExternalReferenceNumber; }
            set { if (this._ExternalReferenceNumber != value) { this.SendPropertyChanging(); this._ExternalReferenceNumber = value; this.SendPropertyChanged("ExternalReferenceNumber"); } }
        }

        /// <summary>
        /// Stored as given; no setter in this class stamps it when other fields change, so a caller
        /// that wants it current must set it.
        /// </summary>
        [Column(Storage = "_LastModified", DbType = "DateTime NOT NULL")]
        public System.DateTime LastModified
        {
            get { return this._LastModified; }
            set { if (this._LastModified != value) { this.SendPropertyChanging(); this._LastModified = value; this.SendPropertyChanged("LastModified"); } }
        }

        /// <summary>
        /// No EntityRef backs this column, so it has no guard, and nothing here checks that the
        /// Guid matches an existing row.
        /// </summary>
        [Column(Storage = "_ParentCircuitID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ParentCircuitID
        {
            get { return this._ParentCircuitID; }
            set { if (this._ParentCircuitID != value) { this.SendPropertyChanging(); this._ParentCircuitID = value; this.SendPropertyChanged("ParentCircuitID"); } }
        }

        [Column(Storage = "_OperatingTemp", DbType = "Int")]
        public System.Nullable<int> OperatingTemp
        {
            get { return this._OperatingTemp; }
            set { if (this._OperatingTemp != value) { this.SendPropertyChanging(); this._OperatingTemp = value; this.SendPropertyChanged("OperatingTemp"); } }
        }

        /// <summary>
        /// The column keeps no digits after the decimal point, so a fractional value held here does
        /// not survive a save and reload unchanged.
        /// </summary>
        [Column(Storage = "_DesiredTimeToTemp", DbType = "Decimal(18,0)")]
        public System.Nullable<decimal> DesiredTimeToTemp
        {
            get { return this._DesiredTimeToTemp; }
            set { if (this._DesiredTimeToTemp != value) { this.SendPropertyChanging(); this._DesiredTimeToTemp = value; this.SendPropertyChanged("DesiredTimeToTemp"); } }
        }

        [Column(Storage = "_IsTemplate", DbType = "Bit NOT NULL")]
        public bool IsTemplate
        {
            get { return this._IsTemplate; }
            set { if (this._IsTemplate != value) { this.SendPropertyChanging(); this._IsTemplate = value; this.SendPropertyChanged("IsTemplate"); } }
        }

        [Association(Name = "Circuit_CircuitEquipmentCoordinate", Storage = "_CircuitEquipmentCoordinates_CircuitID", ThisKey = "CircuitID", OtherKey = "CircuitID")]
        public EntitySet<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates_CircuitID
        {
            get { return this._CircuitEquipmentCoordinates_CircuitID; }
            // Assign replaces the contents of the existing set in place, so the detach and attach
            // handlers run for removed and added children and the field keeps the same EntitySet
            // instance.
            set { this._CircuitEquipmentCoordinates_CircuitID.Assign(value); }
        }

        /// <summary>
        /// Changing is raised on the circuit first, then the child is pointed here so both ends of
        /// the link agree.
        /// </summary>
        private void attach_CircuitEquipmentCoordinates_CircuitID(CircuitEquipmentCoordinate entity) { this.SendPropertyChanging(); entity.Circuit = this; }

        /// <summary>
        /// Only the in-memory link is cleared; the child object itself is left as it is apart from
        /// its Circuit reference.
        /// </summary>
        private void detach_CircuitEquipmentCoordinates_CircuitID(CircuitEquipmentCoordinate entity) { this.SendPropertyChanging(); entity.Circuit = null; }

        [Association(Name = "Circuit_CircuitReference", Storage = "_CircuitReferences_CircuitID", ThisKey = "CircuitID", OtherKey = "CircuitID")]
        public EntitySet<CircuitReference> CircuitReferences_CircuitID
        {
            get { return this._CircuitReferences_CircuitID; }
            set { this._CircuitReferences_CircuitID.Assign(value); }
        }

        private void attach_CircuitReferences_CircuitID(CircuitReference entity) { this.SendPropertyChanging(); entity.Circuit = this; }

        private void detach_CircuitReferences_CircuitID(CircuitReference entity) { this.SendPropertyChanging(); entity.Circuit = null; }

        [Association(Name = "Circuit_CircuitReferenceDrawing", Storage = "_CircuitReferenceDrawings_CircuitID", ThisKey = "CircuitID", OtherKey = "CircuitID")]
        public EntitySet<CircuitReferenceDrawing> CircuitReferenceDrawings_CircuitID
        {
            get { return this._CircuitReferenceDrawings_CircuitID; }
            set { this._CircuitReferenceDrawings_CircuitID.Assign(value); }
        }

        private void attach_CircuitReferenceDrawings_CircuitID(CircuitReferenceDrawing entity) { this.SendPropertyChanging(); entity.Circuit = this; }

        private void detach_CircuitReferenceDrawings_CircuitID(CircuitReferenceDrawing entity) { this.SendPropertyChanging(); entity.Circuit = null; }

        [Association(Name = "Circuit_Connection", Storage = "_Connections_CircuitID", ThisKey = "CircuitID", OtherKey = "CircuitID")]
        public EntitySet<Connection> Connections_CircuitID
        {
            get { return this._Connections_CircuitID; }
            set { this._Connections_CircuitID.Assign(value); }
        }

        /// <summary>
        /// Connections feed the Segments property below, so adding or removing one here changes
        /// what Segments yields.
        /// </summary>
        private void attach_Connections_CircuitID(Connection entity) { this.SendPropertyChanging(); entity.Circuit = this; }

        private void detach_Connections_CircuitID(Connection entity) { this.SendPropertyChanging(); entity.Circuit = null; }

        [Association(Name = "CircuitBreakerType_Circuit", Storage = "_CircuitBreakerType", ThisKey = "CircuitBreakerTypeID", OtherKey = "CircuitBreakerTypeID", IsForeignKey = true)]
        public CircuitBreakerType CircuitBreakerType
        {
            get { return this._CircuitBreakerType.Entity; }
            set
            {
                // Reading the previous parent first lets the setter unlink this circuit from that
                // parent's set before linking it to the new one.
                CircuitBreakerType previousValue = this._CircuitBreakerType.Entity;
                // Runs when the parent differs, or when nothing has been loaded or assigned yet,
                // so a first assignment of null still marks the reference as assigned and resets
                // the ID. Example: a new circuit with CircuitBreakerTypeID 4 and no reference set;
                // assigning null stores null, sets the ID to 0, and from then on the ID setter
                // throws.
                if (previousValue != value || this._CircuitBreakerType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is emptied before Remove, so a call back into this setter
                        // from the old parent's set finds null already stored and does nothing.
                        this._CircuitBreakerType.Entity = null;
                        previousValue.Circuits_CircuitBreakerTypeID.Remove(this);
                    }
                    // Stored before Add for the same reason: a call back with this value finds it
                    // already in place and stops.
                    this._CircuitBreakerType.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_CircuitBreakerTypeID.Add(this);
                        // Writes the field, not the ID property, because the ID setter would throw
                        // now that the reference is assigned.
                        this._CircuitBreakerTypeID = value.CircuitBreakerTypeID;
                    }
                    else
                    {
                        // No parent: the NOT NULL int key falls back to 0.
                        this._CircuitBreakerTypeID = default(int);
                    }
                    // Only the association's name is reported; no PropertyChanged is raised for
                    // CircuitBreakerTypeID even though that field changed.
                    this.SendPropertyChanged("CircuitBreakerType");
                }
            }
        }

        [Association(Name = "CircuitConfiguration_Circuit", Storage = "_CircuitConfiguration", ThisKey = "CircuitConfigurationID", OtherKey = "CircuitConfigurationID", IsForeignKey = true)]
        public CircuitConfiguration CircuitConfiguration
        {
            get { return this._CircuitConfiguration.Entity; }
            set
            {
                CircuitConfiguration previousValue = this._CircuitConfiguration.Entity;
                // Same order as CircuitBreakerType: empty the reference, leave the old parent's
                // set, store the new parent, join its set, then copy its key.
                if (previousValue != value || this._CircuitConfiguration.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CircuitConfiguration.Entity = null;
                        previousValue.Circuits_CircuitConfigurationID.Remove(this);
                    }
                    this._CircuitConfiguration.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_CircuitConfigurationID.Add(this);
                        this._CircuitConfigurationID = value.CircuitConfigurationID;
                    }
                    else
                    {
                        // A NOT NULL int key, so clearing the configuration leaves 0 in
                        // CircuitConfigurationID.
                        this._CircuitConfigurationID = default(int);
                    }
                    this.SendPropertyChanged("CircuitConfiguration");
                }
            }
        }

        /// <summary>
        /// One-to-one link joined on CircuitID in both tables, with the key on the owner's side, so
        /// setting it changes no ID field of this circuit.
        /// </summary>
        [Association(Name = "Circuit_CircuitOwner", Storage = "_CircuitOwner", ThisKey = "CircuitID", OtherKey = "CircuitID", IsUnique = true, IsForeignKey = false)]
        public CircuitOwner CircuitOwner
        {
            get { return this._CircuitOwner.Entity; }
            set
            {
                CircuitOwner previousValue = this._CircuitOwner.Entity;
                if (previousValue != value || this._CircuitOwner.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._CircuitOwner.Entity = null;
                        // The old owner is pointed away from this circuit; the reference was
                        // emptied first so that a call back into this setter stops at once.
                        previousValue.Circuit = null;
                    }
                    this._CircuitOwner.Entity = value;
                    if (value != null)
                    {
                        // The new owner is pointed at this circuit so both ends agree; Owner and
                        // the members built on it read this reference.
                        value.Circuit = this;
                    }
                    this.SendPropertyChanged("CircuitOwner");
                }
            }
        }

        [Association(Name = "ElectricalStandardsGroup_Circuit", Storage = "_ElectricalStandardsGroup", ThisKey = "ElectricalStandardsGroupID", OtherKey = "ElectricalStandardsGroupID", IsForeignKey = true)]
        public ElectricalStandardsGroup ElectricalStandardsGroup
        {
            get { return this._ElectricalStandardsGroup.Entity; }
            set
            {
                ElectricalStandardsGroup previousValue = this._ElectricalStandardsGroup.Entity;
                if (previousValue != value || this._ElectricalStandardsGroup.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ElectricalStandardsGroup.Entity = null;
                        previousValue.Circuits_ElectricalStandardsGroupID.Remove(this);
                    }
                    this._ElectricalStandardsGroup.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_ElectricalStandardsGroupID.Add(this);
                        this._ElectricalStandardsGroupID = value.ElectricalStandardsGroupID;
                    }
                    else
                    {
                        // Nullable key, so clearing the group stores null rather than 0.
                        this._ElectricalStandardsGroupID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ElectricalStandardsGroup");
                }
            }
        }

        [Association(Name = "ElectricalStandardsClass_Circuit", Storage = "_ElectricalStandardsClass", ThisKey = "ElectricalStandardsClassID", OtherKey = "ElectricalStandardsClassID", IsForeignKey = true)]
        public ElectricalStandardsClass ElectricalStandardsClass
        {
            get { return this._ElectricalStandardsClass.Entity; }
            set
            {
                ElectricalStandardsClass previousValue = this._ElectricalStandardsClass.Entity;
                if (previousValue != value || this._ElectricalStandardsClass.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ElectricalStandardsClass.Entity = null;
                        previousValue.Circuits_ElectricalStandardsClassID.Remove(this);
                    }
                    this._ElectricalStandardsClass.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_ElectricalStandardsClassID.Add(this);
                        this._ElectricalStandardsClassID = value.ElectricalStandardsClassID;
                    }
                    else
                    {
                        // Nullable key, so clearing the class stores null.
                        this._ElectricalStandardsClassID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ElectricalStandardsClass");
                }
            }
        }

        [Association(Name = "ElectricalStandardsDivisionOrZone_Circuit", Storage = "_ElectricalStandardsDivisionOrZone", ThisKey = "ElectricalStandardsDivisionOrZoneID", OtherKey = "ElectricalStandardsDivisionOrZoneID", IsForeignKey = true)]
        public ElectricalStandardsDivisionOrZone ElectricalStandardsDivisionOrZone
        {
            get { return this._ElectricalStandardsDivisionOrZone.Entity; }
            set
            {
                ElectricalStandardsDivisionOrZone previousValue = this._ElectricalStandardsDivisionOrZone.Entity;
                if (previousValue != value || this._ElectricalStandardsDivisionOrZone.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ElectricalStandardsDivisionOrZone.Entity = null;
                        previousValue.Circuits_ElectricalStandardsDivisionOrZoneID.Remove(this);
                    }
                    this._ElectricalStandardsDivisionOrZone.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_ElectricalStandardsDivisionOrZoneID.Add(this);
                        this._ElectricalStandardsDivisionOrZoneID = value.ElectricalStandardsDivisionOrZoneID;
                    }
                    else
                    {
                        // Nullable key, so clearing the division or zone stores null.
                        this._ElectricalStandardsDivisionOrZoneID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ElectricalStandardsDivisionOrZone");
                }
            }
        }

        [Association(Name = "ProcessFluid_Circuit", Storage = "_ProcessFluid", ThisKey = "ProcessFluidID", OtherKey = "ProcessFluidID", IsForeignKey = true)]
        public ProcessFluid ProcessFluid
        {
            get { return this._ProcessFluid.Entity; }
            set
            {
                ProcessFluid previousValue = this._ProcessFluid.Entity;
                if (previousValue != value || this._ProcessFluid.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ProcessFluid.Entity = null;
                        previousValue.Circuits_ProcessFluidID.Remove(this);
                    }
                    this._ProcessFluid.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_ProcessFluidID.Add(this);
                        this._ProcessFluidID = value.ProcessFluidID;
                    }
                    else
                    {
                        // Nullable Guid key, so clearing the fluid stores null rather than
                        // Guid.Empty.
                        this._ProcessFluidID = default(System.Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("ProcessFluid");
                }
            }
        }

        [Association(Name = "TClass_Circuit", Storage = "_TClass", ThisKey = "TClassID", OtherKey = "TClassID", IsForeignKey = true)]
        public TClass TClass
        {
            get { return this._TClass.Entity; }
            set
            {
                TClass previousValue = this._TClass.Entity;
                if (previousValue != value || this._TClass.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._TClass.Entity = null;
                        previousValue.Circuits_TClassID.Remove(this);
                    }
                    this._TClass.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_TClassID.Add(this);
                        this._TClassID = value.TClassID;
                    }
                    else
                    {
                        // Nullable key, so clearing TClass stores null.
                        this._TClassID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("TClass");
                }
            }
        }

        [Association(Name = "TemperatureControlType_Circuit", Storage = "_TemperatureControlType", ThisKey = "TemperatureControlTypeID", OtherKey = "TemperatureControlTypeID", IsForeignKey = true)]
        public TemperatureControlType TemperatureControlType
        {
            get { return this._TemperatureControlType.Entity; }
            set
            {
                TemperatureControlType previousValue = this._TemperatureControlType.Entity;
                if (previousValue != value || this._TemperatureControlType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._TemperatureControlType.Entity = null;
                        previousValue.Circuits_TemperatureControlTypeID.Remove(this);
                    }
                    this._TemperatureControlType.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_TemperatureControlTypeID.Add(this);
                        this._TemperatureControlTypeID = value.TemperatureControlTypeID;
                    }
                    else
                    {
                        // A NOT NULL int key, so clearing the control type leaves 0.
                        this._TemperatureControlTypeID = default(int);
                    }
                    this.SendPropertyChanged("TemperatureControlType");
                }
            }
        }

        [Association(Name = "Project_Circuit", Storage = "_Project", ThisKey = "ProjectID", OtherKey = "ProjectID", IsForeignKey = true)]
        public Project Project
        {
            get { return this._Project.Entity; }
            set
            {
                Project previousValue = this._Project.Entity;
                if (previousValue != value || this._Project.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Project.Entity = null;
                        previousValue.Circuits_ProjectID.Remove(this);
                    }
                    this._Project.Entity = value;
                    if (value != null)
                    {
                        value.Circuits_ProjectID.Add(this);
                        // The key is copied into the field, bypassing the ProjectID setter, which
                        // would throw now that Project is assigned.
                        this._ProjectID = value.ProjectID;
                    }
                    else
                    {
                        // ProjectID cannot be null, so clearing the project leaves Guid.Empty,
                        // which the database will reject unless a project is assigned before
                        // saving.
                        this._ProjectID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Project");
                }
            }
        }

        /// <summary>
        /// Second one-to-one link joined on CircuitID, handled like CircuitOwner: no ID of this
        /// circuit changes, only the other object's Circuit reference.
        /// </summary>
        [Association(Name = "Circuit_DesignCircuit", Storage = "_DesignCircuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsUnique = true, IsForeignKey = false)]
        public DesignCircuit DesignCircuit
        {
            get { return this._DesignCircuit.Entity; }
            set
            {
                DesignCircuit previousValue = this._DesignCircuit.Entity;
                if (previousValue != value || this._DesignCircuit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignCircuit.Entity = null;
                        // The old design circuit stops pointing here once it is replaced or
                        // cleared.
                        previousValue.Circuit = null;
                    }
                    this._DesignCircuit.Entity = value;
                    if (value != null)
                    {
                        value.Circuit = this;
                    }
                    this.SendPropertyChanged("DesignCircuit");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Satisfies the Guid key with the primary key, so Key reads Guid.Empty until CircuitID is
        /// set.
        /// </summary>
        public Guid Key
        {
            get { return CircuitID; }
        }

        /// <summary>
        /// Null until an owner has been assigned or loaded through CircuitOwner.
        /// </summary>
        public IOwner Owner
        {
            get { return CircuitOwner; }
        }

        /// <summary>
        /// Reads and writes CircuitName, so a set raises that property's events under the name
        /// CircuitName.
        /// </summary>
        public string Name
        {
            get { return CircuitName; }
            set { CircuitName = value; }
        }

        /// <summary>
        /// Any previous owner is unlinked by the CircuitOwner setter before the new one is attached.
        /// </summary>
        public IOwner NewOwner()
        {
            // Assigning through the setter points the new owner's Circuit at this circuit before
            // the owner is returned.
            var owner = new CircuitOwner();
            CircuitOwner = owner;
            return owner;
        }

        public enum CustomPropertyMembers
        {
            HeaterVoltage
        }

        public IEnumerable<Segment> Segments
        {
            // Evaluated lazily: each enumeration walks the current connections and their segments,
            // so it reflects later changes, and reading it may load those sets from the database.
            get { return Connections_CircuitID.SelectMany(cxn => cxn.Segments_ConnectionID); }
        }

        public User CircuitOwnerUser
        {
            // With no owner the getter returns null, and a set is ignored.
            get { return Owner == null ? null : Owner.User; }
            set
            {
                if (Owner != null)
                {
                    // The user is stored on the owner object, not in a column of this circuit, so
                    // this circuit raises no property events for the change.
                    Owner.User = value;
                }
            }
        }

        /// <summary>
        /// The flag is stored on the owner; a circuit without an owner is not in conflict.
        /// </summary>
        public bool IsConflictEntity
        {
            // IsConflict is nullable on the owner, and a null flag counts as no conflict here.
            get { return CircuitOwner != null && (CircuitOwner.IsConflict ?? false); }
            set { CircuitOwner.IsConflict = value; }
        }
        #endregion
    }
}
