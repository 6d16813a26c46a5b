/*
 * Maps one row of the PanelOwner table, which links a panel to a user and carries revision, hash
 * and conflict columns beside them. PanelID is both the primary key and the link to one Panel.
 * UserID links to a User whose PanelOwners_UserID set holds this row. The Panel and User setters
 * update both ends of each link and copy the other row's key into the matching field. Writing
 * PanelID or UserID directly is refused once the matching association holds a value, so after that
 * point keys change only through the associations.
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
    /// Row of the PanelOwner table.
    /// </summary>
    [Table(Name = "PanelOwner")]
    public partial class PanelOwner : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared by every instance. The empty property name tells listeners that something will
        /// change, but not what.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _PanelID;
        private System.Guid _UserID;
        private System.Nullable<System.Guid> _ServerRevision;
        private System.Nullable<System.DateTime> _ServerRevisionDate;
        private System.Data.Linq.Binary _HashValue;
        private System.Nullable<System.Guid> _ClientRevision;
        private System.Nullable<bool> _IsConflict;

        private EntityRef<User> _User;
        private EntityRef<Panel> _Panel;

        /// <summary>
        /// While false, setters still store values but raise no notification events. The
        /// constructor turns it on.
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

        public PanelOwner()
        {
            this.PropertyChangeEventsEnabled = true;
            // Both references start with nothing loaded or assigned. This lets the key setters
            // accept direct writes and lets a first assignment of null still go through.
            this._User = default(EntityRef<User>);
            this._Panel = default(EntityRef<Panel>);
        }

        public enum PropertyMembers
        {
            PanelID, UserID, ServerRevision, ServerRevisionDate, HashValue, ClientRevision, IsConflict, User,
            Panel
        };

        [Column(Storage = "_PanelID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid PanelID
        {
            get { return this._PanelID; }
            set
            {
                // Only a real change reaches the guard, so writing the same key again is allowed
                // even with a linked panel.
                if (this._PanelID != value)
                {
                    // Once _Panel has been loaded or assigned, even to null, a new key would
                    // disagree with the linked entity. The write is refused, and the key is
                    // changed by assigning Panel instead.
                    if (this._Panel.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PanelID = value;
                    this.SendPropertyChanged("PanelID");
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
                    // The same rule applies to the user link: after User has been loaded or
                    // assigned, UserID changes only by assigning User.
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
            // Nullable comparison: null to null raises nothing, and any set date replacing null
            // counts as a change.
            set { if (this._ServerRevisionDate != value) { this.SendPropertyChanging(); this._ServerRevisionDate = value; this.SendPropertyChanged("ServerRevisionDate"); } }
        }

        /// <summary>
        /// UpdateCheck.Never keeps this column out of the optimistic-concurrency comparison that
        /// LINQ to SQL makes on update, as with PanelID.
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

        [Column(Storage = "_IsConflict", DbType = "Bit")]
        public System.Nullable<bool> IsConflict
        {
            get { return this._IsConflict; }
            set { if (this._IsConflict != value) { this.SendPropertyChanging(); this._IsConflict = value; this.SendPropertyChanged("IsConflict"); } }
        }

        [Association(Name = "User_PanelOwner", Storage = "_User", ThisKey = "UserID", OtherKey = "UserID", IsForeignKey = true)]
        public User User
        {
            get { return this._User.Entity; }
            set
            {
                User previousValue = this._User.Entity;
                // The second test lets the first assignment go through even when both the old and
                // new values are null.
                if (previousValue != value || this._User.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before this row is removed from the old user's set.
                        // If that removal calls back into this setter with null, it finds nothing
                        // left to do.
                        this._User.Entity = null;
                        previousValue.PanelOwners_UserID.Remove(this);
                    }
                    this._User.Entity = value;
                    if (value != null)
                    {
                        // Adding to the new user's set keeps that side of the link in step.
                        value.PanelOwners_UserID.Add(this);
                        // The key is written to the field directly, bypassing the UserID setter
                        // and its guard, which would throw here because _User now holds a value.
                        this._UserID = value.UserID;
                    }
                    else
                    {
                        // With no user the key falls back to Guid.Empty, since the column is NOT
                        // NULL.
                        this._UserID = default(System.Guid);
                    }
                    this.SendPropertyChanged("User");
                }
            }
        }

        [Association(Name = "Panel_PanelOwner", Storage = "_Panel", ThisKey = "PanelID", OtherKey = "PanelID", IsForeignKey = true)]
        public Panel Panel
        {
            get { return this._Panel.Entity; }
            set
            {
                Panel previousValue = this._Panel.Entity;
                if (previousValue != value || this._Panel.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before the old panel's PanelOwner setter runs. That
                        // setter calls back here with null, sees a null, assigned reference, and
                        // stops.
                        this._Panel.Entity = null;
                        previousValue.PanelOwner = null;
                    }
                    this._Panel.Entity = value;
                    if (value != null)
                    {
                        // The panel's setter calls back here with this same panel, which is then a
                        // no-op. After that, the key is copied from the panel. For example,
                        // linking a panel whose PanelID is G leaves this row's PanelID equal to G.
                        value.PanelOwner = this;
                        this._PanelID = value.PanelID;
                    }
                    else
                    {
                        // Unlinking resets the key to Guid.Empty without raising PanelID events;
                        // only the Panel notification below is sent.
                        this._PanelID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Panel");
                }
            }
        }
    }
}
