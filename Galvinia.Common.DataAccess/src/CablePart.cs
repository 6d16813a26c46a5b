/*
 * Maps one row of the CablePart table for LINQ to SQL. A row holds a database-generated key, a
 * part number and two foreign keys: one to a Cable and one to a CableFamilyCertification. The
 * Cable and CableFamilyCertification properties keep both ends of each relationship in step: they
 * update the parent's child collection and copy its key into the matching id field. Change
 * notifications go out through SendPropertyChanging and SendPropertyChanged, and both are gated by
 * PropertyChangeEventsEnabled. CatalogNumber builds a catalog string from the certification's
 * format and the cable's arguments. DetermineCablePart finds the part for a given cable under a
 * circuit's certification.
 */
namespace Galvinia.Common.DataAccess
{
    #region Imports
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Globalization;
    using global::Galvinia.Common.DataAccess.Interfaces;
    #endregion Imports

    #region Class Implementation
    #pragma warning disable CS0108

    [Table(Name="CablePart")]
    public class CablePart : global::Galvinia.Common.DataAccess.Interfaces.IKeyEntity<int>, global::Galvinia.Common.DataAccess.Interfaces.IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        public enum PropertyMembers
        {
            CablePartID
            , CableFamilyCertificationID
            , CableID
            , PartNumber
            , Cable
            , CableFamilyCertification
        }

        #region Private Attributes
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so listeners are told that something will change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CablePartID;

        private int _CableFamilyCertificationID;

        private int _CableID;

        private string _PartNumber;

        private EntitySet<CablePartTClassCompatibility> _CablePartTClassCompatibilities_CablePartID;

        private EntityRef<Cable> _Cable;

        private EntityRef<CableFamilyCertification> _CableFamilyCertification;

        #endregion Private Attributes

        /// <summary>
        /// Both send methods check this flag. When it is false, setters still change fields but
        /// raise no events. The constructor sets it to true.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #region Events

        #region INotifyPropertyChanging Members
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion INotifyPropertyChanging Members

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion INotifyPropertyChanged Members

        /// <summary>
        /// Raises only when a handler is attached and events are enabled. The args carry no
        /// property name.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ( ( PropertyChanging != null ) && ( this.PropertyChangeEventsEnabled ) )
            {
                PropertyChanging( this, emptyChangingEventArgs );
            }
        }

        public virtual void SendPropertyChanged(string propertyName)
        {
            if ( ( PropertyChanged != null ) && ( this.PropertyChangeEventsEnabled ) )
            {
                PropertyChanged( this, new PropertyChangedEventArgs( propertyName ) );
            }
        }

        #endregion Events

        #region Constructors and Destructors

        public CablePart()
        {
           this.PropertyChangeEventsEnabled = true;
           // The attach and detach callbacks set or clear each child's CablePart back-reference as
           // it is added to or removed from this set.
           this._CablePartTClassCompatibilities_CablePartID = new EntitySet<CablePartTClassCompatibility>(new Action<CablePartTClassCompatibility>(this.attach_CablePartTClassCompatibilities_CablePartID), new Action<CablePartTClassCompatibility>(this.detach_CablePartTClassCompatibilities_CablePartID));
           // A default EntityRef has no loaded or assigned value, so the CableID and
           // CableFamilyCertificationID setters stay usable until a related entity is assigned or
           // loaded.
           this._Cable = default(EntityRef<Cable>);
           this._CableFamilyCertification = default(EntityRef<CableFamilyCertification>);
        }
        #endregion

        #region Properties

        /// <summary>
        /// The database generates this key. AutoSync.OnInsert copies the generated value back after
        /// insert, and UpdateCheck.Never leaves it out of concurrency checks on update.
        /// </summary>
        [Column(Storage="_CablePartID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
        public int CablePartID
        {
            get
            {
                return this._CablePartID;
            }
            set
            {
                // Assigning the current value does nothing and raises no events.
                if ( this._CablePartID != value )
                {
                    if ( PropertyChangeEventsEnabled )
                    { }
                    this.SendPropertyChanging();
                    this._CablePartID = value;
                    this.SendPropertyChanged("CablePartID");
                    if ( PropertyChangeEventsEnabled )
                    { }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CableFamilyCertificationID", DbType="Int NOT NULL", CanBeNull=false)]
        public int CableFamilyCertificationID
        {
            get
            {
                return this._CableFamilyCertificationID;
            }
            set
            {
                if ( this._CableFamilyCertificationID != value )
                {
                    // Once the certification reference has been loaded or assigned, the raw id can
                    // no longer be changed and the setter throws. Change the
                    // CableFamilyCertification property instead, which rewrites the id itself.
                    if ( this._CableFamilyCertification.HasLoadedOrAssignedValue )
                    {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if ( PropertyChangeEventsEnabled )
                    { }
                    this.SendPropertyChanging();
                    this._CableFamilyCertificationID = value;
                    this.SendPropertyChanged("CableFamilyCertificationID");
                    if ( PropertyChangeEventsEnabled )
                    { }
                }
            }
        }

        [Column(Storage="_CableID", DbType="Int NOT NULL", CanBeNull=false)]
        public int CableID
        {
            get
            {
                return this._CableID;
            }
            set
            {
                if ( this._CableID != value )
                {
                    // Same rule as for the certification id: with a Cable loaded or assigned,
                    // change the Cable property rather than this id.
                    if ( this._Cable.HasLoadedOrAssignedValue )
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if ( PropertyChangeEventsEnabled )
                    { }
                    this.SendPropertyChanging();
                    this._CableID = value;
                    this.SendPropertyChanged("CableID");
                    if ( PropertyChangeEventsEnabled )
                    { }
                }
            }
        }

        [Column(Storage="_PartNumber", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
        public string PartNumber
        {
            get
            {
                return this._PartNumber;
            }
            set
            {
                // String != compares by value, so assigning an equal string with a different
                // reference raises no events.
                if ( this._PartNumber != value )
                {
                    if ( PropertyChangeEventsEnabled )
                    { }
                    this.SendPropertyChanging();
                    this._PartNumber = value;
                    this.SendPropertyChanged("PartNumber");
                    if ( PropertyChangeEventsEnabled )
                    { }
                }
            }
        }

        [Association(Name="CablePart_CablePartTClassCompatibility", Storage="_CablePartTClassCompatibilities_CablePartID", ThisKey="CablePartID", OtherKey="CablePartID")]
        public EntitySet<CablePartTClassCompatibility> CablePartTClassCompatibilities_CablePartID
        {
            get
            {
                return this._CablePartTClassCompatibilities_CablePartID;
            }
            set
            {
                // Assign keeps this same EntitySet instance and replaces its contents, so the
                // attach and detach callbacks run for the items involved.
                this._CablePartTClassCompatibilities_CablePartID.Assign(value);
            }
        }

        private void attach_CablePartTClassCompatibilities_CablePartID(CablePartTClassCompatibility entity)
        {
            // Signals a pending change before the child's back-reference is pointed at this part.
            this.SendPropertyChanging();
            entity.CablePart = this;
        }

        private void detach_CablePartTClassCompatibilities_CablePartID(CablePartTClassCompatibility entity)
        {
            this.SendPropertyChanging();
            entity.CablePart = null;
        }

        [Association(Name="Cable_CablePart", Storage="_Cable", ThisKey="CableID", OtherKey="CableID", IsForeignKey=true)]
        public Cable Cable
        {
            get
            {      
                return this._Cable.Entity;
            }
            set
            {
                Cable previousValue = this._Cable.Entity;
                // The second test lets the first assignment proceed even when the value matches
                // the current one, for example null onto an unloaded reference. That marks the
                // reference as assigned, which from then on blocks direct CableID changes.
                if ( ( ( previousValue != value ) 
                            || ( this._Cable.HasLoadedOrAssignedValue == false ) ) )
                {
                    if ( PropertyChangeEventsEnabled )
                    { }
                    this.SendPropertyChanging();
                    if ( ( previousValue != null ) )
                    {
                        // The reference is cleared before the part is removed from the old cable's
                        // CableParts_CableID, so the old cable no longer lists this part.
                        this._Cable.Entity = null;
                        previousValue.CableParts_CableID.Remove(this);
                    }
                    this._Cable.Entity = value;
                    if ( ( value != null ) )
                    {
                        value.CableParts_CableID.Add(this);
                        // Writes the field directly instead of going through CableID, whose setter
                        // would throw now that the reference is assigned. No CableID change event
                        // is raised. Assigning a cable with CableID 7 sets _CableID to 7, and
                        // assigning null sets it to 0.
                        this._CableID = value.CableID;
                    }
                    else
                    {
                        this._CableID = default(int);
                    }
                    this.SendPropertyChanged("Cable");
                    if ( PropertyChangeEventsEnabled )
                    { }
                }
            }
        }

        [Association(Name="CableFamilyCertification_CablePart", Storage="_CableFamilyCertification", ThisKey="CableFamilyCertificationID", OtherKey="CableFamilyCertificationID", IsForeignKey=true)]
        public CableFamilyCertification CableFamilyCertification
        {
            get
            {      
                return this._CableFamilyCertification.Entity;
            }
            set
            {
                // Mirrors the Cable setter: it detaches from the old certification, attaches to
                // the new one, and copies its key or 0 into _CableFamilyCertificationID without
                // raising an event for that id.
                CableFamilyCertification previousValue = this._CableFamilyCertification.Entity;
                if ( ( ( previousValue != value ) 
                            || ( this._CableFamilyCertification.HasLoadedOrAssignedValue == false ) ) )
                {
                    if ( PropertyChangeEventsEnabled )
                    { }
                    this.SendPropertyChanging();
                    if ( ( previousValue != null ) )
                    {
                        this._CableFamilyCertification.Entity = null;
                        previousValue.CableParts_CableFamilyCertificationID.Remove(this);
                    }
                    this._CableFamilyCertification.Entity = value;
                    if ( ( value != null ) )
                    {
                        value.CableParts_CableFamilyCertificationID.Add(this);
                        this._CableFamilyCertificationID = value.CableFamilyCertificationID;
                    }
                    else
                    {
                        this._CableFamilyCertificationID = default(int);
                    }
                    this.SendPropertyChanged("CableFamilyCertification");
                    if ( PropertyChangeEventsEnabled )
                    { }
                }
            }
        }
        #endregion Properties

        #region Catalog Number

        public string CatalogNumber
        {
          get
          {
            // Needs CableFamilyCertification, Cable and Cable.CableFamily all set, since each is
            // dereferenced. The format string takes {0} from the cable family and {1} and {2} from
            // the cable, and is formatted with the invariant culture so output does not vary by
            // locale.
            return string.Format(CultureInfo.InvariantCulture, this.CableFamilyCertification.CatalogNumberFormat, this.Cable.CableFamily.CatalogFormatArg0, this.Cable.CatalogFormatArg1, this.Cable.CatalogFormatArg2);
          }
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Asks the cable's family for the certification that applies to the circuit. With none,
        /// the result is null. Otherwise it searches that certification's parts for one with the
        /// cable's CableID.
        /// </summary>
        public static CablePart DetermineCablePart(Circuit oCircuit, Cable oCable)
        {
          CableFamilyCertification oCableFamilyCertification = oCable.CableFamily.GetCableFamilyCertification(oCircuit);

          if(oCableFamilyCertification == null)
            return null;

          // Returns null when no part matches. SingleOrDefault throws InvalidOperationException if
          // more than one part on the certification has this CableID.
          return oCableFamilyCertification.CableParts_CableFamilyCertificationID.SingleOrDefault(cp => cp.CableID == oCable.CableID);
        }
        #endregion
    }
    #pragma warning restore CS0108
    #endregion
}
