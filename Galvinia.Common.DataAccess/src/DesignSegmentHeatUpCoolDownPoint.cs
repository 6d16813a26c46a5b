/*
 * Maps one row of the DesignSegmentHeatUpCoolDownPoint table to a LINQ to SQL entity tied to its
 * parent DesignSegment, and round-trips that row through XML. A row holds a temperature, a time
 * and a flag saying whether the point is a phase-change point. Each column setter raises
 * PropertyChanging and PropertyChanged only when the value really changes and
 * PropertyChangeEventsEnabled is true. The DesignSegment setter keeps the parent's child
 * collection and the foreign key DesignSegmentID in step. ReadXml accepts both the version-1 and
 * version-2 layouts and mutes events while it assigns fields, while WriteXml emits only version 2.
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
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.DataAccess.Serialization;

namespace Galvinia.Common.DataAccess
{
	[Table(Name="DesignSegmentHeatUpCoolDownPoint")]
	public class DesignSegmentHeatUpCoolDownPoint : IKeyEntity<Guid>, IKeyEntity, ICircuitEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, IXmlSerializable, IDesignEntity
	{
		/// <summary>
		/// One shared instance with an empty property name is passed for every PropertyChanging
		/// notification, so that event never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		private Guid _DesignSegmentHeatUpCoolDownPointID;

		private Guid _DesignSegmentID;

		private double _Temperature;

		private double _Time;
		#region PropertyMembers

		/// <summary>
		/// Names of the serialized members; ReadXml and WriteXml hand the first five to the
		/// property-member helpers, in declaration order.
		/// </summary>
		public enum PropertyMembers
		{
			DesignSegmentHeatUpCoolDownPointID,
			DesignSegmentID,
			Temperature,
			Time,
			IsPhaseChangePoint,
			DesignSegment,
		}

		#endregion


		private bool _IsPhaseChangePoint;

		private EntityRef<DesignSegment> _DesignSegment;
		
		/// <summary>
		/// Gates both change events; the constructor turns it on and ReadXml turns it off while it
		/// assigns fields from XML.
		/// </summary>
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

        private const string mc_HUCDPoint = "DesignSegmentHeatUpCoolDownPoint";
        
		/// <summary>
		/// ReadXml replaces this with the version it reads. WriteXml always writes version 2.
		/// </summary>
		private int m_nObjectVersion = 2;

		public DesignSegmentHeatUpCoolDownPoint()
		{
			PropertyChangeEventsEnabled = true;
			
			
			// An empty reference: HasLoadedOrAssignedValue stays false until DesignSegment is set
			// or loaded, and only while it is false can DesignSegmentID be given a new value
			// directly.
			this._DesignSegment = default(EntityRef<DesignSegment>);
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSegmentHeatUpCoolDownPointID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public System.Guid DesignSegmentHeatUpCoolDownPointID
		{
			get
			{
				return this._DesignSegmentHeatUpCoolDownPointID;
			}
			set
			{
				// Notifies only on a real change, with PropertyChanging before the field is
				// written and the named PropertyChanged after it; the other column setters follow
				// the same pattern.
				if ((this._DesignSegmentHeatUpCoolDownPointID != value))
				{
					this.SendPropertyChanging();
					this._DesignSegmentHeatUpCoolDownPointID = value;
					this.SendPropertyChanged("DesignSegmentHeatUpCoolDownPointID");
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
					// Once the parent entity is loaded or assigned, the key can only change
					// through the DesignSegment setter; assigning a different GUID here throws,
					// while assigning the same value does nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Temperature", DbType="Float NOT NULL", CanBeNull = false)]
		public double Temperature
		{
			get
			{
				return this._Temperature;
			}
			set
			{
				if ((this._Temperature != value))
				{
					this.SendPropertyChanging();
					this._Temperature = value;
					this.SendPropertyChanged("Temperature");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="Float NOT NULL", CanBeNull = false)]
		public double Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPhaseChangePoint", DbType="Bit NOT NULL", CanBeNull = false)]
		public bool IsPhaseChangePoint
		{
			get
			{
				return this._IsPhaseChangePoint;
			}
			set
			{
				if ((this._IsPhaseChangePoint != value))
				{
					this.SendPropertyChanging();
					this._IsPhaseChangePoint = value;
					this.SendPropertyChanged("IsPhaseChangePoint");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignSegment_DesignSegmentHeatUpCoolDownPoint", Storage="_DesignSegment", ThisKey="DesignSegmentID", OtherKey="SegmentID", IsForeignKey=true)]
		public DesignSegment DesignSegment
		{
			get
			{
				return this._DesignSegment.Entity;
			}
			set
			{
				DesignSegment previousValue = this._DesignSegment.Entity;
				// Also runs when the reference was never loaded or assigned, so a first
				// assignment, even of null, is recorded.
				if (((previousValue != value) 
							|| (this._DesignSegment.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// The point is removed from the old parent's collection before it is added to
					// the new parent's, and the old reference is cleared before that removal.
					if ((previousValue != null))
					{
						this._DesignSegment.Entity = null;
						previousValue.DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.Remove(this);
					}
					this._DesignSegment.Entity = value;
					if ((value != null))
					{
						value.DesignSegmentHeatUpCoolDownPoints_DesignSegmentID.Add(this);
						// Writes the backing field directly, bypassing the DesignSegmentID setter,
						// which would throw now that the reference is assigned; assigning null
						// resets the key to Guid.Empty.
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

            try
            {
                // Any exception from reading the header or parsing its key as a Guid is caught and
                // ignored, and reading carries on with objVersion as the header call left it.
                BaseXmlSerializable.ReadXml(reader, out xmlKeyId, out objVersion);
                DesignSegmentHeatUpCoolDownPointID = new Guid(xmlKeyId);
            }
            catch (Exception) { }

            m_nObjectVersion = objVersion;

            // Muted so the assignments below raise no PropertyChanging or PropertyChanged; the key
            // assigned above, inside the try, still notified.
            PropertyChangeEventsEnabled = false;

            // Version 2 and later wrap the members in a DesignSegmentHeatUpCoolDownPoint element;
            // version 1 instead begins with a PropertyChangeEventsEnabled element whose text is
            // read and dropped. For example, version 1 reads that element, the five members and a
            // DesignSegment set, with no closing element to consume.
            if (m_nObjectVersion > 1)
            {
                reader.ReadStartElement(mc_HUCDPoint);
            }
            else
            {
                reader.ReadElementString("PropertyChangeEventsEnabled");
            }

            // Members are read in enum order, each call given the member name and the property's
            // current value.
            DesignSegmentHeatUpCoolDownPointID = reader.ReadPropertyMember<Guid>(PropertyMembers.DesignSegmentHeatUpCoolDownPointID, DesignSegmentHeatUpCoolDownPointID);
            DesignSegmentID = reader.ReadPropertyMember<Guid>(PropertyMembers.DesignSegmentID, DesignSegmentID);
            Temperature = reader.ReadPropertyMember<double>(PropertyMembers.Temperature, Temperature);
            Time = reader.ReadPropertyMember<double>(PropertyMembers.Time, Time);
            IsPhaseChangePoint = reader.ReadPropertyMember<bool>(PropertyMembers.IsPhaseChangePoint, IsPhaseChangePoint);

			// Version-1 data also carries a serialized DesignSegment set after the members; it is
			// deserialized and discarded so the reader ends past it.
			if (m_nObjectVersion < 2)
				GenericSerializer.DeserializeEntitySet<DesignSegment>(reader);

            if (m_nObjectVersion > 1)
            {
                reader.ReadEndElement();
            }

            PropertyChangeEventsEnabled = true;
        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // The key is written as text using the invariant culture, and ReadXml parses that text
            // back with new Guid.
            string xmlKeyId = Convert.ToString(DesignSegmentHeatUpCoolDownPointID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, xmlKeyId, 2);

            // The version-2 layout is always written, matching the version in the header.
            writer.WriteStartElement(mc_HUCDPoint);
            
            // Members go out in the same order ReadXml reads them; DesignSegment itself is not
            // written, so a read restores only its key.
            writer.WritePropertyMember<Guid>(PropertyMembers.DesignSegmentHeatUpCoolDownPointID, DesignSegmentHeatUpCoolDownPointID);
            writer.WritePropertyMember<Guid>(PropertyMembers.DesignSegmentID, DesignSegmentID);
            writer.WritePropertyMember<double>(PropertyMembers.Temperature, Temperature);
            writer.WritePropertyMember<double>(PropertyMembers.Time, Time);
            writer.WritePropertyMember<bool>(PropertyMembers.IsPhaseChangePoint, IsPhaseChangePoint);
            
            writer.WriteEndElement();
        }

        public XmlSchema GetSchema()
        {
            // No schema is supplied, which IXmlSerializable permits.
            return null;
        }
    }
}
