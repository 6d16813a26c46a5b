/*
 * Maps one row of the CircuitEquipmentCoordinates table to an object through LINQ to SQL
 * attributes, and also writes it to and reads it from XML. Every column setter raises
 * PropertyChanging before storing and PropertyChanged after, but only while
 * PropertyChangeEventsEnabled is true; ReadXml turns the flag off while it fills the columns. The
 * key columns CircuitID and CircuitEquipmentCoordinatesTypeID are tied to the Circuit and
 * CircuitEquipmentCoordinatesType references. Setting a reference copies its key and updates the
 * other side's collection, and once a reference is loaded or assigned, changing the raw key
 * throws. WriteXml and ReadXml must handle the same element name and the same member order, or
 * written data will not read back.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using Galvinia.Common.Base;
    using Galvinia.Common.DataAccess.Interfaces;
    using Galvinia.Common.DataAccess.Serialization;
    using Galvinia.Common.Base.Serialization;

    /// <summary>
    /// Besides the LINQ to SQL mapping, the class implements IXmlSerializable, so XmlSerializer
    /// calls ReadXml and WriteXml rather than reflecting over the public properties.
    /// </summary>
    [Table(Name = "CircuitEquipmentCoordinates")]
    public class CircuitEquipmentCoordinate : global::System.Xml.Serialization.IXmlSerializable, IKeyEntity<System.Guid>, IKeyEntity, ICircuitEntity, ICompuTraceDetailEntity, ICompuTraceEntity, INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Both WriteXml and ReadXml use this element name; if one side changes and the other does
        /// not, ReadStartElement throws on read.
        /// </summary>
        private const string c_CircuitEquipmentCoordinate = "circuitequipmentcoordinate";
        /// <summary>
        /// A single shared instance with an empty property name is passed on every PropertyChanging
        /// event, so listeners cannot tell which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Only CircuitID through UserTag are passed to the XML helpers here. The ID travels in the
        /// base header, and the two reference members are never serialized.
        /// </summary>
        public enum PropertyMembers
        {
            CircuitEquipmentCoordinatesID,
            CircuitID,
            CircuitEquipmentCoordinatesTypeID,
            HeaterNumber,
            East,
            North,
            Elevation,
            UserTag,
            CircuitEquipmentCoordinatesType,
            Circuit
        }

        public virtual void ReadXml(XmlReader reader)
        {
            // The flag must be captured before Read, because Read moves past the element. For a
            // self-closing element the method returns at once and leaves every property as it was.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
            {
                return;
            }
            String circuitEquipmentCoordinatesID = null;
            int objectVersion = 0;
            // The base helper supplies the ID as a string and the version number that WriteXml
            // wrote in front of the element.
            BaseXmlSerializable.ReadXml(reader, out circuitEquipmentCoordinatesID, out objectVersion);
            // The version is kept only so that a later WriteXml writes it back unchanged.
            this.m_nObjectVersion = objectVersion;
            // The Guid constructor throws on a null or badly formed string. Because this runs
            // before events are switched off, a changed ID can still raise change events.
            this.CircuitEquipmentCoordinatesID = new Guid(circuitEquipmentCoordinatesID);
            // Events stay off for the rest of the read, so filling the columns does not notify
            // listeners one property at a time.
            this.PropertyChangeEventsEnabled = false;
            reader.ReadStartElement(CircuitEquipmentCoordinate.c_CircuitEquipmentCoordinate);
            // Members are read in the exact order WriteXml writes them. Assigning through the
            // property means that if the Circuit reference is already loaded or assigned and the
            // value differs, ForeignKeyReferenceAlreadyHasValueException is thrown.
            this.CircuitID = reader.ReadPropertyMember<Guid>(PropertyMembers.CircuitID, this.CircuitID);
            this.CircuitEquipmentCoordinatesTypeID = reader.ReadPropertyMember<Int32>(PropertyMembers.CircuitEquipmentCoordinatesTypeID, this.CircuitEquipmentCoordinatesTypeID);
            this.HeaterNumber = reader.ReadPropertyMember(PropertyMembers.HeaterNumber, this.HeaterNumber);
            this.East = reader.ReadPropertyMember(PropertyMembers.East, this.East);
            this.North = reader.ReadPropertyMember(PropertyMembers.North, this.North);
            this.Elevation = reader.ReadPropertyMember(PropertyMembers.Elevation, this.Elevation);
            this.UserTag = reader.ReadPropertyMember(PropertyMembers.UserTag, this.UserTag);
            // This closes only the element opened by ReadStartElement above.
            reader.ReadEndElement();
            this.PropertyChangeEventsEnabled = true;
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // The version is 1 for a newly constructed object, or whatever the last ReadXml
            // loaded.
            BaseXmlSerializable.WriteXml(writer, this.CircuitEquipmentCoordinatesID.ToString(), this.m_nObjectVersion);
            writer.WriteStartElement(CircuitEquipmentCoordinate.c_CircuitEquipmentCoordinate);
            writer.WritePropertyMember(PropertyMembers.CircuitID, this.CircuitID);
            writer.WritePropertyMember(PropertyMembers.CircuitEquipmentCoordinatesTypeID, this.CircuitEquipmentCoordinatesTypeID);
            writer.WritePropertyMember(PropertyMembers.HeaterNumber, this.HeaterNumber);
            writer.WritePropertyMember(PropertyMembers.East, this.East);
            writer.WritePropertyMember(PropertyMembers.North, this.North);
            writer.WritePropertyMember(PropertyMembers.Elevation, this.Elevation);
            writer.WritePropertyMember(PropertyMembers.UserTag, this.UserTag);
            writer.WriteEndElement();
        }

        /// <summary>
        /// Returning null is the value IXmlSerializable expects when no schema is provided.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// This reads through the type reference, so it throws NullReferenceException when no type
        /// entity is set. The name returned is already translated by EquipmentCoordinatesTypeName's
        /// getter.
        /// </summary>
        public String EquipmentType
        {
            get
            {
                return this.CircuitEquipmentCoordinatesType.EquipmentCoordinatesTypeName;
            }
        }

        /// <summary>
        /// Like EquipmentType, this throws NullReferenceException when the Circuit reference holds
        /// no entity.
        /// </summary>
        public String CircuitName
        {
            get
            {
                return this.Circuit.CircuitName;
            }
        }

        /// <summary>
        /// Both Send methods check this flag. The constructor sets it to true, and ReadXml clears
        /// it and then sets it again.
        /// </summary>
        public Boolean PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Setters call this before they store a new value, so that a LINQ to SQL change tracker
        /// can snapshot the old state.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null) && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new args object carries the property name, unlike the shared empty one used for
        /// PropertyChanging.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null) && this.PropertyChangeEventsEnabled)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// This is written out by WriteXml and replaced by ReadXml; nothing else in the class
        /// changes it.
        /// </summary>
        private int m_nObjectVersion = 1;
        /// <summary>
        /// Default EntityRef values have no loaded or assigned value. That lets the key setters
        /// work until a reference is set, and lets the first reference assignment pass the setters'
        /// checks even when the value is null.
        /// </summary>
        public CircuitEquipmentCoordinate()
        {
            this.PropertyChangeEventsEnabled = true;
            this._CircuitEquipmentCoordinatesType = default(EntityRef<CircuitEquipmentCoordinatesType>);
            this._Circuit = default(EntityRef<Circuit>);
        }

        /// <summary>
        /// UpdateCheck.Never keeps the key out of the optimistic-concurrency WHERE clause on
        /// update.
        /// </summary>
        [Column(Storage = "_CircuitEquipmentCoordinatesID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid CircuitEquipmentCoordinatesID
        {
            get
            {
                return this._CircuitEquipmentCoordinatesID;
            }
            set
            {
                // Comparing first means that assigning the same value raises no events.
                if ((this._CircuitEquipmentCoordinatesID != value))
                {
                    this.SendPropertyChanging();
                    this._CircuitEquipmentCoordinatesID = value;
                    this.SendPropertyChanged("CircuitEquipmentCoordinatesID");
                }
            }
        }

        [Column(Storage = "_CircuitID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
        public System.Guid CircuitID
        {
            get
            {
                return this._CircuitID;
            }
            set
            {
                if ((this._CircuitID != value))
                {
                    // Once the Circuit reference is loaded or assigned, the key must change
                    // through Circuit, so that the key and the referenced entity cannot disagree.
                    if (this._Circuit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircuitID = value;
                    this.SendPropertyChanged("CircuitID");
                }
            }
        }

        [Column(Storage = "_CircuitEquipmentCoordinatesTypeID", DbType = "Int NOT NULL", CanBeNull = false)]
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
                    // As with CircuitID, the key is locked once the type reference is loaded or
                    // assigned. The reference setter writes the backing field directly to avoid
                    // this throw.
                    if (this._CircuitEquipmentCoordinatesType.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CircuitEquipmentCoordinatesTypeID = value;
                    this.SendPropertyChanged("CircuitEquipmentCoordinatesTypeID");
                }
            }
        }

        [Column(Storage = "_HeaterNumber", DbType = "NVarChar(50)")]
        public string HeaterNumber
        {
            get
            {
                return this._HeaterNumber;
            }
            set
            {
                // String != compares text, so assigning equal text is a no-op, while null and an
                // empty string count as different.
                if ((this._HeaterNumber != value))
                {
                    this.SendPropertyChanging();
                    this._HeaterNumber = value;
                    this.SendPropertyChanged("HeaterNumber");
                }
            }
        }

        /// <summary>
        /// East, North and Elevation are stored as free text of up to 50 characters; nothing here
        /// parses or checks them as numbers.
        /// </summary>
        [Column(Storage = "_East", DbType = "NVarChar(50)")]
        public string East
        {
            get
            {
                return this._East;
            }
            set
            {
                if ((this._East != value))
                {
                    this.SendPropertyChanging();
                    this._East = value;
                    this.SendPropertyChanged("East");
                }
            }
        }

        [Column(Storage = "_North", DbType = "NVarChar(50)")]
        public string North
        {
            get
            {
                return this._North;
            }
            set
            {
                if ((this._North != value))
                {
                    this.SendPropertyChanging();
                    this._North = value;
                    this.SendPropertyChanged("North");
                }
            }
        }

        [Column(Storage = "_Elevation", DbType = "NVarChar(50)")]
        public string Elevation
        {
            get
            {
                return this._Elevation;
            }
            set
            {
                if ((this._Elevation != value))
                {
                    this.SendPropertyChanging();
                    this._Elevation = value;
                    this.SendPropertyChanged("Elevation");
                }
            }
        }

        [Column(Storage = "_UserTag", DbType = "NVarChar(50)")]
        public string UserTag
        {
            get
            {
                return this._UserTag;
            }
            set
            {
                if ((this._UserTag != value))
                {
                    this.SendPropertyChanging();
                    this._UserTag = value;
                    this.SendPropertyChanged("UserTag");
                }
            }
        }

        /// <summary>
        /// The setter keeps both ends of the link in step: this object's reference and key, and the
        /// type's collection of coordinates.
        /// </summary>
        [Association(Name = "CircuitEquipmentCoordinatesType_CircuitEquipmentCoordinate", Storage = "_CircuitEquipmentCoordinatesType", ThisKey = "CircuitEquipmentCoordinatesTypeID", OtherKey = "CircuitEquipmentCoordinatesTypeID", IsForeignKey = true)]
        public CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType
        {
            get
            {
                return this._CircuitEquipmentCoordinatesType.Entity;
            }
            set
            {
                CircuitEquipmentCoordinatesType previousValue = this._CircuitEquipmentCoordinatesType.Entity;
                // The second test lets a first assignment go through even when the value equals
                // the current null entity. That marks the reference as assigned and sets the key
                // to 0.
                if (((previousValue != value) || (this._CircuitEquipmentCoordinatesType.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The own reference is cleared before Remove. Remove runs the type's
                        // detach handler, which assigns null back to this property; it then finds
                        // Entity null with HasLoadedOrAssignedValue true and does nothing.
                        this._CircuitEquipmentCoordinatesType.Entity = null;
                        previousValue.CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID.Remove(this);
                    }
                    this._CircuitEquipmentCoordinatesType.Entity = value;
                    if ((value != null))
                    {
                        // Add runs the type's attach handler, which assigns this same type back.
                        // Since Entity already equals value, that nested call does nothing.
                        value.CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID.Add(this);
                        // The backing field is written directly because the key setter would throw
                        // now that the reference is assigned. For example, a type whose ID is 3
                        // sets the key to 3 without a separate key change event.
                        this._CircuitEquipmentCoordinatesTypeID = value.CircuitEquipmentCoordinatesTypeID;
                    }
                    else
                    {
                        // Clearing the reference resets the key to 0.
                        this._CircuitEquipmentCoordinatesTypeID = default(int);
                    }
                    this.SendPropertyChanged("CircuitEquipmentCoordinatesType");
                }
            }
        }

        /// <summary>
        /// This follows the same order as CircuitEquipmentCoordinatesType: clear its own reference,
        /// update the old and new circuits' collections, then copy the key.
        /// </summary>
        [Association(Name = "Circuit_CircuitEquipmentCoordinate", Storage = "_Circuit", ThisKey = "CircuitID", OtherKey = "CircuitID", IsForeignKey = true)]
        public Circuit Circuit
        {
            get
            {
                return this._Circuit.Entity;
            }
            set
            {
                Circuit previousValue = this._Circuit.Entity;
                if (((previousValue != value) || (this._Circuit.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Circuit.Entity = null;
                        previousValue.CircuitEquipmentCoordinates_CircuitID.Remove(this);
                    }
                    this._Circuit.Entity = value;
                    if ((value != null))
                    {
                        value.CircuitEquipmentCoordinates_CircuitID.Add(this);
                        // The key is written through the field, bypassing CircuitID's setter,
                        // which would now throw.
                        this._CircuitID = value.CircuitID;
                    }
                    else
                    {
                        // Without a circuit, the key falls back to Guid.Empty.
                        this._CircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Circuit");
                }
            }
        }

        private System.Guid _CircuitEquipmentCoordinatesID;

        private System.Guid _CircuitID;

        private int _CircuitEquipmentCoordinatesTypeID;

        private string _HeaterNumber;

        private string _East;

        private string _North;

        private string _Elevation;

        private string _UserTag;

        private EntityRef<CircuitEquipmentCoordinatesType> _CircuitEquipmentCoordinatesType;

        /// <summary>
        /// The EntityRef holds the loaded or assigned Circuit and records whether one was ever
        /// loaded or assigned, which the key setter checks.
        /// </summary>
        private EntityRef<Circuit> _Circuit;
    }
}
