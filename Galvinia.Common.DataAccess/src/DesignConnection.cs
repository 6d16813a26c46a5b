/*
 * Maps one row of the DesignConnection table for LINQ to SQL, holding a pass count and operating
 * and maximum current, keyed by a Guid that is also the foreign key to its Connection. Column
 * setters raise PropertyChanging, store the value, then raise PropertyChanged, and do so only when
 * the value differs and PropertyChangeEventsEnabled is true. The DesignError and Connection
 * reference setters and the heater set collection keep both sides of each link in step. A
 * reference setter updates the other side's set or back-reference and copies its key. The
 * collection's attach and detach callbacks point each added heater set at this row, or clear it
 * from each removed one.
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
    /// Row of the DesignConnection table.
    /// </summary>
    [Table(Name = "DesignConnection")]
    public partial class DesignConnection : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging never says which
        /// property is about to change, only that one will.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _ConnectionID;
        private int _DesignErrorID;
        private int _NumberOfPasses;
        private double _OperatingCurrent;
        private double _MaximumCurrent;

        private EntitySet<DesignHeaterSet> _DesignHeaterSets_DesignConnectionID;

        private EntityRef<DesignError> _DesignError;
        private EntityRef<Connection> _Connection;

        /// <summary>
        /// When false, only the two events are skipped; values, keys and links still change.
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

        public DesignConnection()
        {
            // Events start enabled, so a new row reports changes unless a caller turns them off.
            this.PropertyChangeEventsEnabled = true;
            // The callbacks run when a heater set is added to or removed from this set, and they
            // set or clear that heater set's DesignConnection so its key follows the set it is in.
            this._DesignHeaterSets_DesignConnectionID = new EntitySet<DesignHeaterSet>(new Action<DesignHeaterSet>(this.attach_DesignHeaterSets_DesignConnectionID), new Action<DesignHeaterSet>(this.detach_DesignHeaterSets_DesignConnectionID));
            this._DesignError = default(EntityRef<DesignError>);
            this._Connection = default(EntityRef<Connection>);
        }

        /// <summary>
        /// Lists the columns in table order plus the two single references; the heater set
        /// collection has no member.
        /// </summary>
        public enum PropertyMembers
        {
            ConnectionID, DesignErrorID, NumberOfPasses, OperatingCurrent, MaximumCurrent, DesignError,
            Connection
        };

        [Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            set
            {
                if (this._ConnectionID != value)
                {
                    // ConnectionID is both the primary key and the foreign key to Connection. Once
                    // a Connection is loaded or assigned, setting a different value here throws,
                    // and the key can only change through the Connection property. Setting the
                    // same value does nothing.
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

        [Column(Storage = "_DesignErrorID", DbType = "Int NOT NULL")]
        public int DesignErrorID
        {
            get { return this._DesignErrorID; }
            set
            {
                if (this._DesignErrorID != value)
                {
                    // Same rule for DesignErrorID: after DesignError is loaded or assigned, change
                    // the key through that reference.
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

        [Column(Storage = "_NumberOfPasses", DbType = "Int NOT NULL")]
        public int NumberOfPasses
        {
            get { return this._NumberOfPasses; }
            set { if (this._NumberOfPasses != value) { this.SendPropertyChanging(); this._NumberOfPasses = value; this.SendPropertyChanged("NumberOfPasses"); } }
        }

        [Column(Storage = "_OperatingCurrent", DbType = "Float NOT NULL")]
        public double OperatingCurrent
        {
            get { return this._OperatingCurrent; }
            // Compared with !=, so NaN never equals the stored value and raises both events on
            // every set, even when NaN is already stored.
            set { if (this._OperatingCurrent != value) { this.SendPropertyChanging(); this._OperatingCurrent = value; this.SendPropertyChanged("OperatingCurrent"); } }
        }

        [Column(Storage = "_MaximumCurrent", DbType = "Float NOT NULL")]
        public double MaximumCurrent
        {
            get { return this._MaximumCurrent; }
            set { if (this._MaximumCurrent != value) { this.SendPropertyChanging(); this._MaximumCurrent = value; this.SendPropertyChanged("MaximumCurrent"); } }
        }

        /// <summary>
        /// Joins this row's ConnectionID, the same Guid that keys the Connection link, to each
        /// heater set's DesignConnectionID.
        /// </summary>
        [Association(Name = "DesignConnection_DesignHeaterSet", Storage = "_DesignHeaterSets_DesignConnectionID", ThisKey = "ConnectionID", OtherKey = "DesignConnectionID")]
        public EntitySet<DesignHeaterSet> DesignHeaterSets_DesignConnectionID
        {
            get { return this._DesignHeaterSets_DesignConnectionID; }
            // Assign copies the given items into the existing set rather than replacing the set
            // object, so the constructor's callbacks stay wired.
            set { this._DesignHeaterSets_DesignConnectionID.Assign(value); }
        }

        /// <summary>
        /// Assigning the heater set's DesignConnection also sets its DesignConnectionID to this
        /// row's ConnectionID.
        /// </summary>
        private void attach_DesignHeaterSets_DesignConnectionID(DesignHeaterSet entity) { this.SendPropertyChanging(); entity.DesignConnection = this; }

        /// <summary>
        /// Clearing the heater set's DesignConnection also resets its DesignConnectionID to the
        /// default Guid.
        /// </summary>
        private void detach_DesignHeaterSets_DesignConnectionID(DesignHeaterSet entity) { this.SendPropertyChanging(); entity.DesignConnection = null; }

        [Association(Name = "DesignError_DesignConnection", Storage = "_DesignError", ThisKey = "DesignErrorID", OtherKey = "DesignErrorID", IsForeignKey = true)]
        public DesignError DesignError
        {
            get { return this._DesignError.Entity; }
            set
            {
                DesignError previousValue = this._DesignError.Entity;
                // Runs on a real change, and also on the first assignment even of the same value,
                // because HasLoadedOrAssignedValue is false until the reference is loaded or
                // assigned.
                if (previousValue != value || this._DesignError.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before Remove. The detach callback then sets
                        // DesignError to null again, finds previousValue null and the reference
                        // already assigned, and does nothing instead of repeating this work.
                        this._DesignError.Entity = null;
                        previousValue.DesignConnections_DesignErrorID.Remove(this);
                    }
                    // Stored before Add, so the attach callback's assignment of this same error
                    // sees previousValue equal to value and returns at once.
                    this._DesignError.Entity = value;
                    if (value != null)
                    {
                        value.DesignConnections_DesignErrorID.Add(this);
                        // The key field is written directly because the DesignErrorID setter would
                        // throw now that the reference is assigned. For example, assigning an
                        // error whose DesignErrorID is 7 leaves this row's DesignErrorID at 7.
                        this._DesignErrorID = value.DesignErrorID;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0.
                        this._DesignErrorID = default(int);
                    }
                    this.SendPropertyChanged("DesignError");
                }
            }
        }

        [Association(Name = "Connection_DesignConnection", Storage = "_Connection", ThisKey = "ConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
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
                        // Unlike DesignError, the Connection link is one to one. It clears the old
                        // Connection's DesignConnection back-reference rather than removing this
                        // row from a set, and does so after this side is already null.
                        previousValue.DesignConnection = null;
                    }
                    this._Connection.Entity = value;
                    if (value != null)
                    {
                        value.DesignConnection = this;
                        // The new Connection gets its back-reference first, and then its
                        // ConnectionID is copied straight into this row's primary key field.
                        this._ConnectionID = value.ConnectionID;
                    }
                    else
                    {
                        // Clearing Connection resets the primary key to the default Guid, which is
                        // also the key the heater set association joins on.
                        this._ConnectionID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Connection");
                }
            }
        }
    }
}
