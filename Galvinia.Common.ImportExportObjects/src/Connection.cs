/*
 * Converts a circuit's heater connection to and from XML: a connection element placed after the
 * item header that BaseXmlSerializable writes and reads. ReadXml takes the object version from
 * that header and uses it to decide which later elements to expect, filling in defaults for those
 * an older file lacks. WriteXml emits every element in one fixed order. Nested objects (the
 * default component, the segments, the MIQ specification and the connection component) go through
 * GenericSerializer and are read back with matching Deserialize calls at the same positions.
 * Nullable numbers travel as text, with null written as an empty string.
 */
using System;
using System.Data.Linq;
using System.Xml;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Galvinia.Common.Base.Serialization;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// Heater connection of a circuit. The XML layout depends on the object version: version 2 adds
    /// ForceTESHColdLeads, 3 MaxIntermittentExposure, 4 the default component, 5 the ambient,
    /// chemical and wind fields. WriteXml always writes the newest layout.
    /// </summary>
    public class Connection : CtXmlBase
    {
        /// <summary>
        /// Replaced on every read by the Deserialize result that comes just before the version 5
        /// block, with no null or empty-ID check, unlike the MIQ specification.
        /// </summary>
        public ConnectionComponent ConnectionComponent { get; set; }
        /// <summary>
        /// Written to JSON as "DefaultComponent" in place of the property name.
        /// </summary>
        [JsonProperty("DefaultComponent")]
        public DefaultComponent ConnectionDefaultComponent { get; set; }
        public ConnectionMIQSpecification ConnectionMIQSpecification { get; set; }
        public DesignConnection DesignConnection { get; set; }
        /// <summary>
        /// ReadXml gives this a new EntitySet on every non-empty read, so segments from an earlier
        /// read are not merged in.
        /// </summary>
        public EntitySet<Segment> Segments { get; set; }
        public Circuit Circuit { get; set; }
        public Guid ConnectionID { get; set; }
        public Guid CircuitID { get; set; }
        public string ConnectionName { get; set; }
        public bool UserSpecifiedTraceRatio { get; set; }
        /// <summary>
        /// Read with TryReadPropertyMember and an explicit null default, so these two may be absent
        /// from the XML.
        /// </summary>
        public int? NumberOfHeaterSets { get; set; }
        public int? TraceRatioPerHeaterSet { get; set; }
        public bool IsParallelHeater { get; set; }
        public int? CableFamilyID { get; set; }
        public bool IsCableFamilyUserSelected { get; set; }
        public bool UseSameHeaterForAllSegments { get; set; }
        public int ConnectionOrder { get; set; }
        public int InstallationMethodID { get; set; }
        /// <summary>
        /// Must be read before MaxIntermittentExposure, because it is that property's fallback
        /// value.
        /// </summary>
        public int MaxExposureTemp { get; set; }
        public int MaxProductTemp { get; set; }
        public bool ForceTESHColdLeads { get; set; }
        public int? MaxIntermittentExposure { get; set; }
        public bool? IsChannelAboveCenterline { get; set; }
        public int MinAmbientTemp { get; set; }
        public int MaxAmbientTemp { get; set; }
        public int? StartUpAmbientTemp { get; set; }
        public int ChemicalExposureID { get; set; }
        public int? Wind { get; set; }

        /// <summary>
        /// Shared by ReadStartElement and WriteStartElement, so both sides open the same wrapper
        /// element.
        /// </summary>
        private const string mc_Connection = "connection";
        public override void ReadXml(System.Xml.XmlReader reader)
        {
            // Must be taken before Read; an empty element leaves every property unchanged.
            bool emptyElement = reader.IsEmptyElement;
            reader.Read();
            if (emptyElement) return;

            string sObjectID = string.Empty;
            int nObjectVersion = 0;
            // Consumes the item header and returns its id text and version; every version gate
            // below depends on this value.
            BaseXmlSerializable.ReadXml(reader, out sObjectID, out nObjectVersion);
            m_nObjectVersion = nObjectVersion;
            // new Guid throws FormatException if the header id is not Guid text, which aborts the
            // whole read.
            ConnectionID = new Guid(sObjectID);
            this.SetBaseFields(sObjectID, nObjectVersion);
            // ReadStartElement throws XmlException unless the next element is the connection
            // wrapper.
            reader.ReadStartElement(mc_Connection);
            // Required element: ReadElementString fails if CircuitID is not the current element.
            this.CircuitID = new Guid(reader.ReadElementString("CircuitID"));
            this.ConnectionName = reader.ReadPropertyMember(PropertyMembers.ConnectionName, this.ConnectionName);
            this.UserSpecifiedTraceRatio = reader.ReadPropertyMember(PropertyMembers.UserSpecifiedTraceRatio, this.UserSpecifiedTraceRatio);

            this.NumberOfHeaterSets = reader.TryReadPropertyMember(PropertyMembers.NumberOfHeaterSets, this.NumberOfHeaterSets, default(int?));
            this.TraceRatioPerHeaterSet = reader.TryReadPropertyMember(PropertyMembers.TraceRatioPerHeaterSet, this.TraceRatioPerHeaterSet, default(int?));

            this.IsParallelHeater = reader.ReadPropertyMember(PropertyMembers.IsParallelHeater, this.IsParallelHeater);

            // The element must exist even for a null id, because ReadElementString requires it;
            // null arrives as empty text.
            this.CableFamilyID = reader.ReadElementString("CableFamilyID").FromStringToNullableInt();
            this.IsCableFamilyUserSelected = reader.ReadPropertyMember(PropertyMembers.IsCableFamilyUserSelected, this.IsCableFamilyUserSelected);
            this.UseSameHeaterForAllSegments = reader.ReadPropertyMember(PropertyMembers.UseSameHeaterForAllSegments, this.UseSameHeaterForAllSegments);
            this.ConnectionOrder = reader.ReadPropertyMember(PropertyMembers.ConnectionOrder, this.ConnectionOrder);

            // Required and strict: empty or non-numeric text makes Int32.Parse throw.
            // NumberStyles.Integer still allows surrounding whitespace and a sign, for example "
            // -3 ".
            this.InstallationMethodID = Int32.Parse(reader.ReadElementString("InstallationMethodID"), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
            this.MaxExposureTemp = reader.ReadPropertyMember(PropertyMembers.MaxExposureTemp, MaxExposureTemp);
            this.MaxProductTemp = reader.ReadPropertyMember(PropertyMembers.MaxProductTemp, MaxProductTemp);
            // Before version 2 the element is read only when the reader is already positioned on
            // it; otherwise the current value is kept.
            if (m_nObjectVersion >= 2 || PropertyMembers.ForceTESHColdLeads.ToString().Equals(reader.LocalName))
            {
                this.ForceTESHColdLeads = reader.ReadPropertyMember(PropertyMembers.ForceTESHColdLeads, this.ForceTESHColdLeads);
            }
            if (m_nObjectVersion >= 3)
            {
                // A missing value falls back to MaxExposureTemp, for example MaxExposureTemp 200
                // gives MaxIntermittentExposure 200.
                var defMax = this.MaxIntermittentExposure = reader.TryReadPropertyMember(PropertyMembers.MaxIntermittentExposure, this.MaxIntermittentExposure);
                this.MaxIntermittentExposure = defMax ?? this.MaxExposureTemp;
            }
            else
            {
                // Files before version 3 have no such element, so it takes MaxExposureTemp.
                this.MaxIntermittentExposure = this.MaxExposureTemp;
            }

            // Read for every version. The element name uses a capital L, unlike the property;
            // WriteXml uses the same spelling, so the two must change together.
            this.IsChannelAboveCenterline = reader.ReadElementString("IsChannelAboveCenterLine").FromStringToNullableBool();

            // Any failure while reading the default component is swallowed; a missing one or one
            // with an empty ID is replaced by a new component with a fresh Guid, so after a
            // version 4+ read the component is never null.
            if (nObjectVersion >= 4)
            {
                DefaultComponent connectionDefaultComponent = null;
                try
                {
                    connectionDefaultComponent = reader.Deserialize<DefaultComponent>();
                }
                catch (Exception) { }
                if (connectionDefaultComponent == null || connectionDefaultComponent.DefaultComponentID == Guid.Empty)
                {
                    connectionDefaultComponent = new DefaultComponent { DefaultComponentID = Guid.NewGuid() };
                }
                this.ConnectionDefaultComponent = connectionDefaultComponent;
            }

            // Segments is always a new set, empty when the file holds none.
            this.Segments = new EntitySet<Segment>();
            // A null result means no segment list was read, and Segments stays the empty set
            // created above.
            var segments = reader.DeserializeEntitySet<Segment>(default(System.Collections.Generic.List<Segment>));
            if (segments != null)
            {
                this.Segments.Assign(segments);
            }

		    // No version gate here: files of every version are expected to hold the MIQ
		    // specification and then the connection component right after the segments.
		    var connectionMiqSpecification = reader.Deserialize<ConnectionMIQSpecification>();
		    // A specification with an empty ConnectionID is dropped and the current value is kept.
		    if (connectionMiqSpecification != null && connectionMiqSpecification.ConnectionID != Guid.Empty)
		    {
			    this.ConnectionMIQSpecification = connectionMiqSpecification;
		    }
		    this.ConnectionComponent = reader.Deserialize<ConnectionComponent>();

            //version 5
            if (nObjectVersion >= 5)
            {
                // Int32.Parse throws on an empty element; these must hold numbers in version 5+
                // files.
                this.MinAmbientTemp = Int32.Parse(reader.ReadElementString("MinAmbientTemp"), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
                // Must stay in the same order as WriteXml: MinAmbientTemp, MaxAmbientTemp,
                // StartUpAmbientTemp, ChemicalExposureID, Wind.
                this.MaxAmbientTemp = Int32.Parse(reader.ReadElementString("MaxAmbientTemp"), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
                // StartUpAmbientTemp and Wind are optional values, so empty text yields null
                // instead of throwing.
                this.StartUpAmbientTemp = reader.ReadElementString("StartUpAmbientTemp").FromStringToNullableInt();
                this.ChemicalExposureID = Int32.Parse(reader.ReadElementString("ChemicalExposureID"), System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture);
                this.Wind = reader.ReadElementString("Wind").FromStringToNullableInt();
            }
            reader.ReadEndElement();
        }


        /// <summary>
        /// Version of the layout being read; ReadXml overwrites it with the file's version. The
        /// header always carries the newest version, matching the layout WriteXml writes.
        /// </summary>
        private const int mc_nCurrentObjectVersion = 5;
        private int m_nObjectVersion = mc_nCurrentObjectVersion;
        public override void WriteXml(System.Xml.XmlWriter writer)
        {
            string sObjectID = Convert.ToString(ConnectionID, System.Globalization.CultureInfo.InvariantCulture);
            // The constant is used here, not m_nObjectVersion, so an object read from a version 3
            // file is written back as version 5, carrying the defaults filled in during the read.
            BaseXmlSerializable.WriteXml(writer, sObjectID, mc_nCurrentObjectVersion);
            writer.WriteStartElement(mc_Connection);
            // Guid.ToString gives the hyphenated form, which new Guid in ReadXml parses back.
            writer.WriteElementString("CircuitID", CircuitID.ToString());
            writer.WritePropertyMember(PropertyMembers.ConnectionName, this.ConnectionName);
            writer.WritePropertyMember(PropertyMembers.UserSpecifiedTraceRatio, this.UserSpecifiedTraceRatio);
            writer.WritePropertyMember(PropertyMembers.NumberOfHeaterSets, NumberOfHeaterSets);
            writer.WritePropertyMember(PropertyMembers.TraceRatioPerHeaterSet, TraceRatioPerHeaterSet);
            writer.WritePropertyMember(PropertyMembers.IsParallelHeater, this.IsParallelHeater);
            // A null id writes an empty element, which FromStringToNullableInt turns back into
            // null.
            writer.WriteElementString("CableFamilyID", this.CableFamilyID.ToString());
            writer.WritePropertyMember(PropertyMembers.IsCableFamilyUserSelected, this.IsCableFamilyUserSelected);
            writer.WritePropertyMember(PropertyMembers.UseSameHeaterForAllSegments, this.UseSameHeaterForAllSegments);
            writer.WritePropertyMember(PropertyMembers.ConnectionOrder, this.ConnectionOrder);
            // Written as plain integer text because ReadXml parses it with Int32.Parse and no
            // fallback.
            writer.WriteElementString("InstallationMethodID", this.InstallationMethodID.ToString());
            writer.WritePropertyMember(PropertyMembers.MaxExposureTemp, MaxExposureTemp);
            writer.WritePropertyMember(PropertyMembers.MaxProductTemp, MaxProductTemp);
            writer.WritePropertyMember(PropertyMembers.ForceTESHColdLeads, ForceTESHColdLeads);
            writer.WritePropertyMember(PropertyMembers.MaxIntermittentExposure, this.MaxIntermittentExposure);
            // A nullable bool's ToString gives "True", "False" or an empty string;
            // FromStringToNullableBool reads it back.
            writer.WriteElementString("IsChannelAboveCenterLine", this.IsChannelAboveCenterline.ToString());
            // Both branches write a default-component element, so the read order from version 4 on
            // stays fixed.
            if (ConnectionDefaultComponent != null)
            {
                GenericSerializer.Serialize(ConnectionDefaultComponent, writer);
            }
            else
            {
                GenericSerializer.Serialize<DefaultComponent>(null, writer);
            }
            // Segments, MIQ specification and connection component must stay in this order, which
            // ReadXml reads positionally.
            GenericSerializer.Serialize(this.Segments, writer);
            GenericSerializer.Serialize(this.ConnectionMIQSpecification, writer);
            GenericSerializer.Serialize(this.ConnectionComponent, writer);
            // The version 5 elements are always written, but ReadXml reads them only when the file
            // version is 5 or higher.
            writer.WriteElementString("MinAmbientTemp", this.MinAmbientTemp.ToString());
            writer.WriteElementString("MaxAmbientTemp", this.MaxAmbientTemp.ToString());
            // A null nullable writes an empty string, which FromStringToNullableInt reads back.
            writer.WriteElementString("StartUpAmbientTemp", this.StartUpAmbientTemp.ToString());
            writer.WriteElementString("ChemicalExposureID", this.ChemicalExposureID.ToString());
            writer.WriteElementString("Wind", this.Wind.ToString());

            writer.WriteEndElement();
        }

        /// <summary>
        /// ReadXml compares ForceTESHColdLeads.ToString() with reader.LocalName, so renaming that
        /// member changes which element the pre-version-2 check recognises.
        /// </summary>
        public enum PropertyMembers
        {
            ConnectionID,
            ConnectionName,
            UserSpecifiedTraceRatio,
            NumberOfHeaterSets,
            TraceRatioPerHeaterSet,
            IsParallelHeater,
            IsCableFamilyUserSelected,
            UseSameHeaterForAllSegments,
            ConnectionOrder,
            MaxExposureTemp,
            MaxProductTemp,
            ForceTESHColdLeads,
            MaxIntermittentExposure,
            IsChannelAboveCenterline,
            MinAmbientTemp,
            MaxAmbientTemp,
            StartUpAmbientTemp,
            Wind,
            ChemicalExposure,
            ConnectionComponent,
            ConnectionDefaultComponent,
            ConnectionDefaultMIQSpecification,
            ConnectionMIQSpecification,
            DesignConnection,
            Circuit,
            InstallationMethod,
            CableFamily,
        }
    }
}
