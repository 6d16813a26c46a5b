/*
 * Maps a DesignSegmentHeatSink row for LINQ to SQL, holding an allocation and an optional heat
 * loss per heat sink for one SegmentHeatSink. The primary key SegmentHeatSinkID is also the
 * foreign key to that SegmentHeatSink, and the link is one-to-one: the association setter writes
 * this entity into the other side's DesignSegmentHeatSink property rather than into a collection.
 * Setters skip unchanged values and raise change events only while PropertyChangeEventsEnabled is
 * true. ReadXml and WriteXml exchange the key and version through BaseXmlSerializable, then a
 * designsegmentheatsink element with heat loss followed by allocation.
 */
using System;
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="DesignSegmentHeatSink")]
    [System.Diagnostics.DebuggerDisplay("{m_DebuggerDisplay,nq}")]
	public class DesignSegmentHeatSink : Galvinia.Common.DataAccess.Interfaces.IKeyEntity<System.Guid>, System.Xml.Serialization.IXmlSerializable, Galvinia.Common.DataAccess.Interfaces.ICircuitEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, ICompuTraceEntity, Galvinia.Common.DataAccess.Interfaces.IDesignEntity
    {
        #region Serialization Constants

        /// <summary>
        /// Wrapper element name shared by ReadXml and WriteXml; ReadStartElement requires exactly
        /// this text.
        /// </summary>
        private const string mc_DesignSegmentHeatSink = "designsegmentheatsink";

        #endregion Serialization Constants

        private System.Guid _SegmentHeatSinkID;
        /// <summary>
        /// Nullable to match the Float column without NOT NULL, so a row may carry no heat loss
        /// value.
        /// </summary>
        private System.Nullable<double> _HeatLossPerHeatSink;
        private double _AllocationPerHeatSink;
        /// <summary>
        /// Holds the linked SegmentHeatSink; once it has a loaded or assigned value,
        /// SegmentHeatSinkID can no longer be changed directly.
        /// </summary>
        private EntityRef<SegmentHeatSink> _SegmentHeatSink;

        /// <summary>
        /// Summary shown by the debugger. With allocation 0.5 and no heat loss it reads
        /// {DesignSegmentHeatSink: 'name', Allocation = 0.5, HeatLoss = }, since the doubled braces
        /// print single braces and a null nullable formats as empty. The name comes from
        /// SegmentHeatSink through HeatSinkPipeProperty to HeatSink, so all three must be non-null
        /// for a summary to appear.
        /// </summary>
        private string m_DebuggerDisplay
        {
            get { return string.Format(CultureInfo.InvariantCulture, "{{DesignSegmentHeatSink: '{0}', Allocation = {1}, HeatLoss = {2}}}", this.SegmentHeatSink.HeatSinkPipeProperty.HeatSink.HeatSinkName, this.AllocationPerHeatSink, this.HeatLossPerHeatSink); }
        }

        #region IXmlSerializable

        public virtual void ReadXml(XmlReader reader)
        {
            // Captured before Read moves past the start tag; an empty element leaves all values
            // untouched.
            bool wasEmpty = reader.IsEmptyElement;


            reader.Read();

            if (wasEmpty)
                return;

            string sKey = string.Empty;
            int nVersionNumber = 0;

            Galvinia.Common.DataAccess.Serialization.BaseXmlSerializable.ReadXml(reader, out sKey, out nVersionNumber);

            m_nObjectVersion = nVersionNumber;
            // The key is also the foreign key, so this setter throws
            // ForeignKeyReferenceAlreadyHasValueException when SegmentHeatSink is already loaded
            // or assigned and the read key differs.
            SegmentHeatSinkID = new System.Guid(sKey);

            reader.ReadStartElement(mc_DesignSegmentHeatSink);
            // Heat loss uses TryReadPropertyMember while allocation uses ReadPropertyMember; the
            // order matches WriteXml.
            HeatLossPerHeatSink = reader.TryReadPropertyMember<double>(PropertyMembers.HeatLossPerHeatSink, HeatLossPerHeatSink);
            AllocationPerHeatSink = reader.ReadPropertyMember<double>(PropertyMembers.AllocationPerHeatSink, AllocationPerHeatSink);
            reader.ReadEndElement();


        }

        public virtual void WriteXml(XmlWriter writer)
        {
            // Hyphenated GUID text, parsed back by new Guid in ReadXml.
            string sKey = Convert.ToString(SegmentHeatSinkID, CultureInfo.InvariantCulture);

            // Writes the version last read by ReadXml, or 1 for a new instance.
            Galvinia.Common.DataAccess.Serialization.BaseXmlSerializable.WriteXml(writer, sKey, m_nObjectVersion);

            writer.WriteStartElement(mc_DesignSegmentHeatSink);
            writer.WritePropertyMember(PropertyMembers.HeatLossPerHeatSink, HeatLossPerHeatSink);
            writer.WritePropertyMember(PropertyMembers.AllocationPerHeatSink, AllocationPerHeatSink);
            writer.WriteEndElement();
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        #endregion IXmlSerializable

        #region INotifyPropertyChanging Members

        /// <summary>
        /// While false, setters still store values but raise no events.
        /// </summary>
        public bool PropertyChangeEventsEnabled { get; set; }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses the shared empty-name args, so handlers learn only that something is about to
        /// change.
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
        /// Round-tripped through BaseXmlSerializable; starts at 1.
        /// </summary>
        private int m_nObjectVersion = 1;

        public DesignSegmentHeatSink()
        {
            this.PropertyChangeEventsEnabled = true;
            // A default EntityRef has no loaded or assigned value, leaving SegmentHeatSinkID
            // settable until the association is used.
            this._SegmentHeatSink = default(EntityRef<SegmentHeatSink>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegmentHeatSinkID", DbType="UniqueIdentifier NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public global::System.Guid SegmentHeatSinkID
        {
            get
            {
                return this._SegmentHeatSinkID;
            }
            set
            {
                if ((this._SegmentHeatSinkID != value))
                {
                    // Because the primary key doubles as the foreign key, a different value after
                    // SegmentHeatSink is loaded or assigned would split the two, so the key must
                    // then change through the association.
                    if (this._SegmentHeatSink.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._SegmentHeatSinkID = value;

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("SegmentHeatSinkID");
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeatLossPerHeatSink", DbType="Float")]
        public System.Nullable<double> HeatLossPerHeatSink
        {
            get
            {
                return this._HeatLossPerHeatSink;
            }
            set
            {
                // Lifted != treats two nulls as equal and null against any number as different, so
                // changing null to 0 raises events; NaN compares unequal to itself, so storing NaN
                // over NaN raises them too.
                if ((this._HeatLossPerHeatSink != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._HeatLossPerHeatSink = value;

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("HeatLossPerHeatSink");
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllocationPerHeatSink", DbType="Float NOT NULL", CanBeNull=false)]
        public double AllocationPerHeatSink
        {
            get
            {
                return this._AllocationPerHeatSink;
            }
            set
            {
                // NaN != NaN is true, so assigning NaN while NaN is stored still counts as a
                // change.
                if ((this._AllocationPerHeatSink != value))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    this._AllocationPerHeatSink = value;

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("AllocationPerHeatSink");
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="SegmentHeatSink_DesignSegmentHeatSink", Storage="_SegmentHeatSink", ThisKey="SegmentHeatSinkID", OtherKey="SegmentHeatSinkID", IsForeignKey=true)]
        public SegmentHeatSink SegmentHeatSink
        {
            get
            {
                return this._SegmentHeatSink.Entity;
            }
            set
            {
                SegmentHeatSink previousValue = this._SegmentHeatSink.Entity;
                // The second condition lets a first assignment of null on a new instance run the
                // body, which resets SegmentHeatSinkID to Guid.Empty.
                if (((previousValue != value)
                            || (this._SegmentHeatSink.HasLoadedOrAssignedValue == false)))
                {
                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanging();
                    }
                    if ((previousValue != null))
                    {
                        // Cleared first so this entity no longer points at the old SegmentHeatSink
                        // while its one-to-one back reference is reset.
                        this._SegmentHeatSink.Entity = null;
                        previousValue.DesignSegmentHeatSink = null;
                    }
                    this._SegmentHeatSink.Entity = value;
                    if ((value != null))
                    {
                        value.DesignSegmentHeatSink = this;
                        // The field is written directly, taking the other side's key, because the
                        // SegmentHeatSinkID setter would now throw.
                        this._SegmentHeatSinkID = value.SegmentHeatSinkID;
                    }
                    else
                    {
                        // Removing the link turns this row's primary key into Guid.Empty.
                        this._SegmentHeatSinkID = default(System.Guid);
                    }

                    if (this.PropertyChangeEventsEnabled)
                    {
                        this.SendPropertyChanged("SegmentHeatSink");
                    }
                }
            }
        }

        /// <summary>
        /// One shared empty-name instance serves every PropertyChanging raise.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// ReadXml and WriteXml pass HeatLossPerHeatSink and AllocationPerHeatSink from here to the
        /// property member reader and writer.
        /// </summary>
        public enum PropertyMembers
        {
            SegmentHeatSinkID,
            HeatLossPerHeatSink,
            AllocationPerHeatSink,
            SegmentHeatSink
        }
    }
}
