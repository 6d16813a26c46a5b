/*
 * Maps one row of the ConnectionMIQUsageMarking table, pairing a ConnectionID with an
 * MIQUsageMarkingID under the row's own Guid key. It uses the same gated change events as the
 * other row classes. It holds no association, so ConnectionID is a plain column whose setter never
 * throws and has no object reference to keep in step.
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
    /// Row of the ConnectionMIQUsageMarking table.
    /// </summary>
    [Table(Name = "ConnectionMIQUsageMarking")]
    public partial class ConnectionMIQUsageMarking : IKeyEntity<Guid>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// All rows share this one instance, so a PropertyChanging event here never names the
        /// property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _ConnectionMIQUsageMarkingID;
        private System.Guid _ConnectionID;
        private int _MIQUsageMarkingID;

        /// <summary>
        /// When false, both Send methods do nothing and setters still store values silently; the
        /// constructor sets it to true.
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

        public ConnectionMIQUsageMarking()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            ConnectionMIQUsageMarkingID, ConnectionID, MIQUsageMarkingID
        };

        /// <summary>
        /// UpdateCheck.Never leaves the key out of the optimistic concurrency check when the row is
        /// updated.
        /// </summary>
        [Column(Storage = "_ConnectionMIQUsageMarkingID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ConnectionMIQUsageMarkingID
        {
            get { return this._ConnectionMIQUsageMarkingID; }
            set { if (this._ConnectionMIQUsageMarkingID != value) { this.SendPropertyChanging(); this._ConnectionMIQUsageMarkingID = value; this.SendPropertyChanged("ConnectionMIQUsageMarkingID"); } }
        }

        [Column(Storage = "_ConnectionID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid ConnectionID
        {
            get { return this._ConnectionID; }
            // The comparison comes first, so assigning the current value raises neither event.
            set { if (this._ConnectionID != value) { this.SendPropertyChanging(); this._ConnectionID = value; this.SendPropertyChanged("ConnectionID"); } }
        }

        [Column(Storage = "_MIQUsageMarkingID", DbType = "Int NOT NULL")]
        public int MIQUsageMarkingID
        {
            get { return this._MIQUsageMarkingID; }
            set { if (this._MIQUsageMarkingID != value) { this.SendPropertyChanging(); this._MIQUsageMarkingID = value; this.SendPropertyChanged("MIQUsageMarkingID"); } }
        }
    }
}
