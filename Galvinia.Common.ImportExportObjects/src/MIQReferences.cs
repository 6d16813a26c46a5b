/*
 * Defines four MIQ reference types that are exchanged as XML, each adding one integer id to the
 * CtXmlBase base data. All four share one read/write shape. BaseXmlSerializable handles a header
 * holding the base id and an object version, and after it comes a named element containing a
 * single integer child. ReadXml and WriteXml mirror each other, so element names and order must
 * stay in step between them. The version read in is kept and written back out.
 */
using System;
using System.Globalization;
using System.Xml;
using Galvinia.Common.Base.Serialization.Hidden;
using Galvinia.Common.ImportExportObjects.Utils;

namespace Galvinia.Common.ImportExportObjects.Models
{
    /// <summary>
    /// MIQ cold lead size reference row, keyed by its integer MIQColdLeadSizeID. The header carries the base id.
    /// </summary>
    public class MIQColdLeadSize : CtXmlBase
    {
        /// <summary>
        /// Starts at 1 for objects built in code. ReadXml overwrites it with the version found in
        /// the header, so WriteXml echoes that version back.
        /// </summary>
        private int m_nObjectVersion = 1;

        private const string mc_MIQColdLeadSize = "miqcoldleadsize";

        public int MIQColdLeadSizeID { get; set; }

        public override void ReadXml(XmlReader reader)
        {
            // IsEmptyElement must be captured before Read, because Read moves past the wrapper and
            // the property then describes the next node. For an empty wrapper the method returns
            // at once, leaving MIQColdLeadSizeID at 0 and the version at its default.
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            // Fills sId and nVersion from the header, which comes before the miqcoldleadsize
            // element. SetBaseFields then stores both in the base object.
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_MIQColdLeadSize);
            // Parses with the invariant culture to match WriteXml. For example, the text "12"
            // gives 12. Empty or non-numeric text throws FormatException, and a value beyond int
            // range throws OverflowException.
            MIQColdLeadSizeID = int.Parse(reader.ReadElementString(TagNames.MIQColdLeadSizeID), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            // Writes the header from the inherited id and the stored version, then the named
            // element. No wrapper element is written here, which matches ReadXml consuming the
            // wrapper start tag before the header.
            BaseXmlSerializable.WriteXml(writer, Convert.ToString(id, CultureInfo.InvariantCulture), m_nObjectVersion);

            writer.WriteStartElement(mc_MIQColdLeadSize);
            writer.WriteElementString(TagNames.MIQColdLeadSizeID, MIQColdLeadSizeID.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// MIQ method of protection reference row, keyed by its integer MIQMethodOfProtectionID. The header carries the base id.
    /// </summary>
    public class MIQMethodOfProtection : CtXmlBase
    {
        private int m_nObjectVersion = 1;

        private const string mc_MIQMethodOfProtection = "miqmethodofprotection";

        public int MIQMethodOfProtectionID { get; set; }

        /// <summary>
        /// Mirrors MIQColdLeadSize.ReadXml with miqmethodofprotection as the element name. An empty
        /// wrapper leaves MIQMethodOfProtectionID at 0.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_MIQMethodOfProtection);
            MIQMethodOfProtectionID = int.Parse(reader.ReadElementString(TagNames.MIQMethodOfProtectionID), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            BaseXmlSerializable.WriteXml(writer, Convert.ToString(id, CultureInfo.InvariantCulture), m_nObjectVersion);

            writer.WriteStartElement(mc_MIQMethodOfProtection);
            writer.WriteElementString(TagNames.MIQMethodOfProtectionID, MIQMethodOfProtectionID.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// MIQ quick disconnect reference row, keyed by its integer MIQQuickDisconnectID. The header carries the base id.
    /// </summary>
    public class MIQQuickDisconnect : CtXmlBase
    {
        private int m_nObjectVersion = 1;

        private const string mc_MIQQuickDisconnect = "miqquickdisconnect";

        public int MIQQuickDisconnectID { get; set; }

        /// <summary>
        /// Mirrors MIQColdLeadSize.ReadXml with miqquickdisconnect as the element name. An empty
        /// wrapper leaves MIQQuickDisconnectID at 0.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_MIQQuickDisconnect);
            MIQQuickDisconnectID = int.Parse(reader.ReadElementString(TagNames.MIQQuickDisconnectID), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            BaseXmlSerializable.WriteXml(writer, Convert.ToString(id, CultureInfo.InvariantCulture), m_nObjectVersion);

            writer.WriteStartElement(mc_MIQQuickDisconnect);
            writer.WriteElementString(TagNames.MIQQuickDisconnectID, MIQQuickDisconnectID.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }

    /// <summary>
    /// MIQ usage marking reference row, keyed by its integer MIQUsageMarkingID. The header carries the base id.
    /// </summary>
    public class MIQUsageMarking : CtXmlBase
    {
        private int m_nObjectVersion = 1;

        private const string mc_MIQUsageMarking = "miqusagemarking";

        public int MIQUsageMarkingID { get; set; }

        /// <summary>
        /// Mirrors MIQColdLeadSize.ReadXml with miqusagemarking as the element name. An empty
        /// wrapper leaves MIQUsageMarkingID at 0.
        /// </summary>
        public override void ReadXml(XmlReader reader)
        {
            bool isEmptyElement = reader.IsEmptyElement;
            reader.Read();
            if (isEmptyElement)
                return;

            string sId = string.Empty;
            int nVersion = 0;
            BaseXmlSerializable.ReadXml(reader, out sId, out nVersion);
            m_nObjectVersion = nVersion;
            SetBaseFields(sId, nVersion);

            reader.ReadStartElement(mc_MIQUsageMarking);
            MIQUsageMarkingID = int.Parse(reader.ReadElementString(TagNames.MIQUsageMarkingID), CultureInfo.InvariantCulture);
            reader.ReadEndElement();
        }

        public override void WriteXml(XmlWriter writer)
        {
            BaseXmlSerializable.WriteXml(writer, Convert.ToString(id, CultureInfo.InvariantCulture), m_nObjectVersion);

            writer.WriteStartElement(mc_MIQUsageMarking);
            writer.WriteElementString(TagNames.MIQUsageMarkingID, MIQUsageMarkingID.ToString(CultureInfo.InvariantCulture));
            writer.WriteEndElement();
        }
    }
}
