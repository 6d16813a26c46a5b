/*
 * Maps one Connection row for LINQ to SQL: scalar columns, a Segment set keyed by ConnectionID,
 * three foreign-key references (InstallationMethod, Circuit, PipeType) and four one-to-one
 * references that share this row's ConnectionID. Each scalar setter acts only on a real change,
 * raising PropertyChanging before it stores and PropertyChanged after, both gated by
 * PropertyChangeEventsEnabled. The three foreign-key ID setters throw once their reference holds a
 * value, so those links are then changed through the reference properties, which write the ID
 * field and update the parent's child set. The one-to-one setters instead set the other side's
 * Connection and write no key here.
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
    /// Row of the Connection table.
    /// </summary>
    [Table(Name = "Connection")]
    public partial class Connection : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared by all instances, so PropertyChanging always reports an empty property name;
        /// listeners learn only that this row is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _ConnectionID;
        private System.Guid _CircuitID;
        private string _ConnectionName;
        private bool _UserSpecifiedTraceRatio;
        private System.Nullable<int> _NumberOfHeaterSets;
        private System.Nullable<int> _TraceRatioPerHeaterSet;
        private bool _IsParallelHeater;
        private System.Nullable<int> _CableFamilyID;
        private bool _IsCableFamilyUserSelected;
        private bool _UseSameHeaterForAllSegments;
        private int _ConnectionOrder;
        private int _InstallationMethodID;
        private int _MaxExposureTemp;
        private int _MaxProductTemp;
        private bool _ForceTESHColdLeads;
        private System.Nullable<int> _MaxIntermittentExposure;
        private System.Nullable<bool> _IsChannelAboveCenterline;
        private int _MinAmbientTemp;
        private int _MaxAmbientTemp;
        private System.Nullable<int> _StartUpAmbientTemp;
        private System.Nullable<int> _Wind;
        private int _ChemicalExposureID;
        private System.Guid _PipeTypeID;

        /// <summary>
        /// Child segments whose ConnectionID matches this row's ConnectionID.
        /// </summary>
        private EntitySet<Segment> _Segments_ConnectionID;

        /// <summary>
        /// Each EntityRef records whether its target has been loaded or assigned; the foreign-key
        /// ID setters and the reference setters below both depend on that flag.
        /// </summary>
        private EntityRef<InstallationMethod> _InstallationMethod;
        private EntityRef<ConnectionDefaultComponent> _ConnectionDefaultComponent;
        private EntityRef<ConnectionDefaultMIQSpecification> _ConnectionDefaultMIQSpecification;
        private EntityRef<Circuit> _Circuit;
        private EntityRef<ConnectionMIQSpecification> _ConnectionMIQSpecification;
        private EntityRef<DesignConnection> _DesignConnection;
        private EntityRef<PipeType> _PipeType;

        /// <summary>
        /// When false, both events are suppressed, including those raised from the association
        /// setters and the Segment callbacks; values are still stored.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses the shared empty-name arguments, and raises nothing when no handler is attached
        /// or the switch is off.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new arguments on each call so handlers see which property changed; reference
        /// setters pass the reference's name, such as "Circuit", not the ID's.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public Connection()
        {
            // Events start enabled. The Segment callbacks point each segment's Connection back
            // here as it joins the set, or clear it as it leaves.
            this.PropertyChangeEventsEnabled = true;
            this._Segments_ConnectionID = new EntitySet<Segment>(new Action<Segment>(this.attach_Segments_ConnectionID), new Action<Segment>(this.detach_Segments_ConnectionID));
            // Every reference starts with nothing loaded or assigned. That keeps the three
            // foreign-key ID setters usable until a reference is touched, and lets the first
            // assignment to a reference go through even when the value is null.
            this._InstallationMethod = default(EntityRef<InstallationMethod>);
            this._ConnectionDefaultComponent = default(EntityRef<ConnectionDefaultComponent>);
            this._ConnectionDefaultMIQSpecification = default(EntityRef<ConnectionDefaultMIQSpecification>);
            this._Circuit = default(EntityRef<Circuit>);
            this._ConnectionMIQSpecification = default(EntityRef<ConnectionMIQSpecification>);
            this._DesignConnection = default(EntityRef<DesignConnection>);
            this._PipeType = default(EntityRef<PipeType>);
        }

        /// <summary>
        /// Values are implicit from 0 in this order, so PipeTypeID is 22 and PipeType 25; inserting
        /// a member shifts every later value. The Segment set and the four one-to-one references
        /// have no entry.
        /// </summary>
        public enum PropertyMembers
        {
            ConnectionID, CircuitID, ConnectionName, UserSpecifiedTraceRatio, NumberOfHeaterSets,
            TraceRatioPerHeaterSet, IsParallelHeater, CableFamilyID, IsCableFamilyUserSelected,
            UseSameHeaterForAllSegments, ConnectionOrder, InstallationMethodID, MaxExposureTemp, MaxProductTemp,
            ForceTESHColdLeads, MaxIntermittentExposure, IsChannelAboveCenterline, MinAmbientTemp,
            MaxAmbientTemp, StartUpAmbientTemp, Wind, ChemicalExposureID, PipeTypeID, InstallationMethod,
            Circuit, PipeType
        };

        /// <summary>
        /// The key is not database-generated and is left out of the update concurrency check; a new
        /// instance holds Guid.Empty until the caller sets it.
        /// </summary>
        [Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            set { if (this._ConnectionID != value) { this.SendPropertyChanging(); this._ConnectionID = value; this.SendPropertyChanged("ConnectionID"); } }
        }

        [Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid CircuitID
        {
            get { return this._CircuitID; }
            set
            {
                if (this._CircuitID != value)
                {
                    // Once Circuit has been loaded or assigned, changing the raw ID throws; assign
                    // Circuit instead, which writes _CircuitID itself.
                    if (this._Circuit.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircuitID = value;
                    this.SendPropertyChanged("CircuitID");
                }
            }
        }

        /// <summary>
        /// The column is NVarChar(50) NOT NULL; the setter only compares and stores, so length and
        /// null limits are met only at the database.
        /// </summary>
        [Column(Storage = "_ConnectionName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string ConnectionName
        {
            get { return this._ConnectionName; }
            set { if (this._ConnectionName != value) { this.SendPropertyChanging(); this._ConnectionName = value; this.SendPropertyChanged("ConnectionName"); } }
        }

        [Column(Storage = "_UserSpecifiedTraceRatio", DbType = "Bit NOT NULL")]
        public bool UserSpecifiedTraceRatio
        {
            get { return this._UserSpecifiedTraceRatio; }
            set { if (this._UserSpecifiedTraceRatio != value) { this.SendPropertyChanging(); this._UserSpecifiedTraceRatio = value; this.SendPropertyChanged("UserSpecifiedTraceRatio"); } }
        }

        /// <summary>
        /// Nullable comparison treats null and a value as different, so 5 to null raises both
        /// events, while null to null does nothing.
        /// </summary>
        [Column(Storage = "_NumberOfHeaterSets", DbType = "Int")]
        public System.Nullable<int> NumberOfHeaterSets
        {
            get { return this._NumberOfHeaterSets; }
            set { if (this._NumberOfHeaterSets != value) { this.SendPropertyChanging(); this._NumberOfHeaterSets = value; this.SendPropertyChanged("NumberOfHeaterSets"); } }
        }

        [Column(Storage = "_TraceRatioPerHeaterSet", DbType = "Int")]
        public System.Nullable<int> TraceRatioPerHeaterSet
        {
            get { return this._TraceRatioPerHeaterSet; }
            set { if (this._TraceRatioPerHeaterSet != value) { this.SendPropertyChanging(); this._TraceRatioPerHeaterSet = value; this.SendPropertyChanged("TraceRatioPerHeaterSet"); } }
        }

        [Column(Storage = "_IsParallelHeater", DbType = "Bit NOT NULL")]
        public bool IsParallelHeater
        {
            get { return this._IsParallelHeater; }
            set { if (this._IsParallelHeater != value) { this.SendPropertyChanging(); this._IsParallelHeater = value; this.SendPropertyChanged("IsParallelHeater"); } }
        }

        /// <summary>
        /// No reference is mapped on this ID, so unlike InstallationMethodID its setter never
        /// throws.
        /// </summary>
        [Column(Storage = "_CableFamilyID", DbType = "Int")]
        public System.Nullable<int> CableFamilyID
        {
            get { return this._CableFamilyID; }
            set { if (this._CableFamilyID != value) { this.SendPropertyChanging(); this._CableFamilyID = value; this.SendPropertyChanged("CableFamilyID"); } }
        }

        [Column(Storage = "_IsCableFamilyUserSelected", DbType = "Bit NOT NULL")]
        public bool IsCableFamilyUserSelected
        {
            get { return this._IsCableFamilyUserSelected; }
            set { if (this._IsCableFamilyUserSelected != value) { this.SendPropertyChanging(); this._IsCableFamilyUserSelected = value; this.SendPropertyChanged("IsCableFamilyUserSelected"); } }
        }

        [Column(Storage = "_UseSameHeaterForAllSegments", DbType = "Bit NOT NULL")]
        public bool UseSameHeaterForAllSegments
        {
            get { return this._UseSameHeaterForAllSegments; }
            set { if (this._UseSameHeaterForAllSegments != value) { this.SendPropertyChanging(); this._UseSameHeaterForAllSegments = value; this.SendPropertyChanged("UseSameHeaterForAllSegments"); } }
        }

        [Column(Storage = "_ConnectionOrder", DbType = "Int NOT NULL")]
        public int ConnectionOrder
        {
            get { return this._ConnectionOrder; }
            set { if (this._ConnectionOrder != value) { this.SendPropertyChanging(); this._ConnectionOrder = value; this.SendPropertyChanged("ConnectionOrder"); } }
        }

        [Column(Storage = "_InstallationMethodID", DbType = "Int NOT NULL")]
        public int InstallationMethodID
        {
            get { return this._InstallationMethodID; }
            set
            {
                if (this._InstallationMethodID != value)
                {
                    // Locked once InstallationMethod has been loaded or assigned; change the link
                    // through InstallationMethod, which writes _InstallationMethodID directly.
                    if (this._InstallationMethod.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._InstallationMethodID = value;
                    this.SendPropertyChanged("InstallationMethodID");
                }
            }
        }

        [Column(Storage = "_MaxExposureTemp", DbType = "Int NOT NULL")]
        public int MaxExposureTemp
        {
            get { return this._MaxExposureTemp; }
            set { if (this._MaxExposureTemp != value) { this.SendPropertyChanging(); this._MaxExposureTemp = value; this.SendPropertyChanged("MaxExposureTemp"); } }
        }

        [Column(Storage = "_MaxProductTemp", DbType = "Int NOT NULL")]
        public int MaxProductTemp
        {
            get { return this._MaxProductTemp; }
            set { if (this._MaxProductTemp != value) { this.SendPropertyChanging(); this._MaxProductTemp = value; this.SendPropertyChanged("MaxProductTemp"); } }
        }

        [Column(Storage = "_ForceTESHColdLeads", DbType = "Bit NOT NULL")]
        public bool ForceTESHColdLeads
        {
            get { return this._ForceTESHColdLeads; }
            set { if (this._ForceTESHColdLeads != value) { this.SendPropertyChanging(); this._ForceTESHColdLeads = value; this.SendPropertyChanged("ForceTESHColdLeads"); } }
        }

        [Column(Storage = "_MaxIntermittentExposure", DbType = "Int")]
        public System.Nullable<int> MaxIntermittentExposure
        {
            get { return this._MaxIntermittentExposure; }
            set { if (this._MaxIntermittentExposure != value) { this.SendPropertyChanging(); this._MaxIntermittentExposure = value; this.SendPropertyChanged("MaxIntermittentExposure"); } }
        }

        [Column(Storage = "_IsChannelAboveCenterline", DbType = "Bit")]
        public System.Nullable<bool> IsChannelAboveCenterline
        {
            get { return this._IsChannelAboveCenterline; }
            set { if (this._IsChannelAboveCenterline != value) { this.SendPropertyChanging(); this._IsChannelAboveCenterline = value; this.SendPropertyChanged("IsChannelAboveCenterline"); } }
        }

        [Column(Storage = "_MinAmbientTemp", DbType = "Int NOT NULL")]
        public int MinAmbientTemp
        {
            get { return this._MinAmbientTemp; }
            set { if (this._MinAmbientTemp != value) { this.SendPropertyChanging(); this._MinAmbientTemp = value; this.SendPropertyChanged("MinAmbientTemp"); } }
        }

        [Column(Storage = "_MaxAmbientTemp", DbType = "Int NOT NULL")]
        public int MaxAmbientTemp
        {
            get { return this._MaxAmbientTemp; }
            set { if (this._MaxAmbientTemp != value) { this.SendPropertyChanging(); this._MaxAmbientTemp = value; this.SendPropertyChanged("MaxAmbientTemp"); } }
        }

        [Column(Storage = "_StartUpAmbientTemp", DbType = "Int")]
        public System.Nullable<int> StartUpAmbientTemp
        {
            get { return this._StartUpAmbientTemp; }
            set { if (this._StartUpAmbientTemp != value) { this.SendPropertyChanging(); this._StartUpAmbientTemp = value; this.SendPropertyChanged("StartUpAmbientTemp"); } }
        }

        [Column(Storage = "_Wind", DbType = "Int")]
        public System.Nullable<int> Wind
        {
            get { return this._Wind; }
            set { if (this._Wind != value) { this.SendPropertyChanging(); this._Wind = value; this.SendPropertyChanged("Wind"); } }
        }

        /// <summary>
        /// No reference is mapped on this ID, so setting it never throws and needs no matching
        /// entity here.
        /// </summary>
        [Column(Storage = "_ChemicalExposureID", DbType = "Int NOT NULL")]
        public int ChemicalExposureID
        {
            get { return this._ChemicalExposureID; }
            set { if (this._ChemicalExposureID != value) { this.SendPropertyChanging(); this._ChemicalExposureID = value; this.SendPropertyChanged("ChemicalExposureID"); } }
        }

        [Column(Storage = "_PipeTypeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid PipeTypeID
        {
            get { return this._PipeTypeID; }
            set
            {
                if (this._PipeTypeID != value)
                {
                    // Locked once PipeType has been loaded or assigned; set PipeType instead,
                    // which writes _PipeTypeID directly.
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

        [Association(Name = "Connection_Segment", Storage = "_Segments_ConnectionID", ThisKey = "ConnectionID", OtherKey = "ConnectionID")]
        public EntitySet<Segment> Segments_ConnectionID
        {
            get { return this._Segments_ConnectionID; }
            // Assign replaces the set's contents, keeping the EntitySet and its attach and detach
            // callbacks in place.
            set { this._Segments_ConnectionID.Assign(value); }
        }

        /// <summary>
        /// Raises this row's PropertyChanging first, then points the added segment's Connection
        /// here.
        /// </summary>
        private void attach_Segments_ConnectionID(Segment entity) { this.SendPropertyChanging(); entity.Connection = this; }

        /// <summary>
        /// Raises this row's PropertyChanging, then clears the removed segment's Connection.
        /// </summary>
        private void detach_Segments_ConnectionID(Segment entity) { this.SendPropertyChanging(); entity.Connection = null; }

        [Association(Name = "InstallationMethod_Connection", Storage = "_InstallationMethod", ThisKey = "InstallationMethodID", OtherKey = "InstallationMethodID", IsForeignKey = true)]
        public InstallationMethod InstallationMethod
        {
            get { return this._InstallationMethod.Entity; }
            set
            {
                InstallationMethod previousValue = this._InstallationMethod.Entity;
                // Proceeds on a different value, or on the first assignment of any kind, so
                // assigning null first still marks the reference as assigned and raises both
                // events.
                if (previousValue != value || this._InstallationMethod.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared before the Remove, so a call back into this setter during the
                        // removal finds no previous value left to detach.
                        this._InstallationMethod.Entity = null;
                        previousValue.Connections_InstallationMethodID.Remove(this);
                    }
                    this._InstallationMethod.Entity = value;
                    if (value != null)
                    {
                        value.Connections_InstallationMethodID.Add(this);
                        // Written to the field because the InstallationMethodID setter would now
                        // throw; only "InstallationMethod" is reported as changed, not the ID.
                        this._InstallationMethodID = value.InstallationMethodID;
                    }
                    else
                    {
                        // Null resets the ID to 0, since the column is a non-nullable int.
                        this._InstallationMethodID = default(int);
                    }
                    this.SendPropertyChanged("InstallationMethod");
                }
            }
        }

        /// <summary>
        /// This row is the key side: the child shares ConnectionID, so linking is done by setting
        /// the child's Connection, and no ID field here changes.
        /// </summary>
        [Association(Name = "Connection_ConnectionDefaultComponent", Storage = "_ConnectionDefaultComponent", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsUnique = true, IsForeignKey = false)]
        public ConnectionDefaultComponent ConnectionDefaultComponent
        {
            get { return this._ConnectionDefaultComponent.Entity; }
            set
            {
                ConnectionDefaultComponent previousValue = this._ConnectionDefaultComponent.Entity;
                if (previousValue != value || this._ConnectionDefaultComponent.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // This side is emptied before the old child's Connection is cleared, so a
                        // call back into this setter finds nothing to unlink.
                        this._ConnectionDefaultComponent.Entity = null;
                        previousValue.Connection = null;
                    }
                    this._ConnectionDefaultComponent.Entity = value;
                    if (value != null)
                    {
                        // Setting the child's Connection is what ties the child to this row; this
                        // setter touches none of this row's own fields beyond the reference.
                        value.Connection = this;
                    }
                    this.SendPropertyChanged("ConnectionDefaultComponent");
                }
            }
        }

        /// <summary>
        /// Follows the same one-to-one pattern as ConnectionDefaultComponent: emptied here first,
        /// old child's Connection cleared, new child pointed here.
        /// </summary>
        [Association(Name = "Connection_ConnectionDefaultMIQSpecification", Storage = "_ConnectionDefaultMIQSpecification", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsUnique = true, IsForeignKey = false)]
        public ConnectionDefaultMIQSpecification ConnectionDefaultMIQSpecification
        {
            get { return this._ConnectionDefaultMIQSpecification.Entity; }
            set
            {
                ConnectionDefaultMIQSpecification previousValue = this._ConnectionDefaultMIQSpecification.Entity;
                if (previousValue != value || this._ConnectionDefaultMIQSpecification.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ConnectionDefaultMIQSpecification.Entity = null;
                        previousValue.Connection = null;
                    }
                    this._ConnectionDefaultMIQSpecification.Entity = value;
                    if (value != null)
                    {
                        value.Connection = this;
                    }
                    this.SendPropertyChanged("ConnectionDefaultMIQSpecification");
                }
            }
        }

        [Association(Name = "Circuit_Connection", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
        public Circuit Circuit
        {
            get { return this._Circuit.Entity; }
            set
            {
                Circuit previousValue = this._Circuit.Entity;
                // Proceeds on a different Circuit, or on the first assignment even if it is null.
                if (previousValue != value || this._Circuit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared before the Remove, so re-entry from the old circuit's set finds
                        // nothing to detach.
                        this._Circuit.Entity = null;
                        previousValue.Connections_CircuitID.Remove(this);
                    }
                    this._Circuit.Entity = value;
                    if (value != null)
                    {
                        // Adding to the new circuit's set makes the parent side agree before the
                        // key field is copied.
                        value.Connections_CircuitID.Add(this);
                        // Written to the field because the CircuitID setter now throws; no
                        // "CircuitID" change event is raised.
                        this._CircuitID = value.CircuitID;
                    }
                    else
                    {
                        // Null resets CircuitID to Guid.Empty, since the column is a non-nullable
                        // Guid.
                        this._CircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Circuit");
                }
            }
        }

        /// <summary>
        /// One-to-one on ConnectionID like the other non-foreign-key references; only the child's
        /// Connection and this reference are written.
        /// </summary>
        [Association(Name = "Connection_ConnectionMIQSpecification", Storage = "_ConnectionMIQSpecification", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsUnique = true, IsForeignKey = false)]
        public ConnectionMIQSpecification ConnectionMIQSpecification
        {
            get { return this._ConnectionMIQSpecification.Entity; }
            set
            {
                ConnectionMIQSpecification previousValue = this._ConnectionMIQSpecification.Entity;
                if (previousValue != value || this._ConnectionMIQSpecification.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ConnectionMIQSpecification.Entity = null;
                        previousValue.Connection = null;
                    }
                    this._ConnectionMIQSpecification.Entity = value;
                    if (value != null)
                    {
                        value.Connection = this;
                    }
                    this.SendPropertyChanged("ConnectionMIQSpecification");
                }
            }
        }

        /// <summary>
        /// One-to-one on ConnectionID; assigning null clears the old DesignConnection's Connection
        /// and leaves this reference empty.
        /// </summary>
        [Association(Name = "Connection_DesignConnection", Storage = "_DesignConnection", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsUnique = true, IsForeignKey = false)]
        public DesignConnection DesignConnection
        {
            get { return this._DesignConnection.Entity; }
            set
            {
                DesignConnection previousValue = this._DesignConnection.Entity;
                if (previousValue != value || this._DesignConnection.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignConnection.Entity = null;
                        previousValue.Connection = null;
                    }
                    this._DesignConnection.Entity = value;
                    if (value != null)
                    {
                        value.Connection = this;
                    }
                    this.SendPropertyChanged("DesignConnection");
                }
            }
        }

        [Association(Name = "PipeType_Connection", Storage = "_PipeType", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID", IsForeignKey = true)]
        public PipeType PipeType
        {
            get { return this._PipeType.Entity; }
            set
            {
                PipeType previousValue = this._PipeType.Entity;
                // Proceeds on a different PipeType, or on the first assignment even if it is null.
                if (previousValue != value || this._PipeType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared before the Remove, so re-entry from the old pipe type's set
                        // finds nothing to detach.
                        this._PipeType.Entity = null;
                        previousValue.Connections_PipeTypeID.Remove(this);
                    }
                    this._PipeType.Entity = value;
                    if (value != null)
                    {
                        value.Connections_PipeTypeID.Add(this);
                        // Written to the field because the PipeTypeID setter now throws; only
                        // "PipeType" is reported as changed.
                        this._PipeTypeID = value.PipeTypeID;
                    }
                    else
                    {
                        // Null resets PipeTypeID to Guid.Empty, since the column is a non-nullable
                        // Guid.
                        this._PipeTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("PipeType");
                }
            }
        }
    }
}
