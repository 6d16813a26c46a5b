/*
 * Maps a row of the ExternalLoadCircuitBreaker table through LINQ to SQL, joining one
 * ExternalLoadCircuit to one Breaker by their Guid keys. It exposes the circuit's size, current
 * limit, name and deleted state through the breaker interfaces. Key setters and association
 * setters keep each Guid field in step with its EntityRef and with the back-reference on the other
 * entity. They raise change events only while PropertyChangeEventsEnabled is true. ReadXml and
 * WriteXml move the two keys through a versioned header from BaseXmlSerializable, followed by one
 * element holding an entry per key.
 */
namespace Galvinia.Common.DataAccess
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    using System.Globalization;
    using System.Collections.Generic;
    using System.Xml.Linq;

    using Galvinia.Common.DataAccess.Interfaces;
    #region Custom

    using Galvinia.Common.DataAccess.Serialization;
    using Galvinia.Common.Base.Serialization;

    using System.Linq;
    using System.Security.Cryptography;
    using Galvinia.Common.Base;
    using Galvinia.Server.Tools.Common;
    #endregion Custom

    #region Partial class

    [Table(Name = "ExternalLoadCircuitBreaker")]
    public partial class ExternalLoadCircuitBreaker
        : IXmlSerializable, IKeyEntity<System.Guid>, INotifyPropertyChanging, INotifyPropertyChanged, IElectricalCircuitBreakerEntity, IPanelEntity, ICompuTraceEntity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// These hooks have no body in this part; where no other part of the class implements one,
        /// calling it does nothing. The setters below call each Changing hook before the field is
        /// written and each Changed hook after it.
        /// </summary>
        partial void OnCreated();
        partial void OnExternalLoadCircuitIDChanging(System.Guid value);
        partial void OnExternalLoadCircuitIDChanged();
        partial void OnBreakerIDChanging(System.Guid value);
        partial void OnBreakerIDChanged();
        partial void OnExternalLoadCircuitChanging(ExternalLoadCircuit value);
        partial void OnExternalLoadCircuitChanged();
        partial void OnBreakerChanging(Breaker value);
        partial void OnBreakerChanged();
        #endregion

        #region Schema

        /// <summary>
        /// IXmlSerializable expects null here, so the XML shape is defined only by ReadXml and
        /// WriteXml.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema() { return null; }

        #endregion Schema

        #region Read Xml - Constants, Fields, method, properties, event methods and enum.

        #region Constants

        /// <summary>
        /// Name of the element that wraps the member values. ReadXml requires it as the start
        /// element after the header, so it must match the one WriteXml writes.
        /// </summary>
        private const string c_Breaker = "externalloadcircuitbreaker";

        #endregion Constants

        #region Methods

        /// <summary>
        /// Restores the object from XML in the shape WriteXml produces. The header yields a version
        /// and a hash string, then the keys are read from inside the c_Breaker element, and the end
        /// element is consumed so the reader is left past this object.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            // Captured before Read moves off the container, because afterwards IsEmptyElement
            // would describe the next node. An empty container such as <x/> carries no header to
            // read.
            bool isEmpty = reader.IsEmptyElement;

            // Read the container element.
            reader.Read();

            if (isEmpty) //container element is empty so nothing to read
                return;

            string serializedObjectHash = string.Empty;
            int serializedObjectVersion = 0;

            // Reads the shared header and hands back its hash string and object version. The
            // version replaces the default of 1, so a later WriteXml writes the version that was
            // read.
            BaseXmlSerializable.ReadXml(reader, out serializedObjectHash, out serializedObjectVersion);
            m_nObjectVersion = serializedObjectVersion;

            // The hash string is parsed as a Guid. A string not in a Guid format makes the
            // constructor throw FormatException before any member is read.
            this.BreakerID       = new System.Guid(serializedObjectHash);

            // Events stay suppressed from here until the end element is read, so the key
            // assignments below raise no PropertyChanging or PropertyChanged. The partial
            // On...Changing and On...Changed hooks still run.
            PropertyChangeEventsEnabled = false;
            reader.ReadStartElement(c_Breaker);

            // This goes through the property setter. If the ExternalLoadCircuit reference is
            // already loaded or assigned and the read value differs,
            // ForeignKeyReferenceAlreadyHasValueException is thrown. The current value is passed
            // as the second argument.
            this.ExternalLoadCircuitID = reader.ReadPropertyMember<System.Guid>(ExternalLoadCircuitBreaker.PropertyMembers.ExternalLoadCircuitID, this.ExternalLoadCircuitID);
            this.BreakerID = reader.ReadPropertyMember<System.Guid>(ExternalLoadCircuitBreaker.PropertyMembers.BreakerID, this.BreakerID);

            switch (m_nObjectVersion)
            {
                default:
                    break;
            }
            reader.ReadEndElement();
            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// Writes the header (hash string and object version), then one entry per key inside the
        /// c_Breaker element, in the same order ReadXml reads them.
        /// </summary>
        public void WriteXml(System.Xml.XmlWriter writer)
        {
            // The Guid is formatted with the invariant culture, which gives the standard
            // hyphenated form that new Guid(string) accepts.
            string serializedObjectHash = Convert.ToString(this.ExternalLoadCircuitID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, serializedObjectHash, m_nObjectVersion);

            writer.WriteStartElement(c_Breaker);

            writer.WritePropertyMember(ExternalLoadCircuitBreaker.PropertyMembers.ExternalLoadCircuitID, this.ExternalLoadCircuitID);
            writer.WritePropertyMember(ExternalLoadCircuitBreaker.PropertyMembers.BreakerID, this.BreakerID);
            switch (m_nObjectVersion)
            {
                default:
                    break;
            }
            writer.WriteEndElement();
        }

        #endregion Methods

        #endregion Read Xml

        #region IElectricalCircuitBreakerEntity

        /// <summary>
        /// This maps to the BreakerSize property.
        /// </summary>
        public int BreakerSize 
        { get { return this.ExternalLoadCircuit.CircuitBreakerSize ?? 0; } }

        /// <summary>
        /// This map to the IElectricalCircuitEntity MaximumCurrent property.
        /// </summary>
        public double? MaximumCurrent
        { get { return this.ExternalLoadCircuit.MaxAmps; } }

        /// <summary>
        /// This maps to the IElectricalCircuitEnityt Name property.  
        /// </summary>
        public string ElectricalCircuitName
        { get { return this.ExternalLoadCircuit.Name; } }

        /// <summary>
        /// Returns the default value for IsActive for the IPanelCircuitProvider interface.
        /// </summary>
        public bool IsElectricalCircuitEntityActive()
        { return !this.ExternalLoadCircuit.IsDeleted(); }

        #endregion IElectricalCircuitBreakerEntity

        #region IPropertyChangeEvents
        /// <summary>
        /// Both Send methods check this flag. The constructor starts it as true, and ReadXml clears
        /// it while loading the member element.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }
      
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with one shared argument whose property name is empty, so
        /// listeners learn that a change is coming but not which property. Nothing is raised when
        /// no handler is attached or events are disabled.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((null != PropertyChanging) && this.PropertyChangeEventsEnabled)
                PropertyChanging(this, emptyChangingEventArgs);
        }
       
        /// <summary>
        /// Raises PropertyChanged with the property's name. Callers pass the same string as the
        /// property itself, e.g. "BreakerID".
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((null != PropertyChanged) && this.PropertyChangeEventsEnabled)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion IPropertyChangeEvents

        #region Constructors and private fields

        #region fields External

        //default to m_nObjectVersion corresponding to the last ObjectVersion value when XML
        //serialization methods were added to the entity.

        private int m_nObjectVersion = 1;

        #endregion fields External

        /// <summary>
        /// One instance serves every object of this class, because an empty property name carries
        /// no per-change data.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs =
            new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Names passed to ReadPropertyMember and WritePropertyMember to tag each value. Only the
        /// two key members are serialized in this file.
        /// </summary>
        public enum PropertyMembers
        {
            #region PropertyKey Member

            ExternalLoadCircuitID,
            BreakerID,

            #endregion PropertyKey Member

            #region Property Member
            
            ExternalLoadCircuit, 
            Breaker
            #endregion Property Member
        }
   
        /// <summary>
        /// Events start enabled. OnCreated runs last, so any implementation sees both EntityRef
        /// fields already reset.
        /// </summary>
        public ExternalLoadCircuitBreaker()
        {
            this.PropertyChangeEventsEnabled = true;
           _ExternalLoadCircuit = default(EntityRef<ExternalLoadCircuit>);
           _Breaker = default(EntityRef<Breaker>);
            OnCreated();
        }
        #endregion Constructors and private fields

    
        #region Data Mapping - Primary Key and Foreign Key Attributes

        /// <summary>
        /// Description for ExternalLoadCircuitID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalLoadCircuitID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid ExternalLoadCircuitID
        {
            // LINQ to SQL fills _ExternalLoadCircuitID directly through the Storage field named in
            // the attribute, so loading a row does not run this setter.
            get { return this._ExternalLoadCircuitID; }
            set
            {
                // Assigning the same Guid again does nothing and raises no events.
                if (_ExternalLoadCircuitID != value)
                {
                    // Once the circuit reference has been loaded or assigned, the key may only
                    // change through the ExternalLoadCircuit property, which keeps the two in
                    // step. Changing the key here instead throws.
                    if (this._ExternalLoadCircuit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnExternalLoadCircuitIDChanging(value);
                    this.SendPropertyChanging();
                    this._ExternalLoadCircuitID = value;
                    this.SendPropertyChanged("ExternalLoadCircuitID");
                    this.OnExternalLoadCircuitIDChanged();
                }
            }
        }

        /// <summary>
        /// Description for BreakerID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakerID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
        public System.Guid BreakerID
        {
            get { return this._BreakerID; }
            set
            {
                // Follows the ExternalLoadCircuitID pattern: an equal value is a no-op, and a
                // loaded or assigned Breaker reference blocks a direct key change.
                if (this._BreakerID != value)
                {
                    if (this._Breaker.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.OnBreakerIDChanging(value);
                    this.SendPropertyChanging();
                    this._BreakerID = value;
                    this.SendPropertyChanged("BreakerID");
                    this.OnBreakerIDChanged();

                }
            }
        }
        #endregion Data Mapping - Primary Key Attributes


        #region Data Mapping - Foreign Key Attributes

        #region Data Mapping - Properties for FK Association entity ExternalLoadCircuitBreaker references

        /// <summary>
        /// Creates association between ExternalLoadCircuitBreaker and ExternalLoadCircuit (referenced/related entity)
        /// via FK Association property ExternalLoadCircuit.
        /// EntityRef (lazy load, so loaded on first access).
        /// No delete cascade on the database (effectively protects the referenced/related entity from delete and requires custom handling).
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExternalLoadCircuit_ExternalLoadCircuitBreaker", Storage="_ExternalLoadCircuit", ThisKey="ExternalLoadCircuitID", OtherKey="ExternalLoadCircuitID", IsForeignKey=true)]
        public ExternalLoadCircuit ExternalLoadCircuit
        {
            get
            {
                // When the object is attached to a context, reading Entity may load the circuit
                // from the database on first access.
                return this._ExternalLoadCircuit.Entity;
            }
            set
            {
                ExternalLoadCircuit previousValue = this._ExternalLoadCircuit.Entity;
                // The setter also runs when the new value equals the current one but the reference
                // has never been loaded or assigned. A first assignment of null therefore still
                // marks the reference as assigned and sets the key to Guid.Empty.
                if (((previousValue != value) 
                            || (this._ExternalLoadCircuit.HasLoadedOrAssignedValue == false)))
                {
                    this.OnExternalLoadCircuitChanging(value);
                    this.SendPropertyChanging();
                    // The link is emptied before the old circuit's back-reference is cleared, so
                    // this side no longer points at that circuit while its property runs.
                    if ((previousValue != null))
                    {
                        this._ExternalLoadCircuit.Entity = null;
                        previousValue.ExternalLoadCircuitBreaker = null;
                    }
                    this._ExternalLoadCircuit.Entity = value;
                    if ((value != null))
                    {
                        // This is one-to-one: the circuit's single ExternalLoadCircuitBreaker
                        // reference is pointed back here. The key is then copied into the field
                        // directly, bypassing the ExternalLoadCircuitID setter, so no key events
                        // fire and its loaded-reference check cannot throw.
                        value.ExternalLoadCircuitBreaker = this;
                        this._ExternalLoadCircuitID = value.ExternalLoadCircuitID;
                        
                    }
                    else
                    {
                        // Detaching sets the key to Guid.Empty rather than keeping the old
                        // circuit's id.
                        this._ExternalLoadCircuitID = default(System.Guid);
                    }
                    this.SendPropertyChanged("ExternalLoadCircuit");
                    this.OnExternalLoadCircuitChanged();
                }
            }
        }
        
        /// <summary>
        /// Creates association between ExternalLoadCircuitBreaker and Breaker (referenced/related entity)
        /// via FK Association property Breaker.
        /// EntityRef (lazy load, so loaded on first access).
        /// No delete cascade on the database (effectively protects the referenced/related entity from delete and requires custom handling).
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Breaker_ExternalLoadCircuitBreaker", Storage="_Breaker", ThisKey="BreakerID", OtherKey="BreakerID", IsForeignKey=true)]
        public Breaker Breaker
        {
            get
            {
                return this._Breaker.Entity;
            }
            set
            {
                Breaker previousValue = this._Breaker.Entity;
                // As in ExternalLoadCircuit, an unassigned reference lets an equal value through
                // so the key gets synchronized on the first assignment.
                if (((previousValue != value) 
                            || (this._Breaker.HasLoadedOrAssignedValue == false)))
                {
                    this.OnBreakerChanging(value);
                    this.SendPropertyChanging();
                    // This is one-to-many: a breaker holds a collection of these objects. This
                    // object is removed from the old breaker's
                    // ExternalLoadCircuitBreakers_BreakerID collection and added to the new one's.
                    if ((previousValue != null))
                    {
                        this._Breaker.Entity = null;
                        previousValue.ExternalLoadCircuitBreakers_BreakerID.Remove(this);
                    }
                    this._Breaker.Entity = value;
                    if ((value != null))
                    {
                        value.ExternalLoadCircuitBreakers_BreakerID.Add(this);
                        // Written to the field, not the BreakerID property, because that setter
                        // would throw now that the Breaker reference is assigned.
                        this._BreakerID = value.BreakerID;
                        
                    }
                    else
                    {
                        this._BreakerID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Breaker");
                    this.OnBreakerChanged();
                }
            }
        }
        #endregion Data Mapping - Properties for FK Association entity ExternalLoadCircuitBreaker references

        #endregion Data Mapping - Foreign Key Attributes

        #region fields
        
        /// <summary>
        /// Key values mirrored by the EntityRef fields below. The association setters write these
        /// fields directly, and LINQ to SQL fills them through Storage.
        /// </summary>
        private System.Guid _ExternalLoadCircuitID;
       
        private System.Guid _BreakerID;

        /// <summary>
        /// Hold the associated entities. default(EntityRef&lt;T&gt;) has no loaded or assigned
        /// value until a setter assigns one or LINQ to SQL fills it, which is the state the key
        /// setters and association setters test.
        /// </summary>
        private EntityRef<ExternalLoadCircuit> _ExternalLoadCircuit;
       
        private EntityRef<Breaker> _Breaker;
       
        #endregion fields
    }
    #endregion Partial class
    
}
