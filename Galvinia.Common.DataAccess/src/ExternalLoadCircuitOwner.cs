/*
 * Maps a row of the ExternalLoadCircuitOwner table through LINQ to SQL, tying one
 * ExternalLoadCircuit to a User. The row also stores server and client revision Guids, a revision
 * date, a stored hash and a conflict flag. Each column property raises PropertyChanging and
 * PropertyChanged only when the value really changes and events are enabled, with partial hooks
 * before and after. The two association setters keep the Guid key fields in step with their
 * EntityRefs and update the other side: the circuit's single ExternalLoadCircuitOwner reference
 * and the user's ExternalLoadCircuitOwners_UserID collection. OwnedEntity exposes the circuit
 * through IOwner.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.Collections.Generic;
    using System.Xml.Linq;

    using Galvinia.Common.DataAccess.Serialization;
    using Galvinia.Common.DataAccess.Interfaces;
    #region Custom
    using Galvinia.Common.Base.Serialization;
    using Galvinia.Server.Tools.Common;
    using System.Linq;
    using System.Security.Cryptography;
    using Galvinia.Common.Base;
    #endregion Custom

    #region Partial class

    [Table(Name = "ExternalLoadCircuitOwner")]
    public partial class ExternalLoadCircuitOwner
        : INotifyPropertyChanging, INotifyPropertyChanged, IKeyEntity<System.Guid>, IOwner, ICompuTraceEntity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks have no body here; unless another part of the partial class supplies one,
        /// calling it does nothing. Every setter calls the Changing hook with the incoming value
        /// before the field is written and the Changed hook after the PropertyChanged event.
        /// </summary>
        partial void OnCreated();
        partial void OnExternalLoadCircuitIDChanging(System.Guid value);
        partial void OnExternalLoadCircuitIDChanged();
        partial void OnUserIDChanging(System.Guid value);
        partial void OnUserIDChanged();
        partial void OnServerRevisionChanging(System.Nullable<System.Guid> value);
        partial void OnServerRevisionChanged();
        partial void OnServerRevisionDateChanging(System.Nullable<System.DateTime> value);
        partial void OnServerRevisionDateChanged();
        partial void OnHashValueChanging(System.Data.Linq.Binary value);
        partial void OnHashValueChanged();
        partial void OnClientRevisionChanging(System.Nullable<System.Guid> value);
        partial void OnClientRevisionChanged();
        partial void OnIsConflictChanging(System.Nullable<bool> value);
        partial void OnIsConflictChanged();
        partial void OnExternalLoadCircuitChanging(ExternalLoadCircuit value);
        partial void OnExternalLoadCircuitChanged();
        partial void OnUserChanging(User value);
        partial void OnUserChanged();
        #endregion

        #region IOwner

        /// <summary>
        /// Returns the associated circuit as the owned entity, so reading it can load the circuit
        /// on first access. The ExternalLoadCircuit type must itself implement IOwnedEntity for
        /// this to compile.
        /// </summary>
        public IOwnedEntity OwnedEntity
        { get { return this.ExternalLoadCircuit; } }

        #endregion IOwner

        #region IPropertyChangeEvents
        /// <summary>
        /// Gates both change events. The constructor sets it to true, and clearing it silences
        /// events without stopping the partial hooks.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
      
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name argument, so a listener is told a
        /// change is coming but not which property. No handler attached, or events disabled, means
        /// nothing is raised.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((null != PropertyChanging) && this.PropertyChangeEventsEnabled)
                PropertyChanging(this, emptyChangingEventArgs);
        }
       
        /// <summary>
        /// Raises PropertyChanged carrying the name that each setter passes, which matches the
        /// property name, e.g. "ServerRevision".
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((null != PropertyChanged) && this.PropertyChangeEventsEnabled)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion IPropertyChangeEvents
        #region Constructors and private fields

        /// <summary>
        /// A single instance shared across all objects of this class, since the empty name holds no
        /// per-change state.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// One name per key, column and association property, grouped as keys first, then columns
        /// and associations.
        /// </summary>
        public enum PropertyMembers
        {
            #region PropertyKey Member

            ExternalLoadCircuitID,
            UserID,

            #endregion PropertyKey Member

            #region Property Member
            ServerRevision,
		    ServerRevisionDate,
		    HashValue,
		    ClientRevision,
		    IsConflict,
            ExternalLoadCircuit, 
            User
            #endregion Property Member
        }
      
        /// <summary>
        /// Events start enabled, and both EntityRef fields are reset before OnCreated runs, so a
        /// hook implementation sees a fresh, unassigned state.
        /// </summary>
        public ExternalLoadCircuitOwner()
        {
            this.PropertyChangeEventsEnabled = true;
           _ExternalLoadCircuit = default(EntityRef<ExternalLoadCircuit>);
           _User = default(EntityRef<User>);
            OnCreated();
        }
        #endregion Constructors and private fields

    
        #region Data Mapping - Primary Key and Foreign Key Attributes

        /// <summary>
        /// Description for ExternalLoadCircuitID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalLoadCircuitID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ExternalLoadCircuitID
        {
            // LINQ to SQL writes _ExternalLoadCircuitID directly through the Storage field when
            // materializing a row, so this setter runs only for assignments made in code.
            get { return this._ExternalLoadCircuitID; }
            set
            {
                if (_ExternalLoadCircuitID != value)
                {
                    // Once the circuit reference is loaded or assigned, the key can change only
                    // through the ExternalLoadCircuit property, which updates both together. A
                    // direct change here throws ForeignKeyReferenceAlreadyHasValueException.
                    if (this._ExternalLoadCircuit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnExternalLoadCircuitIDChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalLoadCircuitID = value;
                    this.SendPropertyChanged("ExternalLoadCircuitID");
                    this.OnExternalLoadCircuitIDChanged();
                }
            }
        }

        /// <summary>
        /// Description for UserID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
        public System.Guid UserID
        {
            get { return this._UserID; }
            set
            {
                // Equal values are ignored. A loaded or assigned User reference blocks a direct
                // key change. When User is set to null, the key becomes Guid.Empty rather than
                // null, which fits the CanBeNull=false mapping.
                if (this._UserID != value)
                {
                    if (this._User.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnUserIDChanging(value);
                    this.SendPropertyChanging();
                    this._UserID = value;
                    this.SendPropertyChanged("UserID");
                    this.OnUserIDChanged();

                }
            }
        }
        #endregion Data Mapping - Primary Key Attributes


        #region Data Mapping - Normal Column Attributes

        /// <summary>
        /// Description for ServerRevision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevision", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> ServerRevision
        {
            get { return this._ServerRevision; }
            set
            {
                // Uses the lifted comparison on Guid?. Null against null counts as equal and does
                // nothing, while null against a Guid, or two different Guids, counts as a change
                // and raises both events.
                if (this._ServerRevision != value)
                {
                    this.OnServerRevisionChanging(value);
                    this.SendPropertyChanging();
                    this._ServerRevision = value;
                    this.SendPropertyChanged("ServerRevision");
                    this.OnServerRevisionChanged();
                }
            }
        }

        /// <summary>
        /// Description for ServerRevisionDate.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerRevisionDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get { return this._ServerRevisionDate; }
            set
            {
                // DateTime? equality compares ticks only. Two dates with equal ticks but a
                // different Kind therefore count as equal, and the assignment raises no event and
                // keeps the old Kind.
                if (this._ServerRevisionDate != value)
                {
                    this.OnServerRevisionDateChanging(value);
                    this.SendPropertyChanging();
                    this._ServerRevisionDate = value;
                    this.SendPropertyChanged("ServerRevisionDate");
                    this.OnServerRevisionDateChanged();
                }
            }
        }

        /// <summary>
        /// Description for HashValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HashValue", DbType="Binary(128)", UpdateCheck=UpdateCheck.Never)]
        public System.Data.Linq.Binary HashValue
        {
            // _HashValue is a Link, the LINQ to SQL holder for a deferred column, so reading Value
            // may load the stored bytes on first access.
            get { return this._HashValue.Value; }
            set
            {
                // The comparison also reads Value, so setting the hash may first load the old one.
                // Binary equality compares contents, so assigning the same bytes in a new Binary
                // raises no event.
                if (this._HashValue.Value != value)
                {
                    this.OnHashValueChanging(value);
                    this.SendPropertyChanging();
                    this._HashValue.Value = value;
                    this.SendPropertyChanged("HashValue");
                    this.OnHashValueChanged();
                }
            }
        }

        /// <summary>
        /// Description for ClientRevision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientRevision", DbType="UniqueIdentifier")]
        public System.Nullable<System.Guid> ClientRevision
        {
            get { return this._ClientRevision; }
            set
            {
                // Same null-aware check as ServerRevision. The two revision columns are
                // independent, and nothing here ties one to the other.
                if (this._ClientRevision != value)
                {
                    this.OnClientRevisionChanging(value);
                    this.SendPropertyChanging();
                    this._ClientRevision = value;
                    this.SendPropertyChanged("ClientRevision");
                    this.OnClientRevisionChanged();
                }
            }
        }

        /// <summary>
        /// Description for IsConflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsConflict", DbType="Bit")]
        public System.Nullable<bool> IsConflict
        {
            get { return this._IsConflict; }
            set
            {
                // Three states: null differs from false here, so setting false on a row loaded
                // with null counts as a change and raises both events.
                if (this._IsConflict != value)
                {
                    this.OnIsConflictChanging(value);
                    this.SendPropertyChanging();
                    this._IsConflict = value;
                    this.SendPropertyChanged("IsConflict");
                    this.OnIsConflictChanged();
                }
            }
        }
        #endregion Data Mapping - Normal Column Attributes


        #region Data Mapping - Foreign Key Attributes

        #region Data Mapping - Properties for FK Association entity ExternalLoadCircuitOwner references

        /// <summary>
        /// Creates association between ExternalLoadCircuitOwner and ExternalLoadCircuit (referenced/related entity)
        /// via FK Association property ExternalLoadCircuit.
        /// EntityRef (lazy load, so loaded on first access).
        /// No delete cascade on the database (effectively protects the referenced/related entity from delete and requires custom handling).
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExternalLoadCircuit_ExternalLoadCircuitOwner", Storage="_ExternalLoadCircuit", ThisKey="ExternalLoadCircuitID", OtherKey="ExternalLoadCircuitID", IsForeignKey=true)]
        public ExternalLoadCircuit ExternalLoadCircuit
        {
            get
            {
                // Reading Entity may load the circuit on first access when the object is attached
                // to a context.
                return this._ExternalLoadCircuit.Entity;
            }
            set
            {
                ExternalLoadCircuit previousValue = this._ExternalLoadCircuit.Entity;
                // The body also runs for an equal value while the reference has never been loaded
                // or assigned. A first assignment of null therefore still marks it assigned and
                // sets the key to Guid.Empty.
                if (((previousValue != value) 
                            || (this._ExternalLoadCircuit.HasLoadedOrAssignedValue == false)))
                {
                    this.OnExternalLoadCircuitChanging(value);
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The link is cleared before the old circuit's ExternalLoadCircuitOwner is
                        // reset, so this side no longer refers to it while that property runs.
                        this._ExternalLoadCircuit.Entity = null;
                        previousValue.ExternalLoadCircuitOwner = null;
                    }
                    this._ExternalLoadCircuit.Entity = value;
                    if ((value != null))
                    {
                        // This is one-to-one: the new circuit's single owner reference points back
                        // here. The key is then copied into the field, not the property, so the
                        // ExternalLoadCircuitID setter's loaded-reference check cannot throw and
                        // no key events fire.
                        value.ExternalLoadCircuitOwner = this;
                        this._ExternalLoadCircuitID = value.ExternalLoadCircuitID;
                        
                    }
                    else
                    {
                        // Detaching leaves the key at Guid.Empty rather than the old circuit's id.
                        this._ExternalLoadCircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("ExternalLoadCircuit");
                    this.OnExternalLoadCircuitChanged();
                }
            }
        }
        
        /// <summary>
        /// Creates association between ExternalLoadCircuitOwner and User (referenced/related entity)
        /// via FK Association property User.
        /// EntityRef (lazy load, so loaded on first access).
        /// No delete cascade on the database (effectively protects the referenced/related entity from delete and requires custom handling).
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="User_ExternalLoadCircuitOwner", Storage="_User", ThisKey="UserID", OtherKey="UserID", IsForeignKey=true)]
        public User User
        {
            get
            {
                return this._User.Entity;
            }
            set
            {
                User previousValue = this._User.Entity;
                // Same first-assignment rule as ExternalLoadCircuit: an unassigned reference lets
                // an equal value through so the key gets synchronized.
                if (((previousValue != value) 
                            || (this._User.HasLoadedOrAssignedValue == false)))
                {
                    this.OnUserChanging(value);
                    this.SendPropertyChanging();
                    // This is one-to-many: a user holds a collection of these rows. This object is
                    // taken out of the old user's ExternalLoadCircuitOwners_UserID collection and
                    // then added to the new user's.
                    if ((previousValue != null))
                    {
                        this._User.Entity = null;
                        previousValue.ExternalLoadCircuitOwners_UserID.Remove(this);
                    }
                    this._User.Entity = value;
                    if ((value != null))
                    {
                        value.ExternalLoadCircuitOwners_UserID.Add(this);
                        // Written to the field because the UserID setter would now throw, the User
                        // reference having just been assigned.
                        this._UserID = value.UserID;
                        
                    }
                    else
                    {
                        this._UserID = default(System.Guid);
                    }
                    this.SendPropertyChanged("User");
                    this.OnUserChanged();
                }
            }
        }
        #endregion Data Mapping - Properties for FK Association entity ExternalLoadCircuitOwner references

        #endregion Data Mapping - Foreign Key Attributes

        #region fields
        
        /// <summary>
        /// Key values mirrored by the EntityRef fields. The association setters and LINQ to SQL
        /// write them directly, bypassing the property setters.
        /// </summary>
        private System.Guid _ExternalLoadCircuitID;
       
        private System.Guid _UserID;
       
        private System.Nullable<System.Guid> _ServerRevision;
       
        private System.Nullable<System.DateTime> _ServerRevisionDate;
       
        /// <summary>
        /// Hold the associated entities; until a setter assigns one or LINQ to SQL fills it,
        /// HasLoadedOrAssignedValue stays false, which the key setters and association setters
        /// test.
        /// </summary>
        private EntityRef<ExternalLoadCircuit> _ExternalLoadCircuit;
       
        private EntityRef<User> _User;

        /// <summary>
        /// Holds the hash as a deferred value, so the Binary(128) column is only read from the
        /// database when HashValue is first used.
        /// </summary>
        private global::System.Data.Linq.Link<System.Data.Linq.Binary> _HashValue;
       
        private System.Nullable<System.Guid> _ClientRevision;
       
        /// <summary>
        /// A nullable bool, so the Bit column can hold true, false or no value, and all three are
        /// kept distinct by the setter.
        /// </summary>
        private System.Nullable<bool> _IsConflict;
       
        #endregion fields
    }
    #endregion Partial class
    
}
