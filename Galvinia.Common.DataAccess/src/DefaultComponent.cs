/*
 * Maps one row of the DefaultComponent table and keeps it in step with the rows it points at and
 * the rows that point at it. Six nullable id columns each pair with an EntityRef: four refer to
 * ComponentCatalogPart (power, splice, tee, end), one to CatalogPartSensor and one to
 * ComponentControlTypeSelection, while LocalControlID is a plain column. Each reference setter
 * leaves the old target's collection, joins the new target's collection and copies its key into
 * the id field. Once a reference is loaded or assigned, the matching id setter throws.
 * ConnectionDefaultComponent rows pointing here sit in an EntitySet whose callbacks point them
 * back at this row.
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
    /// Row of the DefaultComponent table.
    /// </summary>
    [Table(Name = "DefaultComponent")]
    public partial class DefaultComponent : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// All rows share this one instance, so a PropertyChanging event here never says which
        /// property or reference is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _DefaultComponentID;
        private System.Nullable<int> _LocalControlTypeSelectionID;
        private System.Nullable<int> _PowerComponentCatalogPartID;
        private System.Nullable<int> _SpliceComponentCatalogPartID;
        private System.Nullable<int> _TeeComponentCatalogPartID;
        private System.Nullable<int> _EndComponentCatalogPartID;
        private System.Nullable<System.Guid> _LocalControlID;
        private System.Nullable<int> _SensorID;

        /// <summary>
        /// This is the one-to-many side: the ConnectionDefaultComponent rows whose
        /// DefaultComponentID equals this row's key.
        /// </summary>
        private EntitySet<ConnectionDefaultComponent> _ConnectionDefaultComponents_DefaultComponentID;

        /// <summary>
        /// Each EntityRef below caches the object behind one nullable id column. While it has no
        /// loaded or assigned value, that id column can be set directly.
        /// </summary>
        private EntityRef<CatalogPartSensor> _CatalogPartSensor;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_EndComponentCatalogPartID;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_PowerComponentCatalogPartID;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_SpliceComponentCatalogPartID;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_TeeComponentCatalogPartID;
        private EntityRef<ComponentControlTypeSelection> _ComponentControlTypeSelection;

        /// <summary>
        /// Both Send methods, and through them the attach and detach callbacks, check this flag.
        /// When it is false, changes are stored but nobody is notified.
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

        public DefaultComponent()
        {
            this.PropertyChangeEventsEnabled = true;
            // The set is created once with the two callbacks. Adding a ConnectionDefaultComponent
            // sets its DefaultComponent to this row, and removing one sets it to null.
            this._ConnectionDefaultComponents_DefaultComponentID = new EntitySet<ConnectionDefaultComponent>(new Action<ConnectionDefaultComponent>(this.attach_ConnectionDefaultComponents_DefaultComponentID), new Action<ConnectionDefaultComponent>(this.detach_ConnectionDefaultComponents_DefaultComponentID));
            // All six references start with no entity and no loaded or assigned value, so every id
            // column is free to set on a new row.
            this._CatalogPartSensor = default(EntityRef<CatalogPartSensor>);
            this._ComponentCatalogPart_EndComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentCatalogPart_PowerComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentCatalogPart_SpliceComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentCatalogPart_TeeComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentControlTypeSelection = default(EntityRef<ComponentControlTypeSelection>);
        }

        public enum PropertyMembers
        {
            DefaultComponentID, LocalControlTypeSelectionID, PowerComponentCatalogPartID,
            SpliceComponentCatalogPartID, TeeComponentCatalogPartID, EndComponentCatalogPartID, LocalControlID,
            SensorID, CatalogPartSensor, ComponentCatalogPart_EndComponentCatalogPartID,
            ComponentCatalogPart_PowerComponentCatalogPartID, ComponentCatalogPart_SpliceComponentCatalogPartID,
            ComponentCatalogPart_TeeComponentCatalogPartID, ComponentControlTypeSelection
        };

        /// <summary>
        /// UpdateCheck.Never keeps the key out of the optimistic concurrency check on update.
        /// </summary>
        [Column(Storage = "_DefaultComponentID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid DefaultComponentID
        {
            get { return this._DefaultComponentID; }
            set { if (this._DefaultComponentID != value) { this.SendPropertyChanging(); this._DefaultComponentID = value; this.SendPropertyChanged("DefaultComponentID"); } }
        }

        [Column(Storage = "_LocalControlTypeSelectionID", DbType = "Int")]
        public System.Nullable<int> LocalControlTypeSelectionID
        {
            get { return this._LocalControlTypeSelectionID; }
            set
            {
                // The comparison is lifted over null, so null to null is no change and neither
                // raises events nor reaches the guard below.
                if (this._LocalControlTypeSelectionID != value)
                {
                    // The column must not drift from a loaded or assigned
                    // ComponentControlTypeSelection. Once one is present, any real change throws,
                    // and the id must be changed through the ComponentControlTypeSelection
                    // property.
                    if (this._ComponentControlTypeSelection.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._LocalControlTypeSelectionID = value;
                    this.SendPropertyChanged("LocalControlTypeSelectionID");
                }
            }
        }

        [Column(Storage = "_PowerComponentCatalogPartID", DbType = "Int")]
        public System.Nullable<int> PowerComponentCatalogPartID
        {
            get { return this._PowerComponentCatalogPartID; }
            set
            {
                if (this._PowerComponentCatalogPartID != value)
                {
                    // This guard ties the column to
                    // ComponentCatalogPart_PowerComponentCatalogPartID. For example, after that
                    // reference is set to a part with id 42, assigning 7 here throws while
                    // assigning 42 does nothing.
                    if (this._ComponentCatalogPart_PowerComponentCatalogPartID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._PowerComponentCatalogPartID = value;
                    this.SendPropertyChanged("PowerComponentCatalogPartID");
                }
            }
        }

        [Column(Storage = "_SpliceComponentCatalogPartID", DbType = "Int")]
        public System.Nullable<int> SpliceComponentCatalogPartID
        {
            get { return this._SpliceComponentCatalogPartID; }
            set
            {
                if (this._SpliceComponentCatalogPartID != value)
                {
                    // This guard ties the column to
                    // ComponentCatalogPart_SpliceComponentCatalogPartID, the same way as the power
                    // id above.
                    if (this._ComponentCatalogPart_SpliceComponentCatalogPartID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SpliceComponentCatalogPartID = value;
                    this.SendPropertyChanged("SpliceComponentCatalogPartID");
                }
            }
        }

        [Column(Storage = "_TeeComponentCatalogPartID", DbType = "Int")]
        public System.Nullable<int> TeeComponentCatalogPartID
        {
            get { return this._TeeComponentCatalogPartID; }
            set
            {
                if (this._TeeComponentCatalogPartID != value)
                {
                    // This guard ties the column to
                    // ComponentCatalogPart_TeeComponentCatalogPartID.
                    if (this._ComponentCatalogPart_TeeComponentCatalogPartID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._TeeComponentCatalogPartID = value;
                    this.SendPropertyChanged("TeeComponentCatalogPartID");
                }
            }
        }

        [Column(Storage = "_EndComponentCatalogPartID", DbType = "Int")]
        public System.Nullable<int> EndComponentCatalogPartID
        {
            get { return this._EndComponentCatalogPartID; }
            set
            {
                if (this._EndComponentCatalogPartID != value)
                {
                    // This guard ties the column to
                    // ComponentCatalogPart_EndComponentCatalogPartID.
                    if (this._ComponentCatalogPart_EndComponentCatalogPartID.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._EndComponentCatalogPartID = value;
                    this.SendPropertyChanged("EndComponentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// No association uses this column, so unlike the other ids it has no guard and can change
        /// at any time.
        /// </summary>
        [Column(Storage = "_LocalControlID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> LocalControlID
        {
            get { return this._LocalControlID; }
            set { if (this._LocalControlID != value) { this.SendPropertyChanging(); this._LocalControlID = value; this.SendPropertyChanged("LocalControlID"); } }
        }

        [Column(Storage = "_SensorID", DbType = "Int")]
        public System.Nullable<int> SensorID
        {
            get { return this._SensorID; }
            set
            {
                if (this._SensorID != value)
                {
                    // SensorID is paired with CatalogPartSensor, whose CatalogPartID supplies its
                    // value when the reference is set.
                    if (this._CatalogPartSensor.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._SensorID = value;
                    this.SendPropertyChanged("SensorID");
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey both name DefaultComponentID, and there is no IsForeignKey, so this
        /// row is the parent side.
        /// </summary>
        [Association(Name = "DefaultComponent_ConnectionDefaultComponent", Storage = "_ConnectionDefaultComponents_DefaultComponentID", ThisKey = "DefaultComponentID", OtherKey = "DefaultComponentID")]
        public EntitySet<ConnectionDefaultComponent> ConnectionDefaultComponents_DefaultComponentID
        {
            get { return this._ConnectionDefaultComponents_DefaultComponentID; }
            // Assign replaces the contents of the existing set instead of swapping the instance,
            // so the callbacks wired in the constructor stay in place for the entities added and
            // removed.
            set { this._ConnectionDefaultComponents_DefaultComponentID.Assign(value); }
        }

        /// <summary>
        /// This raises PropertyChanging on this row but no PropertyChanged, then points the added
        /// child at this row.
        /// </summary>
        private void attach_ConnectionDefaultComponents_DefaultComponentID(ConnectionDefaultComponent entity) { this.SendPropertyChanging(); entity.DefaultComponent = this; }

        /// <summary>
        /// This is the mirror of attach: the removed child is pointed at no DefaultComponent.
        /// </summary>
        private void detach_ConnectionDefaultComponents_DefaultComponentID(ConnectionDefaultComponent entity) { this.SendPropertyChanging(); entity.DefaultComponent = null; }

        /// <summary>
        /// This links SensorID to CatalogPartSensor.CatalogPartID, so the key column of the sensor
        /// side is CatalogPartID, not SensorID.
        /// </summary>
        [Association(Name = "CatalogPartSensor_DefaultComponent", Storage = "_CatalogPartSensor", ThisKey = "SensorID", OtherKey = "CatalogPartID", IsForeignKey = true)]
        public CatalogPartSensor CatalogPartSensor
        {
            get { return this._CatalogPartSensor.Entity; }
            set
            {
                CatalogPartSensor previousValue = this._CatalogPartSensor.Entity;
                // The second test lets an assignment of null run on a fresh row, where the entity
                // is already null, so the reference becomes marked as assigned.
                if (previousValue != value || this._CatalogPartSensor.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before leaving the old sensor's collection. If
                        // that removal calls back into this setter with null, the old and new
                        // values are both null and the reference is already assigned, so nothing
                        // repeats.
                        this._CatalogPartSensor.Entity = null;
                        previousValue.DefaultComponents_SensorID.Remove(this);
                    }
                    this._CatalogPartSensor.Entity = value;
                    if (value != null)
                    {
                        // The new sensor's collection and the id field change together. For
                        // example, a sensor with CatalogPartID 5 leaves SensorID at 5, and only
                        // "CatalogPartSensor" is reported as changed.
                        value.DefaultComponents_SensorID.Add(this);
                        this._SensorID = value.CatalogPartID;
                    }
                    else
                    {
                        // With no sensor, SensorID becomes null rather than keeping the old id.
                        this._SensorID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("CatalogPartSensor");
                }
            }
        }

        /// <summary>
        /// Four associations reach ComponentCatalogPart and are told apart by the suffix of Name
        /// and by the id column named in ThisKey; this one uses EndComponentCatalogPartID.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_DefaultComponent", Storage = "_ComponentCatalogPart_EndComponentCatalogPartID", ThisKey = "EndComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
        public ComponentCatalogPart ComponentCatalogPart_EndComponentCatalogPartID
        {
            get { return this._ComponentCatalogPart_EndComponentCatalogPartID.Entity; }
            set
            {
                ComponentCatalogPart previousValue = this._ComponentCatalogPart_EndComponentCatalogPartID.Entity;
                if (previousValue != value || this._ComponentCatalogPart_EndComponentCatalogPartID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ComponentCatalogPart_EndComponentCatalogPartID.Entity = null;
                        // The part keeps a separate collection for each role, so removal targets
                        // the end collection only; the same part may still hold this row in its
                        // power, splice or tee collection.
                        previousValue.DefaultComponents_EndComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_EndComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.DefaultComponents_EndComponentCatalogPartID.Add(this);
                        // The key is copied straight into the field because the
                        // EndComponentCatalogPartID setter would now throw; no event is raised
                        // under that column's name.
                        this._EndComponentCatalogPartID = value.ComponentCatalogPartID;
                    }
                    else
                    {
                        this._EndComponentCatalogPartID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ComponentCatalogPart_EndComponentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// This association uses PowerComponentCatalogPartID and the part's
        /// DefaultComponents_PowerComponentCatalogPartID collection.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_DefaultComponent1", Storage = "_ComponentCatalogPart_PowerComponentCatalogPartID", ThisKey = "PowerComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
        public ComponentCatalogPart ComponentCatalogPart_PowerComponentCatalogPartID
        {
            get { return this._ComponentCatalogPart_PowerComponentCatalogPartID.Entity; }
            set
            {
                ComponentCatalogPart previousValue = this._ComponentCatalogPart_PowerComponentCatalogPartID.Entity;
                if (previousValue != value || this._ComponentCatalogPart_PowerComponentCatalogPartID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ComponentCatalogPart_PowerComponentCatalogPartID.Entity = null;
                        previousValue.DefaultComponents_PowerComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_PowerComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.DefaultComponents_PowerComponentCatalogPartID.Add(this);
                        // For example, a part with ComponentCatalogPartID 42 ends up holding this
                        // row in its power collection, and PowerComponentCatalogPartID reads 42.
                        this._PowerComponentCatalogPartID = value.ComponentCatalogPartID;
                    }
                    else
                    {
                        this._PowerComponentCatalogPartID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ComponentCatalogPart_PowerComponentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// This association uses SpliceComponentCatalogPartID and the part's
        /// DefaultComponents_SpliceComponentCatalogPartID collection, following the same steps as
        /// the power reference.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_DefaultComponent2", Storage = "_ComponentCatalogPart_SpliceComponentCatalogPartID", ThisKey = "SpliceComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
        public ComponentCatalogPart ComponentCatalogPart_SpliceComponentCatalogPartID
        {
            get { return this._ComponentCatalogPart_SpliceComponentCatalogPartID.Entity; }
            set
            {
                ComponentCatalogPart previousValue = this._ComponentCatalogPart_SpliceComponentCatalogPartID.Entity;
                if (previousValue != value || this._ComponentCatalogPart_SpliceComponentCatalogPartID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ComponentCatalogPart_SpliceComponentCatalogPartID.Entity = null;
                        previousValue.DefaultComponents_SpliceComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_SpliceComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.DefaultComponents_SpliceComponentCatalogPartID.Add(this);
                        this._SpliceComponentCatalogPartID = value.ComponentCatalogPartID;
                    }
                    else
                    {
                        this._SpliceComponentCatalogPartID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ComponentCatalogPart_SpliceComponentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// This association uses TeeComponentCatalogPartID and the part's
        /// DefaultComponents_TeeComponentCatalogPartID collection.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_DefaultComponent3", Storage = "_ComponentCatalogPart_TeeComponentCatalogPartID", ThisKey = "TeeComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
        public ComponentCatalogPart ComponentCatalogPart_TeeComponentCatalogPartID
        {
            get { return this._ComponentCatalogPart_TeeComponentCatalogPartID.Entity; }
            set
            {
                ComponentCatalogPart previousValue = this._ComponentCatalogPart_TeeComponentCatalogPartID.Entity;
                if (previousValue != value || this._ComponentCatalogPart_TeeComponentCatalogPartID.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ComponentCatalogPart_TeeComponentCatalogPartID.Entity = null;
                        previousValue.DefaultComponents_TeeComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_TeeComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.DefaultComponents_TeeComponentCatalogPartID.Add(this);
                        this._TeeComponentCatalogPartID = value.ComponentCatalogPartID;
                    }
                    else
                    {
                        this._TeeComponentCatalogPartID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ComponentCatalogPart_TeeComponentCatalogPartID");
                }
            }
        }

        /// <summary>
        /// This links LocalControlTypeSelectionID to ComponentControlTypeSelectionID on the
        /// selection row.
        /// </summary>
        [Association(Name = "ComponentControlTypeSelection_DefaultComponent", Storage = "_ComponentControlTypeSelection", ThisKey = "LocalControlTypeSelectionID", OtherKey = "ComponentControlTypeSelectionID", IsForeignKey = true)]
        public ComponentControlTypeSelection ComponentControlTypeSelection
        {
            get { return this._ComponentControlTypeSelection.Entity; }
            set
            {
                ComponentControlTypeSelection previousValue = this._ComponentControlTypeSelection.Entity;
                if (previousValue != value || this._ComponentControlTypeSelection.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._ComponentControlTypeSelection.Entity = null;
                        previousValue.DefaultComponents_LocalControlTypeSelectionID.Remove(this);
                    }
                    this._ComponentControlTypeSelection.Entity = value;
                    if (value != null)
                    {
                        value.DefaultComponents_LocalControlTypeSelectionID.Add(this);
                        // The selection's key becomes LocalControlTypeSelectionID, written to the
                        // field because that column's setter would now throw.
                        this._LocalControlTypeSelectionID = value.ComponentControlTypeSelectionID;
                    }
                    else
                    {
                        this._LocalControlTypeSelectionID = default(System.Nullable<int>);
                    }
                    // Only the reference name is reported, so a listener watching
                    // LocalControlTypeSelectionID sees no event even though its value changed.
                    this.SendPropertyChanged("ComponentControlTypeSelection");
                }
            }
        }
    }
}
