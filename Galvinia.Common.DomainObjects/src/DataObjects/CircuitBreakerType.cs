/*
 * Wraps reference and project rows about circuits (breaker types, configurations, equipment
 * coordinates and their types, owners and reference numbers) as observable data objects. Each one
 * is built either from a storage model, which copies values straight into backing fields without
 * raising events, or from an import model or a default constructor. After that, every property
 * setter that detects a real change calls SendPropertyChanging, writes the field and then calls
 * SendPropertyChanged with the property's name. Parent links to Circuit keep the circuit side in
 * step where the code does so explicitly. Stored foreign-key values are used until the navigation
 * object is wired in.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq;
using Galvinia.Common.Base;
using Galvinia.Common.DomainObjects.DataModels.Project;
using Galvinia.Common.DomainObjects.DataModels.Reference;
using Galvinia.Common.DomainObjects.DataStores;
using Galvinia.Common.DomainObjects.Interfaces;

#endregion

namespace Galvinia.Common.DomainObjects.DataObjects
{
    #region CircuitBreakerType

    public partial class CircuitBreakerType : DataObjectsPropertyEvents<CircuitBreakerType>, IKeyEntity<int>
    {
        #region Programming Interface

        /// <summary>
        /// Converts the stored integer key through the ToEnum extension, so the result follows
        /// whatever CircuitBreakerTypeID holds at the moment of the call.
        /// </summary>
        public e_CircuitBreakerType EnumValue => CircuitBreakerTypeID.ToEnum<e_CircuitBreakerType>();

        /// <summary>
        /// Searches the default reference data store's breaker types. SingleOrDefault gives null
        /// when no row has the ID and throws InvalidOperationException when more than one row does.
        /// </summary>
        public static CircuitBreakerType GetCircuitBreakerTypeByID(
            int iCircuitBreakerTypeByID)
        {
            return
                DataStoreFactory.DefaultReferenceDataStore.CircuitBreakerTypes.SingleOrDefault(
                    cbt => cbt.CircuitBreakerTypeID == iCircuitBreakerTypeByID);
        }

        #endregion
    }

    public partial class CircuitBreakerType
    {
        #region Creation

        #region Support Methods

        /// <summary>
        /// Null-tolerant factory: a null model yields a null object rather than an exception, so
        /// callers can map optional rows directly.
        /// </summary>
        public static CircuitBreakerType CreateFromModel(CircuitBreakerTypeModel other)
        {
            if (other != null) return new CircuitBreakerType(other);
            return null;
        }

        #endregion Support Methods

        #region Object Inflation

        public CircuitBreakerType()
        {
        }

        /// <summary>
        /// Assigns the backing fields rather than the properties, so building from a model raises
        /// no change events. A null model throws here; CreateFromModel screens that case.
        /// </summary>
        public CircuitBreakerType(CircuitBreakerTypeModel other)
        {
            _CircuitBreakerTypeID = other.CircuitBreakerTypeID;
            _CircuitBreakerTypeName = other.CircuitBreakerTypeName;
        }

        #endregion Object Inflation

        #endregion Creation
    }

    public partial class CircuitBreakerType
    {
        #region Property Events Support

        /// <summary>
        /// Names the properties that report changes; the setters below pass matching string
        /// literals to SendPropertyChanged.
        /// </summary>
        public enum PropertyMembers
        {
            CircuitBreakerTypeID,
            CircuitBreakerTypeName
        }

        #endregion Property Events Support
        #region DataMembers (properties, fields...)

        private int _CircuitBreakerTypeID;
        private string _CircuitBreakerTypeName;

        #endregion DataMembers (properties, fields...)

        #region Properties

        /// <summary>
        /// All setters in this file follow one order: compare, SendPropertyChanging, write the
        /// field, then SendPropertyChanged. Assigning an equal value raises nothing.
        /// </summary>
        public int CircuitBreakerTypeID
        {
            get { return _CircuitBreakerTypeID; }
            set
            {
                if (_CircuitBreakerTypeID != value)
                {
                    SendPropertyChanging();
                    _CircuitBreakerTypeID = value;
                    SendPropertyChanged("CircuitBreakerTypeID");
                }
            }
        }

        public string CircuitBreakerTypeName
        {
            get { return _CircuitBreakerTypeName; }
            set
            {
                if (_CircuitBreakerTypeName != value)
                {
                    SendPropertyChanging();
                    _CircuitBreakerTypeName = value;
                    SendPropertyChanged("CircuitBreakerTypeName");
                }
            }
        }

        #endregion Properties

        #region Child Collections

        #region Child Collection backing fields

        /// <summary>
        /// Starts empty rather than null, so callers can enumerate or add without a null check.
        /// </summary>
        private List<Circuit> _Circuits_CircuitBreakerTypeID = new List<Circuit>();

        #endregion Child Collection backing fields

        #region Circuits_CircuitBreakerTypeID

        /// <summary>
        /// The setter swaps the whole list and raises no change events.
        /// </summary>
        public List<Circuit> Circuits_CircuitBreakerTypeID
        {
            get { return _Circuits_CircuitBreakerTypeID; }
            set { _Circuits_CircuitBreakerTypeID = value; }
        }

        /// <summary>
        /// Announces a pending change on this type, then points the circuit back at it. The
        /// circuit's own setter raises that circuit's events; the list itself is not touched here.
        /// </summary>
        private void attach_Circuits_CircuitBreakerTypeID(Circuit entity)
        {
            SendPropertyChanging();
            entity.CircuitBreakerType = this;
        }

        /// <summary>
        /// Mirror of attach: raises the pending change here and clears the circuit's reference to
        /// this type without removing it from the list.
        /// </summary>
        private void detach_Circuits_CircuitBreakerTypeID(Circuit entity)
        {
            SendPropertyChanging();
            entity.CircuitBreakerType = null;
        }

        #endregion Circuits_CircuitBreakerTypeID

        #endregion Child Collections

        #region IKeyEntity<int> Members

        /// <summary>
        /// Satisfies IKeyEntity&lt;int&gt; by exposing the breaker type's own integer key.
        /// </summary>
        public int ID => CircuitBreakerTypeID;

        #endregion
    }

    #endregion

    #region CircuitConfiguration

    public partial class CircuitConfiguration : DataObjectsPropertyEvents<CircuitConfiguration>, IKeyEntity<int>
    {
        #region Programming Interface

        public e_CircuitConfiguration EnumValue => CircuitConfigurationID.ToEnum<e_CircuitConfiguration>();

        /// <summary>
        /// Same lookup rules as the breaker-type search: null when the ID is missing, an exception
        /// when it is duplicated.
        /// </summary>
        public static CircuitConfiguration GetCircuitConfigurationByID(int iCircuitConfigurationID)
        {
            return
                DataStoreFactory.DefaultReferenceDataStore.CircuitConfigurations.SingleOrDefault(
                    cc => cc.CircuitConfigurationID == iCircuitConfigurationID);
        }

        /// <summary>
        /// Goes through EnumValue, so it reflects the current CircuitConfigurationID rather than
        /// the name.
        /// </summary>
        public bool IsThreePhase => EnumValue == e_CircuitConfiguration.ThreePhase;

        #endregion
    }

    public partial class CircuitConfiguration
    {
        #region Creation

        #region Support Methods

        public static CircuitConfiguration CreateFromModel(CircuitConfigurationModel other)
        {
            if (other != null) return new CircuitConfiguration(other);
            return null;
        }

        #endregion Support Methods

        #region Object Inflation

        public CircuitConfiguration()
        {
        }

        /// <summary>
        /// Stores the raw name exactly as the model holds it; localization happens only when
        /// CircuitConfigurationName is read.
        /// </summary>
        public CircuitConfiguration(CircuitConfigurationModel other)
        {
            _CircuitConfigurationID = other.CircuitConfigurationID;
            _CircuitConfigurationName = other.CircuitConfigurationName;
        }

        #endregion Object Inflation

        #endregion Creation
    }

    public partial class CircuitConfiguration
    {
        #region Property Events Support

        public enum PropertyMembers
        {
            CircuitConfigurationID,
            CircuitConfigurationName
        }

        #endregion Property Events Support
        #region DataMembers (properties, fields...)

        private int _CircuitConfigurationID;
        private string _CircuitConfigurationName;

        #endregion DataMembers (properties, fields...)

        #region Properties

        public int CircuitConfigurationID
        {
            get { return _CircuitConfigurationID; }
            set
            {
                if (_CircuitConfigurationID != value)
                {
                    SendPropertyChanging();
                    _CircuitConfigurationID = value;
                    SendPropertyChanged("CircuitConfigurationID");
                }
            }
        }

        /// <summary>
        /// The stored value is treated as a resource key. Reading returns the localized text for
        /// the current UI culture when a resource exists, and the raw value otherwise.
        /// </summary>
        public string CircuitConfigurationName
        {
            get
            {
                // ResourceManager.GetString throws ArgumentNullException for a null name, so a
                // null key is returned as is.
                if (_CircuitConfigurationName == null) return _CircuitConfigurationName;
                // Example: a stored key with no matching resource comes back unchanged, because
                // GetString returns null and the ?? falls back to the field.
                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_CircuitConfigurationName) ?? _CircuitConfigurationName;
            }
            set
            {
                // The comparison is against the raw stored key, not the localized text. Writing
                // back what the getter returned replaces the key with the translated text whenever
                // the two differ.
                if (_CircuitConfigurationName != value)
                {
                    SendPropertyChanging();
                    _CircuitConfigurationName = value;
                    SendPropertyChanged("CircuitConfigurationName");
                }
            }
        }

        #endregion Properties

        #region Child Collections

        #region Child Collection backing fields

        private List<Circuit> _Circuits_CircuitConfigurationID = new List<Circuit>();

        #endregion Child Collection backing fields

        #region Circuits_CircuitConfigurationID

        public List<Circuit> Circuits_CircuitConfigurationID
        {
            get { return _Circuits_CircuitConfigurationID; }
            set { _Circuits_CircuitConfigurationID = value; }
        }

        /// <summary>
        /// As with breaker types, only the circuit's navigation property changes; the list is left
        /// as it is.
        /// </summary>
        private void attach_Circuits_CircuitConfigurationID(Circuit entity)
        {
            SendPropertyChanging();
            entity.CircuitConfiguration = this;
        }

        private void detach_Circuits_CircuitConfigurationID(Circuit entity)
        {
            SendPropertyChanging();
            entity.CircuitConfiguration = null;
        }

        #endregion Circuits_CircuitConfigurationID

        #endregion Child Collections

        #region IKeyEntity<int> Members

        /// <summary>
        /// Satisfies IKeyEntity&lt;int&gt; with the configuration's integer key.
        /// </summary>
        public int ID => CircuitConfigurationID;

        #endregion
    }

    #endregion

    #region CircuitEquipmentCoordinate

    public partial class CircuitEquipmentCoordinate : DataObjectsPropertyEvents<CircuitEquipmentCoordinate>, ICircuitStatus,
        ICircuitEntity, ICompuTraceDetailEntity, ICompuTraceEntity, IKeyEntity<Guid>
    {
        public CircuitEquipmentCoordinate()
        {
        }

        /// <summary>
        /// Builds a coordinate from an import record, resolving the type object against the
        /// supplied reference store instead of copying a type ID.
        /// </summary>
        public CircuitEquipmentCoordinate(ImportExportObjects.Models.CircuitEquipmentCoordinate cec,
            DataStores.IReferenceDataStore dataStore)
        {
            // Turns off change notification so the property setters below populate the object
            // silently; it is turned back on as the constructor's last step.
            PropertyChangeEventsEnabled = false;
            CircuitEquipmentCoordinatesID = cec.CircuitEquipmentCoordinatesID;
            // SingleOrDefault leaves the type null when the import carries an unknown type ID, and
            // throws if the store holds that ID twice.
            CircuitEquipmentCoordinatesType =
                dataStore.CircuitEquipmentCoordinatesTypes.SingleOrDefault(
                    x => x.CircuitEquipmentCoordinatesTypeID == cec.CircuitEquipmentCoordinatesTypeID);
            East = cec.East;
            Elevation = cec.Elevation;
            HeaterNumber = cec.HeaterNumber;
            North = cec.North;
            UserTag = cec.UserTag;
            // Notification is re-enabled only after every field has been assigned, so listeners
            // see no events from construction.
            PropertyChangeEventsEnabled = true;
        }

        #region Programming Interface

        /// <summary>
        /// Requires CircuitEquipmentCoordinatesType to be set; a coordinate with no type object
        /// throws NullReferenceException here.
        /// </summary>
        public string EquipmentType => CircuitEquipmentCoordinatesType.EquipmentCoordinatesTypeName;

        /// <summary>
        /// Requires Circuit to be set; this does not fall back to CircuitID.
        /// </summary>
        public string CircuitName => Circuit.CircuitName;
        /// <summary>
        /// Plain auto-property holding the circuit key independently of the Circuit navigation,
        /// with no change events.
        /// </summary>
        public System.Guid CircuitID { get; set; }

        #endregion
    }

    public partial class CircuitEquipmentCoordinate
    {
        #region Creation

        #region Support Methods

        public static CircuitEquipmentCoordinate CreateFromModel(CircuitEquipmentCoordinatesModel other)
        {
            if (other != null) return new CircuitEquipmentCoordinate(other);
            return null;
        }

        #endregion Support Methods

        #region Object Inflation

        /// <summary>
        /// Copies keys and values from the storage model. The type and circuit objects are left
        /// null until SetCircuitEquipmentCoordinatesType and SetCircuit wire them in.
        /// </summary>
        public CircuitEquipmentCoordinate(CircuitEquipmentCoordinatesModel other)
        {
            _CircuitEquipmentCoordinatesID = other.CircuitEquipmentCoordinatesID;
            // Goes through the property, which has a private setter and no events, while the other
            // values go straight to backing fields.
            CircuitEquipmentCoordinatesTypeID = other.CircuitEquipmentCoordinatesTypeID;
            CircuitID = other.CircuitID;
            _East = other.East;
            _Elevation = other.Elevation;
            _HeaterNumber = other.HeaterNumber;
            _North = other.North;
            _UserTag = other.UserTag;
        }

        #endregion Object Inflation

        #endregion Creation

        #region Foreign Keys

        #region Native Keys

        #region CircuitEquipmentCoordinatesTypeID

        /// <summary>
        /// Holds the type key from a model. It is not updated when the
        /// CircuitEquipmentCoordinatesType property changes, so the two can disagree.
        /// </summary>
        public int CircuitEquipmentCoordinatesTypeID { get; private set; }

        #endregion CircuitEquipmentCoordinatesTypeID

        #endregion Native Keys

        #region Class Props Backing fields

        #region CircuitEquipmentCoordinatesType

        /// <summary>
        /// Assigns the navigation field directly, without change events and without the equality
        /// check the public setter does.
        /// </summary>
        internal void SetCircuitEquipmentCoordinatesType(CircuitEquipmentCoordinatesType circuitEquipmentCoordinatesType)
        {
            _CircuitEquipmentCoordinatesType = circuitEquipmentCoordinatesType;
        }

        #endregion CircuitEquipmentCoordinatesType

        #region Circuit

        /// <summary>
        /// Sets the parent field only: no events and no entry is added to the circuit's
        /// CircuitEquipmentCoordinates, unlike the Circuit property setter.
        /// </summary>
        internal void SetCircuit(Circuit circuit)
        {
            _Circuit = circuit;
        }

        #endregion Circuit

        #endregion Class Props Backing FKey fields
        #endregion Foreign Keys
    }

    public partial class CircuitEquipmentCoordinate
    {
        #region Property Events Support

        /// <summary>
        /// Includes every property in this class that raises change events, plus a Label entry.
        /// </summary>
        public enum PropertyMembers
        {
            CircuitEquipmentCoordinatesID,
            HeaterNumber,
            East,
            North,
            Elevation,
            UserTag,
            CircuitEquipmentCoordinatesType,
            Circuit,
            Label
        }

        #endregion Property Events Support
        #region DataMembers (properties, fields...)

        private System.Guid _CircuitEquipmentCoordinatesID;
        private string _HeaterNumber;
        private string _East;
        private string _North;
        private string _Elevation;
        private string _UserTag;
        private CircuitEquipmentCoordinatesType _CircuitEquipmentCoordinatesType;
        private Circuit _Circuit;

        #endregion DataMembers (properties, fields...)

        #region Properties

        public System.Guid CircuitEquipmentCoordinatesID
        {
            get { return _CircuitEquipmentCoordinatesID; }
            set
            {
                if (_CircuitEquipmentCoordinatesID != value)
                {
                    SendPropertyChanging();
                    _CircuitEquipmentCoordinatesID = value;
                    SendPropertyChanged("CircuitEquipmentCoordinatesID");
                }
            }
        }

        public string HeaterNumber
        {
            get { return _HeaterNumber; }
            set
            {
                if (_HeaterNumber != value)
                {
                    SendPropertyChanging();
                    _HeaterNumber = value;
                    SendPropertyChanged("HeaterNumber");
                }
            }
        }

        public string East
        {
            get { return _East; }
            set
            {
                if (_East != value)
                {
                    SendPropertyChanging();
                    _East = value;
                    SendPropertyChanged("East");
                }
            }
        }

        public string North
        {
            get { return _North; }
            set
            {
                if (_North != value)
                {
                    SendPropertyChanging();
                    _North = value;
                    SendPropertyChanged("North");
                }
            }
        }

        public string Elevation
        {
            get { return _Elevation; }
            set
            {
                if (_Elevation != value)
                {
                    SendPropertyChanging();
                    _Elevation = value;
                    SendPropertyChanged("Elevation");
                }
            }
        }

        public string UserTag
        {
            get { return _UserTag; }
            set
            {
                if (_UserTag != value)
                {
                    SendPropertyChanging();
                    _UserTag = value;
                    SendPropertyChanged("UserTag");
                }
            }
        }

        /// <summary>
        /// Replacing the type does not update either type's
        /// CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID list.
        /// </summary>
        public CircuitEquipmentCoordinatesType CircuitEquipmentCoordinatesType
        {
            get { return _CircuitEquipmentCoordinatesType; }
            set
            {
                if (_CircuitEquipmentCoordinatesType != value)
                {
                    SendPropertyChanging();
                    _CircuitEquipmentCoordinatesType = value;
                    SendPropertyChanged("CircuitEquipmentCoordinatesType");
                }
            }
        }

        /// <summary>
        /// Marked as the parent link. The setter moves this coordinate between the circuits'
        /// CircuitEquipmentCoordinates collections, so both sides stay consistent.
        /// </summary>
        [Attributes.Parent]
        public Circuit Circuit
        {
            get { return _Circuit; }
            set
            {
                Circuit previousValue = _Circuit;
                if (previousValue != value)
                {
                    SendPropertyChanging();

                    // The field is cleared before removal, so any call back into this setter
                    // during Remove sees no previous circuit.
                    if (previousValue != null)
                    {
                        _Circuit = null;
                        previousValue.CircuitEquipmentCoordinates.Remove(this);
                    }

                    // Assigned before the Add so the new circuit's collection already holds an
                    // object whose Circuit points at it.
                    _Circuit = value;

                    if (value != null)
                    {
                        // Example: moving from circuit A to B removes this from A's collection and
                        // adds it to B's; setting null only removes it from A.
                        value.CircuitEquipmentCoordinates.Add(this);
                    }

                    SendPropertyChanged("Circuit");
                }
            }
        }

        #endregion Properties

        #region ICircuitStatus Members

        /// <summary>
        /// Plain auto-property with no change events, set from outside to satisfy ICircuitStatus.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        #endregion ICircuitStatus Members

        #region IKeyEntity<Guid> Members

        /// <summary>
        /// The entity key is the coordinate's own Guid, not the circuit's.
        /// </summary>
        public System.Guid ID => CircuitEquipmentCoordinatesID;

        #endregion
    }
    #endregion

    #region CircuitEquipmentCoordinatesType

    public partial class CircuitEquipmentCoordinatesType : DataObjectsPropertyEvents<CircuitEquipmentCoordinatesType>,
        IKeyEntity<int>
    {
        #region Programming Interface

        /// <summary>
        /// Converts the current integer key with ToEnum each time it is read.
        /// </summary>
        public e_CircuitEquipmentCoordinatesType EnumValue => CircuitEquipmentCoordinatesTypeID.ToEnum<e_CircuitEquipmentCoordinatesType>();

        #endregion
    }

    public partial class CircuitEquipmentCoordinatesType
    {
        #region Creation

        #region Support Methods

        public static CircuitEquipmentCoordinatesType CreateFromModel(CircuitEquipmentCoordinatesTypeModel other)
        {
            if (other != null) return new CircuitEquipmentCoordinatesType(other);
            return null;
        }

        #endregion Support Methods

        #region Object Inflation

        public CircuitEquipmentCoordinatesType()
        {
        }

        /// <summary>
        /// Stores the raw name as given; EquipmentCoordinatesTypeName resolves it through resources
        /// on read.
        /// </summary>
        public CircuitEquipmentCoordinatesType(CircuitEquipmentCoordinatesTypeModel other)
        {
            _CircuitEquipmentCoordinatesTypeID = other.CircuitEquipmentCoordinatesTypeID;
            _EquipmentCoordinatesTypeName = other.EquipmentCoordinatesTypeName;
        }

        #endregion Object Inflation

        #endregion Creation
    }

    public partial class CircuitEquipmentCoordinatesType
    {
        #region Property Events Support

        public enum PropertyMembers
        {
            CircuitEquipmentCoordinatesTypeID,
            EquipmentCoordinatesTypeName
        }

        #endregion Property Events Support
        #region DataMembers (properties, fields...)

        private int _CircuitEquipmentCoordinatesTypeID;
        private string _EquipmentCoordinatesTypeName;

        #endregion DataMembers (properties, fields...)

        #region Properties

        public int CircuitEquipmentCoordinatesTypeID
        {
            get { return _CircuitEquipmentCoordinatesTypeID; }
            set
            {
                if (_CircuitEquipmentCoordinatesTypeID != value)
                {
                    SendPropertyChanging();
                    _CircuitEquipmentCoordinatesTypeID = value;
                    SendPropertyChanged("CircuitEquipmentCoordinatesTypeID");
                }
            }
        }

        /// <summary>
        /// Localizes the same way as CircuitConfigurationName: null is returned as is, and an
        /// unknown key falls back to the stored text.
        /// </summary>
        public string EquipmentCoordinatesTypeName
        {
            get
            {
                if (_EquipmentCoordinatesTypeName == null) return _EquipmentCoordinatesTypeName;
                return Galvinia.Common.Resources.ExternalMessages.ResourceManager.GetString(_EquipmentCoordinatesTypeName) ?? _EquipmentCoordinatesTypeName;
            }
            set
            {
                if (_EquipmentCoordinatesTypeName != value)
                {
                    SendPropertyChanging();
                    _EquipmentCoordinatesTypeName = value;
                    SendPropertyChanged("EquipmentCoordinatesTypeName");
                }
            }
        }

        #endregion Properties

        #region Child Collections

        #region Child Collection backing fields

        /// <summary>
        /// Starts empty; the public setter replaces it without events.
        /// </summary>
        private List<CircuitEquipmentCoordinate> _CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID =
            new List<CircuitEquipmentCoordinate>();

        #endregion Child Collection backing fields

        #region CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID

        public List<CircuitEquipmentCoordinate> CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID
        {
            get { return _CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID; }
            set { _CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID = value; }
        }

        /// <summary>
        /// Points the coordinate at this type through its public setter, which raises the
        /// coordinate's change events.
        /// </summary>
        private void attach_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID(
            CircuitEquipmentCoordinate entity)
        {
            SendPropertyChanging();
            entity.CircuitEquipmentCoordinatesType = this;
        }

        private void detach_CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID(
            CircuitEquipmentCoordinate entity)
        {
            SendPropertyChanging();
            entity.CircuitEquipmentCoordinatesType = null;
        }

        #endregion CircuitEquipmentCoordinates_CircuitEquipmentCoordinatesTypeID

        #endregion Child Collections

        #region IKeyEntity<int> Members

        public int ID => CircuitEquipmentCoordinatesTypeID;

        #endregion
    }

    #endregion

    #region CircuitOwner

    public partial class CircuitOwner : DataObjectsPropertyEvents<CircuitOwner>, IKeyEntity<System.Guid>,
        DataObjects.Interfaces.IOwner
    {
        #region Consructor

        /// <summary>
        /// Starts with a fresh User, so UserID comes from that object rather than from the _userID
        /// field.
        /// </summary>
        public CircuitOwner()
        {
            User = new User();
            // ClientRevision begins as a present value rather than null, so HasValue is true from
            // the start.
            ClientRevision = new System.Guid?(new System.Guid());
        }

        /// <summary>
        /// Links owner and circuit in both directions. A null circuit throws NullReferenceException
        /// at the back-link step.
        /// </summary>
        public CircuitOwner(ImportExportObjects.Models.EntityOwner owner, Circuit circuit)
        {
            User = new User(owner);
            ClientRevision = owner.ClientRevision;
            ServerRevision = owner.ServerRevision;
            ServerRevisionDate = owner.ServerRevisionDate;
            IsConflict = owner.IsConflict;
            // The Circuit setter only clears a previous circuit's CircuitOwner and never sets the
            // new one's, hence the explicit back-link on the next line.
            Circuit = circuit;
            Circuit.CircuitOwner = this;
        }

        #endregion Consructor

        #region Properties
        
        /// <summary>
        /// Prefers the navigation's key and falls back to the one copied from a model. Example: an
        /// owner built from a model reports _circuitID until SetCircuit supplies a circuit, then
        /// that circuit's CircuitID.
        /// </summary>
        public System.Guid CircuitID => Circuit?.CircuitID ?? _circuitID;

        /// <summary>
        /// Same fallback as CircuitID: once a User is attached, its UserID takes precedence over
        /// the stored value.
        /// </summary>
        public System.Guid UserID => User?.UserID ?? _userID;

        #endregion

        #region Programming Interface

        #region Creation

        #region Support Methods

        public static CircuitOwner CreateFromModel(CircuitOwnerModel other)
        {
            if (other != null)
                return new CircuitOwner(other);

            return null;
        }

        #endregion Support Methods

        #region Object Inflation

        /// <summary>
        /// Copies keys and revision data only; User and Circuit stay null, so CircuitID and UserID
        /// answer from the stored keys.
        /// </summary>
        public CircuitOwner(CircuitOwnerModel other)
        {
            _circuitID = other.CircuitID;
            _ClientRevision = other.ClientRevision;
            _IsConflict = other.IsConflict;
            _ServerRevision = other.ServerRevision;
            _ServerRevisionDate = other.ServerRevisionDate;
            _userID = other.UserID;
        }

        #endregion Object Inflation

        #endregion Creation

        #endregion

        #region Foreign Keys

        #region Native Keys

        #region CircuitID

        /// <summary>
        /// Filled only by the model constructor; read only when Circuit is null.
        /// </summary>
        private System.Guid _circuitID;

        #endregion CircuitID

        #region UserID

        private System.Guid _userID;

        #endregion UserID

        #endregion Native Keys

        #region Class Props Backing fields

        #region Circuit

        /// <summary>
        /// Assigns the parent field without events and without setting the circuit's CircuitOwner.
        /// </summary>
        internal void SetCircuit(Circuit circuit)
        {
            _Circuit = circuit;
        }

        #endregion Circuit

        #region User

        /// <summary>
        /// Assigns the user field directly, bypassing the User setter's change events.
        /// </summary>
        internal void SetUser(User user)
        {
            _User = user;
        }

        #endregion User

        #endregion Class Props Backing FKey fields
        #endregion Foreign Keys
    }

    public partial class CircuitOwner
    {
        #region Property Events Support

        public enum PropertyMembers
        {
            ServerRevision,
            ServerRevisionDate,
            HashValue,
            ClientRevision,
            IsConflict,
            User,
            Circuit
        }

        #endregion Property Events Support
        #region DataMembers (properties, fields...)
        private System.Nullable<System.Guid> _ServerRevision;

        private System.Nullable<System.DateTime> _ServerRevisionDate;

        /// <summary>
        /// A LINQ to SQL Link wrapper; its default has no loaded value, so HashValue reads null
        /// until one is assigned.
        /// </summary>
        private System.Data.Linq.Link<System.Data.Linq.Binary> _HashValue;

        private System.Nullable<System.Guid> _ClientRevision;

        private System.Nullable<bool> _IsConflict;

        #endregion DataMembers (properties, fields...)

        #region Properties

        /// <summary>
        /// Changed means the presence of a value differs, or both have one and the values differ.
        /// Example: null to null and G to G raise nothing; null to G or G to H raise both events.
        /// </summary>
        public System.Nullable<System.Guid> ServerRevision
        {
            get { return _ServerRevision; }
            set
            {
                if ((_ServerRevision.HasValue != value.HasValue) ||
                    (_ServerRevision.HasValue && _ServerRevision.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    SendPropertyChanging();
                    _ServerRevision = value;
                    SendPropertyChanged("ServerRevision");
                }
            }
        }

        public System.Nullable<System.DateTime> ServerRevisionDate
        {
            get { return _ServerRevisionDate; }
            set
            {
                if ((_ServerRevisionDate.HasValue != value.HasValue) ||
                    (_ServerRevisionDate.HasValue && _ServerRevisionDate.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    SendPropertyChanging();
                    _ServerRevisionDate = value;
                    SendPropertyChanged("ServerRevisionDate");
                }
            }
        }

        /// <summary>
        /// Reads and writes through the Link's Value and compares with the Binary inequality
        /// operator.
        /// </summary>
        public System.Data.Linq.Binary HashValue
        {
            get { return _HashValue.Value; }
            set
            {
                if (_HashValue.Value != value)
                {
                    SendPropertyChanging();
                    _HashValue.Value = value;
                    SendPropertyChanged("HashValue");
                }
            }
        }

        public System.Nullable<System.Guid> ClientRevision
        {
            get { return _ClientRevision; }
            set
            {
                if ((_ClientRevision.HasValue != value.HasValue) ||
                    (_ClientRevision.HasValue && _ClientRevision.GetValueOrDefault() != value.GetValueOrDefault()))
                {
                    SendPropertyChanging();
                    _ClientRevision = value;
                    SendPropertyChanged("ClientRevision");
                }
            }
        }

        /// <summary>
        /// The check runs in a different order from the Guid setters but has the same effect.
        /// </summary>
        public System.Nullable<bool> IsConflict
        {
            get { return _IsConflict; }
            set
            {
                // Example: null to false matches on GetValueOrDefault, but HasValue differs, so it
                // still counts as a change; false to false raises nothing.
                if ((_IsConflict.GetValueOrDefault() != value.GetValueOrDefault()) ||
                    (_IsConflict.HasValue != value.HasValue))
                {
                    SendPropertyChanging();
                    _IsConflict = value;
                    SendPropertyChanged("IsConflict");
                }
            }
        }

        private User _User;

        /// <summary>
        /// Unlike Circuit, no back-reference is maintained on the User side.
        /// </summary>
        public User User
        {
            get { return _User; }
            set
            {
                User previousValue = _User;
                if (previousValue != value)
                {
                    SendPropertyChanging();

                    // Clearing first has no lasting effect, since the field is overwritten on the
                    // next step.
                    if (previousValue != null)
                    {
                        _User = null;
                    }

                    _User = value;
                    SendPropertyChanged("User");
                }
            }
        }

        #endregion Properties

        #region Parent Properties

        private Circuit _Circuit;

        /// <summary>
        /// The owner is the circuit's single CircuitOwner rather than a collection member, so
        /// detaching means clearing that one reference.
        /// </summary>
        [Attributes.Parent]
        public Circuit Circuit
        {
            get { return _Circuit; }
            set
            {
                Circuit previousValue = _Circuit;
                if (previousValue != value)
                {
                    SendPropertyChanging();

                    // Clearing _Circuit before touching the old circuit means a call back into
                    // this setter from that circuit sees no previous value.
                    if (previousValue != null)
                    {
                        _Circuit = null;
                        previousValue.CircuitOwner = null;
                    }

                    // The new circuit's CircuitOwner is not assigned here; that must be done
                    // separately, as the import constructor does.
                    _Circuit = value;

                    SendPropertyChanged("Circuit");
                }
            }
        }

        #endregion Parent Properties

        #region IKeyEntity<Guid> Members

        /// <summary>
        /// Uses the circuit's key, so an owner has the same ID as its circuit. Unlike CircuitID,
        /// this throws NullReferenceException when Circuit is null.
        /// </summary>
        public System.Guid ID => Circuit.ID;

        #endregion

        #region IOwner Members

        /// <summary>
        /// Exposes the parent circuit through the IOwner contract; it is null while no circuit is
        /// attached.
        /// </summary>
        public Interfaces.IOwnedEntity OwnedEntity => Circuit;

        #endregion
    }

    #endregion

    #region CircuitReference

    public partial class CircuitReference : DataObjectsPropertyEvents<CircuitReference>, ICircuitStatus,
        ICircuitEntity, IKeyEntity<Guid>
    {
        #region Properties

        /// <summary>
        /// Uses the circuit's key when the navigation is set, and otherwise the key copied from the
        /// model.
        /// </summary>
        public System.Guid CircuitID => Circuit?.CircuitID ?? _circuitID;

        #endregion

        #region Programming Interface

        #region Creation

        #region Support Methods

        public static CircuitReference CreateFromModel(CircuitReferenceModel other)
        {
            if (other != null)
                return new CircuitReference(other);

            return null;
        }

        #endregion Support Methods

        #region Object Inflation

        public CircuitReference()
        {
        }

        /// <summary>
        /// Copies keys and the reference number; the Circuit navigation stays null until SetCircuit
        /// assigns it.
        /// </summary>
        public CircuitReference(CircuitReferenceModel other)
        {
            _circuitID = other.CircuitID;
            _CircuitReferenceID = other.CircuitReferenceID;
            _ReferenceNumber = other.ReferenceNumber;
        }

        #endregion Object Inflation

        #endregion Creation

        #endregion

        #region Foreign Keys

        #region Native Keys

        #region CircuitID

        private System.Guid _circuitID;

        #endregion CircuitID

        #endregion Native Keys

        #region Class Props Backing fields

        #region Circuit

        internal void SetCircuit(Circuit circuit)
        {
            _Circuit = circuit;
        }

        #endregion Circuit

        #endregion Class Props Backing FKey fields
        #endregion Foreign Keys
    }

    public partial class CircuitReference
    {
        #region Property Events Support

        public enum PropertyMembers
        {
            CircuitReferenceID,
            ReferenceNumber,
            Circuit
        }

        #endregion Property Events Support

        #region DataMembers (properties, fields...)

        private System.Guid _CircuitReferenceID;
        private string _ReferenceNumber;
        private Circuit _Circuit;

        #endregion DataMembers (properties, fields...)

        #region Properties

        public System.Guid CircuitReferenceID
        {
            get { return _CircuitReferenceID; }
            set
            {
                if (_CircuitReferenceID != value)
                {
                    SendPropertyChanging();
                    _CircuitReferenceID = value;
                    SendPropertyChanged("CircuitReferenceID");
                }
            }
        }

        public string ReferenceNumber
        {
            get { return _ReferenceNumber; }
            set
            {
                if (_ReferenceNumber != value)
                {
                    SendPropertyChanging();
                    _ReferenceNumber = value;
                    SendPropertyChanged("ReferenceNumber");
                }
            }
        }

        #endregion Properties

        #region Parent Properties

        /// <summary>
        /// Replaces the parent and raises events, but keeps no collection or back-reference on
        /// either circuit in step.
        /// </summary>
        [Attributes.Parent]
        public Circuit Circuit
        {
            get { return _Circuit; }
            set
            {
                Circuit previousValue = _Circuit;
                if (previousValue != value)
                {
                    SendPropertyChanging();

                    // Clearing first has no lasting effect, since the field is overwritten right
                    // after.
                    if (previousValue != null)
                    {
                        _Circuit = null;
                    }

                    _Circuit = value;

                    SendPropertyChanged("Circuit");
                }
            }
        }

        #endregion Parent Properties

        #region ICircuitStatus Members

        /// <summary>
        /// Plain auto-property with no change events, set from outside to satisfy ICircuitStatus.
        /// </summary>
        public ProjectCircuitStatus CircuitStatus { get; set; }

        #endregion ICircuitStatus Members

        #region IKeyEntity<Guid> Members

        /// <summary>
        /// The key is the reference row's own Guid, not the circuit's.
        /// </summary>
        public System.Guid ID => CircuitReferenceID;

        #endregion
    }
    #endregion
}
