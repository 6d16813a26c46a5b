/*
 * Maps one row of the CatalogPartLocalControl table, keyed by a caller-supplied CatalogPartID. The
 * row holds a required LocalControlGroupID, optional Fahrenheit and Celsius control temperature
 * limits with a metric flag, and required minimum and maximum voltages. It links to one parent
 * CatalogPartLocalControlGroup through an EntityRef on LocalControlGroupID, and to child
 * CatalogPartControlMaxAmbientSwitchRating rows whose CatalogPartLocalControlID equals this
 * CatalogPartID. The foreign key and the parent reference are kept in step: assigning the parent
 * copies its ID into LocalControlGroupID, and once a parent is loaded or assigned the raw key
 * setter refuses changes.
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
    /// Row of the CatalogPartLocalControl table.
    /// </summary>
    [Table(Name = "CatalogPartLocalControl")]
    public partial class CatalogPartLocalControl : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CatalogPartID;
        private int _LocalControlGroupID;
        /// <summary>
        /// Each scale has its own nullable column and no code here converts between them, so
        /// setting MinControlTempF leaves MinControlTempC as it was.
        /// </summary>
        private System.Nullable<bool> _IsOperatingTemperatureMetric;
        private System.Nullable<int> _MinControlTempF;
        private System.Nullable<int> _MinControlTempC;
        private System.Nullable<int> _MaxControlTempF;
        private System.Nullable<int> _MaxControlTempC;
        private int _MinVoltage;
        private int _MaxVoltage;

        private EntitySet<CatalogPartControlMaxAmbientSwitchRating> _CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID;

        /// <summary>
        /// Starts as default, so HasLoadedOrAssignedValue stays false until LINQ to SQL loads the
        /// parent or a value is assigned through CatalogPartLocalControlGroup.
        /// </summary>
        private EntityRef<CatalogPartLocalControlGroup> _CatalogPartLocalControlGroup;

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

        public CatalogPartLocalControl()
        {
            this.PropertyChangeEventsEnabled = true;
            this._CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID = new EntitySet<CatalogPartControlMaxAmbientSwitchRating>(new Action<CatalogPartControlMaxAmbientSwitchRating>(this.attach_CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID), new Action<CatalogPartControlMaxAmbientSwitchRating>(this.detach_CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID));
            this._CatalogPartLocalControlGroup = default(EntityRef<CatalogPartLocalControlGroup>);
        }

        public enum PropertyMembers
        {
            CatalogPartID, LocalControlGroupID, IsOperatingTemperatureMetric, MinControlTempF, MinControlTempC,
            /// <summary>
            /// The parent reference CatalogPartLocalControlGroup is listed alongside the columns;
            /// the child switch-rating collection is not.
            /// </summary>
            MaxControlTempF, MaxControlTempC, MinVoltage, MaxVoltage, CatalogPartLocalControlGroup
        };

        [Column(Storage = "_CatalogPartID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CatalogPartID
        {
            get { return this._CatalogPartID; }
            set { if (this._CatalogPartID != value) { this.SendPropertyChanging(); this._CatalogPartID = value; this.SendPropertyChanged("CatalogPartID"); } }
        }

        [Column(Storage = "_LocalControlGroupID", DbType = "Int NOT NULL")]
        public int LocalControlGroupID
        {
            get { return this._LocalControlGroupID; }
            set
            {
                if (this._LocalControlGroupID != value)
                {
                    // Once the parent reference is loaded or assigned, a changed key alone would
                    // no longer match it, so the change is refused. For example, with group 7
                    // loaded, setting 9 throws, while setting 7 again is a no-op because the
                    // equality test comes first. Change the group through
                    // CatalogPartLocalControlGroup instead.
                    if (this._CatalogPartLocalControlGroup.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._LocalControlGroupID = value;
                    this.SendPropertyChanged("LocalControlGroupID");
                }
            }
        }

        [Column(Storage = "_IsOperatingTemperatureMetric", DbType = "Bit")]
        public System.Nullable<bool> IsOperatingTemperatureMetric
        {
            get { return this._IsOperatingTemperatureMetric; }
            // Lifted != on bool?: null over null raises nothing, but null over false or true
            // counts as a change.
            set { if (this._IsOperatingTemperatureMetric != value) { this.SendPropertyChanging(); this._IsOperatingTemperatureMetric = value; this.SendPropertyChanged("IsOperatingTemperatureMetric"); } }
        }

        [Column(Storage = "_MinControlTempF", DbType = "Int")]
        public System.Nullable<int> MinControlTempF
        {
            get { return this._MinControlTempF; }
            set { if (this._MinControlTempF != value) { this.SendPropertyChanging(); this._MinControlTempF = value; this.SendPropertyChanged("MinControlTempF"); } }
        }

        [Column(Storage = "_MinControlTempC", DbType = "Int")]
        public System.Nullable<int> MinControlTempC
        {
            get { return this._MinControlTempC; }
            set { if (this._MinControlTempC != value) { this.SendPropertyChanging(); this._MinControlTempC = value; this.SendPropertyChanged("MinControlTempC"); } }
        }

        [Column(Storage = "_MaxControlTempF", DbType = "Int")]
        public System.Nullable<int> MaxControlTempF
        {
            get { return this._MaxControlTempF; }
            set { if (this._MaxControlTempF != value) { this.SendPropertyChanging(); this._MaxControlTempF = value; this.SendPropertyChanged("MaxControlTempF"); } }
        }

        [Column(Storage = "_MaxControlTempC", DbType = "Int")]
        public System.Nullable<int> MaxControlTempC
        {
            get { return this._MaxControlTempC; }
            set { if (this._MaxControlTempC != value) { this.SendPropertyChanging(); this._MaxControlTempC = value; this.SendPropertyChanged("MaxControlTempC"); } }
        }

        [Column(Storage = "_MinVoltage", DbType = "Int NOT NULL")]
        public int MinVoltage
        {
            get { return this._MinVoltage; }
            set { if (this._MinVoltage != value) { this.SendPropertyChanging(); this._MinVoltage = value; this.SendPropertyChanged("MinVoltage"); } }
        }

        [Column(Storage = "_MaxVoltage", DbType = "Int NOT NULL")]
        public int MaxVoltage
        {
            get { return this._MaxVoltage; }
            set { if (this._MaxVoltage != value) { this.SendPropertyChanging(); this._MaxVoltage = value; this.SendPropertyChanged("MaxVoltage"); } }
        }

        /// <summary>
        /// Child rows are matched on this row's CatalogPartID, which is also its primary key,
        /// against their CatalogPartLocalControlID.
        /// </summary>
        [Association(Name = "CatalogPartLocalControl_CatalogPartControlMaxAmbientSwitchRating", Storage = "_CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID", ThisKey = "CatalogPartID", OtherKey = "CatalogPartLocalControlID")]
        public EntitySet<CatalogPartControlMaxAmbientSwitchRating> CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID
        {
            get { return this._CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID; }
            set { this._CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID.Assign(value); }
        }

        /// <summary>
        /// Raises PropertyChanging on this row, then points the added rating back at it; detach
        /// below does the same but sets the reference to null.
        /// </summary>
        private void attach_CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID(CatalogPartControlMaxAmbientSwitchRating entity) { this.SendPropertyChanging(); entity.CatalogPartLocalControl = this; }

        private void detach_CatalogPartControlMaxAmbientSwitchRatings_CatalogPartLocalControlID(CatalogPartControlMaxAmbientSwitchRating entity) { this.SendPropertyChanging(); entity.CatalogPartLocalControl = null; }

        [Association(Name = "CatalogPartLocalControlGroup_CatalogPartLocalControl", Storage = "_CatalogPartLocalControlGroup", ThisKey = "LocalControlGroupID", OtherKey = "CatalogPartLocalControlGroupID", IsForeignKey = true)]
        public CatalogPartLocalControlGroup CatalogPartLocalControlGroup
        {
            get { return this._CatalogPartLocalControlGroup.Entity; }
            set
            {
                CatalogPartLocalControlGroup previousValue = this._CatalogPartLocalControlGroup.Entity;
                // Runs when the group differs or when the reference has never been loaded or
                // assigned, so even a first assignment of null goes through and leaves the
                // reference counted as assigned.
                if (previousValue != value || this._CatalogPartLocalControlGroup.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before the old group's collection is told. If
                        // that removal calls back into this setter with null, previousValue is
                        // null and the reference is already assigned. The condition above then
                        // fails, and nothing is removed twice.
                        this._CatalogPartLocalControlGroup.Entity = null;
                        previousValue.CatalogPartLocalControls_LocalControlGroupID.Remove(this);
                    }
                    this._CatalogPartLocalControlGroup.Entity = value;
                    if (value != null)
                    {
                        // Adding to the new group's collection keeps the parent side in step. The
                        // key is then copied straight into the field, bypassing the
                        // LocalControlGroupID setter, which would now throw, and raising no
                        // LocalControlGroupID events. For example, assigning a group with ID 12
                        // leaves LocalControlGroupID at 12.
                        value.CatalogPartLocalControls_LocalControlGroupID.Add(this);
                        this._LocalControlGroupID = value.CatalogPartLocalControlGroupID;
                    }
                    else
                    {
                        // With no parent, the key falls back to 0, the int default.
                        this._LocalControlGroupID = default(int);
                    }
                    // Only this property name is reported as changed, even though
                    // LocalControlGroupID may have changed too.
                    this.SendPropertyChanged("CatalogPartLocalControlGroup");
                }
            }
        }
    }
}
