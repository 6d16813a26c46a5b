/*
 * Maps the CircuitOwner table, which links a circuit to a user and stores revision GUIDs, a
 * revision date, a hash and a conflict flag. The primary key is the circuit's ID, so each circuit
 * has at most one owner row, and the Circuit setter keeps a single back-reference on the circuit
 * rather than a collection. The User link works through the user's collection of owner rows. Key
 * setters throw once their reference is loaded or assigned, and the reference setters keep the
 * keys in step. Change events are gated by PropertyChangeEventsEnabled.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using Galvinia.Common.DataAccess.Interfaces;

    [DebuggerDisplay("CircuitOwner: {User.DisplayName}, IsConflict = {IsConflict}"), Table(Name = "CircuitOwner")]
    public class CircuitOwner : IKeyEntity<System.Guid>, IKeyEntity, IOwner, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Every PropertyChanging event receives this one shared args object with an empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        public enum PropertyMembers
        {
            CircuitID,
            UserID,
            ServerRevision,
            ServerRevisionDate,
            HashValue,
            ClientRevision,
            IsConflict,
            User,
            Circuit,
        }

        /// <summary>
        /// This exposes the circuit through the IOwner interface and is null when no Circuit entity
        /// is set.
        /// </summary>
        public IOwnedEntity OwnedEntity
        {
            get
            {
                return this.Circuit;
            }
        }

        /// <summary>
        /// Both Send methods check this flag, and the constructor sets it to true.
        /// </summary>
        public Boolean PropertyChangeEventsEnabled { get; set; }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Default EntityRef values leave both references unassigned, so UserID and CircuitID can
        /// be set directly until a reference is set.
        /// </summary>
        public CircuitOwner()
        {
            this.PropertyChangeEventsEnabled             = true;
            this._User                                   = default(EntityRef<User>);
            this._Circuit                                = default(EntityRef<Circuit>);
        }

        /// <summary>
        /// This column is both the primary key and the link to the circuit, which limits each
        /// circuit to one owner row. UpdateCheck.Never keeps it out of concurrency checks.
        /// </summary>
        [Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid CircuitID
        {
            get
            {
                return this._CircuitID;
            }
            set
            {
                if ((this._CircuitID != value))
                {
                    // Once the Circuit reference is loaded or assigned, the key can only change by
                    // assigning Circuit.
                    if (this._Circuit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircuitID = value;
                    this.SendPropertyChanged("CircuitID");
                }
            }
        }

        [Column(Storage = "_UserID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
        public System.Guid UserID
        {
            get
            {
                return this._UserID;
            }
            set
            {
                if ((this._UserID != value))
                {
                    // The same lock applies here: after User is loaded or assigned, UserID follows
                    // the User setter only.
                    if (this._User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UserID = value;
                    this.SendPropertyChanged("UserID");
                }
            }
        }

        [Column(Storage = "_ServerRevision", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ServerRevision
        {
            get
            {
                return this._ServerRevision;
            }
            set
            {
                // Comparing nullables is a lifted comparison: two nulls are equal and raise no
                // events, while null against a value counts as a change.
                if ((this._ServerRevision != value))
                {
                    this.SendPropertyChanging();
                    this._ServerRevision = value;
                    this.SendPropertyChanged("ServerRevision");
                }
            }
        }

        [Column(Storage = "_ServerRevisionDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get
            {
                return this._ServerRevisionDate;
            }
            set
            {
                if ((this._ServerRevisionDate != value))
                {
                    this.SendPropertyChanging();
                    this._ServerRevisionDate = value;
                    this.SendPropertyChanged("ServerRevisionDate");
                }
            }
        }

        /// <summary>
        /// The hash sits in a Link, which LINQ to SQL can load on first access rather than with the
        /// row. It is also left out of update concurrency checks.
        /// </summary>
        [Column(Storage = "_HashValue", DbType = "Binary(128)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary HashValue
        {
            get
            {
                return this._HashValue.Value;
            }
            set
            {
                // Reading .Value here can trigger the deferred load before the comparison is made.
                if ((this._HashValue.Value != value))
                {
                    this.SendPropertyChanging();
                    this._HashValue.Value = value;
                    this.SendPropertyChanged("HashValue");
                }
            }
        }

        [Column(Storage = "_ClientRevision", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ClientRevision
        {
            get
            {
                return this._ClientRevision;
            }
            set
            {
                if ((this._ClientRevision != value))
                {
                    this.SendPropertyChanging();
                    this._ClientRevision = value;
                    this.SendPropertyChanged("ClientRevision");
                }
            }
        }

        /// <summary>
        /// The conflict flag has three states, true, false and null, and null compared with false
        /// counts as a change.
        /// </summary>
        [Column(Storage = "_IsConflict", DbType = "Bit")]
        public System.Nullable<bool> IsConflict
        {
            get
            {
                return this._IsConflict;
            }
            set
            {
                if ((this._IsConflict != value))
                {
                    this.SendPropertyChanging();
                    this._IsConflict = value;
                    this.SendPropertyChanged("IsConflict");
                }
            }
        }

        [Association(Name = "User_CircuitOwner", Storage = "_User", ThisKey = "UserID", OtherKey = "UserID", IsForeignKey = true)]
        public User User
        {
            get
            {
                return this._User.Entity;
            }
            set
            {
                User previousValue = this._User.Entity;
                // This also runs on the first assignment when the values are equal, for example
                // null over an unloaded reference. That marks the reference as assigned and sets
                // UserID to Guid.Empty.
                if (((previousValue != value) || (this._User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The own reference is cleared before removing from the old user's
                        // collection, so that any call back into this setter sees Entity null with
                        // the reference already assigned, and skips.
                        this._User.Entity = null;
                        previousValue.CircuitOwners_UserID.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null))
                    {
                        value.CircuitOwners_UserID.Add(this);
                        // The backing field is used because UserID's setter would now throw.
                        this._UserID = value.UserID;
                    }
                    else
                    {
                        this._UserID = default(System.Guid);
                    }
                    this.SendPropertyChanged("User");
                }
            }
        }

        [Association(Name = "Circuit_CircuitOwner", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
        public Circuit Circuit
        {
            get
            {
                return this._Circuit.Entity;
            }
            set
            {
                Circuit previousValue = this._Circuit.Entity;
                // This is the same guard as User's, for the one-to-one circuit link.
                if (((previousValue != value) || (this._Circuit.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clearing its own reference first means that a call back from the old
                        // circuit into this setter finds nothing left to detach.
                        this._Circuit.Entity = null;
                        previousValue.CircuitOwner = null;
                    }
                    this._Circuit.Entity = value;
                    if ((value != null))
                    {
                        // The link is one-to-one, so the circuit's single CircuitOwner reference
                        // is set instead of a collection being added to. Copying the ID then also
                        // sets this row's primary key.
                        value.CircuitOwner = this;
                        this._CircuitID = value.CircuitID;
                    }
                    else
                    {
                        // Without a circuit, both the link and the primary key become Guid.Empty.
                        this._CircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Circuit");
                }
            }
        }

        private System.Guid _CircuitID;

        private System.Guid _UserID;

        private System.Nullable<System.Guid> _ServerRevision;

        private System.Nullable<System.DateTime> _ServerRevisionDate;

        /// <summary>
        /// Link holds the hash value and supports deferred loading of the column.
        /// </summary>
        private System.Data.Linq.Link<System.Data.Linq.Binary> _HashValue;

        private System.Nullable<System.Guid> _ClientRevision;

        private System.Nullable<bool> _IsConflict;

        private EntityRef<User> _User;

        private EntityRef<Circuit> _Circuit;
    }
}
