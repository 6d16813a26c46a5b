/*
 * Maps one DesignCircuitBreaker row, linking a Breaker to a DesignCircuit through two foreign
 * keys, with the same change-notification and key-guard pattern as DesignCircuit. Each reference
 * setter detaches this row from the old parent's collection, attaches it to the new one and copies
 * the parent's key into the backing field. The hand-written members read through
 * DesignCircuit.Circuit, so they require both of those references to be set, and MaximumCurrent
 * also reads each connection's DesignConnection.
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
    /// Row of the DesignCircuitBreaker table.
    /// </summary>
    [Table(Name = "DesignCircuitBreaker")]
    public partial class DesignCircuitBreaker : IKeyEntity<Guid>, IKeyEntity, IElectricalCircuitBreakerEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _DesignCircuitBreakerID;
        /// <summary>
        /// Holds the owning DesignCircuit's CircuitID; the association matches it against CircuitID
        /// there.
        /// </summary>
        private System.Guid _DesignCircuitID;
        private System.Guid _BreakerID;

        private EntityRef<Breaker> _Breaker;
        private EntityRef<DesignCircuit> _DesignCircuit;

        /// <summary>
        /// When false, SendPropertyChanging and SendPropertyChanged raise nothing.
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
        /// This row owns no child set, so only the two references need initialising.
        /// </summary>
        public DesignCircuitBreaker()
        {
            this.PropertyChangeEventsEnabled = true;
            this._Breaker = default(EntityRef<Breaker>);
            this._DesignCircuit = default(EntityRef<DesignCircuit>);
        }

        public enum PropertyMembers
        {
            DesignCircuitBreakerID, DesignCircuitID, BreakerID, Breaker, DesignCircuit
        };

        [Column(Storage = "_DesignCircuitBreakerID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid DesignCircuitBreakerID
        {
            get { return this._DesignCircuitBreakerID; }
            // The primary key has no EntityRef behind it, so unlike the two keys below it can be
            // changed at any time.
            set { if (this._DesignCircuitBreakerID != value) { this.SendPropertyChanging(); this._DesignCircuitBreakerID = value; this.SendPropertyChanged("DesignCircuitBreakerID"); } }
        }

        [Column(Storage = "_DesignCircuitID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid DesignCircuitID
        {
            get { return this._DesignCircuitID; }
            set
            {
                if (this._DesignCircuitID != value)
                {
                    // Once DesignCircuit is loaded or assigned, change the link by assigning
                    // DesignCircuit instead.
                    if (this._DesignCircuit.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignCircuitID = value;
                    this.SendPropertyChanged("DesignCircuitID");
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

        [Association(Name = "Breaker_DesignCircuitBreaker", Storage = "_Breaker", ThisKey = "BreakerID", OtherKey = "BreakerID", IsForeignKey = true)]
        public Breaker Breaker
        {
            get { return this._Breaker.Entity; }
            set
            {
                Breaker previousValue = this._Breaker.Entity;
                // Also runs for an unchanged value if the reference was never loaded or assigned,
                // so assigning null on a new row marks it assigned and writes Guid.Empty to
                // _BreakerID.
                if (previousValue != value || this._Breaker.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._Breaker.Entity = null;
                        previousValue.DesignCircuitBreakers_BreakerID.Remove(this);
                    }
                    this._Breaker.Entity = value;
                    if (value != null)
                    {
                        value.DesignCircuitBreakers_BreakerID.Add(this);
                        this._BreakerID = value.BreakerID;
                    }
                    else
                    {
                        this._BreakerID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Breaker");
                }
            }
        }

        [Association(Name = "DesignCircuit_DesignCircuitBreaker", Storage = "_DesignCircuit", ThisKey = "DesignCircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
        public DesignCircuit DesignCircuit
        {
            get { return this._DesignCircuit.Entity; }
            set
            {
                DesignCircuit previousValue = this._DesignCircuit.Entity;
                // Trace: Remove on the old circuit's set calls its detach callback, which sets
                // this property to null. By then _DesignCircuit is already null and assigned, so
                // this test fails and nothing recurses. Likewise, Add on the new set calls attach,
                // which finds the value already in place.
                if (previousValue != value || this._DesignCircuit.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignCircuit.Entity = null;
                        previousValue.DesignCircuitBreakers_DesignCircuitID.Remove(this);
                    }
                    this._DesignCircuit.Entity = value;
                    if (value != null)
                    {
                        value.DesignCircuitBreakers_DesignCircuitID.Add(this);
                        // Copies the circuit's CircuitID straight into the backing field,
                        // bypassing the DesignCircuitID setter, which would throw now that the
                        // reference is assigned.
                        this._DesignCircuitID = value.CircuitID;
                    }
                    else
                    {
                        this._DesignCircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("DesignCircuit");
                }
            }
        }

        #region This part is manually maintained, not code generated
        public int BreakerSize
        {
            // Taken from the related Circuit, not from the Breaker row this entity references.
            get { return DesignCircuit.Circuit.CircuitBreakerSize; }
        }

        /// <summary>
        /// The sum over the circuit's connection designs, or 0 while any of them is missing.
        /// </summary>
        public double? MaximumCurrent
        {
            get
            {
                var connections = DesignCircuit.Circuit.Connections_CircuitID;
                // Trace: connections whose designs carry 2.5 and 4 give 6.5. If any connection has
                // no DesignConnection the result is 0, and with no connections at all Sum over the
                // empty sequence also gives 0.
                return connections.Any(cxn => cxn.DesignConnection == null) ? 0 : connections.Sum(cxn => cxn.DesignConnection.MaximumCurrent);
            }
        }

        public string ElectricalCircuitName
        {
            get { return DesignCircuit.Circuit.CircuitName; }
        }

        public bool IsElectricalCircuitEntityActive()
        {
            // Active means the related Circuit's IsDeleted() returns false; this breaker row's own
            // state is not consulted.
            return !DesignCircuit.Circuit.IsDeleted();
        }
        #endregion
    }
}
