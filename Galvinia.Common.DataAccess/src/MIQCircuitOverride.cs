/*
 * Maps one MIQCircuitOverride row to an object that LINQ to SQL can persist and that reports its
 * own changes. Each property setter compares the new value with its backing field. Only when they
 * differ does it raise PropertyChanging, store the value, then raise PropertyChanged with the
 * property's name. Both events pass through SendPropertyChanging and SendPropertyChanged, which
 * stay silent while PropertyChangeEventsEnabled is false. The row holds no association objects:
 * its cold lead and quick disconnect choices are plain nullable integer columns.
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
    /// Row of the MIQCircuitOverride table.
    /// </summary>
    [Table(Name = "MIQCircuitOverride")]
    public partial class MIQCircuitOverride : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// listeners learn that something on this row is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _MIQCircuitOverrideID;
        private System.Guid _CircuitID;
        private double _SegmentLength;
        private string _MIQColdLeadType;
        private string _TagNumber;
        private System.Nullable<int> _MIQColdLeadLengthID;
        private System.Nullable<int> _MIQColdLeadSizeID;
        private System.Nullable<double> _MIQQuickDisconnectLength;
        private System.Nullable<int> _MIQQuickDisconnectID;

        /// <summary>
        /// While this is false, neither event is raised. Subscribers, including a data context that
        /// tracks changes through PropertyChanging, then hear nothing of values set in the
        /// meantime.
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

        public MIQCircuitOverride()
        {
            // Events start enabled, so a new row notifies from its first assignment.
            this.PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Each name matches a column property, and its ToString equals the string that property's
        /// setter passes to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            MIQCircuitOverrideID, CircuitID, SegmentLength, MIQColdLeadType, TagNumber, MIQColdLeadLengthID,
            MIQColdLeadSizeID, MIQQuickDisconnectLength, MIQQuickDisconnectID
        };

        /// <summary>
        /// The key is not database-generated, so the row is inserted with whatever Guid this
        /// property holds. A new instance holds Guid.Empty until one is assigned. UpdateCheck.Never
        /// leaves the key out of optimistic concurrency checks.
        /// </summary>
        [Column(Storage = "_MIQCircuitOverrideID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid MIQCircuitOverrideID
        {
            get { return this._MIQCircuitOverrideID; }
            set { if (this._MIQCircuitOverrideID != value) { this.SendPropertyChanging(); this._MIQCircuitOverrideID = value; this.SendPropertyChanged("MIQCircuitOverrideID"); } }
        }

        /// <summary>
        /// This is a bare Guid column with no reference object behind it, so setting it changes
        /// only the stored value.
        /// </summary>
        [Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid CircuitID
        {
            get { return this._CircuitID; }
            set { if (this._CircuitID != value) { this.SendPropertyChanging(); this._CircuitID = value; this.SendPropertyChanged("CircuitID"); } }
        }

        /// <summary>
        /// Float NOT NULL maps to a non-nullable double, so a row whose length was never set stores
        /// 0.
        /// </summary>
        [Column(Storage = "_SegmentLength", DbType = "Float NOT NULL")]
        public double SegmentLength
        {
            get { return this._SegmentLength; }
            set { if (this._SegmentLength != value) { this.SendPropertyChanging(); this._SegmentLength = value; this.SendPropertyChanged("SegmentLength"); } }
        }

        /// <summary>
        /// String != compares contents, so assigning an equal string, even a different instance,
        /// raises no events.
        /// </summary>
        [Column(Storage = "_MIQColdLeadType", DbType = "VarChar(30)")]
        public string MIQColdLeadType
        {
            get { return this._MIQColdLeadType; }
            set { if (this._MIQColdLeadType != value) { this.SendPropertyChanging(); this._MIQColdLeadType = value; this.SendPropertyChanged("MIQColdLeadType"); } }
        }

        [Column(Storage = "_TagNumber", DbType = "NVarChar(50)")]
        public string TagNumber
        {
            get { return this._TagNumber; }
            set { if (this._TagNumber != value) { this.SendPropertyChanging(); this._TagNumber = value; this.SendPropertyChanged("TagNumber"); } }
        }

        /// <summary>
        /// For the nullable ID columns, null compared with null counts as equal, so resetting an
        /// already null ID raises no events. Null is stored as a database NULL.
        /// </summary>
        [Column(Storage = "_MIQColdLeadLengthID", DbType = "Int")]
        public System.Nullable<int> MIQColdLeadLengthID
        {
            get { return this._MIQColdLeadLengthID; }
            set { if (this._MIQColdLeadLengthID != value) { this.SendPropertyChanging(); this._MIQColdLeadLengthID = value; this.SendPropertyChanged("MIQColdLeadLengthID"); } }
        }

        [Column(Storage = "_MIQColdLeadSizeID", DbType = "Int")]
        public System.Nullable<int> MIQColdLeadSizeID
        {
            get { return this._MIQColdLeadSizeID; }
            set { if (this._MIQColdLeadSizeID != value) { this.SendPropertyChanging(); this._MIQColdLeadSizeID = value; this.SendPropertyChanged("MIQColdLeadSizeID"); } }
        }

        /// <summary>
        /// This nullable Float holds a number rather than a key. A value of null means no length is
        /// stored.
        /// </summary>
        [Column(Storage = "_MIQQuickDisconnectLength", DbType = "Float")]
        public System.Nullable<double> MIQQuickDisconnectLength
        {
            get { return this._MIQQuickDisconnectLength; }
            set { if (this._MIQQuickDisconnectLength != value) { this.SendPropertyChanging(); this._MIQQuickDisconnectLength = value; this.SendPropertyChanged("MIQQuickDisconnectLength"); } }
        }

        [Column(Storage = "_MIQQuickDisconnectID", DbType = "Int")]
        public System.Nullable<int> MIQQuickDisconnectID
        {
            get { return this._MIQQuickDisconnectID; }
            set { if (this._MIQQuickDisconnectID != value) { this.SendPropertyChanging(); this._MIQQuickDisconnectID = value; this.SendPropertyChanged("MIQQuickDisconnectID"); } }
        }
    }
}
