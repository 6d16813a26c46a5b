/*
 * Maps one row of the DesignHeaterSet table for LINQ to SQL. Each row is a Guid-keyed heater set
 * with a name, length, operating watts, operating and maximum current and the nullable CurrentBOW
 * and CurrentTOW, and it belongs to one DesignConnection through DesignConnectionID. Column
 * setters raise PropertyChanging, store the value, then raise PropertyChanged, and do so only when
 * the value differs and events are enabled. Three child sets use attach and detach callbacks to
 * set or clear each child's DesignHeaterSet. The DesignConnection setter is the other half of
 * DesignConnection's heater set collection: it moves this row between connections' sets and copies
 * the connection's key.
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
    /// Row of the DesignHeaterSet table.
    /// </summary>
    [Table(Name = "DesignHeaterSet")]
    public partial class DesignHeaterSet : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, IDesignEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared empty-name arguments, so PropertyChanging never identifies the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _DesignHeaterSetID;
        private System.Guid _DesignConnectionID;
        private string _HeaterSetName;
        private double _Length;
        private double _OperatingWatts;
        private double _OperatingCurrent;
        private double _MaximumCurrent;
        private System.Nullable<double> _CurrentBOW;
        private System.Nullable<double> _CurrentTOW;

        private EntitySet<DesignSegmentHeaterSet> _DesignSegmentHeaterSets_DesignHeaterSetID;
        private EntitySet<DesignHeaterSetBreaker> _DesignHeaterSetBreakers_DesignHeaterSetID;
        private EntitySet<DesignMIQHeater> _DesignMIQHeaters_DesignHeaterSetID;

        private EntityRef<DesignConnection> _DesignConnection;

        /// <summary>
        /// When false, only the two events are skipped; values, keys and child links still change.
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

        public DesignHeaterSet()
        {
            // Events start enabled for every new instance.
            this.PropertyChangeEventsEnabled = true;
            // Each child set's callbacks point an added child at this heater set or clear a
            // removed child's link, so the child side matches the set it is in.
            this._DesignSegmentHeaterSets_DesignHeaterSetID = new EntitySet<DesignSegmentHeaterSet>(new Action<DesignSegmentHeaterSet>(this.attach_DesignSegmentHeaterSets_DesignHeaterSetID), new Action<DesignSegmentHeaterSet>(this.detach_DesignSegmentHeaterSets_DesignHeaterSetID));
            this._DesignHeaterSetBreakers_DesignHeaterSetID = new EntitySet<DesignHeaterSetBreaker>(new Action<DesignHeaterSetBreaker>(this.attach_DesignHeaterSetBreakers_DesignHeaterSetID), new Action<DesignHeaterSetBreaker>(this.detach_DesignHeaterSetBreakers_DesignHeaterSetID));
            this._DesignMIQHeaters_DesignHeaterSetID = new EntitySet<DesignMIQHeater>(new Action<DesignMIQHeater>(this.attach_DesignMIQHeaters_DesignHeaterSetID), new Action<DesignMIQHeater>(this.detach_DesignMIQHeaters_DesignHeaterSetID));
            this._DesignConnection = default(EntityRef<DesignConnection>);
        }

        /// <summary>
        /// Columns in table order plus the DesignConnection reference; the three child sets have no
        /// members.
        /// </summary>
        public enum PropertyMembers
        {
            DesignHeaterSetID, DesignConnectionID, HeaterSetName, Length, OperatingWatts, OperatingCurrent,
            MaximumCurrent, CurrentBOW, CurrentTOW, DesignConnection
        };

        /// <summary>
        /// Only a primary key, not tied to a reference, so unlike DesignConnectionID this setter
        /// has no guard and never throws.
        /// </summary>
        [Column(Storage = "_DesignHeaterSetID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid DesignHeaterSetID
        {
            get { return this._DesignHeaterSetID; }
            set { if (this._DesignHeaterSetID != value) { this.SendPropertyChanging(); this._DesignHeaterSetID = value; this.SendPropertyChanged("DesignHeaterSetID"); } }
        }

        [Column(Storage = "_DesignConnectionID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid DesignConnectionID
        {
            get { return this._DesignConnectionID; }
            set
            {
                if (this._DesignConnectionID != value)
                {
                    // Once DesignConnection is loaded or assigned, setting a different key here
                    // throws. Change the link through DesignConnection instead, which writes this
                    // field itself.
                    if (this._DesignConnection.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._DesignConnectionID = value;
                    this.SendPropertyChanged("DesignConnectionID");
                }
            }
        }

        /// <summary>
        /// Nullable VarChar(50), unlike the NOT NULL float columns, so a null name is stored as
        /// null.
        /// </summary>
        [Column(Storage = "_HeaterSetName", DbType = "VarChar(50)")]
        public string HeaterSetName
        {
            get { return this._HeaterSetName; }
            set { if (this._HeaterSetName != value) { this.SendPropertyChanging(); this._HeaterSetName = value; this.SendPropertyChanged("HeaterSetName"); } }
        }

        [Column(Storage = "_Length", DbType = "Float NOT NULL")]
        public double Length
        {
            get { return this._Length; }
            // Compared with !=, so setting NaN raises both events every time, even when NaN is
            // already stored.
            set { if (this._Length != value) { this.SendPropertyChanging(); this._Length = value; this.SendPropertyChanged("Length"); } }
        }

        [Column(Storage = "_OperatingWatts", DbType = "Float NOT NULL")]
        public double OperatingWatts
        {
            get { return this._OperatingWatts; }
            set { if (this._OperatingWatts != value) { this.SendPropertyChanging(); this._OperatingWatts = value; this.SendPropertyChanged("OperatingWatts"); } }
        }

        [Column(Storage = "_OperatingCurrent", DbType = "Float NOT NULL")]
        public double OperatingCurrent
        {
            get { return this._OperatingCurrent; }
            set { if (this._OperatingCurrent != value) { this.SendPropertyChanging(); this._OperatingCurrent = value; this.SendPropertyChanged("OperatingCurrent"); } }
        }

        [Column(Storage = "_MaximumCurrent", DbType = "Float NOT NULL")]
        public double MaximumCurrent
        {
            get { return this._MaximumCurrent; }
            set { if (this._MaximumCurrent != value) { this.SendPropertyChanging(); this._MaximumCurrent = value; this.SendPropertyChanged("MaximumCurrent"); } }
        }

        [Column(Storage = "_CurrentBOW", DbType = "Float")]
        public System.Nullable<double> CurrentBOW
        {
            get { return this._CurrentBOW; }
            // Lifted comparison on nullable doubles: null to null counts as unchanged and raises
            // nothing, while null to a number or a number to null counts as a change.
            set { if (this._CurrentBOW != value) { this.SendPropertyChanging(); this._CurrentBOW = value; this.SendPropertyChanged("CurrentBOW"); } }
        }

        [Column(Storage = "_CurrentTOW", DbType = "Float")]
        public System.Nullable<double> CurrentTOW
        {
            get { return this._CurrentTOW; }
            set { if (this._CurrentTOW != value) { this.SendPropertyChanging(); this._CurrentTOW = value; this.SendPropertyChanged("CurrentTOW"); } }
        }

        /// <summary>
        /// Each child set joins this row's DesignHeaterSetID to the child's DesignHeaterSetID.
        /// </summary>
        [Association(Name = "DesignHeaterSet_DesignSegmentHeaterSet", Storage = "_DesignSegmentHeaterSets_DesignHeaterSetID", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID")]
        public EntitySet<DesignSegmentHeaterSet> DesignSegmentHeaterSets_DesignHeaterSetID
        {
            get { return this._DesignSegmentHeaterSets_DesignHeaterSetID; }
            set { this._DesignSegmentHeaterSets_DesignHeaterSetID.Assign(value); }
        }

        /// <summary>
        /// PropertyChanging is raised on this heater set, not the child, before the child's
        /// DesignHeaterSet is assigned, so listeners here hear of the link change.
        /// </summary>
        private void attach_DesignSegmentHeaterSets_DesignHeaterSetID(DesignSegmentHeaterSet entity) { this.SendPropertyChanging(); entity.DesignHeaterSet = this; }

        private void detach_DesignSegmentHeaterSets_DesignHeaterSetID(DesignSegmentHeaterSet entity) { this.SendPropertyChanging(); entity.DesignHeaterSet = null; }

        [Association(Name = "DesignHeaterSet_DesignHeaterSetBreaker", Storage = "_DesignHeaterSetBreakers_DesignHeaterSetID", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID")]
        public EntitySet<DesignHeaterSetBreaker> DesignHeaterSetBreakers_DesignHeaterSetID
        {
            get { return this._DesignHeaterSetBreakers_DesignHeaterSetID; }
            set { this._DesignHeaterSetBreakers_DesignHeaterSetID.Assign(value); }
        }

        /// <summary>
        /// Same pattern for breakers: raise PropertyChanging here, then point the child at this
        /// heater set.
        /// </summary>
        private void attach_DesignHeaterSetBreakers_DesignHeaterSetID(DesignHeaterSetBreaker entity) { this.SendPropertyChanging(); entity.DesignHeaterSet = this; }

        private void detach_DesignHeaterSetBreakers_DesignHeaterSetID(DesignHeaterSetBreaker entity) { this.SendPropertyChanging(); entity.DesignHeaterSet = null; }

        [Association(Name = "DesignHeaterSet_DesignMIQHeater", Storage = "_DesignMIQHeaters_DesignHeaterSetID", ThisKey = "DesignHeaterSetID", OtherKey = "DesignHeaterSetID")]
        public EntitySet<DesignMIQHeater> DesignMIQHeaters_DesignHeaterSetID
        {
            get { return this._DesignMIQHeaters_DesignHeaterSetID; }
            set { this._DesignMIQHeaters_DesignHeaterSetID.Assign(value); }
        }

        /// <summary>
        /// Same pattern for MIQ heaters: raise PropertyChanging here, then point the child at this
        /// heater set.
        /// </summary>
        private void attach_DesignMIQHeaters_DesignHeaterSetID(DesignMIQHeater entity) { this.SendPropertyChanging(); entity.DesignHeaterSet = this; }

        /// <summary>
        /// On removal the child's DesignHeaterSet is set to null, after PropertyChanging on this
        /// heater set.
        /// </summary>
        private void detach_DesignMIQHeaters_DesignHeaterSetID(DesignMIQHeater entity) { this.SendPropertyChanging(); entity.DesignHeaterSet = null; }

        /// <summary>
        /// DesignConnectionID here matches ConnectionID on DesignConnection, which is that row's
        /// primary key and also its Connection key.
        /// </summary>
        [Association(Name = "DesignConnection_DesignHeaterSet", Storage = "_DesignConnection", ThisKey = "DesignConnectionID", OtherKey = "ConnectionID", IsForeignKey = true)]
        public DesignConnection DesignConnection
        {
            get { return this._DesignConnection.Entity; }
            set
            {
                DesignConnection previousValue = this._DesignConnection.Entity;
                // Also runs on the first assignment of the same value, since the reference has not
                // been loaded or assigned yet.
                if (previousValue != value || this._DesignConnection.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // Cleared before Remove so the detach callback's DesignConnection = null
                        // sees previousValue null and an assigned reference and does nothing. For
                        // example, moving from connection A to B clears the reference, removes
                        // this row from A's set, stores B, then adds it to B's set, whose attach
                        // assignment finds B already stored.
                        this._DesignConnection.Entity = null;
                        previousValue.DesignHeaterSets_DesignConnectionID.Remove(this);
                    }
                    this._DesignConnection.Entity = value;
                    if (value != null)
                    {
                        value.DesignHeaterSets_DesignConnectionID.Add(this);
                        // The key is written to the field directly, since the DesignConnectionID
                        // setter would throw now that the reference is assigned.
                        this._DesignConnectionID = value.ConnectionID;
                    }
                    else
                    {
                        // Clearing the link resets the key to the default Guid but leaves the
                        // three child sets as they are.
                        this._DesignConnectionID = default(System.Guid);
                    }
                    // PropertyChanged names only DesignConnection, although DesignConnectionID
                    // changed as well.
                    this.SendPropertyChanged("DesignConnection");
                }
            }
        }
    }
}
