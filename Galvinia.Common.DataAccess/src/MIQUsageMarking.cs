/*
 * Maps one row of the MIQUsageMarking table, a usage marking type with an optional description,
 * for LINQ to SQL. Each setter raises PropertyChanging, stores the value and raises
 * PropertyChanged with the column name. This happens only when the value differs and
 * PropertyChangeEventsEnabled is true.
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
    /// Row of the MIQUsageMarking table.
    /// </summary>
    [Table(Name = "MIQUsageMarking")]
    public partial class MIQUsageMarking : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Reused for every changing event; its name is empty, so listeners learn only that some
        /// column is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MIQUsageMarkingID;
        private string _UsageMarkingType;
        private string _UsageMarkingDescription;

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

        /// <summary>
        /// Notification starts enabled; clearing the flag lets values be loaded without raising
        /// events.
        /// </summary>
        public MIQUsageMarking()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            MIQUsageMarkingID, UsageMarkingType, UsageMarkingDescription
        };

        /// <summary>
        /// Database-generated identity key, copied onto the object after insert.
        /// </summary>
        [Column(Storage = "_MIQUsageMarkingID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQUsageMarkingID
        {
            get { return this._MIQUsageMarkingID; }
            set { if (this._MIQUsageMarkingID != value) { this.SendPropertyChanging(); this._MIQUsageMarkingID = value; this.SendPropertyChanged("MIQUsageMarkingID"); } }
        }

        /// <summary>
        /// Required, at most 30 characters.
        /// </summary>
        [Column(Storage = "_UsageMarkingType", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
        public string UsageMarkingType
        {
            get { return this._UsageMarkingType; }
            set { if (this._UsageMarkingType != value) { this.SendPropertyChanging(); this._UsageMarkingType = value; this.SendPropertyChanged("UsageMarkingType"); } }
        }

        /// <summary>
        /// The only column here that may be null: there is no NOT NULL and no CanBeNull = false,
        /// and it holds up to 60 characters.
        /// </summary>
        [Column(Storage = "_UsageMarkingDescription", DbType = "VarChar(60)")]
        public string UsageMarkingDescription
        {
            get { return this._UsageMarkingDescription; }
            // String != compares by value, so assigning an equal string raises no events.
            set { if (this._UsageMarkingDescription != value) { this.SendPropertyChanging(); this._UsageMarkingDescription = value; this.SendPropertyChanged("UsageMarkingDescription"); } }
        }
    }
}
