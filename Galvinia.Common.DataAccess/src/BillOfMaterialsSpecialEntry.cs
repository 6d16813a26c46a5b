/*
 * Maps one bill-of-materials row owned by a segment onto the BillOfMaterialsSpecialEntry table
 * through LINQ to SQL, and round-trips it through XML. Setters store only real changes and
 * announce them through SendPropertyChanging and SendPropertyChanged, both silenced while
 * PropertyChangeEventsEnabled is false, as during ReadXml. The Segment setter keeps the foreign
 * key SegmentID, the EntityRef to the segment and that segment's entry collection in step, and
 * Parent exposes the link through IBoMEntry. The item number may be null, and DescriptionShort is
 * only another name for Description.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;

using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.DataAccess.Serialization;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.DataAccess
{
    [Table(Name = "BillOfMaterialsSpecialEntry")]
    public class BillOfMaterialsSpecialEntry : IXmlSerializable, IKeyEntity<Guid>, IKeyEntity, IBoMEntry, ICircuitEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        #region Static

        /// <summary>
        /// Inner element name written after the base header; ReadStartElement in ReadXml throws if
        /// the element found has another name.
        /// </summary>
        const string c_BoMSpecialEntry = "bomspecialentry";

        #endregion

        #region IXmlSerializable

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return (null);
        }//GetSchema()

        public void ReadXml(XmlReader reader)
        {
            // Read before Read moves the reader; a self-closing element is consumed whole by that
            // one Read and leaves every member unchanged.
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmpty)
            {
                return;
            }//if

            string strEntryID = string.Empty;
            int nObjectVersion = 0;
            // The header supplies the ID text and version; new Guid throws if the text is not a
            // GUID, before any member is read.
            BaseXmlSerializable.ReadXml(reader, out strEntryID, out nObjectVersion);

            // The loaded version replaces the default of 1 and is written back by WriteXml.
            m_nObjectVersion = nObjectVersion;

            this.BillOfMaterialsSpecialEntryID = new Guid(strEntryID);

            // While the flag is off, the assignments below raise no change events.
            PropertyChangeEventsEnabled = false;
            {
                reader.ReadStartElement(c_BoMSpecialEntry);

                // Order must match WriteXml exactly: SegmentID and SystemDefined first,
                // CatalogNumber last. If the segment reference is already loaded or assigned and
                // the SegmentID read differs, its setter throws
                // ForeignKeyReferenceAlreadyHasValueException.
                this.SegmentID = reader.ReadPropertyMember<Guid>(PropertyMembers.SegmentID, this.SegmentID);
                this.SystemDefined = reader.ReadPropertyMember<bool>(PropertyMembers.SystemDefined, this.SystemDefined);
                // ItemNumber alone goes through TryReadPropertyMember, handed the current value
                // and a null int?, matching its nullable column.
                this.ItemNumber = reader.TryReadPropertyMember(PropertyMembers.ItemNumber, this.ItemNumber, default(Nullable<int>));
                this.PartNumber = reader.ReadPropertyMember(PropertyMembers.PartNumber, this.PartNumber);
                this.Description = reader.ReadPropertyMember(PropertyMembers.Description, this.Description);
                this.Quantity = reader.ReadPropertyMember<double>(PropertyMembers.Quantity, this.Quantity);
                this.Unit = reader.ReadPropertyMember(PropertyMembers.Unit, this.Unit);
                this.Comment = reader.ReadPropertyMember(PropertyMembers.Comment, this.Comment);
                this.CatalogNumber = reader.ReadPropertyMember(PropertyMembers.CatalogNumber, this.CatalogNumber);

                reader.ReadEndElement();
            }
            PropertyChangeEventsEnabled = true;
        }//ReadXml()

        public void WriteXml(XmlWriter writer)
        {
            // Formats the Guid in the 36-character hyphenated form that new Guid in ReadXml parses
            // back.
            string strEntryID = Convert.ToString(this.BillOfMaterialsSpecialEntryID, System.Globalization.CultureInfo.InvariantCulture);

            BaseXmlSerializable.WriteXml(writer, strEntryID, m_nObjectVersion);

            writer.WriteStartElement(c_BoMSpecialEntry);

            // This call sequence fixes the member order in the XML and is mirrored one for one by
            // ReadXml.
            writer.WritePropertyMember(PropertyMembers.SegmentID, this.SegmentID);
            writer.WritePropertyMember(PropertyMembers.SystemDefined, this.SystemDefined);
            writer.WritePropertyMember(PropertyMembers.ItemNumber, this.ItemNumber);
            writer.WritePropertyMember(PropertyMembers.PartNumber, this.PartNumber);
            writer.WritePropertyMember(PropertyMembers.Description, this.Description);
            writer.WritePropertyMember(PropertyMembers.Quantity, this.Quantity);
            writer.WritePropertyMember(PropertyMembers.Unit, this.Unit);
            writer.WritePropertyMember(PropertyMembers.Comment, this.Comment);
            writer.WritePropertyMember(PropertyMembers.CatalogNumber, this.CatalogNumber);

            writer.WriteEndElement();
        }//WriteXml()

        #endregion

        #region IBoMEntry

        public Guid ID { get { return (this.BillOfMaterialsSpecialEntryID); } }

        public Galvinia.Common.DataAccess.Interfaces.IBoMOwner Parent
        {
            get { return (this.Segment); }
            set
            {
                // Null, or any owner that is not a Segment, becomes null here, which detaches the
                // entry and sets SegmentID to Guid.Empty through the Segment setter.
                Segment segment = value as Segment;

                this.Segment = segment;
            }//set
        }//Parent

        #endregion

        #region IBillOfMaterialsEntry

        /// <summary>
        /// No column of its own: reading returns Description and writing goes through the
        /// Description setter, so the events name Description and the 150-character limit applies.
        /// </summary>
        public string DescriptionShort
        {
            get { return (this.Description); }
            set { this.Description = value; }
        }//DescriptionShort

        #endregion

        #region Members

        /// <summary>
        /// XML object version: 1 for entries built in code, the loaded value after ReadXml.
        /// </summary>
        int m_nObjectVersion = 1;

        private System.Guid _BillOfMaterialsSpecialEntryID;
        private System.Guid _SegmentID;
        /// <summary>
        /// Nullable to match the Int column that allows null.
        /// </summary>
        private Nullable<int> _ItemNumber;
        private string _PartNumber;
        private string _Description;
        private double _Quantity;
        private string _Unit;
        private string _Comment;
        private string _CatalogNumber;
        private bool _SystemDefined;
        private bool _CustomConnector;
        /// <summary>
        /// Holder for the owning segment; its HasLoadedOrAssignedValue flag decides whether
        /// SegmentID may still be set directly.
        /// </summary>
        private EntityRef<Segment> _Segment;

        #endregion

        #region Properties

        /// <summary>
        /// Checked by both notification methods; the constructor turns it on.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #endregion

        #region INotifyPropertyChanging and INotifyPropertyChanged

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Shared across all instances; every PropertyChanging event carries this empty name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Keys for XML member entries; the order written comes from WriteXml, not from here.
        /// </summary>
        public enum PropertyMembers
        {
            BillOfMaterialsSpecialEntryID,
            SegmentID,
            ItemNumber,
            PartNumber,
            Description,
            Quantity,
            Unit,
            Comment,
            CatalogNumber,
            SystemDefined,
            CustomConnector,
            Segment
        }//PropertyMembers

        /// <summary>
        /// Fires only with a subscriber and the flag set, before the field changes.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && this.PropertyChangeEventsEnabled)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fires after the change with the property name, under the same two conditions.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && this.PropertyChangeEventsEnabled)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        public BillOfMaterialsSpecialEntry()
        {
            this.PropertyChangeEventsEnabled = true;

            this._Segment = default(EntityRef<Segment>);

        }//BillOfMaterialsSpecialEntry()

        /// <summary>
        /// Primary key; UpdateCheck.Never leaves it out of the optimistic concurrency comparison on
        /// update.
        /// </summary>
        [Column(Storage = "_BillOfMaterialsSpecialEntryID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid BillOfMaterialsSpecialEntryID
        {
            get
            {
                return this._BillOfMaterialsSpecialEntryID;
            }
            set
            {
                if ((this._BillOfMaterialsSpecialEntryID != value))
                {
                    this.SendPropertyChanging();
                    this._BillOfMaterialsSpecialEntryID = value;
                    this.SendPropertyChanged("BillOfMaterialsSpecialEntryID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SegmentID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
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
                    // After the segment reference is loaded or assigned, a different key can only
                    // come through the Segment setter; here it throws, while assigning the same
                    // key is a no-op.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNumber", DbType = "Int")]
        public Nullable<int> ItemNumber
        {
            get
            {
                return this._ItemNumber;
            }
            set
            {
                // Lifted comparison on int?: null to 5 raises both events, null to null and 5 to 5
                // raise nothing.
                if ((this._ItemNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ItemNumber = value;
                    this.SendPropertyChanged("ItemNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PartNumber", DbType = "NVarChar(150)")]
        public string PartNumber
        {
            get
            {
                return this._PartNumber;
            }
            set
            {
                if ((this._PartNumber != value))
                {
                    this.SendPropertyChanging();
                    this._PartNumber = value;
                    this.SendPropertyChanged("PartNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Description", DbType = "NVarChar(150)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Quantity", DbType = "Float NOT NULL", CanBeNull = false)]
        public double Quantity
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Unit", DbType = "NVarChar(50)")]
        public string Unit
        {
            get
            {
                return this._Unit;
            }
            set
            {
                if ((this._Unit != value))
                {
                    this.SendPropertyChanging();
                    this._Unit = value;
                    this.SendPropertyChanged("Unit");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Comment", DbType = "NVarChar(500)")]
        public string Comment
        {
            get
            {
                return this._Comment;
            }
            set
            {
                if ((this._Comment != value))
                {
                    this.SendPropertyChanging();
                    this._Comment = value;
                    this.SendPropertyChanged("Comment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CatalogNumber", DbType = "NVarChar(30)")]
        public string CatalogNumber
        {
            get
            {
                return this._CatalogNumber;
            }
            set
            {
                if ((this._CatalogNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CatalogNumber = value;
                    this.SendPropertyChanged("CatalogNumber");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL column; a new entry starts with false, as does CustomConnector.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SystemDefined", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool SystemDefined
        {
            get
            {
                return this._SystemDefined;
            }
            set
            {
                if ((this._SystemDefined != value))
                {
                    this.SendPropertyChanging();
                    this._SystemDefined = value;
                    this.SendPropertyChanged("SystemDefined");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CustomConnector", DbType = "Bit NOT NULL", CanBeNull = false)]
        public bool CustomConnector
        {
            get
            {
                return this._CustomConnector;
            }
            set
            {
                if ((this._CustomConnector != value))
                {
                    this.SendPropertyChanging();
                    this._CustomConnector = value;
                    this.SendPropertyChanged("CustomConnector");
                }
            }
        }

        /// <summary>
        /// Both sides join on SegmentID; IsForeignKey marks this entry as the child holding the
        /// key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Segment_BillOfMaterialsSpecialEntry", Storage = "_Segment", ThisKey = "SegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
        public Segment Segment
        {
            get
            {
                return (this._Segment.Entity);
            }
            set
            {
                Segment previousValue = this._Segment.Entity;
                // A first assignment proceeds even with an equal value: on a new entry, setting
                // null marks the reference assigned and writes Guid.Empty into SegmentID.
                if (((previousValue != value) 
                            || (this._Segment.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before Remove so that a call back into this setter with null
                        // during Remove finds nothing to change.
                        this._Segment.Entity = null;
                        previousValue.BillOfMaterialsSpecialEntries_SegmentID.Remove(this);
                    }

                    this._Segment.Entity = value;
                    if ((value != null))
                    {
                        // The key field is set directly, so the SegmentID guard is not hit and
                        // only Segment is announced.
                        value.BillOfMaterialsSpecialEntries_SegmentID.Add(this);
                        this._SegmentID = value.SegmentID;
                    }
                    else
                    {
                        this._SegmentID = default(System.Guid);
                    }

                    this.SendPropertyChanged("Segment");
                }
            }
        }
    }//BillOfMaterialsSpecialEntry
}
