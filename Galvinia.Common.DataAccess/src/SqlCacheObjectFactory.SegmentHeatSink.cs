/*
 * Maps one row of the SegmentHeatSink table for LINQ to SQL. The row links a segment to a heat
 * sink pipe property, with a quantity and an optional support spacing. Every setter raises change
 * notifications only while PropertyChangeEventsEnabled is true. The association setters keep the
 * foreign key fields and the related entities' collections or back references in step. Setting
 * SupportSpacing recomputes Quantity from the segment's pipe length. ReadXml and WriteXml read and
 * write a header through BaseXmlSerializable, then a segmentheatsink element with four scalar
 * members; ReadXml turns events off while it reads.
 */
using System;
using Galvinia.Common.Base.Serialization;


namespace Galvinia.Common.DataAccess
{

    [System.Data.Linq.Mapping.TableAttribute(Name="SegmentHeatSink")]
    public class SegmentHeatSink : 
            global::Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, 
            global::Galvinia.Common.DataAccess.Interfaces.IKeyEntity,
            global::Galvinia.Common.DataAccess.Interfaces.ICircuitEntity,
            System.ComponentModel.INotifyPropertyChanging, 
            System.ComponentModel.INotifyPropertyChanged,
            ICompuTraceEntity,
            System.Xml.Serialization.IXmlSerializable
    {

        #region Fields

        /// <summary>
        /// Primary key backing field; besides its own setter, it is assigned only by ReadXml from
        /// the id in the XML header.
        /// </summary>
        private System.Guid _SegmentHeatSinkID;
        private System.Guid _SegmentID;
        private System.Guid _HeatSinkPipePropertyID;
        private int _Quantity;
        private System.Nullable<double> _SupportSpacing;
        /// <summary>
        /// These EntityRef holders track whether each association was loaded or assigned; the
        /// foreign key setters check that flag before letting an ID change.
        /// </summary>
        private System.Data.Linq.EntityRef<global::Galvinia.Common.DataAccess.DesignSegmentHeatSink> _DesignSegmentHeatSink;
        private System.Data.Linq.EntityRef<global::Galvinia.Common.DataAccess.Segment> _Segment;
        private System.Data.Linq.EntityRef<global::Galvinia.Common.DataAccess.HeatSinkPipeProperty> _HeatSinkPipeProperty;
        // For XML Serialize & Deserialize
        private const string mc_SegmentHeatSink     = "segmentheatsink";

        #endregion

        #region (public) Properties

        /// <summary>
        ///  Indicates whether property changed events are sent. If set to false, no events
        ///  are sent, otherwise property events are sent normally. 
        /// </summary>
        /// 
        public bool PropertyChangeEventsEnabled { get; set; }

        #endregion

        #region Event Declarations

        /// <summary>
        ///  Property Changing Event declaration for .NET Property Change event processing
        /// </summary>
        public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        ///  Property Changed Event declaration for .NET Property Change event processing
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        ///  Sends .Net property changing event if any listeners have been connected
        ///  and the "PropertyChangeEventsEnabled" property is true.
        /// </summary>
        /// 
        public virtual void SendPropertyChanging() {

            // if there are any listeners for this event send it
            if (
                    (null != PropertyChanging) && 
                    (PropertyChangeEventsEnabled == true)
                ) {
                // The changing event always carries the shared static args with an empty property
                // name, so listeners are not told which property is about to change.
                PropertyChanging( 
                        this, 
                            emptyChangingEventArgs 
                    );
            }
    
         }
            
        /// <summary>
        ///  Sends .Net property changed event if any listeners have been connected
        ///  and the "PropertyChangeEventsEnabled" property is true.
        /// </summary>
        /// <param name="propertyName"> Required.  Specifies the name of the property to be included in the event.
        /// </param>
        public virtual void SendPropertyChanged( 
                    String propertyName 
            ) {

            // if there are any listeners for this event send it
            if (
                    (null != PropertyChanged) && 
                    (PropertyChangeEventsEnabled == true)
                ) {
                // Unlike the changing event, a new args object is built on each call so that it
                // carries the property name.
                PropertyChanged( 
                        this, 
                            new System.ComponentModel.PropertyChangedEventArgs( propertyName ) 
                    );
            }
    
         }

        #endregion

        #region Construction
        // default constructor.  Each constructor sets optional values.
        // even when there are no optional values.  This promotes consistant
        // code at runtime.
        
        /// <summary>
        ///  Constructor.
        /// </summary>
        public SegmentHeatSink() 
		{
            // Events start enabled; ReadXml is the only code here that switches them off and back
            // on.
            PropertyChangeEventsEnabled = true;
            // A default EntityRef has no loaded or assigned value, so SegmentID and
            // HeatSinkPipePropertyID can be set freely until an association is set or loaded.
            _DesignSegmentHeatSink = default(System.Data.Linq.EntityRef<DesignSegmentHeatSink>);
            _Segment = default(System.Data.Linq.EntityRef<Segment>);
            _HeatSinkPipeProperty = default(System.Data.Linq.EntityRef<HeatSinkPipeProperty>);
        }

	    #endregion

        #region Properties

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentHeatSinkID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
        public System.Guid SegmentHeatSinkID
        {
            get
            {
                return this._SegmentHeatSinkID;
            }
            set
            {
                // The equality check means assigning the current value raises no events.
                if ((this._SegmentHeatSinkID != value))
                {
                    this.SendPropertyChanging();
                    this._SegmentHeatSinkID = value;
                    this.SendPropertyChanged("SegmentHeatSinkID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
        public System.Guid SegmentID
        {
            get
            {
                return this._SegmentID;
            }
            set
            {
                if ((this._SegmentID != value))
                {
                    // Once the Segment reference is loaded or assigned, the key can only change
                    // through the Segment setter, so the ID and the referenced entity cannot
                    // disagree.
                    if (this._Segment.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging();
                    
                    this._SegmentID = value;
                    this.SendPropertyChanged("SegmentID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatSinkPipePropertyID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
        public System.Guid HeatSinkPipePropertyID
        {
            get
            {
                return this._HeatSinkPipePropertyID;
            }
            set
            {
                if ((this._HeatSinkPipePropertyID != value))
                {
                    // Same guard as SegmentID, applied to the HeatSinkPipeProperty reference.
                    if (this._HeatSinkPipeProperty.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging();
                    
                    this._HeatSinkPipePropertyID = value;
                    this.SendPropertyChanged("HeatSinkPipePropertyID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Quantity", DbType="Int NOT NULL", CanBeNull=false)]
        public int Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                if ((this._Quantity != value))
                {
                    this.SendPropertyChanging();
                    this._Quantity = value;
                    this.SendPropertyChanged("Quantity");
                }
            }
        }

        /// <summary>
        /// Called only from the SupportSpacing setter, after the changed event has been sent.
        /// </summary>
        private void OnSupportSpacingChanged() {
            UpdateQuantity();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupportSpacing", DbType="Float")]
        public System.Nullable<double> SupportSpacing
        {
            get
            {
                return this._SupportSpacing;
            }
            set
            {
                // Nullable comparison treats null and null as equal but null and 0 as different,
                // so switching from null to 0 still raises events and recalculates.
                if ((this._SupportSpacing != value))
                {
                    this.SendPropertyChanging();
                    this._SupportSpacing = value;
                    this.SendPropertyChanged("SupportSpacing");
                    // The recalculation uses the same flag as the notifications, so during ReadXml
                    // the Quantity read from XML is not overwritten.
                    if (PropertyChangeEventsEnabled) { OnSupportSpacingChanged(); }
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SegmentHeatSink_DesignSegmentHeatSink", Storage="_DesignSegmentHeatSink", ThisKey="SegmentHeatSinkID", OtherKey="SegmentHeatSinkID", IsUnique=true, IsForeignKey=false)]
        public DesignSegmentHeatSink DesignSegmentHeatSink
        {
            get
            {
                return this._DesignSegmentHeatSink.Entity;
            }
            set
            {
                DesignSegmentHeatSink previousValue = this._DesignSegmentHeatSink.Entity;
                // The setter also runs when the reference was never loaded or assigned, even if
                // value equals the current entity; this marks the reference as assigned.
                if (((previousValue != value) 
                            || (this._DesignSegmentHeatSink.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // This side is cleared before the old entity is told to drop its back
                        // reference. If that entity's setter calls back here with null,
                        // previousValue then equals value and the reference is already marked
                        // assigned, so the call stops there.
                        this._DesignSegmentHeatSink.Entity = null;
                        previousValue.SegmentHeatSink = null;
                    }
                    this._DesignSegmentHeatSink.Entity = value;
                    if ((value != null))
                    {
                        // Points the new entity back at this row so the one-to-one link is set
                        // from both sides.
                        value.SegmentHeatSink = this;
                    }
                    this.SendPropertyChanged("DesignSegmentHeatSink");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Segment_SegmentHeatSink", Storage="_Segment", ThisKey="SegmentID", OtherKey="SegmentID", IsForeignKey=true)]
        public Segment Segment
        {
            get
            {
                return this._Segment.Entity;
            }
            set
            {
                Segment previousValue = this._Segment.Entity;
                if (((previousValue != value) 
                            || (this._Segment.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Segment.Entity = null;
                        // Removes this row from the old segment's collection so the old parent no
                        // longer lists it.
                        previousValue.SegmentHeatSinks_SegmentID.Remove(this);
                    }
                    this._Segment.Entity = value;
                    if ((value != null))
                    {
                        value.SegmentHeatSinks_SegmentID.Add(this);
                        // The key is written straight to the field, because SegmentID's setter
                        // would throw now that the reference is assigned. No SegmentID
                        // notification is sent; only "Segment" is announced.
                        this._SegmentID = value.SegmentID;
                    }
                    else
                    {
                        // Clearing the segment resets the key to Guid.Empty rather than keeping
                        // the old segment's ID.
                        this._SegmentID = default(System.Guid);
                    }
                    this.SendPropertyChanged("Segment");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="HeatSinkPipeProperty_SegmentHeatSink", Storage="_HeatSinkPipeProperty", ThisKey="HeatSinkPipePropertyID", OtherKey="HeatSinkPipePropertyID", IsForeignKey=true)]
        public HeatSinkPipeProperty HeatSinkPipeProperty
        {
            get
            {
                return this._HeatSinkPipeProperty.Entity;
            }
            set
            {
                HeatSinkPipeProperty previousValue = this._HeatSinkPipeProperty.Entity;
                if (((previousValue != value) 
                            || (this._HeatSinkPipeProperty.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._HeatSinkPipeProperty.Entity = null;
                        previousValue.SegmentHeatSinks_HeatSinkPipePropertyID.Remove(this);
                    }
                    this._HeatSinkPipeProperty.Entity = value;
                    if ((value != null))
                    {
                        value.SegmentHeatSinks_HeatSinkPipePropertyID.Add(this);
                        // Copies the key directly for the same reason as in the Segment setter.
                        this._HeatSinkPipePropertyID = value.HeatSinkPipePropertyID;
                    }
                    else
                    {
                        this._HeatSinkPipePropertyID = default(System.Guid);
                    }
                    this.SendPropertyChanged("HeatSinkPipeProperty");
                }
            }
        }

        /// <summary>
        /// Exposes whether a spacing is set as a bool: true when SupportSpacing has any value,
        /// including 0.
        /// </summary>
        public bool SpecifySpacing
        {
            get { return this.SupportSpacing != null; }
            // Setting true stores 0 even when a spacing such as 2.5 was already set. With a
            // segment present, the recalculation then sets Quantity to 0. Setting false stores
            // null, so UpdateQuantity returns early and Quantity keeps its last value.
            set { this.SupportSpacing = (value) ? 0 : null; }
        }
	
        #endregion

        #region Methods

        /// <summary>
        /// Public, so callers can recompute after the segment's pipe length changes; the Quantity
        /// setter it uses still raises events only while they are enabled.
        /// </summary>
        public void UpdateQuantity() {
            // Without a spacing or a linked segment nothing is computed, and Quantity keeps
            // whatever value it had.
            if ((!this.SupportSpacing.HasValue) || (this.Segment == null)) return;

            // Rounds up so a partial interval still needs a support. For example, PipeLength 10.5
            // and spacing 2 give 5.25, which becomes 6. A spacing of 0 gives 0 instead of dividing
            // by zero.
            this.Quantity = (int) Math.Ceiling((this.SupportSpacing.Value != 0) ? this.Segment.PipeLength / this.SupportSpacing.Value : 0);
        }

        #endregion

        #region IXmlSerializable Support

		/// <summary>
		/// The member names act as keys for the XML property helpers; only SegmentID,
		/// HeatSinkPipePropertyID, Quantity and SupportSpacing are read or written.
		/// </summary>
		public enum PropertyMembers
		{
	        SegmentHeatSinkID,
	        SegmentID,
	        HeatSinkPipePropertyID,
	        Quantity,
	        SupportSpacing,
	        DesignSegmentHeatSink,
	        Segment,
	        HeatSinkPipeProperty
		}

		// Only needed if some additional schema information is required to be 
		// included with the annonymous XmlSerializable class definition.
	  	public System.Xml.Schema.XmlSchema GetSchema()
	  	{
	    	// Returning null adds no schema information.
	    	return null;
	  	}

		// This Read is different from a "normal" Xml Serializtion read in that
		// the current reader is not positioned on the Start of the element.  This
		// must be taken into account when reading in the Child elements within.
	  	public virtual void ReadXml( System.Xml.XmlReader reader )
	  	{
			// IsEmptyElement must be read before Read moves the reader off the element; after that
			// it describes a different node.
			bool wasEmpty = reader.IsEmptyElement; 
	    	reader.Read();						// position on first child, or EndElement
	    	// An empty element leaves the object unchanged, and events are never disabled in that
	    	// case.
	    	if ( wasEmpty )	return;

			string id;
			int version;

            // The header supplies the id string and object version written by WriteXml.
            Serialization.BaseXmlSerializable.ReadXml( reader, out id, out version );
            // Keeps the version so a later WriteXml writes the same value back.
            this.m_nObjectVersion = version;
			// The Guid constructor throws FormatException if the id string is not a valid GUID.
			// This assignment comes before events are disabled, so it can still notify listeners.
			SegmentHeatSinkID = new System.Guid(id);

            // Read member variables.
            PropertyChangeEventsEnabled = false;

            // The element name must match the one WriteXml writes at the start of the body.
            reader.ReadStartElement(mc_SegmentHeatSink);

            // Members are read in the same order WriteXml writes them.
            SegmentID = reader.ReadPropertyMember<System.Guid>(PropertyMembers.SegmentID, SegmentID);
            HeatSinkPipePropertyID = reader.ReadPropertyMember<System.Guid>(PropertyMembers.HeatSinkPipePropertyID, HeatSinkPipePropertyID);
            Quantity = reader.ReadPropertyMember<int>(PropertyMembers.Quantity, Quantity);
            // SupportSpacing is the only member read with TryReadPropertyMember, which takes null
            // as an extra argument.
            SupportSpacing = reader.TryReadPropertyMember<double>(PropertyMembers.SupportSpacing, SupportSpacing, null);

            reader.ReadEndElement();

            // Events come back on only when every read above succeeds; if any of them throws, the
            // object stays with events disabled.
            PropertyChangeEventsEnabled = true;

		}

		public virtual void WriteXml( System.Xml.XmlWriter writer )
		{

            // The invariant culture gives a fixed id format that the Guid constructor in ReadXml
            // parses back.
            string id = Convert.ToString(SegmentHeatSinkID, System.Globalization.CultureInfo.InvariantCulture);
			// The header is written first, outside the segmentheatsink element, mirroring ReadXml,
			// which reads it before that element's start tag.
			Serialization.BaseXmlSerializable.WriteXml(writer, id, this.m_nObjectVersion);

			writer.WriteStartElement(mc_SegmentHeatSink);

            writer.WritePropertyMember<System.Guid>(PropertyMembers.SegmentID, SegmentID);
            writer.WritePropertyMember<System.Guid>(PropertyMembers.HeatSinkPipePropertyID, HeatSinkPipePropertyID);
            writer.WritePropertyMember<int>(PropertyMembers.Quantity, Quantity);
            writer.WritePropertyMember<double>(PropertyMembers.SupportSpacing, SupportSpacing);

			writer.WriteEndElement();
		}
        #endregion
        
        #region Private Members

        /// <summary>
        /// New objects start at version 1; ReadXml replaces this with the version from the header.
        /// </summary>
        private int m_nObjectVersion=1;
        
        /// <summary>
        /// One static instance is shared by every SegmentHeatSink for all its PropertyChanging
        /// events.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs =
                new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        #endregion

    }

}
