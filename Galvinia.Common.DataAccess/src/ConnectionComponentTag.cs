/*
 * An entity mapped by LINQ to SQL to the ConnectionComponentTag table that stores a tag string and
 * number for a connection component, optionally linked to a component type. Scalar column setters
 * raise changing and changed notifications only when the value really differs and events are
 * enabled, while the two foreign key setters refuse a new key once the matching association holds
 * an entity. The association setters keep both sides in step by leaving the old parent's
 * collection, joining the new parent's collection and copying the parent's key into the foreign
 * key field. ReadXml and WriteXml round-trip the ID and version through BaseXmlSerializable, then
 * a wrapper element holding the four scalar members in one fixed order that both methods must
 * share.
 */
#region Using Directives

using System;

using System.Data.Linq;
using System.Data.Linq.Mapping;

using System.ComponentModel;

using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;

using System.Globalization;

using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.DataAccess.Serialization;
using Galvinia.Common.Base.Serialization;

#endregion // Using Directives

namespace Galvinia.Common.DataAccess
{
	[Table(Name = "ConnectionComponentTag")]
	public class ConnectionComponentTag :
        IKeyEntity<Guid>,
        IKeyEntity,
        ICircuitEntity,
        INotifyPropertyChanging,
        INotifyPropertyChanged,
        ICompuTraceEntity,
        global::System.Xml.Serialization.IXmlSerializable
    {
        #region Enumerations

        /// <summary>
        /// Only the first four names are passed to the XML read and write helpers, where they
        /// identify each serialized member.
        /// </summary>
        public enum PropertyMembers
        {
            ConnectionComponentTagID,
            ConnectionComponentID,
            Tag,
            TagNumber,
            ComponentTypeID,

            ComponentType,
            ConnectionComponent,
        }

        #endregion // Enumerations
        #region Variables
        
        /// <summary>
        /// These fields are named as Column Storage, so LINQ to SQL fills them directly and skips
        /// the setters' checks and notifications.
        /// </summary>
        private Guid _ConnectionComponentTagID;
		private Guid _ConnectionComponentID;
		private string _Tag;
		private int _TagNumber;
		private System.Nullable<int> _ComponentTypeID;

		/// <summary>
		/// HasLoadedOrAssignedValue on these references decides whether the matching foreign key ID
		/// may still be changed.
		/// </summary>
		private EntityRef<ComponentType> _ComponentType;
		private EntityRef<ConnectionComponent> _ConnectionComponent;

        /// <summary>
        /// ReadXml expects the same element name that WriteXml writes, so changing it stops earlier
        /// saved XML from being read.
        /// </summary>
        const string mc_ConnectionComponentTag = "connectioncomponentag";

		/// <summary>
		/// ReadXml turns this off while it fills in members, so those setters raise no events.
		/// </summary>
		public bool PropertyChangeEventsEnabled { get; set; }

		#endregion // Variables
	
        #region INotifyPropertyChanging Implementation

        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// One shared instance with an empty property name is reused for every change, so
        /// PropertyChanging never says which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Called by every setter before its field is overwritten; it does nothing when there are
        /// no subscribers or events are disabled.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        #endregion // INotifyPropertyChanging Implementation
        #region INotifyPropertyChanged Implementation

		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Unlike the changing event, a new args object is built each time so the changed
        /// property's name is passed on.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion // INotifyPropertyChanged Implementation

        #region Construction

        public ConnectionComponentTag()
        {
            PropertyChangeEventsEnabled = true;

            this._ComponentType = default(EntityRef<ComponentType>);
            this._ConnectionComponent = default(EntityRef<ConnectionComponent>);
        }

        #endregion // Construction
		
#region Database Properties

        [Column(Storage = "_ConnectionComponentTagID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
		public Guid ConnectionComponentTagID
		{
			get
			{
				return this._ConnectionComponentTagID;
			}
			set
			{
				// Assigning the current value is a no-op and raises neither event.
				if ((this._ConnectionComponentTagID != value))
				{
                    this.SendPropertyChanging();

                    this._ConnectionComponentTagID = value;

                    this.SendPropertyChanged("ConnectionComponentTagID");
				}
			}
		}
		
		[Column(Storage = "_ConnectionComponentID", DbType = "UniqueIdentifier NOT NULL", CanBeNull=false)]
		public Guid ConnectionComponentID
		{
			get
			{
				return this._ConnectionComponentID;
			}
			set
			{
				if ((this._ConnectionComponentID != value))
				{
                    // Once a ConnectionComponent is loaded or assigned, a differing key throws, so
                    // key and entity cannot disagree; change the association instead.
                    if (this._ConnectionComponent.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

                    this.SendPropertyChanging();

                    this._ConnectionComponentID = value;

                    this.SendPropertyChanged("ConnectionComponentID");
				}
			}
		}
		
		[Column(Storage = "_Tag", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
		public string Tag
		{
			get
			{
				return this._Tag;
			}
			set
			{
				// String comparison is by value, so assigning an equal string raises nothing.
				if ((this._Tag != value))
				{
                    this.SendPropertyChanging();

                    this._Tag = value;

                    this.SendPropertyChanged("Tag");
				}
			}
		}
		
		[Column(Storage = "_TagNumber", DbType = "Int NOT NULL", CanBeNull = false)]
		public int TagNumber
		{
			get
			{
				return this._TagNumber;
			}
			set
			{
				if ((this._TagNumber != value))
				{
                    this.SendPropertyChanging();

                    this._TagNumber = value;

                    this.SendPropertyChanged("TagNumber");
				}
			}
		}
		
		/// <summary>
		/// Null means no component type is linked.
		/// </summary>
		[Column(Storage = "_ComponentTypeID", DbType = "Int")]
		public System.Nullable<int> ComponentTypeID 
		{
			get
			{
				return this._ComponentTypeID;
			}
			set
			{
				// Nullable comparison treats null and 5 as different, but two nulls as equal.
				if ((this._ComponentTypeID != value))
				{
                    if (this._ComponentType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

                    this.SendPropertyChanging();

                    this._ComponentTypeID = value;

                    this.SendPropertyChanged("ComponentTypeID");
				}
			}
		}
        
#endregion // Database Properties

		[Association(Name = "ComponentType_ConnectionComponentTag", Storage = "_ComponentType", ThisKey = "ComponentTypeID", OtherKey = "ComponentTypeID", IsForeignKey = true)]
		public ComponentType ComponentType
		{
			get
			{
				return this._ComponentType.Entity;
			}
			set
			{
                ComponentType previousValue = this._ComponentType.Entity;
                // The block also runs when the values are equal but nothing has been loaded or
                // assigned yet, so assigning null first still marks the reference as assigned and
                // raises events.
                if (((previousValue != value) 
							|| (this._ComponentType.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();

                    if ((previousValue != null))
					{
                        // The reference is cleared before leaving the old parent's collection, so
                        // at removal time this entity no longer points at that parent.
                        this._ComponentType.Entity = null;
                        previousValue.ConnectionComponentTags_ComponentTypeID.Remove(this);
					}

                    this._ComponentType.Entity = value;

					if ((value != null))
					{
                        value.ConnectionComponentTags_ComponentTypeID.Add(this);
                        // The field is written directly because the ComponentTypeID setter would
                        // throw now that the reference holds a value.
                        this._ComponentTypeID = value.ComponentTypeID;
					}
					else
					{
						// Detaching sets the key back to null, matching the nullable column.
						this._ComponentTypeID = default(Nullable<int>);
					}

                    this.SendPropertyChanged("ComponentType");
				}
			}
		}

		/// <summary>
		/// This entity's ConnectionComponentID joins the parent's ConnectionID.
		/// </summary>
		[Association(Name = "ConnectionComponent_ConnectionComponentTag", Storage = "_ConnectionComponent", ThisKey = "ConnectionComponentID", OtherKey = "ConnectionID", IsForeignKey = true)]
		public ConnectionComponent ConnectionComponent
		{
			get
			{
				return this._ConnectionComponent.Entity;
			}
			set
			{
				ConnectionComponent previousValue = this._ConnectionComponent.Entity;
				if (((previousValue != value) 
							|| (this._ConnectionComponent.HasLoadedOrAssignedValue == false)))
				{
                    this.SendPropertyChanging();

                    if ((previousValue != null))
					{
                        this._ConnectionComponent.Entity = null;
                        previousValue.ConnectionComponentTags_ConnectionComponentID.Remove(this);
					}

                    this._ConnectionComponent.Entity = value;

					if ((value != null))
					{
                        value.ConnectionComponentTags_ConnectionComponentID.Add(this);
                        // Assigning a parent whose ConnectionID is G sets ConnectionComponentID to
                        // G without a separate notification for that key.
                        this._ConnectionComponentID = value.ConnectionID;
					}
					else
					{
                        // Detaching leaves Guid.Empty here, as the column does not allow null.
                        this._ConnectionComponentID = default(System.Guid);
					}

                    this.SendPropertyChanged("ConnectionComponent");
				}
			}
		}

        // This field is here simply put because of a bug that exists in C# vs C++ to do with the container.
        // When the container saves a file, it uses its own XML serialization and then appends this onto
        // the begining of the file. However, it does the following...
        // <?xml version="1.0" encoding="utf-8" standalone="yes"?>
        // <MyObject 2><MyObject>
        //			   <StringProperty 1>Hello</StringProperty>
        //	               <IntProperty 2>10</IntProperty>
        //<MyObject 2</MyObject>       <---- This was the issue, should be 1, but is the version num!
        private int m_nObjectVersion = 1;


        /// <summary>
        /// The reader must sit on this object's outer element; an empty element is consumed and
        /// every member keeps its current value.
        /// </summary>
        public virtual void ReadXml(XmlReader reader)
        {
            //We want to find the beginning of the element and not increment yet
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();		//Make sure we move (especially on an empty element so we don't go in an infinite loop!)

            if (bIsEmpty)		return;

            // First see if there is a guid and version to start off with
            string sGuid = string.Empty;
            int nVersion = 0;
            // The ID and version are read first; new Guid throws if the text read is not a valid
            // GUID, and the ID is assigned while events are still on.
            BaseXmlSerializable.ReadXml(reader, out sGuid, out nVersion);
            this.m_nObjectVersion = nVersion;
            this.ConnectionComponentTagID = new Guid(sGuid);

            // Events stay off from here until the end element has been read.
            PropertyChangeEventsEnabled = false;
            reader.ReadStartElement(mc_ConnectionComponentTag);		// Begin

            // Members are read in the same order WriteXml writes them, with the current value
            // passed in each call; assigning a differing ConnectionComponentID throws if the
            // association already holds an entity.
            ConnectionComponentID = XmlSerializationExtensions.ReadPropertyMember(reader, ConnectionComponentTag.PropertyMembers.ConnectionComponentID, ConnectionComponentID);
            Tag = XmlSerializationExtensions.ReadPropertyMember(reader, ConnectionComponentTag.PropertyMembers.Tag, Tag);
            TagNumber = XmlSerializationExtensions.ReadPropertyMember(reader, ConnectionComponentTag.PropertyMembers.TagNumber, TagNumber);
            // Only this member is read with TryReadPropertyMember, with null passed as its
            // fallback.
            ComponentTypeID = XmlSerializationExtensions.TryReadPropertyMember(reader, ConnectionComponentTag.PropertyMembers.ComponentTypeID, ComponentTypeID, default(int?));

            reader.ReadEndElement();								// End
            PropertyChangeEventsEnabled = true;
        }

        /// <summary>
        /// The outer element is not written here; output starts with the ID and version, followed
        /// by the wrapper element.
        /// </summary>
        public virtual void WriteXml(XmlWriter writer)
        {
            // We need to side step the version and guid
            string sGuid = System.Convert.ToString(ConnectionComponentTagID, CultureInfo.InvariantCulture);
            // The version written is whatever ReadXml last stored, or 1 for a new object.
            BaseXmlSerializable.WriteXml(writer, sGuid, this.m_nObjectVersion);

            writer.WriteStartElement(mc_ConnectionComponentTag);

            XmlSerializationExtensions.WritePropertyMember(writer, ConnectionComponentTag.PropertyMembers.ConnectionComponentID, ConnectionComponentID);
            XmlSerializationExtensions.WritePropertyMember(writer, ConnectionComponentTag.PropertyMembers.Tag, Tag);
            XmlSerializationExtensions.WritePropertyMember(writer, ConnectionComponentTag.PropertyMembers.TagNumber, TagNumber);
            // The explicit int type argument goes with passing the nullable ComponentTypeID.
            XmlSerializationExtensions.WritePropertyMember<int>(writer, ConnectionComponentTag.PropertyMembers.ComponentTypeID, ComponentTypeID);

            writer.WriteEndElement();
        }

        /// <summary>
        /// No schema is supplied.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }
    }
}
