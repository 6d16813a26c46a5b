/*
 * Maps one MIQColdLeadLength row to a change-reporting LINQ to SQL object whose key is generated
 * by the database. Setters raise PropertyChanging and then PropertyChanged only when the value
 * actually differs, and only while PropertyChangeEventsEnabled is true. IsStandardOption lives
 * only in memory: it has no column mapping, is absent from PropertyMembers and raises no events.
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
    /// Row of the MIQColdLeadLength table.
    /// </summary>
    [Table(Name = "MIQColdLeadLength")]
    public partial class MIQColdLeadLength : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// The shared empty-name arguments mean PropertyChanging listeners cannot tell which
        /// property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MIQColdLeadLengthID;
        private decimal _Length;
        private bool _IsMetric;
        private bool _IsDefault;

        /// <summary>
        /// Setting this to false silences both events for every setter on this instance.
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

        public MIQColdLeadLength()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            MIQColdLeadLengthID, Length, IsMetric, IsDefault
        };

        /// <summary>
        /// IDENTITY with IsDbGenerated leaves the key to the database. AutoSync.OnInsert copies the
        /// generated value back after insert, so before submit the key reads 0.
        /// </summary>
        [Column(Storage = "_MIQColdLeadLengthID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int MIQColdLeadLengthID
        {
            get { return this._MIQColdLeadLengthID; }
            set { if (this._MIQColdLeadLengthID != value) { this.SendPropertyChanging(); this._MIQColdLeadLengthID = value; this.SendPropertyChanged("MIQColdLeadLengthID"); } }
        }

        /// <summary>
        /// Decimal(4,1) allows four digits with one after the point, so stored values reach at most
        /// 999.9 in magnitude.
        /// </summary>
        [Column(Storage = "_Length", DbType = "Decimal(4,1) NOT NULL")]
        public decimal Length
        {
            get { return this._Length; }
            set { if (this._Length != value) { this.SendPropertyChanging(); this._Length = value; this.SendPropertyChanged("Length"); } }
        }

        /// <summary>
        /// Both flags are NOT NULL bits, so a new row stores false for each unless it is set.
        /// </summary>
        [Column(Storage = "_IsMetric", DbType = "Bit NOT NULL")]
        public bool IsMetric
        {
            get { return this._IsMetric; }
            set { if (this._IsMetric != value) { this.SendPropertyChanging(); this._IsMetric = value; this.SendPropertyChanged("IsMetric"); } }
        }

        [Column(Storage = "_IsDefault", DbType = "Bit NOT NULL")]
        public bool IsDefault
        {
            get { return this._IsDefault; }
            set { if (this._IsDefault != value) { this.SendPropertyChanging(); this._IsDefault = value; this.SendPropertyChanged("IsDefault"); } }
        }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Not stored: true for the lengths offered as options, false for a custom length.
        /// </summary>
        public bool IsStandardOption { get; set; }
        #endregion
    }
}
