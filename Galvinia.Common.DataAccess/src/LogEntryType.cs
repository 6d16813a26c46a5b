/*
 * Maps one row of the LogEntryType table together with the set of LogEntry rows that reference it.
 * Scalar setters raise PropertyChanging and PropertyChanged around each real change. The EntitySet
 * keeps both sides of the relationship in step: adding a LogEntry points its LogEntryType at this
 * object, and removing it clears that reference. All notification depends on
 * PropertyChangeEventsEnabled.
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
    /// Row of the LogEntryType table.
    /// </summary>
    [Table(Name = "LogEntryType")]
    public partial class LogEntryType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _LogEntryTypeID;
        private string _LogEntryTypeName;
        private string _LogEntryTypeDescription;
        private int _SeverityRank;

        /// <summary>
        /// Created once in the constructor and never replaced; the property setter copies entities
        /// into it with Assign.
        /// </summary>
        private EntitySet<LogEntry> _LogEntries_LogEntryTypeID;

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

        public LogEntryType()
        {
            this.PropertyChangeEventsEnabled = true;
            // The attach and detach callbacks run whenever a LogEntry enters or leaves the set,
            // including changes made through Assign.
            this._LogEntries_LogEntryTypeID = new EntitySet<LogEntry>(new Action<LogEntry>(this.attach_LogEntries_LogEntryTypeID), new Action<LogEntry>(this.detach_LogEntries_LogEntryTypeID));
        }

        public enum PropertyMembers
        {
            LogEntryTypeID, LogEntryTypeName, LogEntryTypeDescription, SeverityRank
        };

        /// <summary>
        /// Unlike the identity keys of the other tables, this key has no IsDbGenerated, so the
        /// caller must supply the id before insert.
        /// </summary>
        [Column(Storage = "_LogEntryTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int LogEntryTypeID
        {
            get { return this._LogEntryTypeID; }
            set { if (this._LogEntryTypeID != value) { this.SendPropertyChanging(); this._LogEntryTypeID = value; this.SendPropertyChanged("LogEntryTypeID"); } }
        }

        [Column(Storage = "_LogEntryTypeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string LogEntryTypeName
        {
            get { return this._LogEntryTypeName; }
            set { if (this._LogEntryTypeName != value) { this.SendPropertyChanging(); this._LogEntryTypeName = value; this.SendPropertyChanged("LogEntryTypeName"); } }
        }

        [Column(Storage = "_LogEntryTypeDescription", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string LogEntryTypeDescription
        {
            get { return this._LogEntryTypeDescription; }
            set { if (this._LogEntryTypeDescription != value) { this.SendPropertyChanging(); this._LogEntryTypeDescription = value; this.SendPropertyChanged("LogEntryTypeDescription"); } }
        }

        /// <summary>
        /// A plain integer column; nothing in this class bounds it.
        /// </summary>
        [Column(Storage = "_SeverityRank", DbType = "Int NOT NULL")]
        public int SeverityRank
        {
            get { return this._SeverityRank; }
            set { if (this._SeverityRank != value) { this.SendPropertyChanging(); this._SeverityRank = value; this.SendPropertyChanged("SeverityRank"); } }
        }

        /// <summary>
        /// Joins on LogEntryTypeID on both sides, so a LogEntry belongs to this set when its own
        /// LogEntryTypeID equals this row's key.
        /// </summary>
        [Association(Name = "LogEntryType_LogEntry", Storage = "_LogEntries_LogEntryTypeID", ThisKey = "LogEntryTypeID", OtherKey = "LogEntryTypeID")]
        public EntitySet<LogEntry> LogEntries_LogEntryTypeID
        {
            get { return this._LogEntries_LogEntryTypeID; }
            // Assign replaces the set's contents, so old items are detached and new ones attached
            // through the callbacks below.
            set { this._LogEntries_LogEntryTypeID.Assign(value); }
        }

        /// <summary>
        /// Raises this object's PropertyChanging before repointing the entry, so listeners on the
        /// type hear of the relationship change.
        /// </summary>
        private void attach_LogEntries_LogEntryTypeID(LogEntry entity) { this.SendPropertyChanging(); entity.LogEntryType = this; }

        /// <summary>
        /// Clearing the reference leaves the removed entry with no type.
        /// </summary>
        private void detach_LogEntries_LogEntryTypeID(LogEntry entity) { this.SendPropertyChanging(); entity.LogEntryType = null; }
    }
}
