/*
 * Maps one row of the Panel table for LINQ to SQL. Each column lives in a private field behind a
 * property that ignores equal values and otherwise raises PropertyChanging, stores the value, then
 * raises PropertyChanged. A panel holds a set of breakers and one PanelOwner that shares its
 * PanelID. Adding or removing breakers runs callbacks that point each breaker at this panel or
 * clear that link. The PanelOwner setter keeps both ends of the pair in step by calling
 * PanelOwner.Panel, which calls back here until it finds nothing left to change.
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
    /// Row of the Panel table.
    /// </summary>
    [Table(Name = "Panel")]
    public partial class Panel : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One args object is shared by every panel and every PropertyChanging event. Its property
        /// name is empty, so a listener learns that something is about to change but not which
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _PanelID;
        private System.Guid _ProjectID;
        private string _PanelName;
        private System.DateTime _LastModified;
        private System.Nullable<int> _PanelControllerTypeID;
        private System.Nullable<double> _TransformerSize;
        private System.Nullable<double> _MainBreakerSize;

        private EntitySet<Breaker> _Breakers_PanelID;

        private EntityRef<PanelOwner> _PanelOwner;

        /// <summary>
        /// Gates both notification methods. While it is false, setters still store values but no
        /// PropertyChanging or PropertyChanged event reaches a listener. The constructor sets it to
        /// true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // The null test avoids invoking an event that has no subscribers. The flag lets a
            // caller mute notifications without unsubscribing.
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

        public Panel()
        {
            this.PropertyChangeEventsEnabled = true;
            // These callbacks run when a breaker is added to or removed from the set, so they are
            // wired before any breaker can be attached.
            this._Breakers_PanelID = new EntitySet<Breaker>(new Action<Breaker>(this.attach_Breakers_PanelID), new Action<Breaker>(this.detach_Breakers_PanelID));
            // A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false,
            // which the PanelOwner setter below checks.
            this._PanelOwner = default(EntityRef<PanelOwner>);
        }

        public enum PropertyMembers
        {
            PanelID, ProjectID, PanelName, LastModified, PanelControllerTypeID, TransformerSize,
            MainBreakerSize
        };

        [Column(Storage = "_PanelID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid PanelID
        {
            get { return this._PanelID; }
            // Setting the same key again raises nothing. Only this field changes: an attached
            // PanelOwner keeps the PanelID it copied when it was linked.
            set { if (this._PanelID != value) { this.SendPropertyChanging(); this._PanelID = value; this.SendPropertyChanged("PanelID"); } }
        }

        [Column(Storage = "_ProjectID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid ProjectID
        {
            get { return this._ProjectID; }
            set { if (this._ProjectID != value) { this.SendPropertyChanging(); this._ProjectID = value; this.SendPropertyChanged("ProjectID"); } }
        }

        [Column(Storage = "_PanelName", DbType = "NVarChar(50)")]
        public string PanelName
        {
            get { return this._PanelName; }
            set { if (this._PanelName != value) { this.SendPropertyChanging(); this._PanelName = value; this.SendPropertyChanged("PanelName"); } }
        }

        [Column(Storage = "_LastModified", DbType = "DateTime NOT NULL")]
        public System.DateTime LastModified
        {
            get { return this._LastModified; }
            set { if (this._LastModified != value) { this.SendPropertyChanging(); this._LastModified = value; this.SendPropertyChanged("LastModified"); } }
        }

        [Column(Storage = "_PanelControllerTypeID", DbType = "Int")]
        public System.Nullable<int> PanelControllerTypeID
        {
            get { return this._PanelControllerTypeID; }
            set { if (this._PanelControllerTypeID != value) { this.SendPropertyChanging(); this._PanelControllerTypeID = value; this.SendPropertyChanged("PanelControllerTypeID"); } }
        }

        [Column(Storage = "_TransformerSize", DbType = "Float")]
        public System.Nullable<double> TransformerSize
        {
            get { return this._TransformerSize; }
            // This uses the lifted nullable comparison. Null to null counts as equal and raises
            // nothing, while null to 0.0 counts as a change. NaN never equals itself, so assigning
            // NaN again raises both events every time.
            set { if (this._TransformerSize != value) { this.SendPropertyChanging(); this._TransformerSize = value; this.SendPropertyChanged("TransformerSize"); } }
        }

        [Column(Storage = "_MainBreakerSize", DbType = "Float")]
        public System.Nullable<double> MainBreakerSize
        {
            get { return this._MainBreakerSize; }
            set { if (this._MainBreakerSize != value) { this.SendPropertyChanging(); this._MainBreakerSize = value; this.SendPropertyChanged("MainBreakerSize"); } }
        }

        [Association(Name = "Panel_Breaker", Storage = "_Breakers_PanelID", ThisKey = "PanelID", OtherKey = "PanelID")]
        public EntitySet<Breaker> Breakers_PanelID
        {
            get { return this._Breakers_PanelID; }
            // Assign fills the existing EntitySet instead of replacing the field, so the attach
            // and detach callbacks wired in the constructor stay in place.
            set { this._Breakers_PanelID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging for this panel before pointing the breaker's Panel property at
        /// it. The detach callback does the same but sets that property to null.
        /// </summary>
        private void attach_Breakers_PanelID(Breaker entity) { this.SendPropertyChanging(); entity.Panel = this; }

        private void detach_Breakers_PanelID(Breaker entity) { this.SendPropertyChanging(); entity.Panel = null; }

        [Association(Name = "Panel_PanelOwner", Storage = "_PanelOwner", ThisKey = "PanelID", OtherKey = "PanelID", IsUnique = true, IsForeignKey = false)]
        public PanelOwner PanelOwner
        {
            get { return this._PanelOwner.Entity; }
            set
            {
                PanelOwner previousValue = this._PanelOwner.Entity;
                // Runs when the owner differs, or when the reference has never been loaded or
                // assigned, so even a first assignment of null goes through and marks the
                // reference as assigned.
                if (previousValue != value || this._PanelOwner.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The field is cleared before the old owner is told. The owner's Panel
                        // setter calls back here with null, finds the field already null and
                        // assigned, and returns without recursing.
                        this._PanelOwner.Entity = null;
                        previousValue.Panel = null;
                    }
                    this._PanelOwner.Entity = value;
                    if (value != null)
                    {
                        // The new owner's Panel setter copies this PanelID into its own key, then
                        // calls back here with the same owner. That call does nothing because the
                        // owner is already stored.
                        value.Panel = this;
                    }
                    this.SendPropertyChanged("PanelOwner");
                }
            }
        }
    }
}
