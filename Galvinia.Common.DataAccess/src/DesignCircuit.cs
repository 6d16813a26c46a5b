/*
 * Maps one DesignCircuit row for LINQ to SQL and keeps its foreign-key columns and the object
 * references built on them in step. Each scalar setter skips equal values and wraps the store
 * between SendPropertyChanging and SendPropertyChanged, and both of those are gated by
 * PropertyChangeEventsEnabled. A key setter refuses to change once the matching EntityRef holds a
 * loaded or assigned entity. From then on the key is changed by assigning the reference, whose
 * setter copies the related entity's key into the backing field. Reference setters unhook this row
 * from the old parent and hook it into the new one, and the breaker set routes its adds and
 * removes back through each breaker's DesignCircuit setter.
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
    /// Row of the DesignCircuit table.
    /// </summary>
    [Table(Name = "DesignCircuit")]
    public partial class DesignCircuit : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name, so no PropertyChanging raised here
        /// names a particular property, and no args object is allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Primary key, and also the key that the Circuit association matches on both sides, so
        /// this row carries its circuit's identifier.
        /// </summary>
        private System.Guid _CircuitID;
        private System.Nullable<System.DateTime> _LastDesigned;
        private int _DesignStatusID;
        private int _DesignErrorID;
        private System.Nullable<System.Guid> _DesignExceptionLogEntryID;
        private string _TraceOutput;
        private double _CircuitOperatingLoad;

        /// <summary>
        /// Breakers whose DesignCircuitID equals this row's CircuitID; the constructor creates the
        /// set with attach and detach callbacks.
        /// </summary>
        private EntitySet<DesignCircuitBreaker> _DesignCircuitBreakers_DesignCircuitID;

        /// <summary>
        /// Each EntityRef stays default until LINQ to SQL loads it or a reference setter assigns
        /// it; its HasLoadedOrAssignedValue decides whether the matching key setter may run.
        /// </summary>
        private EntityRef<DesignError> _DesignError;
        private EntityRef<DesignStatus> _DesignStatus;
        private EntityRef<LogEntry> _LogEntry;
        private EntityRef<Circuit> _Circuit;

        /// <summary>
        /// While false, neither Send method raises anything; the constructor turns it on.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // Does nothing when no handler is attached or notifications are turned off.
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public DesignCircuit()
        {
            this.PropertyChangeEventsEnabled = true;
            // Wires the set so that adding or removing a breaker runs attach_ or detach_, which
            // repoints that breaker's own DesignCircuit reference.
            this._DesignCircuitBreakers_DesignCircuitID = new EntitySet<DesignCircuitBreaker>(new Action<DesignCircuitBreaker>(this.attach_DesignCircuitBreakers_DesignCircuitID), new Action<DesignCircuitBreaker>(this.detach_DesignCircuitBreakers_DesignCircuitID));
            this._DesignError = default(EntityRef<DesignError>);
            this._DesignStatus = default(EntityRef<DesignStatus>);
            this._LogEntry = default(EntityRef<LogEntry>);
            this._Circuit = default(EntityRef<Circuit>);
        }

        public enum PropertyMembers
        {
            CircuitID, LastDesigned, DesignStatusID, DesignErrorID, DesignExceptionLogEntryID, TraceOutput,
            CircuitOperatingLoad, DesignError, DesignStatus, LogEntry, Circuit
        };

        [Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid CircuitID
        {
            get { return this._CircuitID; }
            set
            {
                // An equal value returns early, so setting the same key again raises no events and
                // never reaches the exception below.
                if (this._CircuitID != value)
                {
                    // Once Circuit is loaded or assigned, the key belongs to it; change it by
                    // assigning Circuit, whose setter writes _CircuitID directly.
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

        [Column(Storage = "_LastDesigned", DbType = "DateTime")]
        public System.Nullable<System.DateTime> LastDesigned
        {
            get { return this._LastDesigned; }
            // Nullable comparison: null to null counts as equal and raises nothing, while null to
            // a date counts as a change.
            set { if (this._LastDesigned != value) { this.SendPropertyChanging(); this._LastDesigned = value; this.SendPropertyChanged("LastDesigned"); } }
        }

        [Column(Storage = "_DesignStatusID", DbType = "Int NOT NULL")]
        public int DesignStatusID
        {
            get { return this._DesignStatusID; }
            set
            {
                if (this._DesignStatusID != value)
                {
                    // Same guard as CircuitID: while DesignStatus is loaded or assigned, assign
                    // DesignStatus instead of the ID.
                    if (this._DesignStatus.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignStatusID = value;
                    this.SendPropertyChanged("DesignStatusID");
                }
            }
        }

        [Column(Storage = "_DesignErrorID", DbType = "Int NOT NULL")]
        public int DesignErrorID
        {
            get { return this._DesignErrorID; }
            set
            {
                if (this._DesignErrorID != value)
                {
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

        [Column(Storage = "_DesignExceptionLogEntryID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> DesignExceptionLogEntryID
        {
            get { return this._DesignExceptionLogEntryID; }
            set
            {
                if (this._DesignExceptionLogEntryID != value)
                {
                    if (this._LogEntry.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignExceptionLogEntryID = value;
                    this.SendPropertyChanged("DesignExceptionLogEntryID");
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this VarChar(MAX) column out of the optimistic concurrency check
        /// on update.
        /// </summary>
        [Column(Storage = "_TraceOutput", DbType = "VarChar(MAX)", UpdateCheck = UpdateCheck.Never)]
        public string TraceOutput
        {
            get { return this._TraceOutput; }
            set { if (this._TraceOutput != value) { this.SendPropertyChanging(); this._TraceOutput = value; this.SendPropertyChanged("TraceOutput"); } }
        }

        [Column(Storage = "_CircuitOperatingLoad", DbType = "Float NOT NULL")]
        public double CircuitOperatingLoad
        {
            get { return this._CircuitOperatingLoad; }
            // Because NaN != NaN is true, assigning NaN raises change events even when the field
            // already holds NaN.
            set { if (this._CircuitOperatingLoad != value) { this.SendPropertyChanging(); this._CircuitOperatingLoad = value; this.SendPropertyChanged("CircuitOperatingLoad"); } }
        }

        [Association(Name = "DesignCircuit_DesignCircuitBreaker", Storage = "_DesignCircuitBreakers_DesignCircuitID", ThisKey = "CircuitID", OtherKey = "DesignCircuitID")]
        public EntitySet<DesignCircuitBreaker> DesignCircuitBreakers_DesignCircuitID
        {
            get { return this._DesignCircuitBreakers_DesignCircuitID; }
            // Assign replaces the contents of the existing set instead of the instance, so the
            // attach and detach callbacks wired in the constructor stay in place.
            set { this._DesignCircuitBreakers_DesignCircuitID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this circuit, then sets the breaker's DesignCircuit, whose
        /// setter copies CircuitID into the breaker's DesignCircuitID.
        /// </summary>
        private void attach_DesignCircuitBreakers_DesignCircuitID(DesignCircuitBreaker entity) { this.SendPropertyChanging(); entity.DesignCircuit = this; }

        private void detach_DesignCircuitBreakers_DesignCircuitID(DesignCircuitBreaker entity) { this.SendPropertyChanging(); entity.DesignCircuit = null; }

        [Association(Name = "DesignError_DesignCircuit", Storage = "_DesignError", ThisKey = "DesignErrorID", OtherKey = "DesignErrorID", IsForeignKey = true)]
        public DesignError DesignError
        {
            get { return this._DesignError.Entity; }
            set
            {
                DesignError previousValue = this._DesignError.Entity;
                // Also runs when the value is unchanged but the reference was never loaded or
                // assigned; for example, setting null on a new row marks the reference assigned
                // and writes 0 to _DesignErrorID.
                if (previousValue != value || this._DesignError.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before Remove, so a callback from the old
                        // parent's collection that sets DesignError to null finds it already null
                        // and assigned, and the setter does not run again.
                        this._DesignError.Entity = null;
                        previousValue.DesignCircuits_DesignErrorID.Remove(this);
                    }
                    this._DesignError.Entity = value;
                    if (value != null)
                    {
                        value.DesignCircuits_DesignErrorID.Add(this);
                        // Writes the backing field directly. This skips the DesignErrorID setter,
                        // which would throw now that the reference is assigned, and raises no
                        // DesignErrorID event.
                        this._DesignErrorID = value.DesignErrorID;
                    }
                    else
                    {
                        this._DesignErrorID = default(int);
                    }
                    this.SendPropertyChanged("DesignError");
                }
            }
        }

        [Association(Name = "DesignStatus_DesignCircuit", Storage = "_DesignStatus", ThisKey = "DesignStatusID", OtherKey = "DesignStatusID", IsForeignKey = true)]
        public DesignStatus DesignStatus
        {
            get { return this._DesignStatus.Entity; }
            set
            {
                DesignStatus previousValue = this._DesignStatus.Entity;
                if (previousValue != value || this._DesignStatus.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignStatus.Entity = null;
                        previousValue.DesignCircuits_DesignStatusID.Remove(this);
                    }
                    this._DesignStatus.Entity = value;
                    if (value != null)
                    {
                        value.DesignCircuits_DesignStatusID.Add(this);
                        this._DesignStatusID = value.DesignStatusID;
                    }
                    else
                    {
                        // With no status the key falls back to 0, because the column is NOT NULL.
                        this._DesignStatusID = default(int);
                    }
                    this.SendPropertyChanged("DesignStatus");
                }
            }
        }

        [Association(Name = "LogEntry_DesignCircuit", Storage = "_LogEntry", ThisKey = "DesignExceptionLogEntryID", OtherKey = "LogEntryID", IsForeignKey = true)]
        public LogEntry LogEntry
        {
            get { return this._LogEntry.Entity; }
            set
            {
                LogEntry previousValue = this._LogEntry.Entity;
                if (previousValue != value || this._LogEntry.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._LogEntry.Entity = null;
                        previousValue.DesignCircuits_DesignExceptionLogEntryID.Remove(this);
                    }
                    this._LogEntry.Entity = value;
                    if (value != null)
                    {
                        value.DesignCircuits_DesignExceptionLogEntryID.Add(this);
                        this._DesignExceptionLogEntryID = value.LogEntryID;
                    }
                    else
                    {
                        // This key is nullable, so clearing LogEntry sets it to null instead of an
                        // empty Guid.
                        this._DesignExceptionLogEntryID = default(System.Nullable<System.Guid>);
                    }
                    this.SendPropertyChanged("LogEntry");
                }
            }
        }

        [Association(Name = "Circuit_DesignCircuit", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
        public Circuit Circuit
        {
            get { return this._Circuit.Entity; }
            set
            {
                Circuit previousValue = this._Circuit.Entity;
                if (previousValue != value || this._Circuit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Circuit.Entity = null;
                        // One-to-one link: the old Circuit's single DesignCircuit back-reference
                        // is cleared instead of removed from a collection. _Circuit is emptied
                        // first, so a call back into this setter sees no change.
                        previousValue.DesignCircuit = null;
                    }
                    this._Circuit.Entity = value;
                    if (value != null)
                    {
                        value.DesignCircuit = this;
                        // Keeps the primary key equal to the circuit's key; assigning a Circuit
                        // whose CircuitID is g sets CircuitID to g and raises no CircuitID event.
                        this._CircuitID = value.CircuitID;
                    }
                    else
                    {
                        // Clearing Circuit resets the primary key to Guid.Empty.
                        this._CircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Circuit");
                }
            }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Kept apart from PropertyMembers; none of these names is a column or association mapped
        /// above.
        /// </summary>
        public enum CustomPropertyMembers
        {
            OperatingCurrent,
            MaximumCurrent,
            TotalCircuitHeaterLength
        }
        #endregion
    }
}
