/*
 * Maps the CircuitEquipmentCoordinatesType lookup table: an integer key and a name that is
 * translated through a resource lookup each time it is read. It owns an EntitySet of the
 * coordinates that reference it. The set's attach and detach handlers assign or clear each
 * coordinate's back-reference, so adding to or removing from the set and setting the coordinate's
 * property stay in step. Change events use the same enable flag as the other entities.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.Resources;

    [Table(Name = "CircuitEquipmentCoordinatesType")]
    public class CircuitEquipmentCoordinatesType : IKeyEntity<int>, IKeyEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, ILocalizableEntity
    {
        /// <summary>
        /// All PropertyChanging events share this one args object with an empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        public enum PropertyMembers
        {
            CircuitEquipmentCoordinatesTypeID,
            EquipmentCoordinatesTypeName
        }

        /// <summary>
        /// The integer key is converted to the enum on each read, so the enum members must match
        /// the table's IDs.
        /// </summary>
        public e_CircuitEquipmentCoordinatesType EnumValue                                { get { return EnumHelper.ToEnum<e_CircuitEquipmentCoordinatesType>(this.CircuitEquipmentCoordinatesTypeID); } }
        public Boolean                           PropertyChangeEventsEnabled              { get; set; }
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler  PropertyChanged;
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public CircuitEquipmentCoordinatesType()
        {
            this.PropertyChangeEventsEnabled              = true;
            // The set and its handlers must exist before any coordinate's reference setter calls
            // Add or Remove on it, which is why it is built in the constructor.
            this._CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID = new EntitySet<CircuitEquipmentCoordinate>(new Action<CircuitEquipmentCoordinate>(this.attach_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID), new Action<CircuitEquipmentCoordinate>(this.detach_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID));
        }

        [Column(Storage = "_CircuitEquipmentCoordinatesTypeID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int CircuitEquipmentCoordinatesTypeID
        {
            get
            {
                return this._CircuitEquipmentCoordinatesTypeID;
            }
            set
            {
                if ((this._CircuitEquipmentCoordinatesTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._CircuitEquipmentCoordinatesTypeID = value;
                    this.SendPropertyChanged("CircuitEquipmentCoordinatesTypeID");
                }
            }
        }

        [Column(Storage = "_EquipmentCoordinatesTypeName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string EquipmentCoordinatesTypeName
        {
            get
            {
                // ResourceManager.GetString throws on a null name, so a null value is returned
                // without a lookup.
                if (_EquipmentCoordinatesTypeName == null)
                {
                    return _EquipmentCoordinatesTypeName;
                }
                // The stored text is used as a resource key, and the raw text is the fallback when
                // no resource matches. Because the setter compares against the raw text, assigning
                // the translated result back would replace the stored key with the translation.
                return ExternalMessages.ResourceManager.GetString(_EquipmentCoordinatesTypeName) ?? _EquipmentCoordinatesTypeName;
            }
            set
            {
                if ((this._EquipmentCoordinatesTypeName != value))
                {
                    this.SendPropertyChanging();
                    this._EquipmentCoordinatesTypeName = value;
                    this.SendPropertyChanged("EquipmentCoordinatesTypeName");
                }
            }
        }

        [Association(Name = "CircuitEquipmentCoordinatesType_CircuitEquipmentCoordinate", Storage = "_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID", ThisKey = "CircuitEquipmentCoordinatesTypeID", OtherKey = "CircuitEquipmentCoordinatesTypeID")]
        public EntitySet<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID
        {
            get
            {
                return this._CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID;
            }
            set
            {
                // Assign replaces the set's contents, which runs detach for the entries removed
                // and attach for the entries added.
                this._CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID.Assign(value);
            }
        }

        /// <summary>
        /// When this runs from a coordinate's reference setter, that coordinate already points at
        /// this type, so the assignment below changes nothing.
        /// </summary>
        private void attach_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID(CircuitEquipmentCoordinate entity)
        {
            this.SendPropertyChanging();
            entity.CircuitEquipmentCoordinatesType = this;
        }

        /// <summary>
        /// Setting the coordinate's reference to null also resets its type key to 0.
        /// </summary>
        private void detach_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID(CircuitEquipmentCoordinate entity)
        {
            this.SendPropertyChanging();
            entity.CircuitEquipmentCoordinatesType = null;
        }

        private int _CircuitEquipmentCoordinatesTypeID;

        private string _EquipmentCoordinatesTypeName;

        private EntitySet<CircuitEquipmentCoordinate> _CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID;
    }
}
