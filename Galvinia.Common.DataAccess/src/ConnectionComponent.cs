/*
 * Maps one row of the ConnectionComponent table for LINQ to SQL. Its columns are exposed as
 * change-notifying properties, and it is linked to a sensor row, four catalog part rows, a control
 * type selection, a controller result and a set of tag rows. Every setter returns at once on an
 * equal value. Otherwise it raises PropertyChanging, writes the backing field and raises
 * PropertyChanged, and both events are gated by PropertyChangeEventsEnabled. Each nullable int key
 * column and its matching reference share one backing field: the reference setter writes the key,
 * and once the reference has been loaded or assigned, the key setter throws instead of changing
 * it. Reference setters also remove this row from the old parent's collection and add it to the
 * new one, so both sides stay in step.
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
    /// Row of the ConnectionComponent table.
    /// </summary>
    [Table(Name = "ConnectionComponent")]
    public partial class ConnectionComponent : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// This one instance is shared by every object and every raise of PropertyChanging. The
        /// changing event therefore always carries an empty property name and allocates nothing per
        /// call, but listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// These backing fields are named in the Storage value of each Column attribute below. LINQ
        /// to SQL writes them directly when it builds a row from a query, so loading from the
        /// database goes through no setter and raises no events.
        /// </summary>
        private System.Guid _ConnectionID;
        private bool _IsPowerKitOverridden;
        private bool _IsSpliceKitOverridden;
        private bool _IsTeeKitOverridden;
        private bool _IsEndTerminationOverridden;
        private bool _IsLocalControlOverridden;
        private bool _IsSensorOverridden;
        /// <summary>
        /// The Applicable flags are stored separately from the Overridden flags above. No setter in
        /// this class changes one when the other changes.
        /// </summary>
        private bool _IsPowerKitApplicable;
        private bool _IsSpliceKitApplicable;
        private bool _IsTeeKitApplicable;
        private bool _IsEndSealKitApplicable;
        private bool _IsLocalControlApplicable;
        /// <summary>
        /// The tag strings may be null. The setters store any string, and the 100-character limit
        /// in the column's DbType is not checked here.
        /// </summary>
        private string _LocalControlTag;
        private string _SensorTag1;
        private string _SensorTag2;
        /// <summary>
        /// Null means no linked row. This key and each later nullable int key is paired with a
        /// reference property further down, whose setter also writes the same field directly.
        /// </summary>
        private System.Nullable<int> _DesignControllerSelectionResultID;
        private System.Nullable<int> _LocalControlTypeSelectionID;
        /// <summary>
        /// This nullable bit has three distinct stored states. A null value maps to database NULL.
        /// </summary>
        private System.Nullable<bool> _IsUnderTheInsulationEndSealIncluded;
        private bool _UseCustomProvidedComponents;
        private System.Nullable<bool> _ControllerAsPowerComponent;
        private string _LocalControlTag2;
        private System.Nullable<int> _SensorID;
        /// <summary>
        /// Unlike the int keys, this Guid key has no reference property in this class.
        /// </summary>
        private System.Nullable<System.Guid> _LocalControlID;
        private System.Nullable<int> _PowerComponentCatalogPartID;
        private System.Nullable<int> _SpliceComponentCatalogPartID;
        private System.Nullable<int> _TeeComponentCatalogPartID;
        private System.Nullable<int> _EndComponentCatalogPartID;

        /// <summary>
        /// Holds the child tag rows joined on ConnectionID. The constructor creates it with this
        /// row's attach and detach callbacks.
        /// </summary>
        private EntitySet<ConnectionComponentTag> _ConnectionComponentTags_ConnectionComponentID;

        /// <summary>
        /// Each reference holder starts empty and reports no loaded or assigned value. That state
        /// is what lets the matching key setter change the key without throwing.
        /// </summary>
        private EntityRef<CatalogPartSensor> _CatalogPartSensor;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_EndComponentCatalogPartID;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_PowerComponentCatalogPartID;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_SpliceComponentCatalogPartID;
        private EntityRef<ComponentCatalogPart> _ComponentCatalogPart_TeeComponentCatalogPartID;
        private EntityRef<ComponentControlTypeSelection> _ComponentControlTypeSelection;
        private EntityRef<DesignControllerSelectionResult> _DesignControllerSelectionResult;

        /// <summary>
        /// Gates both events. When false, setters still compare and store values, but no listener
        /// hears of the change, including a DataContext that tracks this entity through
        /// INotifyPropertyChanging.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before a field is written, so a listener can record the old state first. The
        /// attach and detach callbacks also call it when the tag set changes.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field is written, with a new args object naming the property. Reference
        /// setters pass the reference's name, not the name of the key column they also rewrite.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Events start enabled, so a new object notifies from its first set onward.
        /// </summary>
        public ConnectionComponent()
        {
            this.PropertyChangeEventsEnabled = true;
            // Passing the two callbacks means every tag added to or removed from this set also has
            // its back reference to this row set or cleared.
            this._ConnectionComponentTags_ConnectionComponentID = new EntitySet<ConnectionComponentTag>(new Action<ConnectionComponentTag>(this.attach_ConnectionComponentTags_ConnectionComponentID), new Action<ConnectionComponentTag>(this.detach_ConnectionComponentTags_ConnectionComponentID));
            // These explicit defaults equal what the struct fields already hold. Each reference
            // stays empty and unloaded until it is assigned or loaded.
            this._CatalogPartSensor = default(EntityRef<CatalogPartSensor>);
            this._ComponentCatalogPart_EndComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentCatalogPart_PowerComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentCatalogPart_SpliceComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentCatalogPart_TeeComponentCatalogPartID = default(EntityRef<ComponentCatalogPart>);
            this._ComponentControlTypeSelection = default(EntityRef<ComponentControlTypeSelection>);
            this._DesignControllerSelectionResult = default(EntityRef<DesignControllerSelectionResult>);
        }

        /// <summary>
        /// Lists the 27 column properties and then the 7 single-row references in declaration
        /// order, 34 names in all. The tag collection has no entry.
        /// </summary>
        public enum PropertyMembers
        {
            ConnectionID, IsPowerKitOverridden, IsSpliceKitOverridden, IsTeeKitOverridden,
            IsEndTerminationOverridden, IsLocalControlOverridden, IsSensorOverridden, IsPowerKitApplicable,
            IsSpliceKitApplicable, IsTeeKitApplicable, IsEndSealKitApplicable, IsLocalControlApplicable,
            LocalControlTag, SensorTag1, SensorTag2, DesignControllerSelectionResultID,
            LocalControlTypeSelectionID, IsUnderTheInsulationEndSealIncluded, UseCustomProvidedComponents,
            ControllerAsPowerComponent, LocalControlTag2, SensorID, LocalControlID, PowerComponentCatalogPartID,
            SpliceComponentCatalogPartID, TeeComponentCatalogPartID, EndComponentCatalogPartID,
            CatalogPartSensor, ComponentCatalogPart_EndComponentCatalogPartID,
            ComponentCatalogPart_PowerComponentCatalogPartID, ComponentCatalogPart_SpliceComponentCatalogPartID,
            ComponentCatalogPart_TeeComponentCatalogPartID, ComponentControlTypeSelection,
            DesignControllerSelectionResult
        };

        /// <summary>
        /// This is the primary key. UpdateCheck.Never keeps it out of the optimistic concurrency
        /// comparison, while every other column keeps the attribute default of UpdateCheck.Always.
        /// The tag association also joins on this value.
        /// </summary>
        [Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            set { if (this._ConnectionID != value) { this.SendPropertyChanging(); this._ConnectionID = value; this.SendPropertyChanged("ConnectionID"); } }
        }

        /// <summary>
        /// Every non-null bit flag follows the same pattern: re-setting the current value raises no
        /// events, and only a real flip notifies. For example, setting true on a field holding
        /// false raises changing, stores the value, and then raises changed with the name
        /// IsPowerKitOverridden.
        /// </summary>
        [Column(Storage = "_IsPowerKitOverridden", DbType = "Bit NOT NULL")]
        public bool IsPowerKitOverridden
        {
            get { return this._IsPowerKitOverridden; }
            set { if (this._IsPowerKitOverridden != value) { this.SendPropertyChanging(); this._IsPowerKitOverridden = value; this.SendPropertyChanged("IsPowerKitOverridden"); } }
        }

        [Column(Storage = "_IsSpliceKitOverridden", DbType = "Bit NOT NULL")]
        public bool IsSpliceKitOverridden
        {
            get { return this._IsSpliceKitOverridden; }
            set { if (this._IsSpliceKitOverridden != value) { this.SendPropertyChanging(); this._IsSpliceKitOverridden = value; this.SendPropertyChanged("IsSpliceKitOverridden"); } }
        }

        [Column(Storage = "_IsTeeKitOverridden", DbType = "Bit NOT NULL")]
        public bool IsTeeKitOverridden
        {
            get { return this._IsTeeKitOverridden; }
            set { if (this._IsTeeKitOverridden != value) { this.SendPropertyChanging(); this._IsTeeKitOverridden = value; this.SendPropertyChanged("IsTeeKitOverridden"); } }
        }

        [Column(Storage = "_IsEndTerminationOverridden", DbType = "Bit NOT NULL")]
        public bool IsEndTerminationOverridden
        {
            get { return this._IsEndTerminationOverridden; }
            set { if (this._IsEndTerminationOverridden != value) { this.SendPropertyChanging(); this._IsEndTerminationOverridden = value; this.SendPropertyChanged("IsEndTerminationOverridden"); } }
        }

        [Column(Storage = "_IsLocalControlOverridden", DbType = "Bit NOT NULL")]
        public bool IsLocalControlOverridden
        {
            get { return this._IsLocalControlOverridden; }
            set { if (this._IsLocalControlOverridden != value) { this.SendPropertyChanging(); this._IsLocalControlOverridden = value; this.SendPropertyChanged("IsLocalControlOverridden"); } }
        }

        [Column(Storage = "_IsSensorOverridden", DbType = "Bit NOT NULL")]
        public bool IsSensorOverridden
        {
            get { return this._IsSensorOverridden; }
            set { if (this._IsSensorOverridden != value) { this.SendPropertyChanging(); this._IsSensorOverridden = value; this.SendPropertyChanged("IsSensorOverridden"); } }
        }

        [Column(Storage = "_IsPowerKitApplicable", DbType = "Bit NOT NULL")]
        public bool IsPowerKitApplicable
        {
            get { return this._IsPowerKitApplicable; }
            set { if (this._IsPowerKitApplicable != value) { this.SendPropertyChanging(); this._IsPowerKitApplicable = value; this.SendPropertyChanged("IsPowerKitApplicable"); } }
        }

        [Column(Storage = "_IsSpliceKitApplicable", DbType = "Bit NOT NULL")]
        public bool IsSpliceKitApplicable
        {
            get { return this._IsSpliceKitApplicable; }
            set { if (this._IsSpliceKitApplicable != value) { this.SendPropertyChanging(); this._IsSpliceKitApplicable = value; this.SendPropertyChanged("IsSpliceKitApplicable"); } }
        }

        [Column(Storage = "_IsTeeKitApplicable", DbType = "Bit NOT NULL")]
        public bool IsTeeKitApplicable
        {
            get { return this._IsTeeKitApplicable; }
            set { if (this._IsTeeKitApplicable != value) { this.SendPropertyChanging(); this._IsTeeKitApplicable = value; this.SendPropertyChanged("IsTeeKitApplicable"); } }
        }

        [Column(Storage = "_IsEndSealKitApplicable", DbType = "Bit NOT NULL")]
        public bool IsEndSealKitApplicable
        {
            get { return this._IsEndSealKitApplicable; }
            set { if (this._IsEndSealKitApplicable != value) { this.SendPropertyChanging(); this._IsEndSealKitApplicable = value; this.SendPropertyChanged("IsEndSealKitApplicable"); } }
        }

        [Column(Storage = "_IsLocalControlApplicable", DbType = "Bit NOT NULL")]
        public bool IsLocalControlApplicable
        {
            get { return this._IsLocalControlApplicable; }
            set { if (this._IsLocalControlApplicable != value) { this.SendPropertyChanging(); this._IsLocalControlApplicable = value; this.SendPropertyChanged("IsLocalControlApplicable"); } }
        }

        /// <summary>
        /// Strings compare by value. Null and an empty string differ, so moving from one to the
        /// other raises both events, while assigning an equal string does nothing.
        /// </summary>
        [Column(Storage = "_LocalControlTag", DbType = "NVarChar(100)")]
        public string LocalControlTag
        {
            get { return this._LocalControlTag; }
            set { if (this._LocalControlTag != value) { this.SendPropertyChanging(); this._LocalControlTag = value; this.SendPropertyChanged("LocalControlTag"); } }
        }

        [Column(Storage = "_SensorTag1", DbType = "NVarChar(100)")]
        public string SensorTag1
        {
            get { return this._SensorTag1; }
            set { if (this._SensorTag1 != value) { this.SendPropertyChanging(); this._SensorTag1 = value; this.SendPropertyChanged("SensorTag1"); } }
        }

        [Column(Storage = "_SensorTag2", DbType = "NVarChar(100)")]
        public string SensorTag2
        {
            get { return this._SensorTag2; }
            set { if (this._SensorTag2 != value) { this.SendPropertyChanging(); this._SensorTag2 = value; this.SendPropertyChanged("SensorTag2"); } }
        }

        /// <summary>
        /// Key of the linked controller result. It can be changed directly only while the
        /// DesignControllerSelectionResult reference has been neither loaded nor assigned; after
        /// that, assign the reference, whose setter rewrites this field.
        /// </summary>
        [Column(Storage = "_DesignControllerSelectionResultID", DbType = "Int")]
        public System.Nullable<int> DesignControllerSelectionResultID
        {
            get { return this._DesignControllerSelectionResultID; }
            set
            {
                // The equality check comes before the guard, so re-setting the current key returns
                // quietly even when the reference is loaded. Only a real change reaches the throw.
                if (this._DesignControllerSelectionResultID != value)
                {
                    // HasLoadedOrAssignedValue becomes true once the reference is assigned, even
                    // to null, or lazily loaded. For example, on a tracked row, reading
                    // DesignControllerSelectionResult and then setting this key from 3 to 7 throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (this._DesignControllerSelectionResult.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignControllerSelectionResultID = value;
                    this.SendPropertyChanged("DesignControllerSelectionResultID");
                }
            }
        }

        /// <summary>
        /// The guard is tied to the ComponentControlTypeSelection reference. This column,
        /// LocalControlTypeSelectionID, is matched against the ComponentControlTypeSelectionID of
        /// that row.
        /// </summary>
        [Column(Storage = "_LocalControlTypeSelectionID", DbType = "Int")]
        public System.Nullable<int> LocalControlTypeSelectionID
        {
            get { return this._LocalControlTypeSelectionID; }
            set
            {
                if (this._LocalControlTypeSelectionID != value)
                {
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

        /// <summary>
        /// Null, true and false are three separate stored values. A move from null to false counts
        /// as a change and raises both events.
        /// </summary>
        [Column(Storage = "_IsUnderTheInsulationEndSealIncluded", DbType = "Bit")]
        public System.Nullable<bool> IsUnderTheInsulationEndSealIncluded
        {
            get { return this._IsUnderTheInsulationEndSealIncluded; }
            set { if (this._IsUnderTheInsulationEndSealIncluded != value) { this.SendPropertyChanging(); this._IsUnderTheInsulationEndSealIncluded = value; this.SendPropertyChanged("IsUnderTheInsulationEndSealIncluded"); } }
        }

        /// <summary>
        /// Non-null flag with the same equal-value skip as the other bit columns.
        /// </summary>
        [Column(Storage = "_UseCustomProvidedComponents", DbType = "Bit NOT NULL")]
        public bool UseCustomProvidedComponents
        {
            get { return this._UseCustomProvidedComponents; }
            set { if (this._UseCustomProvidedComponents != value) { this.SendPropertyChanging(); this._UseCustomProvidedComponents = value; this.SendPropertyChanged("UseCustomProvidedComponents"); } }
        }

        /// <summary>
        /// Nullable flag. Like the other nullable bits, it treats null as different from both true
        /// and false.
        /// </summary>
        [Column(Storage = "_ControllerAsPowerComponent", DbType = "Bit")]
        public System.Nullable<bool> ControllerAsPowerComponent
        {
            get { return this._ControllerAsPowerComponent; }
            set { if (this._ControllerAsPowerComponent != value) { this.SendPropertyChanging(); this._ControllerAsPowerComponent = value; this.SendPropertyChanged("ControllerAsPowerComponent"); } }
        }

        [Column(Storage = "_LocalControlTag2", DbType = "NVarChar(100)")]
        public string LocalControlTag2
        {
            get { return this._LocalControlTag2; }
            set { if (this._LocalControlTag2 != value) { this.SendPropertyChanging(); this._LocalControlTag2 = value; this.SendPropertyChanged("LocalControlTag2"); } }
        }

        /// <summary>
        /// The guard is tied to the CatalogPartSensor reference. The key value matches the
        /// CatalogPartID of the sensor row.
        /// </summary>
        [Column(Storage = "_SensorID", DbType = "Int")]
        public System.Nullable<int> SensorID
        {
            get { return this._SensorID; }
            set
            {
                if (this._SensorID != value)
                {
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
        /// No reference property is tied to this key in this class, so its setter has no
        /// loaded-reference guard and the key can change at any time.
        /// </summary>
        [Column(Storage = "_LocalControlID", DbType = "UniqueIdentifier")]
        public System.Nullable<System.Guid> LocalControlID
        {
            get { return this._LocalControlID; }
            set { if (this._LocalControlID != value) { this.SendPropertyChanging(); this._LocalControlID = value; this.SendPropertyChanged("LocalControlID"); } }
        }

        /// <summary>
        /// The four catalog part keys below all point at ComponentCatalogPartID, each guarded by
        /// its own reference. The same part may therefore sit in several slots at once, each set
        /// and cleared on its own.
        /// </summary>
        [Column(Storage = "_PowerComponentCatalogPartID", DbType = "Int")]
        public System.Nullable<int> PowerComponentCatalogPartID
        {
            get { return this._PowerComponentCatalogPartID; }
            set
            {
                if (this._PowerComponentCatalogPartID != value)
                {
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
        /// One-to-many link from this row to its tags, matched where a tag's ConnectionComponentID
        /// equals this ConnectionID. This side holds no foreign key field, so there is no key to
        /// keep in step here.
        /// </summary>
        [Association(Name = "ConnectionComponent_ConnectionComponentTag", Storage = "_ConnectionComponentTags_ConnectionComponentID", ThisKey = "ConnectionID", OtherKey = "ConnectionComponentID")]
        public EntitySet<ConnectionComponentTag> ConnectionComponentTags_ConnectionComponentID
        {
            get { return this._ConnectionComponentTags_ConnectionComponentID; }
            // Assign copies the caller's tags into the existing set rather than replacing the
            // EntitySet object. The set therefore keeps the callbacks the constructor gave it.
            set { this._ConnectionComponentTags_ConnectionComponentID.Assign(value); }
        }

        /// <summary>
        /// Called by the set when a tag is added. It raises PropertyChanging on this row, then
        /// points the tag's ConnectionComponent reference back here so both sides agree.
        /// </summary>
        private void attach_ConnectionComponentTags_ConnectionComponentID(ConnectionComponentTag entity) { this.SendPropertyChanging(); entity.ConnectionComponent = this; }

        /// <summary>
        /// Called when a tag is removed from the set. It mirrors the attach callback, clearing the
        /// tag's ConnectionComponent reference to null.
        /// </summary>
        private void detach_ConnectionComponentTags_ConnectionComponentID(ConnectionComponentTag entity) { this.SendPropertyChanging(); entity.ConnectionComponent = null; }

        /// <summary>
        /// Foreign-key reference to the sensor catalog row, with SensorID here matched to
        /// CatalogPartID there. On a tracked row, reading the getter may trigger a deferred load,
        /// after which SensorID can no longer be set directly.
        /// </summary>
        [Association(Name = "CatalogPartSensor_ConnectionComponent", Storage = "_CatalogPartSensor", ThisKey = "SensorID", OtherKey = "CatalogPartID", IsForeignKey = true)]
        public CatalogPartSensor CatalogPartSensor
        {
            get { return this._CatalogPartSensor.Entity; }
            set
            {
                CatalogPartSensor previousValue = this._CatalogPartSensor.Entity;
                // The body runs when the entity differs, or when nothing has been loaded or
                // assigned yet. The second case lets assigning null to an empty reference still
                // mark it as assigned, which then blocks direct SensorID changes.
                if (previousValue != value || this._CatalogPartSensor.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    // The reference is cleared before Remove is called on the old sensor's
                    // collection. If that removal re-enters this setter from the sensor side, it
                    // finds null already stored, and the condition above stops a second pass.
                    if (previousValue != null)
                    {
                        this._CatalogPartSensor.Entity = null;
                        previousValue.ConnectionComponents_SensorID.Remove(this);
                    }
                    // The new entity is stored before Add for the same reason: a back-assignment
                    // from the new sensor's collection finds the same value already in place.
                    this._CatalogPartSensor.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_SensorID.Add(this);
                        // Worked case: assigning a sensor whose CatalogPartID is 42 writes 42
                        // straight into the field, bypassing the SensorID setter and its guard.
                        // PropertyChanged then fires once with the name CatalogPartSensor and
                        // never with the name SensorID.
                        this._SensorID = value.CatalogPartID;
                    }
                    else
                    {
                        // Clearing the reference clears the key too. For example, a new row
                        // holding SensorID 5 that is given CatalogPartSensor = null ends with
                        // SensorID null.
                        this._SensorID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("CatalogPartSensor");
                }
            }
        }

        /// <summary>
        /// Reference for the end slot. It follows the sensor reference step by step, keyed by
        /// EndComponentCatalogPartID against the part's ComponentCatalogPartID, and it keeps
        /// ConnectionComponents_EndComponentCatalogPartID on the part in step.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_ConnectionComponent", Storage = "_ComponentCatalogPart_EndComponentCatalogPartID", ThisKey = "EndComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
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
                        previousValue.ConnectionComponents_EndComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_EndComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_EndComponentCatalogPartID.Add(this);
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
        /// Power slot, keyed by PowerComponentCatalogPartID. The four catalog part associations are
        /// told apart by name and by which key and back collection each uses.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_ConnectionComponent1", Storage = "_ComponentCatalogPart_PowerComponentCatalogPartID", ThisKey = "PowerComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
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
                        previousValue.ConnectionComponents_PowerComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_PowerComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_PowerComponentCatalogPartID.Add(this);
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
        /// Splice slot. Assigning a part here touches only the splice key and the part's splice
        /// collection, leaving the other three slots as they are.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_ConnectionComponent2", Storage = "_ComponentCatalogPart_SpliceComponentCatalogPartID", ThisKey = "SpliceComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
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
                        previousValue.ConnectionComponents_SpliceComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_SpliceComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_SpliceComponentCatalogPartID.Add(this);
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
        /// Tee slot, with the same remove-then-add order as the other references. Assigning null
        /// clears TeeComponentCatalogPartID as well.
        /// </summary>
        [Association(Name = "ComponentCatalogPart_ConnectionComponent3", Storage = "_ComponentCatalogPart_TeeComponentCatalogPartID", ThisKey = "TeeComponentCatalogPartID", OtherKey = "ComponentCatalogPartID", IsForeignKey = true)]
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
                        previousValue.ConnectionComponents_TeeComponentCatalogPartID.Remove(this);
                    }
                    this._ComponentCatalogPart_TeeComponentCatalogPartID.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_TeeComponentCatalogPartID.Add(this);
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
        /// Control type reference. It writes LocalControlTypeSelectionID from the selection's
        /// ComponentControlTypeSelectionID and keeps
        /// ConnectionComponents_LocalControlTypeSelectionID on the selection in step.
        /// </summary>
        [Association(Name = "ComponentControlTypeSelection_ConnectionComponent", Storage = "_ComponentControlTypeSelection", ThisKey = "LocalControlTypeSelectionID", OtherKey = "ComponentControlTypeSelectionID", IsForeignKey = true)]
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
                        previousValue.ConnectionComponents_LocalControlTypeSelectionID.Remove(this);
                    }
                    this._ComponentControlTypeSelection.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_LocalControlTypeSelectionID.Add(this);
                        this._LocalControlTypeSelectionID = value.ComponentControlTypeSelectionID;
                    }
                    else
                    {
                        this._LocalControlTypeSelectionID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("ComponentControlTypeSelection");
                }
            }
        }

        /// <summary>
        /// Controller result reference, keyed by DesignControllerSelectionResultID on both sides.
        /// Assigning it is the way to change that key once the reference has been loaded.
        /// </summary>
        [Association(Name = "DesignControllerSelectionResult_ConnectionComponent", Storage = "_DesignControllerSelectionResult", ThisKey = "DesignControllerSelectionResultID", OtherKey = "DesignControllerSelectionResultID", IsForeignKey = true)]
        public DesignControllerSelectionResult DesignControllerSelectionResult
        {
            get { return this._DesignControllerSelectionResult.Entity; }
            set
            {
                DesignControllerSelectionResult previousValue = this._DesignControllerSelectionResult.Entity;
                if (previousValue != value || this._DesignControllerSelectionResult.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        this._DesignControllerSelectionResult.Entity = null;
                        previousValue.ConnectionComponents_DesignControllerSelectionResultID.Remove(this);
                    }
                    this._DesignControllerSelectionResult.Entity = value;
                    if (value != null)
                    {
                        value.ConnectionComponents_DesignControllerSelectionResultID.Add(this);
                        // The key is copied once, at the moment of assignment, straight into the
                        // field. This bypasses the key setter's guard and its notification under
                        // the key's name.
                        this._DesignControllerSelectionResultID = value.DesignControllerSelectionResultID;
                    }
                    else
                    {
                        this._DesignControllerSelectionResultID = default(System.Nullable<int>);
                    }
                    this.SendPropertyChanged("DesignControllerSelectionResult");
                }
            }
        }
    }
}
