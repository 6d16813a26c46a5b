/*
 * Maps the DesignSegmentMIQHeater table, a link row that pairs one DesignMIQHeater with one
 * DesignSegment, to a LINQ to SQL entity and serializes it to XML. Each of the two associations
 * keeps its parent's DesignSegmentMIQHeaters collection and its own foreign key field in step.
 * Each key setter refuses a new value once its association is loaded or assigned. PrimaryParent
 * reports the heater as the parent. ReadXml and WriteXml carry the row key in the header plus the
 * two foreign keys as elements, and the object version read in is the one written back out.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.DataAccess.Serialization;
using System.Data.SqlTypes;

namespace Galvinia.Common.DataAccess
{
	[Table(Name="DesignSegmentMIQHeater")]
	public class DesignSegmentMIQHeater : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, IMultiParentChildEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, IXmlSerializable, IDesignEntity
	{
		#region PropertyMembers

        /// <summary>
        /// Member names for serialization; only DesignMIQHeaterID and DesignSegmentID are written
        /// as elements, while the row key travels in the header.
        /// </summary>
        public enum PropertyMembers
		{
			DesignSegmentMIQHeaterID,
			DesignMIQHeaterID,
			DesignSegmentID,
			DesignMIQHeater,
			DesignSegment,
		}
		#endregion

		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// notification, so that event never names the property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private Guid _DesignSegmentMIQHeaterID;
		
		private Guid _DesignMIQHeaterID;
		
		private Guid _DesignSegmentID;
		
		private EntityRef<DesignMIQHeater> _DesignMIQHeater;

		private EntityRef<DesignSegment> _DesignSegment;
		
        /// <summary>
        /// Gets the primary parent.
        /// </summary>
        /// <value>The primary parent.</value>
        public ICircuitEntity PrimaryParent
        {
            // Null until a DesignMIQHeater is loaded or assigned; the segment side is never
            // reported here.
            get { return DesignMIQHeater; }
        }
		
		public bool PropertyChangeEventsEnabled { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public virtual void SendPropertyChanging()
		{
			if ((PropertyChanging != null && PropertyChangeEventsEnabled))
			{
				PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public virtual void SendPropertyChanged(string propertyName)
		{
			if ((PropertyChanged != null && PropertyChangeEventsEnabled))
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        private const string mc_DesignSegmentMIQHeater = "designsegmentmiqheater";

        /// <summary>
        /// Starts at 1 for new objects; ReadXml replaces it with the version it reads and WriteXml
        /// writes it back unchanged, so reading then writing keeps the source version.
        /// </summary>
        private int m_nObjectVersion = 1;

		public DesignSegmentMIQHeater()
		{
			PropertyChangeEventsEnabled = true;
			
			// Both references start empty, so each foreign key can be set directly until its
			// association is loaded or assigned.
			this._DesignMIQHeater = default(EntityRef<DesignMIQHeater>);
			this._DesignSegment = default(EntityRef<DesignSegment>);
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSegmentMIQHeaterID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid DesignSegmentMIQHeaterID
		{
			get
			{
				return this._DesignSegmentMIQHeaterID;
			}
			set
			{
				if ((this._DesignSegmentMIQHeaterID != value))
				{
					this.SendPropertyChanging();
					this._DesignSegmentMIQHeaterID = value;
					this.SendPropertyChanged("DesignSegmentMIQHeaterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignMIQHeaterID", DbType="UniqueIdentifier NOT NULL", CanBeNull = false)]
		public System.Guid DesignMIQHeaterID
		{
			get
			{
				return this._DesignMIQHeaterID;
			}
			set
			{
				if ((this._DesignMIQHeaterID != value))
				{
					// A different heater key is refused with an exception once DesignMIQHeater is
					// loaded or assigned; assigning the same value does nothing.
					if (this._DesignMIQHeater.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignMIQHeaterID = value;
					this.SendPropertyChanged("DesignMIQHeaterID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSegmentID", DbType="UniqueIdentifier NOT NULL", CanBeNull = false)]
		public System.Guid DesignSegmentID
		{
			get
			{
				return this._DesignSegmentID;
			}
			set
			{
				if ((this._DesignSegmentID != value))
				{
					if (this._DesignSegment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DesignSegmentID = value;
					this.SendPropertyChanged("DesignSegmentID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignMIQHeater_DesignSegmentMIQHeater", Storage="_DesignMIQHeater", ThisKey="DesignMIQHeaterID", OtherKey="DesignMIQHeaterID", IsForeignKey=true)]
		public DesignMIQHeater DesignMIQHeater
		{
			get
			{
				return this._DesignMIQHeater.Entity;
			}
			set
			{
				DesignMIQHeater previousValue = this._DesignMIQHeater.Entity;
				// Also runs when the reference was never loaded or assigned, so a first
				// assignment, even of null, is recorded.
				if (((previousValue != value) 
							|| (this._DesignMIQHeater.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DesignMIQHeater.Entity = null;
						previousValue.DesignSegmentMIQHeaters_DesignMIQHeaterID.Remove(this);
					}
					this._DesignMIQHeater.Entity = value;
					if ((value != null))
					{
						value.DesignSegmentMIQHeaters_DesignMIQHeaterID.Add(this);
						// Writes the backing field directly, bypassing the DesignMIQHeaterID
						// setter, which would throw now that the reference is assigned; null
						// resets the key to Guid.Empty.
						this._DesignMIQHeaterID = value.DesignMIQHeaterID;
					}
					else
					{
						this._DesignMIQHeaterID = default(System.Guid);
					}
					this.SendPropertyChanged("DesignMIQHeater");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignSegment_DesignSegmentMIQHeater", Storage="_DesignSegment", ThisKey="DesignSegmentID", OtherKey="SegmentID", IsForeignKey=true)]
		public DesignSegment DesignSegment
		{
			get
			{
				return this._DesignSegment.Entity;
			}
			set
			{
				DesignSegment previousValue = this._DesignSegment.Entity;
				if (((previousValue != value) 
							|| (this._DesignSegment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DesignSegment.Entity = null;
						previousValue.DesignSegmentMIQHeaters_DesignSegmentID.Remove(this);
					}
					this._DesignSegment.Entity = value;
					if ((value != null))
					{
						value.DesignSegmentMIQHeaters_DesignSegmentID.Add(this);
						// As with the heater, the key field is written directly from the segment's
						// SegmentID, or set to Guid.Empty for null.
						this._DesignSegmentID = value.SegmentID;
					}
					else
					{
						this._DesignSegmentID = default(System.Guid);
					}
					this.SendPropertyChanged("DesignSegment");
				}
			}
		}

        public virtual void ReadXml(XmlReader reader)
        {
            // The empty flag must be taken before Read moves past the start element; an empty
            // element leaves every property unchanged.
            bool isEmptyElement = reader.IsEmptyElement;

            reader.Read();

            if (isEmptyElement)
                return;

            string xmlKeyId = string.Empty;
            int objVersion = 0;

            // Nothing here is caught: a malformed header propagates out, and new Guid throws on
            // key text that is not a GUID.
            BaseXmlSerializable.ReadXml(reader, out xmlKeyId, out objVersion);

            m_nObjectVersion = objVersion;

            // Events stay enabled during the read, so each assignment that changes a value
            // notifies listeners.
            DesignSegmentMIQHeaterID = new Guid(xmlKeyId);

            // Expects a lower-case designsegmentmiqheater element holding the heater key then the
            // segment key, the order WriteXml writes them.
            reader.ReadStartElement(mc_DesignSegmentMIQHeater);

            // Assigning a different key throws if the matching association is already loaded or
            // assigned.
            DesignMIQHeaterID = new Guid(reader.ReadElementString(PropertyMembers.DesignMIQHeaterID));
            DesignSegmentID = new Guid(reader.ReadElementString(PropertyMembers.DesignSegmentID));

            reader.ReadEndElement();
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // The key is written as text using the invariant culture and parsed back with new Guid
            // in ReadXml.
            string xmlKeyId = Convert.ToString(DesignSegmentMIQHeaterID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, xmlKeyId, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentMIQHeater);

            // Guid.ToString gives the hyphenated form that new Guid in ReadXml accepts.
            writer.WriteElementString(PropertyMembers.DesignMIQHeaterID, DesignMIQHeaterID.ToString());
            writer.WriteElementString(PropertyMembers.DesignSegmentID, DesignSegmentID.ToString());

            writer.WriteEndElement();
       }

        public XmlSchema GetSchema()
        {
            // No schema is supplied, which IXmlSerializable permits.
            return null;
        }
    }
}
