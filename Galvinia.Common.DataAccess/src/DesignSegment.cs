/*
 * Maps one DesignSegment row for LINQ to SQL, keyed by the same Guid as its Segment, holding heat
 * loss, cable totals, allowances, power, heater-set counts, temperatures and insulation values.
 * SegmentID is both the primary key and the foreign key to Segment, and the Segment setter links
 * the two one to one through Segment.DesignSegment instead of through a collection. The references
 * to the selected Cable, the DesignError, the Segment and the InsulationDimension each guard their
 * key, which can be written directly only until that reference is loaded or assigned. Four child
 * collections use attach and detach callbacks that point each child's DesignSegment back at this
 * row.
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
    /// Row of the DesignSegment table.
    /// </summary>
    [Table(Name = "DesignSegment")]
    public partial class DesignSegment : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, IDesignEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// This argument object is shared by all instances and names no property, so
        /// PropertyChanging announces only that this segment is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// The SegmentID field serves as both the primary key and the Segment foreign key. The
        /// Segment setter writes it here directly.
        /// </summary>
        private System.Guid _SegmentID;
        private int _DesignErrorID;
        private double _HeatLoss;
        private double _TotalCable;
        private double _ValveAllowance;
        private double _SupportAllowance;
        private double _FlangeAllowance;
        private double _PumpAllowance;
        private double _MiscellaneousAllowance;
        private double _TerminationAllowance;
        private double _AdditionalPowerAllowance;
        /// <summary>
        /// The Nullable fields map columns declared without NOT NULL. All other value fields map
        /// NOT NULL columns and start as 0, false or Guid.Empty on a new instance.
        /// </summary>
        private System.Nullable<int> _SelectedCableID;
        private double _PowerOutput;
        private double _SpiralRatio;
        private int _TraceRatioPerHeaterSet;
        private int _NumberOfHeaterSets;
        private double _OperatingCableTemp;
        private System.Nullable<double> _OperatingCableTempHigh;
        private double _OperatingPipeTemp;
        private System.Nullable<double> _OperatingPipeTempHigh;
        private double _MaxPipeTemp;
        private double _MaxCableTemp;
        private System.Nullable<System.Guid> _ChosenInsulationDimensionID;
        private double _PipeTouchingInsulationMeanTemp;
        private double _PipeTouchingInsulationKValue;
        private System.Nullable<double> _NonPipeTouchingInsulationMeanTemp;
        private System.Nullable<double> _NonPipeTouchingInsulationKValue;
        private System.Nullable<bool> _CanUsePowerOutputLimitedTerminator;
        private bool _HasDesignTemperatureValues;
        private double _ActualHeatLoss;
        private double _ConstructionAllowance;

        /// <summary>
        /// There is one child collection per table that refers to this row, and each child matches
        /// when its DesignSegmentID equals this row's SegmentID.
        /// </summary>
        private EntitySet<DesignSegmentFormatArgument> _DesignSegmentFormatArguments_DesignSegmentID;
        private EntitySet<DesignSegmentHeatUpCoolDownPoint> _DesignSegmentHeatUpCoolDownPoints_DesignSegmentID;
        private EntitySet<DesignSegmentHeaterSet> _DesignSegmentHeaterSets_DesignSegmentID;
        private EntitySet<DesignSegmentMIQHeater> _DesignSegmentMIQHeaters_DesignSegmentID;

        /// <summary>
        /// These are the single references. Their keys live in SelectedCableID, DesignErrorID,
        /// SegmentID and ChosenInsulationDimensionID, in that order.
        /// </summary>
        private EntityRef<Cable> _Cable;
        private EntityRef<DesignError> _DesignError;
        private EntityRef<Segment> _Segment;
        private EntityRef<InsulationDimension> _InsulationDimension;

        /// <summary>
        /// Turning this off stops every setter and child callback from raising events, so a
        /// change-tracking subscriber does not hear about edits made in that time.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This is called before each field write, and also before a child is attached or detached.
        /// Nothing is raised when there are no subscribers or the flag is off.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call creates a new argument object carrying the property name the setter supplies,
        /// so PropertyChanged, unlike PropertyChanging, does identify the property.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public DesignSegment()
        {
            this.PropertyChangeEventsEnabled = true;
            // Each child set is created with its own attach and detach callbacks, so they exist
            // before any child can be added. The four EntityRefs start empty, so no key setter
            // throws on a fresh instance.
            this._DesignSegmentFormatArguments_DesignSegmentID = new EntitySet<DesignSegmentFormatArgument>(new Action<DesignSegmentFormatArgument>(this.attach_DesignSegmentFormatArguments_DesignSegmentID), new Action<DesignSegmentFormatArgument>(this.detach_DesignSegmentFormatArguments_DesignSegmentID));
            this._DesignSegmentHeatUpCoolDownPoints_DesignSegmentID = new EntitySet<DesignSegmentHeatUpCoolDownPoint>(new Action<DesignSegmentHeatUpCoolDownPoint>(this.attach_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID), new Action<DesignSegmentHeatUpCoolDownPoint>(this.detach_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID));
            this._DesignSegmentHeaterSets_DesignSegmentID = new EntitySet<DesignSegmentHeaterSet>(new Action<DesignSegmentHeaterSet>(this.attach_DesignSegmentHeaterSets_DesignSegmentID), new Action<DesignSegmentHeaterSet>(this.detach_DesignSegmentHeaterSets_DesignSegmentID));
            this._DesignSegmentMIQHeaters_DesignSegmentID = new EntitySet<DesignSegmentMIQHeater>(new Action<DesignSegmentMIQHeater>(this.attach_DesignSegmentMIQHeaters_DesignSegmentID), new Action<DesignSegmentMIQHeater>(this.detach_DesignSegmentMIQHeaters_DesignSegmentID));
            this._Cable = default(EntityRef<Cable>);
            this._DesignError = default(EntityRef<DesignError>);
            this._Segment = default(EntityRef<Segment>);
            this._InsulationDimension = default(EntityRef<InsulationDimension>);
        }

        /// <summary>
        /// These are the column and reference property names in declaration order. The four child
        /// collections are not listed, and further names are kept apart in CustomPropertyMembers.
        /// </summary>
        public enum PropertyMembers
        {
            SegmentID, DesignErrorID, HeatLoss, TotalCable, ValveAllowance, SupportAllowance, FlangeAllowance,
            PumpAllowance, MiscellaneousAllowance, TerminationAllowance, AdditionalPowerAllowance,
            SelectedCableID, PowerOutput, SpiralRatio, TraceRatioPerHeaterSet, NumberOfHeaterSets,
            OperatingCableTemp, OperatingCableTempHigh, OperatingPipeTemp, OperatingPipeTempHigh, MaxPipeTemp,
            MaxCableTemp, ChosenInsulationDimensionID, PipeTouchingInsulationMeanTemp,
            PipeTouchingInsulationKValue, NonPipeTouchingInsulationMeanTemp, NonPipeTouchingInsulationKValue,
            CanUsePowerOutputLimitedTerminator, HasDesignTemperatureValues, ActualHeatLoss,
            ConstructionAllowance, Cable, DesignError, Segment, InsulationDimension
        };

        /// <summary>
        /// Because the primary key doubles as the Segment foreign key, it is both excluded from the
        /// concurrency check and guarded by the Segment reference below.
        /// </summary>
        [Column(Storage = "_SegmentID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid SegmentID
        {
            get { return this._SegmentID; }
            set
            {
                if (this._SegmentID != value)
                {
                    // Once Segment is loaded or assigned, a different key throws, so the key
                    // changes only by assigning Segment. Writing the current Guid is accepted
                    // without events.
                    if (this._Segment.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SegmentID = value;
                    this.SendPropertyChanged("SegmentID");
                }
            }
        }

        /// <summary>
        /// DesignErrorID is an int NOT NULL key, so a new instance holds 0 until it is set or
        /// copied from DesignError.
        /// </summary>
        [Column(Storage = "_DesignErrorID", DbType = "Int NOT NULL")]
        public int DesignErrorID
        {
            get { return this._DesignErrorID; }
            set
            {
                if (this._DesignErrorID != value)
                {
                    // Once DesignError is loaded or assigned, change the error by assigning
                    // DesignError, because a different ID throws here.
                    if (this._DesignError.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignErrorID = value;
                    this.SendPropertyChanged("DesignErrorID");
                }
            }
        }

        /// <summary>
        /// The plain Float columns share one setter shape: events are raised only when the new
        /// double differs from the stored one, and NaN, being unequal to itself, counts as a change
        /// every time.
        /// </summary>
        [Column(Storage = "_HeatLoss", DbType = "Float NOT NULL")]
        public double HeatLoss
        {
            get { return this._HeatLoss; }
            set { if (this._HeatLoss != value) { this.SendPropertyChanging(); this._HeatLoss = value; this.SendPropertyChanged("HeatLoss"); } }
        }

        [Column(Storage = "_TotalCable", DbType = "Float NOT NULL")]
        public double TotalCable
        {
            get { return this._TotalCable; }
            set { if (this._TotalCable != value) { this.SendPropertyChanging(); this._TotalCable = value; this.SendPropertyChanged("TotalCable"); } }
        }

        /// <summary>
        /// The allowance setters make no sign or range checks, so any double, including 0 or a
        /// negative value, is stored and reported as given.
        /// </summary>
        [Column(Storage = "_ValveAllowance", DbType = "Float NOT NULL")]
        public double ValveAllowance
        {
            get { return this._ValveAllowance; }
            set { if (this._ValveAllowance != value) { this.SendPropertyChanging(); this._ValveAllowance = value; this.SendPropertyChanged("ValveAllowance"); } }
        }

        [Column(Storage = "_SupportAllowance", DbType = "Float NOT NULL")]
        public double SupportAllowance
        {
            get { return this._SupportAllowance; }
            set { if (this._SupportAllowance != value) { this.SendPropertyChanging(); this._SupportAllowance = value; this.SendPropertyChanged("SupportAllowance"); } }
        }

        [Column(Storage = "_FlangeAllowance", DbType = "Float NOT NULL")]
        public double FlangeAllowance
        {
            get { return this._FlangeAllowance; }
            set { if (this._FlangeAllowance != value) { this.SendPropertyChanging(); this._FlangeAllowance = value; this.SendPropertyChanged("FlangeAllowance"); } }
        }

        [Column(Storage = "_PumpAllowance", DbType = "Float NOT NULL")]
        public double PumpAllowance
        {
            get { return this._PumpAllowance; }
            set { if (this._PumpAllowance != value) { this.SendPropertyChanging(); this._PumpAllowance = value; this.SendPropertyChanged("PumpAllowance"); } }
        }

        /// <summary>
        /// This setter follows the same compare, raise PropertyChanging, store, raise
        /// PropertyChanged order as the allowances above.
        /// </summary>
        [Column(Storage = "_MiscellaneousAllowance", DbType = "Float NOT NULL")]
        public double MiscellaneousAllowance
        {
            get { return this._MiscellaneousAllowance; }
            set { if (this._MiscellaneousAllowance != value) { this.SendPropertyChanging(); this._MiscellaneousAllowance = value; this.SendPropertyChanged("MiscellaneousAllowance"); } }
        }

        [Column(Storage = "_TerminationAllowance", DbType = "Float NOT NULL")]
        public double TerminationAllowance
        {
            get { return this._TerminationAllowance; }
            set { if (this._TerminationAllowance != value) { this.SendPropertyChanging(); this._TerminationAllowance = value; this.SendPropertyChanged("TerminationAllowance"); } }
        }

        [Column(Storage = "_AdditionalPowerAllowance", DbType = "Float NOT NULL")]
        public double AdditionalPowerAllowance
        {
            get { return this._AdditionalPowerAllowance; }
            set { if (this._AdditionalPowerAllowance != value) { this.SendPropertyChanging(); this._AdditionalPowerAllowance = value; this.SendPropertyChanged("AdditionalPowerAllowance"); } }
        }

        /// <summary>
        /// SelectedCableID is a nullable key, joined to Cable through the Cable association below.
        /// Null is a storable value, and null compared with null counts as equal, so writing null
        /// twice raises nothing.
        /// </summary>
        [Column(Storage = "_SelectedCableID", DbType = "Int")]
        public System.Nullable<int> SelectedCableID
        {
            get { return this._SelectedCableID; }
            set
            {
                if (this._SelectedCableID != value)
                {
                    // The guard is the Cable reference. Once Cable is loaded or assigned, change
                    // the selection by assigning Cable, which also fills this key.
                    if (this._Cable.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SelectedCableID = value;
                    this.SendPropertyChanged("SelectedCableID");
                }
            }
        }

        /// <summary>
        /// PowerOutput and SpiralRatio are unchecked doubles, so any value, zero included, is
        /// stored as given.
        /// </summary>
        [Column(Storage = "_PowerOutput", DbType = "Float NOT NULL")]
        public double PowerOutput
        {
            get { return this._PowerOutput; }
            set { if (this._PowerOutput != value) { this.SendPropertyChanging(); this._PowerOutput = value; this.SendPropertyChanged("PowerOutput"); } }
        }

        [Column(Storage = "_SpiralRatio", DbType = "Float NOT NULL")]
        public double SpiralRatio
        {
            get { return this._SpiralRatio; }
            set { if (this._SpiralRatio != value) { this.SendPropertyChanging(); this._SpiralRatio = value; this.SendPropertyChanged("SpiralRatio"); } }
        }

        /// <summary>
        /// This int column has no lower bound in the setter, so 0 or negative values are stored as
        /// given.
        /// </summary>
        [Column(Storage = "_TraceRatioPerHeaterSet", DbType = "Int NOT NULL")]
        public int TraceRatioPerHeaterSet
        {
            get { return this._TraceRatioPerHeaterSet; }
            set { if (this._TraceRatioPerHeaterSet != value) { this.SendPropertyChanging(); this._TraceRatioPerHeaterSet = value; this.SendPropertyChanged("TraceRatioPerHeaterSet"); } }
        }

        /// <summary>
        /// NumberOfHeaterSets is likewise unchecked, and it is not tied to the size of
        /// DesignSegmentHeaterSets_DesignSegmentID.
        /// </summary>
        [Column(Storage = "_NumberOfHeaterSets", DbType = "Int NOT NULL")]
        public int NumberOfHeaterSets
        {
            get { return this._NumberOfHeaterSets; }
            set { if (this._NumberOfHeaterSets != value) { this.SendPropertyChanging(); this._NumberOfHeaterSets = value; this.SendPropertyChanged("NumberOfHeaterSets"); } }
        }

        [Column(Storage = "_OperatingCableTemp", DbType = "Float NOT NULL")]
        public double OperatingCableTemp
        {
            get { return this._OperatingCableTemp; }
            set { if (this._OperatingCableTemp != value) { this.SendPropertyChanging(); this._OperatingCableTemp = value; this.SendPropertyChanged("OperatingCableTemp"); } }
        }

        /// <summary>
        /// The nullable != is lifted: null to 5.0 and 5.0 to null both count as changes and raise
        /// events, while null to null does not.
        /// </summary>
        [Column(Storage = "_OperatingCableTempHigh", DbType = "Float")]
        public System.Nullable<double> OperatingCableTempHigh
        {
            get { return this._OperatingCableTempHigh; }
            set { if (this._OperatingCableTempHigh != value) { this.SendPropertyChanging(); this._OperatingCableTempHigh = value; this.SendPropertyChanged("OperatingCableTempHigh"); } }
        }

        /// <summary>
        /// This NOT NULL counterpart of OperatingPipeTempHigh starts at 0 on a new instance.
        /// </summary>
        [Column(Storage = "_OperatingPipeTemp", DbType = "Float NOT NULL")]
        public double OperatingPipeTemp
        {
            get { return this._OperatingPipeTemp; }
            set { if (this._OperatingPipeTemp != value) { this.SendPropertyChanging(); this._OperatingPipeTemp = value; this.SendPropertyChanged("OperatingPipeTemp"); } }
        }

        [Column(Storage = "_OperatingPipeTempHigh", DbType = "Float")]
        public System.Nullable<double> OperatingPipeTempHigh
        {
            get { return this._OperatingPipeTempHigh; }
            set { if (this._OperatingPipeTempHigh != value) { this.SendPropertyChanging(); this._OperatingPipeTempHigh = value; this.SendPropertyChanged("OperatingPipeTempHigh"); } }
        }

        /// <summary>
        /// MaxPipeTemp and MaxCableTemp are stored independently. No setter compares them with the
        /// operating temperatures or with each other.
        /// </summary>
        [Column(Storage = "_MaxPipeTemp", DbType = "Float NOT NULL")]
        public double MaxPipeTemp
        {
            get { return this._MaxPipeTemp; }
            set { if (this._MaxPipeTemp != value) { this.SendPropertyChanging(); this._MaxPipeTemp = value; this.SendPropertyChanged("MaxPipeTemp"); } }
        }

        [Column(Storage = "_MaxCableTemp", DbType = "Float NOT NULL")]
        public double MaxCableTemp
        {
            get { return this._MaxCableTemp; }
            set { if (this._MaxCableTemp != value) { this.SendPropertyChanging(); this._MaxCableTemp = value; this.SendPropertyChanged("MaxCableTemp"); } }
        }

        /// <summary>
        /// ChosenInsulationDimensionID is a nullable key joined to
        /// InsulationDimension.InsulationDimensionID, so null means no dimension is chosen.
        /// </summary>
        [Column(Storage = "_ChosenInsulationDimensionID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ChosenInsulationDimensionID
        {
            get { return this._ChosenInsulationDimensionID; }
            set
            {
                if (this._ChosenInsulationDimensionID != value)
                {
                    // Once InsulationDimension is loaded or assigned, this key is locked, and a
                    // different value throws.
                    if (this._InsulationDimension.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ChosenInsulationDimensionID = value;
                    this.SendPropertyChanged("ChosenInsulationDimensionID");
                }
            }
        }

        /// <summary>
        /// The pipe-touching values are NOT NULL, while the non-pipe-touching pair below is
        /// nullable and may stay null.
        /// </summary>
        [Column(Storage = "_PipeTouchingInsulationMeanTemp", DbType = "Float NOT NULL")]
        public double PipeTouchingInsulationMeanTemp
        {
            get { return this._PipeTouchingInsulationMeanTemp; }
            set { if (this._PipeTouchingInsulationMeanTemp != value) { this.SendPropertyChanging(); this._PipeTouchingInsulationMeanTemp = value; this.SendPropertyChanged("PipeTouchingInsulationMeanTemp"); } }
        }

        [Column(Storage = "_PipeTouchingInsulationKValue", DbType = "Float NOT NULL")]
        public double PipeTouchingInsulationKValue
        {
            get { return this._PipeTouchingInsulationKValue; }
            set { if (this._PipeTouchingInsulationKValue != value) { this.SendPropertyChanging(); this._PipeTouchingInsulationKValue = value; this.SendPropertyChanged("PipeTouchingInsulationKValue"); } }
        }

        /// <summary>
        /// This setter uses lifted comparison, so a change between null and a number raises events.
        /// </summary>
        [Column(Storage = "_NonPipeTouchingInsulationMeanTemp", DbType = "Float")]
        public System.Nullable<double> NonPipeTouchingInsulationMeanTemp
        {
            get { return this._NonPipeTouchingInsulationMeanTemp; }
            set { if (this._NonPipeTouchingInsulationMeanTemp != value) { this.SendPropertyChanging(); this._NonPipeTouchingInsulationMeanTemp = value; this.SendPropertyChanged("NonPipeTouchingInsulationMeanTemp"); } }
        }

        [Column(Storage = "_NonPipeTouchingInsulationKValue", DbType = "Float")]
        public System.Nullable<double> NonPipeTouchingInsulationKValue
        {
            get { return this._NonPipeTouchingInsulationKValue; }
            set { if (this._NonPipeTouchingInsulationKValue != value) { this.SendPropertyChanging(); this._NonPipeTouchingInsulationKValue = value; this.SendPropertyChanged("NonPipeTouchingInsulationKValue"); } }
        }

        /// <summary>
        /// The nullable bool has three distinct states, null, true and false, and a move between
        /// any two of them raises both events.
        /// </summary>
        [Column(Storage = "_CanUsePowerOutputLimitedTerminator", DbType = "Bit")]
        public System.Nullable<bool> CanUsePowerOutputLimitedTerminator
        {
            get { return this._CanUsePowerOutputLimitedTerminator; }
            set { if (this._CanUsePowerOutputLimitedTerminator != value) { this.SendPropertyChanging(); this._CanUsePowerOutputLimitedTerminator = value; this.SendPropertyChanged("CanUsePowerOutputLimitedTerminator"); } }
        }

        /// <summary>
        /// HasDesignTemperatureValues is false on a new instance until it is set. No setter here
        /// changes it when temperatures are written.
        /// </summary>
        [Column(Storage = "_HasDesignTemperatureValues", DbType = "Bit NOT NULL")]
        public bool HasDesignTemperatureValues
        {
            get { return this._HasDesignTemperatureValues; }
            set { if (this._HasDesignTemperatureValues != value) { this.SendPropertyChanging(); this._HasDesignTemperatureValues = value; this.SendPropertyChanged("HasDesignTemperatureValues"); } }
        }

        /// <summary>
        /// ActualHeatLoss is stored separately from HeatLoss, and neither setter reads or updates
        /// the other.
        /// </summary>
        [Column(Storage = "_ActualHeatLoss", DbType = "Float NOT NULL")]
        public double ActualHeatLoss
        {
            get { return this._ActualHeatLoss; }
            set { if (this._ActualHeatLoss != value) { this.SendPropertyChanging(); this._ActualHeatLoss = value; this.SendPropertyChanged("ActualHeatLoss"); } }
        }

        /// <summary>
        /// ConstructionAllowance is an unchecked double like the other allowances, but it sits last
        /// among the columns.
        /// </summary>
        [Column(Storage = "_ConstructionAllowance", DbType = "Float NOT NULL")]
        public double ConstructionAllowance
        {
            get { return this._ConstructionAllowance; }
            set { if (this._ConstructionAllowance != value) { this.SendPropertyChanging(); this._ConstructionAllowance = value; this.SendPropertyChanged("ConstructionAllowance"); } }
        }

        /// <summary>
        /// This row's SegmentID is matched against each format argument's DesignSegmentID.
        /// </summary>
        [Association(Name = "DesignSegment_DesignSegmentFormatArgument", Storage = "_DesignSegmentFormatArguments_DesignSegmentID", ThisKey = "SegmentID", OtherKey = "DesignSegmentID")]
        public EntitySet<DesignSegmentFormatArgument> DesignSegmentFormatArguments_DesignSegmentID
        {
            get { return this._DesignSegmentFormatArguments_DesignSegmentID; }
            // Assign replaces the contents in place, so the callbacks from the constructor keep
            // rewiring each child.
            set { this._DesignSegmentFormatArguments_DesignSegmentID.Assign(value); }
        }

        /// <summary>
        /// PropertyChanging is raised on this segment before the child is pointed at it. The detach
        /// callback below raises it too and then sets the child's DesignSegment to null.
        /// </summary>
        private void attach_DesignSegmentFormatArguments_DesignSegmentID(DesignSegmentFormatArgument entity) { this.SendPropertyChanging(); entity.DesignSegment = this; }

        private void detach_DesignSegmentFormatArguments_DesignSegmentID(DesignSegmentFormatArgument entity) { this.SendPropertyChanging(); entity.DesignSegment = null; }

        [Association(Name = "DesignSegment_DesignSegmentHeatUpCoolDownPoint", Storage = "_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID", ThisKey = "SegmentID", OtherKey = "DesignSegmentID")]
        public EntitySet<DesignSegmentHeatUpCoolDownPoint> DesignSegmentHeatUpCoolDownPoints_DesignSegmentID
        {
            get { return this._DesignSegmentHeatUpCoolDownPoints_DesignSegmentID; }
            // This setter replaces the heat-up/cool-down points in place through Assign, like the
            // other child sets.
            set { this._DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.Assign(value); }
        }

        /// <summary>
        /// Attaching or detaching a point rewires that point's DesignSegment and reports this
        /// segment as changing first.
        /// </summary>
        private void attach_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID(DesignSegmentHeatUpCoolDownPoint entity) { this.SendPropertyChanging(); entity.DesignSegment = this; }

        private void detach_DesignSegmentHeatUpCoolDownPoints_DesignSegmentID(DesignSegmentHeatUpCoolDownPoint entity) { this.SendPropertyChanging(); entity.DesignSegment = null; }

        [Association(Name = "DesignSegment_DesignSegmentHeaterSet", Storage = "_DesignSegmentHeaterSets_DesignSegmentID", ThisKey = "SegmentID", OtherKey = "DesignSegmentID")]
        public EntitySet<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignSegmentID
        {
            get { return this._DesignSegmentHeaterSets_DesignSegmentID; }
            // This setter replaces the heater-set links in place, so the constructor's callbacks
            // still apply.
            set { this._DesignSegmentHeaterSets_DesignSegmentID.Assign(value); }
        }

        /// <summary>
        /// This heater-set callback pair follows the same order: raise PropertyChanging, then set
        /// or clear the child's DesignSegment.
        /// </summary>
        private void attach_DesignSegmentHeaterSets_DesignSegmentID(DesignSegmentHeaterSet entity) { this.SendPropertyChanging(); entity.DesignSegment = this; }

        private void detach_DesignSegmentHeaterSets_DesignSegmentID(DesignSegmentHeaterSet entity) { this.SendPropertyChanging(); entity.DesignSegment = null; }

        [Association(Name = "DesignSegment_DesignSegmentMIQHeater", Storage = "_DesignSegmentMIQHeaters_DesignSegmentID", ThisKey = "SegmentID", OtherKey = "DesignSegmentID")]
        public EntitySet<DesignSegmentMIQHeater> DesignSegmentMIQHeaters_DesignSegmentID
        {
            get { return this._DesignSegmentMIQHeaters_DesignSegmentID; }
            // This setter replaces the MIQ heater links in place through Assign.
            set { this._DesignSegmentMIQHeaters_DesignSegmentID.Assign(value); }
        }

        /// <summary>
        /// The callbacks keep each link's DesignSegment in step when the link is added to or
        /// removed from this set.
        /// </summary>
        private void attach_DesignSegmentMIQHeaters_DesignSegmentID(DesignSegmentMIQHeater entity) { this.SendPropertyChanging(); entity.DesignSegment = this; }

        private void detach_DesignSegmentMIQHeaters_DesignSegmentID(DesignSegmentMIQHeater entity) { this.SendPropertyChanging(); entity.DesignSegment = null; }

        /// <summary>
        /// The join uses SelectedCableID on this side and CableID on the Cable side.
        /// </summary>
        [Association(Name = "Cable_DesignSegment", Storage = "_Cable", ThisKey = "SelectedCableID", OtherKey = "CableID", IsForeignKey = true)]
        public Cable Cable
        {
            get { return this._Cable.Entity; }
            set
            {
                Cable previousValue = this._Cable.Entity;
                // The body runs on a real change, or on the first assignment even of null, which
                // locks SelectedCableID from then on.
                if (previousValue != value || this._Cable.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before leaving the old cable's collection. A
                        // callback that sets Cable back to null then finds null equal to null on
                        // an assigned reference and returns without looping.
                        this._Cable.Entity = null;
                        previousValue.DesignSegments_SelectedCableID.Remove(this);
                    }
                    this._Cable.Entity = value;
                    if (value != null)
                    {
                        value.DesignSegments_SelectedCableID.Add(this);
                        // The cable's int key is written into the nullable field directly,
                        // bypassing the SelectedCableID setter, which would throw now.
                        this._SelectedCableID = value.CableID;
                    }
                    else
                    {
                        // default(Nullable<int>) is null, so clearing Cable leaves SelectedCableID
                        // null, not 0.
                        this._SelectedCableID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("Cable");
                }
            }
        }

        [Association(Name = "DesignError_DesignSegment", Storage = "_DesignError", ThisKey = "DesignErrorID", OtherKey = "DesignErrorID", IsForeignKey = true)]
        public DesignError DesignError
        {
            get { return this._DesignError.Entity; }
            set
            {
                DesignError previousValue = this._DesignError.Entity;
                // The DesignError setter uses the same order as the Cable setter: clear, leave the
                // old error's collection, join the new one, then copy the key.
                if (previousValue != value || this._DesignError.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignError.Entity = null;
                        previousValue.DesignSegments_DesignErrorID.Remove(this);
                    }
                    this._DesignError.Entity = value;
                    if (value != null)
                    {
                        value.DesignSegments_DesignErrorID.Add(this);
                        this._DesignErrorID = value.DesignErrorID;
                    }
                    else
                    {
                        // Clearing DesignError sets DesignErrorID to 0, the int default, into a
                        // NOT NULL column.
                        this._DesignErrorID = default(int);
                    }
                    this.SendPropertyChanged("DesignError");
                }
            }
        }

        [Association(Name = "Segment_DesignSegment", Storage = "_Segment", ThisKey = "SegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
        public Segment Segment
        {
            get { return this._Segment.Entity; }
            set
            {
                Segment previousValue = this._Segment.Entity;
                // The body runs on a real change or on the first assignment, after which SegmentID
                // can change only through this setter.
                if (previousValue != value || this._Segment.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The old Segment is unlinked by setting its single DesignSegment
                        // reference to null, because the relation is one to one and has no
                        // collection. This side is cleared first, so a call back with null finds
                        // nothing to do.
                        this._Segment.Entity = null;
                        previousValue.DesignSegment = null;
                    }
                    this._Segment.Entity = value;
                    if (value != null)
                    {
                        // The new Segment is pointed at this row and its SegmentID is copied in,
                        // so assigning a different Segment also changes this row's primary key.
                        value.DesignSegment = this;
                        this._SegmentID = value.SegmentID;
                    }
                    else
                    {
                        // With no Segment, the primary key drops to Guid.Empty.
                        this._SegmentID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Segment");
                }
            }
        }

        /// <summary>
        /// The join is ChosenInsulationDimensionID on this side and InsulationDimensionID on the
        /// other.
        /// </summary>
        [Association(Name = "InsulationDimension_DesignSegment", Storage = "_InsulationDimension", ThisKey = "ChosenInsulationDimensionID", OtherKey = "InsulationDimensionID", IsForeignKey = true)]
        public InsulationDimension InsulationDimension
        {
            get { return this._InsulationDimension.Entity; }
            set
            {
                InsulationDimension previousValue = this._InsulationDimension.Entity;
                if (previousValue != value || this._InsulationDimension.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationDimension.Entity = null;
                        // The row leaves the old dimension's collection only after this reference
                        // is cleared, which keeps a callback from re-entering the setter.
                        previousValue.DesignSegments_ChosenInsulationDimensionID.Remove(this);
                    }
                    this._InsulationDimension.Entity = value;
                    if (value != null)
                    {
                        value.DesignSegments_ChosenInsulationDimensionID.Add(this);
                        // The dimension's key is copied straight into the field, so the locked
                        // ChosenInsulationDimensionID setter is not called.
                        this._ChosenInsulationDimensionID = value.InsulationDimensionID;
                    }
                    else
                    {
                        // Clearing the dimension leaves the key null, because the default of a
                        // nullable Guid is null, not Guid.Empty.
                        this._ChosenInsulationDimensionID = default(System.Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("InsulationDimension");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// These names are not in PropertyMembers, and none of them has a mapped column or property
        /// in this class.
        /// </summary>
        public enum CustomPropertyMembers
        {
            TotalCableForPipeOnly,
            MaintainTemp,
            MinAmbientTemp,
            MaxAmbientTemp,
            MaxExposureTemp
        }
        #endregion
    }
}
