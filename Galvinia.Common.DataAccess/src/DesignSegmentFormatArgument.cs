/*
 * Maps one row of the DesignSegmentFormatArgument table for LINQ to SQL. Each row holds an integer
 * position and a short text argument, tied to a design segment through DesignSegmentID. Each
 * mapped setter ignores an unchanged value and raises PropertyChanging and PropertyChanged around
 * the store while PropertyChangeEventsEnabled is true. The DesignSegment setter keeps the parent's
 * DesignSegmentFormatArguments_DesignSegmentID collection and the foreign key field in step.
 * ReadXml and WriteXml carry the same data as XML: first the key and object version through
 * BaseXmlSerializable, then a designsegmentformatargument element holding the segment ID, position
 * and argument in a fixed order.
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
    [Table(Name = "DesignSegmentFormatArgument")]
    public class DesignSegmentFormatArgument : IKeyEntity<Guid>, IXmlSerializable, ICircuitEntity, INotifyPropertyChanging, INotifyPropertyChanged, ICompuTraceEntity, IDesignEntity
    {
        #region Serialization Constants

        /// <summary>
        /// Name of the wrapper element that WriteXml writes after the key and version block and
        /// that ReadXml requires at ReadStartElement, so both sides must use the same text.
        /// </summary>
        private const string mc_DesignSegmentFormatArgument = "designsegmentformatargument";

        #endregion Serialization Constants

        private Guid _DesignSegmentFormatArgumentID;
        private Guid _DesignSegmentID;
        private int _FormatPosition;
        private string _FormatArgument;
        /// <summary>
        /// Holds the loaded or assigned parent segment; its HasLoadedOrAssignedValue flag decides
        /// whether DesignSegmentID may still be set directly.
        /// </summary>
        private EntityRef<DesignSegment> _DesignSegment;

        #region IXmlSerializable

        public virtual void ReadXml(XmlReader reader)
        {
            // IsEmptyElement is captured before Read because Read moves past the start tag, after
            // which the flag no longer describes this element; an empty element leaves every
            // property at its current value.
            bool wasEmpty = reader.IsEmptyElement;


            reader.Read();

            if (wasEmpty)
                return;

            string sKey = string.Empty;
            int nVersionNumber = 0;

            // Reads the key and version block that WriteXml writes first through
            // BaseXmlSerializable.WriteXml, so these calls must stay first on both sides.
            BaseXmlSerializable.ReadXml(reader, out sKey, out nVersionNumber);

            m_nObjectVersion = nVersionNumber;
            // new Guid throws FormatException when the key text is not a GUID; the value goes
            // through the setter, so change events fire here while enabled.
            DesignSegmentFormatArgumentID = new Guid(sKey);

            reader.ReadStartElement(mc_DesignSegmentFormatArgument);
            // Values are read in the same order WriteXml writes them; the DesignSegmentID setter
            // throws ForeignKeyReferenceAlreadyHasValueException if DesignSegment is already
            // loaded or assigned and the read ID differs.
            DesignSegmentID = reader.ReadPropertyMember<Guid>(PropertyMembers.DesignSegmentID, DesignSegmentID);
            FormatPosition = reader.ReadPropertyMember<int>(PropertyMembers.FormatPosition, FormatPosition);
            FormatArgument = reader.ReadPropertyMember(PropertyMembers.FormatArgument, FormatArgument);
            reader.ReadEndElement();


        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // Convert.ToString with the invariant culture yields the GUID's hyphenated text, which
            // new Guid in ReadXml parses back.
            string sKey = Convert.ToString(DesignSegmentFormatArgumentID, CultureInfo.InvariantCulture);

            // Writes the version ReadXml last read, or 1 for an instance that was never read.
            BaseXmlSerializable.WriteXml(writer, sKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentFormatArgument);
            writer.WritePropertyMember(PropertyMembers.DesignSegmentID, DesignSegmentID);
            writer.WritePropertyMember(PropertyMembers.FormatPosition, FormatPosition);
            writer.WritePropertyMember(PropertyMembers.FormatArgument, FormatArgument);
            writer.WriteEndElement();
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            // IXmlSerializable allows null here; no schema is described for this type.
            return null;
        }


        #endregion IXmlSerializable

        #region INotifyPropertyChanging Members

        /// <summary>
        /// Set to true by the constructor; while false, setters still store values but raise no
        /// events.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Sends the shared empty-name args, so handlers can't tell which property is about to
        /// change; the flag is checked here as well, so direct callers are also silenced when
        /// events are off.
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
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion INotifyPropertyChanging Members

        /// <summary>
        /// Version number round-tripped through BaseXmlSerializable; starts at 1 and is replaced by
        /// whatever ReadXml reads.
        /// </summary>
        private int m_nObjectVersion = 1;

        public DesignSegmentFormatArgument()
        {
            this.PropertyChangeEventsEnabled = true;
            // A default EntityRef has no loaded or assigned value, so DesignSegmentID can be set
            // freely until DesignSegment is assigned or loaded.
            this._DesignSegment = default(EntityRef<DesignSegment>);
        }

        /// <summary>
        /// UpdateCheck.Never keeps the key out of LINQ to SQL's optimistic concurrency check on
        /// update.
        /// </summary>
        [Column(Storage = "_DesignSegmentFormatArgumentID", DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public Guid DesignSegmentFormatArgumentID
        {
            get
            {
                return this._DesignSegmentFormatArgumentID;
            }
            set
            {
                if ((this._DesignSegmentFormatArgumentID != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._DesignSegmentFormatArgumentID = value;

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignSegmentFormatArgumentID");
                    }
                }
            }
        }

        [Column(Storage = "_DesignSegmentID", DbType = "UniqueIdentifier NOT NULL", CanBeNull = false)]
        public Guid DesignSegmentID
        {
            get
            {
                return this._DesignSegmentID;
            }
            set
            {
                if ((this._DesignSegmentID != value))
                {
                    // Once the association holds a value, the key may only change through
                    // DesignSegment, so the reference and the ID cannot disagree; reassigning the
                    // same ID passes because this check sits inside the inequality test.
                    if (this._DesignSegment.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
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

        [Column(Storage = "_FormatPosition", DbType = "Int NOT NULL", CanBeNull = false)]
        public int FormatPosition
        {
            get
            {
                return this._FormatPosition;
            }
            set
            {
                if ((this._FormatPosition != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._FormatPosition = value;

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("FormatPosition");
                    }
                }
            }
        }

        /// <summary>
        /// Mapped as NVarChar(50) NOT NULL; the setter itself checks neither length nor null.
        /// </summary>
        [Column(Storage = "_FormatArgument", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string FormatArgument
        {
            get
            {
                return this._FormatArgument;
            }
            set
            {
                // String != compares by content, so assigning an equal string from another
                // instance raises no events.
                if ((this._FormatArgument != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._FormatArgument = value;

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("FormatArgument");
                    }
                }
            }
        }

        [Association(Name = "DesignSegment_DesignSegmentFormatArgument", Storage = "_DesignSegment", ThisKey = "DesignSegmentID", OtherKey = "SegmentID", IsForeignKey = true)]
        public DesignSegment DesignSegment
        {
            get
            {
                return this._DesignSegment.Entity;
            }
            set
            {
                DesignSegment previousValue = this._DesignSegment.Entity;
                // The second condition lets the body run on the first assignment even when both
                // sides are null: setting DesignSegment = null on a new instance still raises
                // events and resets DesignSegmentID to Guid.Empty, discarding an ID set earlier.
                if (((previousValue != value)
                            || (this._DesignSegment.HasLoadedOrAssignedValue == false)))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is updated,
                        // so during that removal this entity no longer points at the old parent.
                        this._DesignSegment.Entity = null;
                        previousValue.DesignSegmentFormatArguments_DesignSegmentID.Remove(this);
                    }
                    this._DesignSegment.Entity = value;
                    if ((value != null))
                    {
                        value.DesignSegmentFormatArguments_DesignSegmentID.Add(this);
                        // The field is written directly because the DesignSegmentID setter would
                        // now throw, the EntityRef having an assigned value; only the single
                        // DesignSegment change event is raised.
                        this._DesignSegmentID = value.SegmentID;
                    }
                    else
                    {
                        this._DesignSegmentID = default(Guid);
                    }

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("DesignSegment");
                    }
                }
            }
        }

        /// <summary>
        /// One shared instance, carrying an empty property name, is reused for every
        /// PropertyChanging raise.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ReadXml and WriteXml pass DesignSegmentID, FormatPosition and FormatArgument from here
        /// to the property member reader and writer.
        /// </summary>
        public enum PropertyMembers
        {
            DesignSegmentFormatArgumentID,
            DesignSegmentID,
            FormatPosition,
            FormatArgument,
            DesignSegment
        }
    }
}
