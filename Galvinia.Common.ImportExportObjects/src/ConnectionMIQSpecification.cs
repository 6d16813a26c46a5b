/*
 * Maps a connection's MIQ specification to and from XML. A versioned header keyed by the
 * connection ID comes first, then a fixed sequence of flags, IDs, cold lead length and notes, then
 * the nested usage marking records handled by ConnectionMIQUsageMarking. ReadXml consumes elements
 * in exactly the order WriteXml emits them, so any added field needs the same position in both
 * methods. The usage marking set is created in the constructor and replaced with a fresh set on
 * each import.
 */
using System;
using System.Data.Linq;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.Base.Utils;
using Galvinia.Common.Base.Serialization;

namespace Galvinia.Common.ImportExportObjects.Models
{
    public class ConnectionMIQSpecification : CtXmlBase
    {
        private int m_nObjectVersion = 1;
        private const string mc_ConnectionMIQSpecification = "connectionmiqspecification";

        /// <summary>
        /// Starting with an empty set lets a newly built object be exported without a null
        /// collection.
        /// </summary>
        public ConnectionMIQSpecification()
        {
            ConnectionMIQUsageMarkings = new EntitySet<ConnectionMIQUsageMarking>();
        }

        public EntitySet<ConnectionMIQUsageMarking> ConnectionMIQUsageMarkings { get; set; }

        public Connection Connection { get; set; }

        public Guid ConnectionID { get; set; }

        public int MIQColdLeadSizeID { get; set; }

        public bool IsLaserWeld { get; set; }

        public bool IsPullingEye { get; set; }

        public bool IsReverseGland { get; set; }

        public bool IsGlandThreadTypeMetric { get; set; }

        public int MIQQuickDisconnectID { get; set; }

        public bool IsAttachmentMethodTieWire { get; set; }

        public string Notes { get; set; }

        public int? MIQMethodOfProtectionID { get; set; }

        public decimal ColdLeadLength { get; set; }

        public bool IsColdLeadLengthMetric { get; set; }

        public bool IsColdLeadLengthCustom { get; set; }

        /// <summary>
        /// Only some members are keys for the helpers. MIQColdLeadSize, MIQMethodOfProtection,
        /// MIQQuickDisconnect and Connection are not passed here; their IDs are handled with
        /// literal element names.
        /// </summary>
        public enum PropertyMembers
        {
            IsLaserWeld,
            IsPullingEye,
            IsReverseGland,
            IsGlandThreadTypeMetric,
            IsAttachmentMethodTieWire,
            Notes,
            ColdLeadLength,
            IsColdLeadLengthMetric,
            IsColdLeadLengthCustom,
            MIQColdLeadSize,
            MIQMethodOfProtection,
            MIQQuickDisconnect,
            Connection
        }

        public override void ReadXml(XmlReader reader)
        {
            // Captured before Read moves off the start tag. For an empty element nothing more is
            // read, and every property keeps its value.
            var isEmpty = reader.IsEmptyElement;

            reader.Read();
            if (isEmpty) return;

            var inputId = string.Empty;
            var inputVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out inputId, out inputVersion);
            // Unlike ConnectionComponent, the version read is kept as it is, so a re-export echoes
            // the input version.
            m_nObjectVersion = inputVersion;

            ConnectionID = new Guid(inputId);
            SetBaseFields(inputId, inputVersion);

            reader.ReadStartElement(mc_ConnectionMIQSpecification);

            IsAttachmentMethodTieWire = reader.ReadPropertyMember(PropertyMembers.IsAttachmentMethodTieWire, IsAttachmentMethodTieWire);
            IsGlandThreadTypeMetric = reader.ReadPropertyMember(PropertyMembers.IsGlandThreadTypeMetric, IsGlandThreadTypeMetric);
            IsLaserWeld = reader.ReadPropertyMember(PropertyMembers.IsLaserWeld, IsLaserWeld);
            IsPullingEye = reader.ReadPropertyMember(PropertyMembers.IsPullingEye, IsPullingEye);
            IsReverseGland = reader.ReadPropertyMember(PropertyMembers.IsReverseGland, IsReverseGland);
            // These two IDs are required integers: int.Parse throws FormatException on an empty or
            // non-numeric element, unlike MIQMethodOfProtectionID, which is nullable.
            MIQColdLeadSizeID = int.Parse(reader.ReadElementString("MIQColdLeadSizeID"), CultureInfo.InvariantCulture);
            // The cold lead length and its two flags are read as separate values; nothing here
            // converts the length between units.
            ColdLeadLength = reader.ReadPropertyMember(PropertyMembers.ColdLeadLength, ColdLeadLength);
            IsColdLeadLengthMetric = reader.ReadPropertyMember(PropertyMembers.IsColdLeadLengthMetric, IsColdLeadLengthMetric);
            IsColdLeadLengthCustom = reader.ReadPropertyMember(PropertyMembers.IsColdLeadLengthCustom, IsColdLeadLengthCustom);
            MIQQuickDisconnectID = int.Parse(reader.ReadElementString("MIQQuickDisconnectID"), CultureInfo.InvariantCulture);
            MIQMethodOfProtectionID = GenericSerializer.FromStringToNullableInt(reader.ReadElementString("MIQMethodOfProtectionID"));
            Notes = reader.ReadPropertyMember(PropertyMembers.Notes, Notes);

            // A null result leaves the new set empty instead of reaching Assign; otherwise its
            // items fill the set.
            var tmpConnectionMIQUsageMarkings = GenericSerializer.DeserializeEntitySet<ConnectionMIQUsageMarking>(reader);
            ConnectionMIQUsageMarkings = new EntitySet<ConnectionMIQUsageMarking>();
            if (tmpConnectionMIQUsageMarkings != null)
                ConnectionMIQUsageMarkings.Assign(tmpConnectionMIQUsageMarkings);

            // The first end tag closes connectionmiqspecification; the second closes the element
            // that the initial Read entered.
            reader.ReadEndElement();
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            var inputId = Convert.ToString(ConnectionID, CultureInfo.InvariantCulture);
            BaseXmlSerializable.WriteXml(writer, inputId, m_nObjectVersion);

            writer.WriteStartElement(mc_ConnectionMIQSpecification);
            writer.WritePropertyMember(PropertyMembers.IsAttachmentMethodTieWire, IsAttachmentMethodTieWire);
            writer.WritePropertyMember(PropertyMembers.IsGlandThreadTypeMetric, IsGlandThreadTypeMetric);
            writer.WritePropertyMember(PropertyMembers.IsLaserWeld, IsLaserWeld);
            writer.WritePropertyMember(PropertyMembers.IsPullingEye, IsPullingEye);
            writer.WritePropertyMember(PropertyMembers.IsReverseGland, IsReverseGland);
            writer.WriteElementString("MIQColdLeadSizeID", MIQColdLeadSizeID.ToString());
            writer.WritePropertyMember(PropertyMembers.ColdLeadLength, ColdLeadLength);
            writer.WritePropertyMember(PropertyMembers.IsColdLeadLengthMetric, IsColdLeadLengthMetric);
            writer.WritePropertyMember(PropertyMembers.IsColdLeadLengthCustom, IsColdLeadLengthCustom);
            writer.WriteElementString("MIQQuickDisconnectID", MIQQuickDisconnectID.ToString());
            // A null MIQMethodOfProtectionID becomes an empty element, because Nullable ToString
            // returns an empty string.
            writer.WriteElementString("MIQMethodOfProtectionID", MIQMethodOfProtectionID.ToString());
            writer.WritePropertyMember(PropertyMembers.Notes, Notes);
            // The markings are written after Notes and inside connectionmiqspecification, which is
            // where ReadXml expects the set.
            GenericSerializer.Serialize(ConnectionMIQUsageMarkings, writer);
            writer.WriteEndElement();
        }
    }
}
