/*
 * Maps one CoefficientType row for LINQ to SQL, with change notifications and a set of related
 * CableCoefficient rows kept in step through attach and detach callbacks. Every setter acts only
 * on a real change: it raises PropertyChanging, stores the field, then raises PropertyChanged.
 * Both events go through the PropertyChangeEventsEnabled switch. EnumValue turns the key into
 * e_CoefficientType.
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
    /// Row of the CoefficientType table.
    /// </summary>
    [Table(Name = "CoefficientType")]
    public partial class CoefficientType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Shared by all instances, so every PropertyChanging event carries an empty property name
        /// and tells listeners only that something on this entity is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CoefficientTypeID;
        private string _CoefficientTypeName;

        private EntitySet<CableCoefficient> _CableCoefficients_CoefficientTypeID;

        /// <summary>
        /// When false, neither event is raised, but setters still store their values.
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

        public CoefficientType()
        {
            this.PropertyChangeEventsEnabled = true;
            // The callbacks run as CableCoefficient rows join or leave the set, pointing each
            // row's CoefficientType at this instance or clearing it.
            this._CableCoefficients_CoefficientTypeID = new EntitySet<CableCoefficient>(new Action<CableCoefficient>(this.attach_CableCoefficients_CoefficientTypeID), new Action<CableCoefficient>(this.detach_CableCoefficients_CoefficientTypeID));
        }

        public enum PropertyMembers
        {
            CoefficientTypeID, CoefficientTypeName
        };

        /// <summary>
        /// Not marked IsDbGenerated, so the key is inserted as whatever the caller set; a new
        /// instance carries 0 until assigned.
        /// </summary>
        [Column(Storage = "_CoefficientTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CoefficientTypeID
        {
            get { return this._CoefficientTypeID; }
            set { if (this._CoefficientTypeID != value) { this.SendPropertyChanging(); this._CoefficientTypeID = value; this.SendPropertyChanged("CoefficientTypeID"); } }
        }

        [Column(Storage = "_CoefficientTypeName", DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string CoefficientTypeName
        {
            get { return this._CoefficientTypeName; }
            set { if (this._CoefficientTypeName != value) { this.SendPropertyChanging(); this._CoefficientTypeName = value; this.SendPropertyChanged("CoefficientTypeName"); } }
        }

        [Association(Name = "CoefficientType_CableCoefficient", Storage = "_CableCoefficients_CoefficientTypeID", ThisKey = "CoefficientTypeID", OtherKey = "CoefficientTypeID")]
        public EntitySet<CableCoefficient> CableCoefficients_CoefficientTypeID
        {
            get { return this._CableCoefficients_CoefficientTypeID; }
            // Assign replaces the set's contents rather than the EntitySet instance, so the
            // callbacks wired in the constructor stay in place.
            set { this._CableCoefficients_CoefficientTypeID.Assign(value); }
        }

        private void attach_CableCoefficients_CoefficientTypeID(CableCoefficient entity) { this.SendPropertyChanging(); entity.CoefficientType = this; }

        private void detach_CableCoefficients_CoefficientTypeID(CableCoefficient entity) { this.SendPropertyChanging(); entity.CoefficientType = null; }

        #region This part is manually maintained, not code generated
        /// <summary>
        /// Computed from CoefficientTypeID on each read and never stored, so it follows the ID
        /// whenever the ID changes.
        /// </summary>
        public e_CoefficientType EnumValue
        {
            get { return EnumHelper.ToEnum<e_CoefficientType>(CoefficientTypeID); }
        }
        #endregion
    }
}
