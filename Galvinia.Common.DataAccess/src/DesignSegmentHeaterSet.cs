/*
 * Maps a DesignSegmentHeaterSet row: a link that ties one DesignSegment to one DesignHeaterSet
 * through two foreign keys, plus its own key. Each association setter removes this link from the
 * old parent's collection, adds it to the new parent's, and copies that parent's key into the
 * matching ID field. Once either association is loaded or assigned, its ID setter refuses a
 * different value. PrimaryParent exposes the heater set as the parent through
 * IMultiParentChildEntity. ReadXml and WriteXml exchange the key and version through
 * BaseXmlSerializable and then a designsegmentheaterset element with the heater set ID before the
 * segment ID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.DataAccess.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Globalization;

namespace Galvinia.Common.DataAccess
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DesignSegmentHeaterSet")]
	public class DesignSegmentHeaterSet : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, Galvinia.Common.DataAccess.Interfaces.ICircuitEntity, IMultiParentChildEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity, System.Xml.Serialization.IXmlSerializable, Galvinia.Common.DataAccess.Interfaces.IDesignEntity
	{
        private System.Guid _DesignSegmentHeaterSetID;
        private System.Guid _DesignSegmentID;
        private System.Guid _DesignHeaterSetID;
        /// <summary>
        /// Once loaded or assigned, DesignHeaterSetID can no longer be set directly.
        /// </summary>
        private EntityRef<DesignHeaterSet> _DesignHeaterSet;
        /// <summary>
        /// Once loaded or assigned, DesignSegmentID can no longer be set directly.
        /// </summary>
        private EntityRef<DesignSegment> _DesignSegment;

        /// <summary>
        /// Returns the heater set, not the segment, as primary parent; null when none is loaded or
        /// assigned, and reading Entity may trigger LINQ to SQL deferred loading for an attached
        /// entity.
        /// </summary>
        public Galvinia.Common.DataAccess.Interfaces.ICircuitEntity PrimaryParent
        {
            get { return this.DesignHeaterSet; }
        }

        #region INotifyPropertyChanging Members

        /// <summary>
        /// While false, setters still store values but raise no events.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Sends empty-name args, so handlers can't tell which property is changing; the flag is
        /// checked here too, so direct callers are silenced as well.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null && PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null && PropertyChangeEventsEnabled))
            {
                PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanging Members

        /// <summary>
        /// Per instance: each link allocates its own empty-name args and reuses them for every
        /// PropertyChanging it raises.
        /// </summary>
        private global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ReadXml and WriteXml pass DesignHeaterSetID and DesignSegmentID from here to the
        /// property member reader and writer.
        /// </summary>
        public enum PropertyMembers
        {
            DesignSegmentHeaterSetID,
            DesignSegmentID,
            DesignHeaterSetID,
            DesignHeaterSet,
            DesignSegment
        }

        public DesignSegmentHeaterSet()
        {
            this.PropertyChangeEventsEnabled = true;
            // Both EntityRefs start without a loaded or assigned value, so both foreign key IDs
            // can be set directly until the associations are used.
            this._DesignHeaterSet = default(EntityRef<DesignHeaterSet>);
            this._DesignSegment = default(EntityRef<DesignSegment>);
        }

        /// <summary>
        /// UpdateCheck.Never keeps the key out of LINQ to SQL's optimistic concurrency check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSegmentHeaterSetID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public global::System.Guid DesignSegmentHeaterSetID
		{
			get
			{
				return this._DesignSegmentHeaterSetID;
			}
			set
			{
				// The link's own key is not a foreign key, so no association guard applies here.
				if ((this._DesignSegmentHeaterSetID != value))
				{
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
					this._DesignSegmentHeaterSetID = value;
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignSegmentHeaterSetID");
                    }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignSegmentID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public global::System.Guid DesignSegmentID
		{
			get
			{
				return this._DesignSegmentID;
			}
			set
			{
				if ((this._DesignSegmentID != value))
				{
					// After DesignSegment is loaded or assigned, a different ID must come through
					// that association so the reference and key stay in agreement.
					if (this._DesignSegment.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
					this._DesignSegmentID = value;
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignSegmentID");
                    }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DesignHeaterSetID", DbType="UniqueIdentifier NOT NULL", CanBeNull=false)]
		public global::System.Guid DesignHeaterSetID
		{
			get
			{
				return this._DesignHeaterSetID;
			}
			set
			{
				if ((this._DesignHeaterSetID != value))
				{
					// Same rule for the heater set: after the association holds a value, the ID
					// changes only through DesignHeaterSet.
					if (this._DesignHeaterSet.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
					this._DesignHeaterSetID = value;
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignHeaterSetID");
                    }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignHeaterSet_DesignSegmentHeaterSet", Storage="_DesignHeaterSet", ThisKey="DesignHeaterSetID", OtherKey="DesignHeaterSetID", IsForeignKey=true)]
		public DesignHeaterSet DesignHeaterSet
		{
			get
			{
				return this._DesignHeaterSet.Entity;
			}
			set
			{
				DesignHeaterSet previousValue = this._DesignHeaterSet.Entity;
				// The second condition lets a first assignment run even when both sides are null:
				// setting DesignHeaterSet = null on a new link raises events and resets
				// DesignHeaterSetID to Guid.Empty.
				if (((previousValue != value) 
							|| (this._DesignHeaterSet.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
					if ((previousValue != null))
					{
						// Cleared before leaving the old heater set's collection, so this link no
						// longer points at it during the removal.
						this._DesignHeaterSet.Entity = null;
						previousValue.DesignSegmentHeaterSets_DesignHeaterSetID.Remove(this);
					}
					this._DesignHeaterSet.Entity = value;
					if ((value != null))
					{
						value.DesignSegmentHeaterSets_DesignHeaterSetID.Add(this);
						// Written to the field directly because the DesignHeaterSetID setter would
						// now throw; a single DesignHeaterSet event is raised.
						this._DesignHeaterSetID = value.DesignHeaterSetID;
					}
					else
					{
						this._DesignHeaterSetID = default(System.Guid);
					}
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignHeaterSet");
                    }
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DesignSegment_DesignSegmentHeaterSet", Storage="_DesignSegment", ThisKey="DesignSegmentID", OtherKey="SegmentID", IsForeignKey=true)]
		public DesignSegment DesignSegment
		{
			get
			{
				return this._DesignSegment.Entity;
			}
			set
			{
				DesignSegment previousValue = this._DesignSegment.Entity;
				// As with the heater set, setting DesignSegment = null on a new link still runs
				// and resets DesignSegmentID to Guid.Empty.
				if (((previousValue != value) 
							|| (this._DesignSegment.HasLoadedOrAssignedValue == false)))
				{
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
					if ((previousValue != null))
					{
						// Cleared before leaving the old segment's
						// DesignSegmentHeaterSets_DesignSegmentID collection.
						this._DesignSegment.Entity = null;
						previousValue.DesignSegmentHeaterSets_DesignSegmentID.Remove(this);
					}
					this._DesignSegment.Entity = value;
					if ((value != null))
					{
						value.DesignSegmentHeaterSets_DesignSegmentID.Add(this);
						// The segment's key is SegmentID, per the association's OtherKey; written
						// to the field because the guarded setter would throw.
						this._DesignSegmentID = value.SegmentID;
                    }
					else
					{
						this._DesignSegmentID = default(System.Guid);
					}
					
					if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignSegment");
                    }
				}
			}
		}

        #region IXmlSerializable

        /// <summary>
        /// Round-tripped through BaseXmlSerializable; starts at 1 and becomes whatever ReadXml
        /// reads.
        /// </summary>
        private int m_nObjectVersion = 1;

        public virtual void ReadXml(XmlReader reader)
        {
            // Captured before Read moves past the start tag; an empty element leaves every value
            // untouched.
            bool wasEmpty = reader.IsEmptyElement;

            reader.Read();

            if (wasEmpty)
                return;

            string sKey = string.Empty;
            int nVersionNumber = 0;

            Galvinia.Common.DataAccess.Serialization.BaseXmlSerializable.ReadXml(reader, out sKey, out nVersionNumber);

            m_nObjectVersion = nVersionNumber;
            // new Guid throws FormatException for key text that is not a GUID.
            DesignSegmentHeaterSetID = new System.Guid(sKey);

            reader.ReadStartElement(mc_DesignSegmentHeaterSet);
            // Heater set ID comes before segment ID, matching WriteXml; both go through guarded
            // setters, which throw if the association is already loaded or assigned and the value
            // differs.
            DesignHeaterSetID = reader.ReadPropertyMember<Guid>(PropertyMembers.DesignHeaterSetID, DesignHeaterSetID);
            DesignSegmentID = reader.ReadPropertyMember<Guid>(PropertyMembers.DesignSegmentID, DesignSegmentID);
            reader.ReadEndElement();


        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // Hyphenated GUID text, parsed back by new Guid in ReadXml.
            string sKey = Convert.ToString(DesignSegmentHeaterSetID, CultureInfo.InvariantCulture);

            Galvinia.Common.DataAccess.Serialization.BaseXmlSerializable.WriteXml(writer, sKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentHeaterSet);
            // The IDs are written with Guid.ToString in the default hyphenated form, keyed by
            // PropertyMembers values, and read back with ReadPropertyMember<Guid>.
            writer.WriteElementString(PropertyMembers.DesignHeaterSetID, DesignHeaterSetID.ToString());
            writer.WriteElementString(PropertyMembers.DesignSegmentID, DesignSegmentID.ToString());
            writer.WriteEndElement();
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // IXmlSerializable allows null; no schema is described.
            return null;
        }

        #region Serialization Constants

        /// <summary>
        /// Wrapper element name shared by ReadXml and WriteXml; ReadStartElement requires exactly
        /// this text.
        /// </summary>
        private const string mc_DesignSegmentHeaterSet = "designsegmentheaterset";

        #endregion Serialization Constants
        #endregion IXmlSerializable

    }
	

}
#pragma warning restore 1591
