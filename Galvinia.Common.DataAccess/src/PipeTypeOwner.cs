/*
 * Maps one row of the PipeTypeOwner table, which links a PipeType to the User that owns it, as a
 * LINQ to SQL entity. Each setter raises change events only when its value really changes, and
 * only while PropertyChangeEventsEnabled is true. The key columns PipeTypeID and UserID are
 * guarded: once their related entity is loaded or assigned, they can only change through the User
 * and PipeType association setters. Those setters copy the key and keep the reverse side of each
 * link in step. OwnedEntity exposes the linked PipeType through the IOwner contract.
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
    /// Row of the PipeTypeOwner table.
    /// </summary>
    [Table(Name = "PipeTypeOwner")]
    public partial class PipeTypeOwner : IKeyEntity<Guid>, IKeyEntity, IOwner, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _PipeTypeID;
        private System.Guid _UserID;
        private System.Nullable<System.Guid> _ServerRevision;
        private System.Nullable<System.DateTime> _ServerRevisionDate;
        private System.Data.Linq.Binary _HashValue;
        private System.Nullable<System.Guid> _ClientRevision;

        private EntityRef<User> _User;
        private EntityRef<PipeType> _PipeType;

        /// <summary>
        /// When false, setters still store their values, but neither event reaches any listener.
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

        public PipeTypeOwner()
        {
            // Events are on by default, so callers must switch them off explicitly for bulk
            // changes.
            this.PropertyChangeEventsEnabled = true;
            this._User = default(EntityRef<User>);
            this._PipeType = default(EntityRef<PipeType>);
        }

        public enum PropertyMembers
        {
            PipeTypeID, UserID, ServerRevision, ServerRevisionDate, HashValue, ClientRevision, User, PipeType
        };

        /// <summary>
        /// PipeTypeID alone is the primary key, so each pipe type has at most one owner row.
        /// UpdateCheck.Never leaves it out of the concurrency check on update.
        /// </summary>
        [Column(Storage = "_PipeTypeID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid PipeTypeID
        {
            get { return this._PipeTypeID; }
            set
            {
                if (this._PipeTypeID != value)
                {
                    // Changing the key after PipeType is loaded or assigned throws
                    // ForeignKeyReferenceAlreadyHasValueException. To switch pipe types, set
                    // PipeType instead, because its setter copies the new key.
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

        [Column(Storage = "_UserID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid UserID
        {
            get { return this._UserID; }
            set
            {
                if (this._UserID != value)
                {
                    // The same guard applies to UserID: once User is loaded or assigned, switch
                    // owners through the User setter.
                    if (this._User.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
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
            get { return this._ServerRevision; }
            set { if (this._ServerRevision != value) { this.SendPropertyChanging(); this._ServerRevision = value; this.SendPropertyChanged("ServerRevision"); } }
        }

        [Column(Storage = "_ServerRevisionDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get { return this._ServerRevisionDate; }
            set { if (this._ServerRevisionDate != value) { this.SendPropertyChanging(); this._ServerRevisionDate = value; this.SendPropertyChanged("ServerRevisionDate"); } }
        }

        /// <summary>
        /// HashValue is also left out of the update concurrency check.
        /// </summary>
        [Column(Storage = "_HashValue", DbType = "Binary(128)", UpdateCheck = UpdateCheck.Never)]
        public System.Data.Linq.Binary HashValue
        {
            get { return this._HashValue; }
            set { if (this._HashValue != value) { this.SendPropertyChanging(); this._HashValue = value; this.SendPropertyChanged("HashValue"); } }
        }

        [Column(Storage = "_ClientRevision", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> ClientRevision
        {
            get { return this._ClientRevision; }
            set { if (this._ClientRevision != value) { this.SendPropertyChanging(); this._ClientRevision = value; this.SendPropertyChanged("ClientRevision"); } }
        }

        [Association(Name = "User_PipeTypeOwner", Storage = "_User", ThisKey = "UserID", OtherKey = "UserID", IsForeignKey = true)]
        public User User
        {
            get { return this._User.Entity; }
            set
            {
                User previousValue = this._User.Entity;
                // The body also runs when the reference was never loaded or assigned, even if the
                // value is unchanged, so a first assignment of null still goes through.
                if (previousValue != value || this._User.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    // The old user is detached and this row is removed from its collection before
                    // the new user is attached, so no two users list this row at once.
                    if (previousValue != null)
                    {
                        this._User.Entity = null;
                        previousValue.PipeTypeOwners_UserID.Remove(this);
                    }
                    this._User.Entity = value;
                    if (value != null)
                    {
                        value.PipeTypeOwners_UserID.Add(this);
                        // The field is written directly, which bypasses the UserID guard and its
                        // events. A null user resets UserID to Guid.Empty.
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

        [Association(Name = "PipeType_PipeTypeOwner", Storage = "_PipeType", ThisKey = "PipeTypeID", OtherKey = "PipeTypeID", IsForeignKey = true)]
        public PipeType PipeType
        {
            get { return this._PipeType.Entity; }
            set
            {
                PipeType previousValue = this._PipeType.Entity;
                // The same first-assignment rule applies here as in the User setter.
                if (previousValue != value || this._PipeType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._PipeType.Entity = null;
                        // This link is one-to-one, so the old pipe type's back reference is
                        // cleared rather than removed from a collection.
                        previousValue.PipeTypeOwner = null;
                    }
                    this._PipeType.Entity = value;
                    if (value != null)
                    {
                        value.PipeTypeOwner = this;
                        // PipeTypeID follows the new pipe type. If PipeType is set to null,
                        // PipeTypeID is reset to Guid.Empty.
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

        #region This part is manually maintained, not code generated
        public IOwnedEntity OwnedEntity
        {
            // This reads the PipeType association, so it returns null until a pipe type has been
            // loaded or assigned.
            get { return PipeType; }
        }
        #endregion
    }
}
