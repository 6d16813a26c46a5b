/*
 * Maps one bill-of-materials line for a segment to the BillOfMaterialsEntry table through LINQ to
 * SQL, and also reads and writes it as XML. The public constructors all run through a private one
 * that assigns a new key, the quantity, the unit and the segment key, and numbers the line after
 * the segment's existing entries; each then copies part numbers and descriptions from a catalog or
 * cable part. Every column setter raises changing/changed events only while
 * PropertyChangeEventsEnabled is true, and ReadXml turns them off while it loads. The Segment
 * association setter keeps the segment's entry collection and the SegmentID key in step.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Galvinia.Common.Base.Units;
using Galvinia.Common.DataAccess.Interfaces;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;

namespace Galvinia.Common.DataAccess
{
    #region BillOfMaterialsEntry
    [DebuggerDisplay("BOMEntry: {CatalogNumber}")]
    [Table(Name = "BillOfMaterialsEntry")]
    public class BillOfMaterialsEntry : IXmlSerializable, IKeyEntity<System.Guid>, IKeyEntity, IBoMEntry, ICircuitEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity
    {
        #region Member variables
        /// <summary>
        /// Name of the inner element that WriteXml opens and ReadXml expects, so both methods must
        /// keep using it.
        /// </summary>
        private const string c_BoMEntry = "bomentry";
        private System.Guid _BillOfMaterialsEntryID;

        private System.Guid _SegmentID;

        private int _ItemNumber;

        private string _PartNumber;

        private string _CatalogNumber;

        private string _Description;

        private string _DescriptionShort;

        private double _Quantity;

        private string _Unit;

        private string _Comment;

        private EntityRef<Segment> _Segment;

        /// <summary>
        /// Object version sent through BaseXmlSerializable; it starts at 1 for new entries and is
        /// replaced by whatever version ReadXml finds, so a read-then-write round trip keeps the
        /// stored version.
        /// </summary>
        private int m_nObjectVersion = 1;
        #endregion Member variables

        #region Constructors

        public BillOfMaterialsEntry()
        {
            // Only this constructor turns events on; the private constructor and the public
            // constructors that chain to it leave PropertyChangeEventsEnabled at its default of
            // false.
            PropertyChangeEventsEnabled = true;
            this._Segment = default(EntityRef<Segment>);
        }

        private BillOfMaterialsEntry(double dQuantity, string UnitSymbol, Segment oSegment)
        {
            // Runs while events are still off, so these assignments raise no notifications.
            this.BillOfMaterialsEntryID = System.Guid.NewGuid();

            this.Quantity = dQuantity;
            this.Unit = UnitSymbol;
            // Only the key is set, not the Segment reference, so the entry is not added to the
            // segment's collection here; because _Segment has no assigned value yet, the SegmentID
            // setter does not throw.
            this.SegmentID = oSegment.SegmentID;
            // Numbers the new line one past the current entry count, e.g. a segment already
            // holding 3 entries gives item 4; two entries built before either is added to the
            // collection get the same number.
            this.ItemNumber = oSegment.BillOfMaterialsEntries_SegmentID.Count() + 1;
        }

        public BillOfMaterialsEntry(double dQuantity, string UnitSymbol, CatalogPart oCatalogPart, Segment oSegment)
            : this(dQuantity, UnitSymbol, oSegment)
        {
            this.CatalogNumber = oCatalogPart.CatalogNumber;
            this.PartNumber = oCatalogPart.PartNumber;
            this.Description = oCatalogPart.Description;
            this.DescriptionShort = oCatalogPart.DescriptionShort;
        }

        public BillOfMaterialsEntry(CablePart oCablePart, double dQuantity, Segment oSegment)
            : this(dQuantity, UnitUtilities.GetUnitSymbol(UnitType.Length, oSegment.Unit.GetUnitSystem(ProjectPreferenceCategory.General), UnitScale.Normal), oSegment)
        {
            this.CatalogNumber = oCablePart.CatalogNumber;
            this.PartNumber = oCablePart.PartNumber;
            this.Description = oCablePart.Cable.CableFamily.Description;
            this.DescriptionShort = oCablePart.Cable.CableFamily.DescriptionShort;
        }

        public BillOfMaterialsEntry(CablePart oCablePart, DesignMIQHeater miqHeater, Segment oSegment)
            : this(1.0, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial, UnitScale.Normal), oSegment)
        {
            this.CatalogNumber = oCablePart.CatalogNumber;
            // A heater's own part number takes precedence; with a null heater this behaves like
            // the partNumber overload given the cable's part number.
            this.PartNumber = (miqHeater != null ? miqHeater.PartNumber : oCablePart.PartNumber);
            this.Description = oCablePart.Cable.CableFamily.Description;
            this.DescriptionShort = oCablePart.Cable.CableFamily.DescriptionShort;

            if (miqHeater != null)
            {
                // Uses the first design segment of the heater, so First() throws
                // InvalidOperationException when DesignSegments is empty; a standard cold-lead
                // length leaves an empty comment, any other length stores the resource warning
                // text.
                this.Comment = miqHeater.DesignSegments.First().Segment.Connection.ConnectionMIQSpecification.MIQColdLeadLength.IsStandardOption
                                    ? string.Empty
                                    : Galvinia.Common.Resources.ExternalMessages.DB_ConnectionMIQSpecification_Note_NonStandardColdLead_Length_Warning;
            }
        }

        public BillOfMaterialsEntry(CablePart oCablePart, string partNumber, Segment oSegment)
            : this(1.0, UnitUtilities.GetUnitSymbol(UnitType.Count, UnitSystem.Imperial, UnitScale.Normal), oSegment)
        {
            this.CatalogNumber = oCablePart.CatalogNumber;
            this.PartNumber = partNumber;
            this.Description = oCablePart.Cable.CableFamily.Description;
            this.DescriptionShort = oCablePart.Cable.CableFamily.DescriptionShort;
        }

        #endregion Constructors

        #region IXmlSerializable
        public XmlSchema GetSchema()
        {
            // Returning null is what IXmlSerializable expects when no schema is provided.
            return (null);
        }

        public void ReadXml(XmlReader reader)
        {
            // The flag must be read before Read() advances the reader; for an empty element Read()
            // consumes it and the entry keeps its current values.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();
            if (wasEmpty) return;

            string guidValue = String.Empty;
            int objectVersion = 0;
            // The shared helper fills the key text and object version through its out parameters
            // before the inner element is read.
            BaseXmlSerializable.ReadXml(reader, out guidValue, out objectVersion);
            m_nObjectVersion = objectVersion;

            // The Guid(string) constructor throws FormatException if the text read is not a GUID.
            BillOfMaterialsEntryID = new System.Guid(guidValue);
            // Notifications are suppressed while fields are loaded so listeners see no
            // intermediate states; they are turned back on only after the end element is consumed.
            PropertyChangeEventsEnabled = false;
            reader.ReadStartElement(c_BoMEntry);
            // Because _Segment may already hold a value, setting a different SegmentID here throws
            // ForeignKeyReferenceAlreadyHasValueException.
            SegmentID = reader.ReadPropertyMember(PropertyMembers.SegmentID, SegmentID);
            ItemNumber = reader.ReadPropertyMember(PropertyMembers.ItemNumber, ItemNumber);
            PartNumber = reader.ReadPropertyMember(PropertyMembers.PartNumber, PartNumber);
            Description = reader.ReadPropertyMember(PropertyMembers.Description, Description);
            DescriptionShort = reader.ReadPropertyMember(PropertyMembers.DescriptionShort, DescriptionShort);
            Quantity = reader.ReadPropertyMember(PropertyMembers.Quantity, Quantity);
            Unit = reader.ReadPropertyMember(PropertyMembers.Unit, Unit);
            Comment = reader.ReadPropertyMember(PropertyMembers.Comment, Comment);
            // Members are read in the exact order WriteXml writes them, with CatalogNumber last;
            // changing one order without the other breaks reading.
            CatalogNumber = reader.ReadPropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);
            reader.ReadEndElement();
            PropertyChangeEventsEnabled = true;
        }

        public void WriteXml(XmlWriter writer)
        {
            // The key is formatted with the invariant culture so the written text does not depend
            // on the machine's culture.
            string guidValue = Convert.ToString(BillOfMaterialsEntryID, System.Globalization.CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, guidValue, m_nObjectVersion);
            writer.WriteStartElement(c_BoMEntry);
            writer.WritePropertyMember(PropertyMembers.SegmentID, SegmentID);
            writer.WritePropertyMember(PropertyMembers.ItemNumber, ItemNumber);
            writer.WritePropertyMember(PropertyMembers.PartNumber, PartNumber);
            writer.WritePropertyMember(PropertyMembers.Description, Description);
            writer.WritePropertyMember(PropertyMembers.DescriptionShort, DescriptionShort);
            writer.WritePropertyMember(PropertyMembers.Quantity, Quantity);
            writer.WritePropertyMember(PropertyMembers.Unit, Unit);
            writer.WritePropertyMember(PropertyMembers.Comment, Comment);
            writer.WritePropertyMember(PropertyMembers.CatalogNumber, CatalogNumber);
            // Only the inner element is closed here; the surrounding element is handled by the
            // caller of WriteXml.
            writer.WriteEndElement();
        }
        #endregion IXmlSerializable

        #region IBoMEntry
        public System.Guid ID
        {
            // Exposes the primary key as the interface's identifier.
            get { return BillOfMaterialsEntryID; }
        }

        public IBoMOwner Parent
        {
            get { return this.Segment; }
            // The "as" cast turns any owner that is not a Segment into null, which detaches the
            // entry through the Segment setter.
            set { Segment oSegment = value as Segment; this.Segment = oSegment; }
        }
        #endregion IBoMEntry

        #region INotifyPropertyChanged
        /// <summary>
        /// Gates both event methods and every setter's notifications; ReadXml clears it
        /// temporarily.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        /// <summary>
        /// One shared instance with an empty property name, so PropertyChanging handlers cannot
        /// tell which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual void SendPropertyChanging()
        {
            // Returns without raising when there are no subscribers or notifications are disabled.
            if ((PropertyChanging != null) && (PropertyChangeEventsEnabled))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public virtual void SendPropertyChanged(String propertyName)
        {
            if ((PropertyChanged != null) && (PropertyChangeEventsEnabled))
            {
                // Builds a new argument object per call that carries the actual property name,
                // unlike the changing event.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }

        }
        #endregion INotifyPropertyChanged

        #region Nested Types
        /// <summary>
        /// Identifiers passed to ReadPropertyMember and WritePropertyMember; BillOfMaterialsEntryID
        /// and Segment are not used by the XML methods in this class, since the key goes through
        /// BaseXmlSerializable.
        /// </summary>
        public enum PropertyMembers
        {
            BillOfMaterialsEntryID = 0,

            SegmentID,

            ItemNumber,

            PartNumber,

            CatalogNumber,

            Description,

            DescriptionShort,

            Quantity,

            Unit,

            Comment,

            Segment
        }
        #endregion Nested Types

        #region DataAccess Layer

        #region GUID

        /// <summary>
        /// Primary key column; UpdateCheck.Never keeps it out of optimistic concurrency checks on
        /// update.
        /// </summary>
        [Column(Storage = "_BillOfMaterialsEntryID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public System.Guid BillOfMaterialsEntryID
        {
            get
            {
                return this._BillOfMaterialsEntryID;
            }
            set
            {
                // Setters raise events only when the value actually changes, so assigning an equal
                // value is silent.
                if ((this._BillOfMaterialsEntryID != value))
                {
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._BillOfMaterialsEntryID = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("BillOfMaterialsEntryID");
                }
            }
        }

        [Column(Storage = "_SegmentID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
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
                    // Once a Segment has been loaded or assigned, the key may only change through
                    // the Segment property, which keeps the reference and key consistent.
                    if (this._Segment.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._SegmentID = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("SegmentID");
                }
            }
        }

        [Column(Storage = "_ItemNumber", DbType = "Int NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._ItemNumber = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("ItemNumber");
                }
            }
        }

        /// <summary>
        /// The DbType limits (100 characters here, 30 for CatalogNumber, 150 and 100 for the
        /// descriptions, 50 for Unit) are not checked by these setters.
        /// </summary>
        [Column(Storage = "_PartNumber", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._PartNumber = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("PartNumber");
                }
            }
        }

        [Column(Storage = "_CatalogNumber", DbType = "VarChar(30) NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._CatalogNumber = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("CatalogNumber");
                }
            }
        }

        [Column(Storage = "_Description", DbType = "NVarChar(150) NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._Description = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("Description");
                }
            }
        }

        [Column(Storage = "_DescriptionShort", DbType = "NVarChar(100) NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._DescriptionShort = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("DescriptionShort");
                }
            }
        }

        [Column(Storage = "_Quantity", DbType = "Float NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._Quantity = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("Quantity");
                }
            }
        }

        [Column(Storage = "_Unit", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._Unit = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("Unit");
                }
            }
        }

        /// <summary>
        /// The only column declared without NOT NULL, so Comment may be null.
        /// </summary>
        [Column(Storage = "_Comment", DbType = "NVarChar(500)")]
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
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    this._Comment = value;
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("Comment");
                }
            }
        }
        #endregion GUID

        #region Association
        /// <summary>
        /// Foreign-key association joining this SegmentID to the segment's SegmentID; the segment
        /// side exposes the matching collection BillOfMaterialsEntries_SegmentID.
        /// </summary>
        [Association(Name = "Segment_BillOfMaterialsEntry", Storage = "_Segment", ThisKey = "SegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
        public Segment Segment
        {
            get
            {
                return this._Segment.Entity;
            }
            set
            {
                Segment previousValue = this._Segment.Entity;
                // Also runs when the reference has never been loaded or assigned, so the first
                // assignment always updates the key and collection even if the value equals the
                // current entity.
                if (((previousValue != value)
                            || (this._Segment.HasLoadedOrAssignedValue == false)))
                {
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before removing from the old collection, so any
                        // handler triggered by the removal already sees the entry detached.
                        this._Segment.Entity = null;
                        previousValue.BillOfMaterialsEntries_SegmentID.Remove(this);
                    }
                    this._Segment.Entity = value;
                    if ((value != null))
                    {
                        value.BillOfMaterialsEntries_SegmentID.Add(this);
                        // Writes the backing field directly because the SegmentID setter would
                        // throw now that _Segment has an assigned value.
                        this._SegmentID = value.SegmentID;
                    }
                    else
                    {
                        // Detaching resets the key to the empty GUID.
                        this._SegmentID = default(System.Guid);
                    }
                    if (this.PropertyChangeEventsEnabled) SendPropertyChanged("Segment");
                }
            }
        }
        #endregion Association
        #endregion DataAccess Layer
    }
    #endregion BillOfMaterialsEntry
}
