/*
 * Maps one DesignHeaterSetBreaker row for LINQ to SQL, linking one DesignHeaterSet to one Breaker
 * by their Guid keys. A key column can be written directly only while its matching reference is
 * still unset. Once a Breaker or DesignHeaterSet has been loaded or assigned, the key changes only
 * by assigning the reference, and that setter also copies the parent's key and moves this row
 * between the parents' child collections. Every setter raises PropertyChanging and then
 * PropertyChanged, and both events depend on PropertyChangeEventsEnabled. The hand-written members
 * at the end read breaker size, current, name and active state through the DesignHeaterSet
 * reference, so that reference must be set before they are read.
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
    /// Row of the DesignHeaterSetBreaker table.
    /// </summary>
    [Table(Name = "DesignHeaterSetBreaker")]
    public partial class DesignHeaterSetBreaker : IKeyEntity<Guid>, IKeyEntity, IElectricalCircuitBreakerEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One argument object is shared by every instance and carries an empty property name, so
        /// PropertyChanging never says which property is about to change, only that this entity is.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _DesignHeaterSetBreakerID;
        private System.Guid _DesignHeaterSetID;
        private System.Guid _BreakerID;

        private EntityRef<Breaker> _Breaker;
        private EntityRef<DesignHeaterSet> _DesignHeaterSet;

        /// <summary>
        /// This flag gates both events. Setting it to false silences them for every property, so
        /// any subscriber, such as a DataContext tracking this entity, misses changes made while it
        /// is off.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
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

        /// <summary>
        /// Events start enabled. Both EntityRefs start empty, so HasLoadedOrAssignedValue is false
        /// and BreakerID and DesignHeaterSetID accept direct writes until a reference is loaded or
        /// assigned.
        /// </summary>
        public DesignHeaterSetBreaker()
        {
            this.PropertyChangeEventsEnabled = true;
            this._Breaker = default(EntityRef<Breaker>);
            this._DesignHeaterSet = default(EntityRef<DesignHeaterSet>);
        }

        /// <summary>
        /// These are the names of the column and reference properties in declaration order, and
        /// they match the strings the setters pass to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            DesignHeaterSetBreakerID, DesignHeaterSetID, BreakerID, Breaker, DesignHeaterSet
        };

        /// <summary>
        /// The primary key is left out of the optimistic concurrency check by UpdateCheck.Never.
        /// Assigning the Guid it already holds raises no events.
        /// </summary>
        [Column(Storage = "_DesignHeaterSetBreakerID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid DesignHeaterSetBreakerID
        {
            get { return this._DesignHeaterSetBreakerID; }
            set { if (this._DesignHeaterSetBreakerID != value) { this.SendPropertyChanging(); this._DesignHeaterSetBreakerID = value; this.SendPropertyChanged("DesignHeaterSetBreakerID"); } }
        }

        [Column(Storage = "_DesignHeaterSetID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid DesignHeaterSetID
        {
            get { return this._DesignHeaterSetID; }
            set
            {
                if (this._DesignHeaterSetID != value)
                {
                    // Once the DesignHeaterSet reference holds a loaded or assigned value, even an
                    // assigned null, the key must come from that reference, so writing a different
                    // ID throws. Writing the current ID passes because the equality check above
                    // returns first.
                    if (this._DesignHeaterSet.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignHeaterSetID = value;
                    this.SendPropertyChanged("DesignHeaterSetID");
                }
            }
        }

        [Column(Storage = "_BreakerID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid BreakerID
        {
            get { return this._BreakerID; }
            set
            {
                if (this._BreakerID != value)
                {
                    // The same rule applies to the Breaker. After Breaker is loaded or assigned,
                    // change BreakerID by assigning Breaker instead.
                    if (this._Breaker.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._BreakerID = value;
                    this.SendPropertyChanged("BreakerID");
                }
            }
        }

        [Association(Name = "Breaker_DesignHeaterSetBreaker", Storage = "_Breaker", ThisKey = "BreakerID", OtherKey = "BreakerID", IsForeignKey = true)]
        public Breaker Breaker
        {
            get { return this._Breaker.Entity; }
            set
            {
                Breaker previousValue = this._Breaker.Entity;
                // The body runs on a real change and also on the first assignment even when that
                // assignment is null. That marks the reference as assigned, and from then on
                // BreakerID refuses direct writes.
                if (previousValue != value || this._Breaker.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before this row leaves the old breaker's
                        // collection. If that collection's detach callback sets Breaker back to
                        // null, this setter then sees null equal to null on an assigned reference
                        // and returns instead of looping.
                        this._Breaker.Entity = null;
                        previousValue.DesignHeaterSetBreakers_BreakerID.Remove(this);
                    }
                    this._Breaker.Entity = value;
                    if (value != null)
                    {
                        // The row joins the new breaker's collection, and then the key is copied
                        // into the field itself, bypassing the BreakerID setter, which would now
                        // throw.
                        value.DesignHeaterSetBreakers_BreakerID.Add(this);
                        this._BreakerID = value.BreakerID;
                    }
                    else
                    {
                        // With no breaker the key falls back to Guid.Empty. For example, Breaker =
                        // null on a loaded row leaves BreakerID as Guid.Empty.
                        this._BreakerID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Breaker");
                }
            }
        }

        [Association(Name = "DesignHeaterSet_DesignHeaterSetBreaker", Storage = "_DesignHeaterSet", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID", IsForeignKey = true)]
        public DesignHeaterSet DesignHeaterSet
        {
            get { return this._DesignHeaterSet.Entity; }
            set
            {
                DesignHeaterSet previousValue = this._DesignHeaterSet.Entity;
                if (previousValue != value || this._DesignHeaterSet.HasLoadedOrAssignedValue == false)
                {
                    // This mirrors the Breaker setter: clear the reference, leave the old set's
                    // collection, join the new set's collection, then copy DesignHeaterSetID or
                    // reset it to Guid.Empty.
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignHeaterSet.Entity = null;
                        previousValue.DesignHeaterSetBreakers_DesignHeaterSetID.Remove(this);
                    }
                    this._DesignHeaterSet.Entity = value;
                    if (value != null)
                    {
                        value.DesignHeaterSetBreakers_DesignHeaterSetID.Add(this);
                        this._DesignHeaterSetID = value.DesignHeaterSetID;
                    }
                    else
                    {
                        this._DesignHeaterSetID = default(System.Guid);
                    }
                    this.SendPropertyChanged("DesignHeaterSet");
                }
            }
        }

        #region This part is manually maintained, not code generated
        public int BreakerSize
        {
            // The getter walks DesignHeaterSet, DesignConnection, Connection and Circuit in turn.
            // A null at any step throws NullReferenceException.
            get { return DesignHeaterSet.DesignConnection.Connection.Circuit.CircuitBreakerSize; }
        }

        public double? MaximumCurrent
        {
            // The heater set's nullable value is passed through unchanged, including null.
            get { return DesignHeaterSet.MaximumCurrent; }
        }

        public string ElectricalCircuitName
        {
            // The circuit name is the heater set's name, and it throws if DesignHeaterSet is null.
            get { return DesignHeaterSet.HeaterSetName; }
        }

        public bool IsElectricalCircuitEntityActive()
        {
            // Active means the heater set's circuit does not report itself deleted. The check
            // takes the same four-step path as BreakerSize and fails the same way on a null link.
            return !DesignHeaterSet.DesignConnection.Connection.Circuit.IsDeleted();
        }
        #endregion
    }
}
