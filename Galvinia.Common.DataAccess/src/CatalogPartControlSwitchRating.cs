/*
 * Maps one row of the CatalogPartControlSwitchRating table for LINQ to SQL, holding an identity
 * key, a CatalogPartLocalControlID value and integer voltage and amperage ratings. Each property
 * setter compares the new value with its backing field. Only when they differ does it raise
 * PropertyChanging, write the field and raise PropertyChanged with the property name. Both events
 * go through SendPropertyChanging and SendPropertyChanged, which stay silent while
 * PropertyChangeEventsEnabled is false.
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
    /// Row of the CatalogPartControlSwitchRating table.
    /// </summary>
    [Table(Name = "CatalogPartControlSwitchRating")]
    public partial class CatalogPartControlSwitchRating : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event of every row, so nothing is allocated per change, and subscribers learn only that
        /// the row is about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CatalogPartControlSwitchRatingID;
        private int _CatalogPartLocalControlID;
        private int _SwitchRatingVoltage;
        private int _SwitchRatingAmperage;

        /// <summary>
        /// Gate for both events, turned on by the constructor; while it is false, setters still
        /// store values but notify no one.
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

        public CatalogPartControlSwitchRating()
        {
            this.PropertyChangeEventsEnabled = true;
        }

        public enum PropertyMembers
        {
            CatalogPartControlSwitchRatingID, CatalogPartLocalControlID, SwitchRatingVoltage,
            SwitchRatingAmperage
        };

        /// <summary>
        /// The key comes from the database IDENTITY column. AutoSync.OnInsert has LINQ to SQL read
        /// the new value back into this field after an insert, and UpdateCheck.Never leaves the
        /// column out of concurrency checks.
        /// </summary>
        [Column(Storage = "_CatalogPartControlSwitchRatingID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int CatalogPartControlSwitchRatingID
        {
            get { return this._CatalogPartControlSwitchRatingID; }
            set { if (this._CatalogPartControlSwitchRatingID != value) { this.SendPropertyChanging(); this._CatalogPartControlSwitchRatingID = value; this.SendPropertyChanged("CatalogPartControlSwitchRatingID"); } }
        }

        [Column(Storage = "_CatalogPartLocalControlID", DbType = "Int NOT NULL")]
        public int CatalogPartLocalControlID
        {
            get { return this._CatalogPartLocalControlID; }
            set { if (this._CatalogPartLocalControlID != value) { this.SendPropertyChanging(); this._CatalogPartLocalControlID = value; this.SendPropertyChanged("CatalogPartLocalControlID"); } }
        }

        [Column(Storage = "_SwitchRatingVoltage", DbType = "Int NOT NULL")]
        public int SwitchRatingVoltage
        {
            get { return this._SwitchRatingVoltage; }
            // Assigning the value already held, for example 240 over 240, returns without raising
            // either event.
            set { if (this._SwitchRatingVoltage != value) { this.SendPropertyChanging(); this._SwitchRatingVoltage = value; this.SendPropertyChanged("SwitchRatingVoltage"); } }
        }

        [Column(Storage = "_SwitchRatingAmperage", DbType = "Int NOT NULL")]
        public int SwitchRatingAmperage
        {
            get { return this._SwitchRatingAmperage; }
            set { if (this._SwitchRatingAmperage != value) { this.SendPropertyChanging(); this._SwitchRatingAmperage = value; this.SendPropertyChanged("SwitchRatingAmperage"); } }
        }
    }
}
