/*
 * Maps the InsulationTypeOwner table for LINQ to SQL, linking an insulation type to the user who
 * owns it, with revision and hash columns. Each column setter skips equal values and raises
 * PropertyChanging before and PropertyChanged after the write. LINQ to SQL change tracking relies
 * on these events, so writes that bypass the setters go unseen. InsulationTypeID is both the
 * primary key and the foreign key to InsulationType, so each insulation type has at most one owner
 * row, and the InsulationType setter keeps that one-to-one link in step on both objects. The User
 * setter keeps the user's owner collection in step instead.
 */
namespace Galvinia.Common.DataAccess
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="InsulationTypeOwner")]
    public partial class InsulationTypeOwner : Interfaces.IKeyEntity<System.Guid>, Interfaces.IKeyEntity, Interfaces.IOwner, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// A single shared args object with an empty property name is sent for every
        /// PropertyChanging call, so listeners learn only that this entity is about to change, not
        /// which member.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
#region Enumerations

        public enum PropertyMembers {
            InsulationTypeID,
            UserID,
            ServerRevision,
            ServerRevisionDate,
            HashValue,
            ClientRevision,
            InsulationType,
            User
        }
#endregion
        
        private System.Guid _InsulationTypeID;
        
        private System.Guid _UserID;
        
        private System.Nullable<System.Guid> _ServerRevision;
        
        private System.Nullable<System.DateTime> _ServerRevisionDate;
        
        /// <summary>
        /// Link&lt;T&gt; holds the hash as a lazily loaded value; reading Value, as the setter's
        /// comparison does, fetches it first if it has not been loaded yet.
        /// </summary>
        private Link<System.Data.Linq.Binary> _HashValue;
        
        private System.Nullable<System.Guid> _ClientRevision;
        
        /// <summary>
        /// EntityRef records whether the reference was loaded or assigned, and that flag is what
        /// blocks direct writes to the matching ID property.
        /// </summary>
        private EntityRef<InsulationType> _InsulationType;
        
        private EntityRef<User> _User;

        public Interfaces.IOwnedEntity OwnedEntity { get { return this.InsulationType; } }

        /// <summary>
        /// Gates both raise methods below; with it false the fields still change, but no listener,
        /// LINQ to SQL change tracking included, is told.
        /// </summary>
        public Boolean PropertyChangeEventsEnabled { get; set; }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // Copying the delegate to a local first means an unsubscribe on another thread between
            // the null test and the call cannot leave a null to invoke.
            PropertyChangingEventHandler handler = PropertyChanging;
            if (handler != null && PropertyChangeEventsEnabled)
            {
                handler(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null && PropertyChangeEventsEnabled)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Events start enabled; default EntityRefs count as neither loaded nor assigned, so the
        /// two ID setters may be used until a reference is set.
        /// </summary>
        public InsulationTypeOwner()
        {
            PropertyChangeEventsEnabled = true;
            this._InsulationType = default(EntityRef<InsulationType>);
            this._User = default(EntityRef<User>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsulationTypeID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public System.Guid InsulationTypeID
        {
            get
            {
                return this._InsulationTypeID;
            }
            set
            {
                if ((this._InsulationTypeID != value))
                {
					// Once InsulationType has been loaded or assigned, even assigned null, setting
					// the key here throws; change the association instead, which writes
					// _InsulationTypeID directly.
					if (this._InsulationType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.SendPropertyChanging();
                    this._InsulationTypeID = value;
                    this.SendPropertyChanged("InsulationTypeID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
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
					// Same rule as InsulationTypeID: after User is loaded or assigned, change the
					// owner through the User property.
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevision", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> ServerRevision
        {
            get
            {
                return this._ServerRevision;
            }
            set
            {
                // Nullable comparison: null against null counts as equal and raises nothing, while
                // null against a value, or two different values, raises both events.
                if ((this._ServerRevision != value))
                {
                    this.SendPropertyChanging();
                    this._ServerRevision = value;
                    this.SendPropertyChanged("ServerRevision");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevisionDate", DbType="DateTime")]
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
        /// UpdateCheck.Never leaves the hash out of the optimistic concurrency check on update, as
        /// it does for the primary key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HashValue", DbType="Binary(128)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary HashValue
        {
            get
            {
                return this._HashValue.Value;
            }
            set
            {
                if ((this._HashValue.Value != value))
                {
                    this.SendPropertyChanging();
                    this._HashValue.Value = value;
                    this.SendPropertyChanged("HashValue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientRevision", DbType="UniqueIdentifier")]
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
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="InsulationType_InsulationTypeOwner", Storage="_InsulationType", ThisKey="InsulationTypeID", OtherKey="InsulationTypeID", IsForeignKey=true)]
        public InsulationType InsulationType
        {
            get
            {
                return this._InsulationType.Entity;
            }
            set
            {
                InsulationType previousValue = this._InsulationType.Entity;
                // The second test lets the body run even for an unchanged value when nothing was
                // loaded or assigned yet; e.g. assigning null on a new owner marks the reference
                // assigned and resets InsulationTypeID to its default.
                if (((previousValue != value) 
                            || (this._InsulationType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old type is told, so if that type's
                        // setter calls back to null this property, previousValue is already null,
                        // the reference is already marked assigned, and the test above stops the
                        // loop.
                        this._InsulationType.Entity = null;
                        previousValue.InsulationTypeOwner = null;
                    }
                    this._InsulationType.Entity = value;
                    if ((value != null))
                    {
                        // The new type gets this owner, then its key is copied straight into the
                        // field, since the InsulationTypeID setter would throw now that the
                        // reference is assigned.
                        value.InsulationTypeOwner = this;
                        this._InsulationTypeID = value.InsulationTypeID;
                    }
                    else
                    {
                        this._InsulationTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("InsulationType");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_InsulationTypeOwner", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
        public User User
        {
            get
            {
                return this._User.Entity;
            }
            set
            {
                User previousValue = this._User.Entity;
                if (((previousValue != value) 
                            || (this._User.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._User.Entity = null;
                        // A user can own many insulation types, so the user side is kept in step
                        // through its owner collection rather than a single reference.
                        previousValue.InsulationTypeOwners_UserID.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null))
                    {
                        value.InsulationTypeOwners_UserID.Add(this);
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
    }
}
#pragma warning restore 1591
