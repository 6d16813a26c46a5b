/*
 * Maps one bill-of-materials row owned by an external load circuit onto the
 * BillOfMaterialsExternalLoadEntry table through LINQ to SQL, and round-trips the same row through
 * XML. Every property setter compares before storing and brackets a real change with
 * SendPropertyChanging and SendPropertyChanged, which fire only while PropertyChangeEventsEnabled
 * is true. ReadXml clears that flag while it fills the members. The ExternalLoadCircuit setter
 * keeps the foreign key ExternalLoadCircuitID, the EntityRef to the owning circuit and that
 * circuit's entry collection in step, and Parent exposes the same link through IBoMEntry.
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
    [Table(Name = "BillOfMaterialsExternalLoadEntry")]
    public class BillOfMaterialsExternalLoadEntry : IXmlSerializable, IKeyEntity<Guid>, IKeyEntity, IBoMEntry, IExternalLoadCircuitEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        #region Static

        /// <summary>
        /// Name of the inner element that wraps the member values; WriteXml writes it after the
        /// base header and ReadStartElement in ReadXml throws if the element found has any other
        /// name.
        /// </summary>
        const string c_BoMExternalLoadEntry = "bomexternalloadentry";

        #endregion

        #region IXmlSerializable

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return (null);
        }//GetSchema()

        public void ReadXml(XmlReader reader)
        {
            // IsEmptyElement has to be captured before Read moves the reader on; for a
            // self-closing element the single Read consumes all of it, and the method returns with
            // every member left at its current value.
            bool bIsEmpty = reader.IsEmptyElement;

            reader.Read();

            if (bIsEmpty)
            {
                return;
            }//if

            string strEntryID = string.Empty;
            int nObjectVersion = 0;
            // The base header supplies the entry ID as text and the object version; new Guid
            // throws if that text is not a GUID, before any member is read.
            BaseXmlSerializable.ReadXml(reader, out strEntryID, out nObjectVersion);

            // The loaded version replaces the default of 1, so a later WriteXml writes back the
            // version that was read.
            m_nObjectVersion = nObjectVersion;

            this.BillOfMaterialsExternalLoadEntryID = new Guid(strEntryID);

            // With the flag off, the member assignments below change fields without raising
            // PropertyChanging or PropertyChanged.
            PropertyChangeEventsEnabled = false;
            {
                reader.ReadStartElement(c_BoMExternalLoadEntry);

                // Members are read in exactly the order WriteXml writes them, which differs from
                // the PropertyMembers order (CatalogNumber comes last). Each call is handed the
                // property's current value. If the circuit reference is already loaded or assigned
                // and the ID read differs, the ExternalLoadCircuitID setter throws here.
                this.ExternalLoadCircuitID = reader.ReadPropertyMember<Guid>(PropertyMembers.ExternalLoadCircuitID, this.ExternalLoadCircuitID);
                this.ItemNumber = reader.ReadPropertyMember<int>(PropertyMembers.ItemNumber, this.ItemNumber);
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
            // With the invariant culture the Guid is formatted in its 36-character hyphenated
            // form, which new Guid in ReadXml parses back.
            string strEntryID = Convert.ToString(this.BillOfMaterialsExternalLoadEntryID, System.Globalization.CultureInfo.InvariantCulture);

            // The ID and version header precedes the inner element, the same order ReadXml
            // consumes them in.
            BaseXmlSerializable.WriteXml(writer, strEntryID, m_nObjectVersion);

            writer.WriteStartElement(c_BoMExternalLoadEntry);

            writer.WritePropertyMember(PropertyMembers.ExternalLoadCircuitID, this.ExternalLoadCircuitID);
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

        public Guid ID { get { return (this.BillOfMaterialsExternalLoadEntryID); } }

        public Galvinia.Common.DataAccess.Interfaces.IBoMOwner Parent
        {
            get { return (this.ExternalLoadCircuit); }
            set
            {
                // The as-cast turns null, and any owner that is not an ExternalLoadCircuit, into
                // null, so such an assignment detaches the entry and resets ExternalLoadCircuitID
                // to Guid.Empty through the ExternalLoadCircuit setter.
                ExternalLoadCircuit externalLoadCircuit = value as ExternalLoadCircuit;

                this.ExternalLoadCircuit = externalLoadCircuit;
            }//set
        }//Parent

        #endregion

        #region Members

        /// <summary>
        /// Version carried through XML: 1 for entries built in code, the loaded value after
        /// ReadXml.
        /// </summary>
        int m_nObjectVersion = 1;

        private System.Guid _BillOfMaterialsExternalLoadEntryID;
        private System.Guid _ExternalLoadCircuitID;
        private int _ItemNumber;
        private string _PartNumber;
        private string _CatalogNumber;
        private string _Description;
        private string _DescriptionShort;
        private double _Quantity;
        private string _Unit;
        private string _Comment;
        /// <summary>
        /// Holder for the owning circuit; its HasLoadedOrAssignedValue flag decides whether
        /// ExternalLoadCircuitID may still be set directly.
        /// </summary>
        private EntityRef<ExternalLoadCircuit> _ExternalLoadCircuit;

        #endregion

        #region Properties

        /// <summary>
        /// Gate for both notification methods; the constructor sets it to true and ReadXml turns it
        /// off while loading members.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        #endregion

        #region INotifyPropertyChanging and INotifyPropertyChanged

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// a handler cannot learn from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Keys for the XML member entries given to ReadPropertyMember and WritePropertyMember; the
        /// order in the XML follows the call sequence, not the order declared here.
        /// </summary>
        public enum PropertyMembers
        {
            BillOfMaterialsExternalLoadEntryID,
            ExternalLoadCircuitID,
            ItemNumber,
            PartNumber,
            CatalogNumber,
            Description,
            DescriptionShort,
            Quantity,
            Unit,
            Comment,
            ExternalLoadCircuit
        }//PropertyMembers

        /// <summary>
        /// Raised before a field changes, and only when there is a subscriber and
        /// PropertyChangeEventsEnabled is true.
        /// </summary>
        public virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null && this.PropertyChangeEventsEnabled)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field has changed, carrying the property name, under the same two
        /// conditions.
        /// </summary>
        public virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null && this.PropertyChangeEventsEnabled)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        public BillOfMaterialsExternalLoadEntry()
        {
            this.PropertyChangeEventsEnabled = true;

            this._ExternalLoadCircuit = default(EntityRef<ExternalLoadCircuit>);

        }//BillOfMaterialsExternalLoadEntry()

        /// <summary>
        /// Primary key column; UpdateCheck.Never keeps it out of the optimistic concurrency
        /// comparison LINQ to SQL makes when updating the row.
        /// </summary>
        [Column(Storage = "_BillOfMaterialsExternalLoadEntryID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid BillOfMaterialsExternalLoadEntryID
        {
            get
            {
                return this._BillOfMaterialsExternalLoadEntryID;
            }
            set
            {
                // Like every setter here, assigning the value already held returns without raising
                // any event.
                if ((this._BillOfMaterialsExternalLoadEntryID != value))
                {
                    this.SendPropertyChanging();
                    this._BillOfMaterialsExternalLoadEntryID = value;
                    this.SendPropertyChanged("BillOfMaterialsExternalLoadEntryID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ExternalLoadCircuitID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
        public System.Guid ExternalLoadCircuitID
        {
            get
            {
                return this._ExternalLoadCircuitID;
            }
            set
            {
                if ((this._ExternalLoadCircuitID != value))
                {
                    // Once the circuit reference has been loaded or assigned, the key can change
                    // only through the ExternalLoadCircuit setter; a different value here throws
                    // ForeignKeyReferenceAlreadyHasValueException, while the same value is a
                    // no-op.
                    if (this._ExternalLoadCircuit.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging();
                    this._ExternalLoadCircuitID = value;
                    this.SendPropertyChanged("ExternalLoadCircuitID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ItemNumber", DbType = "Int NOT NULL", CanBeNull = false)]
        public int ItemNumber
        {
            get
            {
                return this._ItemNumber;
            }
            set
            {
                if ((this._ItemNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ItemNumber = value;
                    this.SendPropertyChanged("ItemNumber");
                }
            }
        }

        /// <summary>
        /// The string columns hold at most 150, 30, 150, 45, 50 and 500 characters (part number,
        /// catalog number, description, short description, unit, comment), and all of them may be
        /// null.
        /// </summary>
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DescriptionShort", DbType = "NVarChar(45)")]
        public string DescriptionShort
        {
            get
            {
                return this._DescriptionShort;
            }
            set
            {
                if ((this._DescriptionShort != value))
                {
                    this.SendPropertyChanging();
                    this._DescriptionShort = value;
                    this.SendPropertyChanged("DescriptionShort");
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
                // Doubles compare exactly: assigning 2.0 over 2.0 raises nothing, but NaN never
                // equals NaN, so assigning double.NaN over NaN raises both events every time.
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
        
        /// <summary>
        /// Both sides join on ExternalLoadCircuitID; IsForeignKey marks this entry as the child
        /// that holds the key.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "ExternalLoadCircuit_BillOfMaterialsExternalLoadEntry", Storage = "_ExternalLoadCircuit", ThisKey = "ExternalLoadCircuitID", OtherKey = "ExternalLoadCircuitID", IsForeignKey = true)]
        public ExternalLoadCircuit ExternalLoadCircuit
        {
            get
            {
                return (this._ExternalLoadCircuit.Entity);
            }
            set
            {
                ExternalLoadCircuit previousValue = this._ExternalLoadCircuit.Entity;
                // The second condition lets a first assignment run even when it equals the current
                // value: on a new entry, setting null still marks the reference as assigned and
                // writes Guid.Empty into the key.
                if (((previousValue != value) 
                            || (this._ExternalLoadCircuit.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before Remove, so a call back into this setter
                        // with null during Remove finds previousValue null and an assigned
                        // reference and does nothing.
                        this._ExternalLoadCircuit.Entity = null;
                        previousValue.BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID.Remove(this);
                    }

                    this._ExternalLoadCircuit.Entity = value;
                    if ((value != null))
                    {
                        // The key field is written directly rather than through
                        // ExternalLoadCircuitID, so the guard there is not hit and only the
                        // ExternalLoadCircuit change is announced.
                        value.BillOfMaterialsExternalLoadEntries_ExternalLoadCircuitID.Add(this);
                        this._ExternalLoadCircuitID = value.ExternalLoadCircuitID;
                    }
                    else
                    {
                        this._ExternalLoadCircuitID = default(System.Guid);
                    }

                    this.SendPropertyChanged("ExternalLoadCircuit");
                }
            }
        }
    }//BillOfMaterialsExternalLoadEntry
}
