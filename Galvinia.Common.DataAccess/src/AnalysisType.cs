/*
 * Maps one row of the AnalysisType table, made of an id, a name and an active flag, for LINQ to
 * SQL. Each setter compares the new value, raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the column's name.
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
    /// Row of the AnalysisType table.
    /// </summary>
    [Table(Name = "AnalysisType")]
    public partial class AnalysisType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared across instances and carrying an empty property name, so no object is allocated
        /// for each change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AnalysisTypeID;
        private string _AnalysisTypeName;
        private bool _IsActive;

        /// <summary>
        /// When false, SendPropertyChanging and SendPropertyChanged both return without raising
        /// anything.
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

        public AnalysisType()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            AnalysisTypeID, AnalysisTypeName, IsActive
        };

        /// <summary>
        /// Identity key: LINQ to SQL does not send it on insert, AutoSync.OnInsert reads the
        /// generated value back, and UpdateCheck.Never leaves it out of concurrency checks.
        /// </summary>
        [Column(Storage = "_AnalysisTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int AnalysisTypeID
        {
            get { return this._AnalysisTypeID; }
            // The != test means an unchanged value causes no notification.
            set { if (this._AnalysisTypeID != value) { this.SendPropertyChanging(); this._AnalysisTypeID = value; this.SendPropertyChanged("AnalysisTypeID"); } }
        }

        [Column(Storage = "_AnalysisTypeName", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
        public string AnalysisTypeName
        {
            get { return this._AnalysisTypeName; }
            set { if (this._AnalysisTypeName != value) { this.SendPropertyChanging(); this._AnalysisTypeName = value; this.SendPropertyChanged("AnalysisTypeName"); } }
        }

        /// <summary>
        /// Stored as a non-null bit, so the flag has no unset state.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get { return this._IsActive; }
            set { if (this._IsActive != value) { this.SendPropertyChanging(); this._IsActive = value; this.SendPropertyChanged("IsActive"); } }
        }
    }
}
