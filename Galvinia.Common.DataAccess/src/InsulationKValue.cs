/*
 * Maps one row of the InsulationKValue table for LINQ to SQL: a thermal conductivity at a
 * temperature, tied to one InsulationType through InsulationTypeID. Every column setter ignores an
 * equal value; otherwise it raises PropertyChanging before the write and PropertyChanged after it,
 * and PropertyChangeEventsEnabled gates both events. The InsulationType property and the parent's
 * InsulationKValues_InsulationTypeID set update each other, and the key field follows whichever
 * parent is linked. Once the parent reference has been loaded or assigned, the row can only be
 * moved by setting InsulationType, not InsulationTypeID.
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
    /// Row of the InsulationKValue table.
    /// </summary>
    [Table(Name = "InsulationKValue")]
    public partial class InsulationKValue : IKeyEntity<Guid>, IKeyEntity, ICompuTraceDetailEntity, IUserDefinableDetailEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        /// <summary>
        /// Every instance shares this one object, so PropertyChanging listeners get an empty
        /// property name and can't tell which column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Guid _InsulationKValueID;
        private System.Guid _InsulationTypeID;
        private int _KValueTemp;
        private double _ThermalConductivity;

        private EntityRef<InsulationType> _InsulationType;

        /// <summary>
        /// When false, neither event is raised, but the setters still write their fields.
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

        public InsulationKValue()
        {
            this.PropertyChangeEventsEnabled = true;
            this._InsulationType = default(EntityRef<InsulationType>);
        }

        public enum PropertyMembers
        {
            InsulationKValueID, InsulationTypeID, KValueTemp, ThermalConductivity, InsulationType
        };

        /// <summary>
        /// UpdateCheck.Never leaves the key out of LINQ to SQL's optimistic concurrency comparison
        /// when the row is updated.
        /// </summary>
        [Column(Storage = "_InsulationKValueID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid InsulationKValueID
        {
            get { return this._InsulationKValueID; }
            set { if (this._InsulationKValueID != value) { this.SendPropertyChanging(); this._InsulationKValueID = value; this.SendPropertyChanged("InsulationKValueID"); } }
        }

        [Column(Storage = "_InsulationTypeID", DbType = "UniqueIdentifier NOT NULL")]
        public System.Guid InsulationTypeID
        {
            get { return this._InsulationTypeID; }
            set
            {
                if (this._InsulationTypeID != value)
                {
                    // The parent reference may already be loaded or assigned. Changing the raw key
                    // then would leave the key and InsulationType disagreeing, so LINQ to SQL's
                    // exception is thrown; callers must set InsulationType instead.
                    if (this._InsulationType.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._InsulationTypeID = value;
                    this.SendPropertyChanged("InsulationTypeID");
                }
            }
        }

        [Column(Storage = "_KValueTemp", DbType = "Int NOT NULL")]
        public int KValueTemp
        {
            get { return this._KValueTemp; }
            set { if (this._KValueTemp != value) { this.SendPropertyChanging(); this._KValueTemp = value; this.SendPropertyChanged("KValueTemp"); } }
        }

        [Column(Storage = "_ThermalConductivity", DbType = "Float NOT NULL")]
        public double ThermalConductivity
        {
            get { return this._ThermalConductivity; }
            set { if (this._ThermalConductivity != value) { this.SendPropertyChanging(); this._ThermalConductivity = value; this.SendPropertyChanged("ThermalConductivity"); } }
        }

        [Association(Name = "InsulationType_InsulationKValue", Storage = "_InsulationType", ThisKey = "InsulationTypeID", OtherKey = "InsulationTypeID", IsForeignKey = true)]
        public InsulationType InsulationType
        {
            get { return this._InsulationType.Entity; }
            set
            {
                InsulationType previousValue = this._InsulationType.Entity;
                // The body runs when the parent differs. It also runs for a first assignment,
                // before the reference has been loaded or assigned, even if the value equals the
                // current one.
                if (previousValue != value || this._InsulationType.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging();
                    if (previousValue != null)
                    {
                        // The reference is cleared before Remove because Remove invokes the old
                        // parent's detach callback, which sets InsulationType to null here. With
                        // the reference already null and assigned, that nested call finds no
                        // change and returns instead of recursing.
                        this._InsulationType.Entity = null;
                        previousValue.InsulationKValues_InsulationTypeID.Remove(this);
                    }
                    this._InsulationType.Entity = value;
                    if (value != null)
                    {
                        // Add invokes the new parent's attach callback, which sets InsulationType
                        // to this same parent, so the nested call does nothing.
                        value.InsulationKValues_InsulationTypeID.Add(this);
                        // This writes the field, not the InsulationTypeID property, because that
                        // setter would throw now that the reference is assigned.
                        this._InsulationTypeID = value.InsulationTypeID;
                    }
                    else
                    {
                        this._InsulationTypeID = default(System.Guid);
                    }
                    this.SendPropertyChanged("InsulationType");
                }
            }
        }

        #region This part is manually maintained, not code generated
        public IUserDefinableEntity ParentEntity
        {
            // The setter casts, so an argument that isn't an InsulationType throws
            // InvalidCastException, while null passes the cast and clears the link.
            get { return InsulationType; }
            set { InsulationType = (InsulationType)value; }
        }

        public bool IsReferenced(CompuTraceDataContext context, Project activeProject)
        {
            // Returns false whatever context and project are passed, so a K-value row is never
            // reported as referenced.
            return false;
        }
        #endregion
    }
}
