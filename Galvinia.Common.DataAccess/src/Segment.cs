/*
 * Maps one row of the Segment table for LINQ to SQL and links it to its neighbours: the
 * connection, start and end nodes, cable, pipe, insulation, weather barrier and chemical exposure
 * as single references, and bill of materials entries, heat sinks and references as child sets.
 * Scalar setters raise PropertyChanging and PropertyChanged only on a real change and only while
 * PropertyChangeEventsEnabled is true. A foreign key column can be set directly only until its
 * matching reference is loaded or assigned; after that, setting the reference property rewires
 * both sides and copies the key into the field. A hand-written tail exposes the segment as an
 * IBoMOwner that lists, adds and removes user-made special entries.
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
    /// Row of the Segment table.
    /// </summary>
    [Table(Name = "Segment")]
    public partial class Segment : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, IBoMOwner, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared by every SendPropertyChanging call; the empty name only says that something on
        /// this entity is about to change, and the real name follows in PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _SegmentID;
        private System.Guid _ConnectionID;
        private System.Guid _NodeStartID;
        private System.Guid _NodeEndID;
        private string _SegmentName;
        private System.Guid _PipeSizeID;
        private double _PipeLength;
        private System.Guid _PipeTouchingInsulationTypeID;
        private System.Guid _PipeTouchingInsulationDimensionID;
        private System.Nullable<System.Guid> _NonPipeTouchingInsulationTypeID;
        private System.Nullable<System.Guid> _NonPipeTouchingInsulationDimensionID;
        private int _InsulationSizeID;
        private int _WeatherBarrierID;
        private System.Nullable<int> _CableID;
        private System.Nullable<int> _SafetyFactor;
        private System.Nullable<double> _Overvoltage;
        private System.Nullable<double> _TerminationAllowance;
        private System.Nullable<double> _MiscAllowance;
        private System.Nullable<int> _AdditionalPowerRequired;
        private bool _IsTemperatureSensingSegment;
        private bool _IsCableUserSelected;
        private string _Module;
        private string _WorkPackage;
        private string _Area;
        private string _CustomerLineNumber;
        private string _TagNumber;
        private int _SegmentOrder;
        private string _ExternalReferenceNumber;
        private string _DrawingNumber;
        private string _DrawingRevision;
        private System.Nullable<int> _DrawingSheet;
        private System.Nullable<int> _DrawingSheets;
        private string _CustomerDrawingNumber;
        private System.Nullable<System.DateTime> _DrawingDataImported;
        private System.Guid _PipeTypeID;
        private string _SegmentComment;
        private double _ConstructionAllowance;
        private int _ChemicalExposureID;

        /// <summary>
        /// Child collections whose rows carry this segment's SegmentID; the constructor builds each
        /// one with attach and detach callbacks that keep the child's Segment back-reference in
        /// step with set membership.
        /// </summary>
        private EntitySet<BillOfMaterialsEntry> _BillOfMaterialsEntries_SegmentID;
        private EntitySet<BillOfMaterialsSpecialEntry> _BillOfMaterialsSpecialEntries_SegmentID;
        private EntitySet<SegmentHeatSink> _SegmentHeatSinks_SegmentID;
        private EntitySet<SegmentReference> _SegmentReferences_SegmentID;

        /// <summary>
        /// Single-valued references behind the foreign key columns, plus the one-to-one
        /// DesignSegment; HasLoadedOrAssignedValue on each decides whether the matching ID setter
        /// may still be used or must throw.
        /// </summary>
        private EntityRef<Cable> _Cable;
        private EntityRef<ChemicalExposure> _ChemicalExposure;
        private EntityRef<Node> _Node_NodeEndID;
        private EntityRef<Node> _Node_NodeStartID;
        private EntityRef<WeatherBarrier> _WeatherBarrier;
        private EntityRef<DesignSegment> _DesignSegment;
        private EntityRef<Connection> _Connection;
        private EntityRef<InsulationType> _InsulationType_PipeTouchingInsulationTypeID;
        private EntityRef<InsulationType> _InsulationType_NonPipeTouchingInsulationTypeID;
        private EntityRef<InsulationDimension> _InsulationDimension_PipeTouchingInsulationDimensionID;
        private EntityRef<InsulationDimension> _InsulationDimension_NonPipeTouchingInsulationDimensionID;
        private EntityRef<PipeSize> _PipeSize;
        private EntityRef<PipeType> _PipeType;
        private EntityRef<InsulationSize> _InsulationSize;

        /// <summary>
        /// While false, setters and the attach/detach callbacks still change data, but neither
        /// event fires, so a DataContext that relies on PropertyChanging to snapshot original
        /// values also gets no notice.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before any field or object-graph change, because LINQ to SQL listens to
        /// PropertyChanging on INotifyPropertyChanging entities to keep the original values;
        /// raising it after the write would lose the old state.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds fresh event args per call so each listener receives the exact property or
        /// association name passed in.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Events start enabled, so assignments made while filling a new segment already notify
        /// listeners.
        /// </summary>
        public Segment()
        {
            this.PropertyChangeEventsEnabled = true;
            // EntitySet calls the first callback on Add and the second on Remove; that is how
            // adding a BillOfMaterialsEntry to this set also sets its Segment to this segment, and
            // removing it sets Segment to null.
            this._BillOfMaterialsEntries_SegmentID = new EntitySet<BillOfMaterialsEntry>(new Action<BillOfMaterialsEntry>(this.attach_BillOfMaterialsEntries_SegmentID), new Action<BillOfMaterialsEntry>(this.detach_BillOfMaterialsEntries_SegmentID));
            this._BillOfMaterialsSpecialEntries_SegmentID = new EntitySet<BillOfMaterialsSpecialEntry>(new Action<BillOfMaterialsSpecialEntry>(this.attach_BillOfMaterialsSpecialEntries_SegmentID), new Action<BillOfMaterialsSpecialEntry>(this.detach_BillOfMaterialsSpecialEntries_SegmentID));
            this._SegmentHeatSinks_SegmentID = new EntitySet<SegmentHeatSink>(new Action<SegmentHeatSink>(this.attach_SegmentHeatSinks_SegmentID), new Action<SegmentHeatSink>(this.detach_SegmentHeatSinks_SegmentID));
            this._SegmentReferences_SegmentID = new EntitySet<SegmentReference>(new Action<SegmentReference>(this.attach_SegmentReferences_SegmentID), new Action<SegmentReference>(this.detach_SegmentReferences_SegmentID));
            // default(EntityRef<T>) holds no entity and reports HasLoadedOrAssignedValue as false,
            // which is what lets the foreign key ID setters run until a reference is assigned or
            // loaded.
            this._Cable = default(EntityRef<Cable>);
            this._ChemicalExposure = default(EntityRef<ChemicalExposure>);
            this._Node_NodeEndID = default(EntityRef<Node>);
            this._Node_NodeStartID = default(EntityRef<Node>);
            this._WeatherBarrier = default(EntityRef<WeatherBarrier>);
            this._DesignSegment = default(EntityRef<DesignSegment>);
            this._Connection = default(EntityRef<Connection>);
            this._InsulationType_PipeTouchingInsulationTypeID = default(EntityRef<InsulationType>);
            this._InsulationType_NonPipeTouchingInsulationTypeID = default(EntityRef<InsulationType>);
            this._InsulationDimension_PipeTouchingInsulationDimensionID = default(EntityRef<InsulationDimension>);
            this._InsulationDimension_NonPipeTouchingInsulationDimensionID = default(EntityRef<InsulationDimension>);
            this._PipeSize = default(EntityRef<PipeSize>);
            this._PipeType = default(EntityRef<PipeType>);
            this._InsulationSize = default(EntityRef<InsulationSize>);
        }

        /// <summary>
        /// Names that match the column and association property names, so member.ToString() gives
        /// the same string these setters pass to SendPropertyChanged, for example PipeLength.
        /// </summary>
        public enum PropertyMembers
        {
            SegmentID, ConnectionID, NodeStartID, NodeEndID, SegmentName, PipeSizeID, PipeLength,
            PipeTouchingInsulationTypeID, PipeTouchingInsulationDimensionID, NonPipeTouchingInsulationTypeID,
            NonPipeTouchingInsulationDimensionID, InsulationSizeID, WeatherBarrierID, CableID, SafetyFactor,
            Overvoltage, TerminationAllowance, MiscAllowance, AdditionalPowerRequired,
            IsTemperatureSensingSegment, IsCableUserSelected, Module, WorkPackage, Area, CustomerLineNumber,
            TagNumber, SegmentOrder, ExternalReferenceNumber, DrawingNumber, DrawingRevision, DrawingSheet,
            DrawingSheets, CustomerDrawingNumber, DrawingDataImported, PipeTypeID, SegmentComment,
            ConstructionAllowance, ChemicalExposureID, Cable, ChemicalExposure, Node_NodeEndID,
            Node_NodeStartID, WeatherBarrier, Connection, InsulationType_PipeTouchingInsulationTypeID,
            InsulationType_NonPipeTouchingInsulationTypeID,
            InsulationDimension_PipeTouchingInsulationDimensionID,
            InsulationDimension_NonPipeTouchingInsulationDimensionID, PipeSize, PipeType, InsulationSize,
            CalculatedMaxTemp, MaxAmbientTemp, MinAmbientTemp, Wind
        };

        /// <summary>
        /// Primary key and the key every child association joins on; UpdateCheck.Never leaves it
        /// out of the concurrency check on update and delete.
        /// </summary>
        [Column(Storage = "_SegmentID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid SegmentID
        {
            get { return this._SegmentID; }
            set { if (this._SegmentID != value) { this.SendPropertyChanging(); this._SegmentID = value; this.SendPropertyChanged("SegmentID"); } }
        }

        /// <summary>
        /// Raw foreign key to Connection; it can be written directly only while the Connection
        /// reference has not been loaded or assigned.
        /// </summary>
        [Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            set
            {
                if (this._ConnectionID != value)
                {
                    // Once Connection is loaded or assigned, the ID may not drift away from it, so
                    // a different value throws; assign Connection instead, which writes
                    // _ConnectionID itself. Writing the current ID again fails the outer test and
                    // never reaches this throw.
                    if (this._Connection.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ConnectionID = value;
                    this.SendPropertyChanged("ConnectionID");
                }
            }
        }

        /// <summary>
        /// Foreign key to the start Node; the same lock applies through _Node_NodeStartID, so after
        /// Node_NodeStartID is set, only that property can change this key.
        /// </summary>
        [Column(Storage = "_NodeStartID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid NodeStartID
        {
            get { return this._NodeStartID; }
            set
            {
                if (this._NodeStartID != value)
                {
                    // Example: load a segment, read Node_NodeStartID (the reference is now
                    // loaded), then set NodeStartID to another Guid, and this exception is thrown.
                    if (this._Node_NodeStartID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._NodeStartID = value;
                    this.SendPropertyChanged("NodeStartID");
                }
            }
        }

        /// <summary>
        /// Foreign key to the end Node, locked by _Node_NodeEndID in the same way as the start node
        /// key.
        /// </summary>
        [Column(Storage = "_NodeEndID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid NodeEndID
        {
            get { return this._NodeEndID; }
            set
            {
                if (this._NodeEndID != value)
                {
                    if (this._Node_NodeEndID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._NodeEndID = value;
                    this.SendPropertyChanged("NodeEndID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false tells LINQ to SQL the column is non-nullable; the setter itself
        /// accepts null and only compares it with the current value.
        /// </summary>
        [Column(Storage = "_SegmentName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string SegmentName
        {
            get { return this._SegmentName; }
            set { if (this._SegmentName != value) { this.SendPropertyChanging(); this._SegmentName = value; this.SendPropertyChanged("SegmentName"); } }
        }

        /// <summary>
        /// Foreign key to PipeSize, locked once the PipeSize reference is loaded or assigned.
        /// </summary>
        [Column(Storage = "_PipeSizeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid PipeSizeID
        {
            get { return this._PipeSizeID; }
            set
            {
                if (this._PipeSizeID != value)
                {
                    if (this._PipeSize.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PipeSizeID = value;
                    this.SendPropertyChanged("PipeSizeID");
                }
            }
        }

        /// <summary>
        /// The != test is an exact double comparison: 1.0 followed by 1.0000001 counts as a change,
        /// while NaN never equals itself, so assigning NaN over NaN raises both events each time.
        /// </summary>
        [Column(Storage = "_PipeLength", DbType = "Float NOT NULL")]
        public double PipeLength
        {
            get { return this._PipeLength; }
            set { if (this._PipeLength != value) { this.SendPropertyChanging(); this._PipeLength = value; this.SendPropertyChanged("PipeLength"); } }
        }

        /// <summary>
        /// Foreign key to the InsulationType that touches the pipe, locked by
        /// InsulationType_PipeTouchingInsulationTypeID.
        /// </summary>
        [Column(Storage = "_PipeTouchingInsulationTypeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid PipeTouchingInsulationTypeID
        {
            get { return this._PipeTouchingInsulationTypeID; }
            set
            {
                if (this._PipeTouchingInsulationTypeID != value)
                {
                    if (this._InsulationType_PipeTouchingInsulationTypeID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PipeTouchingInsulationTypeID = value;
                    this.SendPropertyChanged("PipeTouchingInsulationTypeID");
                }
            }
        }

        /// <summary>
        /// Foreign key to the pipe-touching InsulationDimension, locked by
        /// InsulationDimension_PipeTouchingInsulationDimensionID.
        /// </summary>
        [Column(Storage = "_PipeTouchingInsulationDimensionID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid PipeTouchingInsulationDimensionID
        {
            get { return this._PipeTouchingInsulationDimensionID; }
            set
            {
                if (this._PipeTouchingInsulationDimensionID != value)
                {
                    if (this._InsulationDimension_PipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PipeTouchingInsulationDimensionID = value;
                    this.SendPropertyChanged("PipeTouchingInsulationDimensionID");
                }
            }
        }

        /// <summary>
        /// Nullable comparison: null to null is no change, null to a Guid is a change; the column
        /// accepts NULL, and clearing InsulationType_NonPipeTouchingInsulationTypeID writes null
        /// here.
        /// </summary>
        [Column(Storage = "_NonPipeTouchingInsulationTypeID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> NonPipeTouchingInsulationTypeID
        {
            get { return this._NonPipeTouchingInsulationTypeID; }
            set
            {
                if (this._NonPipeTouchingInsulationTypeID != value)
                {
                    if (this._InsulationType_NonPipeTouchingInsulationTypeID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._NonPipeTouchingInsulationTypeID = value;
                    this.SendPropertyChanged("NonPipeTouchingInsulationTypeID");
                }
            }
        }

        /// <summary>
        /// Optional like the non-pipe-touching type key; clearing
        /// InsulationDimension_NonPipeTouchingInsulationDimensionID writes null here.
        /// </summary>
        [Column(Storage = "_NonPipeTouchingInsulationDimensionID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> NonPipeTouchingInsulationDimensionID
        {
            get { return this._NonPipeTouchingInsulationDimensionID; }
            set
            {
                if (this._NonPipeTouchingInsulationDimensionID != value)
                {
                    if (this._InsulationDimension_NonPipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._NonPipeTouchingInsulationDimensionID = value;
                    this.SendPropertyChanged("NonPipeTouchingInsulationDimensionID");
                }
            }
        }

        /// <summary>
        /// Integer foreign key to InsulationSize; clearing the InsulationSize reference writes 0
        /// here, because the column is not nullable.
        /// </summary>
        [Column(Storage = "_InsulationSizeID", DbType = "Int NOT NULL")]
        public int InsulationSizeID
        {
            get { return this._InsulationSizeID; }
            set
            {
                if (this._InsulationSizeID != value)
                {
                    if (this._InsulationSize.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._InsulationSizeID = value;
                    this.SendPropertyChanged("InsulationSizeID");
                }
            }
        }

        /// <summary>
        /// Integer foreign key to WeatherBarrier, locked by the WeatherBarrier reference; clearing
        /// that reference writes 0.
        /// </summary>
        [Column(Storage = "_WeatherBarrierID", DbType = "Int NOT NULL")]
        public int WeatherBarrierID
        {
            get { return this._WeatherBarrierID; }
            set
            {
                if (this._WeatherBarrierID != value)
                {
                    if (this._WeatherBarrier.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._WeatherBarrierID = value;
                    this.SendPropertyChanged("WeatherBarrierID");
                }
            }
        }

        /// <summary>
        /// Nullable integer foreign key to Cable; clearing the Cable reference writes null, so a
        /// segment without a cable is stored as NULL rather than 0.
        /// </summary>
        [Column(Storage = "_CableID", DbType = "Int")]
        public System.Nullable<int> CableID
        {
            get { return this._CableID; }
            set
            {
                if (this._CableID != value)
                {
                    if (this._Cable.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CableID = value;
                    this.SendPropertyChanged("CableID");
                }
            }
        }

        /// <summary>
        /// Nullable scalars like this one and the allowances below take part in no association; a
        /// change from null to 0 counts as a change and raises both events.
        /// </summary>
        [Column(Storage = "_SafetyFactor", DbType = "Int")]
        public System.Nullable<int> SafetyFactor
        {
            get { return this._SafetyFactor; }
            set { if (this._SafetyFactor != value) { this.SendPropertyChanging(); this._SafetyFactor = value; this.SendPropertyChanged("SafetyFactor"); } }
        }

        [Column(Storage = "_Overvoltage", DbType = "Float")]
        public System.Nullable<double> Overvoltage
        {
            get { return this._Overvoltage; }
            set { if (this._Overvoltage != value) { this.SendPropertyChanging(); this._Overvoltage = value; this.SendPropertyChanged("Overvoltage"); } }
        }

        [Column(Storage = "_TerminationAllowance", DbType = "Float")]
        public System.Nullable<double> TerminationAllowance
        {
            get { return this._TerminationAllowance; }
            set { if (this._TerminationAllowance != value) { this.SendPropertyChanging(); this._TerminationAllowance = value; this.SendPropertyChanged("TerminationAllowance"); } }
        }

        [Column(Storage = "_MiscAllowance", DbType = "Float")]
        public System.Nullable<double> MiscAllowance
        {
            get { return this._MiscAllowance; }
            set { if (this._MiscAllowance != value) { this.SendPropertyChanging(); this._MiscAllowance = value; this.SendPropertyChanged("MiscAllowance"); } }
        }

        [Column(Storage = "_AdditionalPowerRequired", DbType = "Int")]
        public System.Nullable<int> AdditionalPowerRequired
        {
            get { return this._AdditionalPowerRequired; }
            set { if (this._AdditionalPowerRequired != value) { this.SendPropertyChanging(); this._AdditionalPowerRequired = value; this.SendPropertyChanged("AdditionalPowerRequired"); } }
        }

        /// <summary>
        /// Stored as a bit; assigning the current value raises nothing.
        /// </summary>
        [Column(Storage = "_IsTemperatureSensingSegment", DbType = "Bit NOT NULL")]
        public bool IsTemperatureSensingSegment
        {
            get { return this._IsTemperatureSensingSegment; }
            set { if (this._IsTemperatureSensingSegment != value) { this.SendPropertyChanging(); this._IsTemperatureSensingSegment = value; this.SendPropertyChanged("IsTemperatureSensingSegment"); } }
        }

        /// <summary>
        /// Plain flag with no link to the Cable reference; the Cable setter leaves it unchanged.
        /// </summary>
        [Column(Storage = "_IsCableUserSelected", DbType = "Bit NOT NULL")]
        public bool IsCableUserSelected
        {
            get { return this._IsCableUserSelected; }
            set { if (this._IsCableUserSelected != value) { this.SendPropertyChanging(); this._IsCableUserSelected = value; this.SendPropertyChanged("IsCableUserSelected"); } }
        }

        [Column(Storage = "_Module", DbType = "NVarChar(50)")]
        public string Module
        {
            get { return this._Module; }
            set { if (this._Module != value) { this.SendPropertyChanging(); this._Module = value; this.SendPropertyChanged("Module"); } }
        }

        [Column(Storage = "_WorkPackage", DbType = "NVarChar(50)")]
        public string WorkPackage
        {
            get { return this._WorkPackage; }
            set { if (this._WorkPackage != value) { this.SendPropertyChanging(); this._WorkPackage = value; this.SendPropertyChanged("WorkPackage"); } }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this NVarChar(MAX) column out of the WHERE clause LINQ to SQL
        /// builds for updates, so a concurrent edit to Area alone raises no change conflict.
        /// </summary>
        [Column(Storage = "_Area", DbType = "NVarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string Area
        {
            get { return this._Area; }
            set { if (this._Area != value) { this.SendPropertyChanging(); this._Area = value; this.SendPropertyChanged("Area"); } }
        }

        [Column(Storage = "_CustomerLineNumber", DbType = "NVarChar(50)")]
        public string CustomerLineNumber
        {
            get { return this._CustomerLineNumber; }
            set { if (this._CustomerLineNumber != value) { this.SendPropertyChanging(); this._CustomerLineNumber = value; this.SendPropertyChanged("CustomerLineNumber"); } }
        }

        [Column(Storage = "_TagNumber", DbType = "NVarChar(50)")]
        public string TagNumber
        {
            get { return this._TagNumber; }
            set { if (this._TagNumber != value) { this.SendPropertyChanging(); this._TagNumber = value; this.SendPropertyChanged("TagNumber"); } }
        }

        /// <summary>
        /// Plain integer; no other code here reads it or keeps segment orders unique.
        /// </summary>
        [Column(Storage = "_SegmentOrder", DbType = "Int NOT NULL")]
        public int SegmentOrder
        {
            get { return this._SegmentOrder; }
            set { if (this._SegmentOrder != value) { this.SendPropertyChanging(); this._SegmentOrder = value; this.SendPropertyChanged("SegmentOrder"); } }
        }

        [Column(Storage = "_ExternalReferenceNumber", DbType = "NVarChar(50)")]
        public string ExternalReferenceNumber
        {
            get { return this._ExternalReferenceNumber; }
            set { if (this._ExternalReferenceNumber != value) { this.SendPropertyChanging(); this._ExternalReferenceNumber = value; this.SendPropertyChanged("ExternalReferenceNumber"); } }
        }

        [Column(Storage = "_DrawingNumber", DbType = "NVarChar(50)")]
        public string DrawingNumber
        {
            get { return this._DrawingNumber; }
            set { if (this._DrawingNumber != value) { this.SendPropertyChanging(); this._DrawingNumber = value; this.SendPropertyChanged("DrawingNumber"); } }
        }

        [Column(Storage = "_DrawingRevision", DbType = "NVarChar(10)")]
        public string DrawingRevision
        {
            get { return this._DrawingRevision; }
            set { if (this._DrawingRevision != value) { this.SendPropertyChanging(); this._DrawingRevision = value; this.SendPropertyChanged("DrawingRevision"); } }
        }

        /// <summary>
        /// DrawingSheet and DrawingSheets are separate nullable integers, and the setters enforce
        /// no relation between them.
        /// </summary>
        [Column(Storage = "_DrawingSheet", DbType = "Int")]
        public System.Nullable<int> DrawingSheet
        {
            get { return this._DrawingSheet; }
            set { if (this._DrawingSheet != value) { this.SendPropertyChanging(); this._DrawingSheet = value; this.SendPropertyChanged("DrawingSheet"); } }
        }

        [Column(Storage = "_DrawingSheets", DbType = "Int")]
        public System.Nullable<int> DrawingSheets
        {
            get { return this._DrawingSheets; }
            set { if (this._DrawingSheets != value) { this.SendPropertyChanging(); this._DrawingSheets = value; this.SendPropertyChanged("DrawingSheets"); } }
        }

        [Column(Storage = "_CustomerDrawingNumber", DbType = "NVarChar(50)")]
        public string CustomerDrawingNumber
        {
            get { return this._CustomerDrawingNumber; }
            set { if (this._CustomerDrawingNumber != value) { this.SendPropertyChanging(); this._CustomerDrawingNumber = value; this.SendPropertyChanged("CustomerDrawingNumber"); } }
        }

        /// <summary>
        /// Nullable DateTime; Nullable equality compares ticks and kind, so the same instant with a
        /// different DateTimeKind counts as a change.
        /// </summary>
        [Column(Storage = "_DrawingDataImported", DbType = "DateTime")]
        public System.Nullable<System.DateTime> DrawingDataImported
        {
            get { return this._DrawingDataImported; }
            set { if (this._DrawingDataImported != value) { this.SendPropertyChanging(); this._DrawingDataImported = value; this.SendPropertyChanged("DrawingDataImported"); } }
        }

        /// <summary>
        /// Foreign key to PipeType, locked once the PipeType reference is loaded or assigned.
        /// </summary>
        [Column(Storage = "_PipeTypeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid PipeTypeID
        {
            get { return this._PipeTypeID; }
            set
            {
                if (this._PipeTypeID != value)
                {
                    if (this._PipeType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PipeTypeID = value;
                    this.SendPropertyChanged("PipeTypeID");
                }
            }
        }

        /// <summary>
        /// Like Area, this MAX column is excluded from concurrency checks by UpdateCheck.Never.
        /// </summary>
        [Column(Storage = "_SegmentComment", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string SegmentComment
        {
            get { return this._SegmentComment; }
            set { if (this._SegmentComment != value) { this.SendPropertyChanging(); this._SegmentComment = value; this.SendPropertyChanged("SegmentComment"); } }
        }

        /// <summary>
        /// Non-nullable double, so a new segment starts at 0.0 until it is set.
        /// </summary>
        [Column(Storage = "_ConstructionAllowance", DbType = "Float NOT NULL")]
        public double ConstructionAllowance
        {
            get { return this._ConstructionAllowance; }
            set { if (this._ConstructionAllowance != value) { this.SendPropertyChanging(); this._ConstructionAllowance = value; this.SendPropertyChanged("ConstructionAllowance"); } }
        }

        /// <summary>
        /// Integer foreign key to ChemicalExposure; clearing that reference writes 0.
        /// </summary>
        [Column(Storage = "_ChemicalExposureID", DbType = "Int NOT NULL")]
        public int ChemicalExposureID
        {
            get { return this._ChemicalExposureID; }
            set
            {
                if (this._ChemicalExposureID != value)
                {
                    if (this._ChemicalExposure.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ChemicalExposureID = value;
                    this.SendPropertyChanged("ChemicalExposureID");
                }
            }
        }

        /// <summary>
        /// One-to-many from this segment to BillOfMaterialsEntry rows with the same SegmentID; the
        /// setter keeps the existing EntitySet and calls Assign to replace its contents, so the
        /// attach and detach callbacks stay wired.
        /// </summary>
        [Association(Name = "Segment_BillOfMaterialsEntry", Storage = "_BillOfMaterialsEntries_SegmentID", ThisKey = "SegmentID", OtherKey = "SegmentID")]
        public EntitySet<BillOfMaterialsEntry> BillOfMaterialsEntries_SegmentID
        {
            get { return this._BillOfMaterialsEntries_SegmentID; }
            set { this._BillOfMaterialsEntries_SegmentID.Assign(value); }
        }

        /// <summary>
        /// Raises this segment's PropertyChanging before the child moves, then points the child's
        /// Segment at this segment so both ends agree.
        /// </summary>
        private void attach_BillOfMaterialsEntries_SegmentID(BillOfMaterialsEntry entity) { this.SendPropertyChanging(); entity.Segment = this; }

        /// <summary>
        /// Called when a child leaves the set; it nulls the child's Segment so the child no longer
        /// claims this segment.
        /// </summary>
        private void detach_BillOfMaterialsEntries_SegmentID(BillOfMaterialsEntry entity) { this.SendPropertyChanging(); entity.Segment = null; }

        /// <summary>
        /// Holds special entries, both system-defined and user-added; OwnedBoMs below filters out
        /// the system-defined ones.
        /// </summary>
        [Association(Name = "Segment_BillOfMaterialsSpecialEntry", Storage = "_BillOfMaterialsSpecialEntries_SegmentID", ThisKey = "SegmentID", OtherKey = "SegmentID")]
        public EntitySet<BillOfMaterialsSpecialEntry> BillOfMaterialsSpecialEntries_SegmentID
        {
            get { return this._BillOfMaterialsSpecialEntries_SegmentID; }
            set { this._BillOfMaterialsSpecialEntries_SegmentID.Assign(value); }
        }

        /// <summary>
        /// AddNewBoM and RemoveBoM reach this set: assigning an entry's Segment or removing it from
        /// the set keeps membership and back-reference in step.
        /// </summary>
        private void attach_BillOfMaterialsSpecialEntries_SegmentID(BillOfMaterialsSpecialEntry entity) { this.SendPropertyChanging(); entity.Segment = this; }

        private void detach_BillOfMaterialsSpecialEntries_SegmentID(BillOfMaterialsSpecialEntry entity) { this.SendPropertyChanging(); entity.Segment = null; }

        /// <summary>
        /// Heat sinks joined on SegmentID, with the same attach/detach wiring as the entry sets.
        /// </summary>
        [Association(Name = "Segment_SegmentHeatSink", Storage = "_SegmentHeatSinks_SegmentID", ThisKey = "SegmentID", OtherKey = "SegmentID")]
        public EntitySet<SegmentHeatSink> SegmentHeatSinks_SegmentID
        {
            get { return this._SegmentHeatSinks_SegmentID; }
            set { this._SegmentHeatSinks_SegmentID.Assign(value); }
        }

        private void attach_SegmentHeatSinks_SegmentID(SegmentHeatSink entity) { this.SendPropertyChanging(); entity.Segment = this; }

        private void detach_SegmentHeatSinks_SegmentID(SegmentHeatSink entity) { this.SendPropertyChanging(); entity.Segment = null; }

        /// <summary>
        /// References joined on SegmentID, with the same wiring.
        /// </summary>
        [Association(Name = "Segment_SegmentReference", Storage = "_SegmentReferences_SegmentID", ThisKey = "SegmentID", OtherKey = "SegmentID")]
        public EntitySet<SegmentReference> SegmentReferences_SegmentID
        {
            get { return this._SegmentReferences_SegmentID; }
            set { this._SegmentReferences_SegmentID.Assign(value); }
        }

        private void attach_SegmentReferences_SegmentID(SegmentReference entity) { this.SendPropertyChanging(); entity.Segment = this; }

        private void detach_SegmentReferences_SegmentID(SegmentReference entity) { this.SendPropertyChanging(); entity.Segment = null; }

        /// <summary>
        /// Many-to-one from CableID to Cable.CableID; IsForeignKey marks this segment as the side
        /// that stores the key.
        /// </summary>
        [Association(Name = "Cable_Segment", Storage = "_Cable", ThisKey = "CableID", OtherKey = "CableID", IsForeignKey = true)]
        public Cable Cable
        {
            get { return this._Cable.Entity; }
            set
            {
                Cable previousValue = this._Cable.Entity;
                // The second test lets the first assignment run even when the value equals the
                // current null entity, so setting null on a fresh segment still marks the
                // reference as assigned and clears CableID.
                if (previousValue != value || this._Cable.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before removing from the old cable's
                        // collection, so if that removal calls back into this setter with null,
                        // the guard sees null on an assigned reference and returns.
                        this._Cable.Entity = null;
                        previousValue.Segments_CableID.Remove(this);
                    }
                    this._Cable.Entity = value;
                    if (value != null)
                    {
                        // Adding to the new cable's set keeps the reverse collection in step with
                        // this reference.
                        value.Segments_CableID.Add(this);
                        // Written to the field, not through CableID, whose setter would now throw
                        // because the reference is assigned; only "Cable" is announced, with no
                        // separate PropertyChanged for "CableID".
                        this._CableID = value.CableID;
                    }
                    else
                    {
                        // Example: setting Cable to null on a segment with CableID 12 leaves
                        // CableID null and the reference assigned but empty.
                        this._CableID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("Cable");
                }
            }
        }

        /// <summary>
        /// Same rewiring as Cable, using the Segments_ChemicalExposureID collection on
        /// ChemicalExposure.
        /// </summary>
        [Association(Name = "ChemicalExposure_Segment", Storage = "_ChemicalExposure", ThisKey = "ChemicalExposureID", OtherKey = "ChemicalExposureID", IsForeignKey = true)]
        public ChemicalExposure ChemicalExposure
        {
            get { return this._ChemicalExposure.Entity; }
            set
            {
                ChemicalExposure previousValue = this._ChemicalExposure.Entity;
                if (previousValue != value || this._ChemicalExposure.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ChemicalExposure.Entity = null;
                        previousValue.Segments_ChemicalExposureID.Remove(this);
                    }
                    this._ChemicalExposure.Entity = value;
                    if (value != null)
                    {
                        value.Segments_ChemicalExposureID.Add(this);
                        this._ChemicalExposureID = value.ChemicalExposureID;
                    }
                    else
                    {
                        // The key column is a non-nullable int, so clearing the reference stores 0
                        // rather than null.
                        this._ChemicalExposureID = default(int);
                    }
                    this.SendPropertyChanged("ChemicalExposure");
                }
            }
        }

        /// <summary>
        /// The association named Node_Segment maps NodeEndID to Node.NodeID and uses
        /// Node.Segments_NodeEndID as the reverse collection.
        /// </summary>
        [Association(Name = "Node_Segment", Storage = "_Node_NodeEndID", ThisKey = "NodeEndID", OtherKey = "NodeID", IsForeignKey = true)]
        public Node Node_NodeEndID
        {
            get { return this._Node_NodeEndID.Entity; }
            set
            {
                Node previousValue = this._Node_NodeEndID.Entity;
                if (previousValue != value || this._Node_NodeEndID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Node_NodeEndID.Entity = null;
                        previousValue.Segments_NodeEndID.Remove(this);
                    }
                    this._Node_NodeEndID.Entity = value;
                    if (value != null)
                    {
                        value.Segments_NodeEndID.Add(this);
                        this._NodeEndID = value.NodeID;
                    }
                    else
                    {
                        // Clearing the end node writes Guid.Empty, since NodeEndID cannot hold
                        // null.
                        this._NodeEndID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Node_NodeEndID");
                }
            }
        }

        /// <summary>
        /// The association named Node_Segment1 covers the start node; keeping start and end in
        /// separate references and collections lets one Node be the start of some segments and the
        /// end of others.
        /// </summary>
        [Association(Name = "Node_Segment1", Storage = "_Node_NodeStartID", ThisKey = "NodeStartID", OtherKey = "NodeID", IsForeignKey = true)]
        public Node Node_NodeStartID
        {
            get { return this._Node_NodeStartID.Entity; }
            set
            {
                Node previousValue = this._Node_NodeStartID.Entity;
                if (previousValue != value || this._Node_NodeStartID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Node_NodeStartID.Entity = null;
                        previousValue.Segments_NodeStartID.Remove(this);
                    }
                    this._Node_NodeStartID.Entity = value;
                    if (value != null)
                    {
                        value.Segments_NodeStartID.Add(this);
                        this._NodeStartID = value.NodeID;
                    }
                    else
                    {
                        // Clearing the start node writes Guid.Empty as well.
                        this._NodeStartID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Node_NodeStartID");
                }
            }
        }

        /// <summary>
        /// Same rewiring for WeatherBarrier, with integer key WeatherBarrierID.
        /// </summary>
        [Association(Name = "WeatherBarrier_Segment", Storage = "_WeatherBarrier", ThisKey = "WeatherBarrierID", OtherKey = "WeatherBarrierID", IsForeignKey = true)]
        public WeatherBarrier WeatherBarrier
        {
            get { return this._WeatherBarrier.Entity; }
            set
            {
                WeatherBarrier previousValue = this._WeatherBarrier.Entity;
                if (previousValue != value || this._WeatherBarrier.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._WeatherBarrier.Entity = null;
                        previousValue.Segments_WeatherBarrierID.Remove(this);
                    }
                    this._WeatherBarrier.Entity = value;
                    if (value != null)
                    {
                        value.Segments_WeatherBarrierID.Add(this);
                        this._WeatherBarrierID = value.WeatherBarrierID;
                    }
                    else
                    {
                        this._WeatherBarrierID = default(int);
                    }
                    this.SendPropertyChanged("WeatherBarrier");
                }
            }
        }

        /// <summary>
        /// One-to-one where DesignSegment holds SegmentID; IsForeignKey = false makes this the
        /// parent side, so no key is copied here.
        /// </summary>
        [Association(Name = "Segment_DesignSegment", Storage = "_DesignSegment", ThisKey = "SegmentID", OtherKey = "SegmentID", IsUnique = true, IsForeignKey = false)]
        public DesignSegment DesignSegment
        {
            get { return this._DesignSegment.Entity; }
            set
            {
                DesignSegment previousValue = this._DesignSegment.Entity;
                if (previousValue != value || this._DesignSegment.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignSegment.Entity = null;
                        // The old design segment's Segment is set to null; its own setter is
                        // relied on to drop its link to this segment.
                        previousValue.Segment = null;
                    }
                    this._DesignSegment.Entity = value;
                    if (value != null)
                    {
                        // Setting the back-reference ties the new design segment to this segment,
                        // so its SegmentID comes from this row through that setter.
                        value.Segment = this;
                    }
                    this.SendPropertyChanged("DesignSegment");
                }
            }
        }

        /// <summary>
        /// Many-to-one from ConnectionID; Circuit, Unit, Name and IsOwnedByUser below all go
        /// through this reference.
        /// </summary>
        [Association(Name = "Connection_Segment", Storage = "_Connection", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
        public Connection Connection
        {
            get { return this._Connection.Entity; }
            set
            {
                Connection previousValue = this._Connection.Entity;
                if (previousValue != value || this._Connection.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Connection.Entity = null;
                        previousValue.Segments_ConnectionID.Remove(this);
                    }
                    this._Connection.Entity = value;
                    if (value != null)
                    {
                        value.Segments_ConnectionID.Add(this);
                        this._ConnectionID = value.ConnectionID;
                    }
                    else
                    {
                        // Clearing the connection writes Guid.Empty, and Name then returns an
                        // empty string.
                        this._ConnectionID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Connection");
                }
            }
        }

        /// <summary>
        /// Pipe-touching insulation type; InsulationType.Segments_PipeTouchingInsulationTypeID is
        /// the reverse collection, separate from the non-pipe-touching one.
        /// </summary>
        [Association(Name = "InsulationType_Segment", Storage = "_InsulationType_PipeTouchingInsulationTypeID", ThisKey = "PipeTouchingInsulationTypeID", OtherKey = "InsulationTypeID", IsForeignKey = true)]
        public InsulationType InsulationType_PipeTouchingInsulationTypeID
        {
            get { return this._InsulationType_PipeTouchingInsulationTypeID.Entity; }
            set
            {
                InsulationType previousValue = this._InsulationType_PipeTouchingInsulationTypeID.Entity;
                if (previousValue != value || this._InsulationType_PipeTouchingInsulationTypeID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationType_PipeTouchingInsulationTypeID.Entity = null;
                        previousValue.Segments_PipeTouchingInsulationTypeID.Remove(this);
                    }
                    this._InsulationType_PipeTouchingInsulationTypeID.Entity = value;
                    if (value != null)
                    {
                        value.Segments_PipeTouchingInsulationTypeID.Add(this);
                        this._PipeTouchingInsulationTypeID = value.InsulationTypeID;
                    }
                    else
                    {
                        this._PipeTouchingInsulationTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("InsulationType_PipeTouchingInsulationTypeID");
                }
            }
        }

        /// <summary>
        /// Named InsulationType_Segment1; the same InsulationType can be both the pipe-touching and
        /// the non-pipe-touching type of one segment, and it then lists the segment in both reverse
        /// collections.
        /// </summary>
        [Association(Name = "InsulationType_Segment1", Storage = "_InsulationType_NonPipeTouchingInsulationTypeID", ThisKey = "NonPipeTouchingInsulationTypeID", OtherKey = "InsulationTypeID", IsForeignKey = true)]
        public InsulationType InsulationType_NonPipeTouchingInsulationTypeID
        {
            get { return this._InsulationType_NonPipeTouchingInsulationTypeID.Entity; }
            set
            {
                InsulationType previousValue = this._InsulationType_NonPipeTouchingInsulationTypeID.Entity;
                if (previousValue != value || this._InsulationType_NonPipeTouchingInsulationTypeID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationType_NonPipeTouchingInsulationTypeID.Entity = null;
                        previousValue.Segments_NonPipeTouchingInsulationTypeID.Remove(this);
                    }
                    this._InsulationType_NonPipeTouchingInsulationTypeID.Entity = value;
                    if (value != null)
                    {
                        value.Segments_NonPipeTouchingInsulationTypeID.Add(this);
                        this._NonPipeTouchingInsulationTypeID = value.InsulationTypeID;
                    }
                    else
                    {
                        // default of Nullable<Guid> is null, so clearing stores NULL rather than
                        // Guid.Empty as the pipe-touching variant does.
                        this._NonPipeTouchingInsulationTypeID = default(System.Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("InsulationType_NonPipeTouchingInsulationTypeID");
                }
            }
        }

        /// <summary>
        /// Pipe-touching insulation dimension; clearing writes Guid.Empty into the non-nullable
        /// key.
        /// </summary>
        [Association(Name = "InsulationDimension_Segment", Storage = "_InsulationDimension_PipeTouchingInsulationDimensionID", ThisKey = "PipeTouchingInsulationDimensionID", OtherKey = "InsulationDimensionID", IsForeignKey = true)]
        public InsulationDimension InsulationDimension_PipeTouchingInsulationDimensionID
        {
            get { return this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity; }
            set
            {
                InsulationDimension previousValue = this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity;
                if (previousValue != value || this._InsulationDimension_PipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity = null;
                        previousValue.Segments_PipeTouchingInsulationDimensionID.Remove(this);
                    }
                    this._InsulationDimension_PipeTouchingInsulationDimensionID.Entity = value;
                    if (value != null)
                    {
                        value.Segments_PipeTouchingInsulationDimensionID.Add(this);
                        this._PipeTouchingInsulationDimensionID = value.InsulationDimensionID;
                    }
                    else
                    {
                        this._PipeTouchingInsulationDimensionID = default(System.Guid);
                    }
                    this.SendPropertyChanged("InsulationDimension_PipeTouchingInsulationDimensionID");
                }
            }
        }

        /// <summary>
        /// Non-pipe-touching insulation dimension; clearing writes null into the nullable key.
        /// </summary>
        [Association(Name = "InsulationDimension_Segment1", Storage = "_InsulationDimension_NonPipeTouchingInsulationDimensionID", ThisKey = "NonPipeTouchingInsulationDimensionID", OtherKey = "InsulationDimensionID", IsForeignKey = true)]
        public InsulationDimension InsulationDimension_NonPipeTouchingInsulationDimensionID
        {
            get { return this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity; }
            set
            {
                InsulationDimension previousValue = this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity;
                if (previousValue != value || this._InsulationDimension_NonPipeTouchingInsulationDimensionID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity = null;
                        previousValue.Segments_NonPipeTouchingInsulationDimensionID.Remove(this);
                    }
                    this._InsulationDimension_NonPipeTouchingInsulationDimensionID.Entity = value;
                    if (value != null)
                    {
                        value.Segments_NonPipeTouchingInsulationDimensionID.Add(this);
                        this._NonPipeTouchingInsulationDimensionID = value.InsulationDimensionID;
                    }
                    else
                    {
                        this._NonPipeTouchingInsulationDimensionID = default(System.Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("InsulationDimension_NonPipeTouchingInsulationDimensionID");
                }
            }
        }

        /// <summary>
        /// Same rewiring for PipeSize; clearing writes Guid.Empty.
        /// </summary>
        [Association(Name = "PipeSize_Segment", Storage = "_PipeSize", ThisKey = "PipeSizeID", OtherKey = "PipeSizeID", IsForeignKey = true)]
        public PipeSize PipeSize
        {
            get { return this._PipeSize.Entity; }
            set
            {
                PipeSize previousValue = this._PipeSize.Entity;
                if (previousValue != value || this._PipeSize.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PipeSize.Entity = null;
                        previousValue.Segments_PipeSizeID.Remove(this);
                    }
                    this._PipeSize.Entity = value;
                    if (value != null)
                    {
                        value.Segments_PipeSizeID.Add(this);
                        this._PipeSizeID = value.PipeSizeID;
                    }
                    else
                    {
                        this._PipeSizeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("PipeSize");
                }
            }
        }

        /// <summary>
        /// Same rewiring for PipeType; clearing writes Guid.Empty.
        /// </summary>
        [Association(Name = "PipeType_Segment", Storage = "_PipeType", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID", IsForeignKey = true)]
        public PipeType PipeType
        {
            get { return this._PipeType.Entity; }
            set
            {
                PipeType previousValue = this._PipeType.Entity;
                if (previousValue != value || this._PipeType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PipeType.Entity = null;
                        previousValue.Segments_PipeTypeID.Remove(this);
                    }
                    this._PipeType.Entity = value;
                    if (value != null)
                    {
                        value.Segments_PipeTypeID.Add(this);
                        this._PipeTypeID = value.PipeTypeID;
                    }
                    else
                    {
                        this._PipeTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("PipeType");
                }
            }
        }

        /// <summary>
        /// Same rewiring for InsulationSize with an integer key; clearing writes 0.
        /// </summary>
        [Association(Name = "InsulationSize_Segment", Storage = "_InsulationSize", ThisKey = "InsulationSizeID", OtherKey = "InsulationSizeID", IsForeignKey = true)]
        public InsulationSize InsulationSize
        {
            get { return this._InsulationSize.Entity; }
            set
            {
                InsulationSize previousValue = this._InsulationSize.Entity;
                if (previousValue != value || this._InsulationSize.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._InsulationSize.Entity = null;
                        previousValue.Segments_InsulationSizeID.Remove(this);
                    }
                    this._InsulationSize.Entity = value;
                    if (value != null)
                    {
                        value.Segments_InsulationSizeID.Add(this);
                        this._InsulationSizeID = value.InsulationSizeID;
                    }
                    else
                    {
                        this._InsulationSizeID = default(int);
                    }
                    this.SendPropertyChanged("InsulationSize");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Extra names for values that are not columns; OwnedBoMChanging sends
        /// SegmentBoMEntries.ToString() as a property name.
        /// </summary>
        public enum CustomPropertyMembers
        {
            SpiralPitch,
            SegmentBoMEntries
        }

        /// <summary>
        /// Reads through Connection with no null test, so a segment whose Connection is null throws
        /// NullReferenceException here.
        /// </summary>
        public Circuit Circuit
        {
            get { return Connection.Circuit; }
        }

        /// <summary>
        /// Units come from the project, through the connection and the circuit.
        /// </summary>
        public Unit Unit
        {
            // Each step of Connection, Circuit and Project must be non-null; reading them may
            // trigger deferred loading when the segment is attached to a DataContext.
            get { return Connection.Circuit.Project.Unit; }
        }

        /// <summary>
        /// A segment is the loop segment when either end node is a loop-back node.
        /// </summary>
        public bool IsLoopSegment
        {
            get
            {
                // && binds tighter than ||, so this reads as end-is-loop-back or
                // start-is-loop-back; a missing node counts as not loop-back, and a segment with
                // both nodes null returns false.
                return Node_NodeEndID != null && Node_NodeEndID.NodeType.EnumValue == e_NodeType.LoopBack
                    || Node_NodeStartID != null && Node_NodeStartID.NodeType.EnumValue == e_NodeType.LoopBack;
            }
        }

        #region IBoMOwner
        /// <summary>
        /// The bill of materials owner ID is the segment's primary key.
        /// </summary>
        public Guid ID
        {
            get { return SegmentID; }
        }

        /// <summary>
        /// "connection name - segment name", or empty when there is no connection.
        /// </summary>
        public string Name
        {
            // Example: connection "C1" and segment "S2" give "C1 - S2".
            get { return Connection == null ? String.Empty : Connection.ConnectionName + " - " + SegmentName; }
        }

        /// <summary>
        /// Ownership compares the Windows security identifier of the circuit owner's user with that
        /// of the given user; it needs Connection, Circuit, CircuitOwner and User to be non-null.
        /// </summary>
        public bool IsOwnedByUser(User user)
        {
            return Circuit.CircuitOwner.User.WindowsUserSecurityIdentifier == user.WindowsUserSecurityIdentifier;
        }

        /// <summary>
        /// Only the special entries the user added; system-defined entries are left out.
        /// </summary>
        public IEnumerable<IBoMEntry> OwnedBoMs
        {
            // Where is lazy, so each enumeration re-reads the current set, and entries added later
            // appear on the next pass.
            get { return BillOfMaterialsSpecialEntries_SegmentID.Where(bom => !bom.SystemDefined); }
        }

        public IEnumerable<IBoMOwner> ValidOwners
        {
            // A new single-item list on each call: a segment offers only itself as the owner of
            // its entries.
            get { return new List<IBoMOwner> { this }; }
        }

        /// <summary>
        /// Builds a user-added special entry with a fresh Guid and links it to this segment through
        /// its Segment property; the entry is returned, and no InsertOnSubmit call is made here.
        /// </summary>
        public IBoMEntry AddNewBoM(CompuTraceDataContext context)
        {
            var bomEntry = new BillOfMaterialsSpecialEntry();
            bomEntry.BillOfMaterialsSpecialEntryID = Guid.NewGuid();
            bomEntry.Segment = this;
            bomEntry.SystemDefined = false;
            return bomEntry;
        }

        /// <summary>
        /// The entry leaves whichever segment holds it and is scheduled for deletion on submit.
        /// </summary>
        public void RemoveBoM(CompuTraceDataContext context, IBoMEntry boMEntry)
        {
            // Removing from the holding segment's set runs that segment's detach callback, which
            // raises its PropertyChanging and nulls the entry's Segment.
            var bomEntry = boMEntry as BillOfMaterialsSpecialEntry;
            if (bomEntry.Segment != null)
            {
                bomEntry.Segment.BillOfMaterialsSpecialEntries_SegmentID.Remove(bomEntry);
            }
            // Deletion is queued after detaching, so by submit time no segment still lists the
            // entry.
            context.BillOfMaterialsSpecialEntries.DeleteAttachedOnSubmit(bomEntry);
        }

        /// <summary>
        /// An entry that was never linked to a segment is removed again.
        /// </summary>
        public void CancelEditBoM(CompuTraceDataContext context, IBoMEntry boMEntry)
        {
            // With Segment null, RemoveBoM skips the set removal and only queues the deletion;
            // entries that have a segment are left as they are.
            if ((boMEntry as BillOfMaterialsSpecialEntry).Segment == null)
            {
                RemoveBoM(context, boMEntry);
            }
        }

        public void OwnedBoMChanging()
        {
            // Raises only PropertyChanged, with no PropertyChanging first, and, like every send
            // here, only while PropertyChangeEventsEnabled is true.
            SendPropertyChanged(CustomPropertyMembers.SegmentBoMEntries.ToString());
        }
        #endregion
        #endregion
    }
}
